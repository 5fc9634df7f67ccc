// Stand-in for the suite's mail program EmailSystem, which is not in this repository. EmailSystem.exe opens a
// plain window for the address it is given; its attachment button opens DocumentSearch's SearchForm(this),
// loaded from DocumentSearch.exe at run time, and shows the path picked there. It sends no mail.
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace EmailSystem
{
    public class WriteMailForm : Form
    {
        private readonly TextBox txtTo = new TextBox { Name = "txtTo", Left = 12, Top = 12, Width = 360 };
        private readonly Button btnAttachment = new Button { Name = "btnAttachment", Text = "添加附件", Left = 12, Top = 44, Width = 100 };
        private readonly Label lblAttachment = new Label { Name = "lblAttachment", Left = 12, Top = 78, Width = 360 };

        public WriteMailForm(string address)
        {
            Text = "写邮件 - " + address;
            Width = 400;
            Height = 150;
            txtTo.Text = address;
            btnAttachment.Click += (sender, e) => PickAttachment();
            Controls.AddRange(new Control[] { txtTo, btnAttachment, lblAttachment });
        }

        /// <summary>
        /// 附件路径，由文档搜索的选择文件设置
        /// </summary>
        public string AttachmentPath
        {
            get { return lblAttachment.Text; }
            set { lblAttachment.Text = value; }
        }

        private void PickAttachment()
        {
            var search = Assembly.LoadFrom(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DocumentSearch.exe"));
            using (var form = (Form)Activator.CreateInstance(search.GetType("DocumentSearch.SearchForm"), this))
            {
                form.ShowDialog(this);
            }
        }
    }

    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.Run(new WriteMailForm(args.Length > 0 ? args[0] : string.Empty));
        }
    }
}
