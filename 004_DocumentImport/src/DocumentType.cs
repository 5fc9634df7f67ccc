/*
 * Holds one document type used when scanning: its id, display name, file-name pattern and group
 * id.
 */
namespace DocumentImport
{
    /// <summary>
    /// 扫描用的文档类型（Suffix 形如 "*.doc"）
    /// </summary>
    public class DocumentType
    {
        public long TypeID { get; set; }
        public string TypeName { get; set; }
        public string Suffix { get; set; }
        public long GroupID { get; set; }
    }
}
