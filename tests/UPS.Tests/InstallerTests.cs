using System.Diagnostics;
using System.IO;
using Xunit;

namespace UPS.Tests
{
    public class InstallerTests
    {
        [Fact]
        public void InstallUtilRunsTheInstallerAndLogsTheFirewallFailure()
        {
            string dir = Path.Combine(Path.GetTempPath(), "ups-install-" + Process.GetCurrentProcess().Id);
            Directory.CreateDirectory(dir);
            string exe = Path.Combine(dir, "UPSService.exe");
            File.Copy(typeof(App.StringTable).Assembly.Location, exe, true);

            ProcessStartInfo start = new ProcessStartInfo("mono", "/usr/lib/mono/4.5/installutil.exe UPSService.exe");
            start.WorkingDirectory = dir;
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            start.EnvironmentVariables["MONO_EVENTLOG_TYPE"] = "local:" + Path.Combine(dir, "eventlog");
            using (Process run = Process.Start(start))
            {
                string output = run.StandardOutput.ReadToEnd();
                run.WaitForExit();
                Assert.Equal(0, run.ExitCode);
                Assert.Contains("OnCommitted", output);
            }

            string entry = File.ReadAllText(Directory.GetFiles(Path.Combine(dir, "eventlog"), "*.log", SearchOption.AllDirectories)[0]);
            Assert.Contains("Source: " + App.StringTable.CachedText158(), entry);
            Assert.Contains("PortAuthorizedApplication", entry);
        }
    }
}
