namespace DocumentRecycleBin
{
    partial class Form1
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.lnklblAllRecy = new System.Windows.Forms.LinkLabel();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnRevert = new System.Windows.Forms.Button();
            this.flpDocLabGroup = new System.Windows.Forms.FlowLayoutPanel();
            this.skinUI = new DotNetSkin.SkinUI();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // lnklblAllRecy
            // 
            this.lnklblAllRecy.AutoSize = true;
            this.lnklblAllRecy.Location = new System.Drawing.Point(12, 32);
            this.lnklblAllRecy.Name = "lnklblAllRecy";
            this.lnklblAllRecy.Size = new System.Drawing.Size(65, 12);
            this.lnklblAllRecy.TabIndex = 0;
            this.lnklblAllRecy.TabStop = true;
            this.lnklblAllRecy.Text = "清空回收站";
            this.toolTip.SetToolTip(this.lnklblAllRecy, "点击此按钮，将回收站中所有文件移动到系统回收站中。");
            this.lnklblAllRecy.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnklblAllRecy_LinkClicked);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(510, 21);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 1;
            this.btnDelete.Text = "删除";
            this.toolTip.SetToolTip(this.btnDelete, "点击此按钮，将选中的文件移到系统回收站中。");
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnRevert
            // 
            this.btnRevert.Location = new System.Drawing.Point(423, 21);
            this.btnRevert.Name = "btnRevert";
            this.btnRevert.Size = new System.Drawing.Size(75, 23);
            this.btnRevert.TabIndex = 2;
            this.btnRevert.Text = "还原";
            this.toolTip.SetToolTip(this.btnRevert, "点击此按钮，将选中的文档还原到之前的状态。");
            this.btnRevert.UseVisualStyleBackColor = true;
            this.btnRevert.Click += new System.EventHandler(this.btnRevert_Click);
            // 
            // flpDocLabGroup
            // 
            this.flpDocLabGroup.Location = new System.Drawing.Point(12, 54);
            this.flpDocLabGroup.Name = "flpDocLabGroup";
            this.flpDocLabGroup.Size = new System.Drawing.Size(573, 377);
            this.flpDocLabGroup.TabIndex = 3;
            // 
            // skinUI
            // 
            this.skinUI.Active = true;
            this.skinUI.Button = true;
            this.skinUI.Caption = true;
            this.skinUI.CheckBox = true;
            this.skinUI.ComboBox = true;
            this.skinUI.ContextMenu = true;
            this.skinUI.DisableTag = ((ushort)(999));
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
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(597, 444);
            this.Controls.Add(this.flpDocLabGroup);
            this.Controls.Add(this.btnRevert);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.lnklblAllRecy);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "回收站";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.LinkLabel lnklblAllRecy;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnRevert;
        private System.Windows.Forms.FlowLayoutPanel flpDocLabGroup;
        private DotNetSkin.SkinUI skinUI;
        private System.Windows.Forms.ToolTip toolTip;
    }
}
