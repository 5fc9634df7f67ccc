/*
 * Searches the document records in the UserDocuments table of a SQLite-backed entity context and
 * lists them in a grid with a context menu of actions. A search runs either from the filter panel
 * (SearchDocument, which builds SQL text with numbered placeholders) or once from a keyword given
 * to the constructor (MainBoardSearch, a LINQ query over five text fields). Both searches skip
 * records whose Flag is 99 and fill a DataTable whose column names match the grid columns'
 * DataPropertyName values. A right click on a row stores that row's ID, path, extension, outline
 * and read-only state in private properties, which the menu handlers then read, so each action
 * works on the row that opened the menu. Handlers that change Flag save through a new context and
 * then call SearchDocument to rebuild the grid, and when the form is opened from the mail form a
 * clicked row's path is handed back as an attachment.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DMCommon4SqlLite;
using EmailSystem;

namespace DocumentSearch
{
    public partial class SearchForm : Form
    {

        /// <summary>
        /// 行数据
        /// </summary>
        private String RowValue { get; set; }

        /// <summary>
        /// 文件类型
        /// </summary>
        private string FileType { get; set; }

        /// <summary>
        /// 搜索关键字
        /// </summary>
        public string SearchWord { get; set; }


        /// <summary>
        /// 只读标志
        /// </summary>
        private bool DocReadOnly { get; set; }

        /// <summary>
        /// 文档ID
        /// </summary>
        private long DocumentID { get; set; }

        /// <summary>
        /// 文档注释
        /// </summary>
        private string Outline { get; set; }

        /// <summary>
        /// 邮件
        /// </summary>
        public WriteMailForm MailForm { get; set; }

        /// <summary>
        /// 构造函数
        /// </summary>
        public SearchForm()
        {
            // InitializeComponent has to come first in every constructor because the three Bind
            // methods set DataSource on combo boxes it creates.
            InitializeComponent();

            this.BindSearchScope();

            this.BindDateDropdown();

            this.BindOtherCondition();
        }

        /// <summary>
        /// 文档大师搜索
        /// </summary>
        /// <param name="searchWord"></param>
        public SearchForm(string searchWord)
        {
            InitializeComponent();

            this.BindSearchScope();

            this.BindDateDropdown();

            this.BindOtherCondition();

            // Only a non-empty keyword starts the keyword search; a null or empty one leaves the
            // grid empty until the user presses search.
            if (!string.IsNullOrEmpty(searchWord))
            {
                // MainBoardSearch reads the keyword from this property, so it has to be set before
                // the call.
                SearchWord = searchWord;
                this.MainBoardSearch();
            }
        }

        /// <summary>
        /// 附件管理搜索
        /// </summary>
        /// <param name="form"></param>
        public SearchForm(WriteMailForm form)
        {
            InitializeComponent();

            this.BindSearchScope();

            this.BindDateDropdown();

            this.BindOtherCondition();

            // Only this constructor sets MailForm and shows the pick button, so
            // btnPickupFile_Click can count on MailForm being set whenever the button can be
            // clicked.
            MailForm = form;

            btnPickupFile.Visible = true;
        }

        /// <summary>
        /// 鼠标事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvList_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            //获得点击行和列
            int rowIndex = e.RowIndex;
            int colIndex = e.ColumnIndex;

            // Header cells report an index of -1, so only right clicks on a data cell open the
            // menu.
            if (e.Button == MouseButtons.Right && rowIndex >= 0 && colIndex >= 0)
            {
                //如果行未被选中
                if (!dgvList.Rows[rowIndex].Selected)
                {
                    //清除全部选中
                    dgvList.ClearSelection();

                    //选择行
                    dgvList.Rows[rowIndex].Selected = true;
                }

                //只选中一行时，设置活动单元格
                if (dgvList.SelectedRows.Count == 1)
                {
                    // Whether one row or several are selected, the menu actions below use only the
                    // clicked row's values stored in the properties.
                    dgvList.CurrentCell = dgvList.Rows[rowIndex].Cells[colIndex];
                }

                //获取状态
                Int64 docstatus = Convert.ToInt64(dgvList.Rows[rowIndex].Cells["colRealStatus"].Value);

                //获取文档ID
                DocumentID = Convert.ToInt64(dgvList.Rows[rowIndex].Cells["colDocID"].Value);

                // RealFlag codes 1 and 97 both count as read-only; the menu text and DocReadOnly
                // tell tsmiReadOnly_Click which way to switch the flag.
                if (docstatus == 1 || docstatus == 97)
                {
                    this.tsmiReadOnly.Text = "取消只读";

                    DocReadOnly = true;
                }
                else
                {
                    this.tsmiReadOnly.Text = "设为只读";

                    DocReadOnly = false;
                }

                //显示
                contextMenuStrip.Show(Control.MousePosition.X, Control.MousePosition.Y);

                // DocPath and DocName are joined as they stand, with no separator added, unlike
                // the double-click and audit-log handlers, which insert one between them.
                RowValue = dgvList.Rows[rowIndex].Cells["colFilePath"].Value.ToString() + dgvList.Rows[rowIndex].Cells["colFileName"].Value.ToString();
                // FileType is used only for the label of the export dialog's filter.
                FileType = dgvList.Rows[rowIndex].Cells["colExtend"].Value.ToString();
                // The outline is handed to the editor opened by tsmiOutline_Click.
                Outline = dgvList.Rows[rowIndex].Cells["colOutline"].Value.ToString();
            }

            if (e.Button == MouseButtons.Left && rowIndex >= 0 && colIndex >= 0)
            {
                // A left click stores only the path, for btnPickupFile_Click; DocumentID, FileType
                // and Outline keep the values of the last right-clicked row.
                RowValue = dgvList.Rows[rowIndex].Cells["colFilePath"].Value.ToString() + dgvList.Rows[rowIndex].Cells["colFileName"].Value.ToString();
            }
        }

        /// <summary>
        /// 搜索按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // The button always runs the filter-panel search, never the keyword search.
            this.SearchDocument();
        }

        /// <summary>
        /// 导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmiExport_Click(object sender, EventArgs e)
        {
            SaveFileDialog fileDlg = new SaveFileDialog();

            // The extension appears only in the filter's label; the pattern *.* lists every file,
            // so ".docx" gives "文件类型(*.docx)|*.*".
            fileDlg.Filter = "文件类型(*" + FileType + ")|*.*";

            // The suggested name is the last segment of the stored path.
            fileDlg.FileName = Path.GetFileName(RowValue);

            if (fileDlg.ShowDialog() == DialogResult.OK)
            {
                // Passing true lets the copy overwrite a file that already exists at the chosen
                // target.
                File.Copy(RowValue, fileDlg.FileName, true);
            }
        }

        /// <summary>
        /// 自定义时间控件事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dtpStart_ValueChanged(object sender, EventArgs e)
        {
            // The picker starts with a one-space custom format, which shows an empty box; the
            // first value change switches it to the long date format so the chosen date becomes
            // visible.
            this.dtpStart.Format = DateTimePickerFormat.Long;

            this.dtpStart.CustomFormat = null;
        }

        /// <summary>
        /// 自定义时间控件事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dtpEnd_ValueChanged(object sender, EventArgs e)
        {
            // Same as the start picker: the first change of value makes the end date visible.
            this.dtpEnd.Format = DateTimePickerFormat.Long;

            this.dtpEnd.CustomFormat = null;
        }

        /// <summary>
        /// 列选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void llbProperty_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The column menu opens at the cursor position.
            this.contextMenuStripColumn.Show(Control.MousePosition.X, Control.MousePosition.Y);
        }

        /// <summary>
        /// 关闭列选择菜单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void contextMenuStripColumn_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            // Clicking an item would normally close the dropdown; cancelling that close keeps the
            // menu open so several columns can be toggled in turn, and it closes only for other
            // reasons such as a click outside it.
            if (e.CloseReason == ToolStripDropDownCloseReason.ItemClicked)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// 列选择菜单关闭后
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void contextMenuStripColumn_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            // Column visibility is applied once, when the menu closes, not on each item click.
            this.CheckListColumn();
        }

        /// <summary>
        /// 日期类型选择事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbDate_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Value 0 is the blank "no date limit" entry, so both pickers go back to an empty
            // display; their Value is not reset, but SearchDocument ignores the pickers while this
            // value is 0.
            if (Convert.ToInt32(cbDate.SelectedValue) == 0)
            {
                this.dtpStart.Format = DateTimePickerFormat.Custom;

                this.dtpStart.CustomFormat = " ";

                this.dtpEnd.Format = DateTimePickerFormat.Custom;

                this.dtpEnd.CustomFormat = " ";
            }
        }

        /// <summary>
        /// 设为只读
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmiReadOnly_Click(object sender, EventArgs e)
        {
            // With DocReadOnly true the flag goes 1 to 0 or 97 to 98; with false it goes 0 to 1 or
            // 98 to 97. Any other Flag value is left as it is, though SaveChanges still runs.
            using (DMBaseEntities4SqlLite _db = new DMBaseEntities4SqlLite())
            {
                UserDocuments doc = _db.UserDocuments.Where(p => p.DocumentID == DocumentID).FirstOrDefault();

                if (doc != null)
                {
                    if (DocReadOnly)
                    {
                        if (doc.Flag == 1)
                        {
                            doc.Flag = 0;
                        }
                        else if (doc.Flag == 97)
                        {
                            doc.Flag = 98;
                        }
                    }
                    else
                    {
                        if (doc.Flag == 0)
                        {
                            doc.Flag = 1;
                        }
                        else if (doc.Flag == 98)
                        {
                            doc.Flag = 97;
                        }
                    }

                    _db.SaveChanges();
                }
            }

            // The grid is rebuilt from the filter panel, so after a keyword search the rows shown
            // then follow the panel's conditions, not the keyword.
            this.SearchDocument();
        }

        /// <summary>
        /// 目录移动
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmiFolderMove_Click(object sender, EventArgs e)
        {
            using (DMBaseEntities4SqlLite _db = new DMBaseEntities4SqlLite())
            {
                // Include loads the document's folder collection in the same query as the
                // document.
                UserDocuments doc = _db.UserDocuments.Include("UserFolder").Where(p => p.DocumentID == DocumentID).FirstOrDefault();

                if (doc != null)
                {
                    Int64 folderID = 0;

                    // The loop keeps the last folder's ID; a document with no folder passes 0.
                    foreach (UserFolder userFolder in doc.UserFolder)
                    {
                        folderID = userFolder.FolderID;
                    }

                    ucSelectNode select = new ucSelectNode(DocumentID, folderID);

                    // The folder picker is shown without blocking, and this handler does not
                    // refresh the grid.
                    select.Show(); 
                }
            }
        }

        /// <summary>
        /// 临时共享
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmiTemporaryShare_Click(object sender, EventArgs e)
        {
            TemporaryShareSetting.SettingForm setting = new TemporaryShareSetting.SettingForm();

            // The path comes from RowValue, DocPath and DocName joined as stored by the mouse
            // handler.
            setting.DocumentPath = RowValue;

            setting.ShowDialog();
        }

        /// <summary>
        /// 编辑注释
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmiOutline_Click(object sender, EventArgs e)
        {
            // The ID and current outline are those of the last right-clicked row; this handler
            // does not refresh the grid itself.
            OutlineForm outline = new OutlineForm(DocumentID, Outline);

            outline.MainForm = this;

            outline.ShowDialog();
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmiDelete_Click(object sender, EventArgs e)
        {
            // Nothing is changed unless the user answers Yes.
            DialogResult result = MessageBox.Show("确定删除?","提示",MessageBoxButtons.YesNo);

            if (result == DialogResult.Yes)
            {
                using (DMBaseEntities4SqlLite _db = new DMBaseEntities4SqlLite())
                {
                    UserDocuments doc = _db.UserDocuments.Where(p => p.DocumentID == DocumentID).FirstOrDefault();

                    if (doc != null)
                    {
                        // Deleting only marks the record with Flag 99, so the row stays in the
                        // table. Both searches filter 99 out.
                        doc.Flag =99;
                    }

                    _db.SaveChanges();
                }

                // Rebuilding the list drops the row, since SearchDocument leaves out Flag 99.
                this.SearchDocument(); 
            }
        }

        /// <summary>
        /// 打开文档
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double clicks on header cells (index -1) do nothing.
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                return;
            }

            // Here a backslash is put between DocPath and DocName, and GetFullPath turns the
            // result into an absolute path.
            string fullName = Path.GetFullPath(dgvList.Rows[e.RowIndex].Cells["colFilePath"].Value.ToString() + "\\" + dgvList.Rows[e.RowIndex].Cells["colFileName"].Value.ToString());

            if (string.IsNullOrEmpty(fullName))
            {
                MessageBox.Show("路径不能为空！", "操作提示");

                return;
            }

            // A missing file gives a message instead of being handed to Process.Start.
            if (!File.Exists(fullName))
            {
                MessageBox.Show("指定文件不存在！", "操作提示");

                return;
            }

            // Process.Start with a file path opens it in the program that the shell associates
            // with its extension.
            System.Diagnostics.Process.Start(fullName);
        }

        /// <summary>
        /// 文档注释浮动显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvList_CellToolTipTextNeeded(object sender, DataGridViewCellToolTipTextNeededEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                return;
            }

            // Every cell of a row shows the same tooltip, the row's outline, which the hidden
            // colOutline column still holds.
            string outline = dgvList.Rows[e.RowIndex].Cells["colOutline"].Value.ToString();

            e.ToolTipText = outline;
        }

        /// <summary>
        /// 只读状态行设置背景色
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvList_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // This runs after each DataSource assignment; rows whose RealFlag is 1 or 97 get a
            // WhiteSmoke background and all others keep the default.
            if (dgvList.Rows.Count != 0)
            {
                for (int i = 0; i < dgvList.Rows.Count; i++)
                {
                    //获取状态
                    Int64 docstatus = Convert.ToInt64(dgvList.Rows[i].Cells["colRealStatus"].Value);

                    if (docstatus == 1 || docstatus == 97)
                    {
                        dgvList.Rows[i].DefaultCellStyle.BackColor = Color.WhiteSmoke;
                    }
                }
            }
        }

        /// <summary>
        /// 查看修改日志
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvList_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only the audit-log link column reacts; its cells all show the column text "查看"
            // because UseColumnTextForLinkValue is set.
            if (e.ColumnIndex == colAuditLog.Index)
            {
                // This handler puts the platform's directory separator between path and name
                // before making the path absolute.
                string FullName = System.IO.Path.GetFullPath(dgvList.Rows[e.RowIndex].Cells["colFilePath"].Value.ToString() 
                    + Path.DirectorySeparatorChar + dgvList.Rows[e.RowIndex].Cells["colFileName"].Value.ToString());

                // The log window is modal and owned by this form.
                new ViewLogForm(FullName) { Owner = this }.ShowDialog();
            }
        }

        /// <summary>
        /// 绑定搜索的范围“搜索范围”
        /// </summary>
        private void BindSearchScope()
        {
            // If reading the types fails, the message is shown and cbScope stays unbound; its
            // SelectedValue is then null, which Convert.ToInt32 turns into 0, so SearchDocument
            // applies no type filter.
            try
            {
                using (DMBaseEntities4SqlLite _db = new DMBaseEntities4SqlLite())
                {
                    List<SystemDocumentType> SystemDocumentTypes = new List<SystemDocumentType>();

                    SystemDocumentTypes = _db.SystemDocumentType.ToList();

                    List<SystemDocumentType> Types = new List<SystemDocumentType>();

                    //新加上“所有类型”
                    SystemDocumentType addSel = new SystemDocumentType();

                    // This extra entry goes first with TypeID 0, so the default selection means
                    // all types; a stored type with TypeID 0 would also count as no filter.
                    addSel.TypeName = "所有类型";

                    addSel.TypeID = 0;

                    Types.Add(addSel);

                    Types.AddRange(SystemDocumentTypes);

                    this.cbScope.DisplayMember = "TypeName";

                    this.cbScope.ValueMember = "TypeID";

                    this.cbScope.DataSource = Types;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 绑定搜索范围“日期”
        /// </summary>
        private void BindDateDropdown()
        {
            // The keys are what SearchDocument and cbDate_SelectedIndexChanged test: 0 is no date
            // filter, 1 filters on ModifyDate and 2 on CreateDate.
            List<KeyValuePair<int, string>> dateDropDownModels = new List<KeyValuePair<int, string>>();

            //日期类型“0不限”
            dateDropDownModels.Add(new KeyValuePair<int, string>(0, string.Empty));

            //日期类型“1修改日期”
            dateDropDownModels.Add(new KeyValuePair<int, string>(1, "修改日期"));

            //日期类型“2创建日期”
            dateDropDownModels.Add(new KeyValuePair<int, string>(2, "创建日期"));

            this.cbDate.ValueMember = "Key";

            this.cbDate.DisplayMember = "Value";

            this.cbDate.DataSource = dateDropDownModels;
        }

        /// <summary>
        /// 绑定搜索范围“其他条件”
        /// </summary>
        private void BindOtherCondition()
        {
            // In SearchDocument keys 1 to 4 pick the Author, Keyword, Category or Subject column
            // for the text box; key 0 ignores the text box.
            List<KeyValuePair<int, string>> otherConditionModels = new List<KeyValuePair<int, string>>();

            //条件类型“0无”
            otherConditionModels.Add(new KeyValuePair<int, string>(0, string.Empty));

            //条件类型“1作者”
            otherConditionModels.Add(new KeyValuePair<int, string>(1, "作者"));

            //条件类型“2关键字”
            otherConditionModels.Add(new KeyValuePair<int, string>(2, "关键字"));

            //条件类型“3类别”
            otherConditionModels.Add(new KeyValuePair<int, string>(3, "类别"));

            //条件类型“4主题”
            otherConditionModels.Add(new KeyValuePair<int, string>(4, "主题"));

            this.cbOtherCondition.ValueMember = "Key";

            this.cbOtherCondition.DisplayMember = "Value";

            this.cbOtherCondition.DataSource = otherConditionModels;
        }

        /// <summary>
        /// 搜索
        /// </summary>
        public void SearchDocument()
        {
            //搜索结果集合
            DataTable dt = new DataTable();
            // These names must match the grid columns' DataPropertyName values; Flag holds display
            // text, while RealFlag keeps the numeric code that the mouse and binding handlers
            // read.
            dt.Columns.Add("DocName");
            dt.Columns.Add("DocSize");
            dt.Columns.Add("FileExtend");
            dt.Columns.Add("Flag");
            dt.Columns.Add("ModifyDate");
            dt.Columns.Add("DocPath");
            dt.Columns.Add("RealFlag");
            dt.Columns.Add("DocumentID");
            dt.Columns.Add("Outline");

            // Deleted records (Flag 99) are left out, as in MainBoardSearch; every later condition
            // starts with " AND".
            String query = "SELECT * FROM UserDocuments WHERE Flag<>99";

            //查询参数
            List<object> parameters = new List<object>();

            //文件名
            if (!string.IsNullOrEmpty(this.tbFileName.Text.Trim()))
            {
                // Each placeholder takes its number from the parameters already added, so index
                // and value line up: a file name plus an author gives "DocName LIKE {0}" and
                // "Author LIKE {1}" with values "%name%" and "%author%". Input is trimmed and
                // wrapped in % for a substring match.
                query += " AND DocName LIKE {" + parameters.Count + "}";
                parameters.Add("%" + tbFileName.Text.Trim() + "%");
            }

            //搜索范围
            if (Convert.ToInt32(this.cbScope.SelectedValue) != 0)
            {
                // The type ID goes into the SQL text directly rather than through a placeholder.
                query += " AND TypeID=" + cbScope.SelectedValue;
            }

            //日期
            if (Convert.ToInt32(this.cbDate.SelectedValue) != 0)
            {
                //修改日期
                if (Convert.ToInt32(this.cbDate.SelectedValue) == 1)
                {
                    // Dates are compared as text in "yyyy-MM-dd HH:mm:ss" form, from 00:00:00 on
                    // the start day to 23:59:59 on the end day, so both whole days count; the
                    // pickers' Value is used even while they still show an empty box.
                    query += " AND ModifyDate >= '" + this.dtpStart.Value.ToString("yyyy-MM-dd") + " 00:00:00'";

                    query += " AND ModifyDate <= '" + this.dtpEnd.Value.ToString("yyyy-MM-dd") + " 23:59:59'";
                }
                else if (Convert.ToInt32(this.cbDate.SelectedValue) == 2)//创建日期
                {
                    // Same day bounds as the modify-date branch, applied to CreateDate.
                    query += " AND CreateDate >= '" + this.dtpStart.Value.ToString("yyyy-MM-dd") + " 00:00:00'";

                    query += " AND CreateDate <= '" + this.dtpEnd.Value.ToString("yyyy-MM-dd") + " 23:59:59'";
                }
            }

            //其他条件
            if (Convert.ToInt32(this.cbOtherCondition.SelectedValue) != 0)
            {
                // An empty text box still adds a condition; the value "%%" matches any non-null
                // text in that column.
                switch (Convert.ToInt32(this.cbOtherCondition.SelectedValue))
                {
                    case 1://作者
                        query += " AND Author LIKE {" + parameters.Count + "}";
                        parameters.Add("%" + this.tbOtherCondition.Text.Trim() + "%");
                        break;
                    case 2://关键字
                        query += " AND Keyword LIKE {" + parameters.Count + "}";
                        parameters.Add("%" + this.tbOtherCondition.Text.Trim() + "%");
                        break;
                    case 3://类别
                        query += " AND Category LIKE {" + parameters.Count + "}";
                        parameters.Add("%" + this.tbOtherCondition.Text.Trim() + "%");
                        break;
                    case 4://主题
                        query += " AND Subject LIKE {" + parameters.Count + "}";
                        parameters.Add("%" + this.tbOtherCondition.Text.Trim() + "%");
                        break;
                }
            }

            // This context is disposed only after the loop below, because the results are read
            // while they are enumerated.
            DMBaseEntities4SqlLite _db = new DMBaseEntities4SqlLite();

            //查询
            var results = _db.ExecuteStoreQuery<UserDocuments>(query, parameters.ToArray());

            //加载到Itemlist中
            foreach (var result in results)
            {
                DataRow dr = dt.NewRow();
                dr["DocName"] = result.DocName;
                // The stored size gets "KB" appended as it is, with no unit conversion.
                dr["DocSize"] = result.DocSize + "KB";
                // The extension comes from the name, so "plan.docx" gives ".docx" and a name
                // without a dot gives an empty string.
                dr["FileExtend"] = Path.GetExtension(result.DocName);

                // Codes 1 and 97 show as read-only; 0 and every other code show as unrestricted.
                switch (result.Flag)
                {
                    case 0:
                        dr["Flag"] = "无限制";
                        break;
                    case 1:
                        dr["Flag"] = "只读";
                        break;
                    case 97:
                        dr["Flag"] = "只读";
                        break;
                    default:
                        dr["Flag"] = "无限制";
                        break;
                }
                // The date is shown in 24-hour form.
                dr["ModifyDate"] = result.ModifyDate.ToString("yyyy-MM-dd HH:mm:ss");
                dr["DocPath"] = result.DocPath;
                dr["RealFlag"] = result.Flag;
                dr["DocumentID"] = result.DocumentID;
                dr["Outline"] = result.Outline;

                dt.Rows.Add(dr);
            }
            _db.Dispose();

            // Binding the new table raises DataBindingComplete, which shades the read-only rows.
            dgvList.DataSource = dt;
        }

        /// <summary>
        /// 文档大师的搜索
        /// </summary>
        public void MainBoardSearch()
        {
            //搜索结果集合
            DataTable dt = new DataTable();
            dt.Columns.Add("DocName");
            dt.Columns.Add("DocSize");
            dt.Columns.Add("FileExtend");
            dt.Columns.Add("Flag");
            dt.Columns.Add("ModifyDate");
            dt.Columns.Add("DocPath");
            dt.Columns.Add("RealFlag");
            dt.Columns.Add("DocumentID");
            dt.Columns.Add("Outline");


            List<UserDocuments> userDocumentList = new List<UserDocuments>();


            using (DMBaseEntities4SqlLite _db = new DMBaseEntities4SqlLite())
            {
                // Keeps records whose Flag is not 99 and where any one of the five text fields
                // contains the keyword.
                var query = _db.UserDocuments.Select(o => o)
                    .Where(p => p.Flag != 99)
                    .Where(p => p.DocName.Contains(SearchWord)
                        || p.Author.Contains(SearchWord)
                        || p.Keyword.Contains(SearchWord)
                        || p.Category.Contains(SearchWord)
                        || p.Subject.Contains(SearchWord));

                // ToList reads the rows inside the using block, before the context is disposed.
                userDocumentList = query.ToList();
            }

            //加载列表
            foreach (var result in userDocumentList)
            {
                // Rows are filled the same way as in SearchDocument; the two loops must stay in
                // step with the grid's DataPropertyName values.
                DataRow dr = dt.NewRow();
                dr["DocName"] = result.DocName;
                dr["DocSize"] = result.DocSize + "KB";
                dr["FileExtend"] = Path.GetExtension(result.DocName);

                switch (result.Flag)
                {
                    case 0:
                        dr["Flag"] = "无限制";
                        break;
                    case 1:
                        dr["Flag"] = "只读";
                        break;
                    case 97:
                        dr["Flag"] = "只读";
                        break;
                    default:
                        dr["Flag"] = "无限制";
                        break;
                }
                dr["ModifyDate"] = result.ModifyDate.ToString("yyyy-MM-dd HH:mm:ss");
                dr["DocPath"] = result.DocPath;
                dr["RealFlag"] = result.Flag;//真实的文档状态
                dr["DocumentID"] = result.DocumentID;
                dr["Outline"] = result.Outline;

                dt.Rows.Add(dr);
            }

            dgvList.DataSource = dt;
        }

        /// <summary>
        /// 列头选择过滤
        /// </summary>
        private void CheckListColumn()
        {
            // The lists hold menu item names, and the switches below match them as strings, so
            // renaming a menu item would stop its column from toggling.
            List<string> uncheckItems = new List<string>();

            List<string> checkItems = new List<string>();

            // tsmiFileName is not read here, so the file name column always stays visible; the
            // hidden data columns are never touched.
            if (!this.tsmiSize.Checked)
            {
                uncheckItems.Add(this.tsmiSize.Name);
            }
            else
            {
                checkItems.Add(this.tsmiSize.Name);
            }
            if (!this.tsmiExtend.Checked)
            {
                uncheckItems.Add(this.tsmiExtend.Name);
            }
            else
            {
                checkItems.Add(this.tsmiExtend.Name);
            }
            if (!this.tsmiStatus.Checked)
            {
                uncheckItems.Add(this.tsmiStatus.Name);
            }
            else
            {
                checkItems.Add(this.tsmiStatus.Name);
            }
            if (!this.tsmiEditDate.Checked)
            {
                uncheckItems.Add(this.tsmiEditDate.Name);
            }
            else
            {
                checkItems.Add(this.tsmiEditDate.Name);
            }
            if (!this.tsmiAuditLog.Checked)
            {
                uncheckItems.Add(this.tsmiAuditLog.Name);
            }
            else
            {
                checkItems.Add(this.tsmiAuditLog.Name);
            }

            // Unchecked columns are hidden first, then checked ones are shown.
            foreach (string item in uncheckItems)
            {
                switch (item)
                {
                    case "tsmiSize":
                        this.dgvList.Columns["colFileSize"].Visible = false;
                        break;
                    case "tsmiExtend":
                        this.dgvList.Columns["colExtend"].Visible = false;
                        break;
                    case "tsmiStatus":
                        this.dgvList.Columns["colStatus"].Visible = false;
                        break;
                    case "tsmiEditDate":
                        this.dgvList.Columns["colEditDate"].Visible = false;
                        break;
                    case "tsmiAuditLog":
                        this.dgvList.Columns["colAuditLog"].Visible = false;
                        break;
                }
            }

            foreach (string item in checkItems)
            {
                switch (item)
                {
                    case "tsmiSize":
                        this.dgvList.Columns["colFileSize"].Visible = true;
                        break;
                    case "tsmiExtend":
                        this.dgvList.Columns["colExtend"].Visible = true;
                        break;
                    case "tsmiStatus":
                        this.dgvList.Columns["colStatus"].Visible = true;
                        break;
                    case "tsmiEditDate":
                        this.dgvList.Columns["colEditDate"].Visible = true;
                        break;
                    case "tsmiAuditLog":
                        this.dgvList.Columns["colAuditLog"].Visible = true;
                        break;
                }
            }
        }

        /// <summary>
        /// 选择文件按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPickupFile_Click(object sender, EventArgs e)
        {
            // RowValue is set by any left or right click on a data cell and stays empty until
            // then.
            if (string.IsNullOrEmpty(RowValue))
            {
                MessageBox.Show("请选择一个文件");

                return;
            }

            // The path handed back is DocPath and DocName as joined by the mouse handler.
            MailForm.AttachmentPath = RowValue;

            // Setting DialogResult closes a form shown with ShowDialog and reports OK to the
            // caller.
            DialogResult = DialogResult.OK;
        }
    }
}
