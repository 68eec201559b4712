/*
 * Reads the encrypted configuration file and uses it to set the main form's switches and fill the
 * machine list. OnFormLoaded runs the startup steps in a fixed order: LoadConfigFile,
 * LoadLanguageLayout, tray icon setup, InitMachineList, and last netClient.Connect.
 * InitMachineList takes its column headers from the words array, so it runs after
 * LoadLanguageLayout. It decrypts every line, reads settings from fixed line indexes, and
 * re-encrypts and writes the lines back only when it opened the log window. OnMachineSelected then
 * keeps currentRow and the name label in step with the list selection.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ServiceProcess;
using System.IO;
using Excel = Microsoft.Office.Interop.Excel;

namespace UserInterface
{
    public partial class Form1 : Form
    {
        private void InitMachineList()
        {
            ItemListView.Columns.Add(words[65], 160, HorizontalAlignment.Left);
            ItemListView.Columns.Add(words[49], 155, HorizontalAlignment.Right);
            ItemListView.Columns.Add(words[50], 155, HorizontalAlignment.Right);
            ItemListView.Columns.Add(words[51], 155, HorizontalAlignment.Right);
            ItemListView.Columns.Add(words[53], 155, HorizontalAlignment.Right);

            string[] read;

            using (StreamReader file = new StreamReader(Application.StartupPath + configFileName, System.Text.Encoding.Default))
            {
                read = System.IO.File.ReadAllLines(Application.StartupPath + configFileName);
                // Every index below refers to the decrypted lines, not to the encrypted text on
                // disk.
                read = Encryption.AES.DecryptStringArray(read);

                MachineCount = read[1];
                // Sets cancelOnRestore to "1" or "0", replacing the value it got from the field
                // initializer.
                cancelOnRestore = read[44] == Resources2.LazyStringTable.avn() ? "1" : "0";
                #region OSControl
                // OS control off
                if (read[45] == Resources2.LazyStringTable.avn())
                {
                    OSControl = false;
                }
                else
                {
                    OSControl = true;
                }

                if (read[48] == Resources2.LazyStringTable.apr())
                {
                    OSControl = false;
                }
                #endregion
                
                #region Daqnet_PART
                string[] dqn = read[59].Split(',');

                C_percent = Convert.ToInt32(dqn[0]);
                if (dqn[1] == Resources2.LazyStringTable.bfg()) C_switch = true; else C_switch = false;
                C_minute = Convert.ToInt32(dqn[2]);
                #endregion

                #region Server_PART
                if (read[51] == Resources2.LazyStringTable.bfg()) isStarting = true; else isStarting = false;
                if (read[52] == Resources2.LazyStringTable.bfg()) isClosing = true; else isClosing = false;

				read[52] = Resources2.LazyStringTable.bip();
				if (isStarting)
				{
                    // Opens the log window if there is none or it was closed; otherwise brings the
                    // existing one to the front.
                    if (logForm == null || logForm.IsDisposed == true)
                    {
                        logForm = new Log();
                        logForm.Show();
                    }
                    else
                    {
                        logForm.TopMost = true;
                    }
					isStarting = false;
                    // LogSwitch set here is the signal that the changed lines must be saved back
                    // to the file.
                    LogSwitch = true;
                    read[51] = Resources2.LazyStringTable.bip();
				}
                #endregion

                #region Datalog_PART
                int[] sampling = { 50000, 100, 500, 1000, 3000, 5000 };
                DatalogSecond = sampling[Convert.ToInt16(read[60].ToString())];
                #endregion

                // Language check
                string[] temp = read[6].Split(',');
                // The stored language index is zero-based and LanguageInd is one-based, so a
                // stored "0" becomes 1.
                newGeneralForm.LanguageInd = Convert.ToInt16(temp[0]) + 1;

                if (read[45] == Resources2.LazyStringTable.avn()) acpiSwitch = true;
                else acpiSwitch = false;
                if (read[64] == Resources2.LazyStringTable.bfg()) AbnormalSwitch = true; else AbnormalSwitch = false;
                #region ADMIN_MODE
                if (read[0] == Resources2.LazyStringTable.bie())
                {
                    controlToolStripMenuItem.Enabled = true;
                    ScheduleMenuItem.Enabled = true;
                }
                else
                {
                    controlToolStripMenuItem.Enabled = false;
                    ScheduleMenuItem.Enabled = false;
                }
                #endregion

                int n = Convert.ToInt16(MachineCount);
                if (n >= 1)
                {
                    temp = read[2].Split(',');
                    MachineName[0] = temp[0];
                }

                if (n >= 2)
                {
                    temp = read[3].Split(',');
                    MachineName[1] = temp[0];
                }

                if (n >= 3)
                {
                    temp = read[4].Split(',');
                    MachineName[2] = temp[0];
                }

                if (n >= 4)
                {
                    temp = read[5].Split(',');
                    MachineName[3] = temp[0];
                }
            }
            if (LogSwitch)
            {
                read = Encryption.AES.EncryptStringArray(read);
                System.IO.File.WriteAllLines(Application.StartupPath + configFileName, read);
                LogSwitch = false;
            }

            #region logging

            int count = Convert.ToInt16(MachineCount);

            if (count >= 1)
            {
                ListViewItem lvi = new ListViewItem(MachineName[0]);
                // Each row gets four placeholder sub-items, one per column after the name. The
                // first two use the same value.
                lvi.SubItems.Add(Resources2.LazyStringTable.bpv());
                lvi.SubItems.Add(Resources2.LazyStringTable.bpv());
                lvi.SubItems.Add(Resources2.LazyStringTable.bpw());
                lvi.SubItems.Add(Resources2.LazyStringTable.bpx());
                ItemListView.Items.Add(lvi);
            }

            if (count >= 2)
            {
                ListViewItem lvi = new ListViewItem(MachineName[1]);

                lvi.SubItems.Add(Resources2.LazyStringTable.bpv());
                lvi.SubItems.Add(Resources2.LazyStringTable.bpv());
                lvi.SubItems.Add(Resources2.LazyStringTable.bpw());
                lvi.SubItems.Add(Resources2.LazyStringTable.bpx());
                ItemListView.Items.Add(lvi);
            }

            if (count >= 3)
            {
                ListViewItem lvi = new ListViewItem(MachineName[2]);
                lvi.SubItems.Add(Resources2.LazyStringTable.bpv());
                lvi.SubItems.Add(Resources2.LazyStringTable.bpv());
                lvi.SubItems.Add(Resources2.LazyStringTable.bpw());
                lvi.SubItems.Add(Resources2.LazyStringTable.bpx());
                ItemListView.Items.Add(lvi);
            }

            // The fourth row is added only when the count is exactly 4, while the rows before it
            // use "at least".
            if (Convert.ToInt16(MachineCount) == 4)
            {
                ListViewItem lvi = new ListViewItem(MachineName[3]);
                lvi.SubItems.Add(Resources2.LazyStringTable.bpv());
                lvi.SubItems.Add(Resources2.LazyStringTable.bpv());
                lvi.SubItems.Add(Resources2.LazyStringTable.bpw());
                lvi.SubItems.Add(Resources2.LazyStringTable.bpx());
                ItemListView.Items.Add(lvi);
            }
            #endregion

            // currentRow must be a valid MachineName index here, even when the list is empty.
            MachineNameLabel.Text = MachineName[currentRow];
        }
        /// <summary>
        /// ItemSelectionChanged is raised for deselection as well as selection, and e.IsSelected is
        /// not checked. So currentRow and the label follow whichever item changed last.
        /// </summary>
        private void OnMachineSelected(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            MachineNameLabel.Text = e.Item.Text;
            currentRow = e.ItemIndex;
        }

        private void OnFormLoaded(object sender, EventArgs e)
        {
            LoadConfigFile();
            LoadLanguageLayout();
            trayIcon.ContextMenuStrip = trayMenu;
            trayIcon.Icon = new Icon(Application.StartupPath + Resources2.LazyStringTable.bpy());
            trayIcon.Text = Resources2.LazyStringTable.bpz() + words[29] + Resources2.LazyStringTable.bkc();
            InitMachineList();
            netClient.Connect();
        }
    }
}
