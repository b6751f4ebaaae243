/*
 * Runs the licence-manager shortcut under mono and checks its output, then calls LicenseHelper's
 * install and uninstall and reads licensing.log to confirm each call ran LicensingService.exe with
 * its switch.
 */
using System;
using System.Diagnostics;
using System.IO;
using RemoteScanning.Reader.Utils;
using Xunit;

namespace RemoteScanning.Tests
{
    public class ShortcutTests
    {
        static readonly string AppDir = AppDomain.CurrentDomain.BaseDirectory;
        static readonly string LicensingLog = Path.Combine(AppDir, "FRE", "Licensing", "licensing.log");

        [Fact]
        public void Shortcut_StartsTheLicenceManagerOfTheEngineFolder()
        {
            // The path is quoted so that a folder with spaces stays one argument.
            var start = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDir, "RemoteScanning.LisManShortcut.exe") + "\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            };
            string output;
            using (var shortcut = Process.Start(start))
            {
                // Reading all output before WaitForExit keeps a full pipe from stalling the child.
                output = shortcut.StandardOutput.ReadToEnd();
                shortcut.WaitForExit();
            }

            Assert.Contains("LicenseManager.exe: stand-in", output);
            Assert.Contains("no licence is available here", output);
        }

        [Fact]
        public void LicenseHelper_InstallAndUninstallPassTheirSwitches()
        {
            // Clearing the log first makes the count of two lines cover only these calls.
            File.Delete(LicensingLog);

            LicenseHelper.InstallLicensingService();
            LicenseHelper.UninstallLicensingService();

            var lines = File.ReadAllLines(LicensingLog);
            Assert.Equal(2, lines.Length);
            Assert.StartsWith("LicensingService.exe", lines[0]);
            Assert.Contains("[/install]", lines[0]);
            Assert.Contains("[/uninstall]", lines[1]);
        }
    }
}
