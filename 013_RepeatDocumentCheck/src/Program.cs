/*
 * Entry point. With an argument it opens ExternalRepeatCheckBoard, using the first argument as an
 * XML path; without one it opens the database-backed CheckBoard.
 */
using System;
using System.Windows.Forms;

namespace RepeatDocumentCheck
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。带一个 XML 文件参数时检查其中的文档列表。
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(args.Length > 0 ? new ExternalRepeatCheckBoard(args[0]) : new CheckBoard());
        }
    }
}
