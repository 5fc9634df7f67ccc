/*
 * Drives the document search form through its WinForms controls and private handlers against a
 * seeded test database, then checks both the rows the grid shows and what the database holds
 * afterwards. Each test opens a TestDatabase, seeds it, and disposes both the database and the
 * form through using blocks. Tests that work controls or handlers call Show first. Private
 * handlers are raised by name through Ui.Call, and modal dialogs, file dialogs and message boxes
 * are answered through Ui helpers whose returned message texts the assertions compare.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DocumentSearch;
using Xunit;

namespace EnterpriseApplications.Tests
{
    public class DocumentSearchTests
    {
        /// <summary>
        /// Three documents share one path under the database folder: report.txt (type 6, modified
        /// earliest), plan.doc (type 3, with "report" only in its author) and gone report.doc (same
        /// day as plan.doc but with Flag 99, the value the delete menu item writes).
        /// </summary>
        private static void Seed(TestDatabase db)
        {
            db.Execute("insert into UserDocuments(DocName,DocPath,DocSize,ModifyDate,CreateDate,Flag,Author,TypeID,MachineCode,IsUpload) values " +
                "('report.txt',@p0,1,'2026-12-01 10:00:00','2026-11-01 10:00:00',0,'张三',6,'m',0)," +
                "('plan.doc',@p0,1,'2026-12-05 23:30:00','2026-11-05 10:00:00',0,'report author',3,'m',0)," +
                "('gone report.doc',@p0,1,'2026-12-05 10:00:00','2026-11-05 10:00:00',99,NULL,3,'m',0)", db.Folder + "/");
        }

        private static string[] Names(SearchForm form)
        {
            // Reads the grid's bound DataTable rather than its rows and sorts the names, so
            // assertions do not depend on the order the grid shows them in.
            return ((DataTable)Ui.Find<DataGridView>(form, "dgvList").DataSource).Rows.Cast<DataRow>().Select(r => (string)r["DocName"]).OrderBy(n => n).ToArray();
        }

        [SkippableFact]
        public void StartWithAWordSearchesNameAndPropertiesLeavingDeletedOut()
        {
            using (var db = new TestDatabase())
            {
                Seed(db);
                // Passing a word to the constructor runs the search at once, without Show or a
                // button click.
                using (var form = new SearchForm("report"))
                {
                    // report.txt matches by name and plan.doc only by its author; gone report.doc
                    // matches by name too, but its Flag of 99 keeps it out.
                    Assert.Equal(new[] { "plan.doc", "report.txt" }, Names(form));
                }
            }
        }

        [SkippableFact]
        public void FiltersByTypeAndModifiedDateRangeCoveringBothDaysWhole()
        {
            using (var db = new TestDatabase())
            {
                Seed(db);
                using (var form = new SearchForm())
                {
                    form.Show();
                    // With date filtering on and both pickers on plan.doc's day, plan.doc's 23:30
                    // time still matches, so the end bound takes in the whole day, while
                    // report.txt, modified earlier, drops out.
                    Ui.Find<ComboBox>(form, "cbDate").SelectedValue = 1;
                    Ui.Find<DateTimePicker>(form, "dtpStart").Value = new DateTime(2026, 12, 5);
                    Ui.Find<DateTimePicker>(form, "dtpEnd").Value = new DateTime(2026, 12, 5);
                    form.SearchDocument();
                    Assert.Equal(new[] { "plan.doc" }, Names(form));

                    // Selecting type 6 and setting the date choice back to 0 leaves only
                    // report.txt, so the date range no longer applies.
                    Ui.Find<ComboBox>(form, "cbScope").SelectedValue = 6L;
                    Ui.Find<ComboBox>(form, "cbDate").SelectedValue = 0;
                    form.SearchDocument();
                    Assert.Equal(new[] { "report.txt" }, Names(form));
                }
            }
        }

        [SkippableFact]
        public void ReadOnlyAndDeleteMenuItemsChangeTheFlag()
        {
            using (var db = new TestDatabase())
            {
                Seed(db);
                using (var form = new SearchForm("report"))
                {
                    form.Show();
                    // The handlers act on the DocumentID property, which has no public setter, so
                    // it is set by reflection; id 1 is report.txt, the first row seeded.
                    typeof(SearchForm).GetProperty("DocumentID", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(form, 1L);
                    Ui.Call(form, "tsmiReadOnly_Click", null, EventArgs.Empty);
                    Assert.Equal(1L, db.Scalar("select Flag from UserDocuments where DocumentID=1"));
                    // A read-only document is shown with a WhiteSmoke row background, and only
                    // report.txt gets it.
                    var shaded = Ui.Find<DataGridView>(form, "dgvList").Rows.Cast<DataGridViewRow>().Where(r => r.DefaultCellStyle.BackColor == System.Drawing.Color.WhiteSmoke);
                    Assert.Equal("report.txt", shaded.Single().Cells["colFileName"].Value);
                    // Delete asks for confirmation first; answering Yes sets Flag to 99 and the
                    // refreshed list drops the row, leaving plan.doc.
                    Ui.MessageBoxes(() => Ui.Call(form, "tsmiDelete_Click", null, EventArgs.Empty), DialogResult.Yes);
                    Assert.Equal(99L, db.Scalar("select Flag from UserDocuments where DocumentID=1"));
                    Assert.Equal(new[] { "plan.doc" }, Names(form));
                }
            }
        }

        [SkippableFact]
        public void PickGivesTheClickedPathToTheMailForm()
        {
            using (var db = new TestDatabase())
            {
                Seed(db);
                var mail = new EmailSystem.WriteMailForm("a@b.c");
                // Given a mail form, the search form works as a picker that hands the chosen file
                // back to that form.
                using (var form = new SearchForm(mail))
                {
                    form.Show();
                    Ui.Find<Button>(form, "btnSearch").PerformClick();
                    // A left button press on row 0 selects that row's document for the pick
                    // button.
                    Ui.Call(form, "dgvList_CellMouseDown", null, new DataGridViewCellMouseEventArgs(1, 0, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
                    Ui.Find<Button>(form, "btnPickupFile").PerformClick();
                    // The pick closes with OK and writes the chosen document's path to the mail
                    // form's AttachmentPath.
                    Assert.Equal(DialogResult.OK, form.DialogResult);
                    Assert.EndsWith("report.txt", mail.AttachmentPath);
                }
            }
        }

        /// <summary>
        /// Raises a right-button mouse-down on the row whose file name column holds the given name
        /// and returns that row's index, so menu handlers then act on that document.
        /// </summary>
        private static int RightClick(SearchForm form, string name)
        {
            var grid = Ui.Find<DataGridView>(form, "dgvList");
            var row = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["colFileName"].Value == name).Index;
            Ui.Call(form, "dgvList_CellMouseDown", null, new DataGridViewCellMouseEventArgs(1, row, 0, 0, new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0)));
            return row;
        }

        [SkippableFact]
        public void ContextMenuExportsMovesSharesAndAnnotatesTheClickedDocument()
        {
            using (var db = new TestDatabase())
            {
                Seed(db);
                // Only report.txt exists on disk; plan.doc has no file, which the double-click at
                // the end relies on.
                db.File4("report.txt", "内容");
                db.Execute("insert into UserFolder(FolderName,ParentID,CreateDate,MachineCode) values ('项目',0,'2026-12-01','m'),('归档',0,'2026-12-01','m')");
                db.Execute("insert into ContacterList values ('a@example.com','甲','1',''),('b@example.com','乙','2','')");
                // One pending change row for report.txt's full path, which the audit log view
                // below is expected to list.
                db.Execute("insert into FileSystemLog(RecordID,ObjectName,WatchTime,EventStyle,IsProcessed) values (randomblob(16),@p0,'2026-12-01 10:00:00','Changed',0)", db.Folder + "/report.txt");
                using (var form = new SearchForm("report"))
                {
                    form.Show();
                    var row = RightClick(form, "report.txt");

                    var copy = Path.Combine(db.Folder, "copy.txt");
                    // The save dialog is answered with the copy path, and the exported copy must
                    // hold the same text as the source file.
                    Ui.FileDialog(copy, () => Ui.Call(form, "tsmiExport_Click", null, EventArgs.Empty));
                    Assert.Equal("内容", File.ReadAllText(copy));

                    // Opens the folder picker, chooses the root's child at the given index,
                    // confirms, and returns the texts of the message boxes shown.
                    Func<int, List<string>> move = index => Ui.MessageBoxes(() =>
                    {
                        Ui.Call(form, "tsmiFolderMove_Click", null, EventArgs.Empty);
                        using (var select = Application.OpenForms.OfType<ucSelectNode>().Single())
                        {
                            var tree = Ui.Find<TreeView>(select, "tvwFolder");
                            tree.SelectedNode = tree.Nodes[0].Nodes[index];
                            Ui.Find<Button>(select, "btnOptain").PerformClick();
                        }
                    });
                    Assert.Equal(new[] { "文件已移至该目录！" }, move(0));
                    // Moving again to the same folder gives a different message saying the file is
                    // already there, not the success one.
                    Assert.Equal(new[] { "文件正在该目录中。" }, move(0));
                    Assert.Equal(new[] { "文件已移至该目录！" }, move(1));
                    // After moves to the first and then the second folder, the mapping table holds
                    // one row, document 1 to folder 2, so a move replaces the earlier mapping.
                    Assert.Equal("1:2", db.Scalar("select group_concat(DocumentID||':'||FolderID) from DocumentFolderMapping"));

                    Ui.Dialog<TemporaryShareSetting.SettingForm>(() => Ui.Call(form, "tsmiTemporaryShare_Click", null, EventArgs.Empty), share =>
                    {
                        // Checks the second contact only, so the share lists that one recipient
                        // for document 1.
                        Ui.Find<CheckedListBox>(share, "clbContacters").SetItemChecked(1, true);
                        Ui.Find<Button>(share, "btnOK").PerformClick();
                    });
                    Assert.Equal("1:b@example.com", db.Scalar("select group_concat(DocumentID||':'||ContacterID) from TemporaryShare join TemporaryShareUsers using(ShareID)"));

                    // Confirming the outline raises a message box, answered inside the dialog
                    // callback, before the text is saved to the Outline column.
                    Ui.Dialog<OutlineForm>(() => Ui.Call(form, "tsmiOutline_Click", null, EventArgs.Empty), outline => Ui.MessageBoxes(() =>
                    {
                        Ui.Find<TextBox>(outline, "tbOutline").Text = "新注释";
                        Ui.Find<Button>(outline, "btnConfirm").PerformClick();
                    }));
                    Assert.Equal("新注释", db.Scalar("select Outline from UserDocuments where DocumentID=1"));

                    var logRows = 0;
                    // Clicking the audit log cell of report.txt's row opens the log view, which
                    // lists the single FileSystemLog row seeded for its path.
                    Ui.Dialog<ViewLogForm>(() => Ui.Call(form, "dgvList_CellContentClick", null, new DataGridViewCellEventArgs(Ui.Find<DataGridView>(form, "dgvList").Columns["colAuditLog"].Index, row)), log =>
                    {
                        logRows = log.Controls.Find("dgvList", true).OfType<DataGridView>().Single().Rows.Count;
                        log.Close();
                    });
                    Assert.Equal(1, logRows);

                    // The column menu item is a private field; unchecking it and raising the
                    // menu's Closed handler hides the file size column.
                    var chooser = (ToolStripMenuItem)typeof(SearchForm).GetField("tsmiSize", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                    chooser.Checked = false;
                    Ui.Call(form, "contextMenuStripColumn_Closed", null, null);
                    Assert.False(Ui.Find<DataGridView>(form, "dgvList").Columns["colFileSize"].Visible);

                    row = RightClick(form, "plan.doc");
                    // Double-clicking plan.doc, whose file is absent, shows only the not-found
                    // message.
                    Assert.Equal(new[] { "指定文件不存在！" }, Ui.MessageBoxes(() => Ui.Call(form, "dgvList_CellDoubleClick", null, new DataGridViewCellEventArgs(1, row))));
                }
            }
        }
    }
}
