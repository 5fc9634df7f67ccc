/*
 * Lets the user move a document into another folder chosen from a tree of UserFolder rows. The
 * two-argument constructor stores the document and its current folder and hooks Load. Load builds
 * the tree and opens the context field that the confirm handler later reuses. BindTree puts a
 * synthetic root at the top and fills it recursively through Add_tree. Confirming inserts or
 * updates the DocumentFolderMapping data for the document, then closes.
 */
using DMCommon4SqlLite;
using DocumentManagerCommon;
using System;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Windows.Forms;

namespace DocumentSearch
{
    public partial class ucSelectNode : Form
    {
        /// <summary>
        /// Opened in BindTree and kept open for the click handler; stays null when Load was never
        /// hooked, as with the parameterless constructor.
        /// </summary>
        DMBaseEntities4SqlLite context;
        /// <summary>
        /// Folder the document is currently in; choosing it again is refused.
        /// </summary>
        private long NodeID { get; set; }
        private long DocumentID { get; set; }
        public ucSelectNode()
        {
            InitializeComponent();
        }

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
                tvwFolder.Nodes.Clear();
                context = new DMBaseEntities4SqlLite();
                // With no folders at all, one untagged placeholder node is shown instead.
                if (context.UserFolder.Count() > 0)
                {
                    if (context.UserFolder.Count() > 0)
                    {
                        TreeNode tn = new TreeNode();
                        // In-memory root with FolderID 0, matching the ParentID of top-level
                        // folders so Add_tree can start from it; it is never saved.
                        UserFolder uf = new UserFolder()
                        {
                            FolderID = 0,
                            FolderName = "文管大师",
                            ParentID = -1,
                            CreateDate = DateTime.Now,
                            MachineCode = Utilities.GetMacAddress()
                        };
                        tn.Tag = uf;
                        tn.Text = uf.FolderName;
                        tvwFolder.Nodes.Add(tn);
                        Add_tree(context.UserFolder, 0, tn);
                    }

                    tvwFolder.ExpandAll();
                }
                else
                {
                    TreeNode tn = new TreeNode();
                    tn.Text = "暂无任何信息";
                    tvwFolder.Nodes.Add(tn);
                }
            }
            catch (Exception)
            {
                // Any failure while reading ends in a single untagged message node.
                TreeNode tn = new TreeNode();
                tn.Text = "暂无任何分类信息：请检查数据库连接是否正常";
                tvwFolder.Nodes.Add(tn);
            }

        }

        private void Add_tree(ObjectSet<UserFolder> objects, long pid, TreeNode pnode)
        {
            // Each level is a separate query. For example, folders with ParentID 0 go under the
            // root, then each folder's children are fetched by its FolderID, and so on down.
            var temp = objects.Where(f => f.ParentID == pid).ToList();
            foreach (var item in temp)
            {
                var node = new TreeNode();
                node.Text = item.FolderName.ToString();
                node.Tag = item;

                // Null puts children at the top level of the tree; BindTree passes the root node
                // here.
                if (pnode == null)
                {
                    tvwFolder.Nodes.Add(node);
                }
                else
                {
                    pnode.Nodes.Add(node);
                }
                Add_tree(context.UserFolder, item.FolderID, node);
            }
        }

        private void btnOptain_Click(object sender, EventArgs e)
        {
            // Placeholder and error nodes carry no Tag, so selecting them stops here.
            if (tvwFolder.SelectedNode == null || tvwFolder.SelectedNode.Tag == null)
            {
                MessageBox.Show("请选择一个目录");
                return;
            }
            var folderID = (tvwFolder.SelectedNode.Tag as UserFolder).FolderID;

            // Only real folders have positive IDs; the synthetic root with 0 falls to the final
            // else.
            if (folderID > 0)
            {
                if (folderID == NodeID)
                {
                    MessageBox.Show("文件正在该目录中。");
                    return;
                }
                try
                {
                    var doc = context.UserDocuments.Where(p => p.DocumentID == DocumentID).FirstOrDefault();
                    //是否存在于该目录
                    if (doc.UserFolder == null || doc.UserFolder.Count <= 0)
                    {
                        string updateSql = "INSERT INTO DocumentFolderMapping (DocumentID,FolderID) VALUES ({0},{1})";
                        // A document with no folder gets a new mapping row. The {0} and {1}
                        // placeholders are bound in order to the arguments that follow.
                        context.ExecuteStoreCommand(updateSql, DocumentID, folderID);
                    }
                    else
                    {
                        //移动到该目录
                        string updateSql = "UPDATE DocumentFolderMapping SET FolderID={0} WHERE DocumentID={1}";
                        // Arguments are in the statement's order: folderID, then DocumentID. Every
                        // mapping row of this document is repointed to the chosen folder.
                        context.ExecuteStoreCommand(updateSql, folderID, this.DocumentID);
                    }
                    // The dialog closes only on success; after an exception it stays open so
                    // another folder can be picked.
                    MessageBox.Show("文件已移至该目录！");
                    this.Close();
                }
                catch (Exception)
                {
                    MessageBox.Show("文件移动失败！");
                }
            }
            else
            {
                MessageBox.Show("请选择要移动的节点");
            }
        }
    }
}
