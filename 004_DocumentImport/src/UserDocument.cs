/*
 * Plain data record for one scanned file, with its name, size, type, dates and full path, plus a
 * type id and a group id.
 */
using System;

namespace DocumentImport
{
    /// <summary>
    /// 扫描到的一个文件；保存在 ScanFileInfo.xml 中，并按这些属性名绑定到导入列表
    /// </summary>
    [Serializable]
    public class UserDocument
    {
        public string FileName { get; set; }
        public long FileSize { get; set; }
        public string FileType { get; set; }
        public DateTime ModifyDate { get; set; }
        public DateTime CreateDate { get; set; }
        public string FilePath { get; set; }
        public long TypeID { get; set; }
        public long GroupID { get; set; }
    }
}
