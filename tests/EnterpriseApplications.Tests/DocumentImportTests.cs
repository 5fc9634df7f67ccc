/*
 * UI tests for the document scan and import forms and for the test tool's FolderExplorer.
 * DocumentScan walks a folder, shows a count per document type in a grid and writes the file list
 * to ScanFileInfo.xml, which ScannedFiles reads back; every test that creates that file deletes it
 * in finally. Import tests hand UserDocument lists to DocumentImport, press its button through
 * Import and check the message boxes, the grid and the UserDocuments and OSFolder rows.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Packaging;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using DocumentImport;
using DocumentImportTestTool;
using Xunit;

namespace EnterpriseApplications.Tests
{
    public class DocumentImportTests
    {
        /// <summary>
        /// The scan result lives in the base directory and is shared by all tests. Its presence
        /// makes a parameterless DocumentScan ask whether to import the last result, so it is
        /// always deleted.
        /// </summary>
        internal static readonly string ScanXml = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ScanFileInfo.xml");

        private static Dictionary<string, string> Counts(Form scan)
        {
            // Keyed by the type's extension list in 类型; 数量 holds the count as text, or null when
            // that type has no count shown.
            return Ui.Find<DataGridView>(scan, "dataGridScanInfo").Rows.Cast<DataGridViewRow>()
                .ToDictionary(r => (string)r.Cells["类型"].Value, r => r.Cells["数量"].Value as string);
        }

        [SkippableFact]
        public void ScanCountsEachTypeSkipsUnscannedFoldersAndAppliesThePictureLimit()
        {
            using (var db = new TestDatabase())
            {
                // Seven files: the two .txt files outside "skipped" are counted, c.txt is excluded
                // by the UnscanFolder row, and the pictures depend on the picture limit.
                db.File4("docs/a.txt");
                db.File4("docs/sub/b.txt");
                db.File4("docs/skipped/c.txt");
                db.File4("docs/small.jpg");
                db.File4("docs/big.png", new string('x', 30000));
                db.File4("docs/x.md");
                db.File4("docs/sub/y.markdown");
                // Type 20 lists two extensions separated by "|", so its grid key is
                // ".md|.markdown" and x.md plus sub/y.markdown give it a count of 2.
                db.Execute("insert into SystemDocumentType values (20,'Markdown','.md|.markdown',2,NULL)");
                db.Execute("insert into UnscanFolder(FolderPath,IsChildUnscan) values ('skipped',1)");
                var root = Path.Combine(db.Folder, "docs") + Path.DirectorySeparatorChar;
                try
                {
                    using (var scan = new DocumentScan(root))
                    {
                        scan.Show();
                        var counts = Counts(scan);
                        Assert.Equal("2", counts[".txt"]);
                        Assert.Null(counts[".png"]);
                        Assert.Null(counts[".jpg"]);
                        Assert.Null(counts[".pdf"]);
                        Assert.Equal("2", counts[".md|.markdown"]);
                        var row = Ui.Find<DataGridView>(scan, "dataGridScanInfo").Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["类型"].Value == ".md|.markdown");
                        // Only the Markdown row is ticked, so the import form opened by button1
                        // receives just x.md and y.markdown, each with TypeID 20.
                        row.Cells[0].Value = true;
                        Ui.Dialog<DocumentImport.DocumentImport>(() => Ui.Find<Button>(scan, "button1").PerformClick(), import =>
                        {
                            Assert.Equal(new[] { "20:x.md", "20:y.markdown" }, import.listUserDocument.Select(d => d.TypeID + ":" + d.FileName).OrderBy(n => n));
                            import.Close();
                        });
                    }
                    // 7 files minus c.txt and the two uncounted pictures leave 4 in the saved
                    // list: a.txt, b.txt, x.md and y.markdown.
                    Assert.Equal(4, ScannedFiles().Count);
                    // With the seeded SystemDiskPictureLimit neither picture was counted; with the
                    // value "0" each picture type counts one.
                    db.Execute("update SystemConfiguration set ConfigurationValue='0' where ConfigurationKey='SystemDiskPictureLimit'");
                    using (var scan = new DocumentScan(root))
                    {
                        scan.Show();
                        Assert.Equal("1", Counts(scan)[".jpg"]);
                        Assert.Equal("1", Counts(scan)[".png"]);
                    }
                }
                finally
                {
                    File.Delete(ScanXml);
                }
            }
        }

        private static List<UserDocument> ScannedFiles()
        {
            return (List<UserDocument>)new XmlSerializer(typeof(List<UserDocument>)).Deserialize(new StringReader(File.ReadAllText(ScanXml)));
        }

        private static void Run(string program, string arguments)
        {
            System.Diagnostics.Process.Start(program, arguments).WaitForExit();
        }

        [SkippableFact]
        public void ScanAndTestToolSkipLinksToFoldersAndUnreadableFolders()
        {
            using (var db = new TestDatabase())
            {
                var docs = Path.Combine(db.Folder, "docs");
                db.File4("docs/a.txt");
                var locked = Path.GetDirectoryName(db.File4("docs/locked/b.txt"));
                // docs/loop links back to docs and locked is made unreadable. The scan must still
                // finish, list a.txt and record nothing under loop.
                Run("ln", "-s \"" + docs + "\" \"" + docs + "/loop\"");
                Run("chmod", "000 \"" + locked + "\"");
                try
                {
                    using (var scan = new DocumentScan(docs + "/"))
                        scan.Show();
                    // An exclusive open succeeds only if the scan has closed ScanFileInfo.xml.
                    using (new FileStream(ScanXml, FileMode.Open, FileAccess.ReadWrite, FileShare.None)) { }
                    Assert.Contains("a.txt", ScannedFiles().Select(f => f.FileName));
                    Assert.DoesNotContain(ScannedFiles(), f => f.FilePath.Contains("loop"));
                    var listed = new FolderExplorer().ListFiles(docs, "*.txt").ToList();
                    Assert.Contains(Path.Combine(docs, "a.txt"), listed);
                    Assert.DoesNotContain(listed, f => f.Contains("loop"));
                }
                finally
                {
                    File.Delete(ScanXml);
                    File.Delete(docs + "/loop");
                    // Permissions are restored so that the folder and its file can be removed
                    // again.
                    Run("chmod", "755 \"" + locked + "\"");
                }
            }
        }

        [SkippableFact]
        public void ScanOffersTheLastResultAndShowsItWithoutScanning()
        {
            using (new TestDatabase())
            {
                // The stored result names a .pdf in a folder that does not exist. After the prompt
                // is answered Yes, it is still counted, which shows the result is displayed
                // without scanning the disk.
                using (var stream = File.Create(ScanXml))
                    new XmlSerializer(typeof(List<UserDocument>)).Serialize(stream, new List<UserDocument> { new UserDocument { FileName = "a.pdf", FileType = ".pdf", FilePath = "/nowhere/" } });
                try
                {
                    using (var scan = new DocumentScan())
                    {
                        Assert.Equal(new[] { "是否导入上次的扫描结果？" }, Ui.MessageBoxes(scan.Show, DialogResult.Yes));
                        Assert.Equal("1", Counts(scan)[".pdf"]);
                    }
                }
                finally
                {
                    File.Delete(ScanXml);
                }
            }
        }

        /// <summary>
        /// Clicks the import button, then pumps events until the button is enabled again or the
        /// form is disposed, and returns the message texts shown meanwhile.
        /// </summary>
        private static List<string> Import(DocumentImport.DocumentImport form)
        {
            var button = Ui.Find<Button>(form, "button1");
            return Ui.MessageBoxes(() =>
            {
                button.PerformClick();
                while (!form.IsDisposed && !button.Enabled) Application.DoEvents();
            });
        }

        [SkippableFact]
        public void ImportWritesRowsPropertiesAndTheFolderTreeOnce()
        {
            using (var db = new TestDatabase())
            {
                var docx = db.File4("docs/报告/年度报告.docx");
                using (var package = Package.Open(docx, FileMode.Create))
                {
                    package.PackageProperties.Creator = "张三";
                    package.PackageProperties.Subject = "年度总结";
                    package.PackageProperties.Keywords = "报告";
                    package.PackageProperties.Category = "工作";
                    package.PackageProperties.Description = "第一版";
                }
                var txt = db.File4("docs/a.txt");
                var modified = new DateTime(2025, 3, 4, 5, 6, 7);
                File.SetLastWriteTime(docx, modified);
                var files = new[] { docx, txt }.Select(f => new FileInfo(f)).Select(f => new UserDocument
                {
                    FileName = f.Name, FileSize = f.Length, FileType = f.Extension, ModifyDate = f.LastWriteTime, CreateDate = f.CreationTime,
                    FilePath = f.DirectoryName + Path.DirectorySeparatorChar
                }).ToList();
                using (var form = new DocumentImport.DocumentImport { listUserDocument = files })
                {
                    form.Show();
                    // a.txt is stored after the form is shown but before the import. Afterwards it
                    // is still the only a.txt row with DocSize 1, and there are two rows in all,
                    // so it is not added again.
                    db.Execute("insert into UserDocuments(DocName,DocPath,DocSize,ModifyDate,CreateDate,Flag,TypeID,MachineCode,IsUpload) values ('a.txt',@p0,1,'2026-01-01','2026-01-01',0,6,'m',0)", files[1].FilePath);
                    Assert.Equal(new[] { "选择的文件已全部导入完毕！" }, Import(form));
                }
                Assert.Equal("张三|年度总结|报告|工作|第一版|4|2025-03-04 05:06:07", db.Scalar("select Author||'|'||Subject||'|'||Keyword||'|'||Category||'|'||Outline||'|'||TypeID||'|'||substr(ModifyDate,1,19) from UserDocuments where DocName='年度报告.docx'"));
                Assert.Equal(1, db.Count("select count(*) from UserDocuments where DocName='a.txt' and DocSize=1"));
                Assert.Equal(2, db.Count("select count(*) from UserDocuments"));
                // The folder tree is stored with 报告's ParentID pointing at docs, and the .docx is
                // linked to 报告.
                Assert.Equal(db.Scalar("select FolderID from OSFolder where FolderName='docs'"), db.Scalar("select ParentID from OSFolder where FolderName='报告'"));
                Assert.Equal("报告", db.Scalar("select FolderName from OSFolder join DocumentOSFolderMapping1 m using(FolderID) join UserDocuments using(DocumentID) where DocName='年度报告.docx'"));
            }
        }

        private static List<UserDocument> Listed(TestDatabase db, params string[] names)
        {
            return names.Select(n => new FileInfo(db.File4(n))).Select(f => new UserDocument
            {
                FileName = f.Name, FileType = f.Extension, ModifyDate = f.LastWriteTime, CreateDate = f.CreationTime, FilePath = f.DirectoryName + Path.DirectorySeparatorChar
            }).ToList();
        }

        [SkippableFact]
        public void ImportLeavesUntickedRowsTickableAndImportedOnesLocked()
        {
            using (var db = new TestDatabase())
            {
                var files = Listed(db, "a.txt", "b.txt", "c.txt");
                db.Execute("insert into UserDocuments(DocName,DocPath,DocSize,ModifyDate,CreateDate,Flag,TypeID,MachineCode,IsUpload) values ('a.txt',@p0,1,'2026-01-01','2026-01-01',0,6,'m',0)", files[0].FilePath);
                using (var form = new DocumentImport.DocumentImport { listUserDocument = files })
                {
                    form.Show();
                    var grid = Ui.Find<DataGridView>(form, "dataGridFileInfo");
                    // c.txt is unticked. a.txt is already stored, and b.txt is the only new ticked
                    // file.
                    grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[1].Value == "c.txt").Cells[0].Value = false;
                    Assert.Empty(Import(form));
                    // Only b.txt is added; c.txt stays out and a.txt keeps its single earlier row.
                    Assert.Equal("a.txt,b.txt", db.Scalar("select group_concat(DocName) from (select DocName from UserDocuments order by 1)"));
                    Ui.Call(form, "llbConverse_LinkClicked", null, null);
                    // b.txt's row is gone. a.txt's row stays read-only, c.txt's stays editable,
                    // and both read unticked after the llbConverse handler runs.
                    Assert.Equal(new[] { "a.txt:True:False", "c.txt:False:False" }, grid.Rows.Cast<DataGridViewRow>()
                        .Select(r => r.Cells[1].Value + ":" + r.ReadOnly + ":" + Convert.ToBoolean(r.Cells[0].Value)));
                }
            }
        }

        [SkippableFact]
        public void ATickChangedWhileImportingDoesNotChangeTheImport()
        {
            using (var db = new TestDatabase())
            using (var form = new DocumentImport.DocumentImport { listUserDocument = Listed(db, "a.txt", "b.txt") })
            {
                form.Show();
                var button = Ui.Find<Button>(form, "button1");
                Assert.Equal(new[] { "选择的文件已全部导入完毕！" }, Ui.MessageBoxes(() =>
                {
                    button.PerformClick();
                    // Unticking a row right after the click still imports both files, so the
                    // selection is fixed when the import starts.
                    Ui.Find<DataGridView>(form, "dataGridFileInfo").Rows[1].Cells[0].Value = false;
                    while (!form.IsDisposed && !button.Enabled) Application.DoEvents();
                }));
                Assert.Equal(2, db.Count("select count(*) from UserDocuments"));
            }
        }

        [SkippableFact]
        public void FailedImportKeepsItsRowsAndSaysWhy()
        {
            using (var db = new TestDatabase())
            {
                // The trigger aborts every insert with "refused". The one message must carry that
                // text, the row and an enabled button remain, and nothing is stored.
                db.Execute("create trigger refuse before insert on UserDocuments begin select raise(abort, 'refused'); end");
                using (var form = new DocumentImport.DocumentImport { listUserDocument = Listed(db, "a.txt") })
                {
                    form.Show();
                    Assert.Contains("refused", Import(form).Single());
                    Assert.Equal(1, Ui.Find<DataGridView>(form, "dataGridFileInfo").Rows.Count);
                    Assert.True(Ui.Find<Button>(form, "button1").Enabled);
                    Assert.Equal(0, db.Count("select count(*) from UserDocuments"));
                    // A store command's own error (no inner exception) reaches the message too.
                    db.Execute("drop trigger refuse");
                    // The trigger aborts deletes from OSFolder. The folder row inserted next gives
                    // the import something to delete, and the test expects "kept" to reach the
                    // message.
                    db.Execute("create trigger refuse before delete on OSFolder begin select raise(abort, 'kept'); end");
                    db.Execute("insert into OSFolder(FolderName,ParentID,FolderPath,MachineCode) values ('x',0,'/x/','m')");
                    Assert.Contains("kept", Import(form).Single());
                }
            }
        }

        [SkippableFact]
        public void ImportWithNothingTickedImportsNothing()
        {
            using (var db = new TestDatabase())
            {
                var files = new List<UserDocument> { new UserDocument { FileName = "a.txt", FileType = ".txt", FilePath = db.Folder + "/" } };
                using (var form = new DocumentImport.DocumentImport { listUserDocument = files })
                {
                    form.Show();
                    // After the llbCancelAll handler runs, the import is expected to report that
                    // nothing is selected and to store no row.
                    Ui.Call(form, "llbCancelAll_LinkClicked", null, null);
                    Assert.Equal(new[] { "没有选择任何要导入的数据！" }, Import(form));
                }
                Assert.Equal(0, db.Count("select count(*) from UserDocuments"));
            }
        }

        [Fact]
        public void TestToolListsTheFilesOfAFolderTree()
        {
            var folder = Path.Combine(Path.GetTempPath(), "ea-tests-tool");
            Directory.CreateDirectory(Path.Combine(folder, "sub"));
            File.WriteAllText(Path.Combine(folder, "a.txt"), "");
            File.WriteAllText(Path.Combine(folder, "sub", "b.txt"), "");
            File.WriteAllText(Path.Combine(folder, "c.pdf"), "");
            // b.txt in sub shows that subfolders are searched, and c.pdf is left out by the
            // pattern.
            Assert.Equal(new[] { "a.txt", "b.txt" }, new FolderExplorer().ListFiles(folder, "*.txt").Select(Path.GetFileName).OrderBy(n => n));
            Directory.Delete(folder, true);
        }
    }
}
