/*
 * Shows every FileTransferLog row, newest LogDate first, in a read-only grid that fills the
 * window.
 */
using System.Linq;
using System.Windows.Forms;
using DMCommon4SqlLite;

namespace ContactInfoManagement
{
    /// <summary>
    /// 文件传输记录（FileTransferLog），最新的在前
    /// </summary>
    public class TransferRecord : Form
    {
        private readonly DataGridView gvTransferLog = new DataGridView { Name = "gvTransferLog", Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };

        public TransferRecord()
        {
            Text = "传输记录";
            Width = 600;
            Height = 400;
            Controls.Add(gvTransferLog);
            using (var model = new DMBaseEntities4SqlLite())
            {
                // ToList runs the query before the context is disposed at the end of the using
                // block; binding the deferred query instead would enumerate it after disposal.
                gvTransferLog.DataSource = model.FileTransferLog.OrderByDescending(c => c.LogDate).ToList();
            }
        }
    }
}
