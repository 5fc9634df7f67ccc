/*
 * Lets the user edit the outline text stored for one UserDocuments row. The two-argument
 * constructor fills the text box and remembers the ID. On confirm, the row is loaded, the trimmed
 * text is saved, and the owning SearchForm is refreshed. MainForm must be set before the button is
 * pressed. Any error is shown in a message box and the form stays open.
 */
using DMCommon4SqlLite;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace DocumentSearch
{
    public partial class OutlineForm : Form
    {
        /// <summary>
        /// Key of the row to update; left at 0 when the parameterless constructor is used.
        /// </summary>
        private long DocumentID;
        public SearchForm MainForm { get; set; }

        public OutlineForm()
        {
            InitializeComponent();
        }

        public OutlineForm(long documentID, string outline)
        {
            InitializeComponent();

            this.tbOutline.Text = outline;
            this.DocumentID = documentID;
        }

        private void btnConfirm_Click(object sender, EventArgs e)
        {
            try
            {
                using (var context = new DMBaseEntities4SqlLite())
                {
                    var doc = context.UserDocuments.Where(p => p.DocumentID == DocumentID).FirstOrDefault();

                    if (doc != null)
                    {
                        // Trimming means whitespace-only input is stored as an empty string.
                        doc.Outline = this.tbOutline.Text.Trim();

                        context.SaveChanges();

                        // Refresh the result list the same way it was produced: repeat the keyword
                        // search when a word is set, otherwise reload the plain document list.
                        if (!string.IsNullOrEmpty(MainForm.SearchWord))
                        {
                            MainForm.MainBoardSearch();
                        }
                        else
                        {
                            MainForm.SearchDocument();
                        }

                        MessageBox.Show("设置成功");
                        Close();
                    }
                    else
                    {
                        // Caught by the handler below, so a missing row ends as a message and the
                        // form stays open.
                        throw new Exception("ID为" + DocumentID + "不存在。");
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("系统错误：" + ex.Message);
            }
        }
    }
}
