/*
 * Wraps File.Copy with overwrite on, so an existing target is replaced instead of throwing.
 */
using System.IO;

namespace DocumentManagerCommon
{
    public static class FileHelper
    {
        /// <summary>
        /// 复制文件，目标已存在时覆盖
        /// </summary>
        public static void Copy(string source, string target)
        {
            File.Copy(source, target, true);
        }
    }
}
