/*
 * Prints every file on the fixed drives whose extension matches a document type stored in the
 * database. It first collects the root of each fixed drive. It then turns each type's suffix list
 * into search patterns. Finally it walks each drive once per pattern and writes each path to the
 * console.
 */
using DMCommon4SqlLite;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace DocumentImportTestTool
{
    class Program
    {
        static void Main(string[] args)
        {
            DriveInfo [] allDrives =DriveInfo.GetDrives();//返回本计算机上的逻辑驱动器的名称
            List<string> listFolder=new List<string>();
            foreach(DriveInfo d in allDrives)
            {
                if (d.DriveType == DriveType.Fixed)
                {
                    listFolder.Add(d.Name);
                }
            }
            List<string> extensions = new List<string>();
            // The query is fully read while the context is open, so the pattern list is complete
            // before any drive is scanned.
            using (var db = new DMBaseEntities4SqlLite())
            {
                //获得文档类型
                 var query = from c in db.SystemDocumentType select c;

                 foreach (var c in query)
                 {
                     // A suffix of ".PDF" becomes the search pattern "*.pdf"; ".doc|.docx" gives one
                     // pattern for each suffix.
                     extensions.AddRange(c.Suffix.ToLower().Split('|').Select(f => "*"+f));
                 }
            }
            for (int i = 0; i < listFolder.Count; i++)
            {
                var folderExplorer = new FolderExplorer();
                folderExplorer.Error += (sender, e) =>
                    {
                        Console.WriteLine("错误 - 文件夹：{0}, 消息：{1}", e.FolderPath, e.ErrorMessage);
                        // The scan pauses on each folder error until Enter is pressed.
                        Console.ReadLine();
                    };

                // Each pattern starts a separate full walk of the drive, so two suffixes mean two
                // walks. A file matching two patterns is printed twice.
                foreach (var file in extensions.SelectMany(f => folderExplorer.ListFiles(listFolder[i], f)))
                {
                    Console.WriteLine(file);
                }
            }
            Console.WriteLine("扫描完成，按任意键退出");
            Console.ReadLine();
        }
    }
}
