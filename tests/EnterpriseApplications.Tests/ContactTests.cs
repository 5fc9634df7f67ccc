/*
 * UI tests for the contact manager. Each test builds a TestDatabase, drives MainForm and the forms
 * it opens by finding controls by name and calling private handlers through Ui.Call, and then
 * checks the message box texts shown, the grid, and the rows left in the local tables and in the
 * server schema. Contacts seeds this machine's user, keyed by its MAC address, and two contacts,
 * one with the unusable address "broken"; Grid and Select find and choose a contact row by e-mail.
 * Mail is checked against a netDumbster SMTP server on port 2526, and the mail program through its
 * Linux process command line.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using netDumbster.smtp;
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
                // The message texts are joined with "|", so a valid contact gives "". Each case
                // fills every field before the failing one, which pins the check order: name,
                // e-mail present, e-mail format, mobile.
                Func<ContacterList, string> check = c => string.Join("|", Ui.MessageBoxes(() => ContacterHelper.ValidateInput(c)));
                Assert.Equal("联系人姓名不能为空", check(new ContacterList { EMail = "a@b.cn", MobilePhone = "1" }));
                Assert.Equal("联系人邮箱不能为空", check(new ContacterList { ContacterName = "n", EMail = "", MobilePhone = "1" }));
                // "ab.cn" has no @ and fails the format check; the empty e-mail in the case above
                // fails the presence check before format is looked at.
                Assert.Equal("联系人邮箱格式不正确", check(new ContacterList { ContacterName = "n", EMail = "ab.cn", MobilePhone = "1" }));
                // A mobile number of one space counts as missing, not as filled.
                Assert.Equal("联系人手机号不能为空", check(new ContacterList { ContacterName = "n", EMail = "a@b.cn", MobilePhone = " " }));
                Assert.Equal("", check(new ContacterList { ContacterName = "n", EMail = "a@b.cn", MobilePhone = "1" }));
            }
        }

        [SkippableFact]
        public void NewContactIsSavedAndServerMessagesMoveToTheLocalDatabase()
        {
            using (var db = new TestDatabase())
            {
                // The user row is keyed by this machine's MAC address as machine code; its mail
                // server is localhost.
                db.Execute("insert into UserInfo values (@p0,'me@b.cn','localhost','pw')", DocumentManagerCommon.Utilities.GetMacAddress());
                // A type-1 message waits in the server schema addressed to the user's own e-mail.
                // After checkNewMessages it must be in the local Messages table as type 2 and gone
                // from server.Messages.
                db.Execute("insert into server.Messages(MessageDate,ContacterID,MessageContent,MessageType) values ('2026-12-01 10:00:00','me@b.cn','hello',1)");
                using (var form = new MainForm())
                {
                    form.Show();
                    // The database holds no contacts, so the main grid starts empty; after saving,
                    // it is expected to show exactly the new contact.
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
                Assert.Equal(0, db.Count("select count(*) from server.Messages"));
            }
        }

        private static TestDatabase Contacts()
        {
            var db = new TestDatabase();
            db.Execute("insert into UserInfo values (@p0,'me@example.com','localhost','pw')", DocumentManagerCommon.Utilities.GetMacAddress());
            db.Execute("insert into ContacterList values ('friend@example.com','朋友','138','甲公司'),('broken','坏地址','139','乙公司')");
            return db;
        }

        private static DataGridView Grid(MainForm form)
        {
            return Ui.Find<DataGridView>(form, "gv_contactInfoList");
        }

        private static void Select(MainForm form, string email)
        {
            // Rows are bound to ContacterList items, so the row is found by its item's EMail; both
            // the current cell and the row selection are set to it.
            var row = Grid(form).Rows.Cast<DataGridViewRow>().Single(r => ((ContacterList)r.DataBoundItem).EMail == email);
            Grid(form).CurrentCell = row.Cells[1];
            row.Selected = true;
        }

        [SkippableFact]
        public void RecommendationMailReachesTheServerAndFailedRowsStayTicked()
        {
            using (var db = Contacts())
            using (var server = SimpleSmtpServer.Start(2526))
            using (var form = new MainForm())
            {
                form.Show();
                // Column3 is the tick column. Setting both the stored value and the editing value
                // ticks every row, including "broken".
                foreach (DataGridViewRow row in Grid(form).Rows)
                {
                    row.Cells["Column3"].Value = "true";
                    ((DataGridViewCheckBoxCell)row.Cells["Column3"]).EditingCellFormattedValue = true;
                }
                // One failed address is enough for the failure message, even though the other mail
                // went out.
                Assert.Equal(new[] { "推荐邮件发送失败（仍是勾选状态表示失败的邮件）" }, Ui.MessageBoxes(() => Ui.Find<Button>(form, "btn_recommand").PerformClick()));
                var mail = server.ReceivedEmail.Single();
                Assert.Equal("推荐一个好用的文档管理软件", mail.Subject);
                Assert.Equal("me@example.com", mail.FromAddress.Address);
                Assert.Equal("friend@example.com", mail.ToAddresses.Single().Address);
                Assert.Contains("推荐给你", mail.MessageParts[0].BodyData);
                // The ordering key is false for the friend's row, so it comes first. It reads
                // "False" (unticked after sending), while "broken" stays "true" (still ticked as
                // failed).
                Assert.Equal(new[] { "False", "true" }, Grid(form).Rows.Cast<DataGridViewRow>().OrderBy(r => ((ContacterList)r.DataBoundItem).EMail != "friend@example.com")
                    .Select(r => Convert.ToString(r.Cells["Column3"].Value)));
            }
        }

        [SkippableFact]
        public void WithoutAUserOrServerRecommendFailsAndTheCheckShowsOneBoxAtATime()
        {
            using (var db = new TestDatabase())
            {
                db.Execute("insert into ContacterList values ('friend@example.com','朋友','138','甲公司')");
                MainForm form = null;
                // form is assigned inside the lambda so that the box shown by the constructor,
                // when no UserInfo row exists, is captured.
                Assert.Equal(new[] { "内部异常，读取本地用户信息失败" }, Ui.MessageBoxes(() => form = new MainForm()));
                using (form)
                {
                    form.Show();
                    ((DataGridViewCheckBoxCell)Grid(form).Rows[0].Cells["Column3"]).EditingCellFormattedValue = true;
                    var recommend = Ui.Find<Button>(form, "btn_recommand");
                    Assert.Equal(new[] { "推荐邮件发送失败（仍是勾选状态表示失败的邮件）" }, Ui.MessageBoxes(recommend.PerformClick));
                    // After the failed send the recommend button is enabled again.
                    Assert.True(recommend.Enabled);
                    // With no user, a tick of the check timer shows no box.
                    Assert.Empty(Ui.MessageBoxes(() => Ui.Call(form, "checkTimer_Tick", null, EventArgs.Empty)));
                }
                // Now a user exists, but the server message table is dropped, so the next check
                // fails when it sends.
                db.Execute("insert into UserInfo values (@p0,'me@example.com','localhost','pw')", DocumentManagerCommon.Utilities.GetMacAddress());
                db.Execute("drop table server.Messages");
                using (var form2 = new MainForm())
                {
                    form2.Show();
                    // CheckTimer is a private field, read through reflection.
                    var checkTimer = (System.Windows.Forms.Timer)typeof(MainForm).GetField("CheckTimer", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form2);
                    var runningWhileShown = new List<bool>();
                    using (var probe = new System.Windows.Forms.Timer { Interval = 30 })
                    {
                        // Every 30 ms, while a MessageBoxForm window is open, the probe records
                        // whether the check timer is running.
                        probe.Tick += (sender, e) => { if (Application.OpenForms.Cast<Form>().Any(f => f.GetType().Name == "MessageBoxForm")) runningWhileShown.Add(checkTimer.Enabled); };
                        probe.Start();
                        Assert.Equal(new[] { "内部异常，消息发送失败" }, Ui.MessageBoxes(() => Ui.Call(form2, "checkTimer_Tick", null, EventArgs.Empty)));
                    }
                    // NotEmpty proves the probe ran while the box was up; without it,
                    // DoesNotContain would pass with nothing recorded. Together they show the
                    // timer is stopped while the box is shown and running again afterwards.
                    Assert.NotEmpty(runningWhileShown);
                    Assert.DoesNotContain(true, runningWhileShown);
                    Assert.True(checkTimer.Enabled);
                }
            }
        }

        [SkippableFact]
        public void ContextMenuShowsRecordsAndMessagesAndDeletesImportsAndExportsContacts()
        {
            using (var db = Contacts())
            using (var form = new MainForm())
            {
                // One transfer log row is expected to give one row in the TransferRecord grid.
                db.Execute("insert into FileTransferLog(LogDate,TransferType,DocumentName,DocumentPath) values ('2026-12-01',1,'a.docx','/x/')");
                // An older local message of type 2 from the friend.
                db.Execute("insert into Messages(MessageDate,ContacterID,MessageContent,MessageType) values ('2026-12-01 10:00:00','friend@example.com','旧消息',2)");
                form.Show();
                Ui.Call(form, "item_Transfer_Click", null, EventArgs.Empty);
                var transfer = Application.OpenForms.OfType<TransferRecord>().Single();
                Assert.Equal(1, Ui.Find<DataGridView>(transfer, "gvTransferLog").Rows.Count);
                transfer.Close();

                Select(form, "friend@example.com");
                Ui.Call(form, "item_ViewContactInfo_Click", null, EventArgs.Empty);
                var view = Application.OpenForms.OfType<ViewContacter>().Single();
                // txt0 to txt3 hold name, e-mail, mobile and company, in that order.
                Assert.Equal(new[] { "朋友", "friend@example.com", "138", "甲公司" }, Enumerable.Range(0, 4).Select(i => Ui.Find<TextBox>(view, "txt" + i).Text));
                view.Close();

                Ui.Call(form, "item_guestbook_Click", null, EventArgs.Empty);
                var messages = Application.OpenForms.OfType<ViewMessage>().Single();
                Ui.Find<TextBox>(messages, "txt_MessageContext").Text = "新消息";
                Ui.Find<Button>(messages, "btn_Send").PerformClick();
                var history = Ui.Find<RichTextBox>(messages, "rtxt_MessageContext").Text;
                // The sent message is listed above the older one, and the history text begins with
                // 我.
                Assert.True(history.IndexOf("新消息") < history.IndexOf("旧消息") && history.StartsWith("我"));
                // The sent message goes to server.Messages as type 1 for the contact.
                Assert.Equal("新消息", db.Scalar("select MessageContent from server.Messages where MessageType=1 and ContacterID='friend@example.com'"));
                Ui.Find<TextBox>(messages, "txt_MessageContext").Text = "草稿";
                // Cancel clears only the input box; the history stays as it was.
                Ui.Find<Button>(messages, "btn_Cancel").PerformClick();
                Assert.Equal("", Ui.Find<TextBox>(messages, "txt_MessageContext").Text);
                Assert.Equal(history, Ui.Find<RichTextBox>(messages, "rtxt_MessageContext").Text);
                messages.Close();

                var exported = Path.Combine(db.Folder, "contacts.xml");
                // The file dialog opened by the export handler is given the exported path.
                Assert.Equal(new[] { "导出成功" }, Ui.MessageBoxes(() => Ui.FileDialog(exported,
                    () => Ui.Call(form, "item_ExportContactInfo_Click", null, EventArgs.Empty))));
                db.Execute("update ContacterList set ContacterName='改名', Company='丙公司'");
                Assert.Equal(new[] { "导入成功" }, Ui.MessageBoxes(() => Ui.FileDialog(exported,
                    () => Ui.Call(form, "item_ImportContactInfo_Click", null, EventArgs.Empty))));
                Assert.Equal("坏地址:乙公司|朋友:甲公司", db.Scalar("select group_concat(ContacterName||':'||Company,'|') from (select * from ContacterList order by EMail)"));

                Select(form, "broken");
                // DialogResult.Yes answers the confirmation box; only the friend's row is left, in
                // the table and in the grid.
                Assert.Equal(new[] { "确定要删除选中的联系人吗？", "删除成功" }, Ui.MessageBoxes(() => Ui.Call(form, "item_DeleteContactInfo_Click", null, EventArgs.Empty), DialogResult.Yes));
                Assert.Equal("friend@example.com", db.Scalar("select group_concat(EMail) from ContacterList"));
                Assert.Equal(1, Grid(form).Rows.Count);
            }
        }

        [SkippableFact]
        public void MailRecordStartsTheMailProgramForTheContact()
        {
            using (Contacts())
            using (var form = new MainForm())
            {
                form.Show();
                Select(form, "friend@example.com");
                var current = Directory.GetCurrentDirectory();
                // The handler runs with the current directory set to the test's base directory;
                // the old directory is restored right after.
                Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
                Ui.Call(form, "item_EmailRecord_Click", null, EventArgs.Empty);
                Directory.SetCurrentDirectory(current);
                // Mono names every managed process after the runtime, so the mail program is found by its command line.
                Func<Process, string> commandLine = p => { try { return File.ReadAllText("/proc/" + p.Id + "/cmdline"); } catch (IOException) { return ""; } };
                Process mail = null;
                // Up to 50 checks, 100 ms apart (about five seconds), for a process whose command
                // line names EmailSystem.exe.
                for (var i = 0; i < 50 && mail == null; i++, Thread.Sleep(100)) mail = Process.GetProcesses().FirstOrDefault(p => commandLine(p).Contains("EmailSystem.exe"));
                Assert.NotNull(mail);
                // /proc cmdline separates arguments with NUL, so this shows the contact's e-mail
                // is the argument right after the program path.
                Assert.Contains("EmailSystem.exe\0friend@example.com", commandLine(mail));
                // The started mail window is killed so that it does not outlive the test.
                mail.Kill();
            }
        }
    }
}
