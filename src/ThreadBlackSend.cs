/*
 * Sends an address report to the service's blackip endpoint on a background thread and returns the
 * outcome to BlackIPForm. Constructing the object starts the request at once. Only an exact TRUE
 * first line reaches blackOK; any other reply, a missing response or a WebException ends in
 * blackFail, which re-enables the send button for another try.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Net;
using System.Web;

namespace ZalreNex
{
    /// <summary>
    /// Sends a bad-IP report off the UI thread; the twin of ThreadQuestionSend.
    /// </summary>
    class ThreadBlackSend
    {
        private BlackIPForm form;
        private string ip;
        private string content;

        public ThreadBlackSend(BlackIPForm form, string ip, string content)
        {
            this.form = form;
            this.ip = ip;
            this.content = content;

            // As a background thread it does not keep the process alive if the program closes
            // mid-request.
            System.Threading.Thread t1 = new System.Threading.Thread(blackThread); t1.Name = "ThreadBlackSend"; t1.IsBackground = true; t1.Start();
        }

        private delegate void SetFormCallback(string text);
        /// <summary>
        /// The text argument only fits the delegate signature and is never shown.
        /// </summary>
        private void blackOK(string text)
        {
            if (form.InvokeRequired)
            {
                SetFormCallback c = new SetFormCallback(blackOK);
                // BeginInvoke queues the message and the close on the UI thread without making the
                // worker wait.
                form.BeginInvoke(c, new object[] { text });
            }
            else
            {
                MessageBox.Show("신고가 완료되었습니다.");
                form.Close();
            }
        }

        private void blackFail(string text)
        {
            if (form.InvokeRequired)
            {
                SetFormCallback c = new SetFormCallback(blackFail);
                // Invoke makes the worker wait until the button is enabled.
                form.Invoke(c, new object[] { text });
            }
            else
            {
                form.blackIPsend_btn.Enabled = true;
            }
        }

        private void blackThread()
        {
            // Only the report text is UTF-8 URL-encoded, so "a & b" arrives as a+%26+b and its
            // ampersand cannot start a new parameter; rnd makes every URL distinct.
            String addr = config.admin_url + "blackip/?id=" + config.web_id + "&auth_flag=" + config.auth_key + "&remote_ip=" + config.remote_ip + "&black_ip=" + ip + "&content=" + HttpUtility.UrlEncode(content, System.Text.Encoding.GetEncoding("utf-8")) + "&rnd=" + functions.getRnd();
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
                            // An empty body makes Line null, which also falls into the failure
                            // branch.
                            if ("TRUE".Equals(Line))
                            {
                                blackOK("black ok!!!");
                            }
                            else
                            {
                                MessageBox.Show("접수가 실패하였습니다.");
                                blackFail("black fail!!!");
                            }
                            strmReader.Close();
                            httpWebResponse.Close();
                        }
                    }
                    else
                    {
                        MessageBox.Show("서버와 통신이 원활하지 않습니다.(불량 아이피 신고)");
                        blackFail("black fail!!!");
                    }
                }
            }
            catch (WebException wex)
            {
                // An error status body is written to the console; with or without one, the user
                // sees the same failure message.
                if (wex.Response != null)
                {
                    using (HttpWebResponse resp = (HttpWebResponse)wex.Response)
                    {
                        using (StreamReader strmReader = new StreamReader(resp.GetResponseStream()))
                        {
                            Console.WriteLine(strmReader.ReadToEnd() + "(불량 아이피 신고)");
                        }
                    }
                }
                MessageBox.Show("불량 아이피 신고 실패함.");
                blackFail("black fail!!!");
            }
        }
    }
}
