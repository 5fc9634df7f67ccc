/*
 * Walks a folder and all its subfolders once per pattern, handing each matching path to the
 * callback. Patterns run in array order, and a file matching two patterns is reported twice.
 * Errors from Directory.GetFiles, such as a missing folder, reach the caller.
 */
using System;
using System.IO;

namespace DocumentMoving
{
    /// <summary>
    /// 列出目录（含子目录）中符合模式的文件，每个文件调用一次 onFile
    /// </summary>
    public class FolderExplorer
    {
        private readonly Action<string> OnFile;
        private readonly string[] Patterns;

        public FolderExplorer(Action<string> onFile, string[] patterns)
        {
            OnFile = onFile;
            Patterns = patterns;
        }

        public void ListFiles(string folder)
        {
            foreach (var pattern in Patterns)
            {
                foreach (var file in Directory.GetFiles(folder, pattern, SearchOption.AllDirectories))
                {
                    OnFile(file);
                }
            }
        }
    }
}
