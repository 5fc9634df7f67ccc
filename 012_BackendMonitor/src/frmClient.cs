/*
 * Small window with one button that opens dlgConfig modally over it and disposes the dialog when
 * it closes; the dialog's result is not read.
 */
using System;
using System.Windows.Forms;

namespace BackendMonitor
{
    /// <summary>
    /// 监视服务的客户端窗口，从这里打开监视设置
    /// </summary>
    public class frmClient : Form
    {
        private readonly Button btnConfig = new Button { Name = "btnConfig", Text = "监视设置...", Left = 12, Top = 12, Width = 120 };

        public frmClient()
        {
            Text = "文件监视服务";
            Width = 300;
            Height = 100;
            Controls.Add(btnConfig);
            btnConfig.Click += (sender, e) =>
            {
                using (var dialog = new dlgConfig())
                {
                    dialog.ShowDialog(this);
                }
            };
        }
    }
}
