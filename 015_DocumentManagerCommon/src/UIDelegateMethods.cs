/*
 * Lets any thread set a button's text, enabled and visible state by running the change on the
 * button's UI thread.
 */
using System.Windows.Forms;

namespace DocumentManagerCommon
{
    public static class UIDelegateMethods
    {
        /// <summary>
        /// 设置按钮的文字和状态，可在任意线程调用
        /// </summary>
        public static void SetButtonStatus(Button button, string text, bool enabled, bool visible)
        {
            if (button.InvokeRequired)
            {
                // Invoke waits while the UI thread runs this method again; there InvokeRequired is
                // false, so the assignments below take place.
                button.Invoke(new MethodInvoker(() => SetButtonStatus(button, text, enabled, visible)));
                return;
            }
            button.Text = text;
            button.Enabled = enabled;
            button.Visible = visible;
        }
    }
}
