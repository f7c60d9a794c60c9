/*
 * Fetches the paid proxy list from the admin server on a background thread and hands it to the
 * main form as a shuffled list of split fields. The constructor starts the worker at once, so
 * creating the object is the whole call. The server answers in lines: a status line, a count line,
 * then that many entries, each turned into a string array. Failures are reported with message
 * boxes, except HTTP error replies, whose body is only written to the console.
 */
using System;
using System.IO;
using System.Net;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Web;

namespace ZalreNex
{
    class ThreadProxyIpList
    {
        private MainForm form;
        private string type;

        public ThreadProxyIpList(MainForm form, string type)
        {
            this.form = form;
            this.type = type;

            // As a background thread it won't keep the process alive on exit, and the caller
            // needn't keep the object.
            System.Threading.Thread t1 = new System.Threading.Thread(getProxyListThread); t1.Name = "ThreadProxyIpList"; t1.IsBackground = true; t1.Start();
        }

        private void getProxyListThread()
        {
            String addr = config.admin_url + "iplist/?id=" + config.web_id + "&auth_flag=" + config.auth_key + "&remote_ip=" + config.remote_ip + "&rnd=" + functions.getRnd();
            HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(addr);
            try
            {
                using (HttpWebResponse httpWebResponse = httpWebRequest.GetResponse() as HttpWebResponse)
                {
                    // GetResponse throws for HTTP error statuses, so those reach the catch below
                    // rather than this else.
                    if (httpWebRequest.HaveResponse && httpWebResponse != null)
                    {
                        using (StreamReader strmReader = new StreamReader(httpWebResponse.GetResponseStream()))
                        {
                            var items = new List<string[]>();
                            string Line = strmReader.ReadLine();
                            // Only a first line exactly "TRUE" counts as success, so an empty
                            // answer is refused.
                            if ("TRUE".Equals(Line))
                            {
                                Line = strmReader.ReadLine();
                                // Second line is split on ':' and its second field is the entry
                                // count, e.g. "count:3" yields 3; any other line is refused.
                                string[] countFields = (Line ?? "").Split(':');
                                int count;
                                if (countFields.Length < 2 || !int.TryParse(countFields[1], out count))
                                {
                                    MessageBox.Show("유료 리스트 접속 : FALSE");
                                    // Returning here skips the display; the using blocks still
                                    // close the reader and response.
                                    return;
                                }
                                for (int i = 0; i < count; i++)
                                {
                                    Line = strmReader.ReadLine() + ":대기:"; 
                                    string[] fields = Line.Split(':');
                                    items.Add(fields);
                                }
                                // DisplayProxyIPaddrList is called on this worker thread, so any
                                // marshaling to the UI thread is left to that method.
                                items = functions.ShuffleList(items);
                                form.DisplayProxyIPaddrList(type, items);
                            }
                            else
                            {
                                MessageBox.Show("유료 리스트 접속 : FALSE");
                            }
                            strmReader.Close();
                            httpWebResponse.Close();
                        }
                    }
                    else
                    {
                        MessageBox.Show("서버와 통신이 원활하지 않습니다.(유료 리스트)");
                    }
                }
            }
            catch (WebException wex)
            {
                // An error reply that has a body is only logged to the console, with no message
                // box; a failure with no response, such as a refused connection, shows the message
                // below.
                if (wex.Response != null)
                {
                    using (HttpWebResponse resp = (HttpWebResponse)wex.Response)
                    {
                        using (StreamReader strmReader = new StreamReader(resp.GetResponseStream()))
                        {
                            Console.WriteLine(strmReader.ReadToEnd() + "(유료 리스트)");
                        }
                    }
                }
                else
                {
                    MessageBox.Show("서버접근 실패... 인터넷이 되는지 확인바랍니다.(유료 리스트)");
                }
            }
        }

    }
}
