/*
 * Timer task that copies the files named in unprocessed file-system log rows into one backup
 * folder per watch time. It then marks every fetched row as processed and saves them all at once.
 */
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using DMCommon4SqlLite;
using DocumentManagerCommon;

namespace BackendMonitor
{
    /// <summary>
    /// 定时备份：把监视日志中尚未处理（IsProcessed 为 false）的文件复制到备份目录（appSettings BackupFolder，
    /// 相对路径以程序目录为准），再把这些日志标为已处理
    /// </summary>
    public class BackupFileTimerTask : ITimerTask
    {
        public void Run()
        {
            // Path.Combine returns the setting unchanged when it is an absolute path.
            string backupFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["BackupFolder"]);
            using (var db = new DMBaseEntities4SqlLite())
            {
                // A null IsProcessed counts as unprocessed.
                var logs = db.FileSystemLog.Where(c => c.IsProcessed == false || c.IsProcessed == null).ToList();
                foreach (var log in logs)
                {
                    if (File.Exists(log.ObjectName))
                    {
                        // Copies are grouped by watch time, e.g. a time of 14:05:09 gives a folder
                        // name ending in 140509. A missing time uses the current time.
                        string stamp = (log.WatchTime ?? DateTime.Now).ToString("yyyyMMddHHmmss");
                        // Removes the leading separator and the drive colon so the full path nests
                        // under the stamp, e.g. C:\a\b.txt becomes C\a\b.txt.
                        string relative = log.ObjectName.TrimStart(Path.DirectorySeparatorChar).Replace(":", string.Empty);
                        string target = Path.Combine(backupFolder, stamp, relative);
                        Directory.CreateDirectory(Path.GetDirectoryName(target));
                        File.Copy(log.ObjectName, target, true);
                    }
                    // Rows whose file no longer exists are marked too, so they are not picked up
                    // again.
                    log.IsProcessed = true;
                }
                // If a copy throws, this save is never reached and no row is saved.
                db.SaveChanges();
            }
        }
    }
}
