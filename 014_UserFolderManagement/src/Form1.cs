/*
 * Shows folder trees of a SQLite-backed document store and lists, in a grid, the documents of
 * whichever folder node is clicked. Three trees are filled from the database: user topics in
 * tvwFolder under a synthetic root with FolderID 0, OS folders lying under the configured manage
 * folder in tvwSystemFolder, and the remaining OS folders in tvwNoMove. Each tree loads lazily: a
 * node gets a placeholder child, and AfterExpand rebuilds its real children. A left click on a
 * node stores the folder in CurrentNode and CurrentFolderID. GetViewSource then turns that
 * folder's documents, optionally with those of its whole subtree, into a DataTable bound to
 * dgvDocument. A right click on a grid row records the row's path, suffix and DocumentID, which
 * the file context-menu handlers act on; topic and folder edits run through modal dialogs or
 * transactional SQL, after which the tree or the grid is rebound.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DotNetSkin;
using DocumentManagerCommon;
using DMCommon4SqlLite;
using System.Data;
using System.Data.Entity.Core.Objects;
using System.Drawing;
using System.IO;
using DocumentSearch;

namespace UserFolderManagement
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Long-lived context created in Form1_Load and used by the tree binders, their expand
        /// handlers and ExpandMenuItem_Click. The FormClosed handlers replace it so that later
        /// reads see what the dialogs saved through their own contexts. GetViewSource and the write
        /// handlers open short-lived contexts of their own.
        /// </summary>
        DMBaseEntities4SqlLite context;
        /// <summary>
        /// Suffix of the file last right-clicked in the grid, set by dgvDocument_CellMouseUp; it is
        /// used only to label the export dialog's filter.
        /// </summary>
        private string FileType { get; set; }
        /// <summary>
        /// Full path (DocPath + DocName) of the last right-clicked row; tsmiExport_Click copies
        /// from it and tsmiTemporaryShare_Click passes it on.
        /// </summary>
        private string RowValue { get; set; }
        /// <summary>
        /// DocumentID of the last right-clicked row, the target of the delete, read-only, topic and
        /// note actions. It survives grid rebinding, so a menu action acts on the row that opened
        /// the menu.
        /// </summary>
        private long DocumentID { get; set; }

        /// <summary>
        /// OSFolder or UserFolder entity of the last left-clicked node, or null; GetViewSource
        /// picks the source table by its runtime type, and null gives an empty grid.
        /// </summary>
        private object CurrentNode { get; set; }
        /// <summary>
        /// FolderID that goes with CurrentNode; 0 is the synthetic user-topic root, for which
        /// ListFiles and FetchNode return nothing.
        /// </summary>
        private long CurrentFolderID { get; set; }

        /// <summary>
        /// Mirrors the IsShowChilds configuration row. When it is true, GetViewSource lists the
        /// documents of the clicked folder's whole subtree; otherwise it lists only the folder's
        /// own documents.
        /// </summary>
        bool IsShowChilds = false;
        /// <summary>
        /// Scratch FolderID for tree context-menu actions; the handlers set it from the selected
        /// node before opening a dialog or running SQL.
        /// </summary>
        long SelectNodeID = 0;
        /// <summary>
        /// ID of the top-level OSFolder (ParentID 0) above the lowest-ID folder whose path contains
        /// ManageFolder, computed once in Form1_Load; BindMovedTree shows only the root with this
        /// ID.
        /// </summary>
        long ManageFolderID;
        /// <summary>
        /// Read once in Form1_Load; it decides whether a right click on tvwSystemFolder opens
        /// contextMenuStrip1.
        /// </summary>
        bool IsMoved = false;//是否执行了搬家操作；默认为false

        private int cellColumnIndex = -1;
        private int cellRowIndex = -1;
        private readonly string ReadOnlyText = "设置只读";//设置只读描述
        private readonly string CleanReadOnlyText = "取消只读";//取消只读描述

        /// <summary>
        /// Matched as a substring against OSFolder.FolderPath, which splits folders between
        /// tvwSystemFolder and tvwNoMove.
        /// </summary>
        private string ManageFolder = string.Empty;//管理目录
        /// <summary>
        /// Set by the right-click handlers of the two OS trees and read by toolMenuSet_Click to
        /// choose which tree's SelectedNode to use.
        /// </summary>
        private bool IsMoveFolder = true;//是否为搬迁的目录，默认设置为true(true:选择搬迁的目录，false:未搬迁的目录)
        /// <summary>
        /// Filled in preorder by the UserFolder FetchNode; DelNodeMenuItem_Click relies on GetFiles
        /// having just filled it to know which topics to delete.
        /// </summary>
        private List<UserFolder> FolderList = new List<UserFolder>();//=====存储选择目录的子目录列表
        /// <summary>
        /// Cleared and refilled on each call of the OSFolder GetFiles.
        /// </summary>
        private List<OSFolder> OsFolderList = new List<OSFolder>();//=====存储选择分类目录的子目录列表
        /// <summary>
        /// Output slot of the FetchParentID recursion, returned by GetParentID; it keeps its last
        /// value when no folder matches.
        /// </summary>
        private long FolerID;//搬家目录的父ID

        public Form1()
        {
            // No database access happens in the constructor; all loading starts in Form1_Load.
            InitializeComponent();
            this.Load += new EventHandler(Form1_Load);
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            context = new DMBaseEntities4SqlLite();
            // Each key must exist: First throws InvalidOperationException when no row matches, and
            // Load has no catch, so a missing key stops the form from loading. Only the value "1"
            // counts as true.
            IsShowChilds = context.SystemConfiguration.First(p => p.ConfigurationKey == "IsShowChilds").ConfigurationValue.ToString() == "1" ? true : false;
            IsMoved = context.SystemConfiguration.First(p => p.ConfigurationKey == "IsMoved").ConfigurationValue.ToString() == "1" ? true : false;
            // Setting Checked raises CheckedChanged when the value changes, which writes the same
            // value straight back to the configuration.
            chk_IsShowChilds.Checked = IsShowChilds;

            ManageFolder = context.SystemConfiguration.First(p => p.ConfigurationKey == "ManageFolder").ConfigurationValue.ToString();//读取管理目录
            // Example: if the first matching folder is 12 and its parent chain is 12 → 5, where 5
            // has ParentID 0, then ManageFolderID becomes 5.
            ManageFolderID = GetParentID(ManageFolder);
            // Order matters: ManageFolder and ManageFolderID must be set before BindMovedTree and
            // BindNoMoveTree, which filter with them.
            BindTree();
            BindMovedTree();
            BindNoMoveTree();
        }

        /// <summary>
        /// 绑定左侧树形菜单
        /// </summary>
        private void BindTree()
        {
            try
            {
                tvwFolder.Nodes.Clear();
                //主题名称
                TreeNode topNode = new TreeNode();

                // Synthetic root that is never saved: FolderID 0 is the ParentID of top-level
                // topics, and ParentID -1 keeps it apart from them. Handlers treat FolderID 0 as
                // having no files.
                UserFolder folder = new UserFolder()
                {
                    FolderID = 0,
                    FolderName = "用户主题",
                    ParentID = -1,                    
                    CreateDate = DateTime.Now,
                    MachineCode = Utilities.GetMacAddress()
                };
                topNode.Tag = folder;
                topNode.Text = folder.FolderName;
                tvwFolder.Nodes.Add(topNode);
                tvwFolder.Nodes[0].Expand();

                // Top-level topics load only if either table has rows; when both are empty the
                // tree holds just the root.
                if (context.UserFolder.Count() > 0 || context.OSFolder.Count() > 0)
                {
                    var userFolders = context.UserFolder.Where(f => f.ParentID == 0).ToList();
                    foreach (var item in userFolders)
                    {
                        TreeNode node = new TreeNode();
                        node.Text = item.FolderName.ToString();
                        node.Tag = item;
                        topNode.Nodes.Add(node);

                        // Only used to decide whether the node gets a placeholder; the children
                        // themselves are loaded on expand.
                        var items = context.UserFolder.Where(f => f.ParentID == item.FolderID).ToList();
                        if (items.Count() > 0)
                        {
                            // The placeholder makes the expand glyph appear without loading
                            // grandchildren; tvwFolder_AfterExpand clears it. Its Tag is null, so
                            // handlers that test the Tag ignore it.
                            node.Nodes.Add("emptyNode", string.Empty);
                        }
                    }
                }
            }
            catch (Exception)
            {
                // If a query fails part way through, the nodes already added stay and this message
                // node is appended after them.
                TreeNode topNode = new TreeNode();
                topNode.Text = "暂无任何分类信息：请检查数据库连接是否正常";
                tvwFolder.Nodes.Add(topNode);
            }
        }

        /// <summary>
        /// 绑定左侧树形菜单：搬家目录
        /// </summary>
        private void BindMovedTree()
        {
            try
            {
                tvwSystemFolder.Nodes.Clear();

                // With no OSFolder rows the tree is left empty, with no message node.
                if (context.OSFolder.Count() > 0)
                {
                    // Reads the flag again instead of using the field, so the value stored now
                    // decides what is shown.
                    bool IsMoved = context.SystemConfiguration.First(p => p.ConfigurationKey == "IsMoved").ConfigurationValue.ToString() == "1" ? true : false;//是否执行了搬家操作
                    if (IsMoved)
                    {
                        var osFolders = context.OSFolder.Where(f => f.ParentID == 0).ToList();
                        bool isTure = false;
                        foreach (OSFolder item in osFolders)
                        {
                            // Only the single root whose ID equals ManageFolderID is shown; its
                            // descendants are filtered by path in tvwSystemFolder_AfterExpand.
                            if (ManageFolderID == item.FolderID)//#搬家的根目录与管理目录的父目录存在关系---仅显示搬家后的根子目录    
                            {
                                isTure = true;
                                TreeNode node = new TreeNode();
                                node.Text = item.FolderName.ToString();
                                node.Tag = item;
                                tvwSystemFolder.Nodes.Add(node);

                                var items = context.OSFolder.Where(f => f.ParentID == item.FolderID).ToList();
                                if (items.Count() > 0)
                                {
                                    node.Nodes.Add("emptyNode", string.Empty);
                                }
                            }
                        }
                        // isTure stays false when no root matches, for instance when ManageFolder
                        // matched no path and GetParentID returned its initial 0.
                        if (!isTure)
                        {
                            TreeNode topNode = new TreeNode();
                            topNode.Tag = null;
                            topNode.Text = "暂未存在搬家目录";
                            tvwSystemFolder.Nodes.Add(topNode);
                        }
                    }
                    else
                    {
                        TreeNode topNode = new TreeNode();
                        topNode.Tag = null;
                        topNode.Text = "暂未执行搬家操作";
                        tvwSystemFolder.Nodes.Add(topNode);
                    }
                }
            }
            catch (Exception)
            {
                TreeNode topNode = new TreeNode();
                topNode.Text = "暂无任何信息：请检查数据库连接是否正常";
                tvwSystemFolder.Nodes.Add(topNode);
            }
        }

        private void tvwSystemFolder_AfterExpand(object sender, TreeViewEventArgs e)
        {
            TreeNode node = e.Node;
            // Clearing first removes the placeholder and any children loaded earlier, so every
            // expand queries the database again and shows the current rows.
            node.Nodes.Clear();
            if (node.Tag is OSFolder)
            {
                long folderID = (node.Tag as OSFolder).FolderID;
                var osFolders = context.OSFolder.Where(f => f.ParentID == folderID).ToList();
                foreach (OSFolder item in osFolders)
                {
                    // A plain substring test on the stored path, the same test BindNoMoveTree
                    // negates.
                    if (item.FolderPath.Contains(ManageFolder))//搬家的根目录与管理目录的父目录存在关系---仅显示搬家后的根子目录
                    {
                        TreeNode childNode = new TreeNode();
                        childNode.Text = item.FolderName.ToString();
                        childNode.Tag = item;
                        node.Nodes.Add(childNode);
                        long oscFolderID = (childNode.Tag as OSFolder).FolderID;
                        var items = context.OSFolder.Where(f => f.ParentID == oscFolderID).ToList();
                        // The placeholder depends on unfiltered children, so expanding such a node
                        // can still show nothing once the path filter is applied.
                        if (items.Count() > 0)
                        {
                            childNode.Nodes.Add("emptyNode", string.Empty);
                        }
                    }
                }
            }
            // Selecting the expanded node keeps SelectedNode in step for the context-menu
            // handlers, which read it.
            tvwSystemFolder.SelectedNode = node;
        }

        private void tvwFolder_AfterExpand(object sender, TreeViewEventArgs e)
        {
            TreeNode node = e.Node;
            node.Nodes.Clear();
            // Unlike the OS trees there is no path filter: every child topic is shown. The message
            // node from BindTree's catch has no UserFolder tag, so expanding it adds nothing.
            if (node.Tag is UserFolder)
            {
                long folderID = (node.Tag as UserFolder).FolderID;
                var userFolders = context.UserFolder.Where(f => f.ParentID == folderID).ToList();
                foreach (UserFolder item in userFolders)
                {
                    TreeNode childNode = new TreeNode();
                    childNode.Text = item.FolderName.ToString();
                    childNode.Tag = item;
                    node.Nodes.Add(childNode);
                    long UsercFolderID = (childNode.Tag as UserFolder).FolderID;
                    var uitems = context.UserFolder.Where(f => f.ParentID == UsercFolderID).ToList();
                    if (uitems.Count() > 0)
                    {
                        childNode.Nodes.Add("emptyNode", string.Empty);
                    }                    
                }
            }
            tvwFolder.SelectedNode = node;
        }

        /// <summary>
        /// 绑定左侧树形菜单：未搬家目录
        /// </summary>
        private void BindNoMoveTree()
        {
            try
            {
                tvwNoMove.Nodes.Clear();

                if (context.OSFolder.Count() > 0)
                {
                    var osFolders = context.OSFolder.Where(f => f.ParentID == 0).ToList();
                    foreach (OSFolder item in osFolders)
                    {
                        // Keeps roots whose path lacks ManageFolder, or every root when
                        // ManageFolder is empty; this is the opposite of the test tvwSystemFolder
                        // uses.
                        if (string.IsNullOrEmpty(ManageFolder) || !item.FolderPath.Contains(ManageFolder))//管理目录为空或者未搬家的目录
                        {
                            TreeNode node = new TreeNode();
                            node.Text = item.FolderName.ToString();
                            node.Tag = item;
                            tvwNoMove.Nodes.Add(node);

                            var items = context.OSFolder.Where(f => f.ParentID == item.FolderID).ToList();
                            if (items.Count() > 0)
                            {
                                node.Nodes.Add("emptyNode", string.Empty);
                            }
                        }
                    }
                }
                // With no folder left to show the tree stays empty.
                if (tvwNoMove.Nodes.Count > 0)
                    tvwNoMove.Nodes[0].Expand();
            }
            catch (Exception)
            {
                TreeNode topNode = new TreeNode();
                topNode.Text = "暂无任何分类信息：请检查数据库连接是否正常";
                tvwNoMove.Nodes.Add(topNode);
            }
        }

        private void tvwNoMove_AfterExpand(object sender, TreeViewEventArgs e)
        {
            TreeNode node = e.Node;
            node.Nodes.Clear();
            if (node.Tag is OSFolder)
            {
                long folderID = (node.Tag as OSFolder).FolderID;
                var osFolders = context.OSFolder.Where(f => f.ParentID == folderID).ToList();
                foreach (OSFolder item in osFolders)
                {
                    // Applies the same exclusion at every level, so subfolders under the manage
                    // folder stay out of this tree even when their parent shows here.
                    if (string.IsNullOrEmpty(ManageFolder) || !item.FolderPath.Contains(ManageFolder))//管理目录为空或者未搬家的目录
                    {
                        TreeNode childNode = new TreeNode();
                        childNode.Text = item.FolderName.ToString();
                        childNode.Tag = item;
                        node.Nodes.Add(childNode);
                        long oscFolderID = (childNode.Tag as OSFolder).FolderID;
                        var items = context.OSFolder.Where(f => f.ParentID == oscFolderID).ToList();
                        if (items.Count() > 0)
                        {
                            childNode.Nodes.Add("emptyNode", string.Empty);
                        }
                    }
                }
            }
            tvwNoMove.SelectedNode = node;
        }

        /// <summary>
        /// Finds the lowest-ID OSFolder whose path contains folderName and walks up to its
        /// top-level ancestor. With no match, FetchParentID is not called and the previous FolerID
        /// is returned, which is 0 on first use.
        /// </summary>
        private long GetParentID(string folderName)
        {
            var folders = context.OSFolder.Where(x => x.FolderPath.Contains(folderName)).OrderBy(x => x.FolderID).ToList();
            if (folders.Count() > 0)
            {
                FetchParentID(folders[0].FolderID);
            }
            return FolerID;
        }

        /// <summary>
        /// Recurses one parent per call until it reaches a folder with ParentID 0 and stores that
        /// folder's ID. If a row is missing, it stores the ID that failed to resolve. Example: 12 →
        /// 5, where 5 has ParentID 0, stores 5; a chain whose parent 7 has no row stores 7.
        /// </summary>
        private void FetchParentID(long folderID)
        {
            var folder = context.OSFolder.Where(f => f.FolderID == folderID).FirstOrDefault();
            if (folder != null)
            {
                if (folder.ParentID == 0)
                {
                    FolerID = folder.FolderID;
                    return;
                }
                this.FetchParentID(folder.ParentID);
            }
            else
            {
                FolerID = folderID;
            }
        }

        //获取当前目录的文件列表
        private List<UserDocuments> ListFiles(ObjectSet<OSFolder> objects, long folderID)
        {
            var folder = objects.Where(o => o.FolderID == folderID).FirstOrDefault();
            // Reads documents through the folder's UserDocuments navigation and drops those with
            // Flag 99, the value DelItemMenu_Click writes.
            return folder.UserDocuments.Where(d => d.Flag != 99).ToList();
        }

        private List<UserDocuments> ListFiles(ObjectSet<UserFolder> objects, long folderID)
        {
            // FolderID 0 is the synthetic root, which has no row, so an empty list is returned
            // without a query.
            if (folderID == 0) return new List<UserDocuments>();
            var folder = objects.Where(o => o.FolderID == folderID).FirstOrDefault();
            return folder.UserDocuments.Where(d => d.Flag != 99).ToList();
        }

        //获取用户主题的当前目录和目录下所有子集目录文件
        private List<UserDocuments> GetFiles(ObjectSet<UserFolder> objects, long folderID)
        {
            // Clearing is required because FolderList is a field and FetchNode only appends to it.
            FolderList.Clear();
            FetchNode(objects, folderID);
            List<UserDocuments> listFiles = new List<UserDocuments>();
            foreach (UserFolder item in FolderList)
            {
                // Each collected folder is looked up again by ID through the same ObjectSet to
                // reach its documents.
                UserFolder folder = objects.Where(o => o.FolderID == item.FolderID).FirstOrDefault();
                foreach (UserDocuments document in folder.UserDocuments.Where(d => d.Flag != 99))
                {
                    listFiles.Add(document);
                }
            }
            return listFiles;
        }

        //递归获取当前树节点的List
        private void FetchNode(ObjectSet<UserFolder> objects, long folderID)
        {
            // ID 0 is skipped, so the root contributes nothing. Any other folder is added before
            // its children, which gives preorder.
            if (folderID != 0)
            {
                UserFolder folder = objects.Where(o => o.FolderID == folderID).FirstOrDefault();
                FolderList.Add(folder);
                // Expects ParentID links to form a tree; each child is processed fully before its
                // next sibling.
                var childList = objects.Where(o => o.ParentID == folder.FolderID).ToList();
                foreach (UserFolder item in childList)
                {
                    FetchNode(objects, item.FolderID);
                }
            }
        }

        //获取分类目录的当前目录和目录下所有子集目录文件
        private List<UserDocuments> GetFiles(ObjectSet<OSFolder> objects, long folderID)
        {
            // Same pattern as the UserFolder overload, using OsFolderList.
            OsFolderList.Clear();
            FetchNode(objects, folderID);
            List<UserDocuments> listFiles = new List<UserDocuments>();
            foreach (OSFolder item in OsFolderList)
            {
                OSFolder folder = objects.Where(o => o.FolderID == item.FolderID).FirstOrDefault();
                foreach (UserDocuments document in folder.UserDocuments.Where(d => d.Flag != 99))
                {
                    listFiles.Add(document);
                }
            }
            return listFiles;
        }

        //递归获取当前树节点的List
        private void FetchNode(ObjectSet<OSFolder> objects, long folderID)
        {
            try
            {
                // There is no check for 0 here. A missing row leaves folder null, the child query
                // then throws, and the catch passes the exception on.
                OSFolder folder = objects.Where(o => o.FolderID == folderID).FirstOrDefault();
                OsFolderList.Add(folder);
                var childList = objects.Where(o => o.ParentID == folder.FolderID).ToList();
                foreach (OSFolder item in childList)
                {
                    FetchNode(objects, item.FolderID);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        //绑定选中节点的文件列表
        private void tvwNoMove_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Any button other than Left, not only Right, takes the menu branch.
            if (e.Button == MouseButtons.Left)
            {
                if (e.Node.Tag is OSFolder)
                {
                    // A node without an OSFolder tag leaves CurrentNode unchanged, so the grid is
                    // refilled for the folder chosen before.
                    CurrentNode = e.Node.Tag as OSFolder;
                    CurrentFolderID = (e.Node.Tag as OSFolder).FolderID;
                }
                GetViewSource();
            }
            else//右键菜单
            {
                // Marks tvwNoMove as the menu's source so that toolMenuSet_Click reads this tree's
                // selection.
                IsMoveFolder = false;
                tvwNoMove.SelectedNode = e.Node;
                // The strip is made visible and then moved to the cursor's screen position.
                contextMenuStrip1.Visible = true;
                contextMenuStrip1.Left = Control.MousePosition.X;
                contextMenuStrip1.Top = Control.MousePosition.Y;
            }
        }

        private void tvwSystemFolder_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (e.Node.Tag is OSFolder)
                {
                    //加载目录中文件只能是搬家目录的根子目录
                    if (string.IsNullOrEmpty(ManageFolder) || (e.Node.Tag as OSFolder).FolderPath.Contains(ManageFolder))
                    {
                        // Only folders whose path contains ManageFolder, or any folder when it is
                        // empty, become current. Other folders and message nodes clear the
                        // selection, so the grid empties.
                        CurrentNode = e.Node.Tag as OSFolder;
                        CurrentFolderID = (e.Node.Tag as OSFolder).FolderID;
                    }
                    else
                    {
                        CurrentNode = null;
                        CurrentFolderID = 0;
                    }
                }
                else
                {
                    CurrentNode = null;
                    CurrentFolderID = 0;
                }
                GetViewSource();
            }
            else//右键菜单
            {
                // On a right click the menu opens only when IsMoved was true at load; message
                // nodes without an OSFolder tag get no menu.
                if (e.Node.Tag is OSFolder)
                {
                    IsMoveFolder = true;
                    tvwSystemFolder.SelectedNode = e.Node;
                    if (IsMoved)
                    {
                        contextMenuStrip1.Visible = true;
                        contextMenuStrip1.Left = Control.MousePosition.X;
                        contextMenuStrip1.Top = Control.MousePosition.Y;
                    }
                    else
                        contextMenuStrip1.Visible = false;
                }
            }
        }

        private void tvwFolder_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // The synthetic root is a UserFolder with ID 0, so clicking it makes it current
                // and the grid stays empty in both listing modes.
                if (e.Node.Tag is UserFolder)
                {
                    CurrentNode = e.Node.Tag as UserFolder;                    
                    CurrentFolderID = (e.Node.Tag as UserFolder).FolderID;
                }
                else
                {
                    CurrentNode = null;
                    CurrentFolderID = 0;
                }
                GetViewSource();
            }
            else
            {
                // The message node from BindTree's catch has a null Tag and gets no menu.
                if (e.Node.Tag is UserFolder)
                {
                    tvwFolder.SelectedNode = e.Node;
                    contextMenu.Visible = true;
                    contextMenu.Left = Control.MousePosition.X;
                    contextMenu.Top = Control.MousePosition.Y;
                }
            }
        }

        /// <summary>
        /// Uses its own context, which shadows the field, so the grid reads the latest saved rows;
        /// the entities are only touched inside the using block.
        /// </summary>
        private void GetViewSource()
        {
            //根据当前选择的选项加载数据（用户主题和分类目录区分加载）
            using (DMBaseEntities4SqlLite context = new DMBaseEntities4SqlLite())
            {
                List<UserDocuments> files = null;
                // The runtime type of CurrentNode picks the table, and IsShowChilds picks the
                // whole subtree (GetFiles) or the folder's own files (ListFiles).
                if (CurrentNode is OSFolder)//分类目录
                {
                    //判断显示根目录下是否包含子目录权限
                    if (IsShowChilds)
                    {
                        files = GetFiles(context.OSFolder, CurrentFolderID);
                    }
                    else
                    {
                        files = ListFiles(context.OSFolder, CurrentFolderID);
                    }
                }
                else if (CurrentNode is UserFolder)//用户主题
                {
                    //判断显示根目录下是否包含子目录权限
                    if (IsShowChilds)
                    {
                        files = GetFiles(context.UserFolder, CurrentFolderID);
                    }
                    else
                    {
                        files = ListFiles(context.UserFolder, CurrentFolderID);
                    }
                }
                else
                {
                    files = new List<UserDocuments>();
                }

                // The column names match the DataPropertyName values of the grid columns, which is
                // how each value reaches its column; the handlers below read the cells back
                // through those columns' names.
                DataTable table = new DataTable();
                table.Columns.Add("DocumentID");
                table.Columns.Add("DocName");
                table.Columns.Add("DocSize");
                table.Columns.Add("Suffix");
                table.Columns.Add("RealFlag");//文件属性只读
                table.Columns.Add("ModifyDate");
                table.Columns.Add("DocPath");
                table.Columns.Add("Flag");//只读控制标识
                table.Columns.Add("Outline");
                foreach (var item in files)
                {
                    DataRow row = table.NewRow();
                    row["DocumentID"] = item.DocumentID;
                    row["DocName"] = item.DocName;
                    // Example: DocSize 120 shows as "120KB"; the number is not converted.
                    row["DocSize"] = item.DocSize + "KB";
                    // Example: "plan.docx" gives ".docx".
                    row["Suffix"] = Path.GetExtension(item.DocName);
                    row["ModifyDate"] = item.ModifyDate.ToString("yyyy-MM-dd HH:mm:ss");
                    // The two parts are joined without a separator, so DocPath must already end
                    // with one. This full path is what opening, exporting and the log view use.
                    row["DocPath"] = item.DocPath + item.DocName;
                    // The raw flag goes into the hidden Flag column for dgvDocument_CellMouseUp;
                    // RealFlag holds only the display text.
                    row["Flag"] = item.Flag;//只读控制标识
                    // Flags 1 and 97 show as read-only; 0, 98 and every other value show as
                    // unrestricted.
                    switch (item.Flag)
                    {
                        case 0:
                            row["RealFlag"] = "无限制";
                            break;
                        case 1:
                            row["RealFlag"] = "只读";
                            break;
                        case 97:
                            row["RealFlag"] = "只读";
                            break;
                        default:
                            row["RealFlag"] = "无限制";
                            break;
                    }
                    row["Outline"] = item.Outline;
                    table.Rows.Add(row);
                }
                dgvDocument.DataSource = table;
            }
        }

        private void tvwFolder_MouseMove(object sender, MouseEventArgs e)
        {
            // Over empty space the tooltip is switched off.
            TreeNode node = tvwFolder.GetNodeAt(e.X, e.Y);
            if (node == null)
            {
                toolTip.Active = false;
                return;
            }

            if (node.Tag is UserFolder)
            {
                // Comparing with the current text avoids resetting the tooltip on every move over
                // the same node. Nodes without a UserFolder tag leave the previous tooltip in
                // place.
                if ((node.Tag as UserFolder).FolderNote != toolTip.GetToolTip(tvwFolder))
                {
                    toolTip.SetToolTip(sender as TreeView, (node.Tag as UserFolder).FolderNote);
                    toolTip.Active = true;
                }
            }
        }

        //双击打开文件
        private void dgvDocument_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Clicks on headers have index -1 and are ignored.
                if (e.RowIndex < 0 || e.ColumnIndex < 0)
                {
                    return;
                }
                string filePath = dgvDocument.Rows[e.RowIndex].Cells[colDocPath.Name].Value.ToString();
                if (filePath.Equals(""))
                {
                    MessageBox.Show("路径不能为空！", "操作提示");
                    return;
                }

                if (!File.Exists(filePath))
                {
                    MessageBox.Show("指定文件不存在！", "操作提示");
                    return;
                }
                // Opens the file with the program the shell associates with it; failures such as a
                // missing association raise Win32Exception, which is shown in a message box.
                System.Diagnostics.Process.Start(filePath);
            }
            catch (System.ComponentModel.Win32Exception ex)
            {
                MessageBox.Show(this, ex.Message);
            }
        }

        private void dgvDocument_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column6 is a link column showing fixed text; clicking it opens the change-log dialog
            // for that row.
            if (e.ColumnIndex == Column6.Index)//查看文件的修改日志
            {
                // The stored path is normalized with GetFullPath before ViewLogForm receives it;
                // the dialog is modal and owned by this form.
                string filePath = Path.GetFullPath(dgvDocument.Rows[e.RowIndex].Cells[colDocPath.Name].Value.ToString());
                //创建子窗口
                ViewLogForm viewLog = new ViewLogForm(filePath) { Owner = this };
                viewLog.ShowDialog();
            }
        }

        private void toolTip_Draw(object sender, DrawToolTipEventArgs e)
        {
            // Paints a white box with a one-pixel border. The border rectangle is one pixel
            // smaller than the bounds so its right and bottom edges stay inside. Title and text
            // are drawn as one string.
            e.Graphics.FillRectangle(Brushes.White, e.Bounds);
            e.Graphics.DrawRectangle(Pens.Chocolate, new Rectangle(0, 0, e.Bounds.Width - 1, e.Bounds.Height - 1));
            e.Graphics.DrawString(toolTip.ToolTipTitle + e.ToolTipText, e.Font, Brushes.Black, e.Bounds);
        }

        private void dgvDocument_CellToolTipTextNeeded(object sender, DataGridViewCellToolTipTextNeededEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                return;
            }
            // Every cell of a row shows that row's hidden Outline note as its tooltip.
            string outline = dgvDocument.Rows[e.RowIndex].Cells[colOutline.Name].Value.ToString();
            e.ToolTipText = outline;
        }

        //设置文件属性
        private void dgvDocument_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                return;
            }
            int curRowIdx = e.RowIndex;
            int curColIdx = e.ColumnIndex;

            if (e.Button == MouseButtons.Right)
            {
                // Right-clicking an unselected row makes it the only selection; right-clicking
                // inside an existing selection keeps that selection.
                if (!dgvDocument.Rows[curRowIdx].Selected)
                {
                    dgvDocument.ClearSelection();
                    dgvDocument.Rows[curRowIdx].Selected = true;
                }
                if (dgvDocument.SelectedRows.Count == 1)
                {
                    // CurrentCell is moved only when exactly one row is selected.
                    dgvDocument.CurrentCell = dgvDocument.Rows[curRowIdx].Cells[curColIdx];
                }
                // These three fields are what the file context-menu handlers act on.
                RowValue = dgvDocument.Rows[curRowIdx].Cells[colDocPath.Name].Value.ToString();
                FileType = dgvDocument.Rows[curRowIdx].Cells[ColSuffix.Name].Value.ToString();
                DocumentID = long.Parse(dgvDocument.Rows[curRowIdx].Cells[ColDocumentID.Name].Value.ToString());

                // Parsed from the hidden Flag column; 1 and 97 are the read-only values, as in the
                // RealFlag mapping.
                long flag = long.Parse(dgvDocument.Rows[curRowIdx].Cells[ColFlag.Name].Value.ToString());
                if (flag == 1 || flag == 97)
                {
                    // Items[3] is ReadOnlyMenu, after the header, the separator and the delete
                    // item, so reordering contextMenuStrip breaks this. The text set here is what
                    // ReadOnlyMenu_Click compares to decide the direction.
                    contextMenuStrip.Items[3].Text = CleanReadOnlyText;
                }
                else
                {
                    contextMenuStrip.Items[3].Text = ReadOnlyText;
                }
                //加载自定义右键菜单
                contextMenuStrip.Show(Control.MousePosition.X, Control.MousePosition.Y);
            }
        }

        //文件备份导出
        private void ExpandMenuItem_Click(object sender, EventArgs e)
        {
            // The tree root is a UserFolder with ID 0, so exporting it copies nothing.
            SelectNodeID = (tvwFolder.SelectedNode.Tag as UserFolder).FolderID;

            //选择保存路径
            string fileType = string.Empty;
            string fileType2 = string.Empty;
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = " txt files(*.txt)|*.txt|All files(*.*)|*.*";
            sfd.FilterIndex = 2;
            sfd.RestoreDirectory = true;
            sfd.FileName = "export";
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                fileType2 = sfd.FileName.ToString();
                fileType = fileType2.Substring(0, fileType2.LastIndexOf(Path.DirectorySeparatorChar));
                List<UserDocuments> files = null;
                // Copies only the folder's own files, read through the form's context and
                // regardless of IsShowChilds; each file keeps its DocName in the target folder.
                files = ListFiles(context.UserFolder, SelectNodeID);
                foreach (var item in files)
                {
                    FileHelper.Copy(item.DocPath + item.DocName, fileType + "\\" + item.DocName);
                }
            }
        }

        //导出
        private void tsmiExport_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            // The filter label names the file's suffix, but its pattern accepts every file; the
            // dialog starts with the file's own name.
            sfd.Filter = "文件类型(*" + FileType + ")|*.*";
            sfd.FileName = Path.GetFileName(RowValue);
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                FileHelper.Copy(RowValue, sfd.FileName);
            }
        }

        //删除文件
        private void DelItemMenu_Click(object sender, EventArgs e)
        {
            DialogResult dr = MessageBox.Show("确定删除此文件", "提示", MessageBoxButtons.OKCancel);
            if (dr == DialogResult.OK)
            {
                using (DMBaseEntities4SqlLite db = new DMBaseEntities4SqlLite())
                {
                    var userDocuments = db.UserDocuments.Where(d => d.DocumentID == this.DocumentID).FirstOrDefault();
                    // Soft delete: ListFiles and GetFiles skip Flag 99, so the row vanishes from
                    // every listing, while the file on disk is untouched.
                    userDocuments.Flag = 99;//设置为删除状态
                    // SaveChanges returns the number of rows written; 0 means nothing was saved.
                    if (db.SaveChanges() > 0)
                    {
                        MessageBox.Show("删除文件成功！");
                        GetViewSource();
                    }
                    else
                        MessageBox.Show("删除文件失败，请重新尝试。");
                }
            }
        }

        //文件属性现在只读
        private void ReadOnlyMenu_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem menu = sender as ToolStripMenuItem;
            bool b = false;
            // b means clear: the text differs from ReadOnlyText when CellMouseUp set
            // CleanReadOnlyText for a row flagged 1 or 97.
            if (menu.Text.Equals(ReadOnlyText))
            {
                b = false;
            }
            else
            {
                b = true;
            }
            using (DMBaseEntities4SqlLite db = new DMBaseEntities4SqlLite())
            {
                var userDocuments = db.UserDocuments.Where(d => d.DocumentID == this.DocumentID).FirstOrDefault();
                if (userDocuments != null)
                {
                    // Clearing maps 1 → 0 and 97 → 98; setting maps 0 → 1 and 98 → 97. Any other
                    // value is left as it is, so SaveChanges writes nothing and the grid is not
                    // refreshed.
                    if (b)
                    {
                        if (userDocuments.Flag == 1)
                        {
                            //设置数据库标志
                            userDocuments.Flag = 0;
                        }
                        else if (userDocuments.Flag == 97)
                        {
                            userDocuments.Flag = 98;
                        }
                    }
                    else
                    {
                        if (userDocuments.Flag == 0)
                        {
                            //设置数据库标志
                            userDocuments.Flag = 1;
                        }
                        else if (userDocuments.Flag == 98)
                        {
                            userDocuments.Flag = 97;
                        }
                    }
                    if (db.SaveChanges() > 0)
                    {
                        GetViewSource();
                    }
                }
            }
        }

        //文件搬家
        private void tsmiFolderMove_Click(object sender, EventArgs e)
        {
            using (DMBaseEntities4SqlLite db = new DMBaseEntities4SqlLite())
            {
                // Include loads the document's topics in the same query so that the loop below can
                // read them.
                var userDoc = db.UserDocuments.Include("UserFolder").Where(p => p.DocumentID == DocumentID).FirstOrDefault();
                if (userDoc != null)
                {
                    long folderID = 0;
                    // When the document has several topics, the last one wins. The value is 0
                    // when there are none.
                    foreach (var item in userDoc.UserFolder)
                    {
                        folderID = item.FolderID;
                    }
                    // The dialog receives the document and its current topic ID.
                    ucSelectNode frm = new ucSelectNode(DocumentID, folderID);
                    // Attached before ShowDialog so that closing the dialog refreshes the file
                    // list.
                    frm.FormClosed += new FormClosedEventHandler(ucSelect_FormClosed);
                    frm.ShowDialog();
                }
            }
        }

        //文件临时共享
        private void tsmiTemporaryShare_Click(object sender, EventArgs e)
        {
            //打开窗口
            var form = new TemporaryShareSetting.SettingForm();
            // The dialog gets the full file path of the right-clicked row, not its DocumentID.
            form.DocumentPath = RowValue;
            form.ShowDialog();
        }

        private void ucSelect_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The dialogs save through their own contexts; 导出 reads the form's, so it is renewed.
            context = new DMBaseEntities4SqlLite();
            // Only the grid is refreshed; the trees keep their nodes.
            GetViewSource();
        }

        private void AddOutline_Click(object sender, EventArgs e)
        {
            // Opened with 4 and the document's ID; the tree-menu handlers below pass 1 or 2 with a
            // folder ID instead.
            ucEditForm frm = new ucEditForm(4, DocumentID);
            frm.FormClosed += new FormClosedEventHandler(ucSelect_FormClosed);
            frm.ShowDialog();
        }

        //添加注释
        private void AddMemoMenuItem_Click(object sender, EventArgs e)
        {
            // contextMenu opens only for nodes with a UserFolder tag, so the cast finds one; for
            // the root the ID is 0.
            SelectNodeID = (tvwFolder.SelectedNode.Tag as UserFolder).FolderID;

            ucEditForm frm = new ucEditForm(2, SelectNodeID);
            // uc_FormClosed renews the context and rebuilds tvwFolder after the dialog closes.
            frm.FormClosed += new FormClosedEventHandler(uc_FormClosed);
            frm.ShowDialog();
        }

        //添加节点
        private void AddNodeMenuItem_Click(object sender, EventArgs e)
        {
            SelectNodeID = (tvwFolder.SelectedNode.Tag as UserFolder).FolderID;

            ucEditForm frm = new ucEditForm(1, SelectNodeID);
            frm.FormClosed += new FormClosedEventHandler(uc_FormClosed);
            frm.ShowDialog();
        }

        //删除节点
        private void DelNodeMenuItem_Click(object sender, EventArgs e)
        {
            if (tvwFolder.SelectedNode.Tag is UserFolder)
            {
                SelectNodeID = (tvwFolder.SelectedNode.Tag as UserFolder).FolderID;
            }

            DialogResult dr = MessageBox.Show("确定删除此节点", "提示", MessageBoxButtons.OKCancel);
            if (dr == DialogResult.OK)
            {
                System.Data.Common.DbTransaction tran = null;
                DMBaseEntities4SqlLite db = null;
                try
                {
                    db = new DMBaseEntities4SqlLite();
                    // Documents of the whole subtree that are not already flagged 99, read through
                    // this method's own db context.
                    var files = GetFiles(db.UserFolder, SelectNodeID);//用户主题的子类目录下的文件
                    //判断是否存在只读文件或者文件是否为只读，如果存在，则提醒用户加入处理
                    bool b = false;
                    // Deletion is refused if any file in the whole subtree is flagged 1 or 97, or
                    // if the file on disk is read-only (a missing file is not).
                    foreach (UserDocuments document in files)
                    {
                        if (document.Flag == 1 || document.Flag == 97)
                        {
                            b = true;
                            break;
                        }
                        // The same full path GetViewSource builds from DocPath and DocName.
                        FileInfo info = new FileInfo(document.DocPath + document.DocName);
                        if (info.Exists && info.IsReadOnly)
                        {
                            b = true;
                            break;
                        }
                    }
                    if (b)
                    {
                        MessageBox.Show("此节点存在只读文件，取消删除。");
                    }
                    else
                    {
                        // The connection is opened explicitly so that the transaction and the
                        // store commands below share it; the read-only checks above ran outside
                        // it.
                        db.Connection.Open();
                        tran = db.Connection.BeginTransaction();

                        var folder = db.UserFolder.Where(u => u.FolderID == SelectNodeID).FirstOrDefault();
                        if (files.Count > 0)
                        {
                            //更新关系表中的文件状态为99
                            foreach (UserDocuments document in files)
                            {
                                // Documents in the whole subtree are marked 99. The mapping rows of
                                // the subtree's other topics go with their rows (schema trigger).
                                db.ExecuteStoreCommand("update UserDocuments set Flag=@Flag where DocumentID=@DocumentID;", new System.Data.SQLite.SQLiteParameter("Flag", 99L), new System.Data.SQLite.SQLiteParameter("DocumentID", document.DocumentID));
                            }

                            db.ExecuteStoreCommand("DELETE from documentFolderMapping where FolderID=@FolderID", new System.Data.SQLite.SQLiteParameter("FolderID", SelectNodeID));
                        }
                        // Every topic of the subtree goes: FolderList holds them, filled by GetFiles
                        // above. The root "用户主题" is no row and has no subtree there, so deleting
                        // it removes nothing.
                        foreach (UserFolder item in FolderList)
                        {
                            db.ExecuteStoreCommand("DELETE from UserFolder where FolderID=@FolderID", new System.Data.SQLite.SQLiteParameter("FolderID", item.FolderID));
                            db.ExecuteStoreCommand("DELETE from UserFolder where ParentID=@ParentID", new System.Data.SQLite.SQLiteParameter("ParentID", item.FolderID));
                        }
                        // Nothing is written until Commit, and the refusal branch above never
                        // opens a transaction.
                        tran.Commit();
                    }
                }
                catch (Exception ex)
                {
                    // On any failure the transaction is rolled back, when one was started, and the
                    // exception is thrown again.
                    if (tran != null)
                    {
                        tran.Rollback();
                    }
                    throw ex;
                }
                finally
                {
                    // finally closes the connection and rebuilds tvwFolder in every case: the
                    // delete succeeded, was refused or failed.
                    if (db != null && db.Connection.State != ConnectionState.Closed)
                    {
                        db.Connection.Close();
                    }

                    BindTree();
                }
            }
        }

        //合并节点
        private void MergerNodeMenuItem_Click(object sender, EventArgs e)
        {
            // IsMerge is what sets this apart from MoveNodeMenuItem_Click, which opens the same
            // dialog with the same argument.
            SelectNodeID = (tvwFolder.SelectedNode.Tag as UserFolder).FolderID;

            ucSelectNode frm = new ucSelectNode(SelectNodeID);
            frm.IsMerge = true;
            frm.FormClosed += new FormClosedEventHandler(uc_FormClosed);
            frm.ShowDialog();
        }

        //拆分节点
        private void SplitNodeMenuItem_Click(object sender, EventArgs e)
        {
            SelectNodeID = (tvwFolder.SelectedNode.Tag as UserFolder).FolderID;

            // The split dialog works on the selected topic; closing it rebuilds the tree.
            ucSplitFolder frm = new ucSplitFolder(SelectNodeID);
            frm.FormClosed += new FormClosedEventHandler(uc_FormClosed);
            frm.ShowDialog();
        }

        //移动节点
        private void MoveNodeMenuItem_Click(object sender, EventArgs e)
        {
            SelectNodeID = (tvwFolder.SelectedNode.Tag as UserFolder).FolderID;

            // Same dialog and argument as the merge action, but with IsMerge left at its default.
            ucSelectNode frm = new ucSelectNode(SelectNodeID);
            frm.FormClosed += new FormClosedEventHandler(uc_FormClosed);
            frm.ShowDialog();
        }

        private void uc_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The dialogs save through their own contexts; a fresh one reads their changes.
            context = new DMBaseEntities4SqlLite();
            // Only tvwFolder is rebuilt, collapsed back to its top-level topics; the grid keeps
            // its rows.
            BindTree();
        }

        //设置搬家目录
        private void toolMenuSet_Click(object sender, EventArgs e)
        {
            // IsMoveFolder tells which tree last opened contextMenuStrip1; the cast expects that
            // tree's selected node to carry an OSFolder tag.
            if (!IsMoveFolder)
            {
                SelectNodeID = (tvwNoMove.SelectedNode.Tag as OSFolder).FolderID;
            }
            else
            {
                SelectNodeID = (tvwSystemFolder.SelectedNode.Tag as OSFolder).FolderID;
            }
            // -1 goes in as the first argument and the OS folder's ID as the second. No FormClosed
            // handler is attached, so nothing is rebound afterwards.
            ucSelectNode frm = new ucSelectNode(-1, SelectNodeID);
            frm.ShowDialog();
        }

        //移除未搬迁目录
        private void StripMenuDel_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("确定移除?", "提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                SelectNodeID = (tvwNoMove.SelectedNode.Tag as OSFolder).FolderID;
                using (DMBaseEntities4SqlLite db = new DMBaseEntities4SqlLite())
                {
                    try
                    {
                        //查询所有子节点目录
                        string sql = "with recursive sub(FolderID) as (select FolderID from OSFolder where ParentID=@FolderID union all select OSFolder.FolderID from OSFolder join sub on OSFolder.ParentID=sub.FolderID) select FolderID from sub";
                        var FolderID = db.ExecuteStoreQuery<long>(sql, new System.Data.SQLite.SQLiteParameter("FolderID", this.SelectNodeID)).ToList();
                        // All folders below the node are passed in, and then the node itself. Each
                        // DeleOSFolderData call opens and commits its own transaction. If one call
                        // fails, the folders already processed stay removed. Every call also
                        // rebinds tvwNoMove and clears the file list.
                        foreach (long folderID in FolderID)
                        {
                            DeleOSFolderData(folderID);
                        }
                        DeleOSFolderData(SelectNodeID);
                        MessageBox.Show("移除成功!");
                    }
                    catch (Exception)
                    {
                        // Any failure, including one after some folders were already removed, is
                        // reported with the same message.
                        MessageBox.Show("移除失败，请重新尝试。");
                    }
                }
            }
        }

        private void DeleOSFolderData(long folderID)
        {
            System.Data.Common.DbTransaction tran = null;
            DMBaseEntities4SqlLite db = null;
            try
            {
                db = new DMBaseEntities4SqlLite();
                db.Connection.Open();
                tran = db.Connection.BeginTransaction();

                string sql = "select FolderID from OSFolder where FolderID=@FolderID";
                // Yields the folder's own ID if its row exists, and nothing otherwise; in that
                // case only the final OSFolder delete runs, and it matches no row.
                var FolderIDList = db.ExecuteStoreQuery<long>(sql, new System.Data.SQLite.SQLiteParameter("FolderID", folderID)).ToList();
                foreach (long item in FolderIDList)
                {
                    //查询所有子节点目录
                    var sql1 = "select DocumentID from documentosfoldermapping1 where FolderID=@FolderID";
                    var DocumentID = db.ExecuteStoreQuery<long>(sql1, new System.Data.SQLite.SQLiteParameter("FolderID", item)).ToList();
                    // Each linked DocumentID gets its own parameter, named DocumentID0,
                    // DocumentID1 and so on, and the IN list is built from those names, e.g. in
                    // (@DocumentID0,@DocumentID1).
                    var parameters = DocumentID.Select((id, i) => new System.Data.SQLite.SQLiteParameter("DocumentID" + i, id)).ToArray();
                    var sqlCommand = " delete from userdocuments where DocumentID in ({0}) ";
                    // The document rows are removed from the table, unlike the Flag 99 that
                    // DelItemMenu_Click writes.
                    db.ExecuteStoreCommand(string.Format(sqlCommand, string.Join(",", parameters.Select(p => "@" + p.ParameterName))), parameters);                    
                }
                // The mapping rows are deleted only after the documents, because the document IDs
                // were found through them.
                foreach (long item in FolderIDList)
                {
                    var sqlCommand = " delete from documentosfoldermapping1 where FolderID = @FolderID ";
                    db.ExecuteStoreCommand(sqlCommand, new System.Data.SQLite.SQLiteParameter("FolderID", item));
                }
                var sqlCommand2 = " delete from OSFolder where FolderID = @FolderID ";
                db.ExecuteStoreCommand(sqlCommand2, new System.Data.SQLite.SQLiteParameter("FolderID", folderID));

                // Documents, mappings and the folder row are committed together or rolled back
                // together.
                tran.Commit();
            }
            catch (Exception ex)
            {               
                if (tran != null)
                {
                    tran.Rollback();
                }
                throw ex;
            }
            finally
            {
                // Runs on success and on failure alike: the tree is rebuilt from the database, and
                // because CurrentNode is cleared before GetViewSource runs, the grid is emptied.
                if (db != null && db.Connection.State != ConnectionState.Closed)
                {
                    db.Connection.Close();
                }

                //删除分类目录，绑定分类目录列表
                BindNoMoveTree();
                //目录的文件列表清空
                CurrentNode = null;
                CurrentFolderID = 0;
                GetViewSource();
            }
        }

        private void chk_IsShowChilds_CheckedChanged(object sender, EventArgs e)
        {
            // Saves the choice in SystemConfiguration. The grid switches to the new mode only at
            // the next node click, since GetViewSource is not called here.
            using (DMBaseEntities4SqlLite db = new DMBaseEntities4SqlLite())
            {
                // FirstOrDefault returns null when the key row is gone, and the next line then
                // throws.
                var config = db.SystemConfiguration.FirstOrDefault(c => c.ConfigurationKey == "IsShowChilds");
                config.ConfigurationValue = chk_IsShowChilds.Checked ? "1" : "0";
                IsShowChilds = chk_IsShowChilds.Checked;
                db.SaveChanges();
            }
        }
    }
}
