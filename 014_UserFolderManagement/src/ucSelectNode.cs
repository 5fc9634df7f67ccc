/*
 * Shows a dialog that loads the folder hierarchy from the SQLite-backed entity context into a tree
 * under a synthetic root, then applies the user's choice when the button is clicked. The
 * constructor decides the mode. A node ID alone means moving or merging that folder. A document ID
 * plus a node ID means refiling one document, or every document of that folder when the document
 * ID is -1. The context created by BindTree on Load is shared with the click handler and disposed
 * when the form closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DMCommon4SqlLite;
using DocumentManagerCommon;
using System.Data.SQLite;
using TemporaryShareSetting;
namespace UserFolderManagement
{
    public partial class ucSelectNode : Form
    {
        /// <summary>
        /// 要移动的节点的ID，或文件当前所在节点的ID。
        /// </summary>
        private long NodeID { get; set; }
        /// <summary>
        /// 要移动的文件ID
        /// </summary>
        private long DocumentID { get; set; }
        /// <summary>
        /// 合并节点：要移动的节点并入所选节点，而不是移到它下面。
        /// </summary>
        public bool IsMerge { get; set; }
        /// <summary>
        /// Created in BindTree and reused by every query and command in the click handler; the
        /// FormClosed handler added on Load disposes it.
        /// </summary>
        private DMBaseEntities4SqlLite context;

        /// <summary>
        /// FetchNode fills this with the moved folder and all its descendants. It is never cleared,
        /// so a repeated click appends duplicates, which the Count() &gt; 0 test in the click
        /// handler tolerates.
        /// </summary>
        private List<UserFolder> FolderList = new List<UserFolder>();

        /// <summary>
        /// Set only when the folder table is empty, and then the button just closes the dialog. A
        /// load failure leaves it false, so that case falls through to the no-selection check
        /// because the error node has no Tag.
        /// </summary>
        private bool IsZone;
        /// <summary>
        /// Does not hook Load, so with this constructor BindTree never runs, the tree stays empty
        /// and the context stays null.
        /// </summary>
        public ucSelectNode()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Folder mode: DocumentID stays 0, which the click handler reads as a request to move or
        /// merge folder NodeID.
        /// </summary>
        public ucSelectNode(long nodeID)
        {
            InitializeComponent();
            NodeID = nodeID;
            this.Load += new EventHandler(ucSelectNode_Load);
        }

        /// <summary>
        /// Document mode: a documentID of -1 moves every document mapped to nodeID instead of a
        /// single document.
        /// </summary>
        public ucSelectNode(long documentID, long nodeID)
        {
            InitializeComponent();
            DocumentID = documentID;
            NodeID = nodeID;
            this.Load += new EventHandler(ucSelectNode_Load);
        }

        void ucSelectNode_Load(object sender, EventArgs e)
        {
            BindTree();
            // The context lives as long as the dialog.
            this.FormClosed += (s, a) => { if (context != null) context.Dispose(); };
        }

        private void BindTree()
        {
            try
            {
                this.tvwFolder.Nodes.Clear();
                // A new context for each bind; the entities stored in the tree nodes' Tags come
                // from it, and the click handler reads their FolderID.
                context = new DMBaseEntities4SqlLite();
                if (context.UserFolder.Count() > 0)
                {
                    if (context.UserFolder.Count() > 0)
                    {
                        // The synthetic root has FolderID 0 so that top-level folders, stored with
                        // ParentID 0, hang under it. It is never saved, and because the click
                        // handler only acts on IDs above 0, choosing it shows the "select a node"
                        // message.
                        TreeNode treatNode = new TreeNode();
                        UserFolder tempUserFolder = new UserFolder();
                        tempUserFolder.FolderID = 0;
                        tempUserFolder.FolderName = "用户主题";
                        tempUserFolder.ParentID = -1;
                        tempUserFolder.CreateDate = DateTime.Now;
                        tempUserFolder.MachineCode = Utilities.GetMacAddress();
                        treatNode.Tag = tempUserFolder;
                        treatNode.Text = tempUserFolder.FolderName;
                        tvwFolder.Nodes.Add(treatNode);
                        Add_tree(context.UserFolder, 0, treatNode);
                    }
                    tvwFolder.ExpandAll();
                }
                else
                {
                    TreeNode node = new TreeNode();
                    node.Text = "暂无任何信息";
                    IsZone = true;
                    tvwFolder.Nodes.Add(node);
                }
            }
            catch (Exception)
            {
                // This node has no Tag and IsZone stays false, so clicking the button shows the
                // prompt to choose a folder.
                TreeNode node = new TreeNode();
                node.Text = "暂无任何分类信息：请检查数据库连接是否正常";
                tvwFolder.Nodes.Add(node);
            }
        }

        //构造treeview的节点树        
        private void Add_tree(System.Data.Entity.Core.Objects.ObjectSet<UserFolder> objects, long pid, TreeNode pnode)
        {

            // ToList runs this level's query before recursing, so every node costs one query. For
            // example, root 0 with children 5 and 6, where 5 has child 7, runs four queries, for
            // parents 0, 5, 7 and 6 in that order.
            var levelTreeNodes = objects.Where(f => f.ParentID == pid).ToList();
            foreach (UserFolder o in levelTreeNodes)
            {
                var node = new TreeNode();
                node.Text = o.FolderName.ToString();
                node.Tag = o;

                if (pnode == null)
                {
                    tvwFolder.Nodes.Add(node);
                }
                else
                {
                    pnode.Nodes.Add(node);
                }

                Add_tree(context.UserFolder, o.FolderID, node);
            }
        }

        /// <summary>
        /// Collects folderID and then, depth first, every descendant; e.g. folder 5 with child 7
        /// whose child is 9 adds 5, 7, 9 in that order.
        /// </summary>
        private void FetchNode(long folderID)
        {
            var files = context.UserFolder.Where(o => o.FolderID == folderID).FirstOrDefault();
            FolderList.Add(files);
           var chidren= context.UserFolder.Where(o => o.ParentID == files.FolderID).ToList();
            foreach (UserFolder u in chidren)
            {
                FetchNode(u.FolderID);
            }
        }

        private void btnOptain_Click(object sender, EventArgs e)
        {
            if (IsZone)//如果不存在文件夹
            {
                this.Close();
                return;
            }
            else if (tvwFolder.SelectedNode == null || tvwFolder.SelectedNode.Tag == null)//如果没有被选择，进行阻止。
            {
                MessageBox.Show("请选择一个目录");
                return;
            }

            // The Tag is a UserFolder here: only the empty-table node and the error node lack a
            // Tag, and both cases are handled above.
            long SelectNodeID = (tvwFolder.SelectedNode.Tag as UserFolder).FolderID;
            //转移文件夹
            if (SelectNodeID > 0)
            {
                if (DocumentID == 0)
                {
                    // Selecting the folder itself gets its own message before the descendant
                    // check, which would also catch it because FetchNode includes the starting
                    // folder.
                    if (SelectNodeID == NodeID)
                    {
                        MessageBox.Show("不能选择相同的节点进行移动操作。");
                        return;
                    }
                    // A folder placed under its own descendant would no longer be reachable from
                    // root 0 in Add_tree, so any target inside NodeID's subtree is refused.
                    FetchNode(NodeID);
                    int finded = FolderList.Where(f => f.FolderID == SelectNodeID).Count();
                    if (finded > 0)
                    {
                        MessageBox.Show("此节点子节点包含选择节点。");
                        return;
                    }
                    // The order of the four statements matters. If document 3 is mapped to both 5
                    // (merged) and 8 (chosen), its (3,5) row is deleted first, so the UPDATE
                    // leaves a single (3,8). Children are reparented before their old parent's row
                    // is deleted.
                    if (IsMerge)
                    {
                        // The chosen topic takes the documents (one mapping each) and the subtopics,
                        // and the merged topic's row goes; EF runs the command in one transaction.
                        context.ExecuteStoreCommand(@"DELETE FROM DocumentFolderMapping WHERE FolderID=@NodeID AND DocumentID IN (SELECT DocumentID FROM DocumentFolderMapping WHERE FolderID=@FolderID);
                            UPDATE DocumentFolderMapping SET FolderID=@FolderID WHERE FolderID=@NodeID;
                            UPDATE UserFolder SET ParentID=@FolderID WHERE ParentID=@NodeID;
                            DELETE FROM UserFolder WHERE FolderID=@NodeID;",
                            new SQLiteParameter("FolderID", SelectNodeID), new SQLiteParameter("NodeID", NodeID));
                        MessageBox.Show("合并节点成功！");
                        this.Close();
                        return;
                    }
                    // The entity is tracked by the context, so changing ParentID and calling
                    // SaveChanges writes an UPDATE. SaveChanges returns the number of written
                    // entries, and 0 keeps the dialog open.
                    var files = context.UserFolder.Where(f => f.FolderID == NodeID).FirstOrDefault();
                    files.ParentID = SelectNodeID;
                    if (context.SaveChanges() > 0)
                    {
                        MessageBox.Show("移动节点成功！");
                        this.Close();
                    }
                    else
                    {
                        MessageBox.Show("移动节点失败！");
                    }

                }
                else
                {
                    // In the bulk case (-1), choosing the current folder is not refused here.
                    if (SelectNodeID == NodeID && DocumentID != -1)
                    {
                        MessageBox.Show("文件正在该目录中。");
                        return;
                    }

                    try
                    {
                        if (DocumentID != -1)
                        {
                            // doc.UserFolder is the document's folder collection. With no mapping
                            // a row is inserted; otherwise the UPDATE points every mapping row of
                            // the document at the chosen folder.
                            var doc = context.UserDocuments.Where(p => p.DocumentID == DocumentID).FirstOrDefault();

                            if (doc.UserFolder == null || doc.UserFolder.Count <= 0)
                            {
                                context.ExecuteStoreCommand("INSERT INTO DocumentFolderMapping (DocumentID,FolderID) VALUES (@DocumentID,@FolderID)",
                                    new SQLiteParameter("DocumentID", DocumentID), new SQLiteParameter("FolderID", SelectNodeID));
                            }
                            else
                            {
                                context.ExecuteStoreCommand("UPDATE DocumentFolderMapping SET FolderID=@FolderID WHERE DocumentID=@DocumentID",
                                    new SQLiteParameter("FolderID", SelectNodeID), new SQLiteParameter("DocumentID", DocumentID));
                            }

                        }
                        else
                        {
                            // Gathers the IDs of documents mapped to NodeID through
                            // documentosfoldermapping1; ToList reads them all before the loop
                            // issues its commands.
                            var sql = @"select UserDocuments.[DocumentID] from UserDocuments 
                                         join documentosfoldermapping1 on UserDocuments.[DocumentID]=documentosfoldermapping1.[DocumentID]
                                         where documentosfoldermapping1.[FolderID]=@FolderID";
                            SQLiteParameter[] pms = { new SQLiteParameter("FolderID", NodeID) };
                            List<long> docIDs = context.ExecuteStoreQuery<long>(sql, pms).ToList();
                            foreach (long l in docIDs)
                            {
                                // Applies the same insert-or-update rule as the single-document
                                // path, once for each document.
                                var doc = context.UserDocuments.Where(p => p.DocumentID == l).FirstOrDefault();
                                if (doc.UserFolder == null || doc.UserFolder.Count <= 0)
                                {
                                    context.ExecuteStoreCommand("INSERT INTO DocumentFolderMapping (DocumentID,FolderID) VALUES (@DocumentID,@FolderID)",
                                        new SQLiteParameter("DocumentID", l), new SQLiteParameter("FolderID", SelectNodeID));
                                }
                                else
                                {
                                    context.ExecuteStoreCommand("UPDATE DocumentFolderMapping SET FolderID=@FolderID WHERE DocumentID=@DocumentID",
                                        new SQLiteParameter("FolderID", SelectNodeID), new SQLiteParameter("DocumentID", l));
                                }
                            }
                        }
                        MessageBox.Show("文件已移至该主题！");
                        this.Close();
                    }
                    catch (Exception)
                    {
                        // Any exception from either document path lands here and leaves the dialog
                        // open for another choice.
                        MessageBox.Show("文件设定主题失败！");
                    }
                }
            }
            else
            {
                MessageBox.Show("请选择要移动的节点");
            }
        }
    }
}
