/*
 * Lists the documents whose Flag is 99 as check boxes and lets the user restore them (Flag set to
 * 0) or delete them, either selected ones or all at once. GetDicDetail fills the panel on Load and
 * again after each restore or delete. Each box's CheckClick handler keeps two parallel lists of
 * selected IDs and full paths in step. Every write opens the entity context's connection, works
 * inside an explicit transaction, rolls back and rethrows on failure, and closes the connection in
 * finally, while deleted rows have their files sent to the system recycle bin through DeleteAPI.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using DocumentManagerCommon;
using DocumentRecycleBin.DocumentService;
using DMCommon4SqlLite;


namespace DocumentRecycleBin
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Selected document IDs, kept as strings cut from each box name; entry j pairs with entry
        /// j of DocPathList because both are added and removed together.
        /// </summary>
        List<string> DocumentIDList = new List<string>();
        /// <summary>
        /// Full file paths (folder plus name) of the selected boxes, read from each box's Tag.
        /// </summary>
        List<string> DocPathList = new List<string>();

        public Form1()
        {
            InitializeComponent();
            // The Load handler is attached here rather than in the designer, so the recycle bin
            // list is built when the form first loads.
            Load += new EventHandler(Form1_Load);
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            GetDicDetail();
        }

        /// <summary>
        /// True when the last GetDicDetail found at least one Flag 99 row; it gates the clear-all
        /// link and is reset to false after a successful clear.
        /// </summary>
        private bool IsExsit;

        private void lnklblAllRecy_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (IsExsit)
            {
                //启动事务
                System.Data.Common.DbTransaction myTrans = null;
                DMBaseEntities4SqlLite context = null;
                try
                {
                    context = new DMBaseEntities4SqlLite();
                    context.Connection.Open();
                    //开始事务
                    myTrans = context.Connection.BeginTransaction();
                    //清空回收站中文件，并移至系统回收站
                    foreach (var item in context.UserDocuments.Where(s => s.Flag == 99))
                    {
                        // Each row is looked up again by its ID and marked for deletion, and its
                        // file is moved in the same step, before SaveChanges; the transaction
                        // covers only the database rows.
                        var entity = context.UserDocuments.FirstOrDefault(d => d.DocumentID == item.DocumentID);
                        context.DeleteObject(entity);
                        DocumentManagerCommon.DeleteAPI.DeleteFileToRecyclebin(item.DocPath + item.DocName);
                    }
                    context.SaveChanges();
                    myTrans.Commit();
                    // No reload is needed here because every Flag 99 row was just deleted, so the
                    // panel and both selection lists are emptied directly (a disposed box leaves
                    // the panel).
                    while (flpDocLabGroup.Controls.Count > 0) flpDocLabGroup.Controls[0].Dispose();
                    IsExsit = false;
                    DocumentIDList.Clear();
                    DocPathList.Clear();
                }
                catch (Exception ex)
                {
                    // myTrans stays null when the failure happens before BeginTransaction, for
                    // example while opening the connection, so there is nothing to roll back.
                    if (myTrans != null)
                    {
                        myTrans.Rollback();
                    }
                    throw ex;
                }
                finally
                {
                    // The connection may never have opened if construction or Open failed, hence
                    // the state check before closing.
                    if (context != null && context.Connection.State != ConnectionState.Closed)
                    {
                        context.Connection.Close();
                    }
                }
            }
            else
            {
                MessageBox.Show("暂无文件清空");
            }
        }

        /// <summary>
        /// 加载回收站中的文档
        /// </summary>
        public void GetDicDetail()
        {
            using (var context = new DMBaseEntities4SqlLite())
            {
                // An inner join with the type table, so a Flag 99 document whose TypeID has no
                // matching type row is not listed.
                var documentRecycleBinList = (from s in context.UserDocuments
                                             join q in context.SystemDocumentType on s.TypeID equals q.TypeID
                                             where s.TypeID == q.TypeID && s.Flag == 99
                                             select new
                                             {
                                                 DocumentID = s.DocumentID,
                                                 TypeIcon = q.TypeIcon,
                                                 FileName = s.DocName,
                                                 Flag = s.Flag,
                                                 DocPath = s.DocPath + s.DocName
                                             });

                // Cleared first so a reload does not duplicate boxes; a disposed box leaves the
                // panel. The selection lists are not touched here, so callers clear them.
                while (flpDocLabGroup.Controls.Count > 0) flpDocLabGroup.Controls[0].Dispose();
                // ToList runs the query once just to count the rows; the foreach below runs it a
                // second time to build the boxes.
                if (documentRecycleBinList.ToList().Count > 0)
                {
                    IsExsit = true;
                    foreach (var item in documentRecycleBinList)
                    {
                        ExpandCheckBox exChk = new ExpandCheckBox();//扩展CheckBox自定义控件，包含图标，文件名和CheckBox
                        exChk.AutoSize = false;
                        // With AutoSize off and a width of 170, at most three boxes fit on one row
                        // of the 573-pixel-wide panel (3 × 170 = 510, 4 × 170 = 680).
                        exChk.Width = 170;
                        // The chk prefix is three characters long, which is why exChk_CheckClick
                        // uses Substring(3): DocumentID 42 gives the name chk42, which maps back
                        // to 42.
                        exChk.Name = "chk" + item.DocumentID.ToString();
                        exChk.Text = item.FileName.ToString();
                        // Every box gets the same resource image, whatever its document type.
                        exChk.ImgSource = DocumentRecycleBin.Properties.Resources.b;
                        exChk.Tag = item.DocPath;
                        exChk.CheckClick += new EventHandler(exChk_CheckClick);
                        flpDocLabGroup.Controls.Add(exChk);
                    }
                }
                else
                {
                    IsExsit = false;
                }
            }
        }

        /// <summary>
        /// 选中checkbox状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void exChk_CheckClick(object sender,EventArgs e)
        {
            ExpandCheckBox exChk = sender as ExpandCheckBox;
            if (exChk.Checked == true)
            {
                // Checking adds the ID and the path together and unchecking removes both, which
                // keeps the two lists index-aligned for btnDelete_Click.
                DocumentIDList.Add(exChk.Name.Substring(3));
                DocPathList.Add(exChk.Tag.ToString());
            }
            else
            {
                DocumentIDList.Remove(exChk.Name.Substring(3));
                DocPathList.Remove(exChk.Tag.ToString());
            }
        }
        /// <summary>
        /// 还原
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRevert_Click(object sender,EventArgs e)
        {
            if (DocumentIDList.Count > 0)
            {
                //启动事务
                System.Data.Common.DbTransaction myTrans = null;
                DMBaseEntities4SqlLite context = null;
                try
                {
                    context = new DMBaseEntities4SqlLite();
                    context.Connection.Open();
                    if (DocumentIDList.Count > 0)
                    {
                        //开始事务
                        myTrans = context.Connection.BeginTransaction();
                        foreach (string id in DocumentIDList)
                        {
                            long dID;
                            // An ID string that does not parse leaves dID at 0.
                            long.TryParse(id, out dID);
                            var entity = context.UserDocuments.FirstOrDefault(d => d.DocumentID == dID);
                            // Once Flag is set to 0, the row no longer matches the Flag 99 query,
                            // so it drops out of the recycle bin.
                            entity.Flag = 0;
                        }
                        context.SaveChanges();
                        myTrans.Commit();
                    }
                    // Reload after the commit so restored documents leave the panel, then empty
                    // the selections, because the boxes they referred to have been replaced.
                    GetDicDetail();
                    DocumentIDList.Clear();
                    DocPathList.Clear();
                }
                catch (Exception ex)
                {
                    if (myTrans != null)
                    {
                        myTrans.Rollback();
                    }
                    throw ex;
                }
                finally
                {
                    if (context != null && context.Connection.State != ConnectionState.Closed)
                    {
                        context.Connection.Close();
                    }
                }
            }
            else
            {
                MessageBox.Show("请选择还原项");
            }
        }

        /// <summary>
        /// 删除文档
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Both lists grow and shrink together, so checking DocPathList here and DocumentIDList
            // below tests the same selection.
            if (DocPathList.Count > 0)
            {
                //启动事务
                System.Data.Common.DbTransaction myTrans = null;
                DMBaseEntities4SqlLite context = null;
                try
                {
                    context = new DMBaseEntities4SqlLite();
                    context.Connection.Open();
                    if (DocumentIDList.Count > 0)
                    {
                        //开始事务
                        myTrans = context.Connection.BeginTransaction();
                        // An index loop is used so that DocPathList[j] is always the path of the
                        // document that DocumentIDList[j] names.
                        for (int j = 0; j < DocumentIDList.Count; j++)
                        {
                            long dID;
                            long.TryParse(DocumentIDList[j], out dID);
                            var entity = context.UserDocuments.FirstOrDefault(d => d.DocumentID == dID);
                            context.DeleteObject(entity);
                            // DocPathList[j] already includes the file name, because it comes from
                            // the box Tag built in GetDicDetail.
                            DocumentManagerCommon.DeleteAPI.DeleteFileToRecyclebin(DocPathList[j]);
                        }
                        context.SaveChanges();
                        myTrans.Commit();
                    }
                    // Same order as in btnRevert_Click: reload the panel, then clear both lists.
                    GetDicDetail();
                    DocumentIDList.Clear();
                    DocPathList.Clear();
                }
                catch (Exception ex)
                {
                    if (myTrans != null)
                    {
                        myTrans.Rollback();
                    }
                    throw ex;
                }
                finally
                {
                    if (context != null && context.Connection.State != ConnectionState.Closed)
                    {
                        context.Connection.Close();
                    }
                }
            }
            else
            {
                MessageBox.Show("请选择删除项");
            }
        }
    }
}
