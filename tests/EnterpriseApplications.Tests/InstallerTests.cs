/*
 * Checks that the installer rewrites every program configuration in the install folder and stops
 * on a configuration that lacks the expected entry. Target builds a fresh temporary copy of the
 * built programs with the install configurations and an empty loginTag file, and Install runs the
 * installer against it with startup set to 0. A successful run must remove loginTag, and a failed
 * one must leave it.
 */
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
        /// <summary>
        /// Three levels above the test assembly's folder, where bin and stubs are found.
        /// </summary>
        private static readonly string Root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", ".."));

        /// <summary>A copy of the built bin/ with the configurations of stubs/install, as in the README.</summary>
        private static string Target()
        {
            var folder = Path.Combine(Path.GetTempPath(), "ea-tests-install-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            foreach (var file in Directory.GetFiles(Path.Combine(Root, "bin")).Concat(Directory.GetFiles(Path.Combine(Root, "stubs", "install"), "*.config")))
                File.Copy(file, Path.Combine(folder, Path.GetFileName(file)));
            File.WriteAllText(Path.Combine(folder, "loginTag"), "");
            return folder;
        }

        private static void Install(string folder)
        {
            var installer = new InstallerConfiguration { Context = new InstallContext() };
            // The doubled trailing slash collapses: the rewritten source is expected as the
            // folder, one slash, then the database file name.
            installer.Context.Parameters["targetdir"] = folder + "//";
            installer.Context.Parameters["startup"] = "0";
            installer.Install(new Hashtable());
        }

        [Fact]
        public void InstallRewritesEveryNamedConfigAndFailsOnOneWithoutTheEntry()
        {
            var folder = Target();
            Install(folder);
            var configs = Directory.GetFiles(folder, "*.exe.config");
            Assert.Equal(20, configs.Length);
            foreach (var config in configs)
                Assert.Contains("data source=" + folder + "/DocumentmanagerBase.db&quot;", File.ReadAllText(config));
            Assert.False(File.Exists(Path.Combine(folder, "loginTag")));
            Directory.Delete(folder, true);

            folder = Target();
            var login = Path.Combine(folder, "Login.exe.config");
            // Renaming the DMBaseEntities4SqlLite entry in one file makes Install throw an
            // ArgumentException that names that file, with loginTag left in place.
            File.WriteAllText(login, File.ReadAllText(login).Replace("DMBaseEntities4SqlLite", "Other"));
            Assert.Contains("Login.exe.config", Assert.Throws<ArgumentException>(() => Install(folder)).Message);
            Assert.True(File.Exists(Path.Combine(folder, "loginTag")));
            Directory.Delete(folder, true);
        }
    }
}
