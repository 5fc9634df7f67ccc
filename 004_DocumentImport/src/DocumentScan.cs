/*
 * Scans disks for document files and shows, per document type, how many files were found, so the
 * user can pick types to import. The constructors load the document types, the excluded folder
 * names and two picture-size settings from the SQLite entity context. When the form is shown, it
 * either reloads the last result from ScanFileInfo.xml or starts a scan on a BackgroundWorker. The
 * worker runs one task per drive root to walk the folder tree, filters the files into a
 * UserDocument list and saves that list to XML. On completion the grid is bound and coloured. The
 * import button then passes the files of the checked rows to the DocumentImport dialog.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using System.Data;
using DMCommon4SqlLite;
using System.IO;
using System.Xml.Serialization;
using System.Collections;
using System.Threading.Tasks;
using System.Drawing;

namespace DocumentImport
{
    #region 子类
    public class OSFolderEntity
    {
        private string _FolderName;

        public string FolderName
        {
            get { return _FolderName; }
            set { _FolderName = value; }
        }
        private string _FolderPath;

        public string FolderPath
        {
            get { return _FolderPath; }
            set { _FolderPath = value; }
        }
    }
    #endregion

    public partial class DocumentScan : Form
    {
        #region ---全局变量---
        /// <summary>
        /// Document types with suffixes in "*.ext" form. BindGridview replaces this list with one
        /// sorted by GroupID, and getAllFilesInfo treats the GroupID 1 entries as pictures.
        /// </summary>
        List<DocumentType> serchDocType = new List<DocumentType>();
        /// <summary>
        /// Folder names to skip. Any path segment that contains one of them, ignoring case, makes
        /// getEnumerateFiles skip that whole folder.
        /// </summary>
        List<string> listUnScanFolder = new List<string>();
        /// <summary>
        /// The current scan result. It is replaced either on the worker thread by DoWork or from
        /// the XML file in DocumentScan_Shown, and it is read by BindGridview and button1_Click on
        /// the UI thread.
        /// </summary>
        List<UserDocument> listUserDocument = new List<UserDocument>();
        /// <summary>
        /// ScanFileInfo.xml is written to and read from this application base directory.
        /// </summary>
        string FolderPath = AppDomain.CurrentDomain.BaseDirectory.ToString();
        /// <summary>
        /// When this is empty, every fixed drive is scanned and a saved result is offered first.
        /// Otherwise only this drive root is scanned, and it must equal a DriveInfo.Name such as
        /// "D:\".
        /// </summary>
        string SelectedDriver = string.Empty;
        #endregion


        /// <summary>
        /// SelectedDriver is assigned after the init calls, which do not read it. It is first read
        /// in DocumentScan_Shown.
        /// </summary>
        public DocumentScan(string selectedDriver)
        {
            InitializeComponent();
            initDocType();
            initScanSetting();
            SelectedDriver = selectedDriver;
        }

        /// <summary>
        /// Leaves SelectedDriver empty, so the form offers the saved result when one exists and
        /// otherwise scans all fixed drives.
        /// </summary>
        public DocumentScan()
        {
            InitializeComponent();
            initDocType();
            initScanSetting();
        }

        #region ---从数据库加载当前支持的所有文档类型---
        /// <summary>
        /// 从数据库中读取所有支持的文档类型和不扫描的文件夹，并加载到窗体的列表中
        /// </summary>
        void initDocType()
        {
            // Both queries are enumerated inside the using block, before the context is disposed.
            using (DMBaseEntities4SqlLite dc = new DMBaseEntities4SqlLite())
            {
                var typeList = from c in dc.SystemDocumentType select c;
                foreach (var doc in typeList)
                {
                    var docType = new DocumentType();
                    docType.TypeID = doc.TypeID;
                    docType.TypeName = doc.TypeName;
                    // The suffix is kept as "*" plus the lowercased database value, so ".pdf"
                    // becomes "*.pdf", and each part of a value with several suffixes gets its
                    // "*": ".doc|.docx" becomes "*.doc|*.docx". Later code strips the "*" to
                    // compare with FileInfo.Extension, which includes the dot, so database
                    // suffixes need the leading dot to match.
                    docType.Suffix = "*" + doc.Suffix.ToLower().Replace("|", "|*");
                    docType.GroupID = doc.GroupID;
                    serchDocType.Add(docType);
                }

                var unScanFolder = from c in dc.UnscanFolder select c;
                foreach (var f in unScanFolder)
                {
                    listUnScanFolder.Add(f.FolderPath);
                }
            }
        }
        #endregion 

        #region ---窗体方法---
        private void DocumentScan_Shown(object sender, EventArgs e)
        {
            //selectedDriver 不为空，表示文件扫描从外部调用，不用管之前有没有数据，直接扫描
            if (!string.IsNullOrWhiteSpace(SelectedDriver))
            {
                doScan();
                return;
            }

            //扫描时，先判断有没有之前扫描的记录，如果有，询问是否导入上次的扫描记录
            if (File.Exists(FolderPath + "\\ScanFileInfo.xml"))
            {
                MessageBoxManager.Register();
                if (MessageBox.Show("是否导入上次的扫描结果？", "确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {//不进行文件的扫描，直接把上次扫描的结果显示在datagridview控件上
                    try
                    {
                        // The serializer is built from the runtime type List<UserDocument>, the
                        // same type DoWork serializes, so the saved file reads back into the same
                        // shape.
                        XmlSerializer xs = new XmlSerializer(listUserDocument.GetType());
                        using (FileStream fs = new FileStream(FolderPath + "\\ScanFileInfo.xml", FileMode.Open, FileAccess.Read))
                        {
                            listUserDocument = xs.Deserialize(fs) as List<UserDocument>;
                        }
                        // Binds the grid directly with no scan, so label1 stays empty because no
                        // scan time is measured.
                        BindGridview();
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }

                }
                else
                {//进行文件的扫描
                    doScan();
                }
            }
            else
            {
                doScan();

            }
        }

        /// <summary>
        /// 扫描电脑中指定的文档类型
        /// </summary>
        void doScan()
        {            
            // Used bytes of the drives to scan. It feeds only the time estimate shown in the
            // waiting form.
            long allsize = 0;
            string time = string.Empty;
            double mins = 0;

            DriveInfo[] diArr = DriveInfo.GetDrives();

            //selectedDriver不为空，表明此次扫描是从外部传入参数过来的，所以只扫描selectedDriver那一个磁盘，而不扫描所有磁盘
            if (!string.IsNullOrWhiteSpace(SelectedDriver))
            {
                foreach (DriveInfo dri in diArr)//获得磁盘的大小
                {
                    // The name must match exactly and the drive must be fixed. If no drive
                    // matches, allsize stays 0 and the estimate reads "小于一分钟".
                    if (dri.Name == SelectedDriver && dri.DriveType == DriveType.Fixed)
                    {
                        allsize = dri.TotalSize - dri.TotalFreeSpace;
                    }
                }

            }
            else
            {
                foreach (DriveInfo dri in diArr)//获得磁盘的大小
                {
                    if (dri.DriveType == DriveType.Fixed)
                    {//如果是固定磁盘，则纳入磁盘大小统计中
                        allsize += dri.TotalSize - dri.TotalFreeSpace;
                    }
                }
            }

            // The divisions are done on long before the value is assigned, so the result is
            // already whole and Math.Ceiling leaves it unchanged. Example: 100 GB used gives
            // 102400 MB, then 512, and 512 * 0.7 = 358.4. That is 60 or more, so Ceiling(358.4 /
            // 60) = 6 and the text is "6分钟".
            mins = allsize / 1024 / 1024 / 200;//根据磁盘大小估算扫描需要的时间
            mins = Math.Ceiling(mins) * 0.7;
            if (mins < 60)//小于一分钟时，时间显示为小于一分钟
            {
                time = "小于一分钟";
            }
            else
            {
                mins = Math.Ceiling(mins / 60);//根据磁盘的大小大概估算扫描这个文件夹需要的时间
                time = mins + "分钟";
            }

            // Must be set before the worker starts, because RunWorkerCompleted measures the
            // elapsed time from it.
            beginScanTime = DateTime.Now;//记录本次扫描的时间
            // The worker is started before the waiting form is shown. RunWorkerCompleted closes
            // that form with WaitingForm.CloseForm.
            backgroundWorker1.RunWorkerAsync();
            WaitingForm.ShowForm("文件扫描中...", time);
        }

        /// <summary>
        /// 扫描磁盘中的文档，并把扫描结果保存到本地文件
        /// </summary>
        void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            List<string> diskName = new List<string>();//磁盘名称列表


            //selectedDriver不为空，表明此次扫描是从外部传入参数过来的，所以只扫描selectedDriver那一个磁盘，而不扫描所有磁盘
            if (!string.IsNullOrWhiteSpace(SelectedDriver))
            {
                // The given root is used as it is. Unlike doScan, its drive type is not checked
                // here.
                diskName.Add(SelectedDriver);
            }
            else
            {

                DriveInfo[] diArr = DriveInfo.GetDrives();


                foreach (DriveInfo item in diArr)
                {//遍历所有的磁盘，获得固定磁盘的名称，可移动磁盘不与查找
                    if (item.DriveType == DriveType.Fixed)
                    {
                        diskName.Add(item.Name);
                    }
                }

            }

            List<string> filter = new List<string>();
            //调用获得指定目录下指定文档类型的方法
            foreach (DocumentType dt in serchDocType)
            {
                if (dt.Suffix.Contains("|"))
                {//存在一个文档类型包含大于1种后缀的情况，需要把 txt|doc|docx对应的后缀分开 添加到filter中
                    // Splits "*.doc|*.docx" into "*.doc" and "*.docx", so that every filter entry
                    // holds a single suffix.
                    filter.AddRange(dt.Suffix.Split('|').ToList());
                }
                else
                {
                    filter.Add(dt.Suffix);
                }
            }
            
            // Runs on the worker thread. The UI reads the new list only after RunWorkerCompleted.
            listUserDocument = getAllFilesInfo(diskName, filter, null);
            #region 将扫描结果保存到本地xml文件中

            if (!Directory.Exists(FolderPath))
            {
                Directory.CreateDirectory(FolderPath);
            }

            XmlSerializer x = new XmlSerializer(listUserDocument.GetType());
            // FileMode.Create overwrites any earlier result, so the next launch without a drive
            // argument offers this scan.
            using (FileStream fs = new FileStream(FolderPath + "\\ScanFileInfo.xml", FileMode.Create))
            {
                x.Serialize(fs, listUserDocument);
            }
            #endregion
        }

        /// <summary>
        /// 扫描完毕后绑定gridview并关闭等待窗口
        /// </summary>
        void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // BackgroundWorker raises this event on the thread that started it, here the UI
            // thread, so the grid can be touched directly.
            WaitingForm.CloseForm("扫描完毕！");

            BindGridview();
            // DateDiff gives text such as "0小时3分钟12秒".
            label1.Text = "此次扫描共耗时：" + DateDiff(beginScanTime, DateTime.Now).ToString();

        }


        /// <summary>
        /// 从保存文件所有文档类型的文件列表中，把文档类型和这种类型的文件总数读取并加载到列表中
        /// </summary>
        void BindGridview()
        {
            // Every column is a string, so FileCount stays DBNull until a matching file group adds
            // to it.
            DataTable tabAllInfo = new DataTable();
            DataColumn colTypeName = new DataColumn("TypeName", Type.GetType("System.String"));
            DataColumn colFileCount = new DataColumn("FileCount", Type.GetType("System.String"));
            DataColumn colFileType = new DataColumn("FileType", Type.GetType("System.String"));
            DataColumn colTypeID = new DataColumn("TypeID", Type.GetType("System.String"));
            DataColumn colGroupID = new DataColumn("GroupID", Type.GetType("System.String"));
            tabAllInfo.Columns.Add(colTypeName);
            tabAllInfo.Columns.Add(colFileCount);
            tabAllInfo.Columns.Add(colFileType);
            tabAllInfo.Columns.Add(colTypeID);
            tabAllInfo.Columns.Add(colGroupID);

            // The group keys are lowercase extensions with the dot, such as ".pdf", as set in
            // getAllFilesInfo.
            var allFileInfoByFiletype = from g in listUserDocument
                                        group g by g.FileType;//按文件类型分组
            // OrderBy is stable, so types in the same group keep their database order, and rows of
            // one group sit together and form one colour block.
            serchDocType = serchDocType.OrderBy(o => o.GroupID).ToList();

            foreach (DocumentType dt in serchDocType)
            {
                // Drops the "*"s so that ".pdf" compares with UserDocument.FileType; a type with
                // several suffixes shows them as ".doc|.docx" and counts the files of each.
                string fileType = dt.Suffix.Replace("*", "");
                DataRow row = tabAllInfo.NewRow();
                row["TypeName"] = dt.TypeName;
                row["FileType"] = fileType;
                row["TypeID"] = dt.TypeID.ToString();
                // On the first match the cell is DBNull, so "as string" gives null and
                // Convert.ToInt32(null) gives 0. Example: ".doc|.docx" with 5 .doc and 3 .docx
                // files shows "5" and then "8". A type with no files keeps an empty cell rather
                // than "0".
                foreach (var g in allFileInfoByFiletype)//找到这种文件类型在文件列表中的数量
                {
                    if (fileType.Split('|').Contains(g.Key))
                    {
                        row["FileCount"] = (Convert.ToInt32(row["FileCount"] as string) + g.Count()).ToString();
                    }

                }
                row["GroupID"] = dt.GroupID.ToString();
                tabAllInfo.Rows.Add(row);
            }
            // Assigning the DataSource raises DataBindingComplete, which colours the rows.
            dataGridScanInfo.DataSource = tabAllInfo;
        }


        /// <summary>
        /// 按文档类型的分组为列表的各行设置背景色
        /// </summary>
        private void dataGridScanInfo_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            if (dataGridScanInfo.Rows.Count != 0)
            {
                for (int i = 0; i < dataGridScanInfo.Rows.Count; i++)
                {
                    // Reads the hidden groupid column, which BindGridview fills with a string such
                    // as "1". Group numbers other than 1 to 4 keep the default row colour.
                    int groupId = Convert.ToInt32(dataGridScanInfo.Rows[i].Cells["groupid"].Value);
                    if (groupId == 1)
                    {
                        dataGridScanInfo.Rows[i].DefaultCellStyle.BackColor = Color.Tomato;
                    }
                    else if (groupId == 2)
                    {
                        dataGridScanInfo.Rows[i].DefaultCellStyle.BackColor = Color.Turquoise;
                    }
                    else if (groupId == 3)
                    {
                        dataGridScanInfo.Rows[i].DefaultCellStyle.BackColor = Color.Wheat;
                    }
                    else if (groupId == 4)
                    {
                        dataGridScanInfo.Rows[i].DefaultCellStyle.BackColor = Color.SeaGreen;
                    }
                }
            }            
        }
        #endregion
    
    
        #region ---获得指定目录下指定文档类型的方法---
        /// <summary>
        /// 获得指定目录下指定文档类型的方法
        /// </summary>
        /// <param name="path">要查找的任意文件夹地址</param>
        /// <param name="searchPattern">文件后缀名组成的集合</param>
        /// <param name="fileName">要查找的文件名</param>
        /// <returns></returns>
        private List<UserDocument> getAllFilesInfo(List<string> path, List<string> searchPattern, string fileName)
        {            
            List<UserDocument> fileAllInfo = new List<UserDocument>();
            // Returns null, not an empty list, when there is no drive root or no suffix.
            if (path == null || path.Count <= 0 || searchPattern == null || searchPattern.Count <= 0)
            {
                return null;
            }

            //把文件后缀加入一个忽略大小写的HashSet中准备查找
            var extensions = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            foreach (var sp in searchPattern)
            {
                extensions.Add(sp);
            }

            //列出要查找文件的所有目录

            List<string> filelist = new List<string>();

            // One task walks each drive root, and every task appends to filelist under a lock.
            int threadCount = path.Count;//根据指定目录数创建相应数量的线程

            Task[] ts = new Task[threadCount];
            for (int i = 0; i < threadCount; i++)
            {
                // Each lambda captures its own copy of the index; capturing i directly would let
                // the tasks see later values of the loop.
                int j = i;
                ts[i] = Task.Factory.StartNew(() =>
                {
                    // ToList runs the whole walk inside the task, not later on the calling thread.
                    var files = getEnumerateFiles(path[j], extensions, SearchOption.AllDirectories).ToList<string>();
                    lock (filelist)
                    {
                        filelist.AddRange(files);
                    }
                });

            }

            //等待所有的线程执行完毕
            if (ts != null && ts.Count() > 0)
            {
                // If a task throws an exception that getEnumerateFiles does not catch, WaitAll
                // rethrows it as an AggregateException.
                Task.WaitAll(ts);

                filelist.Sort();
                // Distinct keeps the first occurrence of each path, so the sorted order survives
                // while repeated paths are dropped.
                filelist = filelist.Distinct().ToList();

                //系统盘的根目录
                string[] temp = Environment.SystemDirectory.Split(Path.DirectorySeparatorChar);//C:\Windows\system32
                // "C:\Windows\system32" splits to "C:" first, which gives "C:\". Any path
                // containing that text counts as being on the system disk.
                string startMenuFolder = temp[0] + Path.DirectorySeparatorChar;

                List<DocumentType> imageTypes = serchDocType.Where(p => p.GroupID == 1).ToList();
                foreach (var file in filelist)
                {

                    // Checked again because a file can disappear between the walk and this point.
                    if (File.Exists(file))
                    {
                        #region ---根据扫描到的文件后缀名把扫描到的文件加入返回值---
                        FileInfo fileinfo = new FileInfo(file);
                        // tc is above zero when "*" plus the lowercased extension is one of the
                        // suffixes of a group 1 type.
                        int tc = imageTypes.Where(p => p.Suffix.Split('|').Contains("*" + fileinfo.Extension.ToLower())).Count();
                        long len = fileinfo.Length;
                        bool IsImportFile = true;

                        if (IsSystemDiskPictureLimit)
                        {
                            // Example: with the setting on, a 500 KB "C:\Users\a\x.png" is dropped
                            // and a 2 MB one is kept. Both settings apply independently of each
                            // other.
                            if (file.Contains(startMenuFolder) && tc > 0 && len < 1024 * 1024)// 只有系统盘，并且是图片格式文件，并且文件大小小于1MB才过滤
                            {
                                IsImportFile = false;
                            }
                        }

                        //非系统盘 图片 小于20KB
                        if (IsCommonPictureLimit)
                        {
                            // Example: with the setting on, a 10 KB "D:\pics\a.jpg" is dropped and
                            // a 30 KB one is kept.
                            if (!file.Contains(startMenuFolder) && tc > 0 && len < 20 * 1024)// 只有非系统盘，并且是图片格式文件，并且文件大小小于20KB才过滤
                            {
                                IsImportFile = false;
                            }
                        }

                        if (IsImportFile)
                        {
                            // Keeps the folder with its trailing separator: "D:\docs\a.pdf" gives
                            // "D:\docs\".
                            string fplast = fileinfo.FullName.Substring(0, fileinfo.FullName.LastIndexOf(Path.DirectorySeparatorChar) + 1);
                            UserDocument ud = new UserDocument();
                            ud.FileName = fileinfo.Name;
                            ud.FileSize = len;
                            // Lowercased with the dot, so it matches the keys compared in
                            // BindGridview and button1_Click.
                            ud.FileType = fileinfo.Extension.ToLower();
                            ud.ModifyDate = fileinfo.LastWriteTime;
                            ud.CreateDate = fileinfo.CreationTime;
                            ud.FilePath = fplast;

                            fileAllInfo.Add(ud);


                        }
                        #endregion
                    }
                }

            }

            return fileAllInfo;
        }

        /// <summary>
        /// 文件类型才能扫描的方法
        /// </summary>
        IEnumerable<string> getEnumerateFiles(string path, HashSet<string> searchPattern, SearchOption searchOpt)
        {

            #region 是否是被排除的文件夹 true：是 false：否
            bool IsNotExt;

            // True while the folder is not excluded.
            IsNotExt = true;
            // Each segment is checked separately by substring. An excluded name "windows" also
            // matches a segment such as "OldWindowsBackup". A root such as "C:\" yields "C:" and
            // an empty segment.
            var szpath = path.Split('\\');
            foreach (var f in szpath)
            {
                foreach (var uf in listUnScanFolder)
                {
                    if (f.ToLower().IndexOf(uf.ToLower()) >= 0)
                    {
                        IsNotExt = false;
                        break;
                    }
                }
            }
            #endregion

            if (IsNotExt)
            {
                try
                {
                    var subfoldercouts = Enumerable.Empty<string>();
                    try
                    {
                        // Only AllDirectories recurses into subfolders; any other option lists
                        // just this folder's files.
                        if (searchOpt == SearchOption.AllDirectories)
                        {
                            // The walk is read here, inside the try, so an unreadable folder is
                            // skipped. Links to folders are not followed: they can loop back.
                            subfoldercouts = (from dir in Directory.EnumerateDirectories(path)
                                              where (File.GetAttributes(dir) & FileAttributes.ReparsePoint) == 0
                                              from subdir in getEnumerateFiles(dir, searchPattern, searchOpt)
                                              select subdir).ToList();
                        }

                        // Path.GetExtension gives ".pdf", so "*" is added to match the filter
                        // entries. If listing this folder's files throws, the subfolder results
                        // gathered above for this folder are lost too.
                        return subfoldercouts.Concat((from file in Directory.EnumerateFiles(path, "*")
                                                      where searchPattern.Contains("*" + Path.GetExtension(file))
                                                      select file).ToList());

                    }
                    // swallow DirectoryNotFoundException 
                    // thrown when searching a ghost cd drive
                    catch (DirectoryNotFoundException)
                    {
                        // Each subfolder call has its own try blocks, so an error in one subfolder
                        // returns empty for that subfolder only and its siblings are still walked.
                        return Enumerable.Empty<string>();

                    }
                }
                // swallow UnauthorizedAccessException 
                // thrown when searching A:\System Volume Information, for instance
                catch (UnauthorizedAccessException)
                {
                    // Other exceptions, such as IOException, are not caught here and reach
                    // Task.WaitAll in getAllFilesInfo.
                    return Enumerable.Empty<string>();
                }
                // swallow PathTooLongException 
                catch (PathTooLongException)
                {
                    return Enumerable.Empty<string>();
                }
            }
            else
            {
                // An excluded folder contributes nothing, and its subfolders are not entered.
                return Enumerable.Empty<string>();
            }
        }
        #endregion    

        #region 获到两个时间相隔的小时 分 秒
        /// <summary>
        /// 获到两个时间相隔的小时 分 秒
        /// </summary>
        /// <param name="DateTime1"></param>
        /// <param name="DateTime2"></param>
        /// <returns></returns>
        private static string DateDiff(DateTime DateTime1, DateTime DateTime2)
        {
            string stringdatediff = null;
            TimeSpan operater;
            TimeSpan ts1 = new TimeSpan(DateTime1.Ticks);
            TimeSpan ts2 = new TimeSpan(DateTime2.Ticks);

            // Duration makes the span positive, so the order of the two arguments does not matter.
            operater = ts1.Subtract(ts2).Duration();
            // Hours is the hour part within a day, so a span of 25 hours 3 minutes reads
            // "1小时3分钟0秒".
            stringdatediff = operater.Hours.ToString() + "小时" + operater.Minutes.ToString() + "分钟" + operater.Seconds.ToString() + "秒";
            return stringdatediff;
        }
        #endregion

        #region ---初始化扫描设置---
        /// <summary>
        /// 初始化扫描设置
        /// </summary>
        void initScanSetting()
        {
            using (DMBaseEntities4SqlLite dc = new DMBaseEntities4SqlLite())
            {
                // A missing key, or any value other than "1", leaves the flag at its default of
                // false.
                SystemConfiguration sc = dc.SystemConfiguration.Where(p => p.ConfigurationKey == "SystemDiskPictureLimit").FirstOrDefault();
                if (sc != null && sc.ConfigurationValue == "1")
                {
                    IsSystemDiskPictureLimit = true;
                }

                sc = dc.SystemConfiguration.Where(p => p.ConfigurationKey == "CommonPictureLimit").FirstOrDefault();
                if (sc != null && sc.ConfigurationValue == "1")
                {
                    IsCommonPictureLimit = true;
                }
            }
        }
        #endregion


        #region ---导入选中的文件---
        private void button1_Click(object sender, EventArgs e)
        {
            bool IsSelectImportFile = false;
            List<UserDocument> formData = new List<UserDocument>();
            for (int i = 0; i < dataGridScanInfo.Rows.Count; i++)
            {
                // EditedFormattedValue also counts a box that was just ticked but not yet
                // committed. Its text is "True" or "False".
                string strJudge = dataGridScanInfo.Rows[i].Cells[0].EditedFormattedValue.ToString();
                if (strJudge == "True")
                {
                    IsSelectImportFile = true;
                    // Cells are read by position in the designer's column order: 0 check box, 1
                    // name, 2 count, 3 suffixes.
                    string str = dataGridScanInfo.Rows[i].Cells[3].Value.ToString();//后缀名
                    string fileType = dataGridScanInfo.Rows[i].Cells[2].Value.ToString();//文件数量
                    var allFileInfoByFiletype = from g in listUserDocument
                                                group g by g.FileType;//按文件类型分组
                    foreach (var g in allFileInfoByFiletype)//找到这种文件类型的所有文件
                    {
                        // A type with several suffixes (".doc|.docx") takes the files of each.
                        if (str.Split('|').Contains(g.Key))
                        {
                            formData.AddRange(g.ToList());
                        }

                    }
                }
            }

            // Nothing is opened unless at least one row is checked.
            if (!IsSelectImportFile)//如果没选择要导入的文件，返回提示
            {
                MessageBox.Show("请选择要导入的文件类型！");
                return;
            }

            // The gathered files are handed to the DocumentImport dialog, which is shown modally
            // with this form as its owner.
            DocumentImport fm = new DocumentImport();
            fm.Owner = this;
            fm.listUserDocument = formData;
            fm.IsImproted = false;
            fm.ShowDialog();
        }

        #endregion
    }
}
