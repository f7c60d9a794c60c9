/*
 * Runs the proxy client's login window. The constructor turns off the current user's system proxy,
 * hides the title bar and shows the program's file version. On load it starts background workers
 * that fill the notice, FAQ, community and banner browsers, then restores the saved ID from the
 * ini file. Login, join, password search, minimize, close and window dragging are driven by
 * control events wired in InitializeComponent. Closing the window turns off the proxy setting
 * again and exits the whole application.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using RalleTec.Properties;

namespace ZalreNex
{
    public partial class LogInForm : Form
    {

        /// <summary>
        /// WinINet call used by resetFnt to announce that proxy settings changed; the ANSI entry
        /// point is bound, and no handle or buffer is passed.
        /// </summary>
        [DllImport("wininet.dll", EntryPoint = "InternetSetOptionA", CharSet = CharSet.Ansi, SetLastError = true)]
        static extern bool InternetSetOption(IntPtr hInternet, uint dwOption, IntPtr pBuffer, int dwReserved);

        /// <summary>
        /// Cursor position captured on mouse-down, relative to the control that was pressed;
        /// Panel_MouseMove uses it as the drag anchor.
        /// </summary>
        private Point mousePoint;

        public LogInForm()
        {            
            InitializeComponent();
            resetFnt();
            functions.setTitleHidden(this);
            // The version is read from the exe named by config.Program_name, resolved against the
            // current working directory, and is stored in config so other code can read it.
            FileVersionInfo myFI = FileVersionInfo.GetVersionInfo(config.Program_name +".exe");
            config.FileVersion = myFI.FileVersion.ToString();
            login_ver_label.Text = "Proxy 유동IP 접속기(" + config.FileVersion + ")";
        }

        /// <summary>
        /// Declared here rather than with the other controls, but InitializeComponent still
        /// creates, places and adds it to the form.
        /// </summary>
        public Label warning_label;
        

        //화면 로드 시
        private void LogInForm_Load(object sender, EventArgs e)
        {
            //공지사항
            try
            {
                // Each worker is constructed and left to run; the try only catches exceptions
                // thrown while constructing it, so one failing board does not stop the other
                // boards, the banner or the ID load.
                new ThreadBoardList(this, "notice");
            }
            catch (Exception excp)
            {
                Console.WriteLine("공지사항 Thread Exception : " + excp.Message);
            }
            //자주묻는질문
            try
            {
                new ThreadBoardList(this, "faq");
            }
            catch (Exception excp)
            {
                Console.WriteLine("자주하는질문 Thread Exception : " + excp.Message);
            }
            //커뮤니티
            try
            {
                new ThreadBoardList(this, "community");
            }
            catch (Exception excp)
            {
                Console.WriteLine("커뮤니티 Thread Exception : " + excp.Message);
            }
            try
            {
                new ThreadLogInBanner(this);
            }
            catch (Exception excp)
            {
                Console.WriteLine("로그인창배너 Thread Exception : " + excp.Message);
            }

            // Runs after every worker has been started and outside any try, so an error while
            // reading the ini file propagates out of Load.
            Load_ID();
        }

        private void Load_ID()
        {
            string line;
            // The ini file must exist under the working directory; each line is treated as
            // key=value.
            StreamReader sr = new StreamReader(config.Program_name + ".ini");
            while ((line = sr.ReadLine()) != null)
            {
                string[] key = line.Split('=');
                // For example "id=alice" splits into ["id","alice"] and has length 8 > 3, so
                // "alice" fills the ID box and config.saved_id; a bare "id=" has length 3 and
                // clears saved_id. Only the text between the first and second '=' is used.
                if (key[0] == "id")
                {
                    if (line.Length > 3)
                    {
                        id_textBox.Text = key[1];
                        config.saved_id = key[1];
                    }
                    else
                        config.saved_id = "";
                }
                else
                    config.saveValue = config.saveValue + line + "\r\n";
                
            }

            sr.Close();
        }

        //----panel
        private void Panel_MouseDown(object sender, MouseEventArgs e)
        {
            mousePoint = new Point(e.X, e.Y);
        }
        private void Panel_MouseMove(object sender, MouseEventArgs e)
        {
            if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
            {

                // Moves the form by the cursor's displacement since mouse-down: down at (100,20)
                // and move to (110,25) shift Left by +10 and Top by +5. The panel and the version
                // label share these handlers, each measuring in its own coordinates.
                this.Location = new Point(
                    (this.Left - (mousePoint.X - e.X)),
                    (this.Top - (mousePoint.Y - e.Y)));
            }

        }
        //----panel


        private void MIN_btn_MouseClick(object sender, MouseEventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        private void close_btn_MouseClick(object sender, MouseEventArgs e)
        {
            Close();
        }

        private void LogInForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The proxy setting is turned off before Application.Exit closes every form and ends
            // the message loop.
            resetFnt();
            Application.Exit();
        }

        private void LogIn_btn_Click(object sender, EventArgs e)
        {
            // Disabled first so repeated clicks, including Enter because this is the form's
            // AcceptButton, do not start several logins; LogIn re-enables it itself only when a
            // field is empty.
            LogIn_btn.Enabled = false;
            LogIn();
        }


        private void LogIn()
        {
            if (id_textBox.TextLength == 0 || pw_textBox.TextLength == 0)
            {
                MessageBox.Show("아이디와 비번을 입력해주세요.");
                LogIn_btn.Enabled = true;
            }
            else
            {
                try
                {
                    // Non-empty credentials are handed to ThreadLogIn, which receives this whole
                    // form.
                    new ThreadLogIn(this);
                }
                catch (Exception excp)
                {
                    Console.WriteLine("로그인 Thread Exception : " + excp.Message);
                }
            }
        }

        private void GoMemberJoin(object sender, EventArgs e)
        {
            Join_btn.Enabled = false;
            // Process.Start with a URL opens it through the shell; the button stays off during the
            // 100 ms sleep, which blocks the UI thread.
            Process.Start(config.user_url + "bbs/register.php");
            Thread.Sleep(100);
            Join_btn.Enabled = true;
        }
        private void GoSearchIdPassword(object sender, EventArgs e)
        {
            idpwSearch_btn.Enabled = false;
            Process.Start(config.user_url + "bbs/password_lost.php ");
            Thread.Sleep(100);
            idpwSearch_btn.Enabled = true;
        }
        /// <summary>
        /// Writes ProxyEnable = 0 under HKCU Internet Settings, creating the key if absent, then
        /// sends SETTINGS_CHANGED followed by REFRESH so WinINet reloads it. Static, so it can be
        /// called without a form instance.
        /// </summary>
        public static void resetFnt()
        {
            const uint INTERNET_OPTION_SETTINGS_CHANGED = 39;
            const uint INTERNET_OPTION_REFRESH = 37;

            RegistryKey registry = Registry.CurrentUser.CreateSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Internet Settings", RegistryKeyPermissionCheck.Default);

            registry.SetValue("ProxyEnable", "0", RegistryValueKind.DWord);
            registry.Close();

            InternetSetOption(IntPtr.Zero, INTERNET_OPTION_SETTINGS_CHANGED, IntPtr.Zero, 0);
            InternetSetOption(IntPtr.Zero, INTERNET_OPTION_REFRESH, IntPtr.Zero, 0);
        }
        /// <summary>
        /// Writes every FileVersionInfo field to the console, one "Name : value" line each.
        /// </summary>
        private static void GetProgramInfoConsolePrint(FileVersionInfo myFI)
        {
            Console.WriteLine("Comments : " + myFI.Comments.ToString());
            Console.WriteLine("CompanyName : " + myFI.CompanyName.ToString());
            Console.WriteLine("FileBuildPart : " + myFI.FileBuildPart.ToString());
            Console.WriteLine("FileDescription : " + myFI.FileDescription.ToString());
            Console.WriteLine("FileMajorPart : " + myFI.FileMajorPart.ToString());
            Console.WriteLine("FileMinorPart : " + myFI.FileMinorPart.ToString());
            Console.WriteLine("FilePrivatePart : " + myFI.FilePrivatePart.ToString());
            Console.WriteLine("FileVersion : " + myFI.FileVersion.ToString());
            Console.WriteLine("InternalName : " + myFI.InternalName.ToString());
            Console.WriteLine("IsDebug : " + myFI.IsDebug.ToString());
            Console.WriteLine("IsPatched : " + myFI.IsPatched.ToString());
            Console.WriteLine("IsPreRelease : " + myFI.IsPreRelease.ToString());
            Console.WriteLine("IsPrivateBuild : " + myFI.IsPrivateBuild.ToString());
            Console.WriteLine("IsSpecialBuild : " + myFI.IsSpecialBuild.ToString());
            Console.WriteLine("Language : " + myFI.Language.ToString());
            Console.WriteLine("LegalCopyright : " + myFI.LegalCopyright.ToString());
            Console.WriteLine("LegalTrademarks : " + myFI.LegalTrademarks.ToString());
            Console.WriteLine("OriginalFilename : " + myFI.OriginalFilename.ToString());
            Console.WriteLine("PrivateBuild : " + myFI.PrivateBuild.ToString());
            Console.WriteLine("ProductBuildPart : " + myFI.ProductBuildPart.ToString());
            Console.WriteLine("ProductMajorPart : " + myFI.ProductMajorPart.ToString());
            Console.WriteLine("ProductMinorPart : " + myFI.ProductMinorPart.ToString());
            Console.WriteLine("ProductName : " + myFI.ProductName.ToString());
            Console.WriteLine("ProductPrivatePart : " + myFI.ProductPrivatePart.ToString());
            Console.WriteLine("ProductVersion : " + myFI.ProductVersion.ToString());
            Console.WriteLine("SpecialBuild : " + myFI.SpecialBuild.ToString());
        }
    }
}
