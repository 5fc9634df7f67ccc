/*
 * Finds groups of matching database documents, lists them in a checked list and soft-deletes the
 * checked ones. A button click sets CurrentScanType and calls ScanDuplicateFiles, which starts
 * scanWorker. The worker loads undeleted documents and groups them off the UI thread, and its
 * completion handler fills the list. Each group becomes a UserDocumentsPackage that holds the
 * first document, with the rest in ChildList. Deleting sets Flag to 99 and rescans, so deleted
 * rows drop out. ScanDuplicateFiles, StartScanWorker and FakeDeleteFile are virtual so subclasses
 * can replace them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DMCommon4SqlLite;
using DMCommon4SqlLite.Helper;

namespace RepeatDocumentCheck
{
    /// <summary>
    /// 重复文档检查：扫描重复（名称、大小、修改日期相同）或相似（名称、大小相同）的文档，按组列出，勾选后删除
    /// </summary>
    public class CheckBoard : XtraForm
    {
        protected List<UserDocuments> ExternelDupList = new List<UserDocuments>();
        /// <summary>
        /// Remembered so the rescan after a delete repeats the last kind of scan.
        /// </summary>
        private ScanType CurrentScanType = ScanType.Duplicate;
        private readonly BackgroundWorker scanWorker = new BackgroundWorker();
        private readonly SimpleButton btnDuplicate = new SimpleButton { Name = "btnDuplicate", Text = "重复文件", Left = 12, Top = 12, Width = 90 };
        private readonly SimpleButton btnAlike = new SimpleButton { Name = "btnAlike", Text = "相似文件", Left = 108, Top = 12, Width = 90 };
        private readonly SimpleButton btnDelete = new SimpleButton { Name = "btnDelete", Text = "删除选中", Left = 204, Top = 12, Width = 90 };
        private readonly LabelControl lblLength = new LabelControl { Name = "lblLength", Left = 310, Top = 16, Width = 250 };
        private readonly CheckedListBoxControl clbDocuments = new CheckedListBoxControl { Name = "clbDocuments", Left = 12, Top = 44, Width = 660, Height = 400, CheckOnClick = true };

        public CheckBoard()
        {
            Text = "重复文档检查";
            Width = 700;
            Height = 500;
            Controls.AddRange(new Control[] { btnDuplicate, btnAlike, btnDelete, lblLength, clbDocuments });
            btnDuplicate.Click += (sender, e) => { CurrentScanType = ScanType.Duplicate; ScanDuplicateFiles(); };
            btnAlike.Click += (sender, e) => { CurrentScanType = ScanType.Alike; ScanDuplicateFiles(); };
            btnDelete.Click += btnDelete_Click;
            // Deferred through BeginInvoke so the total is read after the check event has
            // finished.
            clbDocuments.ItemCheck += (sender, e) => BeginInvoke(new MethodInvoker(UpdateLabelLength));
            // Runs on a worker thread and takes the scan type as its argument. A click during a
            // scan changes CurrentScanType but not the scan already running.
            scanWorker.DoWork += (sender, e) => e.Result = FindGroups(GetAvailiableDocuments(), (ScanType)e.Argument);
            // Runs on the UI thread, so it may fill the list control.
            scanWorker.RunWorkerCompleted += (sender, e) => UpdatePanel((List<UserDocuments>)e.Result);
            ClearLabelLength();
        }

        public CheckBoard(string externelXML) : this()
        {
            // Reads the list from the given XML path after the base constructor has built and
            // wired the controls.
            ExternelDupList = DocumentListHelper.ReadDocumentList(externelXML);
        }

        /// <summary>
        /// 未删除（Flag 不为 99）的文档
        /// </summary>
        protected List<UserDocuments> GetAvailiableDocuments()
        {
            using (var db = new DMBaseEntities4SqlLite())
            {
                // ToList loads the rows before the context is disposed, so the later grouping
                // needs no open database.
                return db.UserDocuments.Where(c => c.Flag != 99).ToList();
            }
        }

        /// <summary>
        /// 按比较规则分组，每个多于一个文档的组成为一个 UserDocumentsPackage（首个文档及其 ChildList）
        /// </summary>
        private static List<UserDocuments> FindGroups(List<UserDocuments> documents, ScanType scanType)
        {
            // The scan type decides which comparer defines equality for grouping.
            IEqualityComparer<UserDocuments> comparer = scanType == ScanType.Duplicate
                ? (IEqualityComparer<UserDocuments>)new UserDocumentDuplicateComparer()
                : new UserDocumentAlikeComparer();
            var result = new List<UserDocuments>();
            // Groups rely on the comparer's hash codes and equality, and only groups with two or
            // more members are kept. For example, three equal documents give one package with two
            // children, while a document with no match gives nothing.
            foreach (var group in documents.GroupBy(c => c, comparer).Where(g => g.Count() > 1))
            {
                var first = group.First();
                // Copies the first document's fields into a new package object instead of reusing
                // the entity.
                var package = new UserDocumentsPackage
                {
                    DocumentID = first.DocumentID, DocName = first.DocName, DocPath = first.DocPath, DocSize = first.DocSize,
                    ModifyDate = first.ModifyDate, CreateDate = first.CreateDate, Flag = first.Flag, TypeID = first.TypeID, MachineCode = first.MachineCode
                };
                package.ChildList = group.Skip(1).ToList();
                result.Add(package);
            }
            return result;
        }

        /// <summary>
        /// 显示结果：每个文档一行，组内文档跟在组首之后
        /// </summary>
        protected void UpdatePanel(List<UserDocuments> documents)
        {
            // Rows are numbered by group, so every member of the third group shows [3].
            clbDocuments.Items.Clear();
            int group = 0;
            foreach (var document in documents)
            {
                group++;
                var members = new List<UserDocuments> { document };
                var package = document as UserDocumentsPackage;
                if (package != null)
                {
                    members.AddRange(package.ChildList);
                }
                foreach (var member in members)
                {
                    // The item value is the document itself, which the size total and delete read
                    // back. DocSize is shown as stored, followed by KB.
                    clbDocuments.Items.Add(new CheckedListBoxItem(member, string.Format("[{0}] {1}{2}  {3}KB  {4:yyyy-MM-dd HH:mm:ss}", group, member.DocPath, member.DocName, member.DocSize, member.ModifyDate)));
                }
            }
            ClearLabelLength();
        }

        protected void ClearLabelLength()
        {
            lblLength.Text = "已选：0KB";
        }

        private void UpdateLabelLength()
        {
            // Sums DocSize over the checked rows, e.g. rows of 120 and 30 show 150KB.
            lblLength.Text = "已选：" + clbDocuments.CheckedItems.Cast<CheckedListBoxItem>().Sum(c => ((UserDocuments)c.Value).DocSize) + "KB";
        }

        protected virtual void ScanDuplicateFiles()
        {
            ClearLabelLength();
            StartScanWorker(CurrentScanType);
        }

        protected virtual void StartScanWorker(ScanType scanType)
        {
            // A request made while a scan is running is dropped, not queued.
            if (!scanWorker.IsBusy)
            {
                scanWorker.RunWorkerAsync(scanType);
            }
        }

        /// <summary>
        /// 删除（Flag 置为 99）
        /// </summary>
        protected virtual bool FakeDeleteFile(List<long> deleteList)
        {
            using (var db = new DMBaseEntities4SqlLite())
            {
                // Ids with no matching row are skipped without error.
                foreach (var document in db.UserDocuments.Where(c => deleteList.Contains(c.DocumentID)))
                {
                    document.Flag = 99;
                }
                db.SaveChanges();
            }
            // Returns true here; an override that returns false skips the rescan.
            return true;
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Group-head rows and child rows each map to their own DocumentID, so any mix of them
            // can be deleted.
            var ids = clbDocuments.CheckedItems.Cast<CheckedListBoxItem>().Select(c => ((UserDocuments)c.Value).DocumentID).ToList();
            if (ids.Count == 0)
            {
                MessageBox.Show("请选择要删除的文档");
                return;
            }
            // Rescans with the last scan type so the list reflects the new flags.
            if (FakeDeleteFile(ids))
            {
                ScanDuplicateFiles();
            }
        }
    }
}
