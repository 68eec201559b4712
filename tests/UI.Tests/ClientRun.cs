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
        protected static readonly string Settings = Path.Combine(Folder, "Setting.ini");
        // the settings file as the test found it, put back by Dispose
        protected readonly byte[] shippedSettings = File.ReadAllBytes(Settings);
        protected Process service;
        protected Form1 window;
        // the texts of the message boxes the windows showed (closed by CloseMessageBoxes' timer)
        protected readonly List<string> Messages = new List<string>();
        private readonly List<KeyValuePair<Type, Action<Form>>> answers = new List<KeyValuePair<Type, Action<Form>>>();
        private System.Windows.Forms.Timer dialogs;

        public virtual void Dispose()
        {
            if (dialogs != null)
                dialogs.Dispose();
            foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                form.Dispose();
            StopService();
            File.WriteAllBytes(Settings, shippedSettings);
        }

        // settings line 0: local mode, line 1: one UPS, line 2: on the simulator's line (each line encrypted, as the
        // programs keep them)
        protected static void WriteSettings(string port)
        {
            WriteSetting(0, "127.0.0.1");
            WriteSetting(1, "1");
            WriteSetting(2, "UPS1,AP," + port + ",1,2400");
        }

        // one more settings line (line 6: power-fail and battery-low shutdown switches and minutes)
        protected static void WriteSetting(int index, string value)
        {
            string[] lines = Saved();
            lines[index] = value;
            File.WriteAllLines(Settings, Encryption.AES.EncryptStringArray(lines));
        }

        // the settings lines as the programs read them
        protected static string[] Saved()
        {
            return Encryption.AES.DecryptStringArray(File.ReadAllLines(Settings));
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

        // the next window of type T that opens (ShowDialog: modal) gets the action, from CloseMessageBoxes' timer
        protected void Answer<T>(Action<T> action) where T : Form
        {
            answers.Add(new KeyValuePair<Type, Action<Form>>(typeof(T), form => action((T)form)));
            CloseMessageBoxes();
        }

        // message boxes are modal: a timer on this thread, which ticks in their loops too, closes each as it opens,
        // keeping its text in Messages
        protected void CloseMessageBoxes()
        {
            if (dialogs != null)
                return;
            dialogs = new System.Windows.Forms.Timer { Interval = 100 };
            dialogs.Tick += delegate
            {
                Form[] open = Application.OpenForms.Cast<Form>().ToArray();
                Form box = open.FirstOrDefault(form => form.GetType().Name == "MessageBoxForm");
                if (box != null)
                {
                    Messages.Add(Field<string>(box, "msgbox_text"));
                    box.Close();
                    return;
                }
                KeyValuePair<Type, Action<Form>> answer = answers.FirstOrDefault(a => open.Any(form => form.GetType() == a.Key));
                if (answer.Value == null)
                    return;
                answers.Remove(answer);
                // from the message loop, where this timer ticks again (Mono's timer does not tick inside its own Tick)
                window.BeginInvoke(answer.Value, open.First(form => form.GetType() == answer.Key));
            };
            dialogs.Start();
        }

        // a control of a window, by its name
        protected static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        protected static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(owner);
        }

        // a menu item of the main window, by its field name
        protected ToolStripMenuItem Menu(string name)
        {
            return Field<ToolStripMenuItem>(window, name);
        }

        protected string Text(string control)
        {
            return window.Controls.Find(control, true)[0].Text;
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

        // clicks a menu item of the main window and gives the window it opened
        protected T Menu<T>(string item) where T : Form
        {
            Menu(item).PerformClick();
            return Application.OpenForms.OfType<T>().Single();
        }

        protected string Row()
        {
            ListView list = (ListView)window.Controls.Find("ItemListView", true)[0];
            return string.Join(" ", list.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(cell => cell.Text));
        }
    }
}
