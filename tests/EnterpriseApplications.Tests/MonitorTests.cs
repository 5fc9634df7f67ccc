using System;
using System.IO;
using BackendMonitor;
using DocumentManagerCommon;
using Xunit;

namespace EnterpriseApplications.Tests
{
    public class MonitorTests
    {
        [Fact]
        public void EveryDayTimerIsDueAtTheNextOccurrenceOfItsTime()
        {
            var noon = new TimerInfo { TimerType = "EveryDay", Hour = 12 };
            Assert.Equal(new DateTime(2026, 12, 13, 12, 0, 0), TimerTaskService.GetNextRunTime(noon, new DateTime(2026, 12, 13, 9, 0, 0)));
            Assert.Equal(new DateTime(2026, 12, 14, 12, 0, 0), TimerTaskService.GetNextRunTime(noon, new DateTime(2026, 12, 13, 12, 0, 0)));
        }

        [SkippableFact]
        public void BackupTaskCopiesPendingFilesOnce()
        {
            using (var db = new TestDatabase())
            {
                var file = db.File4("watched/a.txt", "v1");
                db.Execute("insert into FileSystemLog(RecordID,ObjectName,WatchTime,EventStyle,IsProcessed) values (randomblob(16),'" + file + "','2026-12-01 10:00:00','Changed',0)");
                var backup = Path.GetFullPath("ea-tests-backup");
                new BackupFileTimerTask().Run();
                new BackupFileTimerTask().Run();
                Assert.Single(Directory.GetFiles(backup, "a.txt", SearchOption.AllDirectories));
                Directory.Delete(backup, true);
                Assert.Equal(0, db.Count("select count(*) from FileSystemLog where IsProcessed=0"));
            }
        }
    }
}
