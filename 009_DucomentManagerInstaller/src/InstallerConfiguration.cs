/*
 * Configures the application's installed programs during Windows setup and undoes part of that on
 * removal. On install it reads the target directory and startup flag from the installer context
 * and builds one Entity Framework SQLite connection string. PersistConfiguration then writes that
 * string into the DMBaseEntities4SqlLite entry of each listed .exe.config, and afterwards
 * BackendMonitor.exe is launched with /install. It can also add a per-user Run registry value and
 * deletes a loginTag file. Uninstall launches BackendMonitor.exe with /uninstall and removes the
 * Run value. SetStartup and DeleteStartup share only the Run value name "DocumentManager".
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration.Install;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Microsoft.Win32;
using System.Xml;

namespace DucomentManagerInstaller
{
    /// <summary>
    /// RunInstaller(true) lets installer tools such as InstallUtil find and run this class during
    /// setup.
    /// </summary>
    [RunInstaller(true)] 
    public class InstallerConfiguration : Installer 
    { 
        /// <summary>
        /// Created in InitializeComponent and disposed in Dispose only when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components;
        protected override void Dispose(bool disposing) 
        { 
            if (disposing && components != null) 
            { 
                components.Dispose(); 
            } 
            base.Dispose(disposing); 
        } 

        private void InitializeComponent() 
        {
            this.components = new System.ComponentModel.Container(); 
        }

        public InstallerConfiguration() 
        { 
            InitializeComponent(); 
        }

        //自定义函数
        public override void Install(System.Collections.IDictionary stateSaver)
        {
            string targetdir = Context.Parameters["targetdir"];
            // Convert.ToInt32 returns 0 for a missing (null) parameter, so no Run entry is made. A
            // non-numeric value throws FormatException before base.Install runs.
            int IsStartup = Convert.ToInt32(Context.Parameters["startup"]);
            base.Install(stateSaver);
            // Drops exactly one trailing character of targetdir and appends the file name
            // directly, so the database path depends on targetdir ending in a separator. An empty
            // targetdir throws here. The &quot; entities only become quotes when written through
            // InnerXml.
            string sqlliteString = "metadata=res://*/DMModel4SqlLite.csdl|res://*/DMModel4SqlLite.ssdl|res://*/DMModel4SqlLite.msl;provider=System.Data.SQLite;provider connection string=&quot;data source=" + targetdir.Substring(0, targetdir.Length - 1) + "DocumentmanagerBase.db&quot;";
            // Each file must exist and hold the entry, or PersistConfiguration throws and setup
            // stops there, leaving the files already written changed.
            String path = targetdir + "/DocumentImport.exe.config";
            PersistConfiguration(path, sqlliteString);
            path = targetdir + "/DocumentImportTestTool.exe.config";
            PersistConfiguration(path, sqlliteString);
            path = targetdir + "/DocumentMoving.exe.config";
            PersistConfiguration(path, sqlliteString);
            path = targetdir + "/DocumentRecycleBin.exe.config";
            PersistConfiguration(path, sqlliteString);
            path = targetdir + "/DocumentSearch.exe.config";
            PersistConfiguration(path, sqlliteString);
            path = targetdir + "/ForgotPassword.exe.config";
            PersistConfiguration(path, sqlliteString);
            path = targetdir + "/Login.exe.config";
            PersistConfiguration(path, sqlliteString);
            path = targetdir + "/MainBoard.exe.config";
            PersistConfiguration(path, sqlliteString);
            path = targetdir + "/Registeration.exe.config";
            PersistConfiguration(path, sqlliteString);
            path = targetdir + "/RepeatDocumentCheck.exe.config";
            PersistConfiguration(path, sqlliteString);
            path = targetdir + "/SystemFolderManagement.exe.config";
            PersistConfiguration(path, sqlliteString);
            path = targetdir + "/UserFolderManagement.exe.config";
            PersistConfiguration(path, sqlliteString);
            path = targetdir + "/SoftwareSetting.exe.config";
            PersistConfiguration(path, sqlliteString);
            path = targetdir + "/ContactInfoManagement.exe.config";
            PersistConfiguration(path, sqlliteString);
            path = targetdir + "/EmailSystem.exe.config";
            PersistConfiguration(path, sqlliteString);
            path = targetdir + "/Feedback.exe.config";
            PersistConfiguration(path, sqlliteString);
            path = targetdir + "/SystemRecommend.exe.config";
            PersistConfiguration(path, sqlliteString);
            path = targetdir + "/TemporaryShare.exe.config";
            PersistConfiguration(path, sqlliteString);
            path = targetdir + "/TemporaryShareSetting.exe.config";
            PersistConfiguration(path, sqlliteString);
            path = targetdir + "/BackendMonitor.exe.config";
            PersistConfiguration(path, sqlliteString);
            // Process.Start does not wait, so Install goes on while BackendMonitor handles
            // /install. Its own config was rewritten just above, so it starts with the new
            // connection string.
            Process.Start(targetdir + "/BackendMonitor.exe", "/install");

            if (IsStartup == 1)
            {
                // Path.GetFullPath turns the mixed-separator path into an absolute one, which
                // becomes the Run value's data.
                SetStartup(Path.GetFullPath(targetdir + "/文管大师"));
            }

            // Joined with no separator, so like the database path this relies on targetdir ending
            // in one.
            if (File.Exists(targetdir + "loginTag"))
            {
                File.Delete(targetdir + "loginTag");
            }
        }

        public override void Uninstall(System.Collections.IDictionary savedState)
        {
            string targetdir = Context.Parameters["targetdir"];
            // Started without waiting, so DeleteStartup and base.Uninstall run while
            // BackendMonitor handles /uninstall.
            Process.Start(targetdir + "/BackendMonitor.exe", "/uninstall");
            
            DeleteStartup();
            base.Uninstall(savedState);
        }

        /// <summary>
        /// Loads the file, puts the entry name into the '?' placeholder of the XPath, replaces that
        /// add element's connectionString and saves over the same file.
        /// </summary>
        public void PersistConfiguration(string configFilePath, string configValue)
        {
            string xpath = @"/configuration/connectionStrings/add[@name='?']";
            XmlDocument xmldoc = new XmlDocument();
            xmldoc.Load(configFilePath);
            XmlNode node = xmldoc.SelectSingleNode(xpath.Replace("?", "DMBaseEntities4SqlLite"));
            if (node == null)
            {
                throw new ArgumentException("File: " + configFilePath + ". Can not find <add name='DMBaseEntities4SqlLite' value=/> configuration item.");
            }
            // InnerXml parses the &quot; references, so the saved attribute holds real double
            // quotes around the provider connection string. If the add element has no
            // connectionString attribute, this throws.
            node.Attributes["connectionString"].InnerXml = configValue;
            xmldoc.Save(configFilePath);
        }

        private void DeleteStartup()
        {
            // Any failure is swallowed, so removal goes on. If the Run key is missing, OpenSubKey
            // returns null and the next call throws into the empty catch.
            try
            {
                RegistryKey runKey = Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Run", true);
                String[] runSubKeyNames = runKey.GetValueNames();
                // Enumerable.Contains compares names ordinally and is case-sensitive, so a value
                // whose name differs only in case is left in place.
                if (runSubKeyNames.Contains("DocumentManager"))
                {
                    runKey.DeleteValue("DocumentManager");
                }
                runKey.Close();
            }
            catch
            {
            }
        }

        private void SetStartup(String path)
        {
            // Unlike DeleteStartup this has no catch, so a missing Run key makes Install fail. Any
            // existing DocumentManager value is overwritten.
            RegistryKey runKey = Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Run", true);
            runKey.SetValue("DocumentManager", path);
            runKey.Close();
        }
    } 
}
