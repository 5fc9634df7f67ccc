/*
 * User control that pairs an icon with a check box. ImgSource, Text and Checked pass straight
 * through to the inner controls, and CheckClick forwards each CheckedChanged with this control as
 * sender.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DocumentRecycleBin
{
    /// <summary>
    /// 扩展的 CheckBox：图标、文件名和勾选框；勾选改变时引发 CheckClick
    /// </summary>
    public class ExpandCheckBox : UserControl
    {
        private readonly PictureBox picIcon = new PictureBox { Name = "picIcon", Dock = DockStyle.Left, Width = 36, SizeMode = PictureBoxSizeMode.CenterImage };
        private readonly CheckBox chkName = new CheckBox { Name = "chkName", Dock = DockStyle.Fill, AutoEllipsis = true };

        public event EventHandler CheckClick;

        public ExpandCheckBox()
        {
            Height = 36;
            // The Fill control is added before the Left-docked one, so docking gives the picture
            // its left strip and the check box the rest.
            Controls.Add(chkName);
            Controls.Add(picIcon);
            chkName.CheckedChanged += (sender, e) =>
            {
                if (CheckClick != null)
                {
                    // This also fires when Checked is set in code, because it comes from
                    // CheckedChanged rather than from a click.
                    CheckClick(this, e);
                }
            };
        }

        public Image ImgSource
        {
            get { return picIcon.Image; }
            set { picIcon.Image = value; }
        }

        /// <summary>
        /// Overridden so the text shows on the inner check box instead of on the user control
        /// itself.
        /// </summary>
        public override string Text
        {
            get { return chkName.Text; }
            set { chkName.Text = value; }
        }

        public bool Checked
        {
            get { return chkName.Checked; }
            set { chkName.Checked = value; }
        }
    }
}
