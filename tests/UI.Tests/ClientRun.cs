using System;
using System.Collections.Generic;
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
    // The client as Program.Main opens it, beside the service (mono-service) and the UPS simulator, all run from
    // this folder as from out/: the service and the windows share its Setting.ini and UPSData.mdb.
    public abstract class ClientRun : IDisposable
    {
        protected static readonly string Folder = AppDomain.CurrentDomain.BaseDirectory;
        protected Process service;
        protected Form1 window;
        protected readonly List<string> Messages = new List<string>();
        private System.Windows.Forms.Timer answer;

        public virtual void Dispose()
        {
            answer?.Dispose();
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

        protected string Text(string control)
        {
            return window.Controls.Find(control, true)[0].Text;
        }

        // a menu item of the main window, by its field name
        protected ToolStripMenuItem MenuItem(string name)
        {
            return (ToolStripMenuItem)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(window);
        }

        // does what opens modal windows and answers them as a user would, from a timer of their loop: a file dialog is
        // given the file and confirmed, a message box is closed; returns the message boxes' texts
        protected static List<string> Answer(Action open, string file = null)
        {
            List<string> texts = new List<string>();
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToArray())
                {
                    FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    FieldInfo owner = form.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (text != null)
                    {
                        texts.Add((string)text.GetValue(form));
                        form.Close();
                    }
                    else if (owner != null)
                    {
                        object dialog = owner.GetValue(form);
                        ((ComboBox)Internal(dialog, "fileNameComboBox")).Text = file;
                        ((Button)Internal(dialog, "openSaveButton")).PerformClick();
                    }
                }
            };
            timer.Start();
            try
            {
                open();
            }
            finally
            {
                timer.Dispose();
            }
            return texts;
        }

        private static object Internal(object dialog, string field)
        {
            return typeof(FileDialog).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog);
        }

        protected string Row()
        {
            ListView list = (ListView)window.Controls.Find("ItemListView", true)[0];
            return string.Join(" ", list.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(cell => cell.Text));
        }

        // from now on each message box is closed as it opens, as with a click on OK, and its text kept in Messages: a
        // timer of this thread does it, which runs in the box's modal loop
        protected void AnswerMessageBoxes()
        {
            answer = new System.Windows.Forms.Timer { Interval = 50, Enabled = true };
            answer.Tick += delegate
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToArray())
                {
                    Messages.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                    box.Close();
                }
            };
        }
    }
}
