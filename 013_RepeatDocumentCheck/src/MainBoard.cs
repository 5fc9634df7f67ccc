/*
 * Defines three equality rules for UserDocuments records: name, size and modification date; name
 * and size; or name alone. It also defines a subclass of CheckBoard that works on an externally
 * supplied list, ExternelDupList, instead of on stored files. Its scan pairs entries in that list
 * with documents from GetAvailiableDocuments, and the pairs it finds go to UpdatePanel. Its delete
 * only removes entries from that list.
 */
using DevExpress.XtraEditors;
using System;
using DMCommon4SqlLite;
using System.Collections.Generic;
using System.Linq;
using DMCommon4SqlLite.Helper;
using System.IO;
using DevExpress.XtraEditors.Controls;

namespace RepeatDocumentCheck
{
    public class UserDocumentDuplicateComparer : IEqualityComparer<UserDocuments>
    {
        public bool Equals(UserDocuments t1, UserDocuments t2)
        {
            // Records match only when name, size and modification date are all equal.
            return t1.DocName == t2.DocName && t1.DocSize == t2.DocSize && t1.ModifyDate == t2.ModifyDate;
        }

        public int GetHashCode(UserDocuments t)
        {
            return t.ToString().GetHashCode();
        }
    }

    public class UserDocumentAlikeComparer : IEqualityComparer<UserDocuments>
    {
        public bool Equals(UserDocuments t1, UserDocuments t2)
        {
            // Leaving out the date lets the same file saved at different times still match.
            return t1.DocName == t2.DocName && t1.DocSize == t2.DocSize;
        }

        public int GetHashCode(UserDocuments t)
        {
            return t.ToString().GetHashCode();
        }
    }

    public class UserDocumentNameComparer : IEqualityComparer<UserDocuments>
    {
        public bool Equals(UserDocuments t1, UserDocuments t2)
        {
            // Calls Equals on t1's DocName, so a null name on t1 throws here.
            return t1.DocName.Equals(t2.DocName);
        }

        public int GetHashCode(UserDocuments t)
        {
            return t.ToString().GetHashCode();
        }
    }

    public enum ScanType
    {
        Duplicate,
        Alike
    }

    public class GroupKeyObject
    {
        public string DocName { get; set; }
        public string DocSize { get; set; }
        public string ModifyDate { get; set; }
    }

    public class UserDocumentsPackage : UserDocuments
    {
        private List<UserDocuments> _childList = new List<UserDocuments>();
        public List<UserDocuments> ChildList
        {
            get { return _childList; }
            set { _childList = value; }
        }
    }

    public class ExternalRepeatCheckBoard : CheckBoard
    {
        public ExternalRepeatCheckBoard() { }
        public ExternalRepeatCheckBoard(string externelXML)
            : base(externelXML)
        { }
        /// <summary>
        /// 实际上是删除外部传过来的XML中的对应项目
        /// </summary>
        protected override bool FakeDeleteFile(List<long> deleteList)
        {
            // Any exception is written to the console and swallowed, so callers still receive
            // true.
            try
            {
                foreach (var docId in deleteList)
                {
                    // Only the first entry with this ID is removed, and IDs that are not in the
                    // list are skipped.
                    var deleteObj = ExternelDupList.FirstOrDefault(c => c.DocumentID == docId);
                    if (deleteObj != null)
                        ExternelDupList.Remove(deleteObj);
                }
            }
            catch (Exception e) { Console.WriteLine(e); }
            return true;//假装自己还是True的
        }

        protected override void ScanDuplicateFiles()
        {
            ClearLabelLength();

            List<UserDocuments> dataList = GetAvailiableDocuments();
            // When the external list is empty, nothing is matched and UpdatePanel is not called.
            if (ExternelDupList.Count > 0)
            {
                // For example, external "report.doc" of size 100 in folder A and available
                // "report_v2.doc" of size 100 in folder B join on size. "report_v2" starts with
                // "report" and the paths differ, so the available document is kept.
                var result = ExternelDupList.Join(
                    dataList,
                    b => b.DocSize,
                    c => c.DocSize,
                    (b, c) => new { b, c })
                    .Where(a => (Path.GetFileNameWithoutExtension(a.c.DocName).StartsWith(Path.GetFileNameWithoutExtension(a.b.DocName)) ||
                        Path.GetFileNameWithoutExtension(a.b.DocName).StartsWith(Path.GetFileNameWithoutExtension(a.c.DocName))) && a.b.DocPath != a.c.DocPath)
                    .Select(a => a.c).ToList();

                UpdatePanel(result);
            }
        }

        /// <summary>
        /// This override has an empty body, so this board starts no scan worker.
        /// </summary>
        protected override void StartScanWorker(ScanType scanType)
        { }
    }
}
