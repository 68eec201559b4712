/*
 * Refreshes the main window's diagram tab from one row of cellTable, along with the blink,
 * shutdown, configuration, import/export, layout and menu-rights handlers around it.
 * RefreshDiagramTab copies cells into labels and reads single characters of the status string in
 * column 6 to choose slot images, switch ScanTimerA–E on or off, and set abnormalFlg[0..3], which
 * gate showing or disposing the shared abnormalForm. Each tick handler flips its own phase counter
 * between 1 and 2 and loads one of two images, so the blinking depends on those counters and on
 * the timer Enabled flags set here. LoadConfigFile decrypts the settings file and fills words,
 * LanIndex, OSControl and UPSControl. ShutdownSequence runs a helper process, shows CloseForm and
 * arms closeTimer, whose tick runs FinishShutdown.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Data.OleDb;
using Resources2;
using UserInterface.Settings;

namespace UserInterface
{
    /// <summary>
    /// 主視窗
    /// </summary>
    public partial class Form1 : System.Windows.Forms.Form
    {
        #region
        /// <summary>
        /// 狀態燈設定
        /// </summary>
        #endregion
        private void RefreshDiagramTab()
        {
            // Column use in this method: 0 is parsed as Temperature and P1, 1 as
            // pressure_Setting_G10 and P2, 4 is shown raw and as Fahrenheit, 5 is parsed as timep,
            // 6 is the status string, and 10 is only null-checked.
            BonusLabel.Text = cellTable[currentRow, 0];

            CaptionLabel.Text = cellTable[currentRow, 2];
            DetailLabelD.Text = cellTable[currentRow, 4];

            // A null cell 4 shows LazyStringTable.aqw(). ToFahrenheit would turn null into 0 °C
            // through its catch and display 32.
            if (cellTable[currentRow, 4] == null)
            {
                DetailLabelG.Text = LazyStringTable.aqw();
            }
            else
            {
                DetailLabelG.Text = ToFahrenheit(cellTable[currentRow, 4]);
            }

            DetailLabelA.Text = cellTable[currentRow, 3];
            DetailLabelB.Text = cellTable[currentRow, 1];
            DetailLabelF.Text = cellTable[currentRow, 5];
            // TryParse leaves 0 when parsing fails. An unreadable cell 5 gives timep 0, below the
            // 105 limit. An unreadable cell 0 gives Temperature 0, which is under 50 and so stops
            // ScanTimerB in the CHH section.
            double.TryParse(cellTable[currentRow, 5], out double timep);
            double.TryParse(cellTable[currentRow, 1], out double pressure_Setting_G10);
            double.TryParse(cellTable[currentRow, 0], out double Temperature);

            // skipflag carries a decision from the FLAG section to the 警報燈 section. When it is
            // true, the MachineCount branch there stops ScanTimerC whatever the pressure is.
            bool skipflag = false;

            // When column 6, 10 or 0 is null, the else branch at the end resets every slot to its
            // default image and stops ScanTimerA–E. abnormalFlg and abnormalForm keep their
            // previous state.
            if (cellTable[currentRow, 6] != null && cellTable[currentRow, 10] != null && cellTable[currentRow, 0] != null && cellTable[currentRow, 0] != null)
            {

                #region FLAG判斷
                // StatusB is read one character at a time at positions 0 to 5, so it must be at
                // least six characters long. A shorter string makes Substring throw
                // ArgumentOutOfRangeException.
                string StatusB;
                StatusB = cellTable[currentRow, 6];
                // Position 5 is tested before position 0, so when it matches, the position-0
                // branch is skipped. Timer D is enabled and E disabled, and slots 5 and 10 get
                // fixed images after their timers stop. skipflag stays false.
                if (StatusB.Substring(5, 1) == LazyStringTable.apr())
                {
                    if (ScanTimerA.Enabled) { ScanTimerA.Enabled = false; }
                    SlotPicture5.Load(System.Windows.Forms.Application.StartupPath + LazyStringTable.bqe());
                    if (ScanTimerB.Enabled) { ScanTimerB.Enabled = false; }
                    SlotPicture10.Load(System.Windows.Forms.Application.StartupPath + LazyStringTable.bsf());
                    if (ScanTimerE.Enabled) { ScanTimerE.Enabled = false; }
                    if (!ScanTimerD.Enabled) { ScanTimerD.Enabled = true; }
                }
                else if (StatusB.Substring(0, 1) == LazyStringTable.apr())
                {
                    // The same show-or-dispose pattern repeats in the leak, valve and
                    // motor-current sections. A new AbnormalForm is created and shown only if
                    // AbnormalSwitch is on and no undisposed instance exists. An existing instance
                    // is disposed when the switch is off.
                    abnormalFlg[0] = true;
                    if (abnormalForm == null || abnormalForm.IsDisposed)
                    {
                        if (AbnormalSwitch)
                        {
                            abnormalForm = new AbnormalForm();
                            abnormalForm.Show();
                        }
                    }
                    else
                    {
                        if (!AbnormalSwitch)
                        {
                            abnormalForm.Dispose();
                        }
                    }
                    if (ScanTimerE.Enabled) { ScanTimerE.Enabled = false; }
                    if (!ScanTimerD.Enabled) { ScanTimerD.Enabled = true; }
                    if (ScanTimerB.Enabled) { ScanTimerB.Enabled = false; }
                    SlotPicture10.Load(System.Windows.Forms.Application.StartupPath + LazyStringTable.bsf());
                    // When positions 2 and 4 both match, comparing cell 0 (P1) with cell 1 (P2)
                    // decides which slot gets the alternate image. For P1 = 80 and P2 = 60,
                    // SlotPicture1 gets bqa and SlotPicture2 gets bsg. When P1 equals P2, both
                    // keep the image from the previous refresh.
                    if (StatusB.Substring(2, 1) == LazyStringTable.apr() && StatusB.Substring(4, 1) == LazyStringTable.apr())
                    {
                        double.TryParse(cellTable[currentRow, 0], out double P1);
                        double.TryParse(cellTable[currentRow, 1], out double P2);

                        if (P1 > P2)
                        {
                            SlotPicture1.Load(System.Windows.Forms.Application.StartupPath + LazyStringTable.bqa());
                            SlotPicture2.Load(System.Windows.Forms.Application.StartupPath + LazyStringTable.bsg());
                        }
                        else if (P1 < P2)
                        {
                            SlotPicture1.Load(System.Windows.Forms.Application.StartupPath + LazyStringTable.bsh());
                            SlotPicture2.Load(System.Windows.Forms.Application.StartupPath + LazyStringTable.bqb());
                        }
                    }
                    else
                    {
                        SlotPicture1.Load(System.Windows.Forms.Application.StartupPath + LazyStringTable.bqa());
                        SlotPicture2.Load(System.Windows.Forms.Application.StartupPath + LazyStringTable.bqb());
                    }
                    if (ScanTimerA.Enabled) { ScanTimerA.Enabled = false; }
                    SlotPicture5.Load(System.Windows.Forms.Application.StartupPath + LazyStringTable.bqe());
                    // skipflag is false, so the alarm-lamp section may still enable ScanTimerC
                    // from the pressure value.
                    skipflag = false;
                }
                else
                {

                    // Neither position 5 nor position 0 matches, so flag 0 is cleared. The window
                    // is disposed only if checkFlgClean() returns true, which keeps it open while
                    // another section still holds a flag.
                    abnormalFlg[0] = false;
                    if (abnormalForm != null && !abnormalForm.IsDisposed && checkFlgClean())
                    {
                        abnormalForm.Dispose();
                    }

                    // ScanTimerB is enabled here unconditionally, but the CHH section below makes
                    // the final decision for it.
                    if (!ScanTimerE.Enabled) { ScanTimerE.Enabled = true; }
                    if (ScanTimerD.Enabled) { ScanTimerD.Enabled = false; }
                    ScanTimerB.Enabled = true;
                    // Position 4 is compared with apq() here, not apr() as in the other tests.
                    if (StatusB.Substring(4, 1) == LazyStringTable.apq())
                    {
                        if (StatusB.Substring(2, 1) == LazyStringTable.apr())
                        {
                            if (!ScanTimerA.Enabled) { ScanTimerA.Enabled = true; }
                            if (ScanTimerC.Enabled) { ScanTimerC.Enabled = false; }
                            SlotPicture11.Load(System.Windows.Forms.Application.StartupPath + LazyStringTable.bsf());
                            // Setting skipflag to true stops the later pressure check from
                            // enabling ScanTimerC. Instead, ScanTimerC is stopped here and slot 11
                            // gets its fixed image.
                            skipflag = true;
                        }
                        else
                        {
                            if (ScanTimerA.Enabled) { ScanTimerA.Enabled = false; }
                            SlotPicture5.Load(System.Windows.Forms.Application.StartupPath + LazyStringTable.bqe());
                            skipflag = false;
                        }
                    }
                    else
                    {
                        // Every path through this branch leaves skipflag true.
                        skipflag = true;
                        double.TryParse(cellTable[currentRow, 0], out double P1);
                        double.TryParse(cellTable[currentRow, 1], out double P2);
                        // The boundary is inclusive: P2 = 30 takes this branch and P2 = 30.5 does
                        // not. Above 30, ScanTimerA is enabled, and position 2 together with P1
                        // versus P2 selects the slot 1 and slot 2 images as in the branch above.
                        if (P2 <= 30)
                        {
                            if (ScanTimerA.Enabled) { ScanTimerA.Enabled = false; }
                            SlotPicture5.Load(System.Windows.Forms.Application.StartupPath + LazyStringTable.bqe());
                            SlotPicture1.Load(System.Windows.Forms.Application.StartupPath + LazyStringTable.bqa());
                            SlotPicture2.Load(System.Windows.Forms.Application.StartupPath + LazyStringTable.bqb());
                        }
                        else
                        {
                            if (!ScanTimerA.Enabled) { ScanTimerA.Enabled = true; }
                            if (StatusB.Substring(2, 1) == LazyStringTable.apr())
                            {
                                if (P1 > P2)
                                {
                                    SlotPicture1.Load(System.Windows.Forms.Application.StartupPath + LazyStringTable.bqa());
                                    SlotPicture2.Load(System.Windows.Forms.Application.StartupPath + LazyStringTable.bsg());
                                }
                                else if (P1 < P2)
                                {
                                    SlotPicture1.Load(System.Windows.Forms.Application.StartupPath + LazyStringTable.bsh());
                                    SlotPicture2.Load(System.Windows.Forms.Application.StartupPath + LazyStringTable.bqb());
                                }
                            }
                            else
                            {
                                SlotPicture1.Load(System.Windows.Forms.Application.StartupPath + LazyStringTable.bqa());
                                SlotPicture2.Load(System.Windows.Forms.Application.StartupPath + LazyStringTable.bqb());
                            }
                        }
                        // Whichever pressure path ran, this branch ends with ScanTimerC stopped
                        // and slot 11 showing a fixed image.
                        if (ScanTimerC.Enabled) { ScanTimerC.Enabled = false; }
                        SlotPicture11.Load(System.Windows.Forms.Application.StartupPath + LazyStringTable.bsf());
                    }
                }
                #endregion

                #region CHH判斷
                if ((Temperature < 50 || StatusB.Substring(0, 1) == LazyStringTable.apr()) || (StatusB.Substring(5, 1) == LazyStringTable.apr()))
                {
                    if (ScanTimerB.Enabled) { ScanTimerB.Enabled = false; }
                    SlotPicture10.Load(System.Windows.Forms.Application.StartupPath + LazyStringTable.bsf());
                }
                else
                {
                    ScanTimerB.Enabled = true;
                }
                #endregion

                #region 漏水
                // Position 1 drives the leak slot image and abnormalFlg[1].
                if (StatusB.Substring(1, 1) == LazyStringTable.apr())
                {
                    SlotPicture9.Load(System.Windows.Forms.Application.StartupPath + LazyStringTable.bsi());
                    abnormalFlg[1] = true;
                    if (abnormalForm == null || abnormalForm.IsDisposed)
                    {
                        if (AbnormalSwitch)
                        {
                            abnormalForm = new AbnormalForm();
                            abnormalForm.Show();
                        }
                    }
                    else
                    {
                        if (!AbnormalSwitch)
                        {
                            abnormalForm.Dispose();
                        }
                    }
                }
                else
                {
                    SlotPicture9.Load(System.Windows.Forms.Application.StartupPath + LazyStringTable.bqi());
                    abnormalFlg[1] = false;
                    if (abnormalForm != null && !abnormalForm.IsDisposed && checkFlgClean())
                    {
                        abnormalForm.Dispose();
                    }
                }
                #endregion

                #region 閥門
                // Position 3 overwrites the DetailLabelA text set earlier from cell 3 with apq()
                // and a red background. The else branch puts back the cell-3 text and a white
                // background.
                if (StatusB.Substring(3, 1) == LazyStringTable.apr())
                {
                    DetailLabelA.Text = LazyStringTable.apq();
                    DetailLabelA.BackColor = System.Drawing.Color.Red;
                    SlotPicture4.Load(System.Windows.Forms.Application.StartupPath + LazyStringTable.bsj());
                    abnormalFlg[2] = true;
                    if (abnormalForm == null || abnormalForm.IsDisposed)
                    {
                        if (AbnormalSwitch)
                        {
                            abnormalForm = new AbnormalForm();
                            abnormalForm.Show();
                        }
                    }
                    else
                    {
                        if (!AbnormalSwitch)
                        {
                            abnormalForm.Dispose();
                        }
                    }
                }
                else
                {

                    DetailLabelA.Text = cellTable[currentRow, 3];
                    DetailLabelA.BackColor = System.Drawing.Color.White;
                    SlotPicture4.Load(System.Windows.Forms.Application.StartupPath + LazyStringTable.bqd());
                    abnormalFlg[2] = false;
                    if (abnormalForm != null && !abnormalForm.IsDisposed && checkFlgClean())
                    {
                        abnormalForm.Dispose();
                    }
                }

                #endregion

                #region 馬達電流
                // The limit is exclusive: timep 105 is treated as normal and 105.1 sets
                // abnormalFlg[3].
                if (timep > 105)
                {
                    SlotPicture3.Load(System.Windows.Forms.Application.StartupPath + LazyStringTable.bsk());
                    abnormalFlg[3] = true;
                    if (abnormalForm == null || abnormalForm.IsDisposed)
                    {
                        if (AbnormalSwitch)
                        {
                            abnormalForm = new AbnormalForm();
                            abnormalForm.Show();
                        }
                    }
                    else
                    {
                        if (!AbnormalSwitch)
                        {
                            abnormalForm.Dispose();
                        }
                    }
                }
                else
                {
                    SlotPicture3.Load(System.Windows.Forms.Application.StartupPath + LazyStringTable.bqc());
                    abnormalFlg[3] = false;
                    if (abnormalForm != null && !abnormalForm.IsDisposed && checkFlgClean())
                    {
                        abnormalForm.Dispose();
                    }
                }
                #endregion

                #region 警報燈
                // When MachineCount matches, ScanTimerC runs only if cell 1 is above 60 and
                // skipflag is false. For example, 61 enables it and 60 stops it. In the other
                // case, inputPresent[currentRow] alone decides, so that array needs an entry for
                // every row index.
                if (MachineCount == LazyStringTable.apr())
                {
                    if (pressure_Setting_G10 > 60 && !skipflag)
                    {
                        ScanTimerC.Enabled = true;
                    }
                    else
                    {
                        if (ScanTimerC.Enabled) { ScanTimerC.Enabled = false; }
                        SlotPicture11.Load(System.Windows.Forms.Application.StartupPath + LazyStringTable.bsf());
                    }
                }
                else
                {
                    if (inputPresent[currentRow])
                    {
                        ScanTimerC.Enabled = true;
                    }
                    else
                    {
                        if (ScanTimerC.Enabled) { ScanTimerC.Enabled = false; }
                        SlotPicture11.Load(System.Windows.Forms.Application.StartupPath + LazyStringTable.bsf());
                    }
                }
                #endregion
            }
            else
            {
                // Default state for an incomplete row: every slot gets its default image with
                // StretchImage, and ScanTimerA–E are all stopped. DetailLabelA goes back to a
                // white background but keeps the cell-3 text set above.
                SlotPicture1.Load(System.Windows.Forms.Application.StartupPath + LazyStringTable.bqa());
                SlotPicture1.SizeMode = PictureBoxSizeMode.StretchImage;

                SlotPicture2.Load(System.Windows.Forms.Application.StartupPath + LazyStringTable.bqb());
                SlotPicture2.SizeMode = PictureBoxSizeMode.StretchImage;
                SlotPicture3.Load(System.Windows.Forms.Application.StartupPath + LazyStringTable.bqc());
                SlotPicture3.SizeMode = PictureBoxSizeMode.StretchImage;
                SlotPicture4.Load(System.Windows.Forms.Application.StartupPath + LazyStringTable.bqd());
                SlotPicture4.SizeMode = PictureBoxSizeMode.StretchImage;
                DetailLabelA.BackColor = System.Drawing.Color.White;

                if (ScanTimerA.Enabled) { ScanTimerA.Enabled = false; }
                SlotPicture5.Load(System.Windows.Forms.Application.StartupPath + LazyStringTable.bqe());
                SlotPicture5.SizeMode = PictureBoxSizeMode.StretchImage;
                SlotPicture6.Load(System.Windows.Forms.Application.StartupPath + LazyStringTable.bqf());
                SlotPicture6.SizeMode = PictureBoxSizeMode.StretchImage;
                SlotPicture7.Load(System.Windows.Forms.Application.StartupPath + LazyStringTable.bqg());
                SlotPicture7.SizeMode = PictureBoxSizeMode.StretchImage;
                SlotPicture8.Load(System.Windows.Forms.Application.StartupPath + LazyStringTable.bqh());
                SlotPicture8.SizeMode = PictureBoxSizeMode.StretchImage;

                SlotPicture9.Load(System.Windows.Forms.Application.StartupPath + LazyStringTable.bqi());
                SlotPicture9.SizeMode = PictureBoxSizeMode.StretchImage;
                if (ScanTimerB.Enabled) { ScanTimerB.Enabled = false; }
                SlotPicture10.Load(System.Windows.Forms.Application.StartupPath + LazyStringTable.bsf());
                SlotPicture10.SizeMode = PictureBoxSizeMode.StretchImage;
                if (ScanTimerC.Enabled) { ScanTimerC.Enabled = false; }
                SlotPicture11.Load(System.Windows.Forms.Application.StartupPath + LazyStringTable.bsf());
                SlotPicture11.SizeMode = PictureBoxSizeMode.StretchImage;
                if (ScanTimerE.Enabled) { ScanTimerE.Enabled = false; }
                if (ScanTimerD.Enabled) { ScanTimerD.Enabled = false; }
                SlotPicture12.Load(System.Windows.Forms.Application.StartupPath + LazyStringTable.bqk());
                SlotPicture12.SizeMode = PictureBoxSizeMode.StretchImage;
            }
        }

        /// <summary>
        /// Every blink handler in this file works the same way. Phase 1 loads one image and moves
        /// to 2, and phase 2 loads the other and moves back to 1. Any other counter value matches
        /// no case, so nothing changes and the blink never starts. OnSignalATick, OnSignalBTick and
        /// OnSignalETick all write WarningIcon, so when more than one runs, the latest tick wins.
        /// </summary>
        private void OnSignalATick(object sender, EventArgs e)
        {
            switch (blinkPhaseA)
            {
                case 1:
                    WarningIcon.Load(System.Windows.Forms.Application.StartupPath + LazyStringTable.bsh());
                    blinkPhaseA = 2;
                    break;
                case 2:
                    WarningIcon.Load(System.Windows.Forms.Application.StartupPath + LazyStringTable.bqa());
                    blinkPhaseA = 1;
                    break;
            }
        }

        private void OnSignalBTick(object sender, EventArgs e)
        {
            switch (blinkPhaseB)
            {
                case 1:
                    WarningIcon.Load(System.Windows.Forms.Application.StartupPath + LazyStringTable.bsg());
                    blinkPhaseB = 2;
                    break;
                case 2:
                    WarningIcon.Load(System.Windows.Forms.Application.StartupPath + LazyStringTable.bqb());
                    blinkPhaseB = 1;
                    break;
            }
        }

        /// <summary>
        /// OnSignalCTick and OnSignalDTick both write AlarmIcon. This handler uses alarmLevel
        /// rather than a blinkPhase field as its two-phase counter.
        /// </summary>
        private void OnSignalCTick(object sender, EventArgs e)
        {
            switch (alarmLevel)
            {
                case 1:
                    AlarmIcon.Load(System.Windows.Forms.Application.StartupPath + LazyStringTable.bsl());
                    alarmLevel = 2;
                    break;
                case 2:
                    AlarmIcon.Load(System.Windows.Forms.Application.StartupPath + LazyStringTable.bsm());
                    alarmLevel = 1;
                    break;
            }
        }

        private void OnSignalDTick(object sender, EventArgs e)
        {
            switch (blinkPhaseD)
            {
                case 1:
                    AlarmIcon.Load(System.Windows.Forms.Application.StartupPath + LazyStringTable.bsn());
                    blinkPhaseD = 2;
                    break;
                case 2:
                    AlarmIcon.Load(System.Windows.Forms.Application.StartupPath + LazyStringTable.bso());
                    blinkPhaseD = 1;
                    break;
            }
        }

        private void OnSignalETick(object sender, EventArgs e)
        {
            switch (blinkPhaseE)
            {
                case 1:
                    WarningIcon.Load(System.Windows.Forms.Application.StartupPath + LazyStringTable.bsp());
                    blinkPhaseE = 2;
                    break;
                case 2:
                    WarningIcon.Load(System.Windows.Forms.Application.StartupPath + LazyStringTable.bsq());
                    blinkPhaseE = 1;
                    break;
            }
        }

        private void OnSignalFTick(object sender, EventArgs e)
        {
            switch (blinkPhaseF)
            {
                case 1:
                    SignalIcon.Load(System.Windows.Forms.Application.StartupPath + LazyStringTable.bsr());
                    blinkPhaseF = 2;
                    break;
                case 2:
                    SignalIcon.Load(System.Windows.Forms.Application.StartupPath + LazyStringTable.bss());
                    blinkPhaseF = 1;
                    break;
            }
        }

        private void OnSignalGTick(object sender, EventArgs e)
        {
            switch (blinkPhaseG)
            {
                case 1:
                    SlotPicture13.Load(System.Windows.Forms.Application.StartupPath + LazyStringTable.bst());
                    blinkPhaseG = 2;
                    break;
                case 2:
                    SlotPicture13.Load(System.Windows.Forms.Application.StartupPath + LazyStringTable.bsu());
                    blinkPhaseG = 1;
                    break;
            }
        }

        private void OnSignalHTick(object sender, EventArgs e)
        {
            switch (blinkPhaseH)
            {
                case 1:
                    StatusIcon.Load(System.Windows.Forms.Application.StartupPath + LazyStringTable.bsv());
                    blinkPhaseH = 2;
                    break;
                case 2:
                    StatusIcon.Load(System.Windows.Forms.Application.StartupPath + LazyStringTable.bsw());
                    blinkPhaseH = 1;
                    break;
            }
        }

        /// <summary>
        /// Shows the hidden window again and clears IsSuspended. RestoreFromTrayClick does the same
        /// and also un-minimizes the window.
        /// </summary>
        private void RestoreWindow(object sender, EventArgs e)
        {
            base.Show();
            IsSuspended = false;
        }

        /// <summary>
        /// RunCleanupCommands runs first and stops refreshTimer, so no refresh runs during
        /// shutdown. closeTimer then fires FinishShutdown after 21500 ms (21.5 s) while CloseForm
        /// is displayed.
        /// </summary>
        private void ShutdownSequence(object sender, EventArgs e)
        {
            RunCleanupCommands();
            CloseForm closeForm = new CloseForm();
            closeForm.Show();
            closeTimer.Interval = 21500;
            closeTimer.Enabled = true;
            closeTimer.Tick += new EventHandler(FinishShutdown);
        }

        /// <summary>
        /// closeTimer is disabled first so the tick does not fire again while the form closes. The
        /// tray icon is hidden so it does not stay in the notification area after the form is gone.
        /// </summary>
        private void FinishShutdown(object sender, EventArgs e)
        {
            closeTimer.Enabled = false;
            Close();
            trayIcon.Visible = false;
            base.Dispose();
        }

        /// <summary>
        /// Starts a hidden child process named by awf(), with all three standard streams
        /// redirected, and writes two command lines to its input. ReadToEnd blocks the UI thread
        /// until the child closes its output. The Collect / WaitForPendingFinalizers / Collect
        /// sequence runs pending finalizers and then reclaims what they released.
        /// </summary>
        private void RunCleanupCommands()
        {
            refreshTimer.Enabled = false;
            System.Diagnostics.Process process = new System.Diagnostics.Process();
            process.StartInfo.FileName = LazyStringTable.awf();
            process.StartInfo.UseShellExecute = false;
            process.StartInfo.RedirectStandardInput = true;
            process.StartInfo.RedirectStandardOutput = true;
            process.StartInfo.RedirectStandardError = true;
            process.StartInfo.CreateNoWindow = true;
            process.Start();
            process.StandardInput.WriteLine(LazyStringTable.bsx());
            process.StandardInput.WriteLine(LazyStringTable.awg());
            process.StandardOutput.ReadToEnd();
            process.Close();
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.Collect();
        }

        private void LoadConfigFile()
        {
            string[] message;
            using (new StreamReader(System.Windows.Forms.Application.StartupPath + configFileName, Encoding.Default))
            {
                message = File.ReadAllLines(System.Windows.Forms.Application.StartupPath + configFileName);
                message = Encryption.AES.DecryptStringArray(message);
            }
            string[] languageSetting = message[6].Split(new char[] { ',' });
            string[] upsSetting = message[56].Split(new char[] { ',' });
            LoadWordsFromDatabase(Convert.ToInt16(languageSetting[0]) + 1);
            LanIndex = Convert.ToInt16(languageSetting[0]) + 1;
            LoadThresholdSetting(message);
            if (message[45] == LazyStringTable.avn())
            {
                OSControl = false;
            }
            if (upsSetting[0] == LazyStringTable.bfg())
            {
                UPSControl = true;
            }
            else
            {
                UPSControl = false;
            }
            if (message[48] == LazyStringTable.apr())
            {
                OSControl = false;
            }
        }

        /// <summary>
        /// Column values of 0 or below fall back to 1. Each row's column 0 is the index into words,
        /// and the selected column is its text. A duplicate index overwrites the earlier row, an
        /// index outside words throws, and a DBNull text cell fails the string cast.
        /// </summary>
        private void LoadWordsFromDatabase(int column)
        {
            if (!(column > 0)) column = 1;
            int index;
            OleDbConnection connection = new OleDbConnection(DataConnection.AccessDataConnection.ConnectionString);
            connection.Open();
            string query = LazyStringTable.bsy();
            OleDbCommand command = new OleDbCommand(query, connection);
            OleDbDataReader reader = command.ExecuteReader();
            while (reader.Read())
            {
                index = Convert.ToInt32(reader[0]);
                words[index] = (string)reader[column];
            }
            connection.Close();
            command.Dispose();
        }

        private void RestoreFromTrayClick(object sender, MouseEventArgs e)
        {
            base.Show();
            if (WindowState == FormWindowState.Minimized) WindowState = FormWindowState.Normal;
            IsSuspended = false;
        }

        /// <summary>
        /// Any parse failure, including null or non-numeric text, counts as 0 °C and returns 32 °F.
        /// celsius * 9 is evaluated first as a double, so the division is floating point; for
        /// example, 100 gives 100 * 9 / 5 + 32 = 212. double.Parse uses the current culture, and
        /// the result is formatted with bsz().
        /// </summary>
        private string ToFahrenheit(string value)
        {
            double celsius = 0;
            try
            {
                celsius = double.Parse(value);
            }
            catch
            {
                celsius = 0;
            }
            double fahrenheit = celsius * 9 / 5 + 32;
            return fahrenheit.ToString(LazyStringTable.bsz());
        }

        /// <summary>
        /// Slot 5 blinks between bta and btb. OnWarnLampTick and OnStopLampTick use the same
        /// btc/btd pair on slots 10 and 11. OnOkLampTick and OnFaultLampTick both write slot 12.
        /// </summary>
        private void OnRunLampTick(object sender, EventArgs e)
        {
            switch (blinkPhaseI)
            {
                case 1:
                    SlotPicture5.Load(System.Windows.Forms.Application.StartupPath + LazyStringTable.bta());
                    blinkPhaseI = 2;
                    break;
                case 2:
                    SlotPicture5.Load(System.Windows.Forms.Application.StartupPath + LazyStringTable.btb());
                    blinkPhaseI = 1;
                    break;
            }
        }

        private void OnWarnLampTick(object sender, EventArgs e)
        {
            switch (blinkPhaseJ)
            {
                case 1:
                    SlotPicture10.Load(System.Windows.Forms.Application.StartupPath + LazyStringTable.btc());
                    blinkPhaseJ = 2;
                    break;
                case 2:
                    SlotPicture10.Load(System.Windows.Forms.Application.StartupPath + LazyStringTable.btd());
                    blinkPhaseJ = 1;
                    break;
            }
        }

        private void OnStopLampTick(object sender, EventArgs e)
        {
            switch (blinkPhaseK)
            {
                case 1:
                    SlotPicture11.Load(System.Windows.Forms.Application.StartupPath + LazyStringTable.btc());
                    blinkPhaseK = 2;
                    break;
                case 2:
                    SlotPicture11.Load(System.Windows.Forms.Application.StartupPath + LazyStringTable.btd());
                    blinkPhaseK = 1;
                    break;
            }
        }

        private void OnOkLampTick(object sender, EventArgs e)
        {
            switch (blinkPhaseL)
            {
                case 1:
                    SlotPicture12.Load(System.Windows.Forms.Application.StartupPath + LazyStringTable.bte());
                    blinkPhaseL = 2;
                    break;
                case 2:
                    SlotPicture12.Load(System.Windows.Forms.Application.StartupPath + LazyStringTable.btf());
                    blinkPhaseL = 1;
                    break;
            }
        }

        private void OnFaultLampTick(object sender, EventArgs e)
        {
            switch (blinkPhaseM)
            {
                case 1:
                    SlotPicture12.Load(System.Windows.Forms.Application.StartupPath + LazyStringTable.btg());
                    blinkPhaseM = 2;
                    break;
                case 2:
                    SlotPicture12.Load(System.Windows.Forms.Application.StartupPath + LazyStringTable.bth());
                    blinkPhaseM = 1;
                    break;
            }
        }

        /// <summary>
        /// Every layout constant is scaled by DpiX / 96. At 144 dpi the ratio is 1.5, so 831
        /// becomes 1246, because Convert.ToInt16 rounds 1246.5 to the even value, and 724 becomes
        /// 1086. AutoScroll turns on when width or height falls below those scaled minimums. The
        /// list-view margin is 36 or 46 depending on the scaled 714 height, and the tab height is
        /// resized only from a scaled 722.
        /// </summary>
        void OnFormResize(object sender, EventArgs e)
        {
            // 獲取計算機當前的dpi,計算與預設dpi的比值
            float dpiRate_width;
            using (System.Drawing.Graphics screen = this.CreateGraphics()) dpiRate_width = screen.DpiX;
            float dpiRate_X = Convert.ToSingle(dpiRate_width / 96);

            if (this.Width < Convert.ToInt16(831 * dpiRate_X) || this.Height < Convert.ToInt16(724 * dpiRate_X))
            {
                this.AutoScroll = true;
            }
            else
            {
                this.AutoScroll = false;
            }
            if (this.Width >= Convert.ToInt16(831 * dpiRate_X))
            {
                if (this.Height >= Convert.ToInt16(714 * dpiRate_X))
                {
                    ItemListView.Width = this.Width - Convert.ToInt16(36 * dpiRate_X);
                }
                else
                {
                    ItemListView.Width = this.Width - Convert.ToInt16(46 * dpiRate_X);
                }
                // mainTabControl fills the space left of RatingGroup with a 20 px gap. The next
                // two lines read the new width, so this assignment must come first. Both groups
                // sit 1 px right of the tab control, and InformationGroup is placed a scaled 20 px
                // below RatingGroup.
                mainTabControl.Width = ClientSize.Width - RatingGroup.Width - 20;

                RatingGroup.Location = new System.Drawing.Point(mainTabControl.Width + mainTabControl.Location.X + 1, RatingGroup.Location.Y);
                InformationGroup.Location = new System.Drawing.Point(mainTabControl.Width + mainTabControl.Location.X + 1, RatingGroup.Location.Y + RatingGroup.Height + Convert.ToInt16(20 * dpiRate_X));
            }
            else
            {
                ItemListView.Width = Convert.ToInt16((831 - 36) * dpiRate_X);
            }

            if (this.Height >= Convert.ToInt16(722 * dpiRate_X))
            {
                mainTabControl.Height = ClientSize.Height - contentPanel.Location.Y - mainTabControl.Location.Y - 10;
            }
        }

        /// <summary>
        /// Hides the form only when FeatureFlags.aep is false.
        /// </summary>
        private void HideIfNotPermitted(object sender, EventArgs e)
        {
            if (!FeatureFlags.aep)
            {
                this.Hide();
            }
        }

        private void OnUnusedEvent(object sender, EventArgs e)
        {
        }

        private void ToggleTrigger(object sender, EventArgs e)
        {
            C_trig = !C_trig;
        }

        /// <summary>
        /// 匯入程式
        /// </summary>
        private void ImportGeneralSettings(object sender, EventArgs e)
        {
            // GetOpenPath returns aqw() on Cancel, so this comparison detects a cancelled dialog.
            // importCheck decides success. On success, the static GeneralSetChange flag is set and
            // the user is asked to reopen the interface. An exception shows the full exception
            // text before the usual failure message.
            string fileName = GetOpenPath(LazyStringTable.bti());
            if (!fileName.Equals(LazyStringTable.aqw()))
            {
                try
                {
                    newGeneralForm importForm = new newGeneralForm();
                    importForm.UseNet(netClient);
                    importForm.Form1ControlFormEnable += new Form1ControlEnabled(SetControlMenuEnabled);
                    if (importForm.importCheck(fileName))
                    {
                        newGeneralForm.GeneralSetChange = true;
                        MessageBox.Show(@"匯入成功, 請重新開啟使用介面。");
                    }
                    else
                    {
                        MessageBox.Show(@"讀入" + words[119] + LazyStringTable.atr());
                    }
                    importForm.Dispose();
                }
                catch (Exception Exception2)
                {
                    MessageBox.Show(Exception2.ToString());
                    MessageBox.Show(@"讀入" + words[119] + LazyStringTable.atr());
                }
            }
        }

        /// <summary>
        /// CheckFileExists is false, so a name typed for a file that does not exist is still
        /// returned. Cancel is reported as aqw() rather than null.
        /// </summary>
        public string GetOpenPath(string strFilter)
        {
            OpenFileDialog Dialog = new OpenFileDialog();
            Dialog.AddExtension = true;
            Dialog.CheckFileExists = false;
            Dialog.Filter = strFilter;  // 檔案類型過濾條件
            Dialog.FilterIndex = 1;      // 取第幾個 Filter 當做篩選條件
            Dialog.RestoreDirectory = true;      // 是否回復到舊路徑

            if (Dialog.ShowDialog() == DialogResult.Cancel)
                return LazyStringTable.aqw(); else
                return Dialog.FileName;
        }

        /// <summary>
        /// 匯出程式
        /// </summary>
        private void BackupConfigFile(object sender, EventArgs e)
        {
            // A read-only target is reset to Normal first, because File.Copy cannot overwrite a
            // read-only file even with overwrite set to true. The config file is copied exactly as
            // it is stored on disk, and the copy is marked read-only again.
            string fileName = GetSavePath(LazyStringTable.bti());
            if (!fileName.Equals(LazyStringTable.aqw()))
            {
                try
                {
                    if (File.Exists(fileName)) File.SetAttributes(fileName, FileAttributes.Normal);
                    File.Copy(System.Windows.Forms.Application.StartupPath + configFileName, fileName, true);
                    FileInfo fInfo = new FileInfo(fileName);
                    fInfo.Attributes = FileAttributes.ReadOnly;
                    MessageBox.Show(@"匯出成功。");
                }
                catch (Exception)
                {
                    MessageBox.Show(LazyStringTable.btm() + words[119] + LazyStringTable.atr());
                }
            }
        }

        /// <summary>
        /// Proposes a fixed default name and asks before overwriting. Like GetOpenPath, it returns
        /// aqw() on Cancel.
        /// </summary>
        public string GetSavePath(string strFilter)
        {
            SaveFileDialog Dialog = new SaveFileDialog();
            Dialog.FileName = "User-Interface設定檔";
            Dialog.AddExtension = true;
            Dialog.CheckFileExists = false;
            Dialog.Filter = strFilter;  // 檔案類型過濾條件
            Dialog.FilterIndex = 1;      // 取第幾個 Filter 當做篩選條件
            Dialog.OverwritePrompt = true;      // 是否檢查檔案重覆
            Dialog.RestoreDirectory = true;      // 是否回復到舊路徑

            if (Dialog.ShowDialog() == DialogResult.Cancel)
                return LazyStringTable.aqw(); else
                return Dialog.FileName;
        }

        /// <summary>
        /// The hover handlers paint a menu title black on enter and ControlLightLight on leave.
        /// </summary>
        private void OnControlMenuEnter(object sender, EventArgs e) { controlToolStripMenuItem.ForeColor = System.Drawing.Color.Black; }
        private void OnControlMenuLeave(object sender, EventArgs e) { controlToolStripMenuItem.ForeColor = System.Drawing.SystemColors.ControlLightLight; }
        private void OnSettingsMenuEnter(object sender, EventArgs e) { MenuItem1.ForeColor = System.Drawing.Color.Black; }
        private void OnSettingsMenuLeave(object sender, EventArgs e) { MenuItem1.ForeColor = System.Drawing.SystemColors.ControlLightLight; }
        private void OnLogsMenuEnter(object sender, EventArgs e) { MenuItem9.ForeColor = System.Drawing.Color.Black; }
        private void OnLogsMenuLeave(object sender, EventArgs e) { MenuItem9.ForeColor = System.Drawing.SystemColors.ControlLightLight; }
        private void OnScheduleMenuEnter(object sender, EventArgs e) { ScheduleMenuItem.ForeColor = System.Drawing.Color.Black; }
        private void OnScheduleMenuLeave(object sender, EventArgs e) { ScheduleMenuItem.ForeColor = System.Drawing.SystemColors.ControlLightLight; }
        private void OnTrendChartMenuEnter(object sender, EventArgs e) { TrendChartMenuItem.ForeColor = System.Drawing.Color.Black; }
        private void OnTrendChartMenuLeave(object sender, EventArgs e) { TrendChartMenuItem.ForeColor = System.Drawing.SystemColors.ControlLightLight; }
        private void OnHelpMenuEnter(object sender, EventArgs e) { MenuItem14.ForeColor = System.Drawing.Color.Black; }
        private void OnHelpMenuLeave(object sender, EventArgs e) { MenuItem14.ForeColor = System.Drawing.SystemColors.ControlLightLight; }
        /// <summary>
        /// The account-menu variants differ in whether they need AdministratorRights to recolor,
        /// and whether they also open or hide the drop-down. Only this one opens the drop-down.
        /// </summary>
        private void OnAccountMenuEnter(object sender, EventArgs e) { if (AdministratorRights) { accountMenuItem.ForeColor = System.Drawing.Color.Black; accountMenuItem.ShowDropDown(); } }
        private void OnAccountMenuLeave(object sender, EventArgs e) { accountMenuItem.ForeColor = System.Drawing.SystemColors.ControlLightLight; }
        private void OnAccountMenuEnterPlain(object sender, EventArgs e) { accountMenuItem.ForeColor = System.Drawing.Color.Black; }
        private void OnAccountMenuLeaveAdmin(object sender, EventArgs e) { if (AdministratorRights) accountMenuItem.ForeColor = System.Drawing.SystemColors.ControlLightLight; }

        private void OnAccountMenuEnterAlt(object sender, EventArgs e) { accountMenuItem.ForeColor = System.Drawing.Color.Black; }
        private void OnAccountMenuLeaveHide(object sender, EventArgs e) { if (AdministratorRights) { accountMenuItem.ForeColor = System.Drawing.SystemColors.ControlLightLight; accountMenuItem.HideDropDown(); } }

        /// <summary>
        /// 視窗初始值
        /// </summary>
        private void ApplyAdminRights()
        {
            // Without admin rights, the import, export, password and activity items are hidden,
            // the main menus are disabled, and the list and content panels are hidden. Any child
            // form that has been created is closed so it cannot stay open after the rights change.
            if (AdministratorRights)
            {
                accountMenuItem.Text = LazyStringTable.bdx();
                exportMenuItem.Visible = true;
                importMenuItem.Visible = true;
                passwordMenuItem.Visible = true;
                activityMenuItem.Visible = true;
                controlToolStripMenuItem.Enabled = true;
                MenuItem1.Enabled = true;
                MenuItem9.Enabled = true;
                ScheduleMenuItem.Enabled = true;
                TrendChartMenuItem.Enabled = true;
                ItemListView.Visible = true;
                contentPanel.Visible = true;
            }
            else
            {
                accountMenuItem.Text = LazyStringTable.bdu();
                exportMenuItem.Visible = false;
                importMenuItem.Visible = false;
                passwordMenuItem.Visible = false;
                activityMenuItem.Visible = false;
                controlToolStripMenuItem.Enabled = false;
                MenuItem1.Enabled = false;
                MenuItem9.Enabled = false;
                ScheduleMenuItem.Enabled = false;
                TrendChartMenuItem.Enabled = false;
                ItemListView.Visible = false;
                contentPanel.Visible = false;
                if (controlForm != null) controlForm.Close();
                if (generalForm != null) generalForm.Close();
                if (emailSettingForm != null) emailSettingForm.Close();
                if (dataLogForm != null) dataLogForm.Close();
                if (eventLogForm != null) eventLogForm.Close();
                if (taskQueue != null) taskQueue.Close();
                if (oscillographForm != null) oscillographForm.Close();
            }
        }

        /// <summary>
        /// Bands are relative to XH3. For XH3 = 100: XH1 94 selects words[74] with FlashTimerB, 100
        /// selects words[79] with FlashTimerD, and 120 selects words[75] with FlashTimerA. At 150
        /// or above no band matches, so the label and flash timers keep their previous state.
        /// </summary>
        private void UpdateLevelStatus(double XH1, double XH3)
        {
            if (XH1 < XH3 * 0.95)
            {
                LevelLabel.Text = words[74];
                LevelLabel.ForeColor = System.Drawing.Color.Red;
                FlashTimerA.Enabled = false;
                FlashTimerD.Enabled = false;
                FlashTimerB.Enabled = true;
            }
            else if (XH1 < XH3 * 1.05)
            {
                LevelLabel.Text = words[79];
                LevelLabel.ForeColor = System.Drawing.Color.Red;
                FlashTimerA.Enabled = false;
                FlashTimerB.Enabled = false;
                FlashTimerD.Enabled = true;
            }
            else if (XH1 < XH3 * 1.5)
            {
                LevelLabel.Text = words[75];
                LevelLabel.ForeColor = System.Drawing.Color.Red;
                FlashTimerB.Enabled = false;
                FlashTimerD.Enabled = false;
                FlashTimerA.Enabled = true;
            }

        }

        /// <summary>
        /// When disposing, the designer's components container is released before the base Form
        /// cleanup runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
