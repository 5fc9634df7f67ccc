using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DocumentSearch;
using Xunit;

namespace EnterpriseApplications.Tests
{
    public class DocumentSearchTests
    {
        private static void Seed(TestDatabase db)
        {
            db.Execute("insert into UserDocuments(DocName,DocPath,DocSize,ModifyDate,CreateDate,Flag,Author,TypeID,MachineCode,IsUpload) values " +
                "('report.txt','" + db.Folder + "/',1,'2026-12-01 10:00:00','2026-11-01 10:00:00',0,'张三',6,'m',0)," +
                "('plan.doc','" + db.Folder + "/',1,'2026-12-05 23:30:00','2026-11-05 10:00:00',0,'report author',3,'m',0)," +
                "('gone report.doc','" + db.Folder + "/',1,'2026-12-05 10:00:00','2026-11-05 10:00:00',99,NULL,3,'m',0)");
        }

        private static string[] Names(SearchForm form)
        {
            return ((DataTable)Ui.Find<DataGridView>(form, "dgvList").DataSource).Rows.Cast<DataRow>().Select(r => (string)r["DocName"]).OrderBy(n => n).ToArray();
        }

        [SkippableFact]
        public void StartWithAWordSearchesNameAndPropertiesLeavingDeletedOut()
        {
            using (var db = new TestDatabase())
            {
                Seed(db);
                using (var form = new SearchForm("report"))
                {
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
                    Ui.Find<ComboBox>(form, "cbDate").SelectedValue = 1;
                    Ui.Find<DateTimePicker>(form, "dtpStart").Value = new DateTime(2026, 12, 5);
                    Ui.Find<DateTimePicker>(form, "dtpEnd").Value = new DateTime(2026, 12, 5);
                    form.SearchDocument();
                    Assert.Equal(new[] { "gone report.doc", "plan.doc" }, Names(form));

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
                    typeof(SearchForm).GetProperty("DocumentID", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(form, 1L);
                    Ui.Call(form, "tsmiReadOnly_Click", null, EventArgs.Empty);
                    Assert.Equal(1L, db.Scalar("select Flag from UserDocuments where DocumentID=1"));
                    Ui.MessageBoxes(() => Ui.Call(form, "tsmiDelete_Click", null, EventArgs.Empty), DialogResult.Yes);
                    Assert.Equal(99L, db.Scalar("select Flag from UserDocuments where DocumentID=1"));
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
                using (var form = new SearchForm(mail))
                {
                    form.Show();
                    Ui.Find<Button>(form, "btnSearch").PerformClick();
                    Ui.Call(form, "dgvList_CellMouseDown", null, new DataGridViewCellMouseEventArgs(1, 0, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
                    Ui.Find<Button>(form, "btnPickupFile").PerformClick();
                    Assert.Equal(DialogResult.OK, form.DialogResult);
                    Assert.EndsWith("report.txt", mail.AttachmentPath);
                }
            }
        }
    }
}
