namespace BackendMonitor
{
	partial class dlgConfig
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
			this.label1 = new System.Windows.Forms.Label();
			this.lstPaths = new System.Windows.Forms.ListBox();
			this.label2 = new System.Windows.Forms.Label();
			this.txtPath = new System.Windows.Forms.TextBox();
			this.cmdBrowsePath = new System.Windows.Forms.Button();
			this.cmdAddPath = new System.Windows.Forms.Button();
			this.cmdDeletePath = new System.Windows.Forms.Button();
			this.cmdOk = new System.Windows.Forms.Button();
			this.cmdCancel = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.chkLogRenamed = new System.Windows.Forms.CheckBox();
			this.chkLogDeleted = new System.Windows.Forms.CheckBox();
			this.chkLogChanged = new System.Windows.Forms.CheckBox();
			this.chkLogCreated = new System.Windows.Forms.CheckBox();
			this.label3 = new System.Windows.Forms.Label();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 9);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(113, 12);
			this.label1.TabIndex = 0;
			this.label1.Text = "要监视的目录和文件";
			// 
			// lstPaths
			// 
			this.lstPaths.FormattingEnabled = true;
			this.lstPaths.ItemHeight = 12;
			this.lstPaths.Location = new System.Drawing.Point(14, 36);
			this.lstPaths.Name = "lstPaths";
			this.lstPaths.Size = new System.Drawing.Size(453, 124);
			this.lstPaths.TabIndex = 1;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(12, 165);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(179, 12);
			this.label2.TabIndex = 3;
			this.label2.Text = "要添加的目录,支持文件名通配符";
			// 
			// txtPath
			// 
			this.txtPath.Location = new System.Drawing.Point(14, 181);
			this.txtPath.Name = "txtPath";
			this.txtPath.Size = new System.Drawing.Size(289, 21);
			this.txtPath.TabIndex = 4;
			// 
			// cmdBrowsePath
			// 
			this.cmdBrowsePath.Location = new System.Drawing.Point(309, 179);
			this.cmdBrowsePath.Name = "cmdBrowsePath";
			this.cmdBrowsePath.Size = new System.Drawing.Size(75, 23);
			this.cmdBrowsePath.TabIndex = 5;
			this.cmdBrowsePath.Text = "浏览";
			this.cmdBrowsePath.UseVisualStyleBackColor = true;
			this.cmdBrowsePath.Click += new System.EventHandler(this.cmdBrowsePath_Click);
			// 
			// cmdAddPath
			// 
			this.cmdAddPath.Location = new System.Drawing.Point(390, 179);
			this.cmdAddPath.Name = "cmdAddPath";
			this.cmdAddPath.Size = new System.Drawing.Size(75, 23);
			this.cmdAddPath.TabIndex = 5;
			this.cmdAddPath.Text = "添加";
			this.cmdAddPath.UseVisualStyleBackColor = true;
			this.cmdAddPath.Click += new System.EventHandler(this.cmdAddPath_Click);
			// 
			// cmdDeletePath
			// 
			this.cmdDeletePath.Location = new System.Drawing.Point(143, 4);
			this.cmdDeletePath.Name = "cmdDeletePath";
			this.cmdDeletePath.Size = new System.Drawing.Size(125, 23);
			this.cmdDeletePath.TabIndex = 6;
			this.cmdDeletePath.Text = "删除当前路径";
			this.cmdDeletePath.UseVisualStyleBackColor = true;
			this.cmdDeletePath.Click += new System.EventHandler(this.cmdDeletePath_Click);
			// 
			// cmdOk
			// 
			this.cmdOk.Location = new System.Drawing.Point(292, 281);
			this.cmdOk.Name = "cmdOk";
			this.cmdOk.Size = new System.Drawing.Size(75, 23);
			this.cmdOk.TabIndex = 7;
			this.cmdOk.Text = "确定(&O)";
			this.cmdOk.UseVisualStyleBackColor = true;
			this.cmdOk.Click += new System.EventHandler(this.cmdOk_Click);
			// 
			// cmdCancel
			// 
			this.cmdCancel.Location = new System.Drawing.Point(373, 281);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.Size = new System.Drawing.Size(75, 23);
			this.cmdCancel.TabIndex = 7;
			this.cmdCancel.Text = "取消(&C)";
			this.cmdCancel.UseVisualStyleBackColor = true;
			this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.chkLogRenamed);
			this.groupBox1.Controls.Add(this.chkLogDeleted);
			this.groupBox1.Controls.Add(this.chkLogChanged);
			this.groupBox1.Controls.Add(this.chkLogCreated);
			this.groupBox1.Location = new System.Drawing.Point(14, 208);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(451, 67);
			this.groupBox1.TabIndex = 8;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "记录内容";
			// 
			// chkLogRenamed
			// 
			this.chkLogRenamed.AutoSize = true;
			this.chkLogRenamed.Location = new System.Drawing.Point(6, 42);
			this.chkLogRenamed.Name = "chkLogRenamed";
			this.chkLogRenamed.Size = new System.Drawing.Size(132, 16);
			this.chkLogRenamed.TabIndex = 0;
			this.chkLogRenamed.Text = "记录对象重命名操作";
			this.chkLogRenamed.UseVisualStyleBackColor = true;
			// 
			// chkLogDeleted
			// 
			this.chkLogDeleted.AutoSize = true;
			this.chkLogDeleted.Location = new System.Drawing.Point(154, 42);
			this.chkLogDeleted.Name = "chkLogDeleted";
			this.chkLogDeleted.Size = new System.Drawing.Size(120, 16);
			this.chkLogDeleted.TabIndex = 0;
			this.chkLogDeleted.Text = "记录删除对象操作";
			this.chkLogDeleted.UseVisualStyleBackColor = true;
			// 
			// chkLogChanged
			// 
			this.chkLogChanged.AutoSize = true;
			this.chkLogChanged.Location = new System.Drawing.Point(154, 20);
			this.chkLogChanged.Name = "chkLogChanged";
			this.chkLogChanged.Size = new System.Drawing.Size(120, 16);
			this.chkLogChanged.TabIndex = 0;
			this.chkLogChanged.Text = "记录修改对象操作";
			this.chkLogChanged.UseVisualStyleBackColor = true;
			// 
			// chkLogCreated
			// 
			this.chkLogCreated.AutoSize = true;
			this.chkLogCreated.Location = new System.Drawing.Point(6, 20);
			this.chkLogCreated.Name = "chkLogCreated";
			this.chkLogCreated.Size = new System.Drawing.Size(120, 16);
			this.chkLogCreated.TabIndex = 0;
			this.chkLogCreated.Text = "记录新增对象操作";
			this.chkLogCreated.UseVisualStyleBackColor = true;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.ForeColor = System.Drawing.Color.Blue;
			this.label3.Location = new System.Drawing.Point(12, 286);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(257, 12);
			this.label3.TabIndex = 9;
			this.label3.Text = "对系统设置的任何修改都需要重启服务才能生效";
			// 
			// dlgConfig
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(479, 308);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.cmdCancel);
			this.Controls.Add(this.cmdOk);
			this.Controls.Add(this.cmdDeletePath);
			this.Controls.Add(this.cmdAddPath);
			this.Controls.Add(this.cmdBrowsePath);
			this.Controls.Add(this.txtPath);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.lstPaths);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "dlgConfig";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "配置我的服务";
			this.Load += new System.EventHandler(this.dlgConfig_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ListBox lstPaths;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox txtPath;
		private System.Windows.Forms.Button cmdBrowsePath;
		private System.Windows.Forms.Button cmdAddPath;
		private System.Windows.Forms.Button cmdDeletePath;
		private System.Windows.Forms.Button cmdOk;
		private System.Windows.Forms.Button cmdCancel;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.CheckBox chkLogRenamed;
		private System.Windows.Forms.CheckBox chkLogDeleted;
		private System.Windows.Forms.CheckBox chkLogChanged;
		private System.Windows.Forms.CheckBox chkLogCreated;
		private System.Windows.Forms.Label label3;
	}
}
