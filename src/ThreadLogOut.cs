/*
 * Sends a logout request to the admin server on a background thread and closes the given MainForm
 * when the server answers "TRUE" or cannot be reached at all. The constructor starts the thread at
 * once; the worker reads the identity values from config, and form work goes back to the UI thread
 * through LogOutOK.
 */
using System;
using System.IO;
using System.Net;
using System.Threading;
using System.Windows.Forms;

namespace ZalreNex
{
    class ThreadLogOut
    {
        MainForm form;

        private delegate void SetFormCallback(string text);

        public ThreadLogOut(MainForm form)
        {
            this.form = form;

            Thread newThread = new System.Threading.Thread(
                new System.Threading.ThreadStart(logoutThread));

            newThread.Name = "ThreadLogOut";
            // A background thread, so a pending request does not keep the process alive once the
            // foreground threads end.
            newThread.IsBackground = true;
            newThread.Start();
        }

        //LogOut
        private void logoutThread()
        {
            // The query carries the ID, auth key and remote IP from config, plus a fresh rnd value
            // on each call.
            string url = config.admin_url + "logout/?" +
                        "id=" + config.web_id +
                            "&auth_flag=" + config.auth_key +
                            "&remote_ip=" + config.remote_ip +
                            "&rnd=" + functions.getRnd();
            HttpWebRequest req = WebRequest.Create(url) as HttpWebRequest;
            try
            {
                using (HttpWebResponse res = req.GetResponse() as HttpWebResponse)
                {
                    if(req.HaveResponse && (res != null))
                    {
                        using (StreamReader sr = new StreamReader(res.GetResponseStream()))
                        {
                            string strBuf = sr.ReadLine();
                            // Only the first line of the body is checked, and only an exact "TRUE"
                            // closes the form; anything else, including an empty body that reads
                            // as null, shows a message and leaves the form open.
                            if ("TRUE".Equals(strBuf))
                            {
                                
                                LogOutOK("logout ok!!!");
                            }
                            else
                            {
                                MessageBox.Show("로그아웃 접속 : FALSE");
                            }

                            sr.Close();
                            res.Close();
                        }
                    }
                    else
                    {
                        MessageBox.Show("서버와 통신이 원활하지 않습니다.(로그아웃)");
                    }
                }
            }
            catch (WebException ex)
            {
                // An HTTP error response only has its body logged, and the form stays open; a
                // failure with no response at all, such as a connection error, still closes the
                // form.
                if (ex.Response != null)
                {
                    using (HttpWebResponse res = (HttpWebResponse)ex.Response)
                    using (StreamReader sr = new StreamReader(res.GetResponseStream()))
                    {
                        System.Console.WriteLine(sr.ReadToEnd() + "(로그아웃)");
                    }
                }
                else
                    LogOutOK("logout fail!!!");
            }

        }//logoutThread end
        /// <summary>
        /// Called from the worker, it queues itself onto the form's UI thread with BeginInvoke
        /// without waiting for it, then closes the form on that thread; the text argument is only
        /// passed through.
        /// </summary>
        private void LogOutOK(string text)
        {
            if (form.InvokeRequired)
            {
                SetFormCallback cb = new SetFormCallback(LogOutOK);
                form.BeginInvoke(cb, new object[] { text });
            }
            else
            {
                form.Close();
            }
        }
    }
}
