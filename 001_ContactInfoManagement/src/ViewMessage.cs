/*
 * Shows one contact's message history and sends new messages to that contact. The constructor
 * stores the contact and builds the controls, and then loadMessageHistory fills the rich text box
 * from the SQLite store with messages whose ContacterID equals the contact's email. A send saves
 * the text to the SQLite store, then to the SQL Server store, and then reloads the history.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DMCommon4SqlLite;


namespace ContactInfoManagement
{
    public class ViewMessage : Form
    {
        private Button btn_Send;
        private Button btn_Cancel;
        private TextBox txt_MessageContext;
        private RichTextBox rtxt_MessageContext;
        /// <summary>
        /// Its EMail filters the history and tags each new message, so it must not be null when the
        /// form is built.
        /// </summary>
        private ContacterList Contacter = null;
        private UserInfo LocalUserInfo = null;
        private IContainer components = null;

        public ViewMessage(ContacterList contacter, UserInfo localUserInfo)
        {
            // This runs before the history load because loadMessageHistory writes into the rich
            // text box created here.
            this.InitializeComponent();
            this.Contacter = contacter;
            this.LocalUserInfo = localUserInfo;
            this.loadMessageHistory();
        }

        private void loadMessageHistory()
        {
            using (DMBaseEntities4SqlLite entities = new DMBaseEntities4SqlLite())
            {
                try
                {
                    // The box is cleared first so that the reload after each send replaces the
                    // history instead of appending a second copy.
                    this.rtxt_MessageContext.Clear();
                    List<Messages> list = (from c in entities.Messages
                        where c.ContacterID == this.Contacter.EMail
                        select c).ToList<Messages>();
                    // Sorted in memory, newest first: of two messages dated 10:00 and 11:00, the
                    // 11:00 one prints on top.
                    foreach (Messages messages in (from c in list
                        orderby c.MessageDate descending
                        select c).ToList<Messages>())
                    {
                        string str = this.Contacter.ContacterName;
                        // Type 1 is what btn_Send writes, so those entries get the local-user
                        // label, and any other type shows the contact's name.
                        if (messages.MessageType == 1)
                        {
                            str = "我";
                        }
                        // Each entry is a header line of sender, tab and date, followed by a
                        // tab-indented content line.
                        this.rtxt_MessageContext.AppendText(str + "\t" + messages.MessageDate);
                        this.rtxt_MessageContext.AppendText("\r\n\t" + messages.MessageContent + "\r\n");
                    }
                }
                catch (Exception exception)
                {
                    MessageBox.Show("内部异常，读取消息失败");
                    Console.WriteLine(exception);
                }
            }
        }

        private void btn_Send_Click(object sender, EventArgs e)
        {
            // Blocks repeat clicks while both saves run. The button is turned back on after both
            // saves and the reload, or after a failure so the user can try again.
            this.btn_Send.Enabled = false;
            using (DMBaseEntities4SqlLite entities = new DMBaseEntities4SqlLite())
            {
                using (DMCommon4SqlServer.DMBaseEntities4SqlServer entities2 = new DMCommon4SqlServer.DMBaseEntities4SqlServer())
                {
                    try
                    {
                        Messages entity = new Messages {
                            ContacterID = this.Contacter.EMail,
                            MessageContent = this.txt_MessageContext.Text,
                            MessageDate = DateTime.Now,
                            MessageType = 1
                        };
                        // The SQLite row is saved before the SQL Server row is built. If the
                        // second save throws, the first row stays stored and the catch reports a
                        // failure.
                        entities.AddToMessages(entity);
                        entities.SaveChanges();
                        // DateTime.Now is read a second time here, so the two stored dates can
                        // differ slightly.
                        DMCommon4SqlServer.Messages messages2 = new DMCommon4SqlServer.Messages {
                            ContacterID = this.Contacter.EMail,
                            MessageContent = this.txt_MessageContext.Text,
                            MessageDate = DateTime.Now,
                            MessageType = 1
                        };
                        entities2.AddToMessages(messages2);
                        entities2.SaveChanges();
                        this.loadMessageHistory();
                        this.btn_Send.Enabled = true;
                    }
                    catch (Exception exception)
                    {
                        MessageBox.Show("内部异常，消息发送失败");
                        Console.WriteLine(exception);
                        this.btn_Send.Enabled = true;
                    }
                }
            }
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // Only the typed text is discarded; the form stays open and the history is left as it
            // is.
            this.txt_MessageContext.Clear();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(ViewMessage));
            this.btn_Send = new Button();
            this.btn_Cancel = new Button();
            this.txt_MessageContext = new TextBox();
            this.rtxt_MessageContext = new RichTextBox();
            base.SuspendLayout();
            this.btn_Send.Font = new Font("宋体", 9f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.btn_Send.Location = new Point(12, 12);
            this.btn_Send.Name = "btn_Send";
            this.btn_Send.Size = new Size(0x4b, 0x17);
            this.btn_Send.TabIndex = 0;
            this.btn_Send.Text = "发送";
            this.btn_Send.UseVisualStyleBackColor = true;
            this.btn_Send.Click += new EventHandler(this.btn_Send_Click);
            this.btn_Cancel.Font = new Font("宋体", 9f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.btn_Cancel.Location = new Point(0x6b, 12);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new Size(0x4b, 0x17);
            this.btn_Cancel.TabIndex = 1;
            this.btn_Cancel.Text = "取消";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.Click += new EventHandler(this.btn_Cancel_Click);
            this.txt_MessageContext.Location = new Point(12, 0x2a);
            this.txt_MessageContext.Multiline = true;
            this.txt_MessageContext.Name = "txt_MessageContext";
            this.txt_MessageContext.ScrollBars = ScrollBars.Vertical;
            this.txt_MessageContext.Size = new Size(0x217, 0x77);
            this.txt_MessageContext.TabIndex = 2;
            this.rtxt_MessageContext.Location = new Point(12, 0xa7);
            this.rtxt_MessageContext.Name = "rtxt_MessageContext";
            this.rtxt_MessageContext.Size = new Size(0x217, 0xc5);
            this.rtxt_MessageContext.TabIndex = 4;
            this.rtxt_MessageContext.Text = "";
            base.AcceptButton = this.btn_Send;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x22f, 0x16d);
            base.Controls.Add(this.rtxt_MessageContext);
            base.Controls.Add(this.txt_MessageContext);
            base.Controls.Add(this.btn_Cancel);
            base.Controls.Add(this.btn_Send);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.Icon = (Icon) manager.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "ViewMessage";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "查看留言";
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
