/*
 * Displays one contact's four fields as captioned read-only text boxes, laid out the same way as
 * the entry dialog.
 */
using System.Windows.Forms;
using DMCommon4SqlLite;

namespace ContactInfoManagement
{
    /// <summary>
    /// 查看联系人（只读）
    /// </summary>
    public class ViewContacter : Form
    {
        public ViewContacter(ContacterList contacter)
        {
            Text = "查看联系人";
            Width = 360;
            Height = 190;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            // Each row pairs a caption with its value, and GetLength(0) gives 4 rows. A null
            // contacter throws here before any control is added.
            string[,] fields = { { "姓名", contacter.ContacterName }, { "邮箱", contacter.EMail }, { "手机", contacter.MobilePhone }, { "公司", contacter.Company } };
            for (int i = 0; i < fields.GetLength(0); i++)
            {
                Controls.Add(new Label { Text = fields[i, 0], Left = 12, Top = 16 + i * 30, Width = 60 });
                // Boxes are named txt0 to txt3 by row index; for row 2 the box sits at top 72 and
                // its label at 76.
                Controls.Add(new TextBox { Name = "txt" + i, Text = fields[i, 1], ReadOnly = true, Left = 76, Top = 12 + i * 30, Width = 250 });
            }
        }
    }
}
