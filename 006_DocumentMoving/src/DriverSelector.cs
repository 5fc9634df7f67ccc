/*
 * Dialog owned by a StartMove form. It lists the drives with room for the given length and
 * optionally takes a folder, then writes the choices back to the owner and starts the owner's
 * background work. Owner must be a StartMove, because both the OK handler and the close handler
 * cast it. Closing without confirming calls the owner's CancalFileMoveWorker; OK sets Confirmed
 * first, so that call is skipped.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace DocumentMoving
{
    /// <summary>
    /// 选择搬家的目标驱动器，以及（首次搬家时）其子目录成为用户主题的目录
    /// </summary>
    public class DriverSelector : Form
    {
        /// <summary>
        /// Time the dialog opened. The time spent in it is added to the owner's MoveWaitTimeSpan on
        /// OK.
        /// </summary>
        private readonly DateTime OpenTime = DateTime.Now;
        private bool Confirmed;
        private readonly ComboBox cbDrivers = new ComboBox { Name = "cbDrivers", Left = 96, Top = 12, Width = 276, DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly TextBox txtFolder = new TextBox { Name = "txtFolder", Left = 96, Top = 44, Width = 220 };
        private readonly Button btnBrowse = new Button { Name = "btnBrowse", Text = "浏览...", Left = 322, Top = 42, Width = 50 };
        private readonly Button btnOK = new Button { Name = "btnOK", Text = "确定", Left = 216, Top = 80 };
        private readonly Button btnCancel = new Button { Name = "btnCancel", Text = "取消", Left = 297, Top = 80 };

        /// <summary>
        /// length is compared with AvailableFreeSpace, which is in bytes, and must be strictly
        /// smaller. For example, a drive with exactly length bytes free is left out, and so are
        /// drives that are not fixed or not ready.
        /// </summary>
        public DriverSelector(long length)
        {
            Text = "选择驱动器";
            Width = 400;
            Height = 150;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Controls.AddRange(new Control[] {
                new Label { Text = "目标驱动器", Left = 12, Top = 16, Width = 80 }, cbDrivers,
                new Label { Text = "主题目录", Left = 12, Top = 48, Width = 80 }, txtFolder, btnBrowse, btnOK, btnCancel });
            cbDrivers.Items.AddRange(DriveInfo.GetDrives()
                .Where(d => d.DriveType == DriveType.Fixed && d.IsReady && d.AvailableFreeSpace > length)
                .Select(d => (object)d.Name).ToArray());
            // With no drive listed nothing is selected, so OK shows a message and the dialog stays
            // open.
            if (cbDrivers.Items.Count > 0)
            {
                cbDrivers.SelectedIndex = 0;
            }
            btnBrowse.Click += (sender, e) =>
            {
                using (var dialog = new FolderBrowserDialog())
                {
                    if (dialog.ShowDialog(this) == DialogResult.OK)
                    {
                        txtFolder.Text = dialog.SelectedPath;
                    }
                }
            };
            btnOK.Click += btnOK_Click;
            btnCancel.Click += (sender, e) => Close();
            FormClosed += (sender, e) =>
            {
                if (!Confirmed)
                {
                    ((StartMove)Owner).CancalFileMoveWorker();
                }
            };
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (cbDrivers.SelectedItem == null)
            {
                MessageBox.Show("请选择驱动器");
                return;
            }
            string folder = txtFolder.Text.Trim();
            // An empty folder is accepted; only a non-empty path that does not exist is rejected.
            if (folder.Length > 0 && !Directory.Exists(folder))
            {
                MessageBox.Show("目录不存在：" + folder);
                return;
            }
            var owner = (StartMove)Owner;
            owner.SelectedDriver = cbDrivers.SelectedItem.ToString();
            // Reset on every OK, so an earlier list does not carry over when no folder is given.
            owner.AllFolderTreeInfo = new List<DirectoryInfo>();
            if (folder.Length > 0)
            {
                var root = new DirectoryInfo(folder);
                // Only the last path segment is stored, e.g. D:\Docs\Work gives Work.
                owner.RootFolder = root.Name;
                // 按路径排序，父目录总在子目录之前
                owner.AllFolderTreeInfo = root.GetDirectories("*", SearchOption.AllDirectories).OrderBy(d => d.FullName, StringComparer.Ordinal).ToList();
            }
            owner.MoveWaitTimeSpan += DateTime.Now - OpenTime;
            // Marks the owner busy before its worker is started below.
            owner.IsRunning = true;
            Confirmed = true;
            Close();
            // Confirmed is already true, so the FormClosed handler does not cancel the work
            // started here.
            owner.RunWorkerAsync();
        }
    }
}
