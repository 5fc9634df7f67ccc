/*
 * Runs the recycle bin form as the main window on an STA thread, with visual styles on and GDI
 * text rendering as default.
 */
using System;
using System.Windows.Forms;

namespace DocumentRecycleBin
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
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
