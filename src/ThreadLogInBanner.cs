/*
 * Points LogInForm's banner browser at the service's client_banner page, with a fresh rnd value,
 * from a background thread. The worker only builds the URL; Navigate is marshalled onto the
 * browser's UI thread, and the browser does the loading.
 */
using System;
using System.Windows.Forms;
using System.Threading;

namespace ZalreNex
{
    /// <summary>
    /// Loads the login banner into LogInForm's browser once, from a worker thread.
    /// </summary>
    class ThreadLogInBanner
    {
        delegate void SetBannerCallback(string text);

        private LogInForm form = null;

        public ThreadLogInBanner(LogInForm form)
        {
            this.form = form;

            Thread ThreadBanner = new Thread(getBannerThread);
            ThreadBanner.Name = "ThreadLogInBanner";
            ThreadBanner.IsBackground = true;
            ThreadBanner.Start();
        }

        private void getBannerThread()
        {
            string url = config.user_url + "bbs/content.php?co_id=client_banner&rnd=" + functions.getRnd();

            try
            {
                bannerDisplay(url);
            }
            catch (Exception ex)
            {
                // Invoke rethrows exceptions raised by the marshalled call, so those end up here
                // too and are only logged.
                Console.WriteLine("getBannerThread() : " + ex.Message);
            }
        }

        private void bannerDisplay(string text)
        {
            // Off the UI thread the method re-invokes itself; that second call takes the else
            // branch.
            if (form.login_banner_webBrowser.InvokeRequired)
            {
                SetBannerCallback d = new SetBannerCallback(bannerDisplay);
                form.login_banner_webBrowser.Invoke(d, new object[] { text });
            }
            else
                form.login_banner_webBrowser.Navigate(text);
        }
    }
}
