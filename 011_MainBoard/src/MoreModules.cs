/*
 * A small fixed-size dialog with three buttons, each of which starts an external program whose
 * path is read from the application's appSettings. Before starting it, each handler reads a
 * process name from a second key and ends every running process with that name, so an older copy
 * is closed before the new one starts. The designer part builds the buttons and a balloon tooltip,
 * wires each Click to its handler, and releases the component container when the form is disposed.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace MainBoard
{
    public partial class MoreModules : Form
    {
        /// <summary>
        /// 判断用户是否注册
        /// </summary>
        public bool IsRegister { get; set; }

        /// <summary>
        /// 当前登录用户的邮箱
        /// </summary>
        public string Email { get; set; }

        /// <summary>
        /// 构造函数
        /// </summary>
		public MoreModules()
		{
			InitializeComponent();
        }

        /// <summary>
        /// 点击系统推荐按钮
        /// </summary>
        private void btnRecommend_Click(object sender, EventArgs e)
        {
            // Killing comes before starting; in the other order, a process name that matches the
            // launched program would end the instance that was just started.
            ClearProcess(ConfigurationManager.AppSettings["SystemRecommendProcess"]);
            Process.Start(ConfigurationManager.AppSettings["SystemRecommend"]);
        }

        /// <summary>
        /// 清理进程
        /// </summary>
        /// <param name="processName">进程名称</param>
        private void ClearProcess(string processName)
        {
            // GetProcessesByName matches names without the ".exe" extension and returns an empty
            // array when nothing matches, in which case the loop does nothing.
            Process[]
            orcsses = Process.GetProcessesByName(processName);
            foreach (Process orcss in orcsses)
            {
                // Kill only asks the process to end and does not wait for it, so the target may
                // still be exiting when Process.Start runs.
                orcss.Kill();
            }
        }

        /// <summary>
        ///  点击系统文件管理
        /// </summary>
        private void btn_SystemFolderManagemnt_Click(object sender, EventArgs e)
        {
            // Same kill-then-start order as btnRecommend_Click, using this button's own pair of
            // appSettings keys.
            ClearProcess(ConfigurationManager.AppSettings["systemFolderManagementProcess"]);
            Process.Start(ConfigurationManager.AppSettings["systemFolderManagement"]);
        }

        /// <summary>
        /// 文档搬家
        /// </summary>
        private void btn_DocumentMove_Click(object sender, EventArgs e)
        {
            ClearProcess(ConfigurationManager.AppSettings["documentMoveProcess"]);
            Process.Start(ConfigurationManager.AppSettings["documentMove"]);
        }
    }

    #region 局部设计器部分

    partial class MoreModules
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btnRecommend;
        /// <summary>
        /// The tooltip is created with the components container, so it is released together with
        /// that container in Dispose.
        /// </summary>
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Button btn_SystemFolderManagemnt;
        private System.Windows.Forms.Button btn_DocumentMove;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds only non-visual parts such as the tooltip; the buttons are released
            // through Controls by base.Dispose.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MoreModules));
            this.btnRecommend = new System.Windows.Forms.Button();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.btn_SystemFolderManagemnt = new System.Windows.Forms.Button();
            this.btn_DocumentMove = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnRecommend
            // 
            this.btnRecommend.Location = new System.Drawing.Point(19, 14);
            this.btnRecommend.Name = "btnRecommend";
            this.btnRecommend.Size = new System.Drawing.Size(70, 40);
            this.btnRecommend.TabIndex = 12;
            this.btnRecommend.Text = "系统推荐";
            this.toolTip.SetToolTip(this.btnRecommend, "点击打开系统推荐，您可以从这里下载系统推荐给您的文档。");
            this.btnRecommend.UseVisualStyleBackColor = true;
            this.btnRecommend.Click += new System.EventHandler(this.btnRecommend_Click);
            // 
            // toolTip
            // 
            this.toolTip.IsBalloon = true;
            this.toolTip.ToolTipTitle = "系统提示";
            // 
            // btn_SystemFolderManagemnt
            // 
            this.btn_SystemFolderManagemnt.Location = new System.Drawing.Point(198, 14);
            this.btn_SystemFolderManagemnt.Name = "btn_SystemFolderManagemnt";
            this.btn_SystemFolderManagemnt.Size = new System.Drawing.Size(70, 40);
            this.btn_SystemFolderManagemnt.TabIndex = 13;
            this.btn_SystemFolderManagemnt.Text = "文档目录";
            this.toolTip.SetToolTip(this.btn_SystemFolderManagemnt, "您可以方便的查看文档搬家后的文档位置。");
            this.btn_SystemFolderManagemnt.UseVisualStyleBackColor = true;
            this.btn_SystemFolderManagemnt.Click += new System.EventHandler(this.btn_SystemFolderManagemnt_Click);
            // 
            // btn_DocumentMove
            // 
            this.btn_DocumentMove.Location = new System.Drawing.Point(109, 14);
            this.btn_DocumentMove.Name = "btn_DocumentMove";
            this.btn_DocumentMove.Size = new System.Drawing.Size(70, 40);
            this.btn_DocumentMove.TabIndex = 14;
            this.btn_DocumentMove.Text = "文件搬家";
            this.toolTip.SetToolTip(this.btn_DocumentMove, "将文档大师正在管理的文档迁移到您指定的空间中，\r\n便于您对文档的存储和集中、分类管理。");
            this.btn_DocumentMove.UseVisualStyleBackColor = true;
            this.btn_DocumentMove.Click += new System.EventHandler(this.btn_DocumentMove_Click);
            // 
            // MoreModules
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.Controls.Add(this.btn_DocumentMove);
            this.Controls.Add(this.btn_SystemFolderManagemnt);
            this.Controls.Add(this.btnRecommend);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MoreModules";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "更多功能";
            this.ResumeLayout(false);

        }

        #endregion

    }
    #endregion
}
