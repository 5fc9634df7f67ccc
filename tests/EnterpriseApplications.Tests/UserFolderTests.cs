/*
 * Drives the UserFolderManagement Form1 and its dialogs by calling private handlers through
 * Ui.Call, then checks the topic, document and OS folder rows. Topics seeds a small topic tree
 * with two real files. Topic walks the lazily filled topic tree. Pick answers the ucSelectNode
 * picker and Edit answers ucEditForm, recording the message boxes shown inside them. Export drives
 * the export menu through the file dialog.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using UserFolderManagement;
using Xunit;

namespace EnterpriseApplications.Tests
{
    public class UserFolderTests
    {
        [SkippableFact]
        public void StartShowsTopicsAndOSFolders()
        {
            using (var db = new TestDatabase())
            {
                // One top topic with FolderID 1, and one OS folder.
                db.Execute("insert into UserFolder(FolderName,ParentID,CreateDate,MachineCode) values ('项目',0,'2026-12-01','m');" +
                           "insert into OSFolder(FolderName,ParentID,FolderPath) values ('docs',0,'/tmp/docs/')");
                using (var form = new Form1())
                {
                    form.Show();
                    // The topic tree has a root node whose children are the top topics, while
                    // tvwNoMove lists OS folders at its top level.
                    Assert.Equal("项目", Ui.Find<TreeView>(form, "tvwFolder").Nodes[0].Nodes[0].Text);
                    Assert.Equal("docs", Ui.Find<TreeView>(form, "tvwNoMove").Nodes[0].Text);
                }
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
                // The split dialog is built for topic 1. The second document is ticked and a name
                // is given for the new topic.
                using (var split = new ucSplitFolder(1))
                {
                    split.Show();
                    Ui.Find<CheckedListBox>(split, "clbDocuments").SetItemChecked(1, true);
                    Ui.Find<TextBox>(split, "txtName").Text = "拆分";
                    Ui.Find<Button>(split, "btnOK").PerformClick();
                }
                // The new topic sits at ParentID 0, beside topic 1, which is also top-level.
                Assert.Equal(0L, db.Scalar("select ParentID from UserFolder where FolderName='拆分'"));
                // Document 1 stays in topic 1; only the ticked document 2 moves to the new topic
                // 2.
                Assert.Equal("1:1,2:2", string.Join(",", Enumerable.Range(1, 2).Select(i => i + ":" + db.Scalar("select FolderID from DocumentFolderMapping where DocumentID=@p0", i))));
            }
        }

        private static TestDatabase Topics()
        {
            // Topics 1 (项目) and 3 (其他) are top-level, and 2 (子项) sits under 1. Documents 1 and 2
            // are real files in docs/ mapped to topic 1 and to OS folder 1. One contacter row
            // exists for sharing.
            var db = new TestDatabase();
            db.File4("docs/a.txt", "甲");
            db.File4("docs/b.txt", "乙");
            db.Execute("insert into UserFolder(FolderName,ParentID,CreateDate,MachineCode) values ('项目',0,'2026-12-01','m'),('子项',1,'2026-12-01','m'),('其他',0,'2026-12-01','m');" +
                       "insert into UserDocuments(DocName,DocPath,DocSize,ModifyDate,CreateDate,Flag,TypeID,MachineCode,IsUpload) values ('a.txt',@p0,1,'2026-12-01','2026-12-01',0,6,'m',0),('b.txt',@p0,1,'2026-12-01','2026-12-01',0,6,'m',0);" +
                       "insert into DocumentFolderMapping values (1,1),(2,1);" +
                       "insert into OSFolder(FolderName,ParentID,FolderPath) values ('docs',0,@p0);" +
                       "insert into DocumentOSFolderMapping1 values (1,1),(2,1);" +
                       "insert into ContacterList values ('x@example.com','某','1','')", db.Folder + "/docs/");
            return db;
        }

        /// <summary>The topic node at the path of names, expanding the lazily filled tree on the way.</summary>
        private static TreeNode Topic(Form1 form, params string[] path)
        {
            // The walk starts at the root node, not at a topic.
            var node = Ui.Find<TreeView>(form, "tvwFolder").Nodes[0];
            foreach (var name in path)
            {
                // Children appear only after Expand; Single fails if the name is missing or
                // repeated.
                node.Expand();
                node = node.Nodes.Cast<TreeNode>().Single(n => n.Text == name);
            }
            return node;
        }

        private static List<string> Pick(Action open, Func<TreeView, TreeNode> node)
        {
            var texts = new List<string>();
            // The picker's texts are recorded while the act runs, because the act runs inside the
            // picker's modal loop.
            Ui.Dialog<ucSelectNode>(open, select => texts.AddRange(Ui.MessageBoxes(() =>
            {
                var tree = Ui.Find<TreeView>(select, "tvwFolder");
                tree.SelectedNode = node(tree);
                Ui.Find<Button>(select, "btnOptain").PerformClick();
                // The picker is closed only if the click left it open, for example after a
                // refusal.
                if (!select.IsDisposed) select.Close();
            })));
            return texts;
        }

        private static void Edit(Action open, string text)
        {
            // Message boxes raised by OK are answered and their texts dropped.
            Ui.Dialog<ucEditForm>(open, edit => Ui.MessageBoxes(() =>
            {
                Ui.Find<TextBox>(edit, "txtContent").Text = text;
                Ui.Find<Button>(edit, "btnOK").PerformClick();
            }));
        }

        /// <summary>导出 of the top topic 项目 into the folder; the names of the files it then holds.</summary>
        private static IEnumerable<string> Export(Form1 form, string target)
        {
            Directory.CreateDirectory(target);
            Ui.Find<TreeView>(form, "tvwFolder").SelectedNode = Topic(form, "项目");
            // The handler is called directly. FileDialog types target/export into the dialog, and
            // the check below finds the document files directly in target.
            Ui.FileDialog(Path.Combine(target, "export"), () => Ui.Call(form, "ExpandMenuItem_Click", null, EventArgs.Empty));
            return Directory.GetFiles(target).Select(Path.GetFileName).OrderBy(n => n);
        }

        [SkippableFact]
        public void FileMenuActsOnTheRightClickedDocument()
        {
            using (var db = Topics())
            using (var form = new Form1())
            {
                form.Show();
                // A left click on topic 1 fills dgvDocument with its two documents.
                Ui.Call(form, "tvwFolder_NodeMouseClick", null, new TreeNodeMouseClickEventArgs(Topic(form, "项目"), MouseButtons.Left, 1, 0, 0));
                var grid = Ui.Find<DataGridView>(form, "dgvDocument");
                Assert.Equal(2, grid.Rows.Count);
                // The right button on a cell of the given row chooses the document that the file
                // menu items act on.
                Action<int> rightClick = row => Ui.Call(form, "dgvDocument_CellMouseUp", null, new DataGridViewCellMouseEventArgs(1, row, 0, 0, new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0)));
                var menu = (ContextMenuStrip)typeof(Form1).GetField("contextMenuStrip", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                rightClick(0);

                // The read-only item is passed as the sender and sets Flag 1 on document 1.
                Ui.Call(form, "ReadOnlyMenu_Click", menu.Items[3], EventArgs.Empty);
                Assert.Equal(1L, db.Scalar("select Flag from UserDocuments where DocumentID=1"));

                Assert.Equal(new[] { "a.txt", "b.txt" }, Export(form, Path.Combine(db.Folder, "out1")));
                // Moving document 1 to the topic it is already in is refused with a single
                // message.
                Assert.Equal(new[] { "文件正在该目录中。" }, Pick(() => Ui.Call(form, "tsmiFolderMove_Click", null, EventArgs.Empty), tree => tree.Nodes[0].Nodes[0]));
                // The document's OS folder has the id of the chosen topic 子项.
                db.Execute("insert into OSFolder(FolderName,ParentID,FolderPath) values ('sub',1,'/sub/');update DocumentOSFolderMapping1 set FolderID=2 where DocumentID=1");
                Assert.Equal(new[] { "文件已移至该主题！" }, Pick(() => Ui.Call(form, "tsmiFolderMove_Click", null, EventArgs.Empty), tree => tree.Nodes[0].Nodes[0].Nodes[0]));
                // Document 1 is now mapped to topic 2.
                Assert.Equal("1:2,2:1", db.Scalar("select group_concat(DocumentID||':'||FolderID) from (select * from DocumentFolderMapping order by DocumentID)"));
                // After the move, only b.txt is exported, so export takes the topic's own
                // documents and not those of its subtopics.
                Assert.Equal(new[] { "b.txt" }, Export(form, Path.Combine(db.Folder, "out2")));

                Ui.Dialog<TemporaryShareSetting.SettingForm>(() => Ui.Call(form, "tsmiTemporaryShare_Click", null, EventArgs.Empty), share =>
                {
                    Ui.Find<CheckedListBox>(share, "clbContacters").SetItemChecked(0, true);
                    Ui.Find<Button>(share, "btnOK").PerformClick();
                });
                // The share still acts on document 1, the document chosen by the earlier right
                // click.
                Assert.Equal(1L, db.Scalar("select DocumentID from TemporaryShare"));

                var copy = Path.Combine(db.Folder, "copy.txt");
                Ui.FileDialog(copy, () => Ui.Call(form, "tsmiExport_Click", null, EventArgs.Empty));
                // The exported copy holds the content of a.txt.
                Assert.Equal("甲", File.ReadAllText(copy));

                Edit(() => Ui.Call(form, "AddOutline_Click", null, EventArgs.Empty), "文档注释");
                Assert.Equal("文档注释", db.Scalar("select Outline from UserDocuments where DocumentID=1"));

                // After the move, row 0 holds document 2, so this delete flags b.txt.
                rightClick(0);
                Assert.Equal(new[] { "确定删除此文件", "删除文件成功！" }, Ui.MessageBoxes(() => Ui.Call(form, "DelItemMenu_Click", null, EventArgs.Empty)));
                Assert.Equal(99L, db.Scalar("select Flag from UserDocuments where DocumentID=2"));
            }
        }

        [SkippableFact]
        public void TopicMenuNotesAddsMovesExportsAndDeletesTopics()
        {
            using (var db = Topics())
            using (var form = new Form1())
            {
                form.Show();
                var tree = Ui.Find<TreeView>(form, "tvwFolder");
                tree.SelectedNode = Topic(form, "项目");
                // The note is saved to FolderNote and to the UserFolder object in the node's Tag.
                Edit(() => Ui.Call(form, "AddMemoMenuItem_Click", null, EventArgs.Empty), "主题注释");
                Assert.Equal("主题注释", db.Scalar("select FolderNote from UserFolder where FolderID=1"));
                Assert.Equal("主题注释", ((DMCommon4SqlLite.UserFolder)Topic(form, "项目").Tag).FolderNote);
                // The node is looked up again before the next edit.
                tree.SelectedNode = Topic(form, "项目");
                // The new topic is added under 项目, so its ParentID is 1 and it becomes FolderID 4.
                Edit(() => Ui.Call(form, "AddNodeMenuItem_Click", null, EventArgs.Empty), "新主题");
                Assert.Equal(1L, db.Scalar("select ParentID from UserFolder where FolderName='新主题'"));

                Action move = () => { tree.SelectedNode = Topic(form, "项目"); Ui.Call(form, "MoveNodeMenuItem_Click", null, EventArgs.Empty); };
                // Moving 项目 under its own child 子项 is refused.
                Assert.Equal(new[] { "此节点子节点包含选择节点。" }, Pick(move, t => t.Nodes[0].Nodes[0].Nodes[0]));
                Assert.Equal(new[] { "不能选择相同的节点进行移动操作。" }, Pick(move, t => t.Nodes[0].Nodes[0]));
                Assert.Equal(0L, db.Scalar("select ParentID from UserFolder where FolderID=1"));

                Assert.Equal(new[] { "a.txt", "b.txt" }, Export(form, Path.Combine(db.Folder, "out")));

                // Moving under the second top topic 其他 sets ParentID 3.
                Assert.Equal(new[] { "移动节点成功！" }, Pick(move, t => t.Nodes[0].Nodes[1]));
                Assert.Equal(3L, db.Scalar("select ParentID from UserFolder where FolderID=1"));

                // A document with Flag 1 inside the topic blocks deleting it; all four topics
                // remain.
                db.Execute("update UserDocuments set Flag=1 where DocumentID=2");
                tree.SelectedNode = Topic(form, "其他", "项目");
                Assert.Equal(new[] { "确定删除此节点", "此节点存在只读文件，取消删除。" }, Ui.MessageBoxes(() => Ui.Call(form, "DelNodeMenuItem_Click", null, EventArgs.Empty)));
                Assert.Equal(4, db.Count("select count(*) from UserFolder"));
                db.Execute("update UserDocuments set Flag=0 where DocumentID=2");
                // A read-only file attribute blocks the delete the same way.
                File.SetAttributes(Path.Combine(db.Folder, "docs", "b.txt"), FileAttributes.ReadOnly);
                tree.SelectedNode = Topic(form, "其他", "项目");
                Assert.Equal(new[] { "确定删除此节点", "此节点存在只读文件，取消删除。" }, Ui.MessageBoxes(() => Ui.Call(form, "DelNodeMenuItem_Click", null, EventArgs.Empty)));
                File.SetAttributes(Path.Combine(db.Folder, "docs", "b.txt"), FileAttributes.Normal);
                // The read-only attribute now moves to the docs folder, and the grandchild 孙项
                // under 子项 brings the topic count to 5.
                File.SetAttributes(Path.Combine(db.Folder, "docs"), FileAttributes.ReadOnly);
                db.Execute("insert into UserFolder(FolderName,ParentID,CreateDate,MachineCode) values ('孙项',2,'2026-12-01','m')");
                tree.SelectedNode = tree.Nodes[0];
                // Deleting the root node only asks for confirmation; nothing is removed.
                Assert.Equal(new[] { "确定删除此节点" }, Ui.MessageBoxes(() => Ui.Call(form, "DelNodeMenuItem_Click", null, EventArgs.Empty)));
                Assert.Equal(5, db.Count("select count(*) from UserFolder"));
                tree.SelectedNode = Topic(form, "其他", "项目");
                // Deleting 项目 removes its whole subtree: 子项, 新主题 and 孙项.
                Ui.MessageBoxes(() => Ui.Call(form, "DelNodeMenuItem_Click", null, EventArgs.Empty));
                File.SetAttributes(Path.Combine(db.Folder, "docs"), FileAttributes.Normal);
                // Only 其他 is left. Both documents lose their topic mappings and get Flag 99, even
                // though the docs folder was read-only.
                Assert.Equal("其他", db.Scalar("select group_concat(FolderName) from UserFolder"));
                Assert.Equal(0, db.Count("select count(*) from DocumentFolderMapping"));
                Assert.Equal(2, db.Count("select count(*) from UserDocuments where Flag=99"));
            }
        }

        [SkippableFact]
        public void TopicMenuMergesATopicIntoTheChosenOne()
        {
            using (var db = Topics())
            using (var form = new Form1())
            {
                // Document 1 is also mapped to topic 3, the merge target.
                db.Execute("insert into DocumentFolderMapping values (1,3)");
                form.Show();
                Action merge = () => { Ui.Find<TreeView>(form, "tvwFolder").SelectedNode = Topic(form, "项目"); Ui.Call(form, "MergerNodeMenuItem_Click", null, EventArgs.Empty); };
                // Merging a topic into itself is refused, and all three topics remain.
                Assert.Equal(new[] { "不能选择相同的节点进行移动操作。" }, Pick(merge, t => t.Nodes[0].Nodes[0]));
                Assert.Equal(3, db.Count("select count(*) from UserFolder"));
                Assert.Equal(new[] { "合并节点成功！" }, Pick(merge, t => t.Nodes[0].Nodes[1]));
                // 项目 is gone, and its child 子项 is moved under 其他.
                Assert.Equal("子项:3,其他:0", db.Scalar("select group_concat(FolderName||':'||ParentID) from (select * from UserFolder order by FolderID)"));
                // Both documents end in topic 3, and document 1 keeps a single mapping there.
                Assert.Equal("1:3,2:3", db.Scalar("select group_concat(DocumentID||':'||FolderID) from (select * from DocumentFolderMapping order by DocumentID)"));
                Assert.Equal("子项", Topic(form, "其他", "子项").Text);
                // The merge changes only rows; the file stays in place.
                Assert.True(File.Exists(Path.Combine(db.Folder, "docs", "a.txt")));
            }
        }

        [SkippableFact]
        public void OSFolderMenuMapsItsDocumentsToATopicAndRemovesIt()
        {
            using (var db = Topics())
            using (var form = new Form1())
            {
                // Document 2 is left without a topic, so only the OS folder action can map it.
                db.Execute("delete from DocumentFolderMapping where DocumentID=2");
                // OS folders 2 (sub) and 3 (deep) nest under docs, and document 3 lives in deep.
                db.Execute("insert into OSFolder(FolderName,ParentID,FolderPath) values ('sub',1,@p0),('deep',2,@p0||'deep/');" +
                           "insert into UserDocuments(DocName,DocPath,DocSize,ModifyDate,CreateDate,Flag,TypeID,MachineCode,IsUpload) values ('c.txt',@p0||'deep/',1,'2026-12-01','2026-12-01',0,6,'m',0);" +
                           "insert into DocumentOSFolderMapping1 values (3,3)", db.Folder + "/docs/sub/");
                form.Show();
                var folders = Ui.Find<TreeView>(form, "tvwNoMove");
                Ui.Call(form, "tvwNoMove_NodeMouseClick", null, new TreeNodeMouseClickEventArgs(folders.Nodes[0], MouseButtons.Right, 1, 0, 0));
                Assert.Equal(new[] { "文件已移至该主题！" }, Pick(() => Ui.Call(form, "toolMenuSet_Click", null, EventArgs.Empty), tree => tree.Nodes[0].Nodes[0]));
                // Only the documents of the chosen OS folder itself are mapped to topic 1;
                // document 3 in the nested folder is not.
                Assert.Equal("1:1,2:1", db.Scalar("select group_concat(DocumentID||':'||FolderID) from (select * from DocumentFolderMapping order by DocumentID)"));

                folders.SelectedNode = folders.Nodes[0];
                Assert.Equal(new[] { "确定移除?", "移除成功!" }, Ui.MessageBoxes(() => Ui.Call(form, "StripMenuDel_Click", null, EventArgs.Empty), DialogResult.Yes));
                // Removing the OS folder also removes its nested folders, every document row
                // (including document 3) and every OS folder mapping.
                Assert.Equal(0, db.Count("select (select count(*) from OSFolder)+(select count(*) from UserDocuments)+(select count(*) from DocumentOSFolderMapping1)"));
            }
        }
    }
}
