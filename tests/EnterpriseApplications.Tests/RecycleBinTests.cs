/*
 * Exercises the recycle bin Form1 against seeded documents, where Flag 99 marks a document in the
 * bin and 0 an active one. The tests cover the listing, restoring a ticked document, deleting
 * ticked documents, and emptying the whole bin, including rows whose file is already gone.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DocumentRecycleBin;
using Xunit;

namespace EnterpriseApplications.Tests
{
    public class RecycleBinTests
    {
        /// <summary>
        /// Seeding gives DocumentIDs 1 (a.txt) and 2 (b.txt) with Flag 99, and 3 (c.txt) with Flag
        /// 0. Each row has a real file in Folder.
        /// </summary>
        private static void Seed(TestDatabase db)
        {
            foreach (var name in new[] { "a.txt", "b.txt", "c.txt" })
            {
                db.File4(name);
                db.Execute("insert into UserDocuments(DocName,DocPath,DocSize,ModifyDate,CreateDate,Flag,TypeID,MachineCode,IsUpload) values (@p0,@p1,1,'2026-12-01','2026-12-01',@p2,6,'m',0)", name, db.Folder + "/", name == "c.txt" ? 0 : 99);
            }
        }

        private static ExpandCheckBox Box(Form form, long id)
        {
            // Each listed document has a check box named "chk" followed by its DocumentID.
            return Ui.Find<ExpandCheckBox>(form, "chk" + id);
        }

        [SkippableFact]
        public void ListsTheFlaggedDocumentsAndRestoresOnlyTheTickedOne()
        {
            using (var db = new TestDatabase())
            {
                Seed(db);
                using (var form = new Form1())
                {
                    form.Show();
                    // Only the two documents with Flag 99 are shown; c.txt is not.
                    Assert.Equal(new[] { "a.txt", "b.txt" }, form.Controls.Find("flpDocLabGroup", true).Single().Controls.Cast<Control>().Select(c => c.Text).ToArray());
                    Box(form, 1).Checked = true;
                    Ui.Find<Button>(form, "btnRevert").PerformClick();
                    // Only document 1 returns to Flag 0; b.txt stays at 99.
                    Assert.Equal("0,99,0", string.Join(",", Enumerable.Range(1, 3).Select(i => db.Scalar("select Flag from UserDocuments where DocumentID=@p0", i))));
                    // With nothing ticked, the restore button shows a prompt instead of acting.
                    Assert.Equal(new[] { "请选择还原项" }, Ui.MessageBoxes(() => Ui.Find<Button>(form, "btnRevert").PerformClick()));
                }
            }
        }

        [SkippableFact]
        public void DeleteAndEmptyingRemoveTheRowsAndFilesAlsoWhenAFileIsGone()
        {
            using (var db = new TestDatabase())
            {
                Seed(db);
                db.File4("d.txt");
                // Document 4 has a file; document 5 (gone.txt) never had one.
                db.Execute("insert into UserDocuments(DocName,DocPath,DocSize,ModifyDate,CreateDate,Flag,TypeID,MachineCode,IsUpload) values ('d.txt',@p0,1,'2026-12-01','2026-12-01',99,6,'m',0),('gone.txt',@p0,1,'2026-12-01','2026-12-01',99,6,'m',0)", db.Folder + "/");
                // Document 1 now lacks its file, which must not stop its row from being deleted.
                File.Delete(Path.Combine(db.Folder, "a.txt"));
                using (var form = new Form1())
                {
                    form.Show();
                    Box(form, 1).Checked = true;
                    Box(form, 2).Checked = true;
                    // An empty list means no message box appeared, even though one ticked file was
                    // missing.
                    Assert.Equal(new string[0], Ui.MessageBoxes(() => Ui.Find<Button>(form, "btnDelete").PerformClick(), DialogResult.Yes));
                    Assert.Equal("3,4,5", db.Scalar("select group_concat(DocumentID) from UserDocuments"));
                    Assert.False(File.Exists(Path.Combine(db.Folder, "b.txt")));

                    // The link handler is private, so it is invoked by reflection.
                    Assert.Equal(new string[0], Ui.MessageBoxes(() => Ui.Call(form, "lnklblAllRecy_LinkClicked", null, null), DialogResult.Yes));
                    // Emptying removes every row with Flag 99 (4 and 5), including the one without
                    // a file, and keeps the active document 3.
                    Assert.Equal("3", db.Scalar("select group_concat(DocumentID) from UserDocuments"));
                    Assert.False(File.Exists(Path.Combine(db.Folder, "d.txt")));
                    Assert.True(File.Exists(Path.Combine(db.Folder, "c.txt")));
                    // A second emptying finds nothing flagged and shows a single message.
                    Assert.Equal(new[] { "暂无文件清空" }, Ui.MessageBoxes(() => Ui.Call(form, "lnklblAllRecy_LinkClicked", null, null)));
                }
            }
        }
    }
}
