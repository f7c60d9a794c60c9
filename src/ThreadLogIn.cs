/*
 * Performs the login request on a background thread and stores the returned session in config,
 * where the other request classes and timers read it. The constructor copies the fields and starts
 * the worker at once. An exact TRUE first line leads to five stored values and then loginOK on the
 * UI thread; any other reply, a missing response or a WebException ends in loginFail, which only
 * re-enables the login button.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Net;
using System.Web;

namespace ZalreNex
{
    /// <summary>
    /// Sends the id and password off the UI thread. An accepted login hides the login window and
    /// opens MainForm; a refused one shows the service's reason and re-enables the login button.
    /// </summary>
    class ThreadLogIn
    {
        private LogInForm form;
        private string id;
        private string pw;

        public ThreadLogIn(LogInForm form)
        {
            this.form = form;
            // Read here, on the UI thread, before the worker starts.
            this.id = form.id_textBox.Text;
            this.pw = form.pw_textBox.Text;

            // The worker runs as a background thread, so it does not keep the program alive after
            // the windows close.
            System.Threading.Thread t1 = new System.Threading.Thread(loginThread); t1.Name = "ThreadLogIn"; t1.IsBackground = true; t1.Start();
        }

        private delegate void SetFormCallback(string text);
        private void loginOK(string text)
        {
            if (form.InvokeRequired)
            {
                SetFormCallback c = new SetFormCallback(loginOK);
                // BeginInvoke means the worker does not wait while MainForm is created and shown.
                form.BeginInvoke(c, new object[] { text });
            }
            else
            {
                form.Hide();
                MainForm mainForm = new MainForm();
                // The login form stays hidden, not closed, until this handler closes it when
                // MainForm closes.
                mainForm.FormClosed += new FormClosedEventHandler(mainFormClosed);
                mainForm.Show();
            }
        }

        // The login window's FormClosed switches the proxy off and ends the program.
        private void mainFormClosed(object sender, FormClosedEventArgs e)
        {
            form.Close();
        }

        private void loginFail(string text)
        {
            if (form.InvokeRequired)
            {
                SetFormCallback c = new SetFormCallback(loginFail);
                // Invoke keeps the worker waiting until the button is enabled again.
                form.Invoke(c, new object[] { text });
            }
            else
            {
                form.LogIn_btn.Enabled = true;
            }
        }

        // "key:value" -> "value"
        private static string lineValue(string line)
        {
            // Everything after the first colon is kept: "point:1200" gives "1200". Without a colon
            // IndexOf yields -1, so Substring(0) returns the whole line.
            return line.Substring(line.IndexOf(':') + 1);
        }

        private void loginThread()
        {
            // Both credentials are UTF-8 URL-encoded, so a password holding & or + reaches the
            // service intact; rnd makes each URL distinct.
            String addr = config.admin_url + "login/?id=" + HttpUtility.UrlEncode(id, System.Text.Encoding.GetEncoding("utf-8")) + "&pw=" + HttpUtility.UrlEncode(pw, System.Text.Encoding.GetEncoding("utf-8")) + "&rnd=" + functions.getRnd();
            HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(addr);
            try
            {
                using (HttpWebResponse httpWebResponse = httpWebRequest.GetResponse() as HttpWebResponse)
                {
                    if (httpWebRequest.HaveResponse && httpWebResponse != null)
                    {
                        using (StreamReader strmReader = new StreamReader(httpWebResponse.GetResponseStream()))
                        {
                            string Line = strmReader.ReadLine();
                            // The comparison is exact and case-sensitive; a null Line from an
                            // empty body fails it.
                            if ("TRUE".Equals(Line))
                            {
                                // id, auth_key, remote_ip, end_date, point, one "key:value" a line.
                                config.web_id = lineValue(strmReader.ReadLine());
                                // Each ReadLine consumes the next line, so these assignments must
                                // keep the reply's line order.
                                config.auth_key = lineValue(strmReader.ReadLine());
                                config.remote_ip = lineValue(strmReader.ReadLine());
                                config.endDate = lineValue(strmReader.ReadLine());
                                config.point = lineValue(strmReader.ReadLine());
                                loginOK("login ok!!!");
                            }
                            else
                            {
                                // The second line holds the service's reason; an empty answer has none.
                                MessageBox.Show(Line == null ? "서버와 통신이 원활하지 않습니다.(로그인)" : lineValue(strmReader.ReadLine()));
                                loginFail("login fail!!!");
                            }
                            strmReader.Close();
                            httpWebResponse.Close();
                        }
                    }
                    else
                    {
                        MessageBox.Show("서버와 통신이 원활하지 않습니다.(로그인)");
                        loginFail("login fail!!!");
                    }
                }
            }
            catch (WebException wex)
            {
                // An error status sends its body only to the console, with no message box; only a
                // request that got no response at all asks the user to check the connection. Both
                // paths then re-enable the button.
                if (wex.Response != null)
                {
                    using (HttpWebResponse resp = (HttpWebResponse)wex.Response)
                    {
                        using (StreamReader strmReader = new StreamReader(resp.GetResponseStream()))
                        {
                            Console.WriteLine(strmReader.ReadToEnd() + "(로그인)");
                        }
                    }
                }
                else
                {
                    MessageBox.Show("서버접근 실패... 인터넷이 되는지 확인바랍니다.(로그인)");
                }
                loginFail("login fail!!!");
            }
        }
    }
}
