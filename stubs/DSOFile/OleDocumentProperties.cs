// Replacement for the Windows COM component DSOFile (OLE document summary properties), which is not to be had
// here. It reads the real summary properties of Office Open XML files (.docx, .xlsx, .pptx) through
// System.IO.Packaging; any other file it cannot read, and it says so by throwing NotSupportedException.
using System;
using System.IO;
using System.IO.Packaging;

namespace DSOFile
{
    public enum dsoFileOpenOptions
    {
        dsoOptionDefault = 0
    }

    public class SummaryProperties
    {
        public string Author { get; internal set; }
        public string Category { get; internal set; }
        public string Comments { get; internal set; }
        public string Keywords { get; internal set; }
        public string Subject { get; internal set; }
    }

    public class OleDocumentProperties
    {
        public SummaryProperties SummaryProperties { get; private set; }

        public void Open(string sfilename, bool readOnly, dsoFileOpenOptions options)
        {
            try
            {
                using (var package = Package.Open(sfilename, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    var core = package.PackageProperties;
                    SummaryProperties = new SummaryProperties
                    {
                        Author = core.Creator,
                        Category = core.Category,
                        Comments = core.Description,
                        Keywords = core.Keywords,
                        Subject = core.Subject
                    };
                }
            }
            catch (Exception ex) when (!(ex is FileNotFoundException))
            {
                throw new NotSupportedException("无法读取文档摘要属性：" + sfilename, ex);
            }
        }
    }
}
