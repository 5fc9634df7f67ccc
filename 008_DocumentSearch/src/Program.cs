/*
 * Entry point that opens SearchForm. When an argument is given, the first one is passed as the
 * keyword and any extra arguments are ignored.
 */
using System;
using System.Windows.Forms;

namespace DocumentSearch
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。带一个参数时按该关键字搜索。
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(args.Length > 0 ? new SearchForm(args[0]) : new SearchForm());
        }
    }
}
