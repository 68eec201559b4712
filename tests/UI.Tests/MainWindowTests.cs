using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using UPS.Tests;
using UserInterface;
using Xunit;

namespace UI.Tests
{
    // The main window as Program.Main opens it, beside the service (mono-service) and the UPS simulator, all run from
    // this folder as from out/: the service and the window share its Setting.ini and UPSData.mdb.
    public sealed class MainWindowTests : IDisposable
    {
        private static readonly string Folder = AppDomain.CurrentDomain.BaseDirectory;
        private Process service;
        private Form1 window;

        [Fact]
        public void ListAndMetersShowTheUpsAndFollowAPowerFailure()
        {
            using (UpsSimulator ups = new UpsSimulator("battery=2.10", "load=42"))
            {
                StartService(ups);
                Open();
                Until(() => Row().EndsWith(".0％"));
                Assert.Equal("UPS1 230V 230V 50.0Hz " + Text("BatteryStateBox") + "％", Row());
                Assert.Equal(new[] { "230", "230", "50.0", "42" }, new[] { "ModelBox", "CapacityBox", "TimeBox", "VoltageBox" }.Select(Text));
                // an online UPS at 2.10 V a cell, which the simulator charges slowly: 72 % and a little more
                Assert.InRange(double.Parse(Text("BatteryStateBox")), 72, 85);

                ups.Set("power=fail");
                Until(() => Text("FaultLabel") == Form1.words[70]);
                Assert.StartsWith("UPS1 - -V 230V", Row());
                Assert.Contains(Form1.words[70], ((NotifyIcon)typeof(Form1).GetField("trayIcon", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(window)).Text);
            }
        }

        [Fact]
        public void OverloadOpensTheAbnormalPopup()
        {
            using (UpsSimulator ups = new UpsSimulator("load=110"))
            {
                StartService(ups);
                Open();
                Until(() => Application.OpenForms.OfType<AbnormalForm>().Any());
                Assert.Equal("110", Text("VoltageBox"));
            }
        }

        [Fact]
        public void LostConnectionToTheServiceRunsTheExitSequence()
        {
            using (UpsSimulator ups = new UpsSimulator())
            {
                StartService(ups);
                Open();
                Until(() => Row().StartsWith("UPS1 230V"));

                StopService();
                Until(() => Application.OpenForms.OfType<CloseForm>().Any());
                Assert.Equal("UPS1 切断 切断 切断 無効", Row());
            }
        }

        [Fact]
        public void WindowOpenedBeforeTheServiceConnectsOnceItRuns()
        {
            using (UpsSimulator ups = new UpsSimulator())
            {
                WriteSettings(ups.Port);
                Open();
                Until(() => Text("NoteLabel") == Form1.words[68]);

                StartService(ups);
                Until(() => Row().StartsWith("UPS1 230V"));
            }
        }

        public void Dispose()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                form.Dispose();
            StopService();
        }

        // settings line 1: one UPS, line 2: on the simulator's line (each line encrypted, as the programs keep them)
        private static void WriteSettings(string port)
        {
            string file = Path.Combine(Folder, "Setting.ini");
            string[] lines = Encryption.AES.DecryptStringArray(File.ReadAllLines(file));
            lines[1] = "1";
            lines[2] = "UPS1,AP," + port + ",1,2400";
            File.WriteAllLines(file, Encryption.AES.EncryptStringArray(lines));
        }

        // as README starts it; it listens on 8001 before it polls the UPS
        private void StartService(UpsSimulator ups)
        {
            WriteSettings(ups.Port);
            string lockFile = Path.Combine(Path.GetTempPath(), "ui-tests-service.lock");
            File.Delete(lockFile);
            service = Process.Start(new ProcessStartInfo("mono-service",
                "--no-daemon -l:" + lockFile + " -d:" + Folder + " " + Path.Combine(Folder, "UPSService.exe")) { UseShellExecute = false });
            Until(() => ups.Commands().Length > 0);
        }

        private void StopService()
        {
            if (service == null)
                return;
            Process.Start("kill", service.Id.ToString()).WaitForExit();
            service.WaitForExit();
            service = null;
        }

        // logged in (what LoginForm does), with NetClient's statics as a new process has them
        private void Open()
        {
            NetClient.ClientClose = false;
            NetClient.PresentDataArray = new string[4, 4];
            NetClient.RealTimeStatus = new string[4, 10];
            Form1.AdministratorRights = true;
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.ThrowException);
            window = new Form1();
            window.Show();
        }

        // runs the window's timers until the condition holds
        private static void Until(Func<bool> condition)
        {
            DateTime end = DateTime.Now.AddSeconds(60);
            while (!condition())
            {
                Assert.True(DateTime.Now < end, "timed out");
                Application.DoEvents();
                Thread.Sleep(50);
            }
        }

        private string Text(string control)
        {
            return window.Controls.Find(control, true)[0].Text;
        }

        private string Row()
        {
            ListView list = (ListView)window.Controls.Find("ItemListView", true)[0];
            return string.Join(" ", list.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(cell => cell.Text));
        }
    }
}
