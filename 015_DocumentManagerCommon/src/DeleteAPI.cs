using Microsoft.VisualBasic.FileIO;

namespace DocumentManagerCommon
{
    public static class DeleteAPI
    {
        /// <summary>
        /// 把文件放入系统回收站（Mono 下没有回收站，文件被直接删除）
        /// </summary>
        public static void DeleteFileToRecyclebin(string path)
        {
            // Like the system call, a path that no longer exists is no error.
            if (System.IO.File.Exists(path))
                FileSystem.DeleteFile(path, UIOption.OnlyErrorDialogs, RecycleOption.SendToRecycleBin);
        }

        /// <summary>
        /// 删除文件（放入回收站）
        /// </summary>
        public static void Delete(string path)
        {
            DeleteFileToRecyclebin(path);
        }
    }
}
