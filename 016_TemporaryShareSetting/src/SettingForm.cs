/*
 * Lets the user tick contacts from the local SQLite database and records a temporary share of one
 * document with them. The constructor fills the list with every ContacterList row ordered by
 * e-mail. The caller sets DocumentPath before showing the dialog. On OK, the TemporaryShare row is
 * saved first; then one TemporaryShareUsers row per ticked contact is added with that share's
 * ShareID and saved, and the dialog returns OK.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DMCommon4SqlLite;

namespace TemporaryShareSetting
{
    /// <summary>
    /// 临时共享设置：选择共享给哪些联系人
    /// </summary>
    public class SettingForm : Form
    {
        private readonly Label lblDocument = new Label { Name = "lblDocument", Left = 12, Top = 12, Width = 360 };
        /// <summary>
        /// Items are ContacterList entities shown by their EMail; btnOK_Click casts the ticked ones
        /// back to that type.
        /// </summary>
        private readonly CheckedListBox clbContacters = new CheckedListBox { Name = "clbContacters", Left = 12, Top = 40, Width = 360, Height = 200, CheckOnClick = true, DisplayMember = "EMail" };
        private readonly Button btnOK = new Button { Name = "btnOK", Text = "确定", Left = 216, Top = 250 };
        private readonly Button btnCancel = new Button { Name = "btnCancel", Text = "取消", Left = 297, Top = 250, DialogResult = DialogResult.Cancel };
        private string documentPath;

        public SettingForm()
        {
            Text = "临时共享";
            Width = 400;
            Height = 320;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            CancelButton = btnCancel;
            btnOK.Click += btnOK_Click;
            Controls.AddRange(new Control[] { lblDocument, clbContacters, btnOK, btnCancel });
            using (var context = new DMBaseEntities4SqlLite())
            {
                clbContacters.Items.AddRange(context.ContacterList.OrderBy(c => c.EMail).ToArray());
            }
        }

        /// <summary>
        /// 要共享的文档的完整路径（DocPath + DocName）
        /// </summary>
        public string DocumentPath
        {
            get { return documentPath; }
            set
            {
                documentPath = value;
                lblDocument.Text = value;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (clbContacters.CheckedItems.Count == 0)
            {
                MessageBox.Show("请选择共享的联系人");
                return;
            }
            using (var context = new DMBaseEntities4SqlLite())
            {
                // DocPath and DocName are concatenated, so a row with DocPath "/x/" and DocName
                // "a.docx" matches only "/x/a.docx". When nothing matches, the dialog stays open
                // and nothing is written.
                var document = context.UserDocuments.FirstOrDefault(d => d.DocPath + d.DocName == documentPath);
                if (document == null)
                {
                    MessageBox.Show("文档不存在：" + documentPath);
                    return;
                }
                var share = new TemporaryShare { DocumentID = document.DocumentID };
                context.AddToTemporaryShare(share);
                // The share is saved before its users are added, because their ShareID is read
                // from it after this save.
                context.SaveChanges();
                foreach (ContacterList contacter in clbContacters.CheckedItems)
                {
                    context.AddToTemporaryShareUsers(new TemporaryShareUsers { ShareID = share.ShareID, ContacterID = contacter.EMail });
                }
                context.SaveChanges();
            }
            DialogResult = DialogResult.OK;
        }
    }
}
