/*
 * Opens the XML file at the given path, deserializes a List<UserDocuments> from it with
 * XmlSerializer, and closes the stream once reading finishes or fails.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace DMCommon4SqlLite.Helper
{
    public static class DocumentListHelper
    {
        /// <summary>
        /// 读取 XML 文件中的文档列表（List&lt;UserDocuments&gt; 的 XML 序列化形式）
        /// </summary>
        public static List<UserDocuments> ReadDocumentList(string path)
        {
            using (var stream = File.OpenRead(path))
            {
                return (List<UserDocuments>)new XmlSerializer(typeof(List<UserDocuments>)).Deserialize(stream);
            }
        }
    }
}
