/*
 * Edits the monitor settings. On load it reads MonitorConfig from the database into the path list
 * and four check boxes; on OK it copies them back and saves. The running service reads settings
 * only when it starts, so saved changes wait for a restart.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace BackendMonitor
{
	public partial class dlgConfig : Form
	{
		public dlgConfig()
		{
			InitializeComponent();
			// Starts as Cancel, so closing the dialog any way other than OK reports Cancel.
			this.DialogResult = DialogResult.Cancel;
		}

		#region 初始化配置界面
		private void dlgConfig_Load(object sender, EventArgs e)
		{
			MonitorConfig.Instance.Load();

			//设置要监视的目录和文件
			if (MonitorConfig.Instance.WatchedPaths != null)
			{
				lstPaths.Items.AddRange(MonitorConfig.Instance.WatchedPaths);
			}

			//log记录设置
			chkLogChanged.Checked = MonitorConfig.Instance.LogChanged;
			chkLogCreated.Checked = MonitorConfig.Instance.LogCreated;
			chkLogDeleted.Checked = MonitorConfig.Instance.LogDeleted;
			chkLogRenamed.Checked = MonitorConfig.Instance.LogRenamed;
		}
		#endregion

		#region 按钮
		private void cmdDeletePath_Click(object sender, EventArgs e)
		{
			// SelectedIndex is -1 when nothing is selected, so the click then does nothing.
			if (lstPaths.SelectedIndex >= 0)
			{
				lstPaths.Items.RemoveAt(lstPaths.SelectedIndex);
			}
		}

		private void cmdBrowsePath_Click(object sender, EventArgs e)
		{
			using (FolderBrowserDialog dlg = new FolderBrowserDialog())
			{
				if (dlg.ShowDialog(this) == DialogResult.OK)
				{
					txtPath.Text = dlg.SelectedPath;
				}
			}
		}

		private void cmdAddPath_Click(object sender, EventArgs e)
		{
			String strPath = this.txtPath.Text.Trim();
			// Blank input is ignored. Duplicates are allowed here, and Save skips any path already
			// stored.
			if (strPath.Length > 0)
			{
				this.lstPaths.Items.Add(strPath);
			}
		}

		private void cmdOk_Click(object sender, EventArgs e)
		{
			MonitorConfig.Instance.LogChanged = chkLogChanged.Checked;
			MonitorConfig.Instance.LogCreated = chkLogCreated.Checked;
			MonitorConfig.Instance.LogDeleted = chkLogDeleted.Checked;
			MonitorConfig.Instance.LogRenamed = chkLogRenamed.Checked;

			ArrayList list = new ArrayList();
			foreach (object obj in lstPaths.Items)
			{
				list.Add(Convert.ToString(obj));
			}
			MonitorConfig.Instance.WatchedPaths = (String[])list.ToArray(typeof(String));

			MonitorConfig.Instance.Save();
			// For a modally shown form, setting DialogResult also closes it.
			this.DialogResult = DialogResult.OK;
		}

		private void cmdCancel_Click(object sender, EventArgs e)
		{
			this.Close();
		} 
		#endregion
	}
}
