/*
 * Sends a one-to-one question to the admin server on a background thread and reports the outcome
 * back to the question form. The constructor starts the worker at once; the worker builds the
 * request, reads the first reply line and calls one of two callbacks. Success closes the form,
 * while every failure path re-enables the send button so the user can try again.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Net;
using System.Web;

namespace ZalreNex
{
    class ThreadQuestionSend
    {
        private QuestionForm form;
        private string content;

        public ThreadQuestionSend(QuestionForm form, string content)
        {
            this.form = form;
            this.content = content;

            System.Threading.Thread t1 = new System.Threading.Thread(questionThread); t1.Name = "ThreadQuestionSend"; t1.IsBackground = true; t1.Start();
        }

        /// <summary>
        /// Lets each callback re-enter itself on the UI thread through the form; the text argument
        /// is only passed along.
        /// </summary>
        private delegate void SetFormCallback(string text);
        private void questionOK(string text)
        {
            if (form.InvokeRequired)
            {
                SetFormCallback c = new SetFormCallback(questionOK);
                // BeginInvoke posts the call without waiting, so the worker thread goes on while
                // the form shows the message and closes.
                form.BeginInvoke(c, new object[] { text });
            }
            else
            {
                MessageBox.Show("문의가 완료되었습니다.");
                form.Close();
            }
        }

        private void questionFail(string text)
        {
            if (form.InvokeRequired)
            {
                SetFormCallback c = new SetFormCallback(questionFail);
                // Invoke blocks the worker until the button is re-enabled on the UI thread.
                form.Invoke(c, new object[] { text });
            }
            else
            {
                form.QuestionSend_btn.Enabled = true;
            }
        }

        private void questionThread()
        {
            // The content is UTF-8 URL-encoded so characters like spaces or '&' can't break the
            // query, e.g. "a&b" becomes "a%26b".
            String addr = config.admin_url + "question/?id=" + config.web_id + "&auth_flag=" + config.auth_key + "&remote_ip=" + config.remote_ip + "&content=" + HttpUtility.UrlEncode(content, System.Text.Encoding.GetEncoding("utf-8")) + "&rnd=" + functions.getRnd();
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
                            // Any first line other than "TRUE" is a rejection, an empty answer too.
                            if ("TRUE".Equals(Line))
                            {
                                questionOK("question ok!!!");
                            }
                            else
                            {
                                // This message box is shown from the worker thread, before the
                                // button is re-enabled.
                                MessageBox.Show("접수가 실패하였습니다.");
                                questionFail("question fail!!!");
                            }
                            strmReader.Close();
                            httpWebResponse.Close();
                        }
                    }
                    else
                    {
                        MessageBox.Show("서버와 통신이 원활하지 않습니다.(1:1문의하기)");
                        questionFail("question fail!!!");
                    }
                }
            }
            catch (WebException wex)
            {
                if (wex.Response != null)
                {
                    using (HttpWebResponse resp = (HttpWebResponse)wex.Response)
                    {
                        using (StreamReader strmReader = new StreamReader(resp.GetResponseStream()))
                        {
                            Console.WriteLine(strmReader.ReadToEnd() + "(1:1문의하기)");
                        }
                    }
                }
                // Unlike the list fetch, both catch branches end here, so the button is re-enabled
                // even after an error reply with a body.
                MessageBox.Show("1:1문의하기 실패함.");
                questionFail("question fail!!!");
            }
        }
    }
}
