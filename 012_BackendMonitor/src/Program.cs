/*
 * Chooses how the executable runs from its command-line switches. It can install or uninstall the
 * service through InstallUtil, open the client window, or run the watchers for a timed debug
 * session. With none of these switches, it hands MonitorService to the service control manager.
 */
using System;
using System.Diagnostics;
using System.ServiceProcess;
using System.Windows.Forms;
using System.IO;
namespace BackendMonitor
{
	static class Program
	{
		/// <summary>
		/// 应用程序的主入口点。
		/// </summary>
		[STAThread]
		static void Main()
		{
			try
			{
				// The core library's folder is the framework directory, which is where
				// InstallUtil.exe is expected.
				Uri uri = new Uri(typeof(string).Assembly.CodeBase);
				string strRootPath = Path.GetDirectoryName(uri.LocalPath);
				string installUtilPath = Path.Combine(strRootPath, "InstallUtil.exe");//打开安装过程需要的工具
				/********************安装监视服务 开始*********************/
				foreach (string s in Environment.GetCommandLineArgs())
				{
					// Every argument is echoed, the executable path first; the first recognised
					// switch ends Main.
					System.Console.WriteLine(s);
					if (s == "/install")
					{
						Process.Start(installUtilPath, "\"" + Application.ExecutablePath + "\"");
						return;
					}
					if (s == "/uninstall")
					{
						Process.Start(installUtilPath, "/u \"" + Application.ExecutablePath + "\"");
						return;
					}
					if (s == "/client")
					{
						Application.EnableVisualStyles();
						Application.SetCompatibleTextRenderingDefault(false);
						using(frmClient client = new frmClient())
						Application.Run(client);
						return;
					}
					if (s == "/debug")
					{
						MonitorService template = new MonitorService();
						template.StartFileSystemWatching();
						// Keeps the process alive for 10 minutes (1000 × 60 × 10 = 600000 ms)
						// while watcher events are logged.
						System.Threading.Thread.Sleep(1000 * 60 * 10);
						return;
					}
				}

				/********************安装监视服务 结束*********************/
			}
			catch (Exception ex)
			{
				throw ex;
			}

			ServiceBase ServicesToRun;
			ServicesToRun = new MonitorService();
			ServiceBase.Run(ServicesToRun);
		}
	}
}
