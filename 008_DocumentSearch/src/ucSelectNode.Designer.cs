namespace DocumentSearch
{
    partial class ucSelectNode
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager Resources = new System.ComponentModel.ComponentResourceManager(typeof(ucSelectNode));
            this.tvwFolder = new System.Windows.Forms.TreeView();
            this.btnOptain = new System.Windows.Forms.Button();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // tvwFolder
            // 
            this.tvwFolder.Location = new System.Drawing.Point(12, 12);
            this.tvwFolder.Name = "tvwFolder";
            this.tvwFolder.Size = new System.Drawing.Size(264, 265);
            this.tvwFolder.TabIndex = 1;
            // 
            // btnOptain
            // 
            this.btnOptain.Location = new System.Drawing.Point(105, 295);
            this.btnOptain.Name = "btnOptain";
            this.btnOptain.Size = new System.Drawing.Size(75, 23);
            this.btnOptain.TabIndex = 2;
            this.btnOptain.Text = "确定";
            this.toolTip.SetToolTip(this.btnOptain, "选择一个目录，确定将文件移动到此目录下。");
            this.btnOptain.UseVisualStyleBackColor = true;
            this.btnOptain.Click += new System.EventHandler(this.btnOptain_Click);
            // 
            // toolTip
            // 
            this.toolTip.IsBalloon = true;
            this.toolTip.ToolTipTitle = "系统提示";
            // 
            // ucSelectNode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(287, 341);
            this.Controls.Add(this.btnOptain);
            this.Controls.Add(this.tvwFolder);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(Resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ucSelectNode";
            this.Text = "目录选择";
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.TreeView tvwFolder;
        private System.Windows.Forms.Button btnOptain;
        private System.Windows.Forms.ToolTip toolTip;
    }
}
