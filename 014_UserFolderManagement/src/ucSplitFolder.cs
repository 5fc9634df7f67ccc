/*
 * Dialog that lists the documents of one folder and lets the user check some and type a new folder
 * name. On OK it creates that folder beside the old one and moves the checked documents into it.
 * Documents link to folders through a UserFolder collection, so a move removes the old link and
 * adds the new one. The list is loaded in one context and changed in another, so each checked item
 * is fetched again by DocumentID.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DMCommon4SqlLite;
using DocumentManagerCommon;

namespace UserFolderManagement
{
    /// <summary>
    /// 拆分主题：勾选主题中的部分文档，移入与之并列的新主题
    /// </summary>
    public class ucSplitFolder : Form
    {
        private readonly long FolderID;
        /// <summary>
        /// DisplayMember makes each row show the document's DocName while the item itself stays the
        /// entity.
        /// </summary>
        private readonly CheckedListBox clbDocuments = new CheckedListBox { Name = "clbDocuments", Left = 12, Top = 12, Width = 360, Height = 200, CheckOnClick = true, DisplayMember = "DocName" };
        private readonly Label lblName = new Label { Name = "lblName", Text = "新主题名称", Left = 12, Top = 222, Width = 80 };
        private readonly TextBox txtName = new TextBox { Name = "txtName", Left = 96, Top = 218, Width = 276 };
        private readonly Button btnOK = new Button { Name = "btnOK", Text = "确定", Left = 216, Top = 250 };
        private readonly Button btnCancel = new Button { Name = "btnCancel", Text = "取消", Left = 297, Top = 250, DialogResult = DialogResult.Cancel };

        public ucSplitFolder(long folderID)
        {
            FolderID = folderID;
            Text = "拆分主题";
            Width = 400;
            Height = 320;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            CancelButton = btnCancel;
            btnOK.Click += btnOK_Click;
            Controls.AddRange(new Control[] { clbDocuments, lblName, txtName, btnOK, btnCancel });
            using (var context = new DMBaseEntities4SqlLite())
            {
                // ToArray runs the query before the context is disposed.
                clbDocuments.Items.AddRange(context.UserFolder.Where(f => f.FolderID == folderID).SelectMany(f => f.UserDocuments).ToArray());
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Both checks return before any database work, leaving the dialog open.
            if (clbDocuments.CheckedItems.Count == 0)
            {
                MessageBox.Show("请选择要拆分的文档");
                return;
            }
            if (txtName.Text.Trim().Length == 0)
            {
                MessageBox.Show("主题名称不能为空");
                return;
            }
            using (var context = new DMBaseEntities4SqlLite())
            {
                var folder = context.UserFolder.First(f => f.FolderID == FolderID);
                // Takes the source folder's ParentID, so the new folder becomes its sibling.
                var newFolder = new UserFolder { FolderName = txtName.Text.Trim(), ParentID = folder.ParentID, CreateDate = DateTime.Now, MachineCode = Utilities.GetMacAddress() };
                context.AddToUserFolder(newFolder);
                foreach (UserDocuments item in clbDocuments.CheckedItems)
                {
                    var document = context.UserDocuments.First(d => d.DocumentID == item.DocumentID);
                    // Only the link to this folder moves; links the document has to other folders
                    // are kept.
                    document.UserFolder.Remove(folder);
                    document.UserFolder.Add(newFolder);
                }
                // One save adds the new folder and all moved links together.
                context.SaveChanges();
            }
            DialogResult = DialogResult.OK;
        }
    }
}
