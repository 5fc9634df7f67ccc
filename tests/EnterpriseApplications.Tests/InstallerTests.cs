using System;
using System.Collections;
using System.Configuration.Install;
using System.IO;
using System.Linq;
using DucomentManagerInstaller;
using Xunit;

namespace EnterpriseApplications.Tests
{
    public class InstallerTests
    {
        private static readonly string[] Programs = { "DocumentImport", "DocumentImportTestTool", "DocumentMoving", "DocumentRecycleBin", "DocumentSearch",
            "ForgotPassword", "Login", "MainBoard", "Registeration", "RepeatDocumentCheck", "SystemFolderManagement", "UserFolderManagement", "SoftwareSetting",
            "ContactInfoManagement", "EmailSystem", "Feedback", "SystemRecommend", "TemporaryShare", "TemporaryShareSetting", "BackendMonitor" };

        private static string Target(string missingEntry)
        {
            var folder = Path.Combine(Path.GetTempPath(), "ea-tests-install-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            foreach (var program in Programs)
                File.WriteAllText(Path.Combine(folder, program + ".exe.config"), "<configuration><connectionStrings><add name=\"" +
                    (program == missingEntry ? "Other" : "DMBaseEntities4SqlLite") + "\" connectionString=\"\" /></connectionStrings></configuration>");
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BackendMonitor.exe"), Path.Combine(folder, "BackendMonitor.exe"));
            File.WriteAllText(Path.Combine(folder, "loginTag"), "");
            return folder;
        }

        private static void Install(string folder)
        {
            var installer = new InstallerConfiguration { Context = new InstallContext() };
            installer.Context.Parameters["targetdir"] = folder + "//";
            installer.Context.Parameters["startup"] = "0";
            installer.Install(new Hashtable());
        }

        [Fact]
        public void InstallRewritesEveryNamedConfigAndFailsOnOneWithoutTheEntry()
        {
            var folder = Target(null);
            Install(folder);
            foreach (var program in Programs)
                Assert.Contains("data source=" + folder + "/DocumentmanagerBase.db&quot;", File.ReadAllText(Path.Combine(folder, program + ".exe.config")));
            Assert.False(File.Exists(Path.Combine(folder, "loginTag")));
            Directory.Delete(folder, true);

            folder = Target("Login");
            Assert.Contains("Login.exe.config", Assert.Throws<ArgumentException>(() => Install(folder)).Message);
            Assert.True(File.Exists(Path.Combine(folder, "loginTag")));
            Directory.Delete(folder, true);
        }
    }
}
