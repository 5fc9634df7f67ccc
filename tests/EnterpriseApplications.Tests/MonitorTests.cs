/*
 * Exercises the backend monitor: the backup task, the file system watcher under each logging flag,
 * a monitor process whose own folder lies inside a watched one, and the configuration dialog. Each
 * test uses a TestDatabase; the watcher tests add MonitorFolder rows and set the four Log flags
 * through Flags before starting. Results are read back from FileSystemLog, MonitorFolder and
 * SystemConfiguration, with polling loops bounding how long the test waits for events from the
 * watcher or the process.
 */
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
                // Backups go to a Backup folder under the test assembly's folder, which the test
                // deletes afterwards.
                var backup = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Backup");
                var current = Environment.CurrentDirectory;
                // The task runs with the database folder as working directory; the finally
                // restores it for later tests.
                Environment.CurrentDirectory = db.Folder;
                try
                {
                    new BackupFileTimerTask().Run();
                    // A second run finds the row already processed, so exactly one copy of a.txt
                    // exists and no pending rows remain.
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
            // SQLite's LIKE ignores ASCII case, so 'log%' removes the four Log keys before they
            // are written again with the new value.
            db.Execute("delete from SystemConfiguration where ConfigurationKey like 'log%'");
            foreach (var key in new[] { "LogCreated", "LogChanged", "LogRenamed", "LogDeleted" })
                db.Execute("insert into SystemConfiguration values (@p0,@p1)", key, value);
        }

        private static void Touch(string folder)
        {
            var file = Path.Combine(folder, "a.txt");
            // Creates, appends to, renames and deletes one file, with 300 ms between steps so each
            // action reaches the watcher separately.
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
                    // StartFileSystemWatching and OnStop are not public and are called by name.
                    Ui.Call(service, "StartFileSystemWatching");
                    Touch(folder);
                    // Waits up to five seconds for the delete of b.txt, the last action of Touch.
                    for (var i = 0; i < 50 && db.Count("select count(*) from FileSystemLog where ObjectName like '%b.txt' and EventStyle='Deleted'") == 0; i++) Thread.Sleep(100);
                    Ui.Call(service, "OnStop");
                }
                // A rename comes as one Renamed row, or on some watchers as a delete and a create.
                Assert.Equal("Changed,Created,Deleted", db.Scalar("select group_concat(EventStyle) from (select distinct EventStyle from FileSystemLog where EventStyle<>'Renamed' order by 1)"));
                Assert.Equal(1, db.Count("select count(*) from FileSystemLog where ObjectName like '%b.txt' and EventStyle in ('Renamed','Created')"));
                // The underscore is LIKE's single-character wildcard, so every row must be a.txt
                // or b.txt directly in the watched folder, and none may be marked processed yet.
                Assert.Equal(0, db.Count("select count(*) from FileSystemLog where IsProcessed or ObjectName not like @p0", folder + "/_.txt"));
                db.Execute("delete from FileSystemLog");
                Flags(db, "False");
                using (var service = new MonitorService())
                {
                    Ui.Call(service, "StartFileSystemWatching");
                    Touch(folder);
                    // With every flag False nothing is awaited; one second gives events time to
                    // arrive before checking that none were logged.
                    Thread.Sleep(1000);
                    Ui.Call(service, "OnStop");
                }
                Assert.Equal(0, db.Count("select count(*) from FileSystemLog"));
            }
        }

        [SkippableFact]
        public void AWatchedFolderAboveTheProgramLogsNoneOfItsOwnFiles()
        {
            using (var db = new TestDatabase())
            {
                db.Execute("insert into MonitorFolder(FolderPath,IsChildFolderScan) values (@p0,1)", db.Folder);
                Flags(db, "True");
                // The monitor runs from a copy of the program in a folder below the watched one.
                var app = Path.Combine(db.Folder, "app");
                Directory.CreateDirectory(app);
                var bin = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "bin");
                // Copies the libraries, BackendMonitor.exe with its config, and the database into
                // an app folder inside the watched folder, so the process writes its own database
                // there.
                foreach (var file in Directory.GetFiles(bin).Where(f => f.EndsWith(".dll") || Path.GetFileName(f).StartsWith("BackendMonitor.exe")).Append(Path.Combine(db.Folder, "DocumentmanagerBase.db")))
                    File.Copy(file, Path.Combine(app, Path.GetFileName(file)));
                Func<string, long> count = sql =>
                {
                    using (var connection = new System.Data.SQLite.SQLiteConnection("data source=" + Path.Combine(app, "DocumentmanagerBase.db")))
                    using (var command = new System.Data.SQLite.SQLiteCommand(sql, connection))
                    {
                        connection.Open();
                        // @app matches any path under the app folder, including the database the
                        // process writes to.
                        command.Parameters.AddWithValue("@app", app + "/%");
                        return Convert.ToInt64(command.ExecuteScalar());
                    }
                };
                var monitor = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("mono", "BackendMonitor.exe /debug") { WorkingDirectory = app, UseShellExecute = false });
                try
                {
                    // Keeps rewriting a.txt every 200 ms, up to 100 times, until the process has
                    // started and logged it; the two seconds after let any events from the app
                    // folder arrive too.
                    for (var i = 0; i < 100 && count("select count(*) from FileSystemLog where ObjectName like '%a.txt'") == 0; i++, Thread.Sleep(200)) db.File4("watched/a.txt", i.ToString());
                    Thread.Sleep(2000);
                }
                finally
                {
                    // Killed in finally so a failed wait does not leave the process running.
                    monitor.Kill();
                    monitor.WaitForExit();
                }
                Assert.NotEqual(0, count("select count(*) from FileSystemLog where ObjectName like '%a.txt'"));
                Assert.Equal(0, count("select count(*) from FileSystemLog where ObjectName like @app"));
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
                    // Cancel discards the path added before it, so MonitorFolder stays empty.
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
                // Setting the shared instance back to true checks that the reopened dialog does
                // not show that in-memory value but the unchecked one saved on OK.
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
