using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using UPS.Tests;
using UserInterface;
using Xunit;

namespace UI.Tests
{
    // The client as Program.Main opens it, beside the service (mono-service) and the UPS simulator, all run from
    // this folder as from out/: the service and the windows share its Setting.ini and UPSData.mdb.
    public abstract class ClientRun : IDisposable
    {
        protected static readonly string Folder = AppDomain.CurrentDomain.BaseDirectory;
        protected Process service;
        protected Form1 window;

        public virtual void Dispose()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                form.Dispose();
            StopService();
        }

        // settings line 1: one UPS, line 2: on the simulator's line (each line encrypted, as the programs keep them)
        protected static void WriteSettings(string port)
        {
            string file = Path.Combine(Folder, "Setting.ini");
            string[] lines = Encryption.AES.DecryptStringArray(File.ReadAllLines(file));
            lines[1] = "1";
            lines[2] = "UPS1,AP," + port + ",1,2400";
            File.WriteAllLines(file, Encryption.AES.EncryptStringArray(lines));
        }

        // one more settings line (line 6: power-fail and battery-low shutdown switches and minutes)
        protected static void WriteSetting(int index, string value)
        {
            string file = Path.Combine(Folder, "Setting.ini");
            string[] lines = Encryption.AES.DecryptStringArray(File.ReadAllLines(file));
            lines[index] = value;
            File.WriteAllLines(file, Encryption.AES.EncryptStringArray(lines));
        }

        // as README starts it; it listens on 8001 before it polls the UPS
        protected void StartService(UpsSimulator ups)
        {
            WriteSettings(ups.Port);
            string lockFile = Path.Combine(Path.GetTempPath(), "ui-tests-service.lock");
            File.Delete(lockFile);
            service = Process.Start(new ProcessStartInfo("mono-service",
                "--no-daemon -l:" + lockFile + " -d:" + Folder + " " + Path.Combine(Folder, "UPSService.exe")) { UseShellExecute = false });
            Until(() => ups.Commands().Length > 0);
        }

        protected void StopService()
        {
            if (service == null)
                return;
            Process.Start("kill", service.Id.ToString()).WaitForExit();
            service.WaitForExit();
            service = null;
        }

        // logged in (what LoginForm does), with NetClient's statics as a new process has them
        protected void Open()
        {
            NetClient.ClientClose = false;
            NetClient.PresentDataArray = new string[4, 4];
            NetClient.RealTimeStatus = new string[4, 10];
            typeof(Form1).GetField("IsSuspended", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).SetValue(null, false);
            Form1.AdministratorRights = true;
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.ThrowException);
            window = new Form1();
            window.Show();
        }

        // runs the window's timers until the condition holds
        protected static void Until(Func<bool> condition)
        {
            DateTime end = DateTime.Now.AddSeconds(60);
            while (!condition())
            {
                Assert.True(DateTime.Now < end, "timed out");
                Application.DoEvents();
                Thread.Sleep(50);
            }
        }

        protected string Text(string control)
        {
            return window.Controls.Find(control, true)[0].Text;
        }

        protected string Row()
        {
            ListView list = (ListView)window.Controls.Find("ItemListView", true)[0];
            return string.Join(" ", list.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(cell => cell.Text));
        }
    }
}
