/*
 * Drives the StartMove form end to end against a fresh TestDatabase. Documents seeds three real
 * files with their rows. Move clicks the start button, fills the DriverSelector, and pumps events
 * until the button is enabled again, while Ui.MessageBoxes answers and records every message box.
 * The tests then check the copies under Target, the rebuilt topic and OS folder rows with their
 * mappings, and the configuration keys. Target is one fixed path, so every test that can create it
 * deletes it in a finally block.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DocumentManagerCommon;
using DocumentMoving;
using Xunit;

namespace EnterpriseApplications.Tests
{
    /// <summary>
    /// The move goes to the root drive ("/", the one fixed drive Mono reports here) into the
    /// MoveTargetFolder of the test configuration, which each test removes again.
    /// </summary>
    public class MovingTests
    {
        /// <summary>
        /// If this folder already exists when a move starts, the move is refused (see the fourth
        /// test), so nothing may leave it behind.
        /// </summary>
        private static readonly string Target = Path.Combine("/", "ea-tests-moving");

        /// <summary>
        /// Documents are added in array order into an empty table, so they get DocumentID 1, 2 and
        /// 3; the tests rely on 3 being other/a.txt.
        /// </summary>
        private static TestDatabase Documents()
        {
            var db = new TestDatabase();
            // Creating and removing Target probes whether the root is writable. The database is
            // disposed before skipping so its temporary folder is still removed.
            try { Directory.CreateDirectory(Target); Directory.Delete(Target); }
            catch (UnauthorizedAccessException) { db.Dispose(); throw new SkipException("the root drive is not writable"); }
            // Rows carry this machine's MAC as MachineCode, so they count as local documents; the
            // OSFolder row below uses 'm' instead.
            var mac = Utilities.GetMacAddress();
            foreach (var file in new[] { "topics/项目/a.txt", "topics/项目/子项/c.pdf", "other/a.txt" })
            {
                var path = db.File4(file, file);
                // A fixed write time lets the first test check that the copy keeps it.
                File.SetLastWriteTime(path, new DateTime(2024, 5, 6, 7, 8, 9));
                // TypeID 5 marks the PDF and 6 the text files; these choose the type folder of
                // each copy. DocPath is the directory plus "/", and both dates use the same year,
                // which names the year folder.
                db.Execute("insert into UserDocuments(DocName,DocPath,DocSize,ModifyDate,CreateDate,Flag,TypeID,MachineCode,IsUpload) values (@p0,@p1,9,'2025-01-02','2025-01-02',0,@p2,@p3,0)",
                    Path.GetFileName(path), Path.GetDirectoryName(path) + "/", path.EndsWith(".pdf") ? 5 : 6, mac);
            }
            // The first OSFolder row gets FolderID 1, and the mapping (3,1) puts document 3 in it;
            // the failed-move test expects this mapping to survive as "other:3".
            db.Execute("insert into OSFolder(FolderName,ParentID,FolderPath,MachineCode) values ('other',0,@p0,'m'); insert into DocumentOSFolderMapping1 values (3,1)", db.Folder + "/other/");
            return db;
        }

        /// <summary>Starts the move, fills in DriverSelector with the root drive, and waits for the end.</summary>
        private static List<string> Move(StartMove form, string topics, DialogResult answer = DialogResult.Yes, bool cancel = false)
        {
            // PerformClick returns with the selector still open, so it is looked up among the open
            // forms; Single fails unless exactly one is open.
            var button = Ui.Find<Button>(form, "btn_StartMove");
            // The answer goes to every message box, both the confirmation and the final report.
            // The returned list holds their texts in order.
            return Ui.MessageBoxes(() =>
            {
                button.PerformClick();
                var selector = Application.OpenForms.OfType<DriverSelector>().Single();
                Ui.Find<ComboBox>(selector, "cbDrivers").SelectedItem = "/";
                Ui.Find<TextBox>(selector, "txtFolder").Text = topics;
                // With cancel set, the selector is dismissed and no move runs.
                Ui.Find<Button>(selector, cancel ? "btnCancel" : "btnOK").PerformClick();
                while (!button.Enabled) Application.DoEvents();
            }, answer);
        }

        /// <summary>
        /// Documents under topics become topics that keep their nesting, while other/a.txt goes to
        /// a third folder. All copies are sorted into group, type and year folders under Target.
        /// </summary>
        [SkippableFact]
        public void MoveCopiesByGroupTypeAndYearAndRebuildsTheFolders()
        {
            using (var db = Documents())
            using (var form = new StartMove())
            {
                try
                {
                    form.Show();
                    var texts = Move(form, Path.Combine(db.Folder, "topics"));
                    // Answering Yes to the confirmation lets the move run. The report names Target
                    // followed by a backslash.
                    Assert.Equal(new[] { "文件将被移动到新的目录,确定要执行吗?", "整理完毕，文件被移动到目录 " + Target + "\\！" }, texts);
                    // The year folder follows the database dates, not the file time: the write
                    // time was set to 2024, yet the folder is 2025.
                    var folder = Path.Combine(Target, "文档", "文本文件", "2025");
                    var copies = Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(n => n).ToList();
                    // Both a.txt files land in one type folder, so one copy is renamed; ordinal
                    // order puts "a.txt" first.
                    Assert.Equal(2, copies.Count);
                    Assert.Equal("a.txt", copies[0]);
                    Assert.Equal(new DateTime(2024, 5, 6, 7, 8, 9), File.GetLastWriteTime(Path.Combine(folder, "a.txt")));
                    Assert.True(File.Exists(Path.Combine(Target, "文档", "PDF文档", "2025", "c.pdf")));
                    // 子项 gets ParentID 1 because it was a subfolder of the first topic 项目.
                    Assert.Equal("项目:0|子项:1|非基本目录:0", db.Scalar("select group_concat(FolderName||':'||ParentID,'|') from UserFolder"));
                    Assert.Equal(0, db.Count("select count(*) from UserFolder where MachineCode is not @p0", Utilities.GetMacAddress()));
                    Assert.Equal("1:项目|2:子项|3:非基本目录", db.Scalar("select group_concat(DocumentID||':'||FolderName,'|') from (select * from DocumentFolderMapping join UserFolder using(FolderID) order by DocumentID)"));
                    // All three documents get Flag 98, and their DocPath points under Target and
                    // ends with the platform separator.
                    Assert.Equal(3, db.Count("select count(*) from UserDocuments where Flag=98 and DocPath like @p0", Target + "/文档/%" + Path.DirectorySeparatorChar));
                    Assert.Equal(0, db.Count("select count(*) from OSFolder where FolderPath not like @p0", "%" + Path.DirectorySeparatorChar));
                    // Document 3 carries the renamed name, so the copy of document 1 kept "a.txt".
                    Assert.Equal(copies[1], db.Scalar("select DocName from UserDocuments where DocumentID=3"));
                    Assert.Equal("1:2025|2:2025|3:2025", db.Scalar("select group_concat(DocumentID||':'||FolderName,'|') from (select * from DocumentOSFolderMapping1 join OSFolder using(FolderID) order by DocumentID)"));
                    // The two max(case …) terms turn the ManageFolder and IsMoved rows into one
                    // string.
                    Assert.Equal(Target + "|1", db.Scalar("select max(case when ConfigurationKey='ManageFolder' then ConfigurationValue end)||'|'||max(case when ConfigurationKey='IsMoved' then ConfigurationValue end) from SystemConfiguration"));
                }
                finally
                {
                    if (Directory.Exists(Target)) Directory.Delete(Target, true);
                }
            }
        }

        [SkippableFact]
        public void AFailedMoveKeepsTheFoldersAndSaysSoAndTheNextMoveSucceeds()
        {
            using (var db = Documents())
            using (var form = new StartMove())
            {
                try
                {
                    form.Show();
                    // A topic that exists before the move must survive the failed move untouched.
                    db.Execute("insert into UserFolder(FolderName,ParentID,CreateDate,MachineCode) values ('旧主题',0,'2025-01-01','m')");
                    // The trigger aborts every insert into UserFolder, so rebuilding the topics
                    // fails partway.
                    db.Execute("create trigger refuse before insert on UserFolder begin select raise(abort, 'refused'); end");
                    Assert.Equal(new[] { "文件将被移动到新的目录,确定要执行吗?", "文件移动出错，请重新整理！" }, Move(form, Path.Combine(db.Folder, "topics")));
                    // The old topic remains, and the OS folder mapping of document 3 is unchanged.
                    Assert.Equal("旧主题|other:3", db.Scalar("select (select group_concat(FolderName) from UserFolder)||'|'||(select group_concat(FolderName||':'||DocumentID) from OSFolder join DocumentOSFolderMapping1 using(FolderID))"));
                    db.Execute("drop trigger refuse");
                    // other/a.txt is open elsewhere: its copy (renamed, as a.txt is taken) fails, and it keeps its name and place.
                    using (new FileStream(Path.Combine(db.Folder, "other", "a.txt"), FileMode.Open, FileAccess.ReadWrite, FileShare.None))
                        Assert.Equal(new[] { "文件将被移动到新的目录,确定要执行吗?", "整理完毕，文件被移动到目录 " + Target + "\\！" }, Move(form, Path.Combine(db.Folder, "topics")));
                    // After the locked file fails to copy, its row keeps Flag 0, its name and its
                    // old DocPath.
                    Assert.Equal("a.txt|0|" + db.Folder + "/other/", db.Scalar("select DocName||'|'||Flag||'|'||DocPath from UserDocuments where DocumentID=3"));
                }
                finally
                {
                    if (Directory.Exists(Target)) Directory.Delete(Target, true);
                }
            }
        }

        [SkippableFact]
        public void ImportOfTheMovedFolderOffersNoMovedFileAsNew()
        {
            using (var db = Documents())
            using (var form = new StartMove())
            {
                try
                {
                    form.Show();
                    Move(form, Path.Combine(db.Folder, "topics"));
                    var offered = new List<bool>();
                    // The scan runs over the moved folder. Every row is ticked so that the import
                    // lists every file it found.
                    using (var scan = new DocumentImport.DocumentScan(Target + Path.DirectorySeparatorChar))
                    {
                        scan.Show();
                        foreach (DataGridViewRow row in Ui.Find<DataGridView>(scan, "dataGridScanInfo").Rows) row.Cells[0].Value = true;
                        Ui.Dialog<DocumentImport.DocumentImport>(() => Ui.Find<Button>(scan, "button1").PerformClick(), import =>
                        {
                            // A row that is not read-only is one the import offers as new.
                            offered.AddRange(Ui.Find<DataGridView>(import, "dataGridFileInfo").Rows.Cast<DataGridViewRow>().Select(r => !r.ReadOnly));
                            import.Close();
                        });
                    }
                    // All three moved files are listed, and none of them is offered.
                    Assert.Equal(new[] { false, false, false }, offered);
                }
                finally
                {
                    // The scan leaves its XML file at DocumentImportTests.ScanXml, which must not
                    // leak into other tests.
                    File.Delete(DocumentImportTests.ScanXml);
                    if (Directory.Exists(Target)) Directory.Delete(Target, true);
                }
            }
        }

        [SkippableFact]
        public void MoveIsRefusedOnAnExistingTargetAndCancelledByNoOrCancel()
        {
            using (var db = Documents())
            using (var form = new StartMove())
            {
                form.Show();
                var list = Ui.Find<ListBox>(form, "lbx_Info");
                // Cancelling the selector ends before any message box appears; only the info list
                // records it.
                Assert.Empty(Move(form, "", cancel: true));
                Assert.Equal("取消整理", list.Items.Cast<string>().Last());
                // Answering No to the confirmation stops the move after that single box.
                Assert.Equal(new[] { "文件将被移动到新的目录,确定要执行吗?" }, Move(form, "", DialogResult.No));
                Assert.Equal("搬家操作被取消!", list.Items.Cast<string>().Last());
                Directory.CreateDirectory(Target);
                try
                {
                    // An existing Target folder is refused with one message, even with an empty
                    // topics path.
                    Assert.StartsWith("不能执行操作，该盘下已经存在", Assert.Single(Move(form, "")));
                }
                finally
                {
                    Directory.Delete(Target, true);
                }
                // The chosen drive is gone by the time the move starts.
                form.SelectedDriver = "/ea-tests-gone/";
                var button = Ui.Find<Button>(form, "btn_StartMove");
                Assert.Equal(new[] { "不能执行操作，所选驱动器不存在或空间不足" }, Ui.MessageBoxes(() =>
                {
                    form.RunWorkerAsync();
                    while (button.Text != "开始整理") Application.DoEvents();
                }));
                Assert.Equal("搬家操作被取消!", list.Items.Cast<string>().Last());
                // After all four refused or cancelled runs, every document still has Flag 0 and no
                // topic exists.
                Assert.Equal(3, db.Count("select count(*) from UserDocuments where Flag=0"));
                Assert.Equal(0, db.Count("select count(*) from UserFolder"));
            }
        }

        [SkippableFact]
        public void NothingToMoveSaysSoAndEnds()
        {
            // With no documents at all, clicking start only writes two lines to the info list and
            // opens no DriverSelector.
            using (new TestDatabase())
            using (var form = new StartMove())
            {
                form.Show();
                Ui.Find<Button>(form, "btn_StartMove").PerformClick();
                Assert.Equal(new[] { "没有可以移动的文件", "整理结束" }, Ui.Find<ListBox>(form, "lbx_Info").Items.Cast<string>());
                Assert.Empty(Application.OpenForms.OfType<DriverSelector>());
            }
        }
    }
}
