namespace UserFolderManagement
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle headerStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle documentIDStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle docNameStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle docSizeStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle suffixStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle modifyDateStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle logStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.tvwFolder = new System.Windows.Forms.TreeView();
            this.dgvDocument = new System.Windows.Forms.DataGridView();
            this.ColDocumentID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColDocName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColSuffix = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColRealFlag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.colDocPath = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColFlag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOutline = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.AddMemoMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AddNodeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DelNodeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MergerNodeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SplitNodeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MoveNodeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ExpandMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.skinUI = new DotNetSkin.SkinUI();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiHeader = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.DelItemMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.ReadOnlyMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiFolderMove = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiTemporaryShare = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiExport = new System.Windows.Forms.ToolStripMenuItem();
            this.AddOutline = new System.Windows.Forms.ToolStripMenuItem();
            this.tvwNoMove = new System.Windows.Forms.TreeView();
            this.chk_IsShowChilds = new System.Windows.Forms.CheckBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolMenuSet = new System.Windows.Forms.ToolStripMenuItem();
            this.StripMenuDel = new System.Windows.Forms.ToolStripMenuItem();
            this.tcFolder = new System.Windows.Forms.TabControl();
            this.tpUserFolder = new System.Windows.Forms.TabPage();
            this.tpSystemFolder = new System.Windows.Forms.TabPage();
            this.tvwSystemFolder = new System.Windows.Forms.TreeView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDocument)).BeginInit();
            this.contextMenu.SuspendLayout();
            this.contextMenuStrip.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.tcFolder.SuspendLayout();
            this.tpUserFolder.SuspendLayout();
            this.tpSystemFolder.SuspendLayout();
            this.SuspendLayout();
            // 
            // tvwFolder
            // 
            this.tvwFolder.Location = new System.Drawing.Point(0, 0);
            this.tvwFolder.Name = "tvwFolder";
            this.tvwFolder.Size = new System.Drawing.Size(209, 199);
            this.tvwFolder.TabIndex = 5;
            this.tvwFolder.AfterExpand += new System.Windows.Forms.TreeViewEventHandler(this.tvwFolder_AfterExpand);
            this.tvwFolder.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvwFolder_NodeMouseClick);
            this.tvwFolder.MouseMove += new System.Windows.Forms.MouseEventHandler(this.tvwFolder_MouseMove);
            // 
            // dgvDocument
            // 
            this.dgvDocument.AllowUserToAddRows = false;
            this.dgvDocument.AllowUserToDeleteRows = false;
            this.dgvDocument.AllowUserToResizeRows = false;
            this.dgvDocument.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            headerStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            headerStyle.BackColor = System.Drawing.SystemColors.Control;
            headerStyle.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            headerStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDocument.ColumnHeadersDefaultCellStyle = headerStyle;
            this.dgvDocument.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDocument.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColDocumentID,
            this.ColDocName,
            this.Column3,
            this.ColSuffix,
            this.ColRealFlag,
            this.Column5,
            this.Column6,
            this.colDocPath,
            this.ColFlag,
            this.colOutline});
            this.dgvDocument.Location = new System.Drawing.Point(225, 32);
            this.dgvDocument.Name = "dgvDocument";
            this.dgvDocument.ReadOnly = true;
            this.dgvDocument.RowHeadersVisible = false;
            this.dgvDocument.RowHeadersWidth = 25;
            this.dgvDocument.RowTemplate.Height = 23;
            this.dgvDocument.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDocument.Size = new System.Drawing.Size(777, 402);
            this.dgvDocument.TabIndex = 6;
            this.dgvDocument.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDocument_CellContentClick);
            this.dgvDocument.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDocument_CellDoubleClick);
            this.dgvDocument.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvDocument_CellMouseUp);
            this.dgvDocument.CellToolTipTextNeeded += new System.Windows.Forms.DataGridViewCellToolTipTextNeededEventHandler(this.dgvDocument_CellToolTipTextNeeded);
            // 
            // ColDocumentID
            // 
            this.ColDocumentID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColDocumentID.DataPropertyName = "DocumentID";
            documentIDStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ColDocumentID.DefaultCellStyle = documentIDStyle;
            this.ColDocumentID.HeaderText = "系统编码";
            this.ColDocumentID.Name = "ColDocumentID";
            this.ColDocumentID.ReadOnly = true;
            this.ColDocumentID.Visible = false;
            // 
            // ColDocName
            // 
            this.ColDocName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColDocName.DataPropertyName = "DocName";
            docNameStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ColDocName.DefaultCellStyle = docNameStyle;
            this.ColDocName.HeaderText = "文件名";
            this.ColDocName.Name = "ColDocName";
            this.ColDocName.ReadOnly = true;
            this.ColDocName.Width = 129;
            // 
            // Column3
            // 
            this.Column3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Column3.DataPropertyName = "DocSize";
            docSizeStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column3.DefaultCellStyle = docSizeStyle;
            this.Column3.HeaderText = "大小";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Width = 129;
            // 
            // ColSuffix
            // 
            this.ColSuffix.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColSuffix.DataPropertyName = "Suffix";
            suffixStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ColSuffix.DefaultCellStyle = suffixStyle;
            this.ColSuffix.HeaderText = "扩展名";
            this.ColSuffix.Name = "ColSuffix";
            this.ColSuffix.ReadOnly = true;
            this.ColSuffix.Width = 129;
            // 
            // ColRealFlag
            // 
            this.ColRealFlag.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColRealFlag.DataPropertyName = "RealFlag";
            this.ColRealFlag.HeaderText = "文件状态";
            this.ColRealFlag.Name = "ColRealFlag";
            this.ColRealFlag.ReadOnly = true;
            this.ColRealFlag.Width = 128;
            // 
            // Column5
            // 
            this.Column5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Column5.DataPropertyName = "ModifyDate";
            modifyDateStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column5.DefaultCellStyle = modifyDateStyle;
            this.Column5.HeaderText = "修改日期";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            this.Column5.Width = 129;
            // 
            // Column6
            // 
            this.Column6.ActiveLinkColor = System.Drawing.Color.Blue;
            this.Column6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            logStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column6.DefaultCellStyle = logStyle;
            this.Column6.HeaderText = "修改日志";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            this.Column6.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Column6.Text = "查看";
            this.Column6.UseColumnTextForLinkValue = true;
            this.Column6.Width = 129;
            // 
            // colDocPath
            // 
            this.colDocPath.DataPropertyName = "DocPath";
            this.colDocPath.HeaderText = "文件路径";
            this.colDocPath.Name = "colDocPath";
            this.colDocPath.ReadOnly = true;
            this.colDocPath.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colDocPath.Visible = false;
            // 
            // ColFlag
            // 
            this.ColFlag.DataPropertyName = "Flag";
            this.ColFlag.HeaderText = "只读标识";
            this.ColFlag.Name = "ColFlag";
            this.ColFlag.ReadOnly = true;
            this.ColFlag.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColFlag.Visible = false;
            // 
            // colOutline
            // 
            this.colOutline.DataPropertyName = "Outline";
            this.colOutline.HeaderText = "文件注释";
            this.colOutline.Name = "colOutline";
            this.colOutline.ReadOnly = true;
            this.colOutline.Visible = false;
            // 
            // contextMenu
            // 
            this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AddMemoMenuItem,
            this.AddNodeMenuItem,
            this.DelNodeMenuItem,
            this.MergerNodeMenuItem,
            this.SplitNodeMenuItem,
            this.MoveNodeMenuItem,
            this.ExpandMenuItem});
            this.contextMenu.Name = "contextMenu";
            this.contextMenu.ShowImageMargin = false;
            this.contextMenu.Size = new System.Drawing.Size(128, 180);
            // 
            // AddMemoMenuItem
            // 
            this.AddMemoMenuItem.Name = "AddMemoMenuItem";
            this.AddMemoMenuItem.Size = new System.Drawing.Size(127, 22);
            this.AddMemoMenuItem.Text = "添加注释";
            this.AddMemoMenuItem.Click += new System.EventHandler(this.AddMemoMenuItem_Click);
            // 
            // AddNodeMenuItem
            // 
            this.AddNodeMenuItem.Name = "AddNodeMenuItem";
            this.AddNodeMenuItem.Size = new System.Drawing.Size(127, 22);
            this.AddNodeMenuItem.Text = "添加主题";
            this.AddNodeMenuItem.Click += new System.EventHandler(this.AddNodeMenuItem_Click);
            // 
            // DelNodeMenuItem
            // 
            this.DelNodeMenuItem.Name = "DelNodeMenuItem";
            this.DelNodeMenuItem.Size = new System.Drawing.Size(127, 22);
            this.DelNodeMenuItem.Text = "删除主题";
            this.DelNodeMenuItem.Click += new System.EventHandler(this.DelNodeMenuItem_Click);
            // 
            // MergerNodeMenuItem
            // 
            this.MergerNodeMenuItem.Name = "MergerNodeMenuItem";
            this.MergerNodeMenuItem.Size = new System.Drawing.Size(127, 22);
            this.MergerNodeMenuItem.Text = "合并主题";
            this.MergerNodeMenuItem.Click += new System.EventHandler(this.MergerNodeMenuItem_Click);
            // 
            // SplitNodeMenuItem
            // 
            this.SplitNodeMenuItem.Name = "SplitNodeMenuItem";
            this.SplitNodeMenuItem.Size = new System.Drawing.Size(127, 22);
            this.SplitNodeMenuItem.Text = "拆分主题";
            this.SplitNodeMenuItem.Click += new System.EventHandler(this.SplitNodeMenuItem_Click);
            // 
            // MoveNodeMenuItem
            // 
            this.MoveNodeMenuItem.Name = "MoveNodeMenuItem";
            this.MoveNodeMenuItem.Size = new System.Drawing.Size(127, 22);
            this.MoveNodeMenuItem.Text = "移动主题";
            this.MoveNodeMenuItem.Click += new System.EventHandler(this.MoveNodeMenuItem_Click);
            // 
            // ExpandMenuItem
            // 
            this.ExpandMenuItem.Name = "ExpandMenuItem";
            this.ExpandMenuItem.Size = new System.Drawing.Size(127, 22);
            this.ExpandMenuItem.Text = "导出";
            this.ExpandMenuItem.Click += new System.EventHandler(this.ExpandMenuItem_Click);
            // 
            // toolTip
            // 
            this.toolTip.IsBalloon = true;
            this.toolTip.Draw += new System.Windows.Forms.DrawToolTipEventHandler(this.toolTip_Draw);
            // 
            // skinUI
            // 
            this.skinUI.Active = true;
            this.skinUI.Button = true;
            this.skinUI.Caption = true;
            this.skinUI.CheckBox = true;
            this.skinUI.ComboBox = true;
            this.skinUI.ContextMenu = true;
            this.skinUI.DisableTag = 999;
            this.skinUI.Edit = true;
            this.skinUI.GroupBox = true;
            this.skinUI.ImageList = null;
            this.skinUI.MaiMenu = true;
            this.skinUI.Panel = true;
            this.skinUI.Progress = true;
            this.skinUI.RadioButton = true;
            this.skinUI.ScrollBar = true;
            this.skinUI.SkinFile = "BlackMesa-NORMAL.skn";
            this.skinUI.SkinSteam = null;
            this.skinUI.Spin = true;
            this.skinUI.StatusBar = true;
            this.skinUI.SystemMenu = true;
            this.skinUI.TabControl = true;
            this.skinUI.Text = "Mycontrol1=edit\r\nMycontrol2=edit\r\n";
            this.skinUI.ToolBar = true;
            this.skinUI.TrackBar = true;
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiHeader,
            this.toolStripSeparator2,
            this.DelItemMenu,
            this.ReadOnlyMenu,
            this.tsmiFolderMove,
            this.tsmiTemporaryShare,
            this.tsmiExport,
            this.AddOutline});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(125, 164);
            // 
            // tsmiHeader
            // 
            this.tsmiHeader.Enabled = false;
            this.tsmiHeader.Name = "tsmiHeader";
            this.tsmiHeader.Size = new System.Drawing.Size(124, 22);
            this.tsmiHeader.Text = "操作选项";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(121, 6);
            // 
            // DelItemMenu
            // 
            this.DelItemMenu.Name = "DelItemMenu";
            this.DelItemMenu.Size = new System.Drawing.Size(124, 22);
            this.DelItemMenu.Text = "删除";
            this.DelItemMenu.Click += new System.EventHandler(this.DelItemMenu_Click);
            // 
            // ReadOnlyMenu
            // 
            this.ReadOnlyMenu.Name = "ReadOnlyMenu";
            this.ReadOnlyMenu.Size = new System.Drawing.Size(124, 22);
            this.ReadOnlyMenu.Text = "设为只读";
            this.ReadOnlyMenu.Click += new System.EventHandler(this.ReadOnlyMenu_Click);
            // 
            // tsmiFolderMove
            // 
            this.tsmiFolderMove.Name = "tsmiFolderMove";
            this.tsmiFolderMove.Size = new System.Drawing.Size(124, 22);
            this.tsmiFolderMove.Text = "主题设定";
            this.tsmiFolderMove.Click += new System.EventHandler(this.tsmiFolderMove_Click);
            // 
            // tsmiTemporaryShare
            // 
            this.tsmiTemporaryShare.Name = "tsmiTemporaryShare";
            this.tsmiTemporaryShare.Size = new System.Drawing.Size(124, 22);
            this.tsmiTemporaryShare.Text = "临时共享";
            this.tsmiTemporaryShare.Click += new System.EventHandler(this.tsmiTemporaryShare_Click);
            // 
            // tsmiExport
            // 
            this.tsmiExport.Name = "tsmiExport";
            this.tsmiExport.Size = new System.Drawing.Size(124, 22);
            this.tsmiExport.Text = "导出";
            this.tsmiExport.Click += new System.EventHandler(this.tsmiExport_Click);
            // 
            // AddOutline
            // 
            this.AddOutline.Name = "AddOutline";
            this.AddOutline.Size = new System.Drawing.Size(124, 22);
            this.AddOutline.Text = "添加注释";
            this.AddOutline.Click += new System.EventHandler(this.AddOutline_Click);
            // 
            // tvwNoMove
            // 
            this.tvwNoMove.Location = new System.Drawing.Point(6, 272);
            this.tvwNoMove.Name = "tvwNoMove";
            this.tvwNoMove.Size = new System.Drawing.Size(208, 162);
            this.tvwNoMove.TabIndex = 7;
            this.tvwNoMove.AfterExpand += new System.Windows.Forms.TreeViewEventHandler(this.tvwNoMove_AfterExpand);
            this.tvwNoMove.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvwNoMove_NodeMouseClick);
            // 
            // chk_IsShowChilds
            // 
            this.chk_IsShowChilds.AutoSize = true;
            this.chk_IsShowChilds.Font = new System.Drawing.Font("SimSun", 11F);
            this.chk_IsShowChilds.Location = new System.Drawing.Point(12, 7);
            this.chk_IsShowChilds.Name = "chk_IsShowChilds";
            this.chk_IsShowChilds.Size = new System.Drawing.Size(236, 19);
            this.chk_IsShowChilds.TabIndex = 33;
            this.chk_IsShowChilds.Text = "文件列表是否显示子目录中文件";
            this.chk_IsShowChilds.UseVisualStyleBackColor = true;
            this.chk_IsShowChilds.CheckedChanged += new System.EventHandler(this.chk_IsShowChilds_CheckedChanged);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripSeparator1,
            this.toolMenuSet,
            this.StripMenuDel});
            this.contextMenuStrip1.Name = "contextMenuStrip";
            this.contextMenuStrip1.Size = new System.Drawing.Size(153, 98);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Enabled = false;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(152, 22);
            this.toolStripMenuItem1.Text = "操作选项";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(149, 6);
            // 
            // toolMenuSet
            // 
            this.toolMenuSet.Name = "toolMenuSet";
            this.toolMenuSet.Size = new System.Drawing.Size(152, 22);
            this.toolMenuSet.Text = "主题设定";
            this.toolMenuSet.Click += new System.EventHandler(this.toolMenuSet_Click);
            // 
            // StripMenuDel
            // 
            this.StripMenuDel.Name = "StripMenuDel";
            this.StripMenuDel.Size = new System.Drawing.Size(152, 22);
            this.StripMenuDel.Text = "移除";
            this.StripMenuDel.Click += new System.EventHandler(this.StripMenuDel_Click);
            // 
            // tcFolder
            // 
            this.tcFolder.Controls.Add(this.tpUserFolder);
            this.tcFolder.Controls.Add(this.tpSystemFolder);
            this.tcFolder.Location = new System.Drawing.Point(2, 37);
            this.tcFolder.Name = "tcFolder";
            this.tcFolder.SelectedIndex = 0;
            this.tcFolder.Size = new System.Drawing.Size(217, 225);
            this.tcFolder.TabIndex = 34;
            // 
            // tpUserFolder
            // 
            this.tpUserFolder.Controls.Add(this.tvwFolder);
            this.tpUserFolder.Location = new System.Drawing.Point(4, 21);
            this.tpUserFolder.Name = "tpUserFolder";
            this.tpUserFolder.Padding = new System.Windows.Forms.Padding(3);
            this.tpUserFolder.Size = new System.Drawing.Size(209, 200);
            this.tpUserFolder.TabIndex = 0;
            this.tpUserFolder.Text = "用户主题";
            this.tpUserFolder.UseVisualStyleBackColor = true;
            // 
            // tpSystemFolder
            // 
            this.tpSystemFolder.Controls.Add(this.tvwSystemFolder);
            this.tpSystemFolder.Location = new System.Drawing.Point(4, 21);
            this.tpSystemFolder.Name = "tpSystemFolder";
            this.tpSystemFolder.Padding = new System.Windows.Forms.Padding(3);
            this.tpSystemFolder.Size = new System.Drawing.Size(209, 200);
            this.tpSystemFolder.TabIndex = 1;
            this.tpSystemFolder.Text = "分类目录";
            this.tpSystemFolder.UseVisualStyleBackColor = true;
            // 
            // tvwSystemFolder
            // 
            this.tvwSystemFolder.Location = new System.Drawing.Point(0, 0);
            this.tvwSystemFolder.Name = "tvwSystemFolder";
            this.tvwSystemFolder.Size = new System.Drawing.Size(209, 199);
            this.tvwSystemFolder.TabIndex = 35;
            this.tvwSystemFolder.AfterExpand += new System.Windows.Forms.TreeViewEventHandler(this.tvwSystemFolder_AfterExpand);
            this.tvwSystemFolder.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvwSystemFolder_NodeMouseClick);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1009, 443);
            this.Controls.Add(this.tcFolder);
            this.Controls.Add(this.chk_IsShowChilds);
            this.Controls.Add(this.tvwNoMove);
            this.Controls.Add(this.dgvDocument);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "文件列表";
            ((System.ComponentModel.ISupportInitialize)(this.dgvDocument)).EndInit();
            this.contextMenu.ResumeLayout(false);
            this.contextMenuStrip.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.tcFolder.ResumeLayout(false);
            this.tpUserFolder.ResumeLayout(false);
            this.tpSystemFolder.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TreeView tvwFolder;
        private System.Windows.Forms.DataGridView dgvDocument;
        private System.Windows.Forms.ContextMenuStrip contextMenu;
        private System.Windows.Forms.ToolStripMenuItem AddMemoMenuItem;
        private System.Windows.Forms.ToolStripMenuItem AddNodeMenuItem;
        private System.Windows.Forms.ToolStripMenuItem DelNodeMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MergerNodeMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SplitNodeMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MoveNodeMenuItem;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.ToolStripMenuItem ExpandMenuItem;
        private DotNetSkin.SkinUI skinUI;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem tsmiHeader;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem tsmiExport;
        private System.Windows.Forms.ToolStripMenuItem DelItemMenu;
        private System.Windows.Forms.ToolStripMenuItem ReadOnlyMenu;
        private System.Windows.Forms.ToolStripMenuItem tsmiFolderMove;
        private System.Windows.Forms.ToolStripMenuItem tsmiTemporaryShare;
        private System.Windows.Forms.ToolStripMenuItem AddOutline;
        private System.Windows.Forms.TreeView tvwNoMove;
        private System.Windows.Forms.CheckBox chk_IsShowChilds;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem toolMenuSet;
        private System.Windows.Forms.ToolStripMenuItem StripMenuDel;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColDocumentID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColDocName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColSuffix;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColRealFlag;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewLinkColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDocPath;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColFlag;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOutline;
        private System.Windows.Forms.TabControl tcFolder;
        private System.Windows.Forms.TabPage tpUserFolder;
        private System.Windows.Forms.TabPage tpSystemFolder;
        private System.Windows.Forms.TreeView tvwSystemFolder;
    }
}
