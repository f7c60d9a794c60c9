/*
 * Loads one board page (notice, faq or community) into the matching browser on LogInForm from a
 * background thread, building the URL off the UI thread and marshalling the Navigate call back
 * onto it.
 */
using System;
using System.Windows.Forms;
using System.Threading;

namespace ZalreNex
{
    class ThreadBoardList
    {
        delegate void SetBoardCallback(string text);

        private LogInForm form = null;
        private string type = null;

        public ThreadBoardList(LogInForm form, string type)
        {
            this.form = form;
            this.type = type;

            // The constructor starts the work itself; as a background thread it does not keep the
            // process alive after the forms close.
            Thread boardThread = new Thread(getBoardThread);
            boardThread.Name = "ThreadBoardList";
            boardThread.IsBackground = true;
            boardThread.Start();
        }

        private void getBoardThread()
        {
            string url = config.user_url + "interface/board_list.php?&rnd=" + functions.getRnd() + "&bo_table=";
            // Maps type to the bo_table value; "community" becomes "free", and any other type
            // returns without navigating.
            if (this.type == "notice")
                url += "notice";
            else if (this.type == "faq")
                url += "faq";
            else if (this.type == "community")
                url += "free";
            else
                return;

            try
            {
                boardDisplay(url);
            }
            catch (Exception ex)
            {
                // Failures, including those raised through Invoke, are only written to the
                // console; the browser is left as it was.
                Console.WriteLine("getBoardThread(" + this.type + ") : " + ex.Message);
            }
        }

        private void boardDisplay(string text)
        {
            if (this.type == "notice")
            {
                if (form.notice_webBrowser.InvokeRequired)
                {
                    // From the worker thread, boardDisplay re-enters itself through Invoke on the
                    // UI thread, where InvokeRequired is false and the else branch navigates;
                    // Invoke blocks this thread until that returns.
                    SetBoardCallback d = new SetBoardCallback(boardDisplay);
                    form.notice_webBrowser.Invoke(d, new object[] { text });
                }
                else
                    form.notice_webBrowser.Navigate(text, null);
            }
            else if (this.type == "faq")
            {
                if (form.faq_webBrowser.InvokeRequired)
                {
                    SetBoardCallback d = new SetBoardCallback(boardDisplay);
                    form.faq_webBrowser.Invoke(d, new object[] { text });
                }
                else
                    form.faq_webBrowser.Navigate(text);
            }
            else if (this.type == "community")
            {
                if (form.community_webBrowser.InvokeRequired)
                {
                    SetBoardCallback d = new SetBoardCallback(boardDisplay);
                    form.community_webBrowser.Invoke(d, new object[] { text });
                }
                else
                    form.community_webBrowser.Navigate(text);
            }
        }
    }
}
