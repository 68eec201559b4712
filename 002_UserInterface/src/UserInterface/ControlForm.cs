/*
 * Lets the user send start, restart, shutdown and power-failure shutdown commands through a
 * NetClient, either to the single machine or, when Form1.MachineCount is "2" to "4", to the entry
 * chosen in MachineSelect. Load fills fonts and texts from newGeneralForm.LanguageInd and
 * Form1.words, lists the machines, and only then starts two timers. TimeCountTimer keeps UPSSwitch
 * and the cancel button in step with Form1.OutputControl and the open countdown windows, while
 * RefreshTimer switches the start buttons by NetClient.RealTimeStatus. Client is set only by
 * UseNet, and every command button sends through it. The shutdown group opens ShutdownForm and
 * ShutdownUPSForm countdowns, held in fields so that later clicks, the cancel button and form
 * closing reach the same windows.
 */
using System;
using System.Windows.Forms;

namespace UserInterface
{
    public partial class ControlForm : Form
    {
        /// <summary>
        /// System shutdown countdown window; it is recreated only when null or disposed, and
        /// TimeCount and FormClosing test it to decide whether a countdown is still running.
        /// </summary>
        private ShutdownForm ShutdownRef;
        /// <summary>
        /// UPS shutdown countdown window, handled the same way as ShutdownRef; it is opened only
        /// when UPSSwitch is checked.
        /// </summary>
        private ShutdownUPSForm ShutdownUPS;
        NetClient Client;

        public ControlForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// DataRefresh must run before the timers start so that their handlers see filled controls
        /// and a selected machine.
        /// </summary>
        private void  ControlForm_Load(object sender, EventArgs e)
        {
            DataRefresh();//初始化控制介面

            // TimeCount re-applies this rule every second, so the switch follows later changes to
            // OutputControl.
            if(!Form1.OutputControl)//若無輸出控制時則不可選擇
            {
                UPSSwitch.Checked = false;
                UPSSwitch.Enabled = false;
            }
            else
            { UPSSwitch.Enabled = true; }

            RefreshTimer.Enabled = true;
            TimeCountTimer.Enabled = true;
        }

        /// <summary>
        /// Fonts are always re-applied by LanguageInd (11 gives Times New Roman 9, 12 gives
        /// PMingliU 12, any other value PMingliU 9); texts are replaced only when changLan is true,
        /// and MachineSelect is not rebuilt.
        /// </summary>
        public void ChangeLanguage(bool changLan)//改變語言
        {
            if (newGeneralForm.LanguageInd == 11)
            {
                label1.Font = new System.Drawing.Font("Times New Roman", 9);
                STARTGroup.Font = new System.Drawing.Font("Times New Roman", 9);
                btnStartShutdownWindow.Font = new System.Drawing.Font("Times New Roman", 9);
                btnStartRestart.Font = new System.Drawing.Font("Times New Roman", 9);
                btnStartShutdown.Font = new System.Drawing.Font("Times New Roman", 9);
                SHUTDOWNGroup.Font = new System.Drawing.Font("Times New Roman", 9);
                btnShutdownCancel.Font = new System.Drawing.Font("Times New Roman", 9);
                btnShutdownStart.Font = new System.Drawing.Font("Times New Roman", 9);
            }
            else if (newGeneralForm.LanguageInd == 12)
            {
                label1.Font = new System.Drawing.Font("PMingliU", 12);
                STARTGroup.Font = new System.Drawing.Font("PMingliU", 12);
                btnStartShutdownWindow.Font = new System.Drawing.Font("PMingliU", 12);
                btnStartRestart.Font = new System.Drawing.Font("PMingliU", 12);
                btnStartShutdown.Font = new System.Drawing.Font("PMingliU", 12);
                SHUTDOWNGroup.Font = new System.Drawing.Font("PMingliU", 12);
                btnShutdownCancel.Font = new System.Drawing.Font("PMingliU", 12);
                btnShutdownStart.Font = new System.Drawing.Font("PMingliU", 12);
            }
            else
            {
                label1.Font = new System.Drawing.Font("PMingliU", 9);
                STARTGroup.Font = new System.Drawing.Font("PMingliU", 9);
                btnStartShutdownWindow.Font = new System.Drawing.Font("PMingliU", 9);
                btnStartRestart.Font = new System.Drawing.Font("PMingliU", 9);
                btnStartShutdown.Font = new System.Drawing.Font("PMingliU", 9);
                SHUTDOWNGroup.Font = new System.Drawing.Font("PMingliU", 9);
                btnShutdownCancel.Font = new System.Drawing.Font("PMingliU", 9);
                btnShutdownStart.Font = new System.Drawing.Font("PMingliU", 9);
            }

            // These Form1.words indexes must match those in DataRefresh, or a language change
            // would leave labels different from the first load.
            if (changLan)
            {
                this.Text = Form1.words[34];
                lblSetTime.Text = Form1.words[219];
                lblSetWindowTime.Text = Form1.words[245];
                lblMinuteWindow.Text = lblMinute.Text = Form1.words[220];
                label1.Text = Form1.words[65] + Form1.words[75];
                STARTGroup.Text = Form1.words[86];
                btnStartShutdownWindow.Text = Form1.words[107];
                btnStartRestart.Text = Form1.words[309];
                btnStartShutdown.Text = Form1.words[89];
                SHUTDOWNGroup.Text = Form1.words[218];
                btnShutdownCancel.Text = Form1.words[92];
                btnShutdownStart.Text = Form1.words[221];
            }
        }

        /// <summary>
        /// Called only from ControlForm_Load; it applies the same fonts and texts as
        /// ChangeLanguage(true) and then fills MachineSelect.
        /// </summary>
        private void DataRefresh()//初始化控制介面
        {
            if (newGeneralForm.LanguageInd == 11)
            {
                label1.Font = new System.Drawing.Font("Times New Roman", 9);
                STARTGroup.Font = new System.Drawing.Font("Times New Roman", 9);
                btnStartShutdownWindow.Font = new System.Drawing.Font("Times New Roman", 9);
                btnStartRestart.Font = new System.Drawing.Font("Times New Roman", 9);
                btnStartShutdown.Font = new System.Drawing.Font("Times New Roman", 9);
                SHUTDOWNGroup.Font = new System.Drawing.Font("Times New Roman", 9);
                btnShutdownCancel.Font = new System.Drawing.Font("Times New Roman", 9);
                btnShutdownStart.Font = new System.Drawing.Font("Times New Roman", 9);
            }
            else if (newGeneralForm.LanguageInd == 12)
            {
                label1.Font = new System.Drawing.Font("PMingliU", 12);
                STARTGroup.Font = new System.Drawing.Font("PMingliU", 12);
                btnStartShutdownWindow.Font = new System.Drawing.Font("PMingliU", 12);
                btnStartRestart.Font = new System.Drawing.Font("PMingliU", 12);
                btnStartShutdown.Font = new System.Drawing.Font("PMingliU", 12);
                SHUTDOWNGroup.Font = new System.Drawing.Font("PMingliU", 12);
                btnShutdownCancel.Font = new System.Drawing.Font("PMingliU", 12);
                btnShutdownStart.Font = new System.Drawing.Font("PMingliU", 12);
            }
            else
            {
                label1.Font = new System.Drawing.Font("PMingliU", 9);
                STARTGroup.Font = new System.Drawing.Font("PMingliU", 9);
                btnStartShutdownWindow.Font = new System.Drawing.Font("PMingliU", 9);
                btnStartRestart.Font = new System.Drawing.Font("PMingliU", 9);
                btnStartShutdown.Font = new System.Drawing.Font("PMingliU", 9);
                SHUTDOWNGroup.Font = new System.Drawing.Font("PMingliU", 9);
                btnShutdownCancel.Font = new System.Drawing.Font("PMingliU", 9);
                btnShutdownStart.Font = new System.Drawing.Font("PMingliU", 9);
            }

            this.Text = Form1.words[34];
            lblSetTime.Text = Form1.words[219];
            lblSetWindowTime.Text = Form1.words[245];
            lblMinuteWindow.Text = lblMinute.Text = Form1.words[220];
            label1.Text = Form1.words[65]+Form1.words[75];
            STARTGroup.Text = Form1.words[86];
            btnStartShutdownWindow.Text = Form1.words[107];
            btnStartRestart.Text = Form1.words[309];
            btnStartShutdown.Text = Form1.words[89];
            SHUTDOWNGroup.Text = Form1.words[218];
            btnShutdownCancel.Text = Form1.words[92];
            btnShutdownStart.Text = Form1.words[221];

            //列出所有主機
            if (Form1.MachineCount == "1")
            {
                MachineSelect.Items.Add(Form1.MachineName[0]);
            }
            else if (Form1.MachineCount == "2")
            {
                // The whole-system entry is added first so it takes index 0, which shifts each
                // machine name to its array index plus one.
                MachineSelect.Items.Add("整個系統");
                MachineSelect.Items.Add(Form1.MachineName[0]);
                MachineSelect.Items.Add(Form1.MachineName[1]);
            }
            else if (Form1.MachineCount == "3")
            {
                MachineSelect.Items.Add("整個系統");
                MachineSelect.Items.Add(Form1.MachineName[0]);
                MachineSelect.Items.Add(Form1.MachineName[1]);
                MachineSelect.Items.Add(Form1.MachineName[2]);
            }
            else if (Form1.MachineCount == "4")
            {
                MachineSelect.Items.Add("整個系統");
                MachineSelect.Items.Add(Form1.MachineName[0]);
                MachineSelect.Items.Add(Form1.MachineName[1]);
                MachineSelect.Items.Add(Form1.MachineName[2]);
                MachineSelect.Items.Add(Form1.MachineName[3]);
            }

            // With MachineCount "1" index 0 is the only machine; with "3", index 2 is
            // MachineName[1], and this index is the number the multi-machine commands send.
            MachineSelect.SelectedIndex = 0;
        }

        /// <summary>
        /// Casts the argument; a non-NetClient object throws InvalidCastException, and null leaves
        /// Client null.
        /// </summary>
        public void UseNet(object o)
        {
            Client = (NetClient)o;
        }

        /// <summary>
        /// A single machine gets the bare tag; otherwise the selected index is appended, so
        /// choosing the whole-system entry sends "[SELECTSTROKE]0".
        /// </summary>
        private void btnStartShutdownWindow_Click(object sender, EventArgs e)//直接啟動主機視窗
        {
            if (Form1.MachineCount == "1")//單機判斷
            {
                Client.ClientSendCommand("[STROKE]");
            }
            else//多機判斷
            {
                Client.ClientSendCommand("[SELECTSTROKE]"+ MachineSelect.SelectedIndex.ToString());
            }
        }

        /// <summary>
        /// Same single or multi-machine pattern as the stroke button, with the RESTART tags.
        /// </summary>
        private void btnStartRestart_Click(object sender, EventArgs e)//系統重新啟動
        {
            if (Form1.MachineCount == "1")//單機判斷
            {
                Client.ClientSendCommand("[RESTART]");
            }
            else//多機判斷
            {
                Client.ClientSendCommand("[SELECTRESTART]" + MachineSelect.SelectedIndex.ToString());
            }
        }

        /// <summary>
        /// Same pattern again, with the SHUTDOWN tags.
        /// </summary>
        private void btnStartShutdown_Click(object sender, EventArgs e)//系統關機
        {
            if (Form1.MachineCount == "1")//單機判斷
            {
                Client.ClientSendCommand("[SHUTDOWN]");
            }
            else//多機判斷
            {
                Client.ClientSendCommand("[SELECTSHUTDOWN]" + MachineSelect.SelectedIndex.ToString());
            }
        }

        /// <summary>
        /// Both time boxes must be non-empty or nothing happens. With both switches checked, the
        /// system wait must not exceed the UPS wait. Each checked switch then starts its own
        /// countdown, but only the UPS branch sends a command, so a system-only shutdown stays
        /// local.
        /// </summary>
        private void btnShutdownStart_Click(object sender, EventArgs e)//執行停電控制設定值
        {
            TopMost = false;

            // The minutes, and for multiple machines the index, are appended below; the command is
            // sent only when UPSSwitch is checked.
            string shutdownData = App.StringTable.CachedText42() + " S";//初始化要設定關機時間

            //設定關機條件值
            if (txtSetWindowTime.Text.Length < 1 || txtSetTime.Text.Length < 1) return;

            //共用電池強制關機，電池後備強制關機判斷
            if (SystemSwitch.Checked && UPSSwitch.Checked)
            {
                // txtSetWindowTime holds the system wait and txtSetTime the UPS wait; for example,
                // 10 against 5 shows words[187] and returns before any window opens.
                int windowTime = Convert.ToInt16(txtSetWindowTime.Text); //系統關機等候時間
                int upsTime = Convert.ToInt16(txtSetTime.Text); //共用電池關機等候時間
                if (windowTime > upsTime)
                {
                    MessageBox.Show(Form1.words[187]);//「系統關機等候時間」不可大於「電池關機等候時間」
                    return;
                }
            }

            if (SystemSwitch.Checked)//系統強制關機
            {
                int windowTime = Convert.ToInt16(txtSetWindowTime.Text); //系統關機等候時間
                if (windowTime != 0)
                {
                    if ((ShutdownRef == null) || (ShutdownRef.IsDisposed))
                    {
                        // Create a new version of the 顯示 UI
                        ShutdownRef = new ShutdownForm();
                    }
                    ShutdownRef.ControlSwitch = true;
                    ShutdownRef.Show();
                    // Minutes become seconds, so 3 gives a 180-second countdown.
                    ShutdownRef.ShutdownStart(windowTime * 60);
                }
                else
                {
                    if ((ShutdownRef == null) || (ShutdownRef.IsDisposed))
                    {
                        // Create a new version of the 顯示 UI
                        ShutdownRef = new ShutdownForm();
                    }
                    ShutdownRef.ControlSwitch = true;
                    ShutdownRef.Show();
                    // A zero wait still gives a 6-second countdown instead of an immediate one.
                    ShutdownRef.ShutdownStart(6);
                }
            }

            if (UPSSwitch.Checked)//UPS強制關機
            {
                if ((ShutdownUPS == null) || (ShutdownUPS.IsDisposed))
                {
                    // Create a new version of the 顯示 UI
                    ShutdownUPS = new ShutdownUPSForm();
                }
                ShutdownUPS.Show();

                // A zero wait counts down 6 seconds and sends "00"; otherwise, for example, "7"
                // counts 420 seconds and sends "07" through PadLeft.
                if (Convert.ToInt16(txtSetTime.Text) == 0)
                {
                    ShutdownUPS.ShutdownStart(6);
                    shutdownData += "00";
                }
                else
                {
                    ShutdownUPS.ShutdownStart(Convert.ToInt16(txtSetTime.Text) * 60);
                    shutdownData += txtSetTime.Text.PadLeft(2, '0');
                }

                //送出設定或取消停電關機命令
                if (Form1.MachineCount != "1")
                {
                    // The comma and index follow the minutes, so for MachineCount "2" with
                    // MachineName[0] selected the command ends in " S05,1" for a 5-minute wait.
                    shutdownData += "," + MachineSelect.SelectedIndex.ToString();
                }
                Client.ClientSendCommand(shutdownData);
            }
        }

        /// <summary>
        /// Sends the cancel command first (" C", plus ",index" for multiple machines) and then
        /// stops each countdown window that still exists; FormClosing also calls it directly.
        /// </summary>
        private void btnShutdownCancel_Click(object sender, EventArgs e)//強制取消停電控制設定值
        {
            //送出取消停電關機命令
            if (Form1.MachineCount == "1")//單機判斷
            {
                Client.ClientSendCommand(App.StringTable.CachedText42() + " C");
            }
            else//多機判斷
            {
                Client.ClientSendCommand(App.StringTable.CachedText42() + " C," + MachineSelect.SelectedIndex.ToString());
            }

            //隱藏停電關機畫面
            if (ShutdownRef != null)
            {
                // A disposed window is skipped because it can no longer be stopped.
                if (!ShutdownRef.IsDisposed)
                    ShutdownRef.ShutdownStop();
            }
            if (ShutdownUPS != null)
            {
                if (!ShutdownUPS.IsDisposed)
                    ShutdownUPS.ShutdownStop();
            }
        }

        /// <summary>
        /// Lets only '0' to '9' and backspace (char 8) through; any other key, such as a space or
        /// '-', is marked Handled so it never reaches the box.
        /// </summary>
        private void NumberInputPress(object sender, KeyPressEventArgs e)//時間文字輸入檢查
        {
            // 讀取 KeyChar 屬性，檢查字元是否在0到9之間。
            // 並防止輸入空白。
            if (((e.KeyChar < '0') | (e.KeyChar > '9')) & (e.KeyChar != (char)8))
            {
                // 當按下的字元不在0到9之間時，將 Handled 屬性設為 true
                // ，並不允許該字元輸入到文字方塊中。
                e.Handled = true;
            }
        }

        /// <summary>
        /// Runs every 1000 ms; unchecking UPSSwitch when output control is off ensures a later
        /// start click cannot open the UPS countdown.
        /// </summary>
        private void TimeCount(object sender, EventArgs e)//時間讀秒協調
        {
            //當輸出點控制時則可控制UPS操作
            if (!Form1.OutputControl)
            {
                UPSSwitch.Checked = false;
                UPSSwitch.Enabled = false;
            }
            else { UPSSwitch.Enabled = true; }

            //有倒數畫面時才可強制停止停電關機命令
            if((((ShutdownUPS != null) && (!ShutdownUPS.IsDisposed)) || ((ShutdownRef != null) && (!ShutdownRef.IsDisposed)) )) btnShutdownCancel.Enabled = true;
            else btnShutdownCancel.Enabled = false;
        }

        /// <summary>
        /// RefreshTimer keeps the WinForms default interval; when RealTimeStatus[0, 6] is "Invalid"
        /// only the shutdown button is usable, and for any other value only the stroke and restart
        /// buttons are.
        /// </summary>
        private void RefreshDataTimer(object sender, EventArgs e)//資料刷新
        {
            if (NetClient.RealTimeStatus[0, 6] == "Invalid")
            {
                btnStartShutdownWindow.Enabled = btnStartRestart.Enabled = false;
                btnStartShutdown.Enabled = true;
            }
            else
            {
                btnStartShutdownWindow.Enabled = btnStartRestart.Enabled = true;
                btnStartShutdown.Enabled = false;
            }
        }

        /// <summary>
        /// Stops both timers so their handlers no longer touch the form's controls after it closes.
        /// </summary>
        private void ControlForm_FormClosed(object sender, FormClosedEventArgs e)//關閉狀況
        {
            RefreshTimer.Enabled = TimeCountTimer.Enabled = false;
        }

        /// <summary>
        /// Asks only while a countdown window exists: Yes sends the cancel and stops the windows
        /// before closing, and No sets e.Cancel to keep the form open. With no window open, the
        /// form closes without asking.
        /// </summary>
        private void ControlForm_FormClosing(object sender, FormClosingEventArgs e)//關閉程式後倒數仍可以運作必須CALL執行一次取消命令
        {
            if ((((ShutdownUPS != null) && (!ShutdownUPS.IsDisposed)) || ((ShutdownRef != null) && (!ShutdownRef.IsDisposed))))
            {
                DialogResult dr = MessageBox.Show(Form1.words[305], Form1.words[306],
                                                  MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dr == DialogResult.Yes)
                {
                    btnShutdownCancel_Click(sender, e);
                }

                e.Cancel = (dr == DialogResult.No);
            }
        }
    }
}
