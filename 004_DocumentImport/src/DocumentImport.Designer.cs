namespace DocumentImport
{
    partial class DocumentImport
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DocumentImport));
            this.button1 = new System.Windows.Forms.Button();
            this.dataGridFileInfo = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.FileName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FileSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FileType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ModifyDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CreateDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FilePath = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TypeID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GroupID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.skinUI = new DotNetSkin.SkinUI();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.llbAll = new System.Windows.Forms.LinkLabel();
            this.llbCancelAll = new System.Windows.Forms.LinkLabel();
            this.llbConverse = new System.Windows.Forms.LinkLabel();
            this.labimportInfo = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lbEstimateTime = new System.Windows.Forms.Label();
            this.lbSpendTime = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridFileInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(277, 10);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(90, 23);
            this.button1.TabIndex = 0;
            this.button1.Text = "确定导入";
            this.toolTip.SetToolTip(this.button1, "点击此按钮，\r\n将选中文档导入文档大师，纳入管理；\r\n否则文档大师将无法帮助您管理文档。");
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // dataGridFileInfo
            // 
            this.dataGridFileInfo.AllowUserToAddRows = false;
            this.dataGridFileInfo.AllowUserToDeleteRows = false;
            this.dataGridFileInfo.AllowUserToResizeRows = false;
            this.dataGridFileInfo.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridFileInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridFileInfo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.FileName,
            this.FileSize,
            this.FileType,
            this.ModifyDate,
            this.CreateDate,
            this.FilePath,
            this.TypeID,
            this.GroupID});
            this.dataGridFileInfo.Location = new System.Drawing.Point(9, 81);
            this.dataGridFileInfo.Name = "dataGridFileInfo";
            this.dataGridFileInfo.RowHeadersVisible = false;
            this.dataGridFileInfo.RowTemplate.Height = 23;
            this.dataGridFileInfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridFileInfo.Size = new System.Drawing.Size(664, 440);
            this.dataGridFileInfo.TabIndex = 1;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "";
            this.Column1.Name = "Column1";
            this.Column1.Width = 20;
            // 
            // FileName
            // 
            this.FileName.DataPropertyName = "FileName";
            this.FileName.HeaderText = "名称";
            this.FileName.Name = "FileName";
            this.FileName.ReadOnly = true;
            // 
            // FileSize
            // 
            this.FileSize.DataPropertyName = "FileSize";
            this.FileSize.HeaderText = "大小";
            this.FileSize.Name = "FileSize";
            this.FileSize.ReadOnly = true;
            // 
            // FileType
            // 
            this.FileType.DataPropertyName = "FileType";
            this.FileType.HeaderText = "类型";
            this.FileType.Name = "FileType";
            this.FileType.ReadOnly = true;
            // 
            // ModifyDate
            // 
            this.ModifyDate.DataPropertyName = "ModifyDate";
            this.ModifyDate.HeaderText = "修改日期";
            this.ModifyDate.Name = "ModifyDate";
            this.ModifyDate.ReadOnly = true;
            // 
            // CreateDate
            // 
            this.CreateDate.DataPropertyName = "CreateDate";
            this.CreateDate.HeaderText = "创建日期";
            this.CreateDate.Name = "CreateDate";
            this.CreateDate.ReadOnly = true;
            // 
            // FilePath
            // 
            this.FilePath.DataPropertyName = "FilePath";
            this.FilePath.HeaderText = "路径";
            this.FilePath.Name = "FilePath";
            this.FilePath.ReadOnly = true;
            // 
            // TypeID
            // 
            this.TypeID.DataPropertyName = "TypeID";
            this.TypeID.HeaderText = "TypeID";
            this.TypeID.Name = "TypeID";
            this.TypeID.Visible = false;
            // 
            // GroupID
            // 
            this.GroupID.DataPropertyName = "GroupID";
            this.GroupID.HeaderText = "GroupID";
            this.GroupID.Name = "GroupID";
            this.GroupID.Visible = false;
            // 
            // toolTip
            // 
            this.toolTip.IsBalloon = true;
            this.toolTip.ToolTipTitle = "系统提示";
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
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // llbAll
            // 
            this.llbAll.AutoSize = true;
            this.llbAll.Cursor = System.Windows.Forms.Cursors.Hand;
            this.llbAll.Location = new System.Drawing.Point(12, 59);
            this.llbAll.Name = "llbAll";
            this.llbAll.Size = new System.Drawing.Size(29, 12);
            this.llbAll.TabIndex = 5;
            this.llbAll.TabStop = true;
            this.llbAll.Text = "全选";
            this.llbAll.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llbAll_LinkClicked);
            // 
            // llbCancelAll
            // 
            this.llbCancelAll.AutoSize = true;
            this.llbCancelAll.Cursor = System.Windows.Forms.Cursors.Hand;
            this.llbCancelAll.Location = new System.Drawing.Point(46, 59);
            this.llbCancelAll.Name = "llbCancelAll";
            this.llbCancelAll.Size = new System.Drawing.Size(53, 12);
            this.llbCancelAll.TabIndex = 6;
            this.llbCancelAll.TabStop = true;
            this.llbCancelAll.Text = "取消全选";
            this.llbCancelAll.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llbCancelAll_LinkClicked);
            // 
            // llbConverse
            // 
            this.llbConverse.AutoSize = true;
            this.llbConverse.Location = new System.Drawing.Point(106, 59);
            this.llbConverse.Name = "llbConverse";
            this.llbConverse.Size = new System.Drawing.Size(29, 12);
            this.llbConverse.TabIndex = 7;
            this.llbConverse.TabStop = true;
            this.llbConverse.Text = "反选";
            this.llbConverse.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llbConverse_LinkClicked);
            // 
            // labimportInfo
            // 
            this.labimportInfo.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labimportInfo.ForeColor = System.Drawing.Color.DarkGreen;
            this.labimportInfo.Location = new System.Drawing.Point(6, 583);
            this.labimportInfo.Name = "labimportInfo";
            this.labimportInfo.Size = new System.Drawing.Size(664, 20);
            this.labimportInfo.TabIndex = 8;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(6, 561);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(209, 17);
            this.label1.TabIndex = 9;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(221, 561);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(170, 17);
            this.label2.TabIndex = 10;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(138, 42);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(389, 12);
            this.label3.TabIndex = 11;
            this.label3.Text = "选择您要导入的文档确定导入后就可以在软件内对您的文档进行管理了。";
            // 
            // lbEstimateTime
            // 
            this.lbEstimateTime.AutoSize = true;
            this.lbEstimateTime.Location = new System.Drawing.Point(6, 540);
            this.lbEstimateTime.Name = "lbEstimateTime";
            this.lbEstimateTime.Size = new System.Drawing.Size(0, 12);
            this.lbEstimateTime.TabIndex = 15;
            // 
            // lbSpendTime
            // 
            this.lbSpendTime.AutoSize = true;
            this.lbSpendTime.Location = new System.Drawing.Point(180, 540);
            this.lbSpendTime.Name = "lbSpendTime";
            this.lbSpendTime.Size = new System.Drawing.Size(0, 12);
            this.lbSpendTime.TabIndex = 17;
            // 
            // DocumentImport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(682, 615);
            this.Controls.Add(this.lbSpendTime);
            this.Controls.Add(this.lbEstimateTime);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.labimportInfo);
            this.Controls.Add(this.llbConverse);
            this.Controls.Add(this.llbCancelAll);
            this.Controls.Add(this.llbAll);
            this.Controls.Add(this.dataGridFileInfo);
            this.Controls.Add(this.button1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "DocumentImport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "文件导入";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridFileInfo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.DataGridView dataGridFileInfo;
        private System.Windows.Forms.ToolTip toolTip;
        private DotNetSkin.SkinUI skinUI;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.LinkLabel llbAll;
        private System.Windows.Forms.LinkLabel llbCancelAll;
        private System.Windows.Forms.LinkLabel llbConverse;
        private System.Windows.Forms.Label labimportInfo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn FileName;
        private System.Windows.Forms.DataGridViewTextBoxColumn FileSize;
        private System.Windows.Forms.DataGridViewTextBoxColumn FileType;
        private System.Windows.Forms.DataGridViewTextBoxColumn ModifyDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn CreateDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn FilePath;
        private System.Windows.Forms.DataGridViewTextBoxColumn TypeID;
        private System.Windows.Forms.DataGridViewTextBoxColumn GroupID;
        private System.Windows.Forms.Label lbEstimateTime;
        private System.Windows.Forms.Label lbSpendTime;
    }
}
