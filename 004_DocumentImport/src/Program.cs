using System;

namespace DocumentImport
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            System.Windows.Forms.Application.EnableVisualStyles();
            System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);
            string[] args = System.Environment.GetCommandLineArgs();
            foreach (string arg in args)
            {
                Console.WriteLine(arg);
                // The first argument starting with "Driver;" in any case wins. The text after its
                // first ';' must match a DriveInfo name exactly, e.g. "Driver;D:\" gives "D:\".
                if (arg.StartsWith("Driver;", StringComparison.CurrentCultureIgnoreCase))
                {
                    System.Windows.Forms.Application.Run(new DocumentScan(arg.Split(';')[1]));
                    return;
                }
            }
            System.Windows.Forms.Application.Run(new DocumentScan());
        }
    }
}
