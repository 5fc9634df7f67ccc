using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using BackendMonitor;
using DocumentManagerCommon;
using Xunit;

namespace EnterpriseApplications.Tests
{
    public class MonitorTests
    {
        [SkippableFact]
        public void BackupTaskCopiesPendingFilesOnce()
        {
            using (var db = new TestDatabase())
            {
                var file = db.File4("watched/a.txt", "v1");
                db.Execute("insert into FileSystemLog(RecordID,ObjectName,WatchTime,EventStyle,IsProcessed) values (randomblob(16),@p0,'2026-12-01 10:00:00','Changed',0)", file);
                var backup = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Backup");
                var current = Environment.CurrentDirectory;
                Environment.CurrentDirectory = db.Folder;
                try
                {
                    new BackupFileTimerTask().Run();
                    new BackupFileTimerTask().Run();
                }
                finally
                {
                    Environment.CurrentDirectory = current;
                }
                Assert.Single(Directory.GetFiles(backup, "a.txt", SearchOption.AllDirectories));
                Directory.Delete(backup, true);
                Assert.Equal(0, db.Count("select count(*) from FileSystemLog where IsProcessed=0"));
            }
        }

        private static void Flags(TestDatabase db, string value)
        {
            db.Execute("delete from SystemConfiguration where ConfigurationKey like 'log%'");
            foreach (var key in new[] { "LogCreated", "LogChanged", "LogRenamed", "LogDeleted" })
                db.Execute("insert into SystemConfiguration values (@p0,@p1)", key, value);
        }

        private static void Touch(string folder)
        {
            var file = Path.Combine(folder, "a.txt");
            File.WriteAllText(file, "1");
            Thread.Sleep(300);
            File.AppendAllText(file, "2");
            Thread.Sleep(300);
            File.Move(file, Path.Combine(folder, "b.txt"));
            Thread.Sleep(300);
            File.Delete(Path.Combine(folder, "b.txt"));
        }

        [SkippableFact]
        public void WatcherLogsEachEventKindThatItsFlagAllows()
        {
            using (var db = new TestDatabase())
            {
                var folder = Path.Combine(db.Folder, "watched");
                Directory.CreateDirectory(folder);
                db.Execute("insert into MonitorFolder(FolderPath,IsChildFolderScan) values (@p0,1)", folder);
                Flags(db, "True");
                using (var service = new MonitorService())
                {
                    Ui.Call(service, "StartFileSystemWatching");
                    Touch(folder);
                    for (var i = 0; i < 50 && db.Count("select count(*) from FileSystemLog where ObjectName like '%b.txt' and EventStyle='Deleted'") == 0; i++) Thread.Sleep(100);
                    Ui.Call(service, "OnStop");
                }
                // A rename comes as one Renamed row, or on some watchers as a delete and a create.
                Assert.Equal("Changed,Created,Deleted", db.Scalar("select group_concat(EventStyle) from (select distinct EventStyle from FileSystemLog where EventStyle<>'Renamed' order by 1)"));
                Assert.Equal(1, db.Count("select count(*) from FileSystemLog where ObjectName like '%b.txt' and EventStyle in ('Renamed','Created')"));
                Assert.Equal(0, db.Count("select count(*) from FileSystemLog where IsProcessed or ObjectName not like @p0", folder + "/_.txt"));
                db.Execute("delete from FileSystemLog");
                Flags(db, "False");
                using (var service = new MonitorService())
                {
                    Ui.Call(service, "StartFileSystemWatching");
                    Touch(folder);
                    Thread.Sleep(1000);
                    Ui.Call(service, "OnStop");
                }
                Assert.Equal(0, db.Count("select count(*) from FileSystemLog"));
            }
        }

        [SkippableFact]
        public void ConfigDialogSavesPathsAndFlagsOnOkOnly()
        {
            using (var db = new TestDatabase())
            {
                Flags(db, "True");
                using (var dialog = new dlgConfig())
                {
                    dialog.Show();
                    Ui.Find<TextBox>(dialog, "txtPath").Text = "/srv/cancelled";
                    Ui.Find<Button>(dialog, "cmdAddPath").PerformClick();
                    Ui.Find<Button>(dialog, "cmdCancel").PerformClick();
                }
                Assert.Equal(0, db.Count("select count(*) from MonitorFolder"));
                using (var dialog = new dlgConfig())
                {
                    dialog.Show();
                    Ui.Find<TextBox>(dialog, "txtPath").Text = "/srv/docs";
                    Ui.Find<Button>(dialog, "cmdAddPath").PerformClick();
                    Ui.Find<CheckBox>(dialog, "chkLogCreated").Checked = false;
                    Ui.Find<Button>(dialog, "cmdOk").PerformClick();
                }
                MonitorConfig.Instance.LogCreated = true;
                using (var dialog = new dlgConfig())
                {
                    dialog.Show();
                    Assert.Equal(new[] { "/srv/docs" }, Ui.Find<ListBox>(dialog, "lstPaths").Items.Cast<string>());
                    Assert.False(Ui.Find<CheckBox>(dialog, "chkLogCreated").Checked);
                    Assert.True(Ui.Find<CheckBox>(dialog, "chkLogChanged").Checked);
                }
            }
        }
    }
}
