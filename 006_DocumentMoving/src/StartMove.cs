/*
 * Copies the not-yet-moved documents recorded in the database for this machine into a folder tree
 * on a chosen drive, then rewrites the folder tables, the document paths and the configuration to
 * match. A button click runs scanFileFromDB, which fills SearchList and totals its sizes, and then
 * opens a DriverSelector with that total. The public RunWorkerAsync starts the clock and the
 * BackgroundWorker. The worker keeps the records whose files exist, checks the drive, asks for
 * confirmation and runs copyFile2OtherPlace in one database transaction; the completion handler
 * then reports the outcome. SearchList and SelectedDriver must be set before RunWorkerAsync, and
 * the flag and timer fields are shared by the UI thread, the worker thread and the public members.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DMCommon4SqlLite;
using System.IO;
using DocumentManagerCommon;
using System.Configuration;
using System.Data.Entity.Core.Objects;
using System.Data;
using System.Threading;
using System.Runtime.InteropServices;
using DotNetSkin;

namespace DocumentMoving
{
    public partial class StartMove : Form
    {
        /// <summary>
        /// Set on every path through moveFiles: true when the target folder already exists, the
        /// drive is missing or too small, or the user answers No. It is read by the completion
        /// handler.
        /// </summary>
        private bool IsMoveCancel = false;
        /// <summary>
        /// While false, the clock on the status strip stops changing; time spent in dialogs is
        /// added to MoveWaitTimeSpan when the clock resumes.
        /// </summary>
        public bool IsRunning = true;

        /// <summary>
        /// Running number put before each list line that holds a backslash; scanFiles resets it to
        /// 0 for each run.
        /// </summary>
        long FileIndex = 0;
        /// <summary>
        /// When false, copyFile2OtherPlace writes the manage-folder and IsMoved settings at the end
        /// of a move; only hasManageFolderInConfig sets it.
        /// </summary>
        bool hasManageFolder = false;

        /// <summary>
        /// Compared with DriveInfo.Name in moveFiles, so it must have the same root form, such as
        /// "D:\", for the drive to be found.
        /// </summary>
        public String SelectedDriver = String.Empty;

        /// <summary>
        /// Reset to true before each copy and set to false when copyFile2OtherPlace returns false.
        /// </summary>
        bool IsMoveSuccess = true;
        /// <summary>
        /// Records with Flag 0 for this machine, loaded by scanFileFromDB; getFileInfoList filters
        /// them for the worker.
        /// </summary>
        public List<UserDocuments> SearchList = new List<UserDocuments>();
        List<SystemDocumentType> TypeList = new List<SystemDocumentType>();

        /// <summary>
        /// A Forms timer, so Tick runs on the UI thread and may set processTime directly.
        /// </summary>
        System.Windows.Forms.Timer MovementTimer = new System.Windows.Forms.Timer();
        DateTime MoveStartTime = new DateTime();
        /// <summary>
        /// Total time spent waiting in dialogs; the clock subtracts it from the elapsed time.
        /// </summary>
        public TimeSpan MoveWaitTimeSpan = new TimeSpan();
        /// <summary>
        /// Moment a wait began; the time from here to the end of the dialog is added to
        /// MoveWaitTimeSpan.
        /// </summary>
        public DateTime MoveMoveWaitTime = new DateTime();

        string PROCESS_TIME_FORMAT = "文件搬家耗时: {0}";

        /// <summary>
        /// Base folder tree rebuilt into UserFolder on a first move; a parent must come before its
        /// children.
        /// </summary>
        public List<DirectoryInfo> AllFolderTreeInfo = new List<DirectoryInfo>();
        /// <summary>
        /// Name of the folder whose direct subfolders become top-level UserFolder rows with
        /// ParentID 0.
        /// </summary>
        public String RootFolder = String.Empty;

        public StartMove()
        {
            InitializeComponent();
            // Hooks the clock handler; the timer is started only later, by startMovementTimer.
            initMovementTimer();
        }

        private void initMovementTimer()
        {
            // A 100 ms interval matches the tenths digit shown by the format in
            // movementTimer_Tick.
            MovementTimer.Interval = 100;
            MoveStartTime = DateTime.Now;
            // Removing the handler before adding it keeps one subscription, even though this runs
            // from the constructor and again on every click.
            MovementTimer.Tick -= new EventHandler(movementTimer_Tick);
            MovementTimer.Tick += new EventHandler(movementTimer_Tick);
        }

        /// <summary>
        /// Shows elapsed time less waited time. For example, 10 s after the start with 4 s spent in
        /// a dialog, it shows 00:00:06:0.
        /// </summary>
        private void movementTimer_Tick(object sender, System.EventArgs e)
        {
            if (IsRunning)
            {
                var Time = DateTime.Now - MoveStartTime;
                TimeSpan ts = Time.Subtract(MoveWaitTimeSpan);

                // The custom format prints hours, minutes, seconds and tenths separated by colons,
                // for example 00:01:05:3 for 65.3 seconds.
                processTime.Text = String.Format(PROCESS_TIME_FORMAT, ts.ToString(@"hh\:mm\:ss\:f"));
            }
        }

        private void btn_StartMove_Click(object sender, EventArgs e)
        {

            // Clearing the list here leaves only this run's messages; the button stays disabled
            // until the worker completes or CancalFileMoveWorker runs.
            lbx_Info.Items.Clear();

            btn_StartMove.Enabled = false;
            initMovementTimer();
            scanFiles();

        }

        /// <summary>
        /// Restarts the clock from zero: both the start time and the accumulated wait are reset, so
        /// a previous run's waits are not carried over.
        /// </summary>
        private void startMovementTimer()
        {
            MoveStartTime = DateTime.Now;
            MoveWaitTimeSpan = new TimeSpan();

            processTime.Text = String.Format(PROCESS_TIME_FORMAT, new TimeSpan().ToString(@"hh\:mm\:ss\:f"));
            MovementTimer.Start();
        }

        /// <summary>
        /// Fresh state for each run: the line counter and SearchList are rebuilt before the
        /// database is read.
        /// </summary>
        private void scanFiles()
        {

            FileIndex = 0;

            SearchList = new List<UserDocuments>();

            // Total of the DocSize values stored in the records, not sizes read from disk;
            // getFileInfoList measures the files again later.
            long length = scanFileFromDB();

            //显示选择驱动器界面
            if (length > 0)
            {
                // The selector is shown without blocking, so the clock is paused and the start of
                // the wait is noted here.
                IsRunning = false;
                MoveMoveWaitTime = DateTime.Now;

                DriverSelector ds = new DriverSelector(length);

                ds.Owner = this;
                // With Owner set, the selector stays above this form and can reach its public
                // members.
                ds.Show();
            }
        }

        /// <summary>
        /// Reads the manageFolder setting, matching the key case-insensitively. A non-blank value
        /// sets hasManageFolder and makes SelectedDriver the root of that path.
        /// </summary>
        private bool hasManageFolderInConfig()
        {
            bool result = false;

            using (DMBaseEntities4SqlLite context = new DMBaseEntities4SqlLite())
            {
                var manageFolderR = context.SystemConfiguration.FirstOrDefault(c => c.ConfigurationKey.Equals("manageFolder", StringComparison.CurrentCultureIgnoreCase));

                if (manageFolderR != null && !String.IsNullOrWhiteSpace(manageFolderR.ConfigurationValue))
                {
                    result = hasManageFolder = true;

                    try
                    {
                        // If GetPathRoot throws for a malformed value, the exception is swallowed
                        // and SelectedDriver keeps its previous value.
                        SelectedDriver = Path.GetPathRoot(manageFolderR.ConfigurationValue);
                    }
                    catch (System.Exception)
                    {
                    }
                }
                else
                {
                    result = hasManageFolder = false;
                }
            }

            return result;
        }

        /// <summary>
        /// Public entry that starts the move on the worker thread. BackgroundWorker throws
        /// InvalidOperationException if it is called while a previous run is still busy.
        /// </summary>
        public void RunWorkerAsync()
        {
            // get for all docunets from search list
            startMovementTimer();
            btn_StartMove.Text = "整理中...";
            processBar.Value = 0;
            fileMoveWorker.RunWorkerAsync();
        }

        /// <summary>
        /// Runs on the worker thread. CancellationPending is read only here, before any work
        /// begins, so a cancel request made later does not stop getFileObject4Move.
        /// </summary>
        private void fileMoveWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            if (fileMoveWorker.CancellationPending)
            {
                return;
            }

            getFileObject4Move();
        }

        /// <summary>
        /// Loads records with Flag 0 and the current machine code, and returns the sum of their
        /// DocSize values. An empty result logs two messages and returns 0, so no drive selector is
        /// opened. A non-empty list whose sizes add up to 0 also returns 0.
        /// </summary>
        private long scanFileFromDB()
        {
            long lengthResult = 0;

            using (DMBaseEntities4SqlLite context = new DMBaseEntities4SqlLite())
            {
                string macAddress = Utilities.GetMacAddress();

                // Only Flag 0 records are picked up; copyFile2OtherPlace sets Flag to 98 on moved
                // documents, so they are not selected again.
                SearchList = context.UserDocuments.Where(c => c.Flag == 0 && c.MachineCode == macAddress).ToList();

                if (SearchList.Count == 0)
                {
                    setListValue("没有可以移动的文件");
                    setListValue("整理结束");

                    return 0;
                }
                else
                {
                    setListValue("找到" + SearchList.Count + "个文件需要被移动");

                    foreach (var document in SearchList)
                    {
                        lengthResult += document.DocSize;
                    }
                }
            }

            return lengthResult;
        }

        private void scanFolder()
        {
            setTypeList();

            FolderExplorer fe = new FolderExplorer(
                    (s) =>
                    {
                        setListValue(s);
                        this.SearchList.Add(createDocByPath(s));
                    },
                      new String[]  { "*.doc", "*.jpg", "*.xls", "*.gif", "*.jpg", "*.mp3" });

            fe.ListFiles(@"C:\Users\Administrator\Downloads");
        }

        private void setTypeList()
        {
            using (DMBaseEntities4SqlLite context = new DMBaseEntities4SqlLite())
            {
                TypeList = context.SystemDocumentType.ToList();
            }
        }


        private List<UserDocuments> batchAddFileList2DB(out long totalSize)
        {
            totalSize = 0;

            List<UserDocuments> list = new List<UserDocuments>();

            using (DMBaseEntities4SqlLite context = new DMBaseEntities4SqlLite())
            {
                System.Data.Common.DbTransaction transaction = null;

                try
                {
                    context.Connection.Open();
                    transaction = context.Connection.BeginTransaction();

                    foreach (var document in SearchList)
                    {
                        if (document != null)
                        {
                            var sysFile = new FileInfo(Path.Combine(document.DocPath, document.DocName));
                            totalSize += sysFile.Length;

                            context.UserDocuments.AddObject(document);
                            list.Add(document);
                        }
                    }

                    context.SaveChanges();
                    transaction.Commit();
                }
                catch (Exception)
                {
                    if (transaction != null)
                    {
                        transaction.Rollback();
                    }
                }
            }

            return list;
        }

        private UserDocuments createDocByPath(string path)
        {
            UserDocuments doc = null;

            FileInfo file = new FileInfo(path);

            var type = TypeList.FirstOrDefault(c => c.Suffix.EndsWith(file.Extension, StringComparison.CurrentCultureIgnoreCase));

            if (type != null)
            {
                doc = new UserDocuments();
                doc.DocName = file.Name;
                doc.DocPath = file.DirectoryName;
                doc.DocSize = file.Length;
                doc.ModifyDate = file.LastWriteTime;
                doc.CreateDate = file.CreationTime;
                doc.MachineCode = "machineCode000001";
                doc.TypeID = type.TypeID;
            }

            return doc;
        }

        /// <summary>
        /// Runs on the worker thread. processText is a UI element, so it is cleared through Invoke;
        /// ReportProgress(0, "") then resets the bar through the ProgressChanged handler.
        /// </summary>
        private void getFileObject4Move()
        {
            Invoke(new MethodInvoker(() => processText.Text = ""));
            fileMoveWorker.ReportProgress(0, "");
            long totalSize = 0;

            // Sizes come from the files on disk, and records whose files no longer exist are
            // dropped.
            var fileList4Move = getFileInfoList(out totalSize);

            moveFiles(totalSize, fileList4Move);
        }

        /// <summary>
        /// Runs on the worker thread, so the message boxes here are shown from that thread. On a
        /// first move it refuses an existing target folder; on every move it requires the chosen
        /// drive to have more free space than totalSize. The clock is paused while the confirmation
        /// box is open.
        /// </summary>
        private void moveFiles(long totalSize, List<UserDocuments> fileList4Move)
        {
            string destPath = string.Empty;

            // Only checked before the first move; after IsMoved returns true, copying into the
            // existing folder is allowed.
            if (!IsMoved() && !string.IsNullOrWhiteSpace(ConfigurationManager.AppSettings["MoveTargetFolder"]))
            {
                destPath = Path.Combine(SelectedDriver, ConfigurationManager.AppSettings["MoveTargetFolder"]);
                if (Directory.Exists(destPath))
                {
                    MessageBox.Show("不能执行操作，该盘下已经存在文管大师目录");
                    IsMoveCancel = true;
                    return;
                }
            }

            var drivers = DriveInfo.GetDrives();

            var destDrive = drivers.FirstOrDefault(m => m.Name == SelectedDriver);

            // The comparison is strict, so free space exactly equal to totalSize is refused. A
            // drive name that matches no DriveInfo.Name also ends here.
            if (destDrive != null && destDrive.AvailableFreeSpace > totalSize)
            {
                IsRunning = false;
                MoveMoveWaitTime = DateTime.Now;

                var dr = MessageBox.Show("文件将被移动到新的目录,确定要执行吗?", "确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (dr == DialogResult.Yes)
                {
                    // Adds the time spent in the confirmation dialog to the wait total, so the
                    // clock leaves it out.
                    MoveWaitTimeSpan += DateTime.Now - MoveMoveWaitTime;
                    IsRunning = true;
                    IsMoveCancel = false;
                    IsMoveSuccess = true;

                    setListValue("开始整理....");
                    var copyResult = copyFile2OtherPlace(fileList4Move);

                    if (copyResult)
                    {
                        setListValue("文件移动完毕");
                    }
                    else
                    {
                        IsMoveSuccess = false;
                        setListValue("文件移动出错");
                    }

                    // The clock stops at the end of the copy, but the timer keeps ticking until
                    // RunWorkerCompleted stops it.
                    IsRunning = false;
                    MoveMoveWaitTime = DateTime.Now;

                    if (IsMoveSuccess)
                    {
                        setListValue("你的文件已经全部复制到新的文管大师目录下（" + Path.Combine(SelectedDriver, ConfigurationManager.AppSettings["MoveTargetFolder"]) + "），以后将直接在新目录中操作您的文件，原文件仍然保存以备恢复。");
                    }
                }
                else
                {
                    MoveWaitTimeSpan += DateTime.Now - MoveMoveWaitTime;
                    IsRunning = true;
                    IsMoveCancel = true;
                }
            }
            else
            {
                MessageBox.Show("不能执行操作，所选驱动器不存在或空间不足");
                IsMoveCancel = true;
            }
        }

        private bool deleteOringinalFile(List<UserDocuments> fileList4Delete)
        {
            bool flag = false;

            try
            {
                foreach (var document in fileList4Delete)
                {
                    var fileFullName = Path.Combine(document.DocPath, document.DocName);
                    if (File.Exists(fileFullName))
                    {
                        DeleteAPI.Delete(Path.Combine(document.DocPath, document.DocName));
                    }
                }

                flag = true;
            }
            catch (Exception)
            {
                flag = false;
            }

            return flag;
        }

        /// <summary>
        /// Keeps only the documents whose files exist at DocPath\DocName, and sums their lengths
        /// read from disk. For example, with three records, one of them missing, of sizes 10 and 20
        /// bytes, it returns two records and a totalSize of 30. An empty SearchList gives an empty
        /// list and 0.
        /// </summary>
        private List<UserDocuments> getFileInfoList(out long totalSize)
        {
            totalSize = 0;
            List<UserDocuments> list = new List<UserDocuments>();

            foreach (var document in SearchList)
            {
                String fullFileName = Path.Combine(document.DocPath, document.DocName);
                if (File.Exists(fullFileName))
                {
                    var sysFile = new FileInfo(fullFileName);
                    totalSize += sysFile.Length;

                    list.Add(document);
                }
            }

            return list;
        }

        /// <summary>
        /// Copies each file to SelectedDriver\MoveTargetFolder\GroupName\TypeName\creation year,
        /// then rebuilds the UserFolder and OSFolder rows, the folder mappings, the document paths
        /// and names, and the settings. All database work shares one transaction: any exception
        /// outside the per-file catch rolls it back and returns false. Files already copied stay on
        /// disk in that case.
        /// </summary>
        private bool copyFile2OtherPlace(List<UserDocuments> fileList4Move)
        {
            bool flag = false;
            bool hasNotBaseFolder = false;

            long notBaseFolderID = 0;
            System.Data.Common.DbTransaction transaction = null;

            Dictionary<long, string> docPathDic4Update = new Dictionary<long, string>();
            Dictionary<long, string> docDestPathDic4Update = new Dictionary<long, string>();

            var macAddress = Utilities.GetMacAddress();
            DMBaseEntities4SqlLite context = new DMBaseEntities4SqlLite();

            try
            {
                String strUserFolder = String.Empty;

                try
                {
                    // The connection is opened explicitly so that one transaction spans the
                    // deletes, every SaveChanges call below and the final commit.
                    context.Connection.Open();
                    transaction = context.Connection.BeginTransaction();

                    //save user folder
                    if (!IsMoved())
                    {
                        // UserFolder is cleared only on a first move, where it is rebuilt from
                        // AllFolderTreeInfo. OSFolder is always cleared, because it is rebuilt
                        // from the target folder on disk.
                        context.ExecuteStoreCommand("delete from UserFolder");//添加新存储的基本目录
                    }

                    context.ExecuteStoreCommand("delete from OSFolder");//添加新存储的基本目录

                    strUserFolder = ConfigurationManager.AppSettings["MoveTargetFolder"];

                    int i = 0;

                    macAddress = Utilities.GetMacAddress();

                    Dictionary<string, long> folderIdDic = new Dictionary<string, long>();

                    if (!IsMoved())
                    {
                        long id = 0;

                        //刷新基本的目录树
                        foreach (DirectoryInfo t in this.AllFolderTreeInfo)
                        {
                            UserFolder oneFolder = new UserFolder();
                            oneFolder.FolderName = t.Name;
                            oneFolder.MachineCode = macAddress;

                            // A folder directly under RootFolder, compared by name, becomes a
                            // top-level row. For any other folder, its parent's FullName must
                            // already be in folderIdDic. Otherwise KeyNotFoundException reaches
                            // the outer catch and the whole transaction rolls back.
                            if (t.Parent.Name == this.RootFolder)
                            {
                                id = 0;
                                oneFolder.ParentID = id;
                            }
                            else
                            {
                                id = folderIdDic[t.Parent.FullName];
                                oneFolder.ParentID = id;
                            }

                            context.AddToUserFolder(oneFolder);
                            // Saving each row at once gives it its generated FolderID, which its
                            // children need as their ParentID.
                            context.SaveChanges();

                            folderIdDic.Add(t.FullName, oneFolder.FolderID);
                        }
                    }

                    // Documents are visited group by group and type by type. A document whose
                    // TypeID matches no type in any group is never copied and is not counted in i.
                    foreach (var t in context.Groups)
                    {
                        foreach (var type in context.SystemDocumentType.Where(c => c.GroupID == t.GroupID))
                        {
                            foreach (var document in fileList4Move.Where(c => c.TypeID == type.TypeID))
                            {
                                string sourceDocPath = string.Empty;

                                try
                                {

                                    var path = Path.Combine(SelectedDriver, strUserFolder, t.GroupName, type.TypeName, document.CreateDate.Year.ToString());
                                    if (!Directory.Exists(path))
                                    {
                                        Directory.CreateDirectory(path);
                                    }

                                    sourceDocPath = Path.Combine(document.DocPath, document.DocName);
                                    var destPath = Path.Combine(path, document.DocName);

                                    // When the source file has disappeared since the scan, nothing
                                    // is copied and i does not advance, but the folder path is
                                    // still recorded below.
                                    if (File.Exists(sourceDocPath))
                                    {
                                        destPath = ChangeDestPathIfExisted(destPath, document.DocumentID, docDestPathDic4Update);
                                        //copy the file
                                        using (FileStream source = new FileStream(sourceDocPath, FileMode.Open, FileAccess.Read))
                                        {
                                            // The destination was made unique by
                                            // ChangeDestPathIfExisted, so OpenOrCreate writes to a
                                            // new file here.
                                            using (FileStream target = new FileStream(destPath, FileMode.OpenOrCreate, FileAccess.Write))
                                            {
                                                source.CopyTo(target);
                                            }
                                        }

                                        // Called after both streams are closed; writing to the
                                        // target would otherwise change its last-write time after
                                        // it had been set.
                                        setCreationAndLastWriteTime(sourceDocPath, destPath);

                                        //根据 目录 找 裝哦;
                                        DirectoryInfo directory = new DirectoryInfo(document.DocPath);

                                        // Compared without a trailing separator, because DocPath
                                        // may end with one while the DirectoryInfo.FullName keys
                                        // in folderIdDic do not. After a first move, folderIdDic
                                        // stays empty, so every document goes to the non-base
                                        // folder.
                                        if (!folderIdDic.ContainsKey(directory.FullName.TrimEnd(Path.DirectorySeparatorChar)))
                                        {
                                            // At most one non-base folder is created per call, and
                                            // its FolderID is reused for every later document that
                                            // falls outside the base tree.
                                            if (!hasNotBaseFolder)
                                            {
                                                var unfolder = new UserFolder();
                                                unfolder.CreateDate = DateTime.Now;
                                                unfolder.ParentID = 0;
                                                unfolder.MachineCode = Utilities.GetMacAddress();

                                                unfolder.FolderName = "非基本目录";

                                                hasNotBaseFolder = true;

                                                context.AddToUserFolder(unfolder);
                                                context.SaveChanges();

                                                notBaseFolderID = unfolder.FolderID;
                                            }

                                            // With "insert or ignore", a pair that is already
                                            // present inserts nothing and returns 0; that case is
                                            // only logged.
                                            int r = context.ExecuteStoreCommand("insert or ignore into DocumentFolderMapping(DocumentId,FolderId) values({0},{1})", document.DocumentID, notBaseFolderID);

                                            if (r <= 0)
                                            {
                                                System.Console.WriteLine("Failed to insert DocumentFolderMapping: " + document.DocumentID + "," + notBaseFolderID);
                                            }
                                        }
                                        else
                                        {
                                            int r = context.ExecuteStoreCommand("insert or ignore into DocumentFolderMapping(DocumentId,FolderId) values({0},{1})", document.DocumentID, folderIdDic[directory.FullName.TrimEnd(Path.DirectorySeparatorChar)]);

                                            if (r <= 0)
                                            {
                                                System.Console.WriteLine("Failed to insert DocumentFolderMapping: " + document.DocumentID + "," + folderIdDic[directory.FullName.TrimEnd(Path.DirectorySeparatorChar)]);
                                            }
                                        }

                                        setListValue("成功：" + sourceDocPath);

                                        i++;

                                        // Integer percentage of the whole list. For example, 3 of
                                        // 8 files gives (int)37.5 = 37. Failed files count as
                                        // well, but files of unmatched types do not, so the bar
                                        // can finish below 100.
                                        int percentDone = (int)(((double)i / fileList4Move.Count) * 100);
                                        fileMoveWorker.ReportProgress(percentDone, " " + i + "/" + fileList4Move.Count);
                                    }

                                    // Only the first path recorded for a document ID is kept. A
                                    // missing source file does not prevent the record; an
                                    // exception does.
                                    if (!docPathDic4Update.ContainsKey(document.DocumentID))
                                    {
                                        docPathDic4Update.Add(document.DocumentID, path);
                                    }
                                }
                                catch (System.Exception ex)
                                {
                                    // A file that was not copied keeps its name.
                                    docDestPathDic4Update.Remove(document.DocumentID);
                                    setListValue("失败：" + sourceDocPath);
                                    i++;

                                    int percentDone = (int)(((double)i / fileList4Move.Count) * 100);
                                    fileMoveWorker.ReportProgress(percentDone, " " + i + "/" + fileList4Move.Count);
                                    System.Console.WriteLine(ex);

                                }
                            }
                        }
                    }

                    //保存OS盘的目录树
                    Dictionary<string, long> folderIdDic1 = new Dictionary<string, long>();

                    // Only folders that exist on disk become OSFolder rows, which include the
                    // group, type and year folders created above.
                    if (Directory.Exists(Path.Combine(SelectedDriver, strUserFolder)))
                    {
                        var dicInfo = new DirectoryInfo(Path.Combine(SelectedDriver, strUserFolder));
                        var folderList = dicInfo.GetDirectories("*", SearchOption.AllDirectories).ToList();

                        // Sorting by full path puts each parent before its children, since a path
                        // sorts before any longer path that begins with it. The parent lookup
                        // below depends on this order.
                        folderList = folderList.OrderBy(c => c.FullName).ToList();

                        //刷新基本的目录树
                        long id = 0;

                        macAddress = Utilities.GetMacAddress();

                        foreach (var dic in folderList)
                        {
                            OSFolder folder = new OSFolder();
                            folder.FolderName = dic.Name;
                            folder.MachineCode = macAddress;
                            // Keys and FolderPath carry a trailing separator so they compare equal
                            // to DocPath as written below.
                            folder.FolderPath = dic.FullName + Path.DirectorySeparatorChar;

                            // Direct children of the target folder, matched by name, are top-level
                            // rows; each deeper folder takes the saved ID of its parent.
                            if (dic.Parent.Name == strUserFolder)
                            {
                                id = 0;
                                folder.ParentID = id;
                            }
                            else
                            {
                                id = folderIdDic1[dic.Parent.FullName + Path.DirectorySeparatorChar];
                                folder.ParentID = id;
                            }

                            context.AddToOSFolder(folder);
                            context.SaveChanges();

                            folderIdDic1.Add(dic.FullName + Path.DirectorySeparatorChar, folder.FolderID);
                        }
                    }

                    //保存新的文档列表
                    macAddress = Utilities.GetMacAddress();
                    // These records are re-read inside the same context and transaction; the
                    // changes below are saved by the final SaveChanges.
                    var OSDocs = context.UserDocuments.Where(t => t.MachineCode == macAddress && t.Flag == 0).ToList();

                    foreach (var document in OSDocs.Where(c => docPathDic4Update.ContainsKey(c.DocumentID) && docPathDic4Update[c.DocumentID] != null))
                    {
                        // The trailing separator makes DocPath match the folderIdDic1 keys; for
                        // example D:\X\G\T\2012 becomes D:\X\G\T\2012\. Flag 98 takes the document
                        // out of the Flag == 0 set that scanFileFromDB picks up.
                        document.DocPath = docPathDic4Update[document.DocumentID] + Path.DirectorySeparatorChar;//变成标准目录
                        document.Flag = 98;

                        // The mapping is written only when the new DocPath names a folder saved
                        // just above.
                        if (folderIdDic1.ContainsKey(document.DocPath))
                        {
                            var folderId = folderIdDic1[document.DocPath];
                            int r = context.ExecuteStoreCommand("insert into DocumentOSFolderMapping1(DocumentId,FolderId) values({0},{1})", document.DocumentID, folderId);
                            if (r <= 0)
                            {
                                System.Console.WriteLine("Failed to insert DocumentOSFolderMapping1: " + document.DocumentID + "," + folderId);
                            }
                        }
                    }

                    //修改存储位置
                    foreach (var document in OSDocs.Where(c => docDestPathDic4Update.ContainsKey(c.DocumentID) && docDestPathDic4Update[c.DocumentID] != null))
                    {
                        document.DocName = Path.GetFileName(docDestPathDic4Update[document.DocumentID]);
                    }

                    //把管理目录设置为os当前目录;
                    if (!hasManageFolder)
                    {
                        var foldeerManagePath = Path.Combine(SelectedDriver, strUserFolder);

                        // The lookup ignores case, but a newly added row uses the key
                        // "ManageFolder".
                        var manageFolderR = context.SystemConfiguration.FirstOrDefault(c => c.ConfigurationKey.Equals("manageFolder", StringComparison.CurrentCultureIgnoreCase));
                        if (manageFolderR == null)
                        {
                            manageFolderR = new SystemConfiguration();
                            manageFolderR.ConfigurationKey = "ManageFolder";
                            manageFolderR.ConfigurationValue = foldeerManagePath;

                            context.SystemConfiguration.AddObject(manageFolderR);
                        }
                        else
                        {
                            manageFolderR.ConfigurationValue = foldeerManagePath;
                        }


                        var configRecord = context.SystemConfiguration.Where(p => p.ConfigurationKey == "IsMoved").FirstOrDefault();
                        if (configRecord == null)
                        {
                            configRecord = new SystemConfiguration();
                            configRecord.ConfigurationKey = "IsMoved";
                            configRecord.ConfigurationValue = "1";

                            context.SystemConfiguration.AddObject(configRecord);
                        }
                        else
                        {
                            configRecord.ConfigurationValue = "1";
                        }
                    }
                    // Persists the changed documents and settings; together with Commit this makes
                    // them final. An exception here takes the catch path and rolls everything
                    // back.
                    context.SaveChanges();

                    transaction.Commit();
                    flag = true;


                }
                catch (Exception ex)
                {
                    System.Console.WriteLine(ex);

                    if (transaction != null)
                    {
                        transaction.Rollback();
                    }

                    flag = false;
                }
            }
            finally
            {
                if (context != null)
                {
                    context.Dispose();
                }
            }

            return flag;
        }

        /// <summary>
        /// Returns true only when an IsMoved row exists with the value "1"; a missing row means
        /// false. Each call opens its own context.
        /// </summary>
        public bool IsMoved()
        {
            bool result = false;

            using (DMBaseEntities4SqlLite context = new DMBaseEntities4SqlLite())
            {
                var configRecord = context.SystemConfiguration.Where(p => p.ConfigurationKey == "IsMoved").FirstOrDefault();

                if (configRecord != null)
                {
                    result = configRecord.ConfigurationValue == "1";
                }
            }

            return result;
        }

        /// <summary>
        /// Gives the copy the source's creation and last-write times, so the dates shown for a
        /// moved file stay the same.
        /// </summary>
        private static void setCreationAndLastWriteTime(string sourcePath, string destPath)
        {
            var sourceInfo = new FileInfo(sourcePath);

            File.SetCreationTime(destPath, sourceInfo.CreationTime);
            File.SetLastWriteTime(destPath, sourceInfo.LastWriteTime);
        }

        /// <summary>
        /// Returns destPath unchanged when no file exists there. Otherwise it inserts "_" plus a
        /// random name before the extension: report.doc becomes report_ followed by an 8.3 random
        /// name and then .doc. It records the new path for a document ID the first time only, so
        /// copyFile2OtherPlace can update DocName.
        /// </summary>
        private static string ChangeDestPathIfExisted(string destPath, long documentId, Dictionary<long, string> docDestPathDic)
        {
            //文件已存在要改名;
            if (File.Exists(destPath))
            {
                string fileNameWithoutExt = Path.GetFileNameWithoutExtension(destPath);

                string ext = Path.GetExtension(destPath);

                string newFileName = fileNameWithoutExt + "_" + Path.GetRandomFileName() + ext;

                destPath = Path.Combine(Path.GetDirectoryName(destPath), newFileName);

                if (!docDestPathDic.ContainsKey(documentId))
                {
                    docDestPathDic.Add(documentId, destPath);
                }
            }

            return destPath;
        }


        public void setListValue(string textValue)
        {
            // Any text containing a backslash is treated as a file line and numbered. For example,
            // the third such line gets the prefix "3:".
            if (textValue.IndexOf(@"\") > -1)
            {
                FileIndex++;

                textValue = FileIndex.ToString() + ":" + textValue;
            }

            // Callable from both threads. From the worker, Invoke blocks until the UI thread has
            // added the line. Selecting the last item scrolls it into view.
            if (lbx_Info.InvokeRequired)
            {
                SetValueInListBox svlb = new SetValueInListBox(
                    (s) =>
                    {
                        lbx_Info.Items.Add(s);
                        lbx_Info.SelectedItem = lbx_Info.Items[lbx_Info.Items.Count - 1];
                    }
                    );

                object[] param = { textValue };
                object ret = lbx_Info.Invoke(svlb, param);
            }
            else
            {
                lbx_Info.Items.Add(textValue);
                lbx_Info.SelectedItem = lbx_Info.Items[lbx_Info.Items.Count - 1];
            }
        }

        private delegate void SetValueInListBox(string textValue);

        /// <summary>
        /// Runs on the UI thread once DoWork returns. It restores the button, stops the clock and
        /// reports one of three outcomes from the flags set by moveFiles.
        /// </summary>
        private void fileMoveWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            btn_StartMove.Enabled = true;
            btn_StartMove.Text = "开始整理";
            MovementTimer.Stop();

            // IsMoveCancel covers the folder-exists abort, a missing or full drive and a "No" in
            // the confirmation dialog; IsMoveSuccess is false when the copy step rolled back.
            if (IsMoveCancel)
                lbx_Info.Items.Add("搬家操作被取消!");
            else if (!IsMoveSuccess)
                MessageBox.Show("文件移动出错，请重新整理！");
            else
            {
                lbx_Info.Items.Add("整理完毕!");
                MessageBox.Show("整理完毕，文件被移动到目录 " + Path.Combine(SelectedDriver, ConfigurationManager.AppSettings["MoveTargetFolder"]) + @"\！");
            }
        }

        /// <summary>
        /// CancelAsync only sets CancellationPending, which DoWork reads before it starts.
        /// </summary>
        private void StartMove_FormClosing(object sender, FormClosingEventArgs e)
        {
            fileMoveWorker.CancelAsync();
            fileMoveWorker.Dispose();
        }

        /// <summary>
        /// Runs on the UI thread. The percentage stays within 0 to 100 because i never exceeds the
        /// list count; UserState carries the "i/count" text.
        /// </summary>
        private void fileMoveWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            processBar.Value = e.ProgressPercentage;
            processText.Text = e.UserState.ToString();
        }

        /// <summary>
        /// Only writes a message and re-enables the button; the worker itself is not touched.
        /// </summary>
        public void CancalFileMoveWorker()
        {
            setListValue("取消整理");

            btn_StartMove.Enabled = true;
        }

    }
}
