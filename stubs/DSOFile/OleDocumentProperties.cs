// Replacement for the Windows COM component DSOFile (OLE document summary properties), which is not to be had
// here. It reads the real summary properties of OLE compound files (.doc, .xls, .ppt: the SummaryInformation and
// DocumentSummaryInformation property sets, through OpenMcdf) and of Office Open XML files (.docx, .xlsx,
// .pptx, through System.IO.Packaging); any other file it cannot read, and it says so by throwing
// NotSupportedException.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Packaging;
using System.Linq;
using System.Text;
using OpenMcdf;

namespace DSOFile
{
    public enum dsoFileOpenOptions
    {
        dsoOptionDefault = 0
    }

    /// <summary>
    /// Only these five summary properties exist, and callers cannot set them, unlike DSOFile, whose
    /// SummaryProperties has more properties and lets them be set.
    /// </summary>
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

        /// <summary>
        /// readOnly and options are ignored and the file is only ever read; there is no Save.
        /// DSOFile, by contrast, opens the file for writing when readOnly is false and writes
        /// changed properties back through Save.
        /// </summary>
        public void Open(string sfilename, bool readOnly, dsoFileOpenOptions options)
        {
            try
            {
                var signature = new byte[8];
                using (var file = File.OpenRead(sfilename))
                {
                    file.Read(signature, 0, signature.Length);
                }
                if (signature.SequenceEqual(new byte[] { 0xD0, 0xCF, 0x11, 0xE0, 0xA1, 0xB1, 0x1A, 0xE1 }))
                {
                    using (var root = RootStorage.OpenRead(sfilename, StorageModeFlags.None))
                    {
                        var summary = ReadPropertySet(root, "\u0005SummaryInformation");
                        var document = ReadPropertySet(root, "\u0005DocumentSummaryInformation");
                        Func<Dictionary<uint, string>, uint, string> value = (set, id) => set.TryGetValue(id, out var text) ? text : null;
                        SummaryProperties = new SummaryProperties
                        {
                            Author = value(summary, 4),
                            Category = value(document, 2),
                            Comments = value(summary, 6),
                            Keywords = value(summary, 5),
                            Subject = value(summary, 3)
                        };
                    }
                    return;
                }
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

        /// <summary>
        /// The text properties (VT_LPSTR in the set's code page, VT_LPWSTR) of the first section of a
        /// property set stream, by property id; an absent stream gives none.
        /// </summary>
        private static Dictionary<uint, string> ReadPropertySet(Storage root, string name)
        {
            var values = new Dictionary<uint, string>();
            if (!root.TryOpenStream(name, out CfbStream stream))
            {
                return values;
            }
            using (var reader = new BinaryReader(stream))
            {
                stream.Position = 24;
                if (reader.ReadUInt32() == 0)
                {
                    return values;
                }
                stream.Position = 28 + 16;
                long section = reader.ReadUInt32();
                stream.Position = section + 4;
                var offsets = new Dictionary<uint, uint>();
                for (uint i = 0, count = reader.ReadUInt32(); i < count; i++)
                {
                    offsets[reader.ReadUInt32()] = reader.ReadUInt32();
                }
                var encoding = Encoding.Default;
                if (offsets.TryGetValue(1, out uint codePageOffset))
                {
                    stream.Position = section + codePageOffset + 4;
                    int codePage = reader.ReadUInt16();
                    encoding = codePage == 1200 ? Encoding.Unicode : Encoding.GetEncoding(codePage);
                }
                foreach (var property in offsets)
                {
                    stream.Position = section + property.Value;
                    var type = reader.ReadUInt32();
                    if (type == 30)
                    {
                        values[property.Key] = encoding.GetString(reader.ReadBytes(reader.ReadInt32())).TrimEnd('\0');
                    }
                    else if (type == 31)
                    {
                        values[property.Key] = Encoding.Unicode.GetString(reader.ReadBytes(reader.ReadInt32() * 2)).TrimEnd('\0');
                    }
                }
            }
            return values;
        }
    }
}
