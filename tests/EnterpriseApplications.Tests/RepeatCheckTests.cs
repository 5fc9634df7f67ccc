/*
 * Drives the two duplicate-check boards. CheckBoard scans the database and fills its checked list
 * on a background worker. ExternalRepeatCheckBoard matches a document list serialized to XML
 * against the database. Results are awaited by pumping events until the list holds the expected
 * count.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using DevExpress.XtraEditors.Controls;
using DMCommon4SqlLite;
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
                // Rows 1 and 2 differ only in path, row 3 differs from them in modify day, and row
                // 4 differs in name; all four have size 5.
                db.Execute("insert into UserDocuments(DocName,DocPath,DocSize,ModifyDate,CreateDate,Flag,TypeID,MachineCode,IsUpload) values " +
                    "('a.txt','/x/',5,'2026-12-01 10:00:00','2026-12-01',0,6,'m',0),('a.txt','/y/',5,'2026-12-01 10:00:00','2026-12-01',0,6,'m',0)," +
                    "('a.txt','/z/',5,'2026-12-02 10:00:00','2026-12-01',0,6,'m',0),('b.txt','/x/',5,'2026-12-01 10:00:00','2026-12-01',0,6,'m',0)");
                using (var board = new CheckBoard())
                {
                    board.Show();
                    var list = Ui.Find<CheckedListBox>(board, "clbDocuments");
                    // The board scans on a background worker and fills the list when it is done.
                    Action<string, int> scan = (button, count) =>
                    {
                        Ui.Find<Button>(board, button).PerformClick();
                        var end = DateTime.Now.AddSeconds(10);
                        while (list.Items.Count != count && DateTime.Now < end) Application.DoEvents();
                        Assert.Equal(count, list.Items.Count);
                    };
                    scan("btnDuplicate", 2);
                    // The alike scan lists one more entry than the duplicate scan, so its rule is
                    // looser.
                    scan("btnAlike", 3);
                    list.SetItemChecked(1, true);
                    list.SetItemChecked(2, true);
                    // Deleting also runs on the worker; the board clears the list when it is done.
                    scan("btnDelete", 0);
                }
                // Ticking the second and third entries flags documents 2 and 3 with Flag 99.
                Assert.Equal("2,3", db.Scalar("select group_concat(DocumentID) from UserDocuments where Flag=99"));
            }
        }

        [SkippableFact]
        public void ExternalBoardMatchesItsListAgainstTheDatabaseAndDeletesFromTheListOnly()
        {
            using (var db = new TestDatabase())
            {
                db.Execute("insert into UserDocuments(DocName,DocPath,DocSize,ModifyDate,CreateDate,Flag,TypeID,MachineCode,IsUpload) values " +
                    "('report (2).docx','/x/',5,'2026-12-01','2026-12-01',0,4,'m',0),('other.txt','/x/',5,'2026-12-01','2026-12-01',0,6,'m',0)," +
                    "('report.docx','/ext/',5,'2026-12-01','2026-12-01',0,4,'m',0)");
                // File4 creates the file and its folder, and File.Create then overwrites the
                // placeholder content with the XML.
                var xml = db.File4("list.xml");
                using (var stream = File.Create(xml))
                    new XmlSerializer(typeof(List<UserDocuments>)).Serialize(stream, new List<UserDocuments>
                    {
                        new UserDocuments { DocumentID = 1, DocName = "report.docx", DocPath = "/ext/", DocSize = 5 },
                        new UserDocuments { DocumentID = 7, DocName = "x.pdf", DocPath = "/ext/", DocSize = 9 }
                    });
                using (var board = new ExternalRepeatCheckBoard(xml))
                {
                    board.Show();
                    var list = Ui.Find<CheckedListBox>(board, "clbDocuments");
                    Ui.Find<Button>(board, "btnDuplicate").PerformClick();
                    // The only match listed is the database row 'report (2).docx'. Neither row 3
                    // nor x.pdf, which has no row, appears.
                    Assert.Equal("report (2).docx", ((UserDocuments)((CheckedListBoxItem)list.Items.Cast<object>().Single()).Value).DocName);
                    list.SetItemChecked(0, true);
                    Ui.Find<Button>(board, "btnDelete").PerformClick();
                    // Deleting removes the entry from the list, while the assertion after the
                    // board shows that no row was flagged.
                    Assert.Empty(list.Items);
                }
                Assert.Equal(0, db.Count("select count(*) from UserDocuments where Flag=99"));
            }
        }
    }
}
