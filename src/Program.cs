/*
 * Entry point that allows a single running instance, using a named mutex keyed on the product
 * name, and runs the login form as the main window.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Security.Permissions;

namespace ZalreNex
{
    static class Program
    {
        /// <summary>
        /// 해당 응용 프로그램의 주 진입점입니다
        /// </summary>
        [STAThread]
        static void Main()
        {
            bool bApplicationNotRunning;
            Mutex oMutex = new Mutex(true, Application.ProductName, out bApplicationNotRunning);
            if (bApplicationNotRunning)
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);

                Application.Run(new LogInForm());

                // Reached once the login form's message loop ends; released here because this
                // instance owns the mutex.
                oMutex.ReleaseMutex();
            }
            else Application.Exit();
        }
    }
}
