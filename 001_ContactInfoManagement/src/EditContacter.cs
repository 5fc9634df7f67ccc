/*
 * Collects a contact's name, e-mail, mobile number and company in a fixed-size dialog and inserts
 * them as a new ContacterList row. Save builds the entity from trimmed text and passes it to
 * ContacterHelper.ValidateInput. It then adds and saves the row through a short-lived
 * DMBaseEntities4SqlLite context, calls bindContactInfo on an owning MainForm, and closes.
 */
using System;
using System.Windows.Forms;
using DMCommon4SqlLite;

namespace ContactInfoManagement
{
    /// <summary>
    /// 新建联系人
    /// </summary>
    public class EditContacter : Form
    {
        private readonly TextBox txtName = new TextBox { Name = "txtName", Left = 76, Top = 12, Width = 250 };
        private readonly TextBox txtEMail = new TextBox { Name = "txtEMail", Left = 76, Top = 42, Width = 250 };
        private readonly TextBox txtMobile = new TextBox { Name = "txtMobile", Left = 76, Top = 72, Width = 250 };
        private readonly TextBox txtCompany = new TextBox { Name = "txtCompany", Left = 76, Top = 102, Width = 250 };
        private readonly Button btnSave = new Button { Name = "btnSave", Text = "保存", Left = 251, Top = 136 };

        public EditContacter()
        {
            Text = "新建联系人";
            Width = 360;
            Height = 210;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            // Label tops of 16, 46, 76 and 106 sit 4 pixels below the text boxes at 12, 42, 72 and
            // 102, so each caption lines up with its box; this order must match the text box
            // order.
            string[] labels = { "姓名", "邮箱", "手机", "公司" };
            for (int i = 0; i < labels.Length; i++)
            {
                Controls.Add(new Label { Text = labels[i], Left = 12, Top = 16 + i * 30, Width = 60 });
            }
            Controls.AddRange(new Control[] { txtName, txtEMail, txtMobile, txtCompany, btnSave });
            btnSave.Click += btnSave_Click;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            var contacter = new ContacterList
            {
                ContacterName = txtName.Text.Trim(),
                EMail = txtEMail.Text.Trim(),
                MobilePhone = txtMobile.Text.Trim(),
                Company = txtCompany.Text.Trim()
            };
            // A false result leaves the dialog open with its input intact, and nothing is written.
            if (!ContacterHelper.ValidateInput(contacter))
            {
                return;
            }
            try
            {
                using (var model = new DMBaseEntities4SqlLite())
                {
                    model.AddToContacterList(contacter);
                    model.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                // Any exception from adding or saving ends up here, and the return keeps the
                // dialog open so the user can try again.
                MessageBox.Show("内部异常，保存联系人失败");
                Console.WriteLine(ex);
                return;
            }
            // Owner is set only when the dialog was shown with an owner. With no owner, or one
            // that is not a MainForm, bindContactInfo is skipped and the form just closes.
            var owner = Owner as MainForm;
            if (owner != null)
            {
                owner.bindContactInfo();
            }
            Close();
        }
    }
}
