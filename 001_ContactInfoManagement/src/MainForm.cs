/*
 * Shows the contacts stored in the local SQLite entities in a grid, identifies the local user by
 * the machine's MAC address, and polls the SQL Server message table on a timer. The constructor's
 * order matters: controls first, then the user lookup, then the grid binding, then the timer.
 * LocalUserInfo is the shared state: sending recommendations, the message viewer and the poller
 * all read it, and it stays null when the lookup fails. Context-menu handlers act on the first
 * selected row's bound ContacterList, and import and export move that list through an
 * XmlSerializer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DotNetSkin;
using System.IO;
using DMCommon4SqlLite;
using DMCommon4SqlServer;
using UserInfo = DMCommon4SqlLite.UserInfo;
using ContacterList = DMCommon4SqlLite.ContacterList;
using Configuration = System.Configuration.Configuration;
using ConfigurationManager=System.Configuration.ConfigurationManager;
using System.Diagnostics;
using System.Xml;
using System.Xml.Serialization;
using DocumentManagerCommon;

namespace ContactInfoManagement
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Set only by loadLocalUserInfo. It stays null when no UserInfo row matches this machine
        /// or the lookup throws, so readers must allow for null.
        /// </summary>
        private UserInfo LocalUserInfo = null;
        public MainForm()
        {
            // Must come first, because the calls after it use gv_contactInfoList and CheckTimer,
            // which are created here.
            InitializeComponent();
            loadLocalUserInfo();
            bindContactInfo();
            initCheckTimer();
            // Starting after initCheckTimer means the first Tick fires one interval after the form
            // is built, with the handler already attached.
            startCheckTimer();            
        }

        public void bindContactInfo()
        {
            using (var model = new DMBaseEntities4SqlLite())
            {
                // ToList loads the rows before the context is disposed, so the grid holds detached
                // objects. Export depends on DataSource being exactly this List<ContacterList>.
                gv_contactInfoList.DataSource = model.ContacterList.ToList();
            }
        }

        private void loadLocalUserInfo()
        {
            using (var model = new DMBaseEntities4SqlLite())
            {
                try
                {
                    var macAddress = Utilities.GetMacAddress();
                    // The machine's MAC address is matched against MachineCode. The first matching
                    // row wins if several share it.
                    LocalUserInfo = model.UserInfo.FirstOrDefault(c => c.MachineCode == macAddress);
                    if (LocalUserInfo == null)
                    {
                        // Routes a missing registration into the same catch as a database error,
                        // so the user sees one message either way and LocalUserInfo stays null.
                        throw new Exception("未注册用户");
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("内部异常，读取本地用户信息失败");
                    Console.WriteLine(ex);
                }
            }
        }

        /// <summary>
        /// Sends a recommendation for every row whose checkbox is ticked and reports one combined
        /// result. flage is ANDed with each send, and &amp;= does not short-circuit, so later rows
        /// are still sent after a failure. Example: with three ticked rows where the second fails,
        /// flage goes true, then false, then stays false; the failure message is shown and only row
        /// two stays ticked.
        /// </summary>
        private void btn_recommand_Click(object sender, EventArgs e)
        {
            UIDelegateMethods.SetButtonStatus(btn_recommand, "正在发送...", false, true);
            bool flage=true;
            foreach (DataGridViewRow row in gv_contactInfoList.Rows)
            {
                foreach (DataGridViewCell cell in row.Cells)
                {
                    if (cell is DataGridViewCheckBoxCell)
                    {
                        var checkCell = cell as DataGridViewCheckBoxCell;
                        // EditingCellFormattedValue includes a tick the user has not committed
                        // yet. Column3 is a two-state column, so its formatted value is a bool
                        // ("True" or "False", also for a row with no value) and parses as one.
                        if (bool.Parse(Convert.ToString(checkCell.EditingCellFormattedValue)))
                        {
                            // Only the cell in Column3 is a checkbox cell, so this runs at most
                            // once per row.
                            flage &= sendEmailBySelectedRow(row, cell as DataGridViewCheckBoxCell);
                        }
                    }  
                }
            }
            if (flage)
            {
                MessageBox.Show("推荐邮件发送成功");
            }
            else
            {
                MessageBox.Show("推荐邮件发送失败（仍是勾选状态表示失败的邮件）");
            }
            UIDelegateMethods.SetButtonStatus(btn_recommand, "推荐好友.", true, true);
        }

        /// <summary>
        /// Sends one recommendation mail to the row's contact and returns whether SMTP reported
        /// success. Subject and body come from the RecommandSubject and RecommandContent app
        /// settings.
        /// </summary>
        private bool sendEmailBySelectedRow(DataGridViewRow row, DataGridViewCheckBoxCell cell)
        {
            var flage = false;
            var contacter = row.DataBoundItem as ContacterList;
            // With no local user, mail server or sender email set up, nothing is sent and the row
            // counts as failed.
            if (contacter != null&&LocalUserInfo != null&&!string.IsNullOrWhiteSpace(LocalUserInfo.MailServer)&&!string.IsNullOrWhiteSpace(LocalUserInfo.EMail))
            {
                MailBoxView mbv = new MailBoxView
                {
                    Body =ConfigurationManager.AppSettings["RecommandContent"],
                    FromAddress = LocalUserInfo.EMail,
                    StmpServer = LocalUserInfo.MailServer,
                    Subject =  ConfigurationManager.AppSettings["RecommandSubject"],
                    ToAddress = contacter.EMail
                };

                flage = EmailHelper.SendEmailSmtp(mbv, LocalUserInfo.EMail.Split('@')[0], LocalUserInfo.EmailPassword);
                if (flage)
                {
                    // Unticking on success is what makes the rows that are still ticked mean
                    // failed sends, as the failure message says.
                    cell.Value = false;
                }
            }
            return flage;
        }

        private void item_Transfer_Click(object sender, EventArgs e)
        {
            TransferRecord tr = new TransferRecord();
            tr.Show();
        }

        /// <summary>
        /// Opens the external EmailSystem program for the selected contact, passing the contact's
        /// email as its only command-line argument.
        /// </summary>
        private void item_EmailRecord_Click(object sender, EventArgs e)
        {
            if (gv_contactInfoList.SelectedRows.Count > 0)
            {
                DataGridViewRow row = gv_contactInfoList.SelectedRows[0];
                if (row.DataBoundItem != null)
                {
                    var contacter = row.DataBoundItem as ContacterList;
                    // Ends any running EmailSystem processes first, so only the newly started one
                    // remains.
                    ClearProcess("EmailSystem");
                    using (Process p = new Process()
                    {
                        StartInfo =
                        {
                            FileName = @"EmailSystem.exe",
                            Arguments = contacter.EMail
                        }
                    })
                    {
                        // Disposing the Process object only releases this form's handle. The
                        // started program keeps running.
                        p.Start();
                    }
                }
            }
        }

        private void item_guestbook_Click(object sender, EventArgs e)
        {
            if (gv_contactInfoList.SelectedRows.Count > 0)
            {
                DataGridViewRow row = gv_contactInfoList.SelectedRows[0];
                if (row.DataBoundItem != null)
                {
                    // The window is owned by this form, so WinForms closes it when this form
                    // closes. It also gets the local user, which may be null.
                    new ViewMessage(row.DataBoundItem as ContacterList, LocalUserInfo) {Owner = this}.Show();
                }
            }
        }

        private void item_ViewContactInfo_Click(object sender, EventArgs e)
        {
            if (gv_contactInfoList.SelectedRows.Count > 0)
            {
                DataGridViewRow row = gv_contactInfoList.SelectedRows[0];

                if (row.DataBoundItem != null)
                {
                    // Non-modal, so several contact windows can be open at once.
                    new ViewContacter(row.DataBoundItem as ContacterList) {Owner = this}.Show();
                }
            }
        }

        /// <summary>
        /// Deletes the selected contact after a Yes/No confirmation, then reloads the grid from the
        /// database.
        /// </summary>
        private void item_DeleteContactInfo_Click(object sender, EventArgs e)
        {
            if (gv_contactInfoList.SelectedRows.Count > 0)
            {
                DataGridViewRow row = gv_contactInfoList.SelectedRows[0];
                if (row.DataBoundItem != null)
                {
                    using (var model = new DMBaseEntities4SqlLite())
                    {
                        try
                        {
                            var contacter = row.DataBoundItem as ContacterList;
                            if (contacter != null)
                            {
                                var confirmResult = MessageBox.Show("确定要删除选中的联系人吗？", "确认",
                                    MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                                    MessageBoxOptions.DefaultDesktopOnly);
                                if (confirmResult == DialogResult.Yes)
                                {
                                    // The grid's object belongs to an already disposed context, so
                                    // a fresh entity is looked up by email in this context. Only
                                    // the first match is deleted.
                                    var deleteContacter =
                                        model.ContacterList.FirstOrDefault(
                                            c => c.EMail == contacter.EMail);
                                    if (deleteContacter != null)
                                    {
                                        model.DeleteObject(deleteContacter);
                                        model.SaveChanges();
                                        // Rebinding replaces the grid's list, so the deleted row
                                        // disappears and the export source matches the database
                                        // again.
                                        bindContactInfo();
                                        MessageBox.Show("删除成功");
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("内部异常，删除联系人信息失败");
                            Console.WriteLine(ex);
                        }
                    }
                }
            }
        }

        private void item_CreateNewContactInfo_Click(object sender, EventArgs e)
        {
            // Modal, so this form waits until the editor is closed.
            new EditContacter(){Owner = this}.ShowDialog();
        }

        /// <summary>
        /// Reads a List&lt;ContacterList&gt; from an XML file and updates contacts that already
        /// exist locally. Matching is by email. Entries whose email is not in the database are
        /// skipped rather than added.
        /// </summary>
        private void item_ImportContactInfo_Click(object sender, EventArgs e)
        {
            openFileDialog1.Filter = "所有xml文件|*.xml";
            openFileDialog1.Title = "数据文件";
            string FilePath = "";
            openFileDialog1.AutoUpgradeEnabled = true;//自动更新 
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                FilePath = openFileDialog1.FileName;
                List<ContacterList> contacterList = new List<ContacterList>();
                XmlSerializer xs = new XmlSerializer(contacterList.GetType());
                using (FileStream rs = new FileStream(FilePath, FileMode.Open, FileAccess.Read))
                {
                    using (var model = new DMBaseEntities4SqlLite())
                    {
                        try
                        {
                            // The reader refuses DTDs and resolves no external resources, so the
                            // file is read only as plain XML.
                            using (var reader = XmlReader.Create(rs, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null }))
                            {
                                // If the root does not deserialize to a List<ContacterList>, the
                                // as cast gives null. The foreach then throws and the catch shows
                                // the import failure message.
                                contacterList = xs.Deserialize(reader) as List<ContacterList>;
                            }
                            foreach (var contacter in contacterList)
                            {
                                var email = contacter.EMail;
                                var ct = model.ContacterList.FirstOrDefault(c => c.EMail == email);
                                if (ct != null)
                                {
                                    ct.Company = contacter.Company;
                                    // Only Company and ContacterName are copied. Email stays the
                                    // matching key, and other fields keep their stored values.
                                    ct.ContacterName = contacter.ContacterName;
                                }
                            }
                            // A single save covers all updates, so an exception anywhere in the
                            // loop leaves the database unchanged.
                            model.SaveChanges();
                            bindContactInfo();
                            MessageBox.Show("导入成功");
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("内部异常，导入联系人信息失败");
                            Console.WriteLine(ex);
                        }
                    }
                }
            }
        }

        private void item_ExportContactInfo_Click(object sender, EventArgs e)
        {
            saveFileDialog1.Filter = "xml files(*.xml)|*.xml";
            saveFileDialog1.FilterIndex = 2;
            saveFileDialog1.RestoreDirectory = true;
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    string FileName = saveFileDialog1.FileName.ToString();
                    // If DataSource is not a List<ContacterList>, this is null and GetType throws,
                    // which ends in the export failure message.
                    var contacterList = gv_contactInfoList.DataSource as List<ContacterList>;
                    XmlSerializer xs = new XmlSerializer(contacterList.GetType());
                    // FileMode.Create overwrites an existing file of the same name.
                    using (FileStream fs = new FileStream(FileName, FileMode.Create))
                    {
                        xs.Serialize(fs, contacterList);
                    }
                    MessageBox.Show("导出成功");
                }
                catch (Exception ex)
                {
                    MessageBox.Show("内部异常，导出联系人信息失败");
                    Console.WriteLine(ex);
                }
            }
        }

        private void initCheckTimer()
        {
            // Timer.Interval is in milliseconds. A missing or non-numeric "interval" setting makes
            // int.Parse throw here, inside the constructor.
            CheckTimer.Interval =int.Parse(ConfigurationManager.AppSettings["interval"]);
            CheckTimer.Tick += checkTimer_Tick;
        }
        
        private void startCheckTimer()
        {
            CheckTimer.Start();
        }
        
        private void checkTimer_Tick(object sender, EventArgs e)
        {
            checkNewMessages();
        }

        /// <summary>
        /// Moves this user's unread server messages into the local store as MessageType 2, then
        /// deletes them from the server.
        /// </summary>
        private void checkNewMessages()
        {
            using (var serverModel = new DMBaseEntities4SqlServer())
            using (var model = new DMBaseEntities4SqlLite())
            {
                try
                {
                    // MessageType 1 selects unread server messages addressed to this user's email.
                    // Without a local user (loadLocalUserInfo has said so) there is nothing to check.
                    if (LocalUserInfo == null)
                        return;
                    var unReadMsgs = serverModel.Messages.Where(c => c.ContacterID == LocalUserInfo.EMail&&c.MessageType==1).ToList();
                    if (unReadMsgs.Count == 0)
                        return;
                    foreach (var msg in unReadMsgs)
                    {
                        var localMsg=new DMCommon4SqlLite.Messages();
                        localMsg.ContacterID = msg.ContacterID;
                        localMsg.MessageContent = msg.MessageContent;
                        localMsg.MessageDate = msg.MessageDate;
                        localMsg.MessageType = 2;
                        model.AddToMessages(localMsg);
                        // The local copy is saved before the server copy is deleted. If a failure
                        // comes between the two saves, the message exists in both stores rather
                        // than in neither.
                        model.SaveChanges();
                        //删除server消息
                        serverModel.DeleteObject(msg);
                        // Saving per message means messages handled before an exception stay
                        // moved. The next tick picks up the rest.
                        serverModel.SaveChanges();
                    }
                }
                catch (Exception ex)
                {
                    // The timer waits while the box is open, so a failing check shows one box at a time.
                    CheckTimer.Stop();
                    MessageBox.Show("内部异常，消息发送失败");
                    CheckTimer.Start();
                    Console.WriteLine(ex);
                }
            }
        }
        
        /// <summary>
        /// Kills every running process with the given name (the executable name without ".exe") and
        /// releases each Process handle.
        /// </summary>
        private void ClearProcess(string processName)
        {
            Process[] ps = Process.GetProcessesByName(processName);
            for (int i = 0; i < ps.Length; i++)
            {
                ps[i].Kill(); //结束进程
                ps[i].Dispose();
            }
        }
    }
}
