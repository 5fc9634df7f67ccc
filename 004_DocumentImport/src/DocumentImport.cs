/*
 * Shows a dialog that lists files handed in by the caller, lets the user tick them, and imports
 * the ticked ones into the SQLite document tables. On load, each file gets type and group IDs from
 * SystemDocumentType by suffix, and files already recorded are greyed and locked. On import, a
 * BackgroundWorker inserts the rows, reads Office summary properties through DSOFile, removes
 * duplicate records, and then rebuilds the osfolder and documentosfoldermapping1 tables. The
 * completion handler removes the imported files from the list, restarts a configured process,
 * rebinds the grid and reruns the load logic. listi is filled by the worker and read only after it
 * finishes, and ImportTimer runs from the button click until completion.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using DotNetSkin;
using DocumentManagerCommon;
using DSOFile;
using System.IO;
using System.Configuration;
using System.Diagnostics;

namespace DocumentImport
{
    public partial class DocumentImport : Form
    {
        /// <summary>
        /// Started by ShowImportFileCount with a 100 ms interval to refresh lbSpendTime from
        /// ImportStartTime; stopped when nothing is ticked, on failure, or on completion.
        /// </summary>
        private Timer ImportTimer = new Timer();
        private DateTime ImportStartTime = new DateTime();

        /// <summary>
        /// Filled on the worker thread with the DocName and DocPath of each added record; read by
        /// the completion handler only after the worker has finished, and cleared only when a run
        /// fails.
        /// </summary>
        private List<KeyValuePair<string, string>> listi = new List<KeyValuePair<string, string>>();//保存导入成功的数据

        /// <summary>
        /// Snapshot of the UserDocuments table taken at load, used to lock rows whose name and path
        /// are already recorded.
        /// </summary>
        private List<DMCommon4SqlLite.UserDocuments> userdocumentImported = new List<DMCommon4SqlLite.UserDocuments>();

        /// <summary>
        /// 文件列表
        /// </summary>
        private List<UserDocument> _listUserDocument = new List<UserDocument>();
        /// <summary>
        /// The caller sets this before the form loads; load replaces it with a sorted copy, so the
        /// caller's reference is then a different list object.
        /// </summary>
        public List<UserDocument> listUserDocument
        {
            get { return _listUserDocument; }
            set { _listUserDocument = value; }
        }

        /// <summary>
        /// Set to true after a worker run that ends without error; nothing in this form sets it
        /// back to false.
        /// </summary>
        private bool _IsImproted = false;

        public bool IsImproted
        {
            get { return _IsImproted; }
            set { _IsImproted = value; }
        }


        public DocumentImport()
        {
            InitializeComponent();

            this.Load += new EventHandler(DocumentImport_Load);
        }

        /// <summary>
        /// Runs on Load and again after each successful import. Cell indexes follow the designer's
        /// column order: 0 is the tick box, 1 FileName, 6 FilePath.
        /// </summary>
        void DocumentImport_Load(object sender, EventArgs e)
        {
            using (DMCommon4SqlLite.DMBaseEntities4SqlLite db = new DMCommon4SqlLite.DMBaseEntities4SqlLite())
            {
                var entitylist = from c in db.SystemDocumentType
                                 orderby c.GroupID, c.TypeID
                                 select c;

                var groupby = from g in listUserDocument
                              group g by g.FileType;

                // Each listed file gets the TypeID and GroupID of the system type whose Suffix (or
                // one of its suffixes, as in ".doc|.docx") equals its FileType. Files with no
                // matching suffix keep their defaults.
                foreach (var item in entitylist)
                {
                    foreach (var subitem in groupby)
                    {
                        // The suffix comparison is exact and case-sensitive, so a FileType that
                        // differs only in case from the stored suffix gets no IDs.
                        if (item.Suffix.Split('|').Contains(subitem.Key))
                        {
                            foreach (var documentitem in subitem)
                            {
                                documentitem.TypeID = item.TypeID;
                                documentitem.GroupID = item.GroupID;
                            }
                        }
                    }
                }

                // Loaded into memory before the context is disposed, so the per-row lookups below
                // do not query the database.
                userdocumentImported = db.UserDocuments.ToList();
            }

            #region 排序
            listUserDocument = listUserDocument.OrderBy(o => o.GroupID).ThenBy(o => o.TypeID).ToList();
            #endregion

            dataGridFileInfo.DataSource = listUserDocument;

            // Name and path must both match exactly. A matching row is greyed and made read-only
            // and keeps an empty tick cell. Every other row is ticked by default.
            for (int i = 0; i < dataGridFileInfo.Rows.Count; i++)
            {
                string docname = dataGridFileInfo.Rows[i].Cells[1].Value.ToString();
                string docpath = dataGridFileInfo.Rows[i].Cells[6].Value.ToString();
                if (userdocumentImported.Where(s => s.DocName == docname && s.DocPath == docpath).Count() > 0)
                {
                    DataGridViewCheckBoxCell checkBoxCell = (DataGridViewCheckBoxCell)dataGridFileInfo.Rows[i].Cells[0];
                    checkBoxCell.ReadOnly = true;
                    dataGridFileInfo.Rows[i].ReadOnly = true;
                    dataGridFileInfo.Rows[i].DefaultCellStyle.BackColor = Color.LightGray;
                }
                else
                {
                    dataGridFileInfo.Rows[i].Cells[0].Value = true;
                }
            }
        }

        #region 全选、反选、取消全选
        private void llbAll_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            for (int i = 0; i < dataGridFileInfo.Rows.Count; i++)
            {
                // Read-only rows are skipped, so files that are already recorded can never be
                // ticked by the three link handlers.
                if (!dataGridFileInfo.Rows[i].ReadOnly)
                {
                    dataGridFileInfo.Rows[i].Cells[0].Value = true;
                }
            }
        }

        private void llbCancelAll_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            for (int i = 0; i < dataGridFileInfo.Rows.Count; i++)
            {
                if (!dataGridFileInfo.Rows[i].ReadOnly)
                {
                    dataGridFileInfo.Rows[i].Cells[0].Value = false;
                }
            }
        }

        private void llbConverse_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            for (int i = 0; i < dataGridFileInfo.Rows.Count; i++)
            {
                if (!dataGridFileInfo.Rows[i].ReadOnly)
                {
                    // The value is compared through its text, so a bool true and the string "True"
                    // both count as ticked.
                    if (dataGridFileInfo.Rows[i].Cells[0].Value.ToString().ToLower() == "true")
                    {
                        dataGridFileInfo.Rows[i].Cells[0].Value = false;
                    }
                    else
                    {
                        dataGridFileInfo.Rows[i].Cells[0].Value = true;
                    }
                }
            }
        }
        #endregion

        private void button1_Click(object sender, EventArgs e)
        {
            // The button stays disabled until the completion handler or the no-selection branch
            // re-enables it, which keeps a second RunWorkerAsync from being called while the
            // worker is busy.
            this.button1.Text = "导入中...";
            this.button1.Enabled = false;

            // Starts the estimate and the timer before the tick check; the branch below stops the
            // timer again if nothing is ticked.
            ShowImportFileCount();

            bool bChecked = false;
            for (int i = 0; i < dataGridFileInfo.Rows.Count; i++)
            {
                // EditedFormattedValue includes a tick that is still in edit and not yet
                // committed, and for a check box column it formats to "True" or "False".
                string val = dataGridFileInfo.Rows[i].Cells[0].EditedFormattedValue.ToString();
                if (val == "True")
                {
                    bChecked = true;
                    break;
                }
            }
            if (!bChecked)
            {
                ImportTimer.Stop();
                this.button1.Text = "确定导入";
                this.button1.Enabled = true;
                MessageBox.Show("没有选择任何要导入的数据！");
                return;
            }

            // The worker gets the grid's values read here, on the UI thread (the tick as edited), so
            // it does not touch the grid while the user can still change it.
            this.backgroundWorker1.RunWorkerAsync(dataGridFileInfo.Rows.Cast<DataGridViewRow>().Select(r => r.Cells.Cast<DataGridViewCell>()
                .Select(c => c.ColumnIndex == 0 ? c.EditedFormattedValue : c.Value).ToArray()).ToList());
        }

        private delegate void SetValueInLabel(string importedcount, string filename);

        /// <summary>
        /// Called from the worker once per file. Invoke is synchronous, so the worker waits until
        /// the UI thread has updated both labels.
        /// </summary>
        public void setLabelValue(string importedcount, string filename)
        {
            if (labimportInfo.InvokeRequired)//等待异步 
            {
                SetValueInLabel s = new SetValueInLabel((s1, s2) =>
                    {
                        label2.Text = "已经导入" + s1 + "个文件";
                        labimportInfo.Text = "正在导入:" + s2;
                    });
                labimportInfo.Invoke(s, new object[] { importedcount, filename });//為label赋值 
            }
            else
            {
                label2.Text = "已经导入" + importedcount + "个文件";
                labimportInfo.Text = "正在导入:" + filename;
            }
        }

        private delegate void SetValueInLabel2(string strvalue);
        /// <summary>
        /// Same marshalling as setLabelValue, but for the single-line phase messages shown while
        /// the worker runs.
        /// </summary>
        public void setLabelValue2(string strvalue)
        {
            if (labimportInfo.InvokeRequired)//等待异步 
            {
                SetValueInLabel2 s = new SetValueInLabel2((s) =>
                {
                    labimportInfo.Text = s;
                });
                labimportInfo.Invoke(s, new object[] { strvalue });//為label赋值 
            }
            else
            {
                labimportInfo.Text = strvalue;
                  
            }
        }

        /// <summary>
        /// Each row array holds the cells in column order: 0 tick, 1 name, 2 size, 4 modify date, 5
        /// create date, 6 path, 7 TypeID. GroupID at index 8 is not written to the record.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                // Held in upper case; the extension is upper-cased before the lookup, so ".docx"
                // and ".DOCX" both match.
                List<string> FileSuffixList = new List<string>();
                FileSuffixList.Add(".DOCX");
                FileSuffixList.Add(".DOC");
                FileSuffixList.Add(".XLSX");
                FileSuffixList.Add(".XLS");
                FileSuffixList.Add(".PPTX");
                FileSuffixList.Add(".PPT");
                FileSuffixList.Add(".MDB");

                int iImportedCount = 0;
                using (DMCommon4SqlLite.DMBaseEntities4SqlLite db = new DMCommon4SqlLite.DMBaseEntities4SqlLite())
                {
                    // Read once per run and stored on every record added below.
                    string machinecode = DocumentManagerCommon.Utilities.GetMacAddress();

                    List<object[]> rows = (List<object[]>)e.Argument;
                    for (int i = 0; i < rows.Count; i++)
                    {
                        string val = rows[i][0].ToString();
                        if (val == "True")
                        {
                            DMCommon4SqlLite.UserDocuments item = new DMCommon4SqlLite.UserDocuments();
                            item.DocName = rows[i][1].ToString();
                            long docsize;
                            // If the size text does not parse as a whole number, DocSize keeps its
                            // default.
                            if (long.TryParse(rows[i][2].ToString(), out docsize))
                            {
                                item.DocSize = docsize;
                            }
                            // Direct casts: the date cells must hold DateTime values or the run
                            // fails with an InvalidCastException.
                            item.CreateDate = (DateTime)rows[i][5];
                            item.ModifyDate = (DateTime)rows[i][4];
                            item.DocPath = rows[i][6].ToString();
                            long typeid;
                            if (long.TryParse(rows[i][7].ToString(), out typeid))
                            {
                                item.TypeID = typeid;
                            }
                            item.MachineCode = machinecode;

                            // Joined by plain concatenation, so DocPath must end with a separator:
                            // "C:\Docs\" + "a.doc" gives "C:\Docs\a.doc". resetFolderAndMapping
                            // relies on the same trailing separator.
                            string fullpath = item.DocPath + item.DocName;
                            // Any error while reading properties is swallowed. The finally block
                            // still adds the record, so a missing or unreadable file is imported
                            // with the grid values only.
                            try
                            {
                                if (File.Exists(fullpath))
                                {
                                    string fileExtension = Path.GetExtension(fullpath);

                                    if (FileSuffixList.Contains(fileExtension.ToUpper()))
                                    {
                                        OleDocumentProperties properties = new OleDocumentProperties();
                                        properties.Open(fullpath,false, dsoFileOpenOptions.dsoOptionDefault);
                                        item.Outline = properties.SummaryProperties.Comments;
                                        item.Author = properties.SummaryProperties.Author;
                                        item.Category = properties.SummaryProperties.Category;
                                        item.Keyword = properties.SummaryProperties.Keywords;
                                        item.Subject = properties.SummaryProperties.Subject;
                                    }
                                }
                            }
                            catch { }
                            finally
                            {
                                // Only added to the context; nothing is written until the
                                // SaveChanges below, so an exception before it stores none of this
                                // run's rows.
                                db.AddToUserDocuments(item);

                                listi.Add(new KeyValuePair<string, string>(item.DocName, item.DocPath));

                                iImportedCount++;

                                setLabelValue(iImportedCount.ToString(), fullpath);
                            }
                        }
                    }

                    db.SaveChanges();

                    setLabelValue2("检查是否有重复记录");
                    // For each docname and docpath pair, only the row with the largest documentid
                    // survives. For example, with ids 3 and 9 for the same file, 3 is deleted.
                    db.ExecuteStoreCommand("delete from userdocuments where documentid not in(select max(documentid) from userdocuments group by docname,docpath)");
                    db.SaveChanges();
                }

                // Opens its own context after this one is disposed, so it sees the rows saved
                // above.
                resetFolderAndMapping();
            }
            catch (Exception ex)
            {
                // Rethrows one level of inner exception. BackgroundWorker passes the exception to
                // RunWorkerCompleted as e.Error rather than crashing the UI.
                throw ex.InnerException ?? ex;
            }
        }

        /// <summary>
        /// Kills every running process with this exact name.
        /// </summary>
        private void ClearProcess(string processName)
        {
            foreach (Process p in Process.GetProcessesByName(processName))
            {
                p.Kill();
            }
        }

        /// <summary>
        /// Runs on the UI thread after DoWork ends. It either restores the button after a failure,
        /// or it prunes the list, restarts the folder process and rebinds the grid.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                // Nothing of a failed run counts as imported: the list keeps its rows.
                listi.Clear();
                ImportTimer.Stop();
                setLabelValue("", "");
                this.button1.Text = "确定导入";
                this.button1.Enabled = true;
                MessageBox.Show("内部异常，导入失败：" + e.Error.Message);
                return;
            }
            IsImproted = true;

            setLabelValue("", "");

            foreach (var item in listi)
            {
                foreach (var doc in listUserDocument)
                {
                    if (doc.FileName == item.Key && doc.FilePath == item.Value)
                    {
                        // The break is required: removing from the list and then continuing its
                        // foreach would throw on the next step. Only the first match for each
                        // imported pair is removed.
                        listUserDocument.Remove(doc);
                        break;
                    }
                }
            }

            // The kill and the start both use process names and paths from app settings, so the
            // folder management program is restarted after every successful import.
            ClearProcess(ConfigurationManager.AppSettings["userFolderManagementProcess"]);

            Process.Start(ConfigurationManager.AppSettings["userFolderManagement"]);
            // Binding an empty list first makes the grid drop its old rows before the shortened
            // list is bound again. A fresh binding context drops the list's old position, which can
            // point past the shortened list.
            dataGridFileInfo.BindingContext = new BindingContext();
            dataGridFileInfo.DataSource = new List<UserDocument>();
            dataGridFileInfo.DataSource = listUserDocument;
            // The new rows have no tick and no lock: they are set again as at the start.
            DocumentImport_Load(this, EventArgs.Empty);

            this.button1.Text = "确定导入";
            this.button1.Enabled = true;
            
            // Resets the elapsed-time display to zero before the timer is stopped.
            lbSpendTime.Text = "扫描用时： " + TimeSpan.Zero.ToString(@"hh\:mm\:ss\:f");
            ImportTimer.Stop();

            // Rows locked at load are never imported and stay in the list, so the form closes only
            // when none of those remain.
            if (listUserDocument.Count == 0)
            {
                MessageBox.Show("选择的文件已全部导入完毕！", "信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.Close();
            }
        }

        /// <summary>
        /// Rebuilds the whole folder tree and the document-to-folder mapping from the distinct
        /// DocPath values in userdocuments. It runs on the worker thread, so status goes through
        /// setLabelValue2.
        /// </summary>
        private void resetFolderAndMapping()
        {
            try
            {
                using (DMCommon4SqlLite.DMBaseEntities4SqlLite db = new DMCommon4SqlLite.DMBaseEntities4SqlLite())
                {
                    setLabelValue2("正在更新目录表，请稍后...");

                    // Wiped first: the table is regenerated in full on every import, not updated
                    // in place.
                    db.ExecuteStoreCommand("delete from osfolder");

                    List<string> userpathList = new List<string>();
                    userpathList = db.ExecuteStoreQuery<string>("select DocPath from userdocuments group by DocPath").ToList();

                    List<string> folderPath = new List<string>();//目录

                    // Keeps only paths that are not a prefix of another path. Given "C:\A\" and
                    // "C:\A\B\", "C:\A\" matches both, so only "C:\A\B\" is kept; its ancestors
                    // are produced by the loop below.
                    foreach (string itemdocpath1 in userpathList)
                    {
                        IEnumerable<string> select = userpathList.Where(f => f.StartsWith(itemdocpath1));
                        if (select.Count() == 1)
                        {
                            folderPath.Add(itemdocpath1);
                        }
                    }

                    List<OSFolderEntity> folderlist = new List<OSFolderEntity>();
                    string machinecode = Utilities.GetMacAddress();
                    foreach (string strpath in folderPath)
                    {
                        // "C:\A\B\" splits into "C:", "A", "B", "" and the loop runs three times,
                        // producing "C:\", "C:\A\" and "C:\A\B\". The trailing empty piece is
                        // skipped.
                        string[] subpath = strpath.Split(Path.DirectorySeparatorChar);

                        string totalpath = subpath[0];

                        for (int i = 0; i < subpath.Count() - 1; i++)
                        {
                            DMCommon4SqlLite.OSFolder osfloder = new DMCommon4SqlLite.OSFolder();
                            if (i == 0)
                            {
                                osfloder.FolderName = subpath[0];
                                // ParentID starts as 0 for every folder; real parents are set
                                // after the rows are saved.
                                osfloder.ParentID = 0;
                                osfloder.FolderPath = subpath[0] + Path.DirectorySeparatorChar;
                                osfloder.MachineCode = machinecode;
                            }
                            else
                            {
                                osfloder.FolderName = subpath[i];
                                osfloder.ParentID = 0;
                                osfloder.FolderPath = totalpath + Path.DirectorySeparatorChar + subpath[i] + Path.DirectorySeparatorChar;
                                osfloder.MachineCode = machinecode;
                                totalpath = totalpath + Path.DirectorySeparatorChar + subpath[i];
                            }

                            OSFolderEntity item = new OSFolderEntity();
                            item.FolderName = osfloder.FolderName;
                            item.FolderPath = osfloder.FolderPath;
                            // Each generated folder is added to folderlist before the check. A
                            // count of 1 means this is its first appearance, so shared ancestors
                            // such as "C:\" are inserted once.
                            folderlist.Add(item);

                            var result = folderlist.Where(p => p.FolderName == osfloder.FolderName && p.FolderPath == osfloder.FolderPath);
                            if (result.Count() == 1)
                            {
                                db.AddToOSFolder(osfloder);
                            }
                        }
                    }

                    // Stores the folders so that FolderID values exist for the parent pass below.
                    db.SaveChanges();

                    setLabelValue2("正在更新目录表各目录之间继承关系，请稍后...");

                    {
                        List<DMCommon4SqlLite.OSFolder> folderList = db.OSFolder.ToList();

                        foreach (DMCommon4SqlLite.OSFolder itemfolder in folderList)
                        {
                            // The parent is the folder whose path, plus the child's name and a
                            // separator, equals the child's path: "C:\A\" + "B" + "\" gives
                            // "C:\A\B\". Root folders find none and keep ParentID 0.
                            DMCommon4SqlLite.OSFolder parentfolder = folderList.Where(w => itemfolder.FolderPath == w.FolderPath + itemfolder.FolderName + Path.DirectorySeparatorChar).FirstOrDefault();

                            if (parentfolder != null)
                                itemfolder.ParentID = parentfolder.FolderID;
                        }

                        db.SaveChanges();


                        setLabelValue2("正在更新目录文档关联表，请稍后...");

                        db.ExecuteStoreCommand("delete from documentosfoldermapping1");
                        // Links each document to the folder whose path equals its DocPath exactly,
                        // which works because both carry the same trailing separator.
                        db.ExecuteStoreCommand("insert into documentosfoldermapping1(DocumentID,FolderID) select DocumentID,FolderID  from userdocuments inner join osfolder on userdocuments.[DocPath]=osfolder.folderPath");

                        db.SaveChanges();
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex.InnerException ?? ex;
            }
        }

        /// <summary>
        /// Counts ticked rows at 0.07 s each. For example, 800 rows give 56 s, shown as under a
        /// minute; 1000 rows give 70 s, and Ceiling(70 / 60) shows 2 minutes.
        /// </summary>
        private void ShowImportFileCount()
        {
            int iRowCount = 0;
            for (int i = 0; i < dataGridFileInfo.Rows.Count; i++)
            {
                string val = dataGridFileInfo.Rows[i].Cells[0].EditedFormattedValue.ToString();
                if (val == "True")
                {
                    iRowCount++;
                }
            }

            double estimateTime = iRowCount * 0.07;//时间（秒）
            if (estimateTime < 60)
            {
                lbEstimateTime.Text = "估计用时： " + "小于一分钟";
            }
            else
            {
                estimateTime = Math.Ceiling(estimateTime / 60);//时间（分钟）
                lbEstimateTime.Text = "估计用时： " + estimateTime + "分钟";
            }

            ImportTimer.Interval = 100;
            // Removing before adding keeps a single Tick handler no matter how many times the
            // button is clicked.
            ImportTimer.Tick -= new EventHandler(ImportTimer_Tick);
            ImportTimer.Tick += new EventHandler(ImportTimer_Tick);
            ImportStartTime = DateTime.Now;
            lbSpendTime.Text = "扫描用时： " + TimeSpan.Zero.ToString(@"hh\:mm\:ss\:f");
            ImportTimer.Start();

            label1.Text = string.Format("一共选择了{0}个文件需要导入", iRowCount);
        }

        private void ImportTimer_Tick(object sender, EventArgs e)
        {
            // Elapsed time since the click, shown with tenths of a second.
            TimeSpan spendTime = DateTime.Now - ImportStartTime;
            lbSpendTime.Text = "扫描用时： " + spendTime.ToString(@"hh\:mm\:ss\:f");
        }
    }
}
