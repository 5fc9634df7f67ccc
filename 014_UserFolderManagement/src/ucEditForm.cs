/*
 * Dialog that edits one text value chosen by mode: the name of a new child folder, a folder's
 * note, or a document's outline. The constructor loads the current text for modes 2 and 4. OK
 * writes the trimmed text back through a fresh context and sets DialogResult to OK, which closes
 * the modal dialog. Any other mode shows an empty form, and OK saves nothing.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DMCommon4SqlLite;
using DocumentManagerCommon;

namespace UserFolderManagement
{
    /// <summary>
    /// 编辑窗口：mode 1 在主题 id 下添加子主题，mode 2 编辑主题 id 的注释，mode 4 编辑文档 id 的注释
    /// </summary>
    public class ucEditForm : Form
    {
        /// <summary>
        /// Fixed at construction. Both the loader and the OK handler switch on it, so their cases
        /// must stay in step.
        /// </summary>
        private readonly int Mode;
        private readonly long ID;
        private readonly Label lblTitle = new Label { Name = "lblTitle", Left = 12, Top = 12, Width = 360 };
        private readonly TextBox txtContent = new TextBox { Name = "txtContent", Left = 12, Top = 36, Width = 360, Height = 100, Multiline = true };
        private readonly Button btnOK = new Button { Name = "btnOK", Text = "确定", Left = 216, Top = 146 };
        /// <summary>
        /// As the CancelButton with DialogResult Cancel, it closes the dialog on Esc or click
        /// without saving.
        /// </summary>
        private readonly Button btnCancel = new Button { Name = "btnCancel", Text = "取消", Left = 297, Top = 146, DialogResult = DialogResult.Cancel };

        public ucEditForm(int mode, long id)
        {
            Mode = mode;
            ID = id;
            Width = 400;
            Height = 215;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            CancelButton = btnCancel;
            btnOK.Click += btnOK_Click;
            Controls.AddRange(new Control[] { lblTitle, txtContent, btnOK, btnCancel });
            using (var context = new DMBaseEntities4SqlLite())
            {
                if (mode == 1)
                {
                    Text = lblTitle.Text = "添加主题";
                    // Kept to a single line because it holds a folder name.
                    txtContent.Multiline = false;
                }
                else if (mode == 2)
                {
                    Text = lblTitle.Text = "主题注释";
                    // FirstOrDefault leaves the box empty when no folder has that id.
                    txtContent.Text = context.UserFolder.Where(f => f.FolderID == id).Select(f => f.FolderNote).FirstOrDefault();
                }
                else if (mode == 4)
                {
                    Text = lblTitle.Text = "文档注释";
                    txtContent.Text = context.UserDocuments.Where(d => d.DocumentID == id).Select(d => d.Outline).FirstOrDefault();
                }
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Trimming makes a name of only spaces count as empty and removes outer spaces from
            // notes.
            string text = txtContent.Text.Trim();
            using (var context = new DMBaseEntities4SqlLite())
            {
                if (Mode == 1)
                {
                    if (text.Length == 0)
                    {
                        MessageBox.Show("主题名称不能为空");
                        // Returns before DialogResult is set, so the dialog stays open for another
                        // try.
                        return;
                    }
                    // The new folder's parent is the id passed in, and MachineCode tags the row
                    // with this machine's adapter address.
                    context.AddToUserFolder(new UserFolder { FolderName = text, ParentID = ID, CreateDate = DateTime.Now, MachineCode = Utilities.GetMacAddress() });
                }
                else if (Mode == 2)
                {
                    // First throws if no row has this id, and then nothing is saved.
                    context.UserFolder.First(f => f.FolderID == ID).FolderNote = text;
                }
                else if (Mode == 4)
                {
                    context.UserDocuments.First(d => d.DocumentID == ID).Outline = text;
                }
                context.SaveChanges();
            }
            // Setting DialogResult on a modal form closes it.
            DialogResult = DialogResult.OK;
        }
    }
}
