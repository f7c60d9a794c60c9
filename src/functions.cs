using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ZalreNex
{
    static class functions
    {
        private static Random random = new Random();

        /// <summary>
        /// Takes away the system title bar; the form draws its own title panel.
        /// </summary>
        public static void setTitleHidden(Form form)
        {
            form.FormBorderStyle = FormBorderStyle.None;
        }

        /// <summary>
        /// A value that differs from call to call, so no cached reply is reused.
        /// </summary>
        public static string getRnd()
        {
            return Guid.NewGuid().ToString("N");
        }

        /// <summary>
        /// The same items in random order, in a new list.
        /// </summary>
        public static List<string[]> ShuffleList(List<string[]> list)
        {
            List<string[]> shuffled = new List<string[]>(list);
            lock (random)
            {
                for (int i = shuffled.Count - 1; i > 0; i--)
                {
                    int j = random.Next(i + 1);
                    string[] item = shuffled[i];
                    shuffled[i] = shuffled[j];
                    shuffled[j] = item;
                }
            }
            return shuffled;
        }
    }
}
