/*
 * Starts the service script on a free port and runs each test's forms on a UI thread of their own.
 * One Service per run is shared by the "app" collection. Its constructor writes the account and
 * proxy files to a temporary directory, launches the script, reads the port from its first output
 * line and points config.user_url and config.admin_url there. Ui.Run executes a test body on a new
 * STA thread and, when it ends, logs out and closes the forms left open. Meanwhile a background
 * thread answers message boxes and save dialogs and queues box texts for NextMessage. Answering
 * swaps config.admin_url for a minimal local HTTP responder during one action.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ZalreNex.Tests
{
    /// <summary>
    /// Every class marked [Collection("app")] receives this one Service, so the script starts once
    /// and the static config URLs stay set for all tests. Because parallelization is off for the
    /// assembly, the static Ui state (Answer, SaveAs, Messages) serves one test at a time.
    /// </summary>
    [CollectionDefinition("app")]
    public class AppCollection : ICollectionFixture<Service> { }

    /// <summary>
    /// The service stand-in (stubs/service.py) on a free port, with an account and a proxy list
    /// the tests write; config points the program at it.
    /// </summary>
    public class Service : IDisposable
    {
        /// <summary>
        /// Tests log in with the first two words and expect the last two on MainForm's expiry and
        /// points labels. The user-info test overwrites the file and restores it from this
        /// constant.
        /// </summary>
        public const string Accounts = "tester secret1 2027-01-31 1500\n";
        /// <summary>
        /// Written one per line to proxies.txt. LogIn waits until MainForm's list holds this many
        /// rows, and tests compare rows against these ip:port strings.
        /// </summary>
        public static readonly string[] Proxies = { "10.0.0.1:8080", "10.0.0.2:3128", "10.0.0.3:80" };

        /// <summary>
        /// A GUID name gives each fixture its own directory under the temp path, and Dispose
        /// deletes it recursively.
        /// </summary>
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "zalrenex-tests-" + Guid.NewGuid().ToString("N"));
        private readonly Process process;

        public Service()
        {
            // Relative paths used by the tests, such as ZalreNex.ini and ZalreNex.exe, resolve
            // against the test output directory from here on.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            Directory.CreateDirectory(Dir);
            File.WriteAllText(AccountsFile, Accounts);
            File.WriteAllText(Path.Combine(Dir, "proxies.txt"), string.Join("\n", Proxies) + "\n");

            string root = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up through parent directories from the output folder until one holds
            // stubs/service.py, so the tests run at any build output depth.
            while (!File.Exists(Path.Combine(root, "stubs", "service.py")))
                root = Path.GetDirectoryName(root.TrimEnd(Path.DirectorySeparatorChar));
            // Asks for port 0 and reads the real port back below. The three paths tell the script
            // which accounts and proxies to serve and where to write records, which Records()
            // reads.
            var start = new ProcessStartInfo("python3", "\"" + Path.Combine(root, "stubs", "service.py") + "\" --port 0"
                + " --accounts \"" + AccountsFile + "\" --proxies \"" + Path.Combine(Dir, "proxies.txt") + "\" --records \"" + RecordsFile + "\"")
            { UseShellExecute = false, RedirectStandardOutput = true };
            process = Process.Start(start);
            // The first printed line must end with the port after its last space; for example, a
            // line ending " 54321" gives "54321". This read blocks until that line arrives.
            string port = process.StandardOutput.ReadLine().Split(' ').Last();
            // The stand-in logs every request: keep its output drained.
            new Thread(() => { while (process.StandardOutput.ReadLine() != null) { } }) { IsBackground = true }.Start();

            config.user_url = "http://localhost:" + port + "/";
            config.admin_url = config.user_url + "admin/";
        }

        public string AccountsFile { get { return Path.Combine(Dir, "accounts.txt"); } }
        public string RecordsFile { get { return Path.Combine(Dir, "records.txt"); } }

        public string[] Records()
        {
            // Before the script has written any record, this gives an empty array instead of
            // throwing.
            return File.Exists(RecordsFile) ? File.ReadAllLines(RecordsFile) : new string[0];
        }

        public void Dispose()
        {
            // The script is killed before the directory it writes records into is deleted.
            process.Kill();
            Directory.Delete(Dir, true);
        }
    }

    /// <summary>
    /// Runs a test's forms on a UI thread of their own, pumps its messages, and answers the
    /// message boxes and file dialogs that the program opens, keeping their texts.
    /// </summary>
    public static class Ui
    {
        /// <summary>
        /// Texts of message boxes in the order the answering thread met them. NextMessage takes
        /// from the front, and CloseAll empties the queue at the end of each Run, so one test's
        /// boxes don't reach the next.
        /// </summary>
        public static readonly ConcurrentQueue<string> Messages = new ConcurrentQueue<string>();
        /// <summary>
        /// The result given to every message box. Tests set No around one call to decline a prompt
        /// and restore Yes in a finally block.
        /// </summary>
        public static DialogResult Answer = DialogResult.Yes;
        /// <summary>
        /// When set, the next save dialog gets this path and is accepted. When null, such dialogs
        /// are left alone.
        /// </summary>
        public static string SaveAs;

        static Ui()
        {
            // One answering thread serves the whole run and starts the first time Ui is touched.
            // It is a background thread, so it doesn't keep the process alive.
            new Thread(AnswerDialogs) { IsBackground = true }.Start();
        }

        /// <summary>
        /// The body runs on a fresh STA thread, as Windows Forms and the clipboard require.
        /// CloseAll then runs even if the body threw, and the body's exception is rethrown on the
        /// test thread with the original as inner exception.
        /// </summary>
        public static void Run(Action body)
        {
            Exception error = null;
            var thread = new Thread(() =>
            {
                try { body(); }
                catch (Exception e) { error = e; }
                finally { CloseAll(); }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            // Ninety seconds covers the body plus CloseAll's waits; a hung UI thread fails the
            // test instead of blocking the run.
            Assert.True(thread.Join(90000), "the UI thread did not finish");
            if (error != null)
                throw new Exception(error.Message, error);
        }

        /// <summary>
        /// Polls every 10 ms. Between polls it pumps the calling thread's messages, so that
        /// thread's forms keep handling clicks, timers and boxes. pump false suits threads that own
        /// no forms. It throws TimeoutException after the limit, 10000 ms by default.
        /// </summary>
        public static void WaitFor(Func<bool> condition, int milliseconds = 10000, bool pump = true)
        {
            var watch = Stopwatch.StartNew();
            while (!condition())
            {
                if (watch.ElapsedMilliseconds > milliseconds)
                    throw new TimeoutException("condition not met in " + milliseconds + " ms");
                if (pump)
                    Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>Waits for the next message box and gives its text.</summary>
        public static string NextMessage(bool pump = true)
        {
            string text = null;
            // TryDequeue serves as both the condition and the read, so the text is captured in the
            // same step that ends the wait.
            WaitFor(() => Messages.TryDequeue(out text), pump: pump);
            return text;
        }

        /// <summary>The open form of type T that this thread created.</summary>
        public static T Find<T>() where T : Form
        {
            // InvokeRequired false excludes forms owned by another thread, such as a form left
            // over from an earlier Run.
            return Forms().OfType<T>().FirstOrDefault(f => !f.InvokeRequired && !f.IsDisposed);
        }

        /// <summary>Creates and shows the login window as Program.Main does, and lets it settle.</summary>
        public static LogInForm Start()
        {
            LogInForm login = new LogInForm();
            login.Show();
            var watch = Stopwatch.StartNew();
            // A timed wait is used here instead of Sleep, so the login window's load work and
            // messages are pumped for 300 ms before the test goes on.
            WaitFor(() => watch.ElapsedMilliseconds > 300);
            return login;
        }

        /// <summary>Starts the program and logs in as the given user.</summary>
        public static MainForm LogIn(string id = "tester", string pw = "secret1")
        {
            LogInForm login = Start();
            login.id_textBox.Text = id;
            login.pw_textBox.Text = pw;
            login.LogIn_btn.PerformClick();
            // MainForm counts as ready only once its list holds every service proxy and the info
            // label has text. Tests therefore start after both loads have finished.
            WaitFor(() => Find<MainForm>() != null && Find<MainForm>().proxy_listView.Items.Count == Service.Proxies.Length
                && Find<MainForm>().Info_label.Text.Length > 0);
            return Find<MainForm>();
        }

        /// <summary>
        /// Drives the dialog T that the next call on this thread opens, from a thread of its own
        /// while the dialog's modal loop runs; the returned check waits and throws what it threw.
        /// </summary>
        public static Action InDialog<T>(Action<T> action) where T : Form
        {
            Exception error = null;
            var driver = new Thread(() =>
            {
                T dialog = null;
                try
                {
                    // The dialog belongs to the UI thread, so it is looked up among all open forms
                    // without pumping. That thread is inside the dialog's modal loop at this
                    // point.
                    WaitFor(() => (dialog = Forms().OfType<T>().FirstOrDefault(f => !f.IsDisposed && f.Visible)) != null, pump: false);
                    action(dialog);
                }
                catch (Exception e)
                {
                    // On failure, closing the dialog through BeginInvoke lets the modal call on
                    // the UI thread return, so the test reaches the check that rethrows.
                    error = e;
                    if (dialog != null && dialog.Visible)
                        dialog.BeginInvoke(new MethodInvoker(dialog.Close));
                }
            }) { IsBackground = true };
            driver.Start();
            return () =>
            {
                // Join has no timeout. If the dialog never appears, WaitFor in the driver throws
                // after ten seconds and the thread ends.
                driver.Join();
                if (error != null)
                    throw new Exception(error.Message, error);
            };
        }

        /// <summary>Runs the action on the thread of the control.</summary>
        public static void On(Control control, Action action)
        {
            // Invoke blocks until the action has run on the control's thread.
            control.Invoke(new MethodInvoker(action));
        }

        /// <summary>
        /// Runs the action with config.admin_url at a server on this machine that answers every
        /// call with the given status and body; with no status, nothing listens there.
        /// </summary>
        public static void Answering(string status, string body, Action action)
        {
            // Port 0 asks the OS for a free loopback port, which is read back from LocalEndpoint.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            string admin_url = config.admin_url;
            config.admin_url = "http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port + "/admin/";
            // With no status, the listener stops at once. The port then refuses connections, and
            // the program sees an unreachable server.
            if (status == null)
                listener.Stop();
            else
                new Thread(() =>
                {
                    // The loop ends only by exception: listener.Stop in the finally below makes
                    // AcceptTcpClient throw, and the empty catch swallows it.
                    try
                    {
                        while (true)
                            using (TcpClient client = listener.AcceptTcpClient())
                            {
                                var reader = new StreamReader(client.GetStream());
                                // Reads and discards the request line and headers up to the blank
                                // line; any request body is not read.
                                while (!string.IsNullOrEmpty(reader.ReadLine())) { }
                                // Content-Length counts UTF-8 bytes, not characters. For example,
                                // body "" gives Content-Length: 0 and an empty reply body.
                                byte[] reply = Encoding.UTF8.GetBytes("HTTP/1.1 " + status + "\r\nContent-Length: " + Encoding.UTF8.GetByteCount(body)
                                    + "\r\nConnection: close\r\n\r\n" + body);
                                client.GetStream().Write(reply, 0, reply.Length);
                            }
                    }
                    catch (Exception)
                    {
                    }
                }) { IsBackground = true }.Start();
            try
            {
                action();
            }
            finally
            {
                // The original URL is restored even if the action threw, so later calls go to the
                // service again.
                config.admin_url = admin_url;
                listener.Stop();
            }
        }

        /// <summary>
        /// Reflection lets tests call private handlers by name. GetMethod throws
        /// AmbiguousMatchException if the name is overloaded.
        /// </summary>
        public static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
        }

        public static T Field<T>(object target, string name)
        {
            // Reads a field of any visibility; the cast throws if T doesn't match the value's
            // type.
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
        }

        public static MouseEventArgs Click()
        {
            // One left click at (5, 5), for handlers that take MouseEventArgs.
            return new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0);
        }

        public static object InternetSettings(string name)
        {
            // CreateSubKey opens the key, creating it if absent. GetValue gives null for a missing
            // value and a DWORD as a boxed int, so tests compare against 0 or 1.
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Internet Settings"))
                return key.GetValue(name);
        }

        // The program ends as a user ends it: MainForm through LogOUT, the login window by Close.
        private static void CloseAll()
        {
            // A timeout here is swallowed, so a form that won't close doesn't hide the test's own
            // result.
            try
            {
                MainForm main = Find<MainForm>();
                if (main != null)
                {
                    // The logout prompt gets Answer, which tests have restored to Yes by now.
                    main.LogOUT();
                    WaitFor(() => main.IsDisposed);
                }
                LogInForm login = Find<LogInForm>();
                if (login != null)
                    login.Close();
                WaitFor(() => Find<Form>() == null);
                // The second LogOUT, from MainForm's FormClosed, is still answered by a message.
                var watch = Stopwatch.StartNew();
                // Pumps another half second, so that late box is answered and queued before the
                // queue is emptied.
                WaitFor(() => watch.ElapsedMilliseconds > 500);
            }
            catch (TimeoutException)
            {
            }
            string ignored;
            // Discards texts no test read, so the next test's NextMessage starts from an empty
            // queue.
            while (Messages.TryDequeue(out ignored)) { }
        }

        private static List<Form> Forms()
        {
            // OpenForms can change while another thread enumerates it, which makes the copy throw
            // InvalidOperationException. The copy is retried until it succeeds.
            while (true)
            {
                try { return Application.OpenForms.Cast<Form>().ToList(); }
                catch (InvalidOperationException) { }
            }
        }

        private static void AnswerDialogs()
        {
            while (true)
            {
                // Polls every 50 ms across the open forms of all threads.
                Thread.Sleep(50);
                foreach (Form form in Forms())
                {
                    if (form.IsDisposed || !form.Visible)
                        continue;
                    Form f = form;
                    try
                    {
                        // Mono can drop a call posted to a box on a worker thread: answer again
                        // until it closes.
                        if (f.GetType().Name == "MessageBoxForm" && !(f.Tag is DateTime && DateTime.Now - (DateTime)f.Tag < TimeSpan.FromMilliseconds(500)))
                        {
                            // Tag is null only before the first answer, so each box's text is
                            // queued once, however often the box is answered. The time stored next
                            // limits re-answers to one per 500 ms.
                            if (f.Tag == null)
                                Messages.Enqueue(Field<string>(f, "msgbox_text"));
                            f.Tag = DateTime.Now;
                            // DialogResult is set on the box's own thread, and setting it ends the
                            // box's modal loop.
                            f.BeginInvoke(new MethodInvoker(() => f.DialogResult = Answer));
                        }
                        else if (f.GetType().Name == "DialogForm" && f.Tag == null && SaveAs != null)
                        {
                            // The string tag marks the dialog as handled, so it is filled and
                            // accepted once and never retried.
                            f.Tag = "answered";
                            f.BeginInvoke(new MethodInvoker(() =>
                            {
                                // Puts SaveAs into the combo box whose text starts with the fixed
                                // prefix, then presses the dialog's accept button.
                                foreach (Control c in f.Controls)
                                    if (c is ComboBox && c.Text.StartsWith("예시넷"))
                                        c.Text = SaveAs;
                                ((IButtonControl)f.AcceptButton).PerformClick();
                            }));
                        }
                    }
                    catch (InvalidOperationException)
                    {
                    }
                }
            }
        }
    }
}
