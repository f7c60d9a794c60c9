/*
 * Asks the service for the address it sees, on a background thread, and shows it on MainForm. A
 * TRUE first line followed by an ip line leads to myIPDisplay, which on the UI thread stores the
 * address in config.connected_ip, labels it by type, refreshes the icon and sets the buttons from
 * the user's proxy setting. Other replies and failures only show a message or write to the
 * console, leaving the label as it was.
 */
using System;
using System.IO;
using System.Net;
using System.Windows.Forms;
using Microsoft.Win32;

namespace ZalreNex
{
    /// <summary>
    /// Asks the service which address this machine reaches it from, on a background thread, and
    /// shows it on the form: "myip" at load and after a reset, "paid" after a proxy was set.
    /// </summary>
    class ThreadMyIPaddr
    {
        private MainForm form;
        private string type;

        private delegate void SetMyIPCallback(string ip);

        public ThreadMyIPaddr(MainForm form, string type)
        {
            this.form = form;
            this.type = type;

            // Being a background thread, it does not keep the program alive.
            System.Threading.Thread t1 = new System.Threading.Thread(getMyIPThread); t1.Name = "ThreadMyIPaddr"; t1.IsBackground = true; t1.Start();
        }

        private void getMyIPThread()
        {
            String addr = config.admin_url + "myip/?id=" + config.web_id + "&auth_flag=" + config.auth_key + "&remote_ip=" + config.remote_ip + "&rnd=" + functions.getRnd();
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
                            if ("TRUE".Equals(Line))
                            {
                                // Second line is "ip:<address>".
                                Line = strmReader.ReadLine();
                                myIPDisplay(Line.Substring(Line.IndexOf(':') + 1));
                            }
                            else
                            {
                                MessageBox.Show("내 아이피 확인 : FALSE");
                            }
                            strmReader.Close();
                            httpWebResponse.Close();
                        }
                    }
                    else
                    {
                        MessageBox.Show("서버와 통신이 원활하지 않습니다.(내 아이피)");
                    }
                }
            }
            catch (WebException wex)
            {
                // An error status gives no message box; its body only goes to the console.
                if (wex.Response != null)
                {
                    using (HttpWebResponse resp = (HttpWebResponse)wex.Response)
                    {
                        using (StreamReader strmReader = new StreamReader(resp.GetResponseStream()))
                        {
                            Console.WriteLine(strmReader.ReadToEnd() + "(내 아이피)");
                        }
                    }
                }
                else
                {
                    MessageBox.Show("서버접근 실패... 인터넷이 되는지 확인바랍니다.(내 아이피)");
                }
            }
        }

        private void myIPDisplay(string ip)
        {
            // Through the label, as the list goes through its ListView: right after Load, Mono
            // may still say of the form itself that no Invoke is required.
            if (form.Info_label.InvokeRequired)
            {
                SetMyIPCallback c = new SetMyIPCallback(myIPDisplay);
                // Invoke runs this method again on the UI thread, and the return keeps the worker
                // away from the form.
                form.Info_label.Invoke(c, new object[] { ip });
                return;
            }

            config.connected_ip = ip;
            // Only the exact string paid checks the connection; every other type, myip included,
            // just shows the address.
            if (type == "paid")
            {
                // Through the proxy the service sees another address than at login.
                config.connectedType = "paidConn";
                if (ip.Equals(config.remote_ip))
                    form.Info_label.Text = "연결 실패 : " + ip;
                else
                    form.Info_label.Text = "연결 성공 : " + ip;
            }
            else
            {
                form.Info_label.Text = "현재 아이피 : " + ip;
            }

            form.setIconFnt();

            // CreateSubKey opens the key for writing, creating it if absent; a missing ProxyEnable
            // value reads as 0.
            RegistryKey RegKey = Registry.CurrentUser.CreateSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Internet Settings");
            int proxyEnable = Convert.ToInt32(RegKey.GetValue("ProxyEnable", 0));
            RegKey.Close();
            // paidTimer is passed only for type paid, otherwise null.
            form.setBtnEnable(proxyEnable, type == "paid" ? "paidTimer" : null, 1);
        }
    }
}
