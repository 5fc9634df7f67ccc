/*
 * Runs as a Windows service that watches configured folders and files and records each selected
 * change as a row in the FileSystemLog table. OnStart loads MonitorConfig, builds one
 * FileSystemWatcher per usable path, then starts a daily timer thread for a backup task. OnStop
 * disables and disposes the watchers and stops the timer task. Watcher events arrive on their own
 * threads, and each one goes through WriteFileSystemLog, which opens a fresh database context per
 * event. Settings are read only at start, so changed settings take effect after a restart.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Linq;
using System.ServiceProcess;
using System.Text;
using System.Threading;
using System.IO;
using DocumentManagerCommon;

namespace BackendMonitor
{
	public partial class MonitorService : ServiceBase
	{
		public MonitorService()
		{
			InitializeComponent();
			// This name must match the ServiceName given in ProjectInstaller and the name used by
			// the installer's start and stop handlers.
			this.ServiceName = "DocumentMonitorService";
		}

		#region 创建定时器线程
		private void createTimerTaskThread()
		{
			// Fires every day at 12:00:00. The thread returned by TimerTaskService runs
			// BackupFileTimerTask and is started here; OnStop stops it through
			// TimerTaskService.StopTask.
			TimerInfo timerInfo = new TimerInfo();
			timerInfo.TimerType = "EveryDay";
			timerInfo.Hour = 12;
			timerInfo.Minute = 0;
			timerInfo.Second = 0;
			BackupFileTimerTask bfTaskClassInstance=new BackupFileTimerTask();		
            Thread newTimerTaskThread=  TimerTaskService.CreateTimerTaskService(timerInfo,bfTaskClassInstance);//启动定时任务线程
            newTimerTaskThread.Start();
		} 
		#endregion

		/// <summary>
		/// 文件系统监视服务启动事件
		/// </summary>
		/// <param name="args"></param>
		protected override void OnStart(string[] args)
		{
			//启动服务时创建文件系统监视服务
            StartFileSystemWatching();
            //启动服务时启动定时器
            createTimerTaskThread();
		}

		protected override void OnStop()
		{
			if (myWatchers != null)
			{
				foreach (FileSystemWatcher watcher in myWatchers)
				{
					// Raising is switched off before each watcher is disposed. Nulling the list
					// afterwards leaves OnContinue nothing to re-enable.
					watcher.EnableRaisingEvents = false;
					watcher.Dispose();
				}
				myWatchers = null;
			}
            TimerTaskService.StopTask();
			base.OnStop();
		}

		protected override void OnContinue()
		{
			if(myWatchers!=null)
			{
				foreach (FileSystemWatcher watcher in myWatchers)
				{
					watcher.EnableRaisingEvents = true;
				}
			}
			base.OnContinue();
		}

		#region 初始化文件系统监视器
		//系统配置好的所有文件系统监视对象
		private ArrayList myWatchers;

		/// <summary>
		/// 初始化文件系统监视
		/// </summary>
		/// <returns></returns>
		internal Boolean StartFileSystemWatching()
		{
			try
			{
                // A new list replaces any earlier one each time this runs.
                myWatchers = new ArrayList();
				MonitorConfig.Instance.Load();
				String[] strWatchPath = MonitorConfig.Instance.WatchedPaths;

				//注册文件系统监视事件
				StringBuilder sb = new StringBuilder();
				if (strWatchPath != null)
				{
					foreach (String str in strWatchPath)
					{
						// Relative paths are skipped. An existing directory is watched with filter
						// *.*; anything else is split into folder and name pattern, e.g.
						// C:\Docs\*.doc gives folder C:\Docs and filter *.doc.
						if (System.IO.Path.IsPathRooted(str))
						{
							String strPath = null;
							String strFilter = null;
							if (System.IO.Directory.Exists(str))
							{
								strPath = str;
								strFilter = "*.*"; //监视目录
							}
							else
							{
								strPath = System.IO.Path.GetDirectoryName(str);
								strFilter = System.IO.Path.GetFileName(str);//监视文件,支持文件通配符
							}

							if (strPath != null)
							{
								strPath = strPath.Trim();
                                // Compared case-insensitively as a prefix. An entry whose folder
                                // does not exist is dropped without any log message.
                                if (!strPath.ToUpper().StartsWith(System.Windows.Forms.Application.StartupPath.ToUpper()))//不监视自己,不然会死循环
                                {
                                    if (System.IO.Directory.Exists(strPath))
                                    {
                                        if (sb.Length > 0)
                                        {
                                            sb.Append(";");
                                        }

                                        // sb collects the accepted entries, joined by ';', for the
                                        // single start-up event-log message.
                                        sb.Append(str);
                                        FileSystemWatcher watcher = new FileSystemWatcher();
                                        watcher.Path = strPath;
                                        watcher.Filter = strFilter;
                                        watcher.EnableRaisingEvents = true;
                                        // Subdirectories are watched too, so a pattern such as
                                        // *.doc also matches in every nested folder.
                                        watcher.IncludeSubdirectories = true;

                                        // Handlers are attached only for enabled flags. All four
                                        // pass the event's full path and its change type name; for
                                        // a rename, FullPath is the new name.
                                        if (MonitorConfig.Instance.LogChanged)
                                            watcher.Changed += (sender, args) => WriteFileSystemLog(args.FullPath, args.ChangeType.ToString());
                                        if (MonitorConfig.Instance.LogCreated)
                                            watcher.Created += (sender, args) => WriteFileSystemLog(args.FullPath, args.ChangeType.ToString());
                                        if (MonitorConfig.Instance.LogDeleted)
                                            watcher.Deleted += (sender, args) => WriteFileSystemLog(args.FullPath, args.ChangeType.ToString());
                                        if (MonitorConfig.Instance.LogRenamed)
                                            watcher.Renamed += (sender, args) => WriteFileSystemLog(args.FullPath, args.ChangeType.ToString());
                                        myWatchers.Add(watcher);
                                    }
                                }
							}
						}
					}
					EventLog.WriteEntry("开始监视文件系统 " + sb.ToString(), EventLogEntryType.Information);
				}
			}
			catch (Exception ex)
			{
				// Any failure ends the loop. Watchers already added stay running, and the method
				// still returns true.
				EventLog.WriteEntry(ex.ToString(), EventLogEntryType.Error);
			}
			return true;
		}

		private void WriteFileSystemLog(String ObjectName, String EventStyle)
		{
			// A watched folder can hold the program's own folder (a drive root, say): its files,
			// the database among them, are not logged, or each write would log again. The folder is
			// the application base, also where a host such as mono-service starts the service.
			if (ObjectName.ToUpper().StartsWith(AppDomain.CurrentDomain.BaseDirectory.ToUpper()))
				return;
			// This is called on watcher threads, and each event opens its own context. A failed
			// insert is written to the service's event log; the event itself is not stored.
			using (DMCommon4SqlLite.DMBaseEntities4SqlLite db = new DMCommon4SqlLite.DMBaseEntities4SqlLite())
			{
				try
				{
					DMCommon4SqlLite.FileSystemLog log = new DMCommon4SqlLite.FileSystemLog();
					// Each row gets a new Guid key and the local time, and starts with IsProcessed
					// false.
					log.RecordID = Guid.NewGuid();
					log.ObjectName = ObjectName;
					log.EventStyle = EventStyle;
					log.WatchTime = DateTime.Now;
					log.IsProcessed = false;
					db.AddToFileSystemLog(log);
					db.SaveChanges();
				}
				catch (Exception ex)
				{
					EventLog.WriteEntry(ex.ToString(), EventLogEntryType.Error);
				}
			}
		} 
		#endregion


    }
}
