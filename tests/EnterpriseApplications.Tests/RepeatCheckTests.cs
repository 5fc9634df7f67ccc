using System.Linq;
using System.Windows.Forms;
using RepeatDocumentCheck;
using Xunit;

namespace EnterpriseApplications.Tests
{
    public class RepeatCheckTests
    {
        [SkippableFact]
        public void DuplicateScanGroupsEqualDocumentsAndDeleteFlagsTheTickedOnes()
        {
            using (var db = new TestDatabase())
            {
                db.Execute("insert into UserDocuments(DocName,DocPath,DocSize,ModifyDate,CreateDate,Flag,TypeID,MachineCode,IsUpload) values " +
                    "('a.txt','/x/',5,'2026-12-01 10:00:00','2026-12-01',0,6,'m',0),('a.txt','/y/',5,'2026-12-01 10:00:00','2026-12-01',0,6,'m',0)," +
                    "('a.txt','/z/',5,'2026-12-02 10:00:00','2026-12-01',0,6,'m',0),('b.txt','/x/',5,'2026-12-01 10:00:00','2026-12-01',0,6,'m',0)");
                using (var board = new CheckBoard())
                {
                    board.Show();
                    var list = Ui.Find<CheckedListBox>(board, "clbDocuments");
                    Ui.Call(board, "UpdatePanel", Ui.Call(board, "FindGroups", Ui.Call(board, "GetAvailiableDocuments"), ScanType.Duplicate));
                    Assert.Equal(2, list.Items.Count);
                    Ui.Call(board, "UpdatePanel", Ui.Call(board, "FindGroups", Ui.Call(board, "GetAvailiableDocuments"), ScanType.Alike));
                    Assert.Equal(3, list.Items.Count);
                    list.SetItemChecked(1, true);
                    Ui.Call(board, "FakeDeleteFile", new System.Collections.Generic.List<long> { 2 });
                }
                Assert.Equal("2", string.Join(",", new[] { db.Scalar("select group_concat(DocumentID) from UserDocuments where Flag=99") }));
            }
        }
    }
}
