/*
 * Drives the login window through its public controls and, by reflection, its private handlers,
 * always inside Ui.Run against the shared service. Each test sets up a file, a registry value or a
 * replaced admin server, acts on the window, and then checks the labels, boxes, registry and ini
 * file that result. Answering stands in for the admin server to produce unreachable and empty
 * replies.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace ZalreNex.Tests
{
    [Collection("app")]
    public class LogInTests
    {
        [Fact]
        public void Start_OpensBorderlessLoginWindowWithVersionAndSavedIdAndSwitchesProxyOff()
        {
            // Written to the working directory that Service set, where the program finds it at
            // start.
            File.WriteAllText("ZalreNex.ini", "id=saved_user\r\n");
            // ProxyEnable is raised to 1 first, so the check below shows that startup switched it
            // to 0.
            using (var key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Internet Settings"))
                key.SetValue("ProxyEnable", 1, Microsoft.Win32.RegistryValueKind.DWord);

            Ui.Run(() =>
            {
                LogInForm login = Ui.Start();
                Ui.WaitFor(() => login.Visible);

                Assert.Equal(FormBorderStyle.None, login.FormBorderStyle);
                // The version is read from the built executable, so the label check holds for any
                // build number.
                string version = FileVersionInfo.GetVersionInfo("ZalreNex.exe").FileVersion;
                Assert.Equal("Proxy 유동IP 접속기(" + version + ")", Ui.Field<Label>(login, "login_ver_label").Text);
                Assert.Equal("saved_user", login.id_textBox.Text);
                Assert.Equal(0, Ui.InternetSettings("ProxyEnable"));
            });
        }
    
        [Fact]
        public void LogIn_AcceptedHidesLoginAndOpensMainFormWithExpiryAndPoints()
        {
            Ui.Run(() =>
            {
                MainForm main = Ui.LogIn();

                Assert.False(Ui.Find<LogInForm>().Visible);
                Assert.Equal("만료일:2027-01-31", main.limit_label.Text);
                Assert.Equal("적립포인트: 1500", main.point_label.Text);
            });
        }

        [Fact]
        public void LogIn_EmptyFieldAsksForBothAndReenablesButton()
        {
            Ui.Run(() =>
            {
                LogInForm login = Ui.Start();
                login.id_textBox.Text = "tester";
                login.pw_textBox.Text = "";

                // PerformClick runs the handler synchronously; the box is answered while
                // NextMessage pumps.
                login.LogIn_btn.PerformClick();

                Assert.Equal("아이디와 비번을 입력해주세요.", Ui.NextMessage());
                Assert.True(login.LogIn_btn.Enabled);
                Assert.Null(Ui.Find<MainForm>());
            });
        }

        [Fact]
        public void LogIn_RefusedOrUnansweredShowsWhyAndReenablesButton()
        {
            Ui.Run(() =>
            {
                LogInForm login = Ui.Start();
                login.id_textBox.Text = "tester";
                login.pw_textBox.Text = "wrong";

                login.LogIn_btn.PerformClick();
                Assert.Equal("아이디 또는 비밀번호가 일치하지 않습니다.", Ui.NextMessage());
                // Enabled is polled, so the check holds whether the button comes back before or
                // after the box is answered.
                Ui.WaitFor(() => login.LogIn_btn.Enabled);

                login.pw_textBox.Text = "secret1";
                // With a null status nothing listens at the admin address, so the connection
                // itself fails.
                Ui.Answering(null, "", () =>
                {
                    login.LogIn_btn.PerformClick();
                    Assert.Equal("서버접근 실패... 인터넷이 되는지 확인바랍니다.(로그인)", Ui.NextMessage());
                    Ui.WaitFor(() => login.LogIn_btn.Enabled);
                });
                // A reachable server with an empty 200 reply is expected to give a different
                // message than an unreachable one.
                Ui.Answering("200 OK", "", () =>
                {
                    login.LogIn_btn.PerformClick();
                    Assert.Equal("서버와 통신이 원활하지 않습니다.(로그인)", Ui.NextMessage());
                    Ui.WaitFor(() => login.LogIn_btn.Enabled);
                });
                Assert.Null(Ui.Find<MainForm>());
            });
        }

        [Fact]
        public void SavedId_LoginWithAnotherIdRewritesIniKeepingOtherLines()
        {
            File.WriteAllText("ZalreNex.ini", "lang=ko\r\nid=other\r\n");
            // Cleared because config is static and may still hold a value left by an earlier
            // test's login.
            config.saveValue = "";

            Ui.Run(() => Ui.LogIn());

            // Only the id line changes; other lines are kept in order, with no line break after
            // the last.
            Assert.Equal("lang=ko\r\nid=tester", File.ReadAllText("ZalreNex.ini"));
        }

        [Fact]
        public void Window_DragsByTitlePanelMinimisesAndClosesSwitchingProxyOff()
        {
            Ui.Run(() =>
            {
                LogInForm login = Ui.Start();
                Panel title = Ui.Field<Panel>(login, "window_panel");
                var start = login.Location;

                // Mouse down at (10, 5) and then a move to (14, 7) should shift the window by (4,
                // 2).
                Ui.Call(login, "Panel_MouseDown", title, new MouseEventArgs(MouseButtons.Left, 1, 10, 5, 0));
                Ui.Call(login, "Panel_MouseMove", title, new MouseEventArgs(MouseButtons.Left, 0, 14, 7, 0));
                Assert.Equal(new System.Drawing.Point(start.X + 4, start.Y + 2), login.Location);

                Ui.Call(login, "MIN_btn_MouseClick", null, Ui.Click());
                Ui.WaitFor(() => login.WindowState == FormWindowState.Minimized);

                using (var key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Internet Settings"))
                    key.SetValue("ProxyEnable", 1, Microsoft.Win32.RegistryValueKind.DWord);
                // ProxyEnable is raised again just before, so only the close itself can have
                // switched it off.
                Ui.Call(login, "close_btn_MouseClick", null, Ui.Click());
                Assert.True(login.IsDisposed);
                Assert.Equal(0, Ui.InternetSettings("ProxyEnable"));
            });
        }
    }
}
