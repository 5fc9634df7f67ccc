/*
 * Checks that each of three MoreModules buttons launches a program, using shell scripts that leave
 * a marker file when they run. The scripts sit in a temporary folder made the working directory
 * while the buttons are clicked, so programs named by relative path are looked for there. Markers
 * are polled for up to five seconds each, since the started processes run independently of the
 * test.
 */
using System.IO;
using System.Threading;
using System.Windows.Forms;
using MainBoard;
using Xunit;

namespace EnterpriseApplications.Tests
{
    public class MainBoardTests
    {
        [Fact]
        public void EachButtonStartsTheProgramItsSettingNames()
        {
            var folder = Path.Combine(Path.GetTempPath(), "ea-tests-mainboard");
            Directory.CreateDirectory(folder);
            foreach (var key in new[] { "SystemRecommend", "systemFolderManagement", "documentMove" })
            {
                var script = Path.Combine(folder, key + ".sh");
                // $0 is the script's own path, so each run creates the script path plus .started,
                // which the checks below wait for.
                File.WriteAllText(script, "#!/bin/sh\ntouch \"$0.started\"\n");
                // Removes a marker left by an earlier run, since the folder name is fixed and
                // reused.
                File.Delete(script + ".started");
                System.Diagnostics.Process.Start("chmod", "+x " + script).WaitForExit();
            }
            var current = Directory.GetCurrentDirectory();
            Directory.SetCurrentDirectory(folder);
            using (var form = new MoreModules())
            {
                form.Show();
                foreach (var button in new[] { "btnRecommend", "btn_SystemFolderManagemnt", "btn_DocumentMove" })
                    Ui.Find<Button>(form, button).PerformClick();
            }
            Directory.SetCurrentDirectory(current);
            foreach (var key in new[] { "SystemRecommend", "systemFolderManagement", "documentMove" })
            {
                var started = Path.Combine(folder, key + ".sh.started");
                for (var i = 0; i < 50 && !File.Exists(started); i++) Thread.Sleep(100);
                Assert.True(File.Exists(started), key);
            }
        }
    }
}
