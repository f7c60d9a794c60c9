/*
 * Checks MainForm after a real login against the shared service, mostly through private handlers
 * called by reflection. Besides the window, it checks side effects: registry proxy settings, a
 * saved file, the clipboard and whether the service still accepts the session. Answering replaces
 * the admin server for single calls to provoke refused replies. Tests that change static config,
 * Ui state or the accounts file restore them in finally blocks, because every test shares one
 * process and one service.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace ZalreNex.Tests
{
    [Collection("app")]
    public class MainFormTests
    {
        private readonly Service service;

        public MainFormTests(Service service)
        {
            this.service = service;
        }

        private static string[] Rows(ListView lv)
        {
            return lv.Items.Cast<ListViewItem>().Select(i => i.SubItems[0].Text + ":" + i.SubItems[1].Text).ToArray();
        }

        [Fact]
        public void ProxyList_ShowsServiceListWaitingInFourFixedColumns()
        {
            Ui.Run(() =>
            {
                ListView lv = Ui.LogIn().proxy_listView;

                // Order doesn't matter here: both sides are sorted before they are compared.
                Assert.Equal(Service.Proxies.OrderBy(p => p), Rows(lv).OrderBy(p => p));
                Assert.All(lv.Items.Cast<ListViewItem>(), i => Assert.Equal("대기", i.SubItems[2].Text));
                Assert.Equal(new[] { 110, 70, 70, 150 }, lv.Columns.Cast<ColumnHeader>().Select(c => c.Width));

                // Asks to widen column 0 to 300; the handler must cancel and put back the fixed
                // 110.
                var change = new ColumnWidthChangingEventArgs(0, 300);
                Ui.Call(Ui.Find<MainForm>(), "ListViewColumsWidthFixed", lv, change);
                Assert.True(change.Cancel);
                Assert.Equal(110, change.NewWidth);

                // An empty answer and a count line that is not "count:<n>" are refused; the list stays.
                foreach (string body in new[] { "", "TRUE\r\ncount\r\n" })
                    Ui.Answering("200 OK", body, () =>
                    {
                        // Each refused answer shows one box and leaves the rows loaded at login
                        // untouched.
                        Ui.Call(Ui.Find<MainForm>(), "Print_IpList", "paid");
                        Assert.Equal("유료 리스트 접속 : FALSE", Ui.NextMessage());
                    });
                Assert.Equal(Service.Proxies.Length, lv.Items.Count);
            });
        }

        [Fact]
        public void MyIp_AtLoadShowsAddressServiceSeesWithResetDisabled()
        {
            Ui.Run(() =>
            {
                MainForm main = Ui.LogIn();

                // remote_ip is the address reported at login. At load it is taken as the connected
                // address too, so the reset button starts disabled.
                Assert.Equal("현재 아이피 : " + config.remote_ip, main.Info_label.Text);
                Assert.Equal(config.remote_ip, config.connected_ip);
                Assert.False(Ui.Field<Button>(main, "btn_paidReset").Enabled);

                // An empty 200 reply to the IP check gives a box instead of a new address.
                Ui.Answering("200 OK", "", () =>
                {
                    Ui.Call(main, "Print_MyIP", "myip");
                    Assert.Equal("내 아이피 확인 : FALSE", Ui.NextMessage());
                });
            });
        }

        [Fact]
        public void Connect_DoubleClickSetsRegistryProxyAndChecksAgain()
        {
            Ui.Run(() =>
            {
                MainForm main = Ui.LogIn();
                ListView lv = main.proxy_listView;
                // Double-click acts on the selected row, here the second.
                lv.Items[1].Selected = true;

                Ui.Call(main, "MouseDoubleClick_IPaddrSelected", lv, Ui.Click());

                // ProxyServer receives the row's "ip:port" text.
                Assert.Equal(Rows(lv)[1], Ui.InternetSettings("ProxyServer"));
                Assert.Equal(1, Ui.InternetSettings("ProxyEnable"));
                Assert.Equal("연결중......", main.Info_label.Text);
                // No program here routes through the registry's proxy: the service sees the
                // login address again.
                Ui.WaitFor(() => main.Info_label.Text == "연결 실패 : " + config.remote_ip);
                // Even a failed check records a paid connection, which enables reset.
                Assert.Equal("paidConn", config.connectedType);
                Assert.True(Ui.Field<Button>(main, "btn_paidReset").Enabled);
            });
        }

        [Fact]
        public void Disconnect_ResetSwitchesProxyOffAndChecksAgainOnlyWhenConnectedThroughProxy()
        {
            Ui.Run(() =>
            {
                MainForm main = Ui.LogIn();
                ListView lv = main.proxy_listView;
                Button reset = Ui.Field<Button>(main, "btn_paidReset");
                lv.Items[2].Selected = true;
                Ui.Call(main, "MouseDoubleClick_IPaddrSelected", lv, Ui.Click());
                Ui.WaitFor(() => reset.Enabled);

                // The service still sees the login address: not connected through the proxy.
                Ui.Call(main, "MouseClick_BtnReset", reset, Ui.Click());
                // In this state, reset leaves the registry as it was.
                Assert.Equal(1, Ui.InternetSettings("ProxyEnable"));

                // What the IP check gives through a working proxy: its address, its row in use.
                config.connected_ip = lv.Items[2].SubItems[0].Text;
                // setIconFnt rebuilds the status column from connected_ip and marks only the row
                // whose address matches.
                main.setIconFnt();
                Assert.Equal(new[] { "대기", "대기", "사용중" }, lv.Items.Cast<ListViewItem>().Select(i => i.SubItems[2].Text));

                Ui.Call(main, "MouseClick_BtnReset", reset, Ui.Click());
                // With connected_ip on a listed proxy, reset turns the registry proxy off and
                // re-checks the address.
                Assert.Equal(0, Ui.InternetSettings("ProxyEnable"));
                Ui.WaitFor(() => main.Info_label.Text == "현재 아이피 : " + config.remote_ip);
                Assert.False(reset.Enabled);
                Assert.All(lv.Items.Cast<ListViewItem>(), i => Assert.Equal("대기", i.SubItems[2].Text));
            });
        }

        /// <summary>
        /// Each row gives ProxyEnable, timer type, timer flag and connection type, then the
        /// expected reset state. For example, proxy on, no timer type, flag 1 and "freeConn"
        /// enables reset, while the same with "paidConn" does not.
        /// </summary>
        [Theory]
        [InlineData(0, "paidTimer", 0, "paidConn", false)]
        [InlineData(1, null, 1, "freeConn", true)]
        [InlineData(1, null, 1, "paidConn", false)]
        [InlineData(1, "paidTimer", 1, "paidConn", true)]
        [InlineData(1, null, 0, "paidConn", true)]
        public void ResetButton_FollowsProxyStateTimerTypeAndConnectionType(int proxyEnable, string timertype, int timerEnable, string connectedType, bool enabled)
        {
            Ui.Run(() =>
            {
                // A MainForm that is never shown lets setBtnEnable be checked without login or
                // load. Dispose keeps CloseAll from finding it and calling LogOUT on it.
                MainForm main = new MainForm();
                config.connectedType = connectedType;

                main.setBtnEnable(proxyEnable, timertype, timerEnable);

                Assert.Equal(enabled, Ui.Field<Button>(main, "btn_paidReset").Enabled);
                main.Dispose();
            });
        }

        [Fact]
        public void Save_WritesListAsIpPortLinesJoinedByCrLf()
        {
            string file = Path.Combine(service.Dir, "list.txt");
            // The answering thread fills and accepts the save dialog with this path. The finally
            // resets it, so later dialogs are left alone.
            Ui.SaveAs = file;
            try
            {
                Ui.Run(() =>
                {
                    MainForm main = Ui.LogIn();

                    Ui.Call(main, "MouseClick_BtnSave", null, Ui.Click());

                    // Last reads the newest queued text without dequeuing it: the box that
                    // confirms the save.
                    Assert.Equal(file + "\n파일이 저장되었습니다.", Ui.Messages.Last());
                    // Rows are joined by CR LF, with no trailing line break.
                    Assert.Equal(string.Join("\r\n", Rows(main.proxy_listView)), File.ReadAllText(file));
                });
            }
            finally
            {
                Ui.SaveAs = null;
            }
        }

        [Fact]
        public void Copy_CtrlCPutsSelectedRowsOnClipboard()
        {
            Ui.Run(() =>
            {
                ListView lv = Ui.LogIn().proxy_listView;
                // Known text goes in first, so Ctrl+C with nothing selected can be shown to leave
                // the clipboard unchanged.
                Clipboard.SetText("kept");
                Ui.Call(Ui.Find<MainForm>(), "proxyClipBoardCopy", lv, new KeyEventArgs(Keys.Control | Keys.C));
                Assert.Equal("kept", Clipboard.GetText());

                lv.Items[0].Selected = true;
                lv.Items[2].Selected = true;
                Ui.Call(Ui.Find<MainForm>(), "proxyClipBoardCopy", lv, new KeyEventArgs(Keys.Control | Keys.C));

                string[] rows = Rows(lv);
                // Each selected row is followed by a newline, the last one included.
                Assert.Equal(rows[0] + Environment.NewLine + rows[2] + Environment.NewLine, Clipboard.GetText());
            });
        }

        [Fact]
        public void UserInfo_TimerShowsAccountChangesAndLogsOutRefusedSession()
        {
            // Set before Run so the new MainForm polls account info every 300 ms. The finally
            // restores 60000 and the original accounts.
            config.timerUserInfoInterval = 300;
            try
            {
                Ui.Run(() =>
                {
                    MainForm main = Ui.LogIn();

                    File.WriteAllText(service.AccountsFile, "tester secret1 2027-06-30 2500\n");
                    Ui.WaitFor(() => main.limit_label.Text == "만료일:2027-06-30" && main.point_label.Text == "적립포인트: 2500");

                    // With the account gone, the next poll is refused; a box appears and the
                    // window closes.
                    File.WriteAllText(service.AccountsFile, "");
                    Assert.Equal("로그인 정보가 만료되었습니다. 다시 로그인해 주세요.", Ui.NextMessage());
                    Ui.WaitFor(() => main.IsDisposed);
                });
            }
            finally
            {
                config.timerUserInfoInterval = 60000;
                File.WriteAllText(service.AccountsFile, Service.Accounts);
            }
        }

        [Fact]
        public void Panels_HoverAndLeaveSwapImages()
        {
            Ui.Run(() =>
            {
                MainForm main = Ui.LogIn();
                foreach (string name in new[] { "panel_Home", "panel_Buy", "panel_QnA", "LogOut_btn", "panel_Help" })
                {
                    Control panel = Ui.Field<Control>(main, name);
                    var image = panel.BackgroundImage;
                    Ui.Call(main, "MouseHover_Panel", panel, EventArgs.Empty);
                    var hover = panel.BackgroundImage;
                    Ui.Call(main, "MouseLeave_Panel", panel, EventArgs.Empty);
                    // NotSame compares object identity: hovering must swap in another image, and
                    // leaving must swap again.
                    Assert.NotSame(image, hover);
                    Assert.NotSame(hover, panel.BackgroundImage);
                }
            });
        }

        [Fact]
        public void Window_DragsByTitlePanelAndMinimises()
        {
            Ui.Run(() =>
            {
                MainForm main = Ui.LogIn();
                Panel title = Ui.Field<Panel>(main, "MainWindow_panel");
                var start = main.Location;

                // Same drag arithmetic as the login window: down at x 10 and a move to x 14 shift
                // the window right by 4.
                Ui.Call(main, "Panel_MouseDown", title, new MouseEventArgs(MouseButtons.Left, 1, 10, 5, 0));
                Ui.Call(main, "Panel_MouseMove", title, new MouseEventArgs(MouseButtons.Left, 0, 14, 5, 0));
                Assert.Equal(new System.Drawing.Point(start.X + 4, start.Y), main.Location);

                Ui.Call(main, "MouseClick_BtnMain", Ui.Field<Button>(main, "btn_main_minimized"), Ui.Click());
                Ui.WaitFor(() => main.WindowState == FormWindowState.Minimized);
            });
        }

        [Fact]
        public void Logout_EmptyAnswerSaysSoAndKeepsWindowOpen()
        {
            Ui.Run(() =>
            {
                MainForm main = Ui.LogIn();

                // An empty 200 reply to logout gives a box and leaves the window open.
                Ui.Answering("200 OK", "", () =>
                {
                    main.LogOUT();
                    Assert.Equal("로그아웃 접속 : FALSE", Ui.NextMessage());
                });
                Assert.False(main.IsDisposed);
            });
        }

        [Fact]
        public void Logout_AfterYesStopsTimersSwitchesProxyOffEndsSessionAndProgram()
        {
            Ui.Run(() =>
            {
                MainForm main = Ui.LogIn();
                LogInForm login = Ui.Find<LogInForm>();
                // The timer wrapper is kept now, because its inner System.Timers.Timer is checked
                // after logout.
                var timer = Ui.Field<object>(main, "tUserInfoCheck");
                main.proxy_listView.Items[0].Selected = true;
                // Connecting first turns the registry proxy on, so logout has to switch it off.
                Ui.Call(main, "MouseDoubleClick_IPaddrSelected", main.proxy_listView, Ui.Click());

                // No declines the logout prompt; Yes is restored in the finally for the later
                // prompts and for CloseAll.
                Ui.Answer = DialogResult.No;
                try
                {
                    Ui.Call(main, "LogOut_btn_Click", null, EventArgs.Empty);
                }
                finally
                {
                    Ui.Answer = DialogResult.Yes;
                }
                Assert.Equal("로그아웃 하시겠습니까?", Ui.NextMessage());
                Assert.False(main.IsDisposed);

                // The close button asks for confirmation; with Yes the timer stops, the proxy goes
                // off and both windows close.
                Ui.Call(main, "MouseClick_BtnMain", Ui.Field<Button>(main, "btn_main_closed"), Ui.Click());
                Assert.Equal("종료 하시겠습니까?", Ui.NextMessage());
                Assert.False(Ui.Field<System.Timers.Timer>(timer, "timer").Enabled);
                Assert.Equal(0, Ui.InternetSettings("ProxyEnable"));
                Ui.WaitFor(() => main.IsDisposed && login.IsDisposed);
                // Asks the service's myip endpoint with the old session's id, key and address. A
                // reply beginning with FALSE shows the session was ended.
                string session = "id=" + config.web_id + "&auth_flag=" + config.auth_key + "&remote_ip=" + config.remote_ip;
                Assert.StartsWith("FALSE", new System.Net.WebClient().DownloadString(config.admin_url + "myip/?" + session));
            });
        }
    }
}
