/*
 * Polls the service's userinfo endpoint from a System.Timers.Timer, whose Elapsed handler runs on
 * a thread-pool thread rather than the UI thread. A TRUE reply updates config.endDate and
 * config.point and writes MainForm's labels through Invoke; any other first line stops the timer
 * and posts sessionEnded, which shows a notice and calls LogOUT. Exceptions are only written to
 * the console, and polling goes on.
 */
using System;
using System.IO;
using System.Net;
using System.Timers;
using System.Windows.Forms;

namespace ZalreNex
{
    /// <summary>
    /// Keeps the expiry date and points on MainForm current, and logs out when the service no
    /// longer accepts the session.
    /// </summary>
    class TimerUserInfoCheck
    {
        private MainForm form = null;

        public System.Timers.Timer timer;

        private delegate void SetFormCallback();

        public TimerUserInfoCheck(MainForm form)
        {
            this.form = form;

            this.timer = new System.Timers.Timer();
            // With the default 60000, the first check comes a minute after construction, not at
            // once.
            this.timer.Interval = config.timerUserInfoInterval;
            this.timer.Elapsed += new ElapsedEventHandler(UserInfoCheck);
            this.timer.Start();
        }

        /// <summary>
        /// Close releases the timer, so this instance cannot be restarted.
        /// </summary>
        public void TimerStop()
        {
            this.timer.Stop();
            this.timer.Close();
        }

        private void UserInfoCheck(object sender, ElapsedEventArgs e)
        {
            String addr = config.admin_url + "userinfo/?id=" + config.web_id + "&auth_flag=" + config.auth_key + "&remote_ip=" + config.remote_ip + "&rnd=" + functions.getRnd();

            try
            {
                HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(addr);
                using (HttpWebResponse httpWebResponse = httpWebRequest.GetResponse() as HttpWebResponse)
                using (StreamReader strmReader = new StreamReader(httpWebResponse.GetResponseStream()))
                {
                    string Line = strmReader.ReadLine();
                    // An empty body leaves Line null; the resulting exception is caught below and
                    // only logged.
                    if (Line.Equals("TRUE"))
                    {
                        // "end_date:<date>" and "point:<points>" follow.
                        Line = strmReader.ReadLine();
                        // Everything after the first colon is kept, as in the login reply:
                        // "point:1200" stores "1200".
                        config.endDate = Line.Substring(Line.IndexOf(':') + 1);
                        Line = strmReader.ReadLine();
                        config.point = Line.Substring(Line.IndexOf(':') + 1);
                        // Invoke holds this tick until the labels are written.
                        form.Invoke(new SetFormCallback(userInfoDisplay));
                    }
                    else
                    {
                        // No further ticks while the message is open.
                        this.timer.Stop();
                        // BeginInvoke lets this tick end while the modal message waits for the
                        // user.
                        form.BeginInvoke(new SetFormCallback(sessionEnded));
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("UserInfoCheck() Exception : " + ex.Message);
            }
        }

        private void sessionEnded()
        {
            MessageBox.Show("로그인 정보가 만료되었습니다. 다시 로그인해 주세요.");
            form.LogOUT();
        }

        private void userInfoDisplay()
        {
            form.limit_label.Text = "만료일:" + config.endDate;
            form.point_label.Text = "적립포인트: " + config.point;
        }
    }
}
