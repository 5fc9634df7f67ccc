namespace DocumentSearch
{
    partial class SearchForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle auditLogCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SearchForm));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.btnPickupFile = new System.Windows.Forms.Button();
            this.btnSearch = new System.Windows.Forms.Button();
            this.tbOtherCondition = new System.Windows.Forms.TextBox();
            this.cbOtherCondition = new System.Windows.Forms.ComboBox();
            this.lblOtherCondition = new System.Windows.Forms.Label();
            this.dtpStart = new System.Windows.Forms.DateTimePicker();
            this.dtpEnd = new System.Windows.Forms.DateTimePicker();
            this.cbDate = new System.Windows.Forms.ComboBox();
            this.lblDate = new System.Windows.Forms.Label();
            this.cbScope = new System.Windows.Forms.ComboBox();
            this.lblScope = new System.Windows.Forms.Label();
            this.lblFileName = new System.Windows.Forms.Label();
            this.tbFileName = new System.Windows.Forms.TextBox();
            this.llbProperty = new System.Windows.Forms.LinkLabel();
            this.dgvList = new System.Windows.Forms.DataGridView();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiHeader = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiExport = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiReadOnly = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiFolderMove = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiTemporaryShare = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiOutline = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStripColumn = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiColumnHeader = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiFileName = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSize = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiExtend = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiStatus = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiEditDate = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiAuditLog = new System.Windows.Forms.ToolStripMenuItem();
            this.skinUI = new DotNetSkin.SkinUI();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.colFileName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFileSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colExtend = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEditDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAuditLog = new System.Windows.Forms.DataGridViewLinkColumn();
            this.colDocID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFilePath = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRealStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOutline = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.contextMenuStrip.SuspendLayout();
            this.contextMenuStripColumn.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.btnPickupFile);
            this.splitContainer1.Panel1.Controls.Add(this.btnSearch);
            this.splitContainer1.Panel1.Controls.Add(this.tbOtherCondition);
            this.splitContainer1.Panel1.Controls.Add(this.cbOtherCondition);
            this.splitContainer1.Panel1.Controls.Add(this.lblOtherCondition);
            this.splitContainer1.Panel1.Controls.Add(this.dtpStart);
            this.splitContainer1.Panel1.Controls.Add(this.dtpEnd);
            this.splitContainer1.Panel1.Controls.Add(this.cbDate);
            this.splitContainer1.Panel1.Controls.Add(this.lblDate);
            this.splitContainer1.Panel1.Controls.Add(this.cbScope);
            this.splitContainer1.Panel1.Controls.Add(this.lblScope);
            this.splitContainer1.Panel1.Controls.Add(this.lblFileName);
            this.splitContainer1.Panel1.Controls.Add(this.tbFileName);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.llbProperty);
            this.splitContainer1.Panel2.Controls.Add(this.dgvList);
            this.splitContainer1.Size = new System.Drawing.Size(963, 431);
            this.splitContainer1.SplitterDistance = 236;
            this.splitContainer1.TabIndex = 0;
            // 
            // btnPickupFile
            // 
            this.btnPickupFile.Location = new System.Drawing.Point(66, 313);
            this.btnPickupFile.Name = "btnPickupFile";
            this.btnPickupFile.Size = new System.Drawing.Size(75, 31);
            this.btnPickupFile.TabIndex = 13;
            this.btnPickupFile.Text = "选择文件";
            this.btnPickupFile.UseVisualStyleBackColor = true;
            this.btnPickupFile.Visible = false;
            this.btnPickupFile.Click += new System.EventHandler(this.btnPickupFile_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(147, 313);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(80, 31);
            this.btnSearch.TabIndex = 12;
            this.btnSearch.Text = "搜索";
            this.toolTip.SetToolTip(this.btnSearch, "点击此按钮，按钮输入条件搜索文管大师中的文档。");
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // tbOtherCondition
            // 
            this.tbOtherCondition.Location = new System.Drawing.Point(12, 277);
            this.tbOtherCondition.Name = "tbOtherCondition";
            this.tbOtherCondition.Size = new System.Drawing.Size(218, 21);
            this.tbOtherCondition.TabIndex = 11;
            // 
            // cbOtherCondition
            // 
            this.cbOtherCondition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOtherCondition.FormattingEnabled = true;
            this.cbOtherCondition.Location = new System.Drawing.Point(12, 251);
            this.cbOtherCondition.Name = "cbOtherCondition";
            this.cbOtherCondition.Size = new System.Drawing.Size(215, 20);
            this.cbOtherCondition.TabIndex = 10;
            // 
            // lblOtherCondition
            // 
            this.lblOtherCondition.AutoSize = true;
            this.lblOtherCondition.Location = new System.Drawing.Point(13, 232);
            this.lblOtherCondition.Name = "lblOtherCondition";
            this.lblOtherCondition.Size = new System.Drawing.Size(53, 12);
            this.lblOtherCondition.TabIndex = 9;
            this.lblOtherCondition.Text = "其他条件";
            // 
            // dtpStart
            // 
            this.dtpStart.CustomFormat = " ";
            this.dtpStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpStart.Location = new System.Drawing.Point(15, 189);
            this.dtpStart.Name = "dtpStart";
            this.dtpStart.Size = new System.Drawing.Size(99, 21);
            this.dtpStart.TabIndex = 8;
            this.dtpStart.ValueChanged += new System.EventHandler(this.dtpStart_ValueChanged);
            // 
            // dtpEnd
            // 
            this.dtpEnd.CustomFormat = " ";
            this.dtpEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEnd.Location = new System.Drawing.Point(125, 189);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Size = new System.Drawing.Size(105, 21);
            this.dtpEnd.TabIndex = 7;
            this.dtpEnd.ValueChanged += new System.EventHandler(this.dtpEnd_ValueChanged);
            // 
            // cbDate
            // 
            this.cbDate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDate.FormattingEnabled = true;
            this.cbDate.Location = new System.Drawing.Point(15, 162);
            this.cbDate.Name = "cbDate";
            this.cbDate.Size = new System.Drawing.Size(215, 20);
            this.cbDate.TabIndex = 5;
            this.cbDate.SelectedIndexChanged += new System.EventHandler(this.cbDate_SelectedIndexChanged);
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(13, 138);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(29, 12);
            this.lblDate.TabIndex = 4;
            this.lblDate.Text = "日期";
            // 
            // cbScope
            // 
            this.cbScope.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbScope.FormattingEnabled = true;
            this.cbScope.Location = new System.Drawing.Point(15, 104);
            this.cbScope.Name = "cbScope";
            this.cbScope.Size = new System.Drawing.Size(215, 20);
            this.cbScope.TabIndex = 3;
            // 
            // lblScope
            // 
            this.lblScope.AutoSize = true;
            this.lblScope.Location = new System.Drawing.Point(13, 77);
            this.lblScope.Name = "lblScope";
            this.lblScope.Size = new System.Drawing.Size(53, 12);
            this.lblScope.TabIndex = 2;
            this.lblScope.Text = "搜索范围";
            // 
            // lblFileName
            // 
            this.lblFileName.AutoSize = true;
            this.lblFileName.Location = new System.Drawing.Point(13, 22);
            this.lblFileName.Name = "lblFileName";
            this.lblFileName.Size = new System.Drawing.Size(41, 12);
            this.lblFileName.TabIndex = 1;
            this.lblFileName.Text = "文件名";
            // 
            // tbFileName
            // 
            this.tbFileName.ImeMode = System.Windows.Forms.ImeMode.On;
            this.tbFileName.Location = new System.Drawing.Point(12, 40);
            this.tbFileName.Name = "tbFileName";
            this.tbFileName.Size = new System.Drawing.Size(218, 21);
            this.tbFileName.TabIndex = 0;
            // 
            // llbProperty
            // 
            this.llbProperty.AutoSize = true;
            this.llbProperty.Cursor = System.Windows.Forms.Cursors.Hand;
            this.llbProperty.Location = new System.Drawing.Point(675, 7);
            this.llbProperty.Name = "llbProperty";
            this.llbProperty.Size = new System.Drawing.Size(41, 12);
            this.llbProperty.TabIndex = 1;
            this.llbProperty.TabStop = true;
            this.llbProperty.Text = "列选择";
            this.llbProperty.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llbProperty_LinkClicked);
            // 
            // dgvList
            // 
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.AllowUserToDeleteRows = false;
            this.dgvList.AllowUserToResizeRows = false;
            this.dgvList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colFileName,
            this.colFileSize,
            this.colExtend,
            this.colStatus,
            this.colEditDate,
            this.colAuditLog,
            this.colDocID,
            this.colFilePath,
            this.colRealStatus,
            this.colOutline});
            this.dgvList.Location = new System.Drawing.Point(7, 22);
            this.dgvList.Name = "dgvList";
            this.dgvList.ReadOnly = true;
            this.dgvList.RowHeadersVisible = false;
            this.dgvList.RowTemplate.Height = 23;
            this.dgvList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvList.Size = new System.Drawing.Size(709, 406);
            this.dgvList.TabIndex = 0;
            this.dgvList.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvList_CellContentClick);
            this.dgvList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvList_CellDoubleClick);
            this.dgvList.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvList_CellMouseDown);
            this.dgvList.CellToolTipTextNeeded += new System.Windows.Forms.DataGridViewCellToolTipTextNeededEventHandler(this.dgvList_CellToolTipTextNeeded);
            this.dgvList.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvList_DataBindingComplete);
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiHeader,
            this.toolStripSeparator2,
            this.tsmiExport,
            this.tsmiReadOnly,
            this.tsmiFolderMove,
            this.tsmiTemporaryShare,
            this.tsmiOutline,
            this.tsmiDelete});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(119, 164);
            // 
            // tsmiHeader
            // 
            this.tsmiHeader.Enabled = false;
            this.tsmiHeader.Name = "tsmiHeader";
            this.tsmiHeader.Size = new System.Drawing.Size(118, 22);
            this.tsmiHeader.Text = "操作选项";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(115, 6);
            // 
            // tsmiExport
            // 
            this.tsmiExport.Name = "tsmiExport";
            this.tsmiExport.Size = new System.Drawing.Size(118, 22);
            this.tsmiExport.Text = "导出";
            this.tsmiExport.Click += new System.EventHandler(this.tsmiExport_Click);
            // 
            // tsmiReadOnly
            // 
            this.tsmiReadOnly.Name = "tsmiReadOnly";
            this.tsmiReadOnly.Size = new System.Drawing.Size(118, 22);
            this.tsmiReadOnly.Text = "设为只读";
            this.tsmiReadOnly.Click += new System.EventHandler(this.tsmiReadOnly_Click);
            // 
            // tsmiFolderMove
            // 
            this.tsmiFolderMove.Name = "tsmiFolderMove";
            this.tsmiFolderMove.Size = new System.Drawing.Size(118, 22);
            this.tsmiFolderMove.Text = "目录移动";
            this.tsmiFolderMove.Click += new System.EventHandler(this.tsmiFolderMove_Click);
            // 
            // tsmiTemporaryShare
            // 
            this.tsmiTemporaryShare.Name = "tsmiTemporaryShare";
            this.tsmiTemporaryShare.Size = new System.Drawing.Size(118, 22);
            this.tsmiTemporaryShare.Text = "临时共享";
            this.tsmiTemporaryShare.Click += new System.EventHandler(this.tsmiTemporaryShare_Click);
            // 
            // tsmiOutline
            // 
            this.tsmiOutline.Name = "tsmiOutline";
            this.tsmiOutline.Size = new System.Drawing.Size(118, 22);
            this.tsmiOutline.Text = "编辑注释";
            this.tsmiOutline.Click += new System.EventHandler(this.tsmiOutline_Click);
            // 
            // tsmiDelete
            // 
            this.tsmiDelete.Name = "tsmiDelete";
            this.tsmiDelete.Size = new System.Drawing.Size(118, 22);
            this.tsmiDelete.Text = "删除";
            this.tsmiDelete.Click += new System.EventHandler(this.tsmiDelete_Click);
            // 
            // contextMenuStripColumn
            // 
            this.contextMenuStripColumn.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiColumnHeader,
            this.toolStripSeparator1,
            this.tsmiFileName,
            this.tsmiSize,
            this.tsmiExtend,
            this.tsmiStatus,
            this.tsmiEditDate,
            this.tsmiAuditLog});
            this.contextMenuStripColumn.Name = "contextMenuStripColumn";
            this.contextMenuStripColumn.Size = new System.Drawing.Size(131, 164);
            this.contextMenuStripColumn.Closed += new System.Windows.Forms.ToolStripDropDownClosedEventHandler(this.contextMenuStripColumn_Closed);
            this.contextMenuStripColumn.Closing += new System.Windows.Forms.ToolStripDropDownClosingEventHandler(this.contextMenuStripColumn_Closing);
            // 
            // tsmiColumnHeader
            // 
            this.tsmiColumnHeader.Enabled = false;
            this.tsmiColumnHeader.Name = "tsmiColumnHeader";
            this.tsmiColumnHeader.Size = new System.Drawing.Size(130, 22);
            this.tsmiColumnHeader.Text = "显示列选项";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(127, 6);
            // 
            // tsmiFileName
            // 
            this.tsmiFileName.Name = "tsmiFileName";
            this.tsmiFileName.Size = new System.Drawing.Size(130, 22);
            this.tsmiFileName.Text = "文件名";
            // 
            // tsmiSize
            // 
            this.tsmiSize.Checked = true;
            this.tsmiSize.CheckOnClick = true;
            this.tsmiSize.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsmiSize.Name = "tsmiSize";
            this.tsmiSize.Size = new System.Drawing.Size(130, 22);
            this.tsmiSize.Text = "大小";
            // 
            // tsmiExtend
            // 
            this.tsmiExtend.Checked = true;
            this.tsmiExtend.CheckOnClick = true;
            this.tsmiExtend.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsmiExtend.Name = "tsmiExtend";
            this.tsmiExtend.Size = new System.Drawing.Size(130, 22);
            this.tsmiExtend.Text = "扩展名";
            // 
            // tsmiStatus
            // 
            this.tsmiStatus.Checked = true;
            this.tsmiStatus.CheckOnClick = true;
            this.tsmiStatus.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsmiStatus.Name = "tsmiStatus";
            this.tsmiStatus.Size = new System.Drawing.Size(130, 22);
            this.tsmiStatus.Text = "状态";
            // 
            // tsmiEditDate
            // 
            this.tsmiEditDate.Checked = true;
            this.tsmiEditDate.CheckOnClick = true;
            this.tsmiEditDate.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsmiEditDate.Name = "tsmiEditDate";
            this.tsmiEditDate.Size = new System.Drawing.Size(130, 22);
            this.tsmiEditDate.Text = "修改日期";
            // 
            // tsmiAuditLog
            // 
            this.tsmiAuditLog.Checked = true;
            this.tsmiAuditLog.CheckOnClick = true;
            this.tsmiAuditLog.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsmiAuditLog.Name = "tsmiAuditLog";
            this.tsmiAuditLog.Size = new System.Drawing.Size(130, 22);
            this.tsmiAuditLog.Text = "修改日志";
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
            // toolTip
            // 
            this.toolTip.IsBalloon = true;
            this.toolTip.ToolTipTitle = "系统提示";
            // 
            // colFileName
            // 
            this.colFileName.DataPropertyName = "DocName";
            this.colFileName.HeaderText = "文件名";
            this.colFileName.Name = "colFileName";
            this.colFileName.ReadOnly = true;
            // 
            // colFileSize
            // 
            this.colFileSize.DataPropertyName = "DocSize";
            this.colFileSize.HeaderText = "大小";
            this.colFileSize.Name = "colFileSize";
            this.colFileSize.ReadOnly = true;
            // 
            // colExtend
            // 
            this.colExtend.DataPropertyName = "FileExtend";
            this.colExtend.HeaderText = "扩展名";
            this.colExtend.Name = "colExtend";
            this.colExtend.ReadOnly = true;
            // 
            // colStatus
            // 
            this.colStatus.DataPropertyName = "Flag";
            this.colStatus.HeaderText = "状态";
            this.colStatus.Name = "colStatus";
            this.colStatus.ReadOnly = true;
            // 
            // colEditDate
            // 
            this.colEditDate.DataPropertyName = "ModifyDate";
            this.colEditDate.HeaderText = "修改日期";
            this.colEditDate.Name = "colEditDate";
            this.colEditDate.ReadOnly = true;
            // 
            // colAuditLog
            // 
            auditLogCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colAuditLog.DefaultCellStyle = auditLogCellStyle;
            this.colAuditLog.HeaderText = "修改日志";
            this.colAuditLog.Name = "colAuditLog";
            this.colAuditLog.ReadOnly = true;
            this.colAuditLog.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colAuditLog.Text = "查看";
            this.colAuditLog.UseColumnTextForLinkValue = true;
            // 
            // colDocID
            // 
            this.colDocID.DataPropertyName = "DocumentID";
            this.colDocID.HeaderText = "文件ID";
            this.colDocID.Name = "colDocID";
            this.colDocID.ReadOnly = true;
            this.colDocID.Visible = false;
            // 
            // colFilePath
            // 
            this.colFilePath.DataPropertyName = "DocPath";
            this.colFilePath.HeaderText = "文件路径";
            this.colFilePath.Name = "colFilePath";
            this.colFilePath.ReadOnly = true;
            this.colFilePath.Visible = false;
            // 
            // colRealStatus
            // 
            this.colRealStatus.DataPropertyName = "RealFlag";
            this.colRealStatus.HeaderText = "文件状态";
            this.colRealStatus.Name = "colRealStatus";
            this.colRealStatus.ReadOnly = true;
            this.colRealStatus.Visible = false;
            // 
            // colOutline
            // 
            this.colOutline.DataPropertyName = "Outline";
            this.colOutline.HeaderText = "文档注释";
            this.colOutline.Name = "colOutline";
            this.colOutline.ReadOnly = true;
            this.colOutline.Visible = false;
            // 
            // SearchForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(963, 431);
            this.Controls.Add(this.splitContainer1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "SearchForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "文档搜索";
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.contextMenuStrip.ResumeLayout(false);
            this.contextMenuStripColumn.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Label lblFileName;
        private System.Windows.Forms.TextBox tbFileName;
        private System.Windows.Forms.ComboBox cbScope;
        private System.Windows.Forms.Label lblScope;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.DateTimePicker dtpStart;
        private System.Windows.Forms.DateTimePicker dtpEnd;
        private System.Windows.Forms.ComboBox cbDate;
        private System.Windows.Forms.Label lblOtherCondition;
        private System.Windows.Forms.ComboBox cbOtherCondition;
        private System.Windows.Forms.TextBox tbOtherCondition;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.DataGridView dgvList;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem tsmiExport;
        private System.Windows.Forms.LinkLabel llbProperty;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripColumn;
        private System.Windows.Forms.ToolStripMenuItem tsmiFileName;
        private System.Windows.Forms.ToolStripMenuItem tsmiSize;
        private System.Windows.Forms.ToolStripMenuItem tsmiExtend;
        private System.Windows.Forms.ToolStripMenuItem tsmiStatus;
        private System.Windows.Forms.ToolStripMenuItem tsmiEditDate;
        private System.Windows.Forms.ToolStripMenuItem tsmiAuditLog;
        private System.Windows.Forms.ToolStripMenuItem tsmiColumnHeader;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem tsmiHeader;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private DotNetSkin.SkinUI skinUI;
        private System.Windows.Forms.ToolStripMenuItem tsmiReadOnly;
        private System.Windows.Forms.ToolStripMenuItem tsmiDelete;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.ToolStripMenuItem tsmiFolderMove;
        private System.Windows.Forms.ToolStripMenuItem tsmiTemporaryShare;
        private System.Windows.Forms.ToolStripMenuItem tsmiOutline;
        private System.Windows.Forms.Button btnPickupFile;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFileName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFileSize;
        private System.Windows.Forms.DataGridViewTextBoxColumn colExtend;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEditDate;
        private System.Windows.Forms.DataGridViewLinkColumn colAuditLog;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDocID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFilePath;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRealStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOutline;
    }
}
