/*
 * Checks a contact's name, email, email format and mobile phone in that order, showing a message
 * box for the first failure and returning false; once one check fails, the later ones are skipped.
 */
using DMCommon4SqlLite;
using DocumentManagerCommon;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace ContactInfoManagement
{
    public class ContacterHelper
    {
        public static bool ValidateInput(ContacterList info)
        {
            bool result = true;
            if (string.IsNullOrWhiteSpace(info.ContacterName))
            {
                MessageBox.Show("联系人姓名不能为空");
                result = false;
            }
            else if (result && string.IsNullOrWhiteSpace(info.EMail))
            {
                MessageBox.Show("联系人邮箱不能为空");
                result = false;
            }
            if (result && !Regex.IsMatch(info.EMail, @"^[a-zA-Z0-9]+([-+.']\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*[a-zA-Z0-9]$"))
            {
                MessageBox.Show("联系人邮箱格式不正确");
                result = false;
            }
            else if (result && string.IsNullOrWhiteSpace(info.MobilePhone))
            {
                MessageBox.Show("联系人手机号不能为空");
                result = false;
            }

            return result;
        }
    }
}
