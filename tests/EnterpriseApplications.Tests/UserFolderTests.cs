using System;
using System.Linq;
using System.Windows.Forms;
using UserFolderManagement;
using Xunit;

namespace EnterpriseApplications.Tests
{
    public class UserFolderTests
    {
        [SkippableFact]
        public void StartShowsTopicsAndOSFoldersAndEditFormAddsATopic()
        {
            using (var db = new TestDatabase())
            {
                db.Execute("insert into UserFolder(FolderName,ParentID,CreateDate,MachineCode) values ('项目',0,'2026-12-01','m');" +
                           "insert into OSFolder(FolderName,ParentID,FolderPath) values ('docs',0,'/tmp/docs/')");
                using (var form = new Form1())
                {
                    form.Show();
                    Assert.Equal("项目", Ui.Find<TreeView>(form, "tvwFolder").Nodes[0].Nodes[0].Text);
                    Assert.Equal("docs", Ui.Find<TreeView>(form, "tvwNoMove").Nodes[0].Text);
                }
                using (var edit = new ucEditForm(1, 1))
                {
                    edit.Show();
                    Assert.Contains("主题名称不能为空", Ui.MessageBoxes(() => Ui.Find<Button>(edit, "btnOK").PerformClick()));
                    Ui.Find<TextBox>(edit, "txtContent").Text = "子主题";
                    Ui.Find<Button>(edit, "btnOK").PerformClick();
                }
                Assert.Equal(1L, db.Scalar("select ParentID from UserFolder where FolderName='子主题'"));
            }
        }

        [SkippableFact]
        public void SplitMovesTheTickedDocumentsToANewTopicBesideIt()
        {
            using (var db = new TestDatabase())
            {
                db.Execute("insert into UserFolder(FolderName,ParentID,CreateDate,MachineCode) values ('项目',0,'2026-12-01','m');" +
                           "insert into UserDocuments(DocName,DocPath,DocSize,ModifyDate,CreateDate,Flag,TypeID,MachineCode,IsUpload) values ('a.txt','/x/',1,'2026-12-01','2026-12-01',0,6,'m',0),('b.txt','/x/',1,'2026-12-01','2026-12-01',0,6,'m',0);" +
                           "insert into DocumentFolderMapping values (1,1),(2,1)");
                using (var split = new ucSplitFolder(1))
                {
                    split.Show();
                    Ui.Find<CheckedListBox>(split, "clbDocuments").SetItemChecked(1, true);
                    Ui.Find<TextBox>(split, "txtName").Text = "拆分";
                    Ui.Find<Button>(split, "btnOK").PerformClick();
                }
                Assert.Equal(0L, db.Scalar("select ParentID from UserFolder where FolderName='拆分'"));
                Assert.Equal("1:1,2:2", string.Join(",", Enumerable.Range(1, 2).Select(i => i + ":" + db.Scalar("select FolderID from DocumentFolderMapping where DocumentID=" + i))));
            }
        }
    }
}
