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

        // runs inside() once open() shows a modal window (ShowDialog, MessageBox.Show), which inside() must close;
        // a failure in inside() closes the modal windows and is thrown here
        protected static void Modal(Action open, Action inside)
        {
            Exception failure = null;
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                timer.Stop();
                try { inside(); }
                catch (Exception e2)
                {
                    failure = e2;
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(form => form.Modal).ToArray())
                        form.Close();
                }
            };
            timer.Start();
            open();
            timer.Dispose();
            if (failure != null)
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(failure).Throw();
        }

        // a window's control by its field name
        protected static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form);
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
