/*
 * Keeps MainForm's banner browser showing a server banner page: loads it once on construction,
 * then reloads it each time a repeating timer elapses until TimerStop is called.
 */
using System;
using System.Timers;
using System.Drawing.Imaging;

namespace ZalreNex
{
    class TimerBannerCheck
    {
        private MainForm form = null;

        public System.Timers.Timer timer;

        public TimerBannerCheck(MainForm form)
        {
            this.form = form;
            // Loaded before the timer starts so the banner appears without waiting one interval.
            getBanner();

            this.timer = new System.Timers.Timer();
            this.timer.Interval = config.timerBannerInterval;
            this.timer.Elapsed += new ElapsedEventHandler(BannerCheck);
            // Elapsed runs on the form's thread, which the browser control needs.
            this.timer.SynchronizingObject = form;
            this.timer.Start();
        }

        public void TimerStop()
        {
            this.timer.Stop();
            this.timer.Close();
        }

        private void BannerCheck(object sender, ElapsedEventArgs e)
        {
            getBanner();
        }

        private void getBanner()
        {
            string url = config.user_url + "bbs/content.php?co_id=client_banner&rnd=" + functions.getRnd();

            try
            {
                this.form.banner_webBrowser.Navigate(url);
            }
            catch (Exception ex)
            {
                // A failed navigation is only logged; the timer keeps running and the next tick
                // tries again.
                Console.WriteLine("getBanner() Exception : " + ex.Message);
            }
        }

    }
}
