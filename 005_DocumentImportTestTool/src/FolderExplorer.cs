/*
 * Recursively lists the files under a folder that match a search pattern and skips subfolders that
 * are reparse points. ListFiles rejects a null folder and then hands off to a recursive helper.
 * The helper raises the Error event for each folder it cannot read and returns no files for that
 * folder. The walk then carries on with the other folders.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace DocumentImportTestTool
{
    public class FolderExplorer
    {
        public event EventHandler<FolderErrorEventArgs> Error;

        protected virtual void OnError(FolderErrorEventArgs e)
        {
            // Copying the delegate to a local first means the null check and the call use the same
            // handler list, even if a subscriber detaches in between.
            EventHandler<FolderErrorEventArgs> handler = Error;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        public IEnumerable<string> ListFiles(string folder, string searchPattern)
        {
            if (folder == null)
            {
                throw new ArgumentNullException("folder is null!");
            }

            return InternalListFiles(folder, searchPattern);
        }

        /// <summary>
        /// Each folder's files and subfolders are read now, inside the try; links to folders are
        /// not followed, as they can loop back.
        /// </summary>
        private IEnumerable<string> InternalListFiles(string folder, string searchPattern)
        {

            IEnumerable<string> returnCollection;

            try
            {

                returnCollection = Directory.EnumerateFiles(folder, searchPattern).ToList();
                foreach (var subFolder in Directory.EnumerateDirectories(folder))
                {
                    // Any exception in this folder's try block drops its whole result, including
                    // subfolders already gathered, for example when reading a subfolder's
                    // attributes fails.
                    if ((File.GetAttributes(subFolder) & FileAttributes.ReparsePoint) == 0)
                    {
                        // The recursive call runs at once and catches its own errors, so a failing
                        // subfolder adds nothing here and is reported under its own path.
                        returnCollection = returnCollection.Concat(InternalListFiles(subFolder, searchPattern));
                    }
                }
            }
            catch (Exception ex)
            {
                OnError(new FolderErrorEventArgs(folder, ex.Message));
                returnCollection = Enumerable.Empty<string>();
            }

            return returnCollection;
        }
    }

    public class FolderErrorEventArgs : EventArgs
    {
        public FolderErrorEventArgs(string folder, string err)
        {
            FolderPath = folder;
            ErrorMessage = err;
        }

        public string FolderPath { get; private set; }

        public string ErrorMessage { get; private set; }
    }
}
