/*
 * Shows a modal wait dialog that can be opened and closed in either order. ShowForm blocks in
 * ShowDialog until CloseForm closes the dialog, and the static closeRequested flag covers a close
 * that arrives first. If CloseForm runs before ShowForm, the next ShowForm only clears the flag
 * and returns. Only one dialog exists at a time, held in current.
 */
using System.Drawing;
using System.Windows.Forms;

namespace DocumentImport
{
    /// <summary>
    /// 扫描时显示的等待窗口：ShowForm 显示并等待，CloseForm 关闭
    /// </summary>
    public class WaitingForm : Form
    {
        /// <summary>
        /// The dialog being shown; null outside ShowForm. CloseForm reaches the label through it.
        /// </summary>
        private static WaitingForm current;
        private static bool closeRequested;
        private readonly Label lblMessage = new Label { Name = "lblMessage", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };

        private WaitingForm(string title, string time)
        {
            Text = title;
            Width = 300;
            Height = 100;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ControlBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            lblMessage.Text = title + " 预计需要 " + time;
            Controls.Add(lblMessage);
            // Handles CloseForm arriving after construction but before display. At that point
            // Visible is still false, so CloseForm could not close the form itself.
            Shown += (sender, e) =>
            {
                if (closeRequested)
                {
                    Close();
                }
            };
        }

        public static void ShowForm(string title, string time)
        {
            if (closeRequested)
            {
                closeRequested = false;
                return;
            }
            using (current = new WaitingForm(title, time))
            {
                current.ShowDialog();
            }
            // Both are reset after the dialog ends so the next ShowForm starts fresh.
            current = null;
            closeRequested = false;
        }

        public static void CloseForm(string message)
        {
            closeRequested = true;
            if (current != null)
            {
                current.lblMessage.Text = message;
                if (current.Visible)
                {
                    current.Close();
                }
            }
        }
    }
}
