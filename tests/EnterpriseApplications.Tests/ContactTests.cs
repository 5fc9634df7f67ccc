using System;
using System.Linq;
using System.Windows.Forms;
using ContactInfoManagement;
using DMCommon4SqlLite;
using Xunit;

namespace EnterpriseApplications.Tests
{
    public class ContactTests
    {
        [SkippableFact]
        public void ValidateInputRefusesMissingFieldsInOrder()
        {
            using (new TestDatabase())
            {
                Func<ContacterList, string> check = c => string.Join("|", Ui.MessageBoxes(() => ContacterHelper.ValidateInput(c)));
                Assert.Equal("联系人姓名不能为空", check(new ContacterList { EMail = "a@b.cn", MobilePhone = "1" }));
                Assert.Equal("联系人邮箱不能为空", check(new ContacterList { ContacterName = "n", EMail = "", MobilePhone = "1" }));
                Assert.Equal("联系人邮箱格式不正确", check(new ContacterList { ContacterName = "n", EMail = "ab.cn", MobilePhone = "1" }));
                Assert.Equal("联系人手机号不能为空", check(new ContacterList { ContacterName = "n", EMail = "a@b.cn", MobilePhone = " " }));
                Assert.Equal("", check(new ContacterList { ContacterName = "n", EMail = "a@b.cn", MobilePhone = "1" }));
            }
        }

        [SkippableFact]
        public void NewContactIsSavedAndServerMessagesMoveToTheLocalDatabase()
        {
            using (var db = new TestDatabase())
            {
                db.Execute("insert into UserInfo values ('" + DocumentManagerCommon.Utilities.GetMacAddress() + "','me@b.cn','localhost','pw')");
                db.Execute("insert into Messages(MessageDate,ContacterID,MessageContent,MessageType) values ('2026-12-01 10:00:00','me@b.cn','hello',1)", "DMBaseServer.db");
                using (var form = new MainForm())
                {
                    form.Show();
                    var edit = new EditContacter { Owner = form };
                    edit.Show();
                    Ui.Find<TextBox>(edit, "txtName").Text = "朋友";
                    Ui.Find<TextBox>(edit, "txtEMail").Text = "friend@b.cn";
                    Ui.Find<TextBox>(edit, "txtMobile").Text = "138";
                    Ui.Find<Button>(edit, "btnSave").PerformClick();
                    Assert.Equal("朋友", db.Scalar("select ContacterName from ContacterList where EMail='friend@b.cn'"));
                    Assert.Equal(1, Ui.Find<DataGridView>(form, "gv_contactInfoList").Rows.Count);

                    Ui.Call(form, "checkNewMessages");
                }
                Assert.Equal("hello", db.Scalar("select MessageContent from Messages where MessageType=2"));
                Assert.Equal(0, db.Count("select count(*) from Messages", "DMBaseServer.db"));
            }
        }
    }
}
