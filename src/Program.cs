/*
 * Starts the WinForms message loop with Form1 as main window; the process ends when it closes.
 */
using System;
using System.Windows.Forms;

namespace TwiCasViewer
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
