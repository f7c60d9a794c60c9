/*
 * Runs the main window of a proxy IP client after login: it loads the account's expiry date and
 * points, starts the user-info and banner timers, and launches worker objects that fetch the proxy
 * list and the current IP. Double-clicking a row writes that ip:port into the current user's
 * WinINet proxy settings and tells WinINet to reload them. The list view holds four columns (IP,
 * port, status, connect time) that setIconFnt, the save and copy actions and the report button
 * read by sub-item index. Logout, the close button and closing the form all go through LogOUT,
 * which stops both timers before starting the logout worker.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Web;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using System.Net.Sockets;
using System.Threading;
using RalleTec;

namespace ZalreNex
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Uses the ANSI entry point; SetProxy calls it with a null handle so the settings-changed
        /// and refresh notices apply process-wide rather than to one session.
        /// </summary>
        [DllImport("wininet.dll", EntryPoint = "InternetSetOptionA", CharSet = CharSet.Ansi, SetLastError = true)]
        private static extern bool InternetSetOption(IntPtr hInternet, uint dwOption, IntPtr pBuffer, int dwReserved);
        public String Info_label_tmp;
        /// <summary>
        /// Press point in the client coordinates of the control that got MouseDown; Panel_MouseMove
        /// measures drag distance against it.
        /// </summary>
        private Point mousePoint;
        /// <summary>
        /// Stays null if its constructor throws in MainForm_Load, which is why LogOUT uses ?. on
        /// it.
        /// </summary>
        private TimerUserInfoCheck tUserInfoCheck;
        /// <summary>
        /// Stays null if its constructor throws in MainForm_Load, which is why LogOUT uses ?. on
        /// it.
        /// </summary>
        private TimerBannerCheck tBanner;

        public MainForm()
        {
            InitializeComponent();
            functions.setTitleHidden(this);
            // Shows the file version in the title strip; this label shares the panel's drag
            // handlers, so dragging the text also moves the window.
            main_ver_label.Text = "Proxy 유동아이피 접속기(" + config.FileVersion + ")";
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            // Rewrites the ini only when the stored id differs from the logged-in one, so an
            // unchanged id causes no write. The relative path puts the file in the current working
            // directory.
            if (config.saved_id != config.web_id)
            {
                String cleanfileValue = config.saveValue + "id=" + config.web_id;
                File.WriteAllText(config.Program_name + ".ini", cleanfileValue, Encoding.Default);
            }

            // Each timer is built in its own try, so a failing user-info timer still lets the
            // banner timer and the three loads below run.
            try
            {
                tUserInfoCheck = new TimerUserInfoCheck(this);
            }
            catch (Exception ex)
            {
                Console.WriteLine("사용자 정보체크 Timer Exception : " + ex.Message);
            }

            try
            {
                tBanner = new TimerBannerCheck(this);
            }
            catch (Exception ex)
            {
                Console.WriteLine("배너체크 Timer Exception : " + ex.Message);
            }

            Print_ProxyLimitDate();
            Print_IpList("paid");
            Print_MyIP("myip");
        }

        #region 윈도우 드래그&드랍
        /// <summary>
        /// Stores the press point in the pressed control's own coordinates; the window then moves
        /// by how far the cursor travels from it.
        /// </summary>
        private void Panel_MouseDown(object sender, MouseEventArgs e)
        {
            mousePoint = new Point(e.X, e.Y);
        }

        private void Panel_MouseMove(object sender, MouseEventArgs e)
        {
            if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
            {
                // Moves the form by the cursor's offset from the press point: pressed at (10,5)
                // and now at (30,8), Left grows by 20 and Top by 3.
                this.Location = new Point(this.Left - (mousePoint.X - e.X), this.Top - (mousePoint.Y - e.Y));
            }
        }
        #endregion

        /*로그아웃*/
        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            LogOUT();
        }

        private void LogOut_btn_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("로그아웃 하시겠습니까?", config.Program_name, MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                LogOUT();
            }
            else
            {
                Activate();
            }
        }

        /// <summary>
        /// Shared by FormClosed, the logout button and the close button.
        /// </summary>
        public void LogOUT()
        {
            try
            {
                LogInForm.resetFnt();
                // The ?. guards cover the case where a timer constructor threw in MainForm_Load
                // and left the field null.
                tUserInfoCheck?.TimerStop();
                tBanner?.TimerStop();

                new ThreadLogOut(this);
            }
            catch (Exception ex)
            {
                Console.WriteLine("로그아웃 Thread Exception : " + ex.Message);
            }
        }

        #region 버튼 동작
        /// <summary>
        /// Shared by the minimize and close buttons; anything other than the minimize button is
        /// treated as close and asks for confirmation.
        /// </summary>
        private void MouseClick_BtnMain(object sender, MouseEventArgs e)
        {
            if (sender == btn_main_minimized)
            {
                this.WindowState = FormWindowState.Minimized;
            }
            else
            {
                if (MessageBox.Show("종료 하시겠습니까?", config.Program_name, MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    LogOUT();
                }
                else
                {
                    Activate();
                }
            }
        }

        /// <summary>
        /// Expects every row to have four sub-items. The row whose IP equals config.connected_ip
        /// becomes "사용중" with the current time, and every other row is reset to "대기" with an empty
        /// time.
        /// </summary>
        public void setIconFnt()
        {
            ListView lv = proxy_listView;
            string nowTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            for (int i = 0, count = lv.Items.Count; i < count; i++)
            {
                if (lv.Items[i].SubItems[0].Text.Equals(config.connected_ip))
                {
                    lv.Items[i].SubItems[2].Text = "사용중";
                    lv.Items[i].SubItems[3].Text = nowTime;
                }
                else
                {
                    lv.Items[i].SubItems[2].Text = "대기";
                    lv.Items[i].SubItems[3].Text = "";
                }
            }
        }

        /* 리셋(연결중지) 버튼 */
        private void MouseClick_BtnReset(object sender, MouseEventArgs e)
        {
            // Does nothing while the connected IP equals remote_ip; otherwise it calls the reset
            // and asks for the current IP again.
            if (!config.connected_ip.Equals(config.remote_ip))
            {
                LogInForm.resetFnt();
                Print_MyIP("myip");
            }
        }

        private void MouseHover_BtnReset(object sender, EventArgs e)
        {
        }

        private void MouseLeave_BtnReset(object sender, EventArgs e)
        {
        }

        /* 리스트뷰 표기 스레드 호출 후 초기세팅 및 리스트뷰 생성 */
        private delegate void SetProxyCallback(String type, List<string[]> list);

        /// <summary>
        /// Callable from any thread: off the UI thread it re-invokes itself through Invoke and
        /// blocks until the UI thread has rebuilt the list.
        /// </summary>
        public void DisplayProxyIPaddrList(String type, List<string[]> ip_list)
        {
            ListView lv = proxy_listView;

            if (lv.InvokeRequired)
            {
                SetProxyCallback setProxy = new SetProxyCallback(DisplayProxyIPaddrList);
                lv.Invoke(setProxy, new object[] { type, ip_list });
            }
            else
            {
                // Clear removes the columns as well as the items, so the four columns are re-added
                // on every call.
                lv.Clear();
                lv.View = View.Details;
                lv.GridLines = true;
                lv.FullRowSelect = true;
                lv.Columns.Add("      아이피", 110);
                lv.Columns.Add("포트", 70, HorizontalAlignment.Center);
                lv.Columns.Add("사용여부", 70, HorizontalAlignment.Center);
                lv.Columns.Add("접속사용시간", 150, HorizontalAlignment.Center);

                // j starts at Count as a "not found" marker. With 3 rows and the connected IP at
                // index 1, j becomes 1 and that row is scrolled into view; with no match j stays 3
                // and nothing scrolls. If the IP appears twice, the last match wins.
                int j = ip_list.Count;
                List<ListViewItem> saveItems = new List<ListViewItem>();
                for (int i = 0; i < ip_list.Count; i++)
                {
                    // Each string array becomes one row, its first element the IP and later
                    // elements the sub-items, so the number of sub-items per row equals the array
                    // length.
                    saveItems.Add(new ListViewItem(ip_list[i]));
                    if (ip_list[i][0].Equals(config.connected_ip))
                    {
                        j = i;
                    }
                }

                // Adding all rows with one AddRange avoids a separate insert for each row.
                lv.Items.AddRange(saveItems.ToArray());

                if (j < ip_list.Count)
                {
                    lv.EnsureVisible(j);
                }
            }
        }
        #endregion

        /// <summary>
        /// Rebuilds the list from the IP and port columns only, in shuffled order, so the status
        /// and time columns are not carried over into the new rows.
        /// </summary>
        private void randomFnt()
        {
            ListView lv = proxy_listView;

            if (lv.Items.Count != 0)
            {
                List<string[]> t = new List<string[]>();

                for (int i = 0; i < lv.Items.Count; i++)
                {
                    t.Add(new string[] { lv.Items[i].SubItems[0].Text, lv.Items[i].SubItems[1].Text });
                }

                t = functions.ShuffleList(t);
                DisplayProxyIPaddrList("paid",t);
            }
        }

        /// <summary>
        /// Writes one "ip:port" line per row in list order, joined by CRLF with no line break after
        /// the last row, then lets the user pick the target file.
        /// </summary>
        private void ProxyListSaveFile()
        {
            ListView lv = proxy_listView;

            SaveFileDialog dlg = new SaveFileDialog();
            StringBuilder content = new StringBuilder();
            String strFilename = "예시넷 Proxy유동 IP리스트";

            dlg.FileName = strFilename;
            dlg.Title = strFilename + " - IP리스트 저장하기";

            for (int i = 0; i < lv.Items.Count; i++)
            {
                content.Append(lv.Items[i].SubItems[0].Text + ":" + lv.Items[i].SubItems[1].Text);
                if (i < lv.Items.Count - 1)
                {
                    content.Append("\r\n");
                }
            }

            dlg.DefaultExt = "txt";
            dlg.Filter = "텍스트 문서(*.txt)|*.txt";

            DialogResult result = dlg.ShowDialog();

            if (result == DialogResult.OK)
            {
                // Encoding.Default is the system ANSI code page on .NET Framework, and
                // FileMode.Create truncates a file that already exists.
                byte[] data = Encoding.Default.GetBytes(content.ToString());
                FileStream file = new FileStream(dlg.FileName, FileMode.Create, FileAccess.ReadWrite);

                //파일 저장
                file.Seek(0, SeekOrigin.Begin);
                file.Write(data, 0, data.Length);
                file.Close();
                MessageBox.Show(dlg.FileName + "\n파일이 저장되었습니다.");
            }
        }

        private void MouseClick_BtnSave(object sender, MouseEventArgs e)
        {
            // The button stays disabled while the save dialog is open and is re-enabled once
            // ProxyListSaveFile returns.
            btn_paidSave.Enabled = false;
            ProxyListSaveFile();
            btn_paidSave.Enabled = true;
        }

        private void MouseHover_BtnSave(object sender, EventArgs e)
        {
        }

        private void MouseLeave_BtnSave(object sender, EventArgs e)
        {
        }

        /* 신고(BlackIP) 버튼 */
        private void MouseClick_BtnBlockIP(object sender, MouseEventArgs e)
        {
            // Scans for the first selected row and stops there, so with several rows selected only
            // the topmost one is reported.
            ListView lv = proxy_listView;
            int i = 0;
            int j = lv.Items.Count;
            Boolean state = false;

            while (i < j)
            {
                if (!lv.Items[i].Selected)
                {
                    state = false;
                    i++;
                }
                else
                {
                    state = true;
                    // The index and IP go into config before BlackIPForm opens as a modal dialog.
                    config.blackipSelectedIndex = i;
                    config.blackipSelectedIP = lv.Items[i].SubItems[0].Text;
                    break;
                }
            }

            if (!state)
            {
                MessageBox.Show("신고할 아이피를 선택해 주세요.");
            }
            else
            {
                BlackIPForm frm = new BlackIPForm();
                frm.ShowDialog();
            }
        }

        private void MouseHover_BtnBlockIP(object sender, EventArgs e)
        {
        }

        private void MouseLeave_BtnBlockIP(object sender, EventArgs e)
        {
        }

        /* 접속 IP:PORT Proxy 변경(리스트뷰에서 더블클릭시) */
        private void MouseDoubleClick_IPaddrSelected(object sender, MouseEventArgs e)
        {
            String type = "paid";
            ListView lv = proxy_listView;

            // Reads the first selected index; the selection is already set when the double-click
            // event arrives.
            int index = lv.SelectedIndices[0];
            string ip = lv.Items[index].SubItems[0].Text;
            string port = lv.Items[index].SubItems[1].Text;

            config.SelectedIndex = index;
            SetProxy(index, ip, port, type);
        }

        /// <summary>
        /// Writes ProxyServer as "ip:port" and sets ProxyEnable under HKCU Internet Settings, the
        /// per-user WinINet proxy. It then sends SETTINGS_CHANGED before REFRESH so running WinINet
        /// clients reload the new values.
        /// </summary>
        public void SetProxy(int index, string ip, string port, String type)
        {
            try
            {
                RegistryKey RegKey = Registry.CurrentUser.CreateSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Internet Settings");
                RegKey.SetValue("ProxyServer", ip + ":" + port, RegistryValueKind.String);
                RegKey.SetValue("ProxyEnable", "00000001", RegistryValueKind.DWord);
                RegKey.Close();

                const int INTERNET_OPTION_SETTINGS_CHANGED = 39;
                const int INTERNET_OPTION_REFRESH = 37;
                InternetSetOption(IntPtr.Zero, INTERNET_OPTION_SETTINGS_CHANGED, IntPtr.Zero, 0);
                InternetSetOption(IntPtr.Zero, INTERNET_OPTION_REFRESH, IntPtr.Zero, 0);
                Info_label.Text = "연결중......";

                config.SelectedIndex = index;

                // Only the "paid" type starts a fresh current-IP lookup after switching.
                if (type == "paid")
                {
                    Print_MyIP("paid");
                }
            }
            catch (Exception ex)
            {
                // Any exception from the registry writes or the WinINet calls is reported in a
                // message box, and the rest of the switch is skipped.
                MessageBox.Show("Unable to create the example key: " + ex);
            }
        }

        /* 버튼 리스트뷰 초기 동기화(스레드전용) */
        public void setBtnEnable(int ProxyEnable, String timertype, int timerEnable)
        {
            // Works out the reset button state from the timer flag and then the proxy state.
            // Example: ProxyEnable=1, timerEnable=1, timertype null, connectedType "paidConn"
            // gives false from the timer flag, and the empty paidConn branch keeps it false.
            Boolean stopbtn = true;
            // timerEnable 0 enables and 1 disables the button; any other value keeps the default
            // true.
            if (timerEnable == 0)
            {
                stopbtn = true;
            }
            else if (timerEnable == 1)
            {
                stopbtn = false;
            }

            btn_paidReset.Enabled = stopbtn;

            // A disabled proxy forces the button off, whatever the timer flag gave.
            if (ProxyEnable == 0)
            {
                btn_paidReset.Enabled = false;
            }
            if (ProxyEnable == 1 && timertype == null && config.connectedType == "freeConn")
            {
                btn_paidReset.Enabled = true;
            }
            else if (timertype == null && ProxyEnable == 1 && config.connectedType == "paidConn")
            {
            }
            else if (ProxyEnable == 1 && timertype == "paidTimer" && config.connectedType == "paidConn")
            {
                btn_paidReset.Enabled = true;
            }
        }

        /* 리스트뷰에서 Ctrl+C 복사 */
        private void proxyClipBoardCopy(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.C)
                this.CopySelectedValuesToClipboard("paid");
        }

        /// <summary>
        /// Appends one "ip:port" line per selected row, each ending in a newline. The proxy_type
        /// argument is not read.
        /// </summary>
        private void CopySelectedValuesToClipboard(String proxy_type)
        {
            StringBuilder sb = new StringBuilder();
            ListView lv = proxy_listView;

            // 리스트뷰 아이템을 들어가며 SubItems[0] 을 추가
            foreach (ListViewItem item in lv.SelectedItems)
            {
                sb.AppendLine(item.SubItems[0].Text + ":" + item.SubItems[1].Text);
            }

            // 클립보드에 문자열 Set
            // With no row selected the clipboard is left as it is: SetText refuses an empty text.
            if (sb.Length > 0)
                System.Windows.Forms.Clipboard.SetText(sb.ToString());
        }

        //리스트뷰 컬럼 고정
        private void ListViewColumsWidthFixed(Object sender, ColumnWidthChangingEventArgs e)
        {
            ListView lv = proxy_listView;

            // Cancelling the change and restoring the old width keeps every column fixed at the
            // width set in DisplayProxyIPaddrList.
            e.Cancel = true;
            e.NewWidth = lv.Columns[e.ColumnIndex].Width;
        }

        private void MouseClick_Panel(object sender, MouseEventArgs e)
        {
            // Home opens config.user_url as it is; Buy and Help append their own paths, and the
            // resulting URL is opened in the system's default handler.
            string url = config.user_url;

            if (sender == panel_Buy)
            {
                url = url + "mypage/";
            }
            else if(sender == panel_Help)
            {
                url = url + "bbs/board.php?bo_table=faq";
            }

            System.Diagnostics.Process.Start(url);
            // Holds the UI thread for 100 ms after handing the URL off.
            System.Threading.Thread.Sleep(100);
        }

        private void panel_QnA_MouseClick(object sender, MouseEventArgs e)
        {
            QuestionForm frm = new QuestionForm();

            frm.ShowDialog();
        }

        /// <summary>
        /// Shared by the four menu panels and the logout button; each sender swaps to its hover
        /// image, and MouseLeave_Panel puts the normal image back.
        /// </summary>
        private void MouseHover_Panel(object sender, EventArgs e)
        {
            if (sender == panel_Home)
            {
                panel_Home.BackgroundImage = RalleTec.Properties.Resources.홈페이지_hover;
            }
            else if (sender == panel_Buy)
            {
                panel_Buy.BackgroundImage = RalleTec.Properties.Resources.결제하기_hover;
            }
            else if (sender == panel_QnA)
            {
                panel_QnA.BackgroundImage = RalleTec.Properties.Resources.문의_hover;
            }
            else if (sender == LogOut_btn)
            {
                LogOut_btn.BackgroundImage = RalleTec.Properties.Resources.로그아웃_hover;
            }
            else if (sender == panel_Help)
            {
                panel_Help.BackgroundImage = RalleTec.Properties.Resources.도움말_hover;
            }
            
        }

        private void MouseLeave_Panel(object sender, EventArgs e)
        {
            if (sender == panel_Home)
            {
                panel_Home.BackgroundImage = RalleTec.Properties.Resources.홈페이지;
            }
            else if (sender == panel_Buy)
            {
                panel_Buy.BackgroundImage = RalleTec.Properties.Resources.결제하기;
            }
            else if (sender == panel_QnA)
            {
                panel_QnA.BackgroundImage = RalleTec.Properties.Resources.문의;
            }
            else if (sender == LogOut_btn)
            {
                LogOut_btn.BackgroundImage = RalleTec.Properties.Resources.로그아웃;
            }
            else if (sender == panel_Help)
            {
                panel_Help.BackgroundImage = RalleTec.Properties.Resources.도움말;
            }
        }

        /// <summary>
        /// Shows the expiry date and the points from config. Any exception is only written to the
        /// console, so the labels can stay empty.
        /// </summary>
        private void Print_ProxyLimitDate()
        {
            try
            {
                limit_label.Text = "만료일:" + config.endDate;
                point_label.Text = "적립포인트: " + config.point;
            }
            catch (Exception ex)
            {
                Console.WriteLine("만료일 Thread Exception : " + ex.Message);
            }
        }

        /// <summary>
        /// Constructing the worker object is the whole call; its result is not handled here.
        /// </summary>
        private void Print_MyIP(String type)
        {
            try
            {
                new ThreadMyIPaddr(this, type);
            }
            catch (Exception ex)
            {
                Console.WriteLine("내아이피 Thread Exception : " + ex.Message);
            }
        }

        /// <summary>
        /// Passes the form itself so the worker can reach its public members; any exception thrown
        /// during construction is only logged.
        /// </summary>
        private void Print_IpList(String type)
        {
            try
            {
                new ThreadProxyIpList(this,type);
            }
            catch (Exception ex)
            {
                Console.WriteLine("유료 아이피 리스트 Thread Exception : " + ex.Message);
            }
        }
    }
}
