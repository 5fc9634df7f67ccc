/*
 * Holds the monitor's settings in one shared instance: four flags choosing which file-system
 * events get logged, and the list of watched paths. Load reads the flags from SystemConfiguration
 * rows and the paths from the MonitorFolder table. Save writes the flags back as fresh rows and
 * adds new paths to MonitorFolder. The service calls Load before it builds its watchers. The
 * settings dialog calls Load to fill its controls, then Save after copying the controls back.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DMCommon4SqlLite;

namespace BackendMonitor
{
	public class MonitorConfig
	{
		/// <summary>
		/// Created once when the type is first used; the constructor is private, so Instance is the
		/// only way to reach the settings.
		/// </summary>
		static MonitorConfig myInstance = new MonitorConfig();
		public static MonitorConfig Instance
		{
			get
			{
				return myInstance;
			}
		}

		private MonitorConfig() { }

		#region 监视文件系统属性
		/// <summary>
		/// Each flag stays true until Load finds a matching key with another value.
		/// </summary>
		private Boolean bolLogRenamed = true;
		public Boolean LogRenamed
		{
			get
			{
				return bolLogRenamed;
			}
			set
			{
				bolLogRenamed = value;
			}
		}

		private Boolean bolLogChanged = true;
		public Boolean LogChanged
		{
			get
			{
				return bolLogChanged;
			}
			set
			{
				bolLogChanged = value;
			}
		}

		private Boolean bolLogCreated = true;
		public Boolean LogCreated
		{
			get
			{
				return bolLogCreated;
			}
			set
			{
				bolLogCreated = value;
			}
		}

		private Boolean bolLogDeleted = true;
		public Boolean LogDeleted
		{
			get
			{
				return bolLogDeleted;
			}
			set
			{
				bolLogDeleted = value;
			}
		}

		/// <summary>
		/// Null until Load has run. Entries are either directory paths or a directory plus a
		/// file-name pattern; the service splits them apart.
		/// </summary>
		private String[] myWatchedPaths = null;
		/// <summary>
		/// 要监视的路径集合
		/// </summary>
		public String[] WatchedPaths
		{
			get
			{
				return myWatchedPaths;
			}
			set
			{
				myWatchedPaths = value;
			}
		}
		#endregion

		#region 从配置数据库加载、保存配制
		/// <summary>
		/// 加载配置项
		/// </summary>
		public void Load()
		{
			// Cleared first, so if the database read throws, no stale list remains.
			myWatchedPaths = null;
            ArrayList list = new ArrayList();
			using (DMCommon4SqlLite.DMBaseEntities4SqlLite db = new DMCommon4SqlLite.DMBaseEntities4SqlLite())
			{
				foreach (SystemConfiguration info in db.SystemConfiguration.Where(c => c.ConfigurationKey.StartsWith("log") || c.ConfigurationKey.StartsWith("path")))
				{
					//设置log记录类型
					String strKey = Convert.ToString(info.ConfigurationKey);
					if (strKey != null)
					{
						// Keys are trimmed and lower-cased, so the 'LogRenamed' written by Save
						// matches 'logrenamed' here. Values must parse as 'True' or 'False', which
						// is what bool.ToString produces in Save; otherwise Convert.ToBoolean
						// throws.
						strKey = strKey.Trim().ToLower();
						String strValue = Convert.ToString(info.ConfigurationValue);

						if (strKey == "logrenamed")
						{
							this.bolLogRenamed = Convert.ToBoolean(strValue);
						}
						else if (strKey == "logchanged")
						{
							this.bolLogChanged = Convert.ToBoolean(strValue);
						}
						else if (strKey == "logdeleted")
						{
							this.bolLogDeleted = Convert.ToBoolean(strValue);
						}
						else if (strKey == "logcreated")
						{
							this.bolLogCreated = Convert.ToBoolean(strValue);
						}
					}
				}

				foreach (DMCommon4SqlLite.MonitorFolder info in db.MonitorFolder)
				{
					list.Add(info.FolderPath.Trim());
				}

				// Paths are trimmed but not deduplicated or checked for existence; the service
				// filters them when it builds its watchers.
				myWatchedPaths = (string[])list.ToArray(typeof(String));
			}
		}

		/// <summary>
		/// 保存配制项
		/// </summary>
		public void Save()
		{
			using (DMBaseEntities4SqlLite db = new DMBaseEntities4SqlLite())
			{
				//保存log类型标志
                string strSQL = "delete from SystemConfiguration where ConfigurationKey like 'log%' or ConfigurationKey like 'path%'";
                    // Old flag rows are removed before the four inserts, so each key ends up with
                    // one row.
                    db.ExecuteStoreCommand(strSQL);
                        string strInsertSql = "Insert Into SystemConfiguration ( ConfigurationKey , ConfigurationValue ) Values( '#key#' , '#value#' )";
                string strInsert1 = strInsertSql.Replace("#key#", "LogRenamed");
                        strInsert1 = strInsert1.Replace("#value#", bolLogRenamed.ToString());
                        db.ExecuteStoreCommand(strInsert1);

                 string strInsert2 = strInsertSql.Replace("#key#", "LogChanged");
                        strInsert2 = strInsert2.Replace("#value#", bolLogChanged.ToString());
                        db.ExecuteStoreCommand(strInsert2);

                 string strInsert3 = strInsertSql.Replace("#key#", "LogDeleted");
                        strInsert3 = strInsert3.Replace("#value#", bolLogDeleted.ToString());
                        db.ExecuteStoreCommand(strInsert3);

                string strInsert4 = strInsertSql.Replace("#key#", "LogCreated");
                        strInsert4 = strInsert4.Replace("#value#", bolLogCreated.ToString());
                        db.ExecuteStoreCommand(strInsert4);
                    
				//保存监视目录
				List<MonitorFolder> folders = db.MonitorFolder.ToList();
				// A path is inserted only if it is non-blank and no existing MonitorFolder row has
				// the same FolderPath, compared as exact strings. New rows get IsChildFolderScan
				// 1, and all are written by the single SaveChanges below.
				for (int i = 0; i < myWatchedPaths.Length; i++)
				{
					String path = myWatchedPaths[i];
					if (path != null && path.Trim().Length != 0)
					{
						//判断是否已经存在
						if (folders.Exists(c => c.FolderPath == path) == false)
						{
							MonitorFolder folder = new MonitorFolder();
							folder.FolderPath = path;
							folder.IsChildFolderScan = 1;
							db.AddToMonitorFolder(folder);
						}
					}
				}
				db.SaveChanges();
			}
		} 
		#endregion
	}
}
