/*
 * RefreshMonitorDisplay runs once per timer tick and pulls the latest state held in NetClient into
 * the main form. It first retries a lost connection, handles a close request, and reloads settings
 * when the general settings form reports a change. It then raises or drops the abnormal-state
 * window and starts, stops and decides which countdown window is visible from
 * NetClient.ShutdownStr. Next it parses the fixed-width strings in NetClient.PresentDataArray for
 * up to four machines into cellTable, the ItemListView rows and limitTable. Last, it fills the
 * detail boxes, selection, tray icon and active tab for currentRow. cellTable carries state
 * between ticks: the abnormal checks near the top read the digital and load columns that an
 * earlier tick's parsing wrote.
 */
using System;
using System.Windows.Forms;
using System.Data.Sql;
using System.Drawing.Drawing2D;
using System.IO;
using System.ServiceProcess;
using System.Text;
using System.Timers;
using static System.Math;
using Microsoft.Office.Interop.Excel;
using System.Drawing.Printing;

namespace UserInterface
{
    /// <summary>
    /// UPS状態監視ソフトのメインフォーム
    /// </summary>
    public partial class Form1 : Form
    {
        /// <summary>
        /// タイマが作動するごとに実行するメソッド
        /// </summary>
        private void RefreshMonitorDisplay(object m, EventArgs o)
        {
            // Called at the start of every tick, before the connection check and all display work
            // below.
            ApplyAdminRights();

            if (netClient.ConState == false)
            {
                // While the client reports no connection, reconnectCount counts ticks modulo 10,
                // and a reconnect is tried only when it wraps to 0. Because it is then set to 1
                // rather than 0, the next wrap needs nine more ticks (2, 3 … 9, then 10 % 10 = 0).
                // A disconnected client is therefore retried every ninth tick.
                reconnectCount++;
                reconnectCount %= 10;
                if (reconnectCount == 0)
                {
                    // The empty catch keeps any exception from LoadLanguageLayout from skipping
                    // the Connect call that follows.
                    try
                    {
                        LoadLanguageLayout();
                    }
                    catch
                    { }
                    netClient.Connect();
                    reconnectCount = 1;
                }
            }


            // Scratch values shared by the four machine blocks below. Each block assigns the ones
            // it reads before using them, so no reading carries over from one machine to the next.
            double Now, Current, Batcur, Outcur, Capacity;
            string Voltage, UPS1V, UPS2V, Batcurr, Outcurr, UPSStatus, BarMode, OutputValue;
            bool Temporary = false;
            string TemperatureUPS1, OutputVS1, UpsLoadText, DigitalData;
            int lo;
            string[] commentsOut;
            string[] array4;
            bool switchPF, switchBatL, switchBatKak;

            // A close request is honoured only when the connection is down and
            // NetClient.ClientClose is set. The refresh timer stops, cleanup commands run and a
            // CloseForm is shown. ClientClose is reset at once, so this block, and the attaching
            // of FinishShutdown to closeTimer, happens once per request. The rest of this tick
            // still runs after the block.
            if (netClient.ConState == false && NetClient.ClientClose == true)
            {
                refreshTimer.Enabled = false;
                RunCleanupCommands();
                NetClient.ClientClose = false;
                CloseForm closepop = new CloseForm();
                closepop.Show();
                // With a 21500 ms interval, FinishShutdown first fires about 21.5 seconds after
                // closeTimer is enabled.
                closeTimer.Interval = 21500;
                closeTimer.Enabled = true;
                closeTimer.Tick += FinishShutdown;
            }

            //設定変更処理
            if (newGeneralForm.GeneralSetChange == true)
            {
                // Settings reload. The refresh timer is held off until the list has been rebuilt.
                // currentRow returns to the first machine, so the name label, selection and detail
                // boxes start from row 0.
                refreshTimer.Enabled = false;
                currentRow = 0;



                // ファイルを読み込む
                using (StreamReader sr = new StreamReader(System.Windows.Forms.Application.StartupPath + configFileName, Encoding.Default))
                {
                    // The configuration is read as whole lines, and each line is decrypted by
                    // Encryption.AES.DecryptStringArray. The indexes used below refer to the
                    // decrypted lines.
                    commentsOut = File.ReadAllLines(System.Windows.Forms.Application.StartupPath + configFileName);
                    commentsOut = Encryption.AES.DecryptStringArray(commentsOut);
                }

                // Element 1 holds the machine count as text; MachineCount stays a string and is
                // converted again wherever a number is needed. Elements 2 to 5 are comma-separated
                // records whose first field is a machine name, each read only when the count
                // reaches that machine. Example: a count of 2 fills MachineName[0] and [1] from
                // elements 2 and 3 and leaves [2] and [3] as they were.
                MachineCount = commentsOut[1];
                lo = Convert.ToInt16(MachineCount);
                if (!(lo < 1))
                {
                    array4 = commentsOut[2].Split(',');
                    MachineName[0] = array4[0];
                }
                if (!(lo < 2))
                {
                    array4 = commentsOut[3].Split(',');
                    MachineName[1] = array4[0];

                }
                if (!(lo < 3))
                {
                    array4 = commentsOut[4].Split(',');
                    MachineName[2] = array4[0];
                }
                if (!(lo < 4))
                {
                    array4 = commentsOut[5].Split(',');
                    MachineName[3] = array4[0];
                }
                // currentRow was just reset, so this always shows the first machine's name.
                MachineNameLabel.Text = MachineName[currentRow];
                // LoadThresholdSetting receives the whole decrypted array, not only the fields
                // parsed here.
                LoadThresholdSetting(commentsOut);

                this.Refresh();
                // Clearing the flag on the general settings form makes the reload run once per
                // change.
                newGeneralForm.GeneralSetChange = false;
                // The list is emptied and rebuilt by InitMachineList before the timer is
                // re-enabled. The machine blocks further down write to ItemListView.Items by
                // index, so they rely on the rebuilt list holding one item per configured machine.
                ItemListView.Clear();

                InitMachineList();
                LogSwitch = false;

                refreshTimer.Enabled = true;
            }

            // The abnormal flags read cellTable for the selected row as an earlier tick left it,
            // because this tick's parsing runs further down. Column 6 is the 8-character digital
            // string: character 0 sets flag 0, character 1 sets flag 1 and character 3 sets flag
            // 2. A null column clears flag 0 and leaves flags 1 and 2 unchanged.
            if (cellTable[currentRow, 6] != null && cellTable[currentRow, 6].Substring(0, 1) == "1")
            { abnormalFlg[0] = true; }
            else { abnormalFlg[0] = false; }
            if (cellTable[currentRow, 6] != null)
            {
                if (cellTable[currentRow, 6].Substring(1, 1) == "1")
                {
                    abnormalFlg[1] = true;
                }
                else { abnormalFlg[1] = false; }

                if (cellTable[currentRow, 6].Substring(3, 1) == "1")
                {
                    abnormalFlg[2] = true;
                }
                else { abnormalFlg[2] = false; }
            }
            // Column 5 holds characters 15–17 of the main data string with leading zeros removed.
            // For null or the "- -" placeholder, int.TryParse leaves load at 0. Flag 3 is
            // therefore raised only for a parsed value above 105: "106" raises it, "105" does not.
            int.TryParse(cellTable[currentRow, 5], out int load);
            if (load > 105)
            {
                abnormalFlg[3] = true;
            }
            else { abnormalFlg[3] = false; }

            // checkFlgClean decides whether the abnormal window should exist. When it reports
            // clean, any live window is disposed. Otherwise a window is created only if
            // AbnormalSwitch is on and none is alive, and a live window is disposed once the
            // switch is off. Testing IsDisposed as well as null lets a window that was closed be
            // created again on a later tick.
            if (checkFlgClean())
            {
                if (abnormalForm != null && !abnormalForm.IsDisposed)
                {
                    abnormalForm.Dispose();
                }

            }
            else
            {
                if (abnormalForm == null || abnormalForm.IsDisposed)
                {
                    if (AbnormalSwitch == true)
                    {
                        abnormalForm = new AbnormalForm();
                        abnormalForm.Show();
                    }
                }
                else
                {
                    if (AbnormalSwitch != true)
                    {
                        abnormalForm.Dispose();
                    }
                }
            }
            // isClosing is consumed on the tick that sees it. The "c" command is sent only when
            // flags 0 to 2 are all clear and MachineCount is the string "1".
            if (isClosing == true)
            {
                isClosing = false;
                if (abnormalFlg[0] == false && abnormalFlg[1] == false && abnormalFlg[2] == false && MachineCount == "1")
                {
                    netClient.ClientSendCommand("c");
                }
            }

            //シャットダウン関連読み込み処理
            using (StreamReader sr = new StreamReader(System.Windows.Forms.Application.StartupPath + configFileName, Encoding.Default))
            {
                commentsOut = File.ReadAllLines(System.Windows.Forms.Application.StartupPath + configFileName);
                commentsOut = Encryption.AES.DecryptStringArray(commentsOut);
            }

            // shutdownMessage holds the same text as NetClient.ShutdownStr. The branches below
            // test ShutdownStr and split shutdownMessage.
            shutdownMessage = NetClient.ShutdownStr;

            // A shutdown message is handled only when it is longer than 8 characters and
            // acpiSwitch is false. The START branches, the END checks and the clearing of the
            // message all sit inside this block, so while acpiSwitch is true a pending message is
            // neither acted on nor cleared. The shortest END text, "normalEND", has 9 characters
            // and passes the length test.
            if (NetClient.ShutdownStr != null && NetClient.ShutdownStr.Length > 8 && acpiSwitch == false)
            {
                // For START messages, the prefix picks the countdown window; the window is reused
                // while alive and recreated when null or disposed. A timed start puts ':' right
                // after the prefix, followed by minutes. "PF-boushiSTART" has 14 characters, so
                // index 14 is checked, and "PF-boushiSTART:5" splits into the prefix and "5",
                // giving 5 × 60 = 300 seconds for ShutdownStart.
                if (NetClient.ShutdownStr.StartsWith("PF-boushiSTART"))
                {
                    if (ShutdownPF == null || ShutdownPF.IsDisposed)
                    {

                        ShutdownPF = new ShutdownForm();

                    }
                    // usenet hands netClient to the window on every start message, not only when
                    // the window is first created.
                    ShutdownPF.usenet(netClient);
                    ShutdownPF.Text = "東京電力_停止予告";

                    ShutdownPF.Show();


                    if (NetClient.ShutdownStr.Substring(14, 1) == ":")
                    {

                        string[] array8;
                        array8 = shutdownMessage.Split(':');

                        int num1 = 0;

                        // Convert.ToInt32 throws when the text after the colon is not a whole
                        // number, so the minute field must be plain digits.
                        num1 = Convert.ToInt32(array8[1]) * 60;


                        ShutdownPF.ShutdownStart(num1);
                    }
                }
                else if (NetClient.ShutdownStr.StartsWith("BatLo-boushiSTART"))
                {
                    // Same pattern for "BatLo-boushiSTART". Its 17 characters put the colon check
                    // at index 17, and "BatLo-boushiSTART:2" starts a 120-second countdown.
                    if (ShutdownBatL == null || ShutdownBatL.IsDisposed)
                    {
                        ShutdownBatL = new ShutdownForm();
                    }

                    ShutdownBatL.usenet(netClient);
                    ShutdownBatL.Text = "バッテリー低下";
                    ShutdownBatL.Show();


                    if (NetClient.ShutdownStr.Substring(17, 1) == ":")
                    {
                        string[] array9;
                        array9 = shutdownMessage.Split(':');

                        int num1 = 0;
                        num1 = Convert.ToInt32(array9[1]) * 60;
                        ShutdownBatL.ShutdownStart(num1);
                    }
                }

                else if (NetClient.ShutdownStr.StartsWith("BatLo-KakiikonnSTART"))
                {
                    // "BatLo-KakiikonnSTART" has 20 characters, so the colon is looked for at
                    // index 20; ":3" after it gives 180 seconds.
                    if (ShutdownBatCL == null || ShutdownBatCL.IsDisposed)
                    {
                        ShutdownBatCL = new ShutdownForm();
                    }

                    ShutdownBatCL.usenet(netClient);
                    ShutdownBatCL.Text = "バッテリー低下_書込み処理中";
                    ShutdownBatCL.Show();


                    if (NetClient.ShutdownStr.Substring(20, 1) == ":")
                    {
                        string[] array9;
                        array9 = shutdownMessage.Split(':');

                        int num2 = Convert.ToInt32(array9[1]) * 60;
                        ShutdownBatCL.ShutdownStart(num2);
                    }
                }
                else if (NetClient.ShutdownStr.StartsWith("normalSTART"))
                {
                    // "normalSTART" uses the Shutdown window, which keeps whatever title it
                    // already has because none is set here. The colon sits at index 11, so
                    // "normalSTART:10" gives 600 seconds.
                    if (Shutdown == null || Shutdown.IsDisposed)
                    {

                        Shutdown = new ShutdownForm();

                    }
                    Shutdown.usenet(netClient);
                    Shutdown.Show();


                    if (NetClient.ShutdownStr.Substring(11, 1) == ":")
                    {
                        string[] array6;
                        array6 = shutdownMessage.Split(':');

                        int NumBG = Convert.ToInt32(array6[1]) * 60;
                        Shutdown.ShutdownStart(NumBG);
                    }
                }
                else
                {
                    // "S-boushiSTART" (13 characters, colon at index 13) uses a ShutdownUPSForm
                    // and passes no netClient to it. The text after the colon is split on commas,
                    // and only the first field sets the duration.
                    if (NetClient.ShutdownStr.StartsWith("S-boushiSTART"))
                    {
                        if (UPSShutdown == null || UPSShutdown.IsDisposed)
                        {

                            UPSShutdown = new ShutdownUPSForm();

                        }

                        UPSShutdown.Show();


                        if (NetClient.ShutdownStr.Substring(13, 1) == ":")
                        {

                            string[] array5;
                            array5 = shutdownMessage.Split(':');

                            int num5 = 0;

                            string[] DATALI = array5[1].Split(',');

                            // A first field that starts with '.' is a fraction of a minute. It is
                            // parsed as a double and the seconds are rounded by Convert.ToInt32,
                            // so ".5" gives 0.5 × 60 = 30 seconds. Any other field must be whole
                            // minutes: "4" gives 240 seconds.
                            if (DATALI[0].StartsWith("."))
                            {
                                num5 = Convert.ToInt32(Convert.ToDouble(DATALI[0]) * 60);
                            }
                            else
                            {
                                num5 = Convert.ToInt32(DATALI[0]) * 60;
                            }
                            UPSShutdown.ShutdownStart(num5);
                        }
                    }

                }
                // END messages are compared exactly. They match none of the START prefixes above
                // and reach these checks instead. The matching countdown is stopped only when
                // cancelOnRestore is "1". The UPS countdown is stopped whenever its window is
                // alive, whichever of the four END messages arrives.
                if (NetClient.ShutdownStr == "PF-boushiEND")
                {
                    if (cancelOnRestore == "1")
                    {
                        ShutdownPF.ShutdownStop();
                    }
                    if (UPSShutdown != null && !UPSShutdown.IsDisposed)
                    {
                        UPSShutdown.ShutdownStop();
                    }
                }

                if (NetClient.ShutdownStr == "BatLo-boushiEND")
                {
                    if (cancelOnRestore == "1")
                    {
                        ShutdownBatL.ShutdownStop();
                    }
                    if (UPSShutdown != null && !UPSShutdown.IsDisposed)
                    {
                        UPSShutdown.ShutdownStop();
                    }
                }
                if (NetClient.ShutdownStr == "BatLo-KakiikonnEND")
                {
                    if (cancelOnRestore == "1")
                    {
                        ShutdownBatCL.ShutdownStop();
                    }
                    if (UPSShutdown != null && !UPSShutdown.IsDisposed)
                    {
                        UPSShutdown.ShutdownStop();
                    }
                }
                if (NetClient.ShutdownStr == "normalEND")
                {
                    if (cancelOnRestore == "1")
                    {
                        Shutdown.ShutdownStop();
                    }
                    if (UPSShutdown != null && !UPSShutdown.IsDisposed)
                    {
                        UPSShutdown.ShutdownStop();
                    }
                }
                // Both copies are cleared so each message is acted on once. A later tick does
                // nothing more until NetClient sets a new ShutdownStr.
                shutdownMessage = null;
                NetClient.ShutdownStr = null;

            }



            // Visibility is decided afresh on every tick. Only a started countdown window can be
            // shown, and it is shown when its nowSec is the lowest. With all three started, a
            // window needs a nowSec strictly below both others, so a tie for the lowest hides all
            // three. Example: PF 120, BatL 300, BatCL 200 sets switchPF, while BatL (300 ≥ 120)
            // and BatCL (200 ≥ 120) stay false.
            switchPF = false;
            switchBatL = false;
            switchBatKak = false;

            if (ShutdownPF != null && !ShutdownPF.IsDisposed)
            {

                if (ShutdownPF.IsStart == true)
                {
                    if (ShutdownBatL.IsStart == true && ShutdownBatCL.IsStart == true)
                    {
                        if (ShutdownPF.nowSec < ShutdownBatL.nowSec && ShutdownPF.nowSec < ShutdownBatCL.nowSec)
                        {

                            switchPF = true;
                        }
                        else
                        {
                            switchPF = false;
                        }
                    }
                    else if (ShutdownBatL.IsStart == true || ShutdownBatCL.IsStart == true)
                    {
                        // With exactly one other window started, being below either other window's
                        // nowSec is enough: BatL is compared first, then BatCL.
                        if (ShutdownPF.nowSec < ShutdownBatL.nowSec)
                        {
                            switchPF = true;
                        }
                        else if (ShutdownPF.nowSec < ShutdownBatCL.nowSec)
                        {
                            switchPF = true;
                        }
                        else
                        {
                            switchPF = false;
                        }
                    }
                    else
                    {
                        // No other countdown is started, so this one is shown on its own.
                        switchPF = true;
                    }
                }
            }

            // Same rule from the BatL window's side: lowest nowSec among started windows when all
            // three run, below either other window when one other runs, shown alone otherwise.
            if (ShutdownBatL != null && !ShutdownBatL.IsDisposed)
            {

                if (ShutdownBatL.IsStart == true)
                {
                    if (ShutdownPF.IsStart == true && ShutdownBatCL.IsStart == true)
                    {
                        if (ShutdownBatL.nowSec < ShutdownBatCL.nowSec && ShutdownBatL.nowSec < ShutdownPF.nowSec)
                        {
                            switchBatL = true;
                        }
                        else
                        {
                            switchBatL = false;
                        }
                    }
                    else if (ShutdownPF.IsStart == true || ShutdownBatCL.IsStart == true)
                    {
                        if (ShutdownBatL.nowSec < ShutdownBatCL.nowSec)
                        {
                            switchBatL = true;
                        }
                        else if (ShutdownBatL.nowSec < ShutdownPF.nowSec)
                        {
                            switchBatL = true;
                        }
                        else
                        {
                            switchBatL = false;
                        }
                    }
                    else
                    {
                        switchBatL = true;
                    }
                }
            }
            // Same rule from the BatCL window's side, comparing against PF first and then BatL
            // when only one other window is started.
            if (ShutdownBatCL != null && !ShutdownBatCL.IsDisposed)
            {

                if (ShutdownBatCL.IsStart == true)
                {
                    if (ShutdownPF.IsStart == true && ShutdownBatL.IsStart == true)
                    {
                        if (ShutdownBatCL.nowSec < ShutdownPF.nowSec && ShutdownBatCL.nowSec < ShutdownBatL.nowSec)
                        {
                            switchBatKak = true;
                        }
                        else
                        {
                            switchBatKak = false;
                        }
                    }
                    else if (ShutdownPF.IsStart == true || ShutdownBatL.IsStart == true)
                    {
                        if (ShutdownBatCL.nowSec < ShutdownPF.nowSec)
                        {
                            switchBatKak = true;
                        }
                        else if (ShutdownBatCL.nowSec < ShutdownBatL.nowSec)
                        {
                            switchBatKak = true;
                        }
                        else
                        {
                            switchBatKak = false;
                        }
                    }
                    else
                    {
                        switchBatKak = true;
                    }
                }
            }
            // When any one of the three countdowns reports timeUp, all three live windows are
            // closed and disposed together. The visibility step below then skips every disposed
            // one.
            if (ShutdownPF.timeUp == true || ShutdownBatL.timeUp == true || ShutdownBatCL.timeUp == true)
            {
                if (ShutdownPF != null && !ShutdownPF.IsDisposed)
                {
                    ShutdownPF.Close();
                    ShutdownPF.Dispose();
                }
                if (ShutdownBatL != null && !ShutdownBatL.IsDisposed)
                {
                    ShutdownBatL.Close();
                    ShutdownBatL.Dispose();
                }
                if (ShutdownBatCL != null && !ShutdownBatCL.IsDisposed)
                {
                    ShutdownBatCL.Close();
                    ShutdownBatCL.Dispose();
                }
            }
            // Visible is set only on windows still alive. A started window that lost the
            // comparison is hidden, not closed, so it can be shown again on a later tick.
            if (ShutdownPF.IsDisposed == false)
            {
                if (switchPF == true)
                {
                    ShutdownPF.Visible = true;
                }
                else
                {
                    ShutdownPF.Visible = false;
                }
            }

            if (ShutdownBatL.IsDisposed == false)
            {
                if (switchBatL == true)
                {
                    ShutdownBatL.Visible = true;
                }
                else
                {
                    ShutdownBatL.Visible = false;
                }
            }
            if (ShutdownBatCL.IsDisposed == false)
            {
                if (switchBatKak == true)
                {
                    ShutdownBatCL.Visible = true;
                }
                else
                {
                    ShutdownBatCL.Visible = false;
                }
            }

            // Each configured machine index reads its own row of NetClient.PresentDataArray.
            // Column 0 must be exactly 39 characters. A null column 0 resets the row to
            // placeholders, while a string of any other length leaves the row's earlier cellTable
            // values and list texts untouched.
            if (Convert.ToInt16(MachineCount) >= 1)
            {
                if (NetClient.PresentDataArray[0, 0] != null && NetClient.PresentDataArray[0, 0].Length == 39)  //URSデーター受信確認
                {
                    // Fixed-width fields of column 0 are divided by 10 to give one implied
                    // decimal: characters 0–3, 10–13, 19–21 and 27–29. Example: "1003" at 0–3
                    // gives 100.3, which F0 below shows as "100".
                    Now = Convert.ToDouble(NetClient.PresentDataArray[0, 0].Substring(0, 4)) / 10;
                    Current = Convert.ToDouble(NetClient.PresentDataArray[0, 0].Substring(10, 4)) / 10;
                    Batcur = Convert.ToDouble(NetClient.PresentDataArray[0, 0].Substring(19, 3)) / 10;
                    Outcur = Convert.ToDouble(NetClient.PresentDataArray[0, 0].Substring(27, 3)) / 10;

                    // Zero shows as "- -". Values below 1 keep one decimal (0.5 stays "0.5"), and
                    // larger values are rounded to whole numbers. The second value follows the
                    // same rule.
                    if (Now == 0)
                    {
                        Voltage = "- -";
                    }
                    else
                    {
                        if (Now < 1)
                            Voltage = Now.ToString("F1");
                        else
                            Voltage = Now.ToString("F0");
                    }
                    if (Current == 0)
                    {
                        Batcurr = "- -";
                    }
                    else
                    {
                        if (Current < 1)
                            Batcurr = Current.ToString("F1");
                        else
                            Batcurr = Current.ToString("F0");
                    }
                    // The third value keeps two decimals below 1 and one decimal otherwise: "005"
                    // gives 0.5 → "0.50", and "600" gives 60.0 → "60.0". The list shows it with
                    // the Hz suffix.
                    if (Batcur == 0)
                    {
                        Outcurr = "- -";
                    }
                    else
                    {
                        if (Batcur < 1)
                            Outcurr = Batcur.ToString("F2");
                        else
                            Outcurr = Batcur.ToString("F1");
                    }
                    // The fourth value, from characters 27–29, goes only to cellTable column 4,
                    // rounded to a whole number.
                    if (Outcur == 0)
                    {
                        OutputValue = "- -";
                    }
                    else
                    {
                        OutputValue = Outcur.ToString("F0");
                    }

                    // Later code reads this string by position: characters 3 and 4 in the analog
                    // step below, and characters 0, 1 and 3 in the abnormal checks at the top of
                    // later ticks.
                    DigitalData = NetClient.PresentDataArray[0, 0].Substring(31, 8);  //8バイトのデジタルデータ

                    // Characters 15–17 are parsed as an unsigned number and written back without
                    // leading zeros, so "045" becomes "45". Stored in column 5, this is the value
                    // compared with 105 at the top of the method.
                    BarMode = NetClient.PresentDataArray[0, 0].Substring(15, 3);

                    int bm = Convert.ToUInt16(BarMode);
                    BarMode = bm.ToString();

                    // UPSStatus starts as the placeholder, so the list still gets a capacity text
                    // when column 2 is missing or has the wrong length.
                    UPSStatus = "- -";
                    // Column 3 must be 8 characters long. When its first seven characters are all
                    // "1", the reading is ignored and inputPresent keeps its previous value.
                    if (NetClient.PresentDataArray[0, 3] != null && NetClient.PresentDataArray[0, 3].Length == 8)
                    {
                        if (NetClient.PresentDataArray[0, 3].Substring(0, 7) != "1111111")
                        {
                            if (NetClient.PresentDataArray[0, 3].Substring(0, 1) == "1")  //１が入力有り。０が停電。
                            {
                                inputPresent[0] = true;
                            }
                            else
                            {
                                inputPresent[0] = false;

                            }
                        }
                    }
                    // Column 1 must be 37 characters. It is cut into fields at 0–14, 16–25 and
                    // 27–36; characters 15 and 26 are not copied. The fields land in cellTable
                    // columns 7–9, which feed ManufacturerBox, ModelBox and VersionBox for the
                    // selected row.
                    if (NetClient.PresentDataArray[0, 1] != null && NetClient.PresentDataArray[0, 1].Length == 37) //タイマー、シリアル、型式のデータ受信確認（37文字のはず）
                    {
                        String ProductType = NetClient.PresentDataArray[0, 1].Substring(0, 15);
                        String SerialNumber = NetClient.PresentDataArray[0, 1].Substring(16, 10);
                        String TimerNumber = NetClient.PresentDataArray[0, 1].Substring(27, 10);
                        cellTable[0, 7] = ProductType;
                        cellTable[0, 8] = SerialNumber;
                        cellTable[0, 9] = TimerNumber;
                    }
                    // Column 2 must be 17 characters. It yields characters 0–3 divided by 10
                    // (column 10), 5–7 kept as text (column 11), 9–12 divided by 10 (column 12)
                    // and 14–16 divided by 10 (column 13). The temperature passed to the capacity
                    // calculation comes from characters 23–25 of column 0, not from column 2.
                    if (NetClient.PresentDataArray[0, 2] != null && NetClient.PresentDataArray[0, 2].Length == 17) //アナログデータの受信確認
                    {
                        Double UpsVoltage = 0;
                        Double BattVoltage = 0;
                        Double UpsLoad = 0;
                        TemperatureUPS1 = NetClient.PresentDataArray[0, 0].Substring(23, 3);
                        OutputVS1 = NetClient.PresentDataArray[0, 2].Substring(5, 3);
                        UpsVoltage = Convert.ToDouble(NetClient.PresentDataArray[0, 2].Substring(0, 4)) / 10;
                          BattVoltage = Convert.ToDouble(NetClient.PresentDataArray[0, 2].Substring(9, 4)) / 10;
                        UpsLoad = Convert.ToDouble(NetClient.PresentDataArray[0, 2].Substring(14, 3)) / 10;
                        UPS1V = UpsVoltage.ToString("F1");
                          // The battery value keeps two decimals below 100 and one at or above:
                          // "0480" gives 48.0 → "48.00", and "1200" gives 120.0 → "120.0".
                          // ComputeBatteryCapacity receives this text, not the number.
                          if (BattVoltage < 100)
                        {
                            UPS2V = BattVoltage.ToString("F2");
                        }
                        else
                        {
                            UPS2V = BattVoltage.ToString("F1");
                        }
                        UpsLoadText = UpsLoad.ToString("F0");

                        cellTable[0, 10] = UPS1V;
                        cellTable[0, 11] = OutputVS1;
                        cellTable[0, 12] = UPS2V;
                        cellTable[0, 13] = UpsLoadText;
                        // Digital character 4 sets the Temporary argument of
                        // ComputeBatteryCapacity: "0" gives false, any other character true.
                        if (DigitalData.Substring(4, 1) == "0")
                        {
                            Temporary = false;
                        }
                        else
                        {
                            Temporary = true;
                        }

                        // Only machine 0 passes its capacity to CheckLowThreshold. The other three
                        // blocks compute capacity only for display and storage.
                        Capacity = Convert.ToDouble(ComputeBatteryCapacity(Temporary, TemperatureUPS1, UPS2V));
                        CheckLowThreshold(Capacity);



                        // A digital character 3 of "1", or a capacity of exactly 0, shows "- -".
                        // Values between 0 and 1 keep two decimals (0.25 → "0.25"); all others
                        // keep one (87.46 → "87.5").
                        if (DigitalData.Substring(3, 1) == "1")
                        {
                            UPSStatus = "- -";
                        }
                        else
                        {
                            if (Capacity == 0)
                            {
                                UPSStatus = "- -";
                            }
                            else
                            {
                                if (Capacity > 0 && Capacity < 1)
                                {
                                    UPSStatus = Capacity.ToString("F2");
                                }
                                else
                                {
                                    UPSStatus = Capacity.ToString("F1");
                                }
                            }
                        }


                        // Column 3 changes only inside this analog branch. Without a valid column
                        // 2, the cell keeps its previous capacity text while the list row shows "-
                        // -".
                        cellTable[0, 3] = UPSStatus;
                    }

                    // The list row gets the name, the first two values with V, the third with Hz
                    // and the capacity with ％. cellTable gets the same texts plus the fourth
                    // value, the BarMode text and the raw digital string.
                    ItemListView.Items[0].SubItems[0].Text = MachineName[0];
                    ItemListView.Items[0].SubItems[1].Text = Voltage + "V";
                    ItemListView.Items[0].SubItems[2].Text = Batcurr + "V";
                    ItemListView.Items[0].SubItems[3].Text = Outcurr + "Hz";
                    ItemListView.Items[0].SubItems[4].Text = UPSStatus + "％";

                    cellTable[0, 0] = Voltage;
                    cellTable[0, 1] = Batcurr;
                    cellTable[0, 2] = Outcurr;
                    cellTable[0, 4] = OutputValue;
                    cellTable[0, 5] = BarMode;
                    cellTable[0, 6] = DigitalData;

                }
                else if (NetClient.PresentDataArray[0, 0] == null)
                {
                    // A null column 0 means this machine has no data. Its cells become
                    // placeholders (the disconnected text in columns 7–9), columns 6 and 10–13
                    // become null, and the list row is marked disconnected. On later ticks, the
                    // null columns 10–13 convert to 0 and show as "- -" in the detail boxes.
                    // Column 1 set to "- -" clears OutputControl when this row is selected.
                    cellTable[0, 0] = "- -";
                    cellTable[0, 1] = "- -";
                    cellTable[0, 2] = "- -";
                    cellTable[0, 3] = "- -";
                    cellTable[0, 4] = "出力";
                    cellTable[0, 5] = "- -";
                    cellTable[0, 6] = null;
                    cellTable[0, 7] = "切断";
                    cellTable[0, 8] = "切断";
                    cellTable[0, 9] = "切断";
                    cellTable[0, 10] = null;
                    cellTable[0, 11] = null;
                    cellTable[0, 12] = null;
                    cellTable[0, 13] = null;
                    ItemListView.Items[0].SubItems[0].Text = MachineName[0];
                    ItemListView.Items[0].SubItems[1].Text = "切断";
                    ItemListView.Items[0].SubItems[2].Text = "切断";
                    ItemListView.Items[0].SubItems[3].Text = "切断";
                    ItemListView.Items[0].SubItems[4].Text = "無効";


                }
                // RealTimeStatus columns 0–7 are copied to limitTable as a set whenever column 0
                // is non-null. Otherwise limitTable gets "00000000" in column 0 and null in the
                // other seven.
                if (NetClient.RealTimeStatus[0, 0] != null)
                {
                    limitTable[0, 0] = NetClient.RealTimeStatus[0, 0];
                    limitTable[0, 1] = NetClient.RealTimeStatus[0, 1];
                    limitTable[0, 2] = NetClient.RealTimeStatus[0, 2];
                    limitTable[0, 3] = NetClient.RealTimeStatus[0, 3];
                    limitTable[0, 4] = NetClient.RealTimeStatus[0, 4];
                    limitTable[0, 5] = NetClient.RealTimeStatus[0, 5];
                    limitTable[0, 6] = NetClient.RealTimeStatus[0, 6];
                    limitTable[0, 7] = NetClient.RealTimeStatus[0, 7];
                }
                else
                {
                    limitTable[0, 0] = "00000000";
                    limitTable[0, 1] = null;
                    limitTable[0, 2] = null;
                    limitTable[0, 3] = null;
                    limitTable[0, 4] = null;
                    limitTable[0, 5] = null;
                    limitTable[0, 6] = null;
                    limitTable[0, 7] = null;
                }
            }
            // The second, third and fourth machines repeat the first machine's parsing with their
            // own row index, except that none of them calls CheckLowThreshold. These blocks run
            // for counts of at least 2, at least 3 and exactly 4.
            if (Convert.ToInt16(MachineCount) >= 2)
            {
                if (NetClient.PresentDataArray[1, 0] != null && NetClient.PresentDataArray[1, 0].Length == 39)  //URSデーター受信確認
                {
                    Now = Convert.ToDouble(NetClient.PresentDataArray[1, 0].Substring(0, 4)) / 10;
                    Current = Convert.ToDouble(NetClient.PresentDataArray[1, 0].Substring(10, 4)) / 10;

                    Batcur = Convert.ToDouble(NetClient.PresentDataArray[1, 0].Substring(19, 3)) / 10;
                    Outcur = Convert.ToDouble(NetClient.PresentDataArray[1, 0].Substring(27, 3)) / 10;

                    if (Now == 0)
                    {
                        Voltage = "- -";
                    }
                    else
                    {
                        if (Now < 1)
                            Voltage = Now.ToString("F1");
                        else
                            Voltage = Now.ToString("F0");
                    }
                    if (Current == 0)
                    {
                        Batcurr = "- -";
                    }
                    else
                    {
                        if (Current < 1)
                            Batcurr = Current.ToString("F1");
                        else
                            Batcurr = Current.ToString("F0");
                    }
                    if (Batcur == 0)
                    {
                        Outcurr = "- -";
                    }
                    else
                    {
                        if (Batcur < 1)
                            Outcurr = Batcur.ToString("F2");
                        else
                            Outcurr = Batcur.ToString("F1");
                    }
                    if (Outcur == 0)
                    {
                        OutputValue = "- -";
                    }
                    else
                    {
                        OutputValue = Outcur.ToString("F0");
                    }

                    DigitalData = NetClient.PresentDataArray[1, 0].Substring(31, 8);

                    BarMode = NetClient.PresentDataArray[1, 0].Substring(15, 3);
                    int bm = Convert.ToUInt16(BarMode);
                    BarMode = bm.ToString();
                    UPSStatus = "- -";
                    if (NetClient.PresentDataArray[1, 3] != null && NetClient.PresentDataArray[1, 3].Length == 8)
                    {
                        if (NetClient.PresentDataArray[1, 3].Substring(0, 7) != "1111111")
                        {
                            if (NetClient.PresentDataArray[1, 3].Substring(0, 1) == "1")
                            {
                                inputPresent[1] = true;
                            }
                            else
                            {
                                inputPresent[1] = false;
                            }
                        }

                    }
                    if (NetClient.PresentDataArray[1, 1] != null && NetClient.PresentDataArray[1, 1].Length == 37)
                    {
                        String ProductType = NetClient.PresentDataArray[1, 1].Substring(0, 15);
                        String SerialNumber = NetClient.PresentDataArray[1, 1].Substring(16, 10);
                        String TimerNumber = NetClient.PresentDataArray[1, 1].Substring(27, 10);
                        cellTable[1, 7] = ProductType;
                        cellTable[1, 8] = SerialNumber;
                        cellTable[1, 9] = TimerNumber;
                    }
                    if (NetClient.PresentDataArray[1, 2] != null && NetClient.PresentDataArray[1, 2].Length == 17)
                    {
                        Double UpsVoltage = 0;
                        Double BattVoltage = 0;
                        Double UpsLoad = 0;
                        // As for machine 0, the temperature comes from characters 23–25 of this
                        // machine's column 0 string.
                        TemperatureUPS1 = NetClient.PresentDataArray[1, 0].Substring(23, 3);
                        OutputVS1 = NetClient.PresentDataArray[1, 2].Substring(5, 3);
                        UpsVoltage = Convert.ToDouble(NetClient.PresentDataArray[1, 2].Substring(0, 4)) / 10;
                          BattVoltage = Convert.ToDouble(NetClient.PresentDataArray[1, 2].Substring(9, 4)) / 10;
                        UpsLoad = Convert.ToDouble(NetClient.PresentDataArray[1, 2].Substring(14, 3)) / 10;
                        UPS1V = UpsVoltage.ToString("F1");
                          if (BattVoltage < 100)
                        {
                            UPS2V = BattVoltage.ToString("F2");
                        }
                        else
                        {
                            UPS2V = BattVoltage.ToString("F1");
                        }
                        UpsLoadText = UpsLoad.ToString("F0");

                        cellTable[1, 10] = UPS1V;
                        cellTable[1, 11] = OutputVS1;
                        cellTable[1, 12] = UPS2V;
                        cellTable[1, 13] = UpsLoadText;
                        if (DigitalData.Substring(4, 1) == "0")
                        {
                            Temporary = false;
                        }
                        else
                        {
                            Temporary = true;
                        }

                        // This machine's capacity is shown and stored but not passed to
                        // CheckLowThreshold.
                        Capacity = Convert.ToDouble(ComputeBatteryCapacity(Temporary, TemperatureUPS1, UPS2V));
                        if (DigitalData.Substring(3, 1) == "1")
                        {
                            UPSStatus = "- -";
                        }
                        else
                        {
                            if (Capacity == 0)
                            {
                                UPSStatus = "- -";
                            }
                            else
                            {
                                if (Capacity > 0 && Capacity < 1)
                                {
                                    UPSStatus = Capacity.ToString("F2");
                                }
                                else
                                {
                                    UPSStatus = Capacity.ToString("F1");
                                }
                            }
                        }
                        cellTable[1, 3] = UPSStatus;
                    }
                    ItemListView.Items[1].SubItems[0].Text = MachineName[1];
                    ItemListView.Items[1].SubItems[1].Text = Voltage + "V";
                    ItemListView.Items[1].SubItems[2].Text = Batcurr + "V";
                    ItemListView.Items[1].SubItems[3].Text = Outcurr + "Hz";
                    ItemListView.Items[1].SubItems[4].Text = UPSStatus + "％";

                    cellTable[1, 0] = Voltage;
                    cellTable[1, 1] = Batcurr;
                    cellTable[1, 2] = Outcurr;
                    cellTable[1, 4] = OutputValue;
                    cellTable[1, 5] = BarMode;
                    cellTable[1, 6] = DigitalData;

                }
                else if (NetClient.PresentDataArray[1, 0] == null)
                {
                    cellTable[1, 0] = "- -";
                    cellTable[1, 1] = "- -";
                    cellTable[1, 2] = "- -";
                    cellTable[1, 3] = "- -";
                    cellTable[1, 4] = "出力";
                    cellTable[1, 5] = "- -";
                    cellTable[1, 6] = null;
                    cellTable[1, 7] = "切断";
                    cellTable[1, 8] = "切断";
                    cellTable[1, 9] = "切断";
                    cellTable[1, 10] = null;
                    cellTable[1, 11] = null;
                    cellTable[1, 12] = null;
                    cellTable[1, 13] = null;
                    ItemListView.Items[1].SubItems[0].Text = MachineName[1];
                    ItemListView.Items[1].SubItems[1].Text = "切断";
                    ItemListView.Items[1].SubItems[2].Text = "切断";
                    ItemListView.Items[1].SubItems[3].Text = "切断";
                    ItemListView.Items[1].SubItems[4].Text = "無効";
                }
                if (NetClient.RealTimeStatus[1, 0] != null)
                {
                    limitTable[1, 0] = NetClient.RealTimeStatus[1, 0];
                    limitTable[1, 1] = NetClient.RealTimeStatus[1, 1];
                    limitTable[1, 2] = NetClient.RealTimeStatus[1, 2];
                    limitTable[1, 3] = NetClient.RealTimeStatus[1, 3];
                    limitTable[1, 4] = NetClient.RealTimeStatus[1, 4];
                    limitTable[1, 5] = NetClient.RealTimeStatus[1, 5];
                    limitTable[1, 6] = NetClient.RealTimeStatus[1, 6];
                    limitTable[1, 7] = NetClient.RealTimeStatus[1, 7];
                }
                else
                {
                    limitTable[1, 0] = "00000000";
                    limitTable[1, 1] = null;
                    limitTable[1, 2] = null;
                    limitTable[1, 3] = null;
                    limitTable[1, 4] = null;
                    limitTable[1, 5] = null;
                    limitTable[1, 6] = null;
                    limitTable[1, 7] = null;

                }
            }
            // The third machine is parsed the same way whenever the count is 3 or more.
            if (Convert.ToInt16(MachineCount) >= 3)
            {
                if (NetClient.PresentDataArray[2, 0] != null && NetClient.PresentDataArray[2, 0].Length == 39)  //URSデーター受信確認
                {
                    Now = Convert.ToDouble(NetClient.PresentDataArray[2, 0].Substring(0, 4)) / 10;
                    Current = Convert.ToDouble(NetClient.PresentDataArray[2, 0].Substring(10, 4)) / 10;
                    Batcur = Convert.ToDouble(NetClient.PresentDataArray[2, 0].Substring(19, 3)) / 10;
                    Outcur = Convert.ToDouble(NetClient.PresentDataArray[2, 0].Substring(27, 3)) / 10;

                    if (Now == 0)
                    {
                        Voltage = "- -";
                    }
                    else
                    {
                        if (Now < 1)
                            Voltage = Now.ToString("F1");
                        else
                            Voltage = Now.ToString("F0");
                    }
                    if (Current == 0)
                    {
                        Batcurr = "- -";
                    }
                    else
                    {
                        if (Current < 1)
                            Batcurr = Current.ToString("F1");
                        else
                            Batcurr = Current.ToString("F0");
                    }
                    if (Batcur == 0)
                    {
                        Outcurr = "- -";
                    }
                    else
                    {
                        if (Batcur < 1)
                            Outcurr = Batcur.ToString("F2");
                        else
                            Outcurr = Batcur.ToString("F1");
                    }
                    if (Outcur == 0)
                    {
                        OutputValue = "- -";
                    }
                    else
                    {
                        OutputValue = Outcur.ToString("F0");
                    }

                    DigitalData = NetClient.PresentDataArray[2, 0].Substring(31, 8);

                    BarMode = NetClient.PresentDataArray[2, 0].Substring(15, 3);
                    int bm = Convert.ToUInt16(BarMode);
                    BarMode = bm.ToString();
                    UPSStatus = "- -";
                    if (NetClient.PresentDataArray[2, 3] != null && NetClient.PresentDataArray[2, 3].Length == 8)
                    {
                        if (NetClient.PresentDataArray[2, 3].Substring(0, 7) != "1111111")
                        {
                            if (NetClient.PresentDataArray[2, 3].Substring(0, 1) == "1")
                            {
                                inputPresent[2] = true;
                            }
                            else
                            {
                                inputPresent[2] = false;
                            }
                        }

                    }
                    if (NetClient.PresentDataArray[2, 1] != null && NetClient.PresentDataArray[2, 1].Length == 37)
                    {
                        String ProductType = NetClient.PresentDataArray[2, 1].Substring(0, 15);
                        String SerialNumber = NetClient.PresentDataArray[2, 1].Substring(16, 10);
                        String TimerNumber = NetClient.PresentDataArray[2, 1].Substring(27, 10);
                        cellTable[2, 7] = ProductType;
                        cellTable[2, 8] = SerialNumber;
                        cellTable[2, 9] = TimerNumber;
                    }
                    if (NetClient.PresentDataArray[2, 2] != null && NetClient.PresentDataArray[2, 2].Length == 17)
                    {
                        Double UpsVoltage = 0;
                        Double BattVoltage = 0;
                        Double UpsLoad = 0;
                        TemperatureUPS1 = NetClient.PresentDataArray[2, 0].Substring(23, 3);
                        OutputVS1 = NetClient.PresentDataArray[2, 2].Substring(5, 3);
                        UpsVoltage = Convert.ToDouble(NetClient.PresentDataArray[2, 2].Substring(0, 4)) / 10;
                          BattVoltage = Convert.ToDouble(NetClient.PresentDataArray[2, 2].Substring(9, 4)) / 10;
                        UpsLoad = Convert.ToDouble(NetClient.PresentDataArray[2, 2].Substring(14, 3)) / 10;
                        UPS1V = UpsVoltage.ToString("F1");
                          if (BattVoltage < 100)
                        {
                            UPS2V = BattVoltage.ToString("F2");
                        }
                        else
                        {
                            UPS2V = BattVoltage.ToString("F1");
                        }
                        UpsLoadText = UpsLoad.ToString("F0");

                        cellTable[2, 10] = UPS1V;
                        cellTable[2, 11] = OutputVS1;
                        cellTable[2, 12] = UPS2V;
                        cellTable[2, 13] = UpsLoadText;
                        if (DigitalData.Substring(4, 1) == "0")
                        {
                            Temporary = false;
                        }
                        else
                        {
                            Temporary = true;
                        }

                        Capacity = Convert.ToDouble(ComputeBatteryCapacity(Temporary, TemperatureUPS1, UPS2V));
                        if (DigitalData.Substring(3, 1) == "1")
                        {
                            UPSStatus = "- -";
                        }
                        else
                        {
                            if (Capacity == 0)
                            {
                                UPSStatus = "- -";
                            }
                            else
                            {
                                if (Capacity > 0 && Capacity < 1)
                                {
                                    UPSStatus = Capacity.ToString("F2");
                                }
                                else
                                {
                                    UPSStatus = Capacity.ToString("F1");
                                }
                            }
                        }
                        cellTable[2, 3] = UPSStatus;
                    }
                    ItemListView.Items[2].SubItems[0].Text = MachineName[2];
                    ItemListView.Items[2].SubItems[1].Text = Voltage + "V";
                    ItemListView.Items[2].SubItems[2].Text = Batcurr + "V";
                    ItemListView.Items[2].SubItems[3].Text = Outcurr + "Hz";
                    ItemListView.Items[2].SubItems[4].Text = UPSStatus + "％";

                    cellTable[2, 0] = Voltage;
                    cellTable[2, 1] = Batcurr;
                    cellTable[2, 2] = Outcurr;
                    cellTable[2, 4] = OutputValue;
                    cellTable[2, 5] = BarMode;
                    cellTable[2, 6] = DigitalData;


                }
                else if (NetClient.PresentDataArray[2, 0] == null)
                {
                    cellTable[2, 0] = "- -";
                    cellTable[2, 1] = "- -";
                    cellTable[2, 2] = "- -";
                    cellTable[2, 3] = "- -";
                    cellTable[2, 4] = "出力";
                    cellTable[2, 5] = "- -";
                    cellTable[2, 6] = null;
                    cellTable[2, 7] = "切断";
                    cellTable[2, 8] = "切断";
                    cellTable[2, 9] = "切断";
                    cellTable[2, 10] = null;
                    cellTable[2, 11] = null;
                    cellTable[2, 12] = null;
                    cellTable[2, 13] = null;
                    ItemListView.Items[2].SubItems[0].Text = MachineName[2];
                    ItemListView.Items[2].SubItems[1].Text = "切断";
                    ItemListView.Items[2].SubItems[2].Text = "切断";
                    ItemListView.Items[2].SubItems[3].Text = "切断";
                    ItemListView.Items[2].SubItems[4].Text = "無効";
                }
                if (NetClient.RealTimeStatus[2, 0] != null)
                {
                    limitTable[2, 0] = NetClient.RealTimeStatus[2, 0];
                    limitTable[2, 1] = NetClient.RealTimeStatus[2, 1];
                    limitTable[2, 2] = NetClient.RealTimeStatus[2, 2];
                    limitTable[2, 3] = NetClient.RealTimeStatus[2, 3];
                    limitTable[2, 4] = NetClient.RealTimeStatus[2, 4];
                    limitTable[2, 5] = NetClient.RealTimeStatus[2, 5];
                    limitTable[2, 6] = NetClient.RealTimeStatus[2, 6];
                    limitTable[2, 7] = NetClient.RealTimeStatus[2, 7];
                }
                else
                {
                    limitTable[2, 0] = "00000000";
                    limitTable[2, 1] = null;
                    limitTable[2, 2] = null;
                    limitTable[2, 3] = null;
                    limitTable[2, 4] = null;
                    limitTable[2, 5] = null;
                    limitTable[2, 6] = null;
                    limitTable[2, 7] = null;
                }
            }
            // The fourth machine is parsed only when the count is exactly 4.
            if (Convert.ToInt16(MachineCount) == 4)
            {
                if (NetClient.PresentDataArray[3, 0] != null && NetClient.PresentDataArray[3, 0].Length == 39)  //URSデーター受信確認
                {
                    Now = Convert.ToDouble(NetClient.PresentDataArray[3, 0].Substring(0, 4)) / 10;
                    Current = Convert.ToDouble(NetClient.PresentDataArray[3, 0].Substring(10, 4)) / 10;
                    Batcur = Convert.ToDouble(NetClient.PresentDataArray[3, 0].Substring(19, 3)) / 10;
                    Outcur = Convert.ToDouble(NetClient.PresentDataArray[3, 0].Substring(27, 3)) / 10;

                    if (Now == 0)
                    {
                        Voltage = "- -";
                    }
                    else
                    {
                        if (Now < 1)
                            Voltage = Now.ToString("F1");
                        else
                            Voltage = Now.ToString("F0");
                    }
                    if (Current == 0)
                    {
                        Batcurr = "- -";
                    }
                    else
                    {
                        if (Current < 1)
                            Batcurr = Current.ToString("F1");
                        else
                            Batcurr = Current.ToString("F0");
                    }
                    if (Batcur == 0)
                    {
                        Outcurr = "- -";
                    }
                    else
                    {
                        if (Batcur < 1)
                            Outcurr = Batcur.ToString("F2");
                        else
                            Outcurr = Batcur.ToString("F1");
                    }
                    if (Outcur == 0)
                    {
                        OutputValue = "- -";
                    }
                    else
                    {
                        OutputValue = Outcur.ToString("F0");
                    }



                    DigitalData = NetClient.PresentDataArray[3, 0].Substring(31, 8);

                    BarMode = NetClient.PresentDataArray[3, 0].Substring(15, 3);
                    int bm = Convert.ToUInt16(BarMode);
                    BarMode = bm.ToString();
                    UPSStatus = "- -";
                    if (NetClient.PresentDataArray[3, 3] != null && NetClient.PresentDataArray[3, 3].Length == 8)
                    {
                        if (NetClient.PresentDataArray[3, 3].Substring(0, 7) != "1111111")
                        {
                            if (NetClient.PresentDataArray[3, 3].Substring(0, 1) == "1")
                            {
                                inputPresent[3] = true;
                            }
                            else
                            {
                                inputPresent[3] = false;
                            }
                        }

                    }
                    if (NetClient.PresentDataArray[3, 1] != null && NetClient.PresentDataArray[3, 1].Length == 37)
                    {
                        String ProductType = NetClient.PresentDataArray[3, 1].Substring(0, 15);
                        String SerialNumber = NetClient.PresentDataArray[3, 1].Substring(16, 10);
                        String TimerNumber = NetClient.PresentDataArray[3, 1].Substring(27, 10);
                        cellTable[3, 7] = ProductType;
                        cellTable[3, 8] = SerialNumber;
                        cellTable[3, 9] = TimerNumber;
                    }
                    if (NetClient.PresentDataArray[3, 2] != null && NetClient.PresentDataArray[3, 2].Length == 17)
                    {
                        Double UpsVoltage = 0;
                        Double BattVoltage = 0;
                        Double UpsLoad = 0;
                        TemperatureUPS1 = NetClient.PresentDataArray[3, 0].Substring(23, 3);
                        OutputVS1 = NetClient.PresentDataArray[3, 2].Substring(5, 3);
                        UpsVoltage = Convert.ToDouble(NetClient.PresentDataArray[3, 2].Substring(0, 4)) / 10;
                          BattVoltage = Convert.ToDouble(NetClient.PresentDataArray[3, 2].Substring(9, 4)) / 10;
                        UpsLoad = Convert.ToDouble(NetClient.PresentDataArray[3, 2].Substring(14, 3)) / 10;
                        UPS1V = UpsVoltage.ToString("F1");
                          if (BattVoltage < 100)
                        {
                            UPS2V = BattVoltage.ToString("F2");
                        }
                        else
                        {
                            UPS2V = BattVoltage.ToString("F1");
                        }
                        UpsLoadText = UpsLoad.ToString("F0");

                        cellTable[3, 10] = UPS1V;
                        cellTable[3, 11] = OutputVS1;
                        cellTable[3, 12] = UPS2V;
                        cellTable[3, 13] = UpsLoadText;
                        if (DigitalData.Substring(4, 1) == "0")
                        {
                            Temporary = false;
                        }
                        else
                        {
                            Temporary = true;
                        }
                        Capacity = Convert.ToDouble(ComputeBatteryCapacity(Temporary, TemperatureUPS1, UPS2V));
                        if (DigitalData.Substring(3, 1) == "1")
                        {
                            UPSStatus = "- -";
                        }
                        else
                        {
                            if (Capacity == 0)
                            {
                                UPSStatus = "- -";
                            }
                            else
                            {
                                if (Capacity > 0 && Capacity < 1)
                                {
                                    UPSStatus = Capacity.ToString("F2");
                                }
                                else
                                {
                                    UPSStatus = Capacity.ToString("F1");
                                }
                            }
                        }
                        cellTable[3, 3] = UPSStatus;
                    }
                    ItemListView.Items[3].SubItems[0].Text = MachineName[3];
                    ItemListView.Items[3].SubItems[1].Text = Voltage + "V";
                    ItemListView.Items[3].SubItems[2].Text = Batcurr + "V";
                    ItemListView.Items[3].SubItems[3].Text = Outcurr + "Hz";
                    ItemListView.Items[3].SubItems[4].Text = UPSStatus + "％";

                    cellTable[3, 0] = Voltage;
                    cellTable[3, 1] = Batcurr;
                    cellTable[3, 2] = Outcurr;
                    cellTable[3, 4] = OutputValue;
                    cellTable[3, 5] = BarMode;
                    cellTable[3, 6] = DigitalData;

                }
                else if (NetClient.PresentDataArray[3, 0] == null)
                {
                    cellTable[3, 0] = "- -";
                    cellTable[3, 1] = "- -";
                    cellTable[3, 2] = "- -";
                    cellTable[3, 3] = "- -";
                    cellTable[3, 4] = "出力";
                    cellTable[3, 5] = "- -";
                    cellTable[3, 6] = null;
                    cellTable[3, 7] = "切断";
                    cellTable[3, 8] = "切断";
                    cellTable[3, 9] = "切断";
                    cellTable[3, 10] = null;
                    cellTable[3, 11] = null;
                    cellTable[3, 12] = null;
                    cellTable[3, 13] = null;

                    ItemListView.Items[3].SubItems[0].Text = MachineName[3];
                    ItemListView.Items[3].SubItems[1].Text = "切断";
                    ItemListView.Items[3].SubItems[2].Text = "切断";
                    ItemListView.Items[3].SubItems[3].Text = "切断";
                    ItemListView.Items[3].SubItems[4].Text = "無効";


                }
                if (NetClient.RealTimeStatus[3, 0] != null)
                {
                    limitTable[3, 0] = NetClient.RealTimeStatus[3, 0];
                    limitTable[3, 1] = NetClient.RealTimeStatus[3, 1];
                    limitTable[3, 2] = NetClient.RealTimeStatus[3, 2];
                    limitTable[3, 3] = NetClient.RealTimeStatus[3, 3];
                    limitTable[3, 4] = NetClient.RealTimeStatus[3, 4];
                    limitTable[3, 5] = NetClient.RealTimeStatus[3, 5];
                    limitTable[3, 6] = NetClient.RealTimeStatus[3, 6];
                    limitTable[3, 7] = NetClient.RealTimeStatus[3, 7];
                }
                else
                {
                    limitTable[3, 0] = "00000000";
                    limitTable[3, 1] = null;
                    limitTable[3, 2] = null;
                    limitTable[3, 3] = null;
                    limitTable[3, 4] = null;
                    limitTable[3, 5] = null;
                    limitTable[3, 6] = null;
                    limitTable[3, 7] = null;
                }
            }


            // The detail boxes always follow currentRow. Columns 7–9 are shown as stored. Columns
            // 10–13 are turned back into numbers, and null or zero shows "- -".
            ManufacturerBox.Text = cellTable[currentRow, 7];
            ModelBox.Text = cellTable[currentRow, 8];
            VersionBox.Text = cellTable[currentRow, 9];

            Now = Convert.ToDouble(cellTable[currentRow, 10]);
            if (Now == 0)
            {
                RatedVoltageBox.Text = "- -";
            }
            else
            {
                RatedVoltageBox.Text = Now.ToString("F1");

            }
            // Column 11 holds the three raw characters from the analog string, never divided by
            // 10, so "100" shows as "100.0".
            Now = Convert.ToDouble(cellTable[currentRow, 11]);
            if (Now == 0)
            {
                RatedCurrentBox.Text = "- -";
            }
            else
            {
                RatedCurrentBox.Text = Now.ToString("F1");
            }
            // Column 12 is rounded to a whole number here even though it was stored with one or
            // two decimals: "48.00" shows as "48".
            Now = Convert.ToDouble(cellTable[currentRow, 12]);
            if (Now == 0)
            {
                BatteryVoltageBox.Text = "- -";
            }
            else
            {
                BatteryVoltageBox.Text = Now.ToString("F0");
            }
            // Column 13 was stored rounded to a whole number, so a stored "6" shows as "6.0".
            Now = Convert.ToDouble(cellTable[currentRow, 13]);
            if (Now == 0)
            {
                RatedFrequencyBox.Text = "- -";
            }
            else
            {
                RatedFrequencyBox.Text = Now.ToString("F1");
            }


            // The list item for currentRow is reselected on every tick; a currentRow outside 0–3
            // selects nothing.
            switch (currentRow)
            {
                case 0:
                    ItemListView.Items[0].Selected = true;
                    break;
                case 1:
                    ItemListView.Items[1].Selected = true;
                    break;
                case 2:
                    ItemListView.Items[2].Selected = true;
                    break;
                case 3:
                    ItemListView.Items[3].Selected = true;
                    break;
            }

            // Runs only after cellTable and limitTable have been filled for this tick.
            UpdateTrayIcon();

            // Tab views refresh only while IsSuspended is false, and only the selected one of the
            // meters and diagram tabs.
            if (IsSuspended == false)
            {
                if (mainTabControl.SelectedTab == MetersTab)
                {
                    RefreshMetersTab();
                }

                else if (mainTabControl.SelectedTab == DiagramTab)
                {
                    RefreshDiagramTab();
                }
            }

            //出力有無確認
            if (cellTable[currentRow, 1].Equals("- -"))
            {
                // OutputControl follows column 1 of the selected row. "- -", left by a zero
                // reading or a machine without data, clears it; any other text sets it.
                OutputControl = false;
            }
            else
            {
                OutputControl = true;
            }



        }
    }
}
