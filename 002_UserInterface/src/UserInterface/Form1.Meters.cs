/*
 * Refreshes the meters tab of a WinForms form from row currentRow of two string tables, cellTable
 * and limitTable. It writes the row's values into text boxes and redraws three needle gauges and
 * three horizontal bars as new bitmaps. It also sets labels, icons, timers and entries of
 * abnormalFlg from single characters of column 6 of cellTable. When a flag is raised, an
 * AbnormalForm is shown if AbnormalSwitch is true; a live one is disposed when the switch is off,
 * or when a flag clears and checkFlgClean returns true. UpdateTrayIcon picks a tray icon and
 * tooltip by a fixed priority over the same status characters. A user close only hides the form;
 * other closes also stop every timer.
 */
namespace UserInterface
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Drawing.Drawing2D;

    public partial class Form1 : Form
    {
        #region EventManage

        /// <summary>
        /// Keeps only the text before the first comma of settings entry 59 as the threshold.
        /// settings must have at least 60 entries, or this throws IndexOutOfRangeException. Split
        /// returns at least one element for a non-null string, so index 0 always exists.
        /// </summary>
        private void LoadThresholdSetting(string[] settings)
        {
            this.lowCapacityThreshold = settings[59].Split(new char[] { ',' })[0];
        }

        /// <summary>
        /// Raises abnormalFlg[4] only when value is strictly below the stored threshold. With a
        /// threshold of "20", a value of 19.5 sets the flag and 20 clears it.
        /// </summary>
        private void CheckLowThreshold(double value)
        {
            // The threshold string is converted on every call. Text that is not an integer throws
            // FormatException here, and a null threshold converts to 0, so the flag is never
            // raised.
            if (value < Convert.ToInt32(lowCapacityThreshold))
            {
                abnormalFlg[4] = true;
            }
            else
            {
                abnormalFlg[4] = false;
            }
        }

        /// <summary>
        /// Turns a raw reading into a capacity through one of two mapping functions. Online
        /// readings are divided by 100 and offline readings by 10, so an online "85" gives 0.85 and
        /// an offline "125" gives 12.5. Both reading and rated go through double.Parse, so either
        /// one holding non-numeric text throws FormatException.
        /// </summary>
        private string ComputeBatteryCapacity(bool offline, string reading, string rated)
        {
            double capacity, ratio;
            double ratedValue = double.Parse(rated);
            if (offline == false)
            {
                ratio = double.Parse(reading) / 100.0;
                capacity = BatteryCapacityMappingTable.BatteryCapacityClass.OnLineBatteryCapacity(ratio);
            }
            else
            {
                ratio = double.Parse(reading) / 10;
                capacity = BatteryCapacityMappingTable.BatteryCapacityClass.OffLineBatteryCapacity(ratio);
            }
            string result;
            // A mapped capacity of zero or less does not go through the format string; the fixed
            // Language text is returned instead. DrawTemperatureBar treats that same text as a
            // value to skip.
            if (capacity > 0)
            {
                result = capacity.ToString(Language.bundle_s_5d31249ba82943e5aab7fb080d78358e79feaaf3c38f48d483758465dbef8dd4);
            }
            else
            {
                result = Language.bundle_s_e204b9c335284e529704a06d04b292bf159186a8cf6549c0859cdf74a2a11d5a;
            }
            return result;
        }

        /// <summary>
        /// Setting e.Cancel on a user close keeps the form object alive and the timers running, so
        /// it can be shown again later. For any other close reason the close goes ahead, but only
        /// after every timer has been stopped. Both paths hide the form and set IsSuspended.
        /// </summary>
        private void HandleFormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
            }
            else
            {
                StopAllTimers();
            }
            this.Hide();
            IsSuspended = true;
        }

        /// <summary>
        /// Disables all fifteen timers used by this form, so no Tick handler runs after the form
        /// starts to close. A timer added to the form also needs to be added here, or it keeps
        /// firing during shutdown.
        /// </summary>
        private void StopAllTimers()
        {
            this.refreshTimer.Enabled = false;
            this.FlashTimerB.Enabled = false;
            this.FlashTimerC.Enabled = false;
            this.BlinkTimerE.Enabled = false;
            this.BlinkTimerF.Enabled = false;
            this.FlashTimerA.Enabled = false;
            this.FlashTimerD.Enabled = false;
            this.SignalTimer.Enabled = false;
            this.BlinkTimerG.Enabled = false;
            this.PulseTimer.Enabled = false;
            this.ScanTimerA.Enabled = false;
            this.ScanTimerB.Enabled = false;
            this.ScanTimerC.Enabled = false;
            this.ScanTimerD.Enabled = false;
            this.ScanTimerE.Enabled = false;
        }
        #endregion

        /// <summary>
        /// Columns 0 to 5 of cellTable feed the input voltage, output voltage, frequency, capacity,
        /// temperature and load displays. Column 6 is a status string read one character at a time.
        /// Each Substring(n, 1) call needs that string to be at least n + 1 characters long, or it
        /// throws ArgumentOutOfRangeException. The whole method runs on every refresh, so every
        /// widget it touches reflects only the current row.
        /// </summary>
        private void RefreshMetersTab()
        {
            InputVoltageBox.Text = cellTable[currentRow, 0];
            DrawInputVoltageNeedle(cellTable[currentRow, 0]);
            DrawOutputVoltageNeedle(cellTable[currentRow, 1]);
            DrawFrequencyNeedle(cellTable[currentRow, 2]);
            // The capacity bar is filled only when the capacity cell is present, differs from the
            // placeholder text, and a status string exists. In every other case the bar gets the
            // Language text that DrawCapacityBar treats as draw-nothing, which leaves it empty.
            if (cellTable[currentRow, 3] != null && cellTable[currentRow, 3] != Language.bundle_s_00ac8b75b5264f1ea90f3a52594e21900e709c23e413433094b11e8d437a6323 && cellTable[currentRow, 6] != null)
            {
                // When status character 3 equals the marker text, the bar is emptied even though a
                // capacity value exists. The same character later replaces the capacity text and
                // turns its box red.
                if (cellTable[currentRow, 6].Substring(3, 1) == Language.bundle_s_0d575e2216ad41158ca96a1f04d93cdc)
                {
                    DrawCapacityBar(Language.bundle_s_a8c2d689198f4214bcdc45f226d2477dd1c9b5ec64bb44158e6dd260e1c28780);
                }
                else
                {
                    DrawCapacityBar(cellTable[currentRow, 3]);
                }
            }
            else
            {
                DrawCapacityBar(Language.bundle_s_a8c2d689198f4214bcdc45f226d2477dd1c9b5ec64bb44158e6dd260e1c28780);
            }

            // Unlike the capacity and temperature bars, the load bar does not need a status
            // string, only a load cell that is present and not the placeholder.
            if (cellTable[currentRow, 5] != null && cellTable[currentRow, 5] != Language.bundle_s_00ac8b75b5264f1ea90f3a52594e21900e709c23e413433094b11e8d437a6323)
            {
                DrawLoadBar(cellTable[currentRow, 5]);
            }
            else
            {
                DrawLoadBar(Language.bundle_s_a8c2d689198f4214bcdc45f226d2477dd1c9b5ec64bb44158e6dd260e1c28780);
            }

            if (cellTable[currentRow, 4] != null && cellTable[currentRow, 4] != Language.bundle_s_00ac8b75b5264f1ea90f3a52594e21900e709c23e413433094b11e8d437a6323 && cellTable[currentRow, 6] != null)
            {
                DrawTemperatureBar(cellTable[currentRow, 4]);
            }
            else
            {
                DrawTemperatureBar(Language.bundle_s_a8c2d689198f4214bcdc45f226d2477dd1c9b5ec64bb44158e6dd260e1c28780);
            }

            // These boxes are filled after the bars are drawn. Later branches can still overwrite
            // CapacityBox, so its final text depends on the status character 3 check further down.
            OutputVoltageBox.Text = cellTable[currentRow, 1];
            FrequencyBox.Text = cellTable[currentRow, 2];
            TemperatureBox.Text = cellTable[currentRow, 4];
            CapacityBox.Text = cellTable[currentRow, 3];
            LoadBox.Text = cellTable[currentRow, 5];
            // A failed parse leaves load at 0, so an unreadable load never counts as an overload.
            // int.TryParse with default styles also rejects decimals: "105.5" gives 0 and does not
            // raise abnormalFlg[3].
            int.TryParse(cellTable[currentRow, 5], out int load);
            // Above 105 raises abnormalFlg[3]. If no live AbnormalForm exists, one is created and
            // shown only while AbnormalSwitch is true. If a live one exists and the switch has
            // been turned off, it is disposed. Later checks repeat this pattern for other flags.
            if (load > 105)
            {
                abnormalFlg[3] = true;
                if (abnormalForm == null || abnormalForm.IsDisposed == true)
                {
                    if (AbnormalSwitch == true)
                    {
                        abnormalForm = new AbnormalForm();
                        abnormalForm.Show();
                    }
                }
                else
                {
                    if (AbnormalSwitch == false)
                    {
                        abnormalForm.Dispose();
                    }
                }
            }
            else
            {
                abnormalFlg[3] = false;
                // Clearing one flag closes the AbnormalForm only when checkFlgClean returns true.
                // This keeps the form open while another check still holds its flag.
                if (abnormalForm != null && abnormalForm.IsDisposed == false && checkFlgClean() == true)
                {
                    abnormalForm.Dispose();
                }
            }
            // A missing temperature shows the placeholder text. Otherwise the Celsius string from
            // column 4 is handed to ToFahrenheit.
            if (cellTable[currentRow, 4] == null)
            {
                FahrenheitBox.Text = Language.bundle_s_00ac8b75b5264f1ea90f3a52594e21900e709c23e413433094b11e8d437a6323;
            }
            else
            {
                FahrenheitBox.Text = ToFahrenheit(cellTable[currentRow, 4]);
            }

            // Column 0 of limitTable is compared with the same text again at the status-widget
            // block below and first of all in UpdateTrayIcon. When it matches, CapacityBox also
            // drops any red background left by a capacity alarm.
            if (limitTable[currentRow, 0] == Language.bundle_s_e07269ac1db64fccb69b0fcad1b5a9ff4bb00eb6c72e45ae820ec9602fa8eefd)
            {
                NoteLabel.Text = words[68];
                CapacityBox.BackColor = System.Drawing.Color.FromKnownColor(KnownColor.Control);
            }
            else
            {
                NoteLabel.Text = words[69];
            }

            // Status character 0 drives the fault label and abnormalFlg[0], with the same
            // AbnormalForm show and dispose pattern as the load check.
            if (cellTable[currentRow, 6] != null && cellTable[currentRow, 6].Substring(0, 1) == Language.bundle_s_0d575e2216ad41158ca96a1f04d93cdc)
            {
                FaultLabel.Text = words[70];
                FaultLabel.ForeColor = System.Drawing.Color.Red;
                abnormalFlg[0] = true;
                if (abnormalForm == null || abnormalForm.IsDisposed == true)
                {
                    if (AbnormalSwitch == true)
                    {
                        abnormalForm = new AbnormalForm();
                        abnormalForm.Show();
                    }
                }
                else
                {
                    if (AbnormalSwitch == false)
                    {
                        abnormalForm.Dispose();
                    }
                }
            }
            else
            {
                FaultLabel.Text = words[71];
                FaultLabel.ForeColor = System.Drawing.Color.Blue;
                abnormalFlg[0] = false;
                if (abnormalForm != null && abnormalForm.IsDisposed == false && checkFlgClean() == true)
                {
                    abnormalForm.Dispose();
                }
            }
            // The alarm label set here from limitTable column 2 is provisional. Whenever a status
            // string exists, the check on status characters 1 and 3 further down overwrites both
            // its text and colour.
            if (limitTable[currentRow, 2] == Language.bundle_s_80dc4d7e4a3744e3be2304c8e7ebab391cedcd2875ca46e4868cd3a7da54b4b0)
            {
                AlarmLabel.Text = words[72];
                AlarmLabel.ForeColor = System.Drawing.Color.Red;
            }
            else
            {
                AlarmLabel.Text = words[73];
                AlarmLabel.ForeColor = System.Drawing.Color.Blue;
            }

            // The level and grade displays change only when both status column 6 and column 10 are
            // present. Otherwise they keep whatever the previous refresh left in them.
            if (cellTable[currentRow, 6] != null && cellTable[currentRow, 10] != null)
            {
                // Status character 0 decides whether SignalTimer runs. When it equals this
                // Language text, the timer stops and a static icon is loaded in its place; any
                // other character enables the timer instead.
                if (cellTable[currentRow, 6].Substring(0, 1) == Language.bundle_s_a8c2d689198f4214bcdc45f226d2477dd1c9b5ec64bb44158e6dd260e1c28780)
                {
                    this.SignalTimer.Enabled = false;
                    SignalIcon.Load(Application.StartupPath + Language.bundle_s_789abbf6cad942dfa7f06a6eafb83245393f40945dc244ef8cb40f2dc1762d65);
                    // When status character 4 is the marker, cell 1 is read as the level and cell
                    // 0 as its base value.
                    if (cellTable[currentRow, 6].Substring(4, 1) == Language.bundle_s_0d575e2216ad41158ca96a1f04d93cdc)
                    {
                        // Either parse failing leaves that value at 0. A missing level therefore
                        // falls into the "30 or below" branch.
                        double.TryParse(cellTable[currentRow, 0], out double baseValue);
                        double.TryParse(cellTable[currentRow, 1], out double levelValue);
                        // At 30 or below, the level label is forced to its normal text whatever
                        // status characters 2 and 5 say. Flash timers A, B and D are all stopped.
                        if (levelValue <= 30)
                        {
                            if (this.FlashTimerB.Enabled == true)
                            {
                                this.FlashTimerB.Enabled = false;
                            }
                            if (this.FlashTimerA.Enabled == true)
                            {
                                this.FlashTimerA.Enabled = false;
                            }
                            if (this.FlashTimerD.Enabled == true)
                            {
                                this.FlashTimerD.Enabled = false;
                            }
                            LevelLabel.Text = words[77];
                            LevelLabel.ForeColor = System.Drawing.Color.Blue;
                            WarningIcon.Load(Application.StartupPath + Language.bundle_s_7c5df38adf9340b6aacda857d996ce6174cc658b41a24793b9cf0c26565a47fc);
                        }
                        else
                        {
                            // Status character 2 passes the decision to UpdateLevelStatus with the
                            // level and base values. Without it, both inner branches set the same
                            // text, colour and icon, and leave FlashTimerD disabled.
                            if (cellTable[currentRow, 6].Substring(2, 1) == Language.bundle_s_0d575e2216ad41158ca96a1f04d93cdc)
                            {
                                UpdateLevelStatus(levelValue, baseValue);
                            }
                            else
                            {
                                if (this.FlashTimerB.Enabled == true)
                                {
                                    this.FlashTimerB.Enabled = false;
                                }
                                if (this.FlashTimerA.Enabled == true)
                                {
                                    this.FlashTimerA.Enabled = false;
                                }
                                if (cellTable[currentRow, 6].Substring(5, 1) == Language.bundle_s_0d575e2216ad41158ca96a1f04d93cdc)
                                {
                                    if (this.FlashTimerD.Enabled == true)
                                    {
                                        this.FlashTimerD.Enabled = false;
                                    }
                                    LevelLabel.Text = words[77];
                                    LevelLabel.ForeColor = System.Drawing.Color.Blue;
                                    WarningIcon.Load(Application.StartupPath + Language.bundle_s_7c5df38adf9340b6aacda857d996ce6174cc658b41a24793b9cf0c26565a47fc);
                                }
                                else
                                {
                                    LevelLabel.Text = words[77];
                                    LevelLabel.ForeColor = System.Drawing.Color.Blue;
                                    WarningIcon.Load(Application.StartupPath + Language.bundle_s_7c5df38adf9340b6aacda857d996ce6174cc658b41a24793b9cf0c26565a47fc);
                                    this.FlashTimerD.Enabled = false;
                                }
                            }
                        }
                    }
                    else
                    {
                        // When status character 4 is not the marker, character 2 alone decides:
                        // the warning text in red with FlashTimerD running, or the normal text
                        // with its icon and the timer stopped.
                        if (cellTable[currentRow, 6].Substring(2, 1) == Language.bundle_s_0d575e2216ad41158ca96a1f04d93cdc)
                        {
                            LevelLabel.Text = words[79];
                            LevelLabel.ForeColor = System.Drawing.Color.Red;
                            this.FlashTimerD.Enabled = true;
                        }
                        else
                        {
                            LevelLabel.Text = words[78];
                            LevelLabel.ForeColor = System.Drawing.Color.Blue;
                            WarningIcon.Load(Application.StartupPath + Language.bundle_s_e122e77fb7c343f78d7d0ddd68e09a684e3a58e4cd834b679d8d2e3d6dc450b2);
                            if (this.FlashTimerD.Enabled == true)
                            {
                                this.FlashTimerD.Enabled = false;
                            }
                        }
                    }
                }
                else
                {
                    // When character 0 differs from that text, the signal blinks, and the level
                    // check skips the "30 or below" shortcut. Level and base are parsed and passed
                    // to UpdateLevelStatus only when characters 4 and 2 are both the marker.
                    this.SignalTimer.Enabled = true;
                    if (cellTable[currentRow, 6].Substring(4, 1) == Language.bundle_s_0d575e2216ad41158ca96a1f04d93cdc)
                    {
                        if (cellTable[currentRow, 6].Substring(2, 1) == Language.bundle_s_0d575e2216ad41158ca96a1f04d93cdc)
                        {
                            double.TryParse(cellTable[currentRow, 0], out double baseValue);
                            double.TryParse(cellTable[currentRow, 1], out double levelValue);
                            UpdateLevelStatus(levelValue, baseValue);
                        }
                        else
                        {
                            if (this.FlashTimerB.Enabled == true)
                            {
                                this.FlashTimerB.Enabled = false;
                            }
                            if (this.FlashTimerA.Enabled == true)
                            {
                                this.FlashTimerA.Enabled = false;
                            }
                            if (this.FlashTimerD.Enabled == true)
                            {
                                this.FlashTimerD.Enabled = false;
                            }
                            LevelLabel.Text = words[77];
                            LevelLabel.ForeColor = System.Drawing.Color.Blue;
                            WarningIcon.Load(Application.StartupPath + Language.bundle_s_7c5df38adf9340b6aacda857d996ce6174cc658b41a24793b9cf0c26565a47fc);
                        }
                    }
                    else
                    {
                        if (cellTable[currentRow, 6].Substring(2, 1) == Language.bundle_s_0d575e2216ad41158ca96a1f04d93cdc)
                        {
                            LevelLabel.Text = words[79];
                            LevelLabel.ForeColor = System.Drawing.Color.Red;
                            this.FlashTimerD.Enabled = true;
                        }
                        else
                        {
                            LevelLabel.Text = words[78];
                            LevelLabel.ForeColor = Color.Blue;
                            WarningIcon.Load(Application.StartupPath + Language.bundle_s_7c5df38adf9340b6aacda857d996ce6174cc658b41a24793b9cf0c26565a47fc);
                        }
                    }
                }


                // Status character 5 drives the grade label and BlinkTimerG. When it clears,
                // SlotPicture13 is reloaded from disk on that refresh, after the timer has
                // stopped, so whatever the timer last drew is replaced.
                if (cellTable[currentRow, 6].Substring(5, 1) == Language.bundle_s_0d575e2216ad41158ca96a1f04d93cdc)
                {
                    GradeLabel.Text = words[80];
                    GradeLabel.ForeColor = System.Drawing.Color.Red;
                    this.BlinkTimerG.Enabled = true;
                }
                else
                {
                    GradeLabel.Text = words[81];
                    GradeLabel.ForeColor = System.Drawing.Color.Blue;
                    this.BlinkTimerG.Enabled = false;
                    SlotPicture13.Load(Application.StartupPath + Language.bundle_s_233e6a3f109f48048630ad1f292bb72345dddac5f7814337a93ca8bcde84ab9d);
                }
            }

            // Columns 5 and 7 of limitTable are shown as they are, with no check for null.
            CodeLabel2.Text = limitTable[currentRow, 5];

            NoteLabel2.Text = limitTable[currentRow, 7];

            // When column 0 of limitTable matches, PulseTimer runs, every status icon and label is
            // hidden, and the device detail boxes are reset to two fixed Language texts. Otherwise
            // the widgets are made visible again and StatusIcon is reloaded. The visibility is
            // reset on every refresh.
            if (limitTable[currentRow, 0] == Language.bundle_s_e07269ac1db64fccb69b0fcad1b5a9ff4bb00eb6c72e45ae820ec9602fa8eefd)
            {
                this.PulseTimer.Enabled = true;
                NoteLabel.ForeColor = System.Drawing.Color.Red;

                SignalIcon.Visible = false;
                AlarmIcon.Visible = false;
                WarningIcon.Visible = false;
                IndicatorIconA.Visible = false;
                IndicatorIconB.Visible = false;
                SlotPicture13.Visible = false;
                FaultLabel.Visible = false;
                AlarmLabel.Visible = false;
                LevelLabel.Visible = false;
                CodeLabel2.Visible = false;
                GradeLabel.Visible = false;

                this.ManufacturerBox.Text = Language.bundle_s_00ac8b75b5264f1ea90f3a52594e21900e709c23e413433094b11e8d437a6323;
                this.ModelBox.Text = Language.bundle_s_00ac8b75b5264f1ea90f3a52594e21900e709c23e413433094b11e8d437a6323;
                this.VersionBox.Text = Language.bundle_s_00ac8b75b5264f1ea90f3a52594e21900e709c23e413433094b11e8d437a6323;
                this.RatedVoltageBox.Text = Language.bundle_s_a8c2d689198f4214bcdc45f226d2477dd1c9b5ec64bb44158e6dd260e1c28780;
                this.RatedCurrentBox.Text = Language.bundle_s_a8c2d689198f4214bcdc45f226d2477dd1c9b5ec64bb44158e6dd260e1c28780;
                this.BatteryVoltageBox.Text = Language.bundle_s_a8c2d689198f4214bcdc45f226d2477dd1c9b5ec64bb44158e6dd260e1c28780;
                this.RatedFrequencyBox.Text = Language.bundle_s_a8c2d689198f4214bcdc45f226d2477dd1c9b5ec64bb44158e6dd260e1c28780;
                this.BonusLabel.Text = Language.bundle_s_a8c2d689198f4214bcdc45f226d2477dd1c9b5ec64bb44158e6dd260e1c28780;
                this.DetailLabelB.Text = Language.bundle_s_a8c2d689198f4214bcdc45f226d2477dd1c9b5ec64bb44158e6dd260e1c28780;
                this.DetailLabelA.Text = Language.bundle_s_a8c2d689198f4214bcdc45f226d2477dd1c9b5ec64bb44158e6dd260e1c28780;
                this.DetailLabelD.Text = Language.bundle_s_a8c2d689198f4214bcdc45f226d2477dd1c9b5ec64bb44158e6dd260e1c28780;
                this.DetailLabelG.Text = Language.bundle_s_a8c2d689198f4214bcdc45f226d2477dd1c9b5ec64bb44158e6dd260e1c28780;
                this.CaptionLabel.Text = Language.bundle_s_a8c2d689198f4214bcdc45f226d2477dd1c9b5ec64bb44158e6dd260e1c28780;
                this.DetailLabelF.Text = Language.bundle_s_a8c2d689198f4214bcdc45f226d2477dd1c9b5ec64bb44158e6dd260e1c28780;
            }
            else
            {
                this.PulseTimer.Enabled = false;
                NoteLabel.ForeColor = System.Drawing.Color.Blue;
                StatusIcon.Load(Application.StartupPath + Language.bundle_s_251f82f2836b4e839008d5aec42aeb75c1d6a50ae37747ac9d7a384eebd3b68f);

                SignalIcon.Visible = true;
                AlarmIcon.Visible = true;
                WarningIcon.Visible = true;
                IndicatorIconA.Visible = true;
                IndicatorIconB.Visible = true;
                SlotPicture13.Visible = true;
                FaultLabel.Visible = true;
                AlarmLabel.Visible = true;
                LevelLabel.Visible = true;
                CodeLabel2.Visible = true;
                GradeLabel.Visible = true;
            }
            if (cellTable[currentRow, 6] != null)
            {
                // Status character 1 is checked before character 3. While character 1 is the
                // marker, the capacity alarm branch does not run on that refresh, and
                // abnormalFlg[2] keeps its earlier value.
                if (cellTable[currentRow, 6].Substring(1, 1) == Language.bundle_s_0d575e2216ad41158ca96a1f04d93cdc)
                {

                    AlarmLabel.ForeColor = System.Drawing.Color.Red;
                    AlarmLabel.Text = words[72];
                    this.BlinkTimerF.Enabled = true;
                    abnormalFlg[1] = true;

                    if (abnormalForm == null || abnormalForm.IsDisposed == true)
                    {
                        if (AbnormalSwitch == true)
                        {
                            abnormalForm = new AbnormalForm();
                            abnormalForm.Show();
                        }
                    }
                    else
                    {
                        if (AbnormalSwitch == false)
                        {
                            abnormalForm.Dispose();
                        }
                    }
                }
                else if (cellTable[currentRow, 6].Substring(3, 1) == Language.bundle_s_0d575e2216ad41158ca96a1f04d93cdc)
                {
                    // A capacity alarm replaces the capacity text with the draw-nothing text and
                    // paints its box red. FlashTimerC is started and abnormalFlg[2] is raised.
                    CapacityBox.Text = Language.bundle_s_a8c2d689198f4214bcdc45f226d2477dd1c9b5ec64bb44158e6dd260e1c28780;
                    CapacityBox.BackColor = System.Drawing.Color.Red;
                    AlarmLabel.ForeColor = System.Drawing.Color.Red;
                    AlarmLabel.Text = words[82];
                    this.FlashTimerC.Enabled = true;
                    abnormalFlg[2] = true;

                    if (abnormalForm == null || abnormalForm.IsDisposed == true)
                    {
                        if (AbnormalSwitch == true)
                        {
                            abnormalForm = new AbnormalForm();
                            abnormalForm.Show();
                        }
                    }
                    else
                    {
                        if (AbnormalSwitch == false)
                        {
                            abnormalForm.Dispose();
                        }
                    }
                }
                else
                {
                    // With neither alarm character set, both alarm timers stop and flags 1 and 2
                    // clear. The capacity box background is restored only if FlashTimerC was still
                    // running, which is the state a capacity alarm leaves behind.
                    if (this.BlinkTimerF.Enabled == true)
                    {
                        this.BlinkTimerF.Enabled = false;
                    }
                    if (this.FlashTimerC.Enabled == true)
                    {
                        this.FlashTimerC.Enabled = false;
                        CapacityBox.BackColor = System.Drawing.Color.FromKnownColor(KnownColor.Control);
                    }
                    abnormalFlg[1] = false;
                    abnormalFlg[2] = false;
                    if (abnormalForm != null && abnormalForm.IsDisposed == false && checkFlgClean() == true)
                    {
                        abnormalForm.Dispose();
                    }
                    AlarmIcon.Load(Application.StartupPath + Language.bundle_s_b44bfcf0d4db4ad099f27e1f6ce3427429f60cc416f544318958bccb3082fff7);
                    AlarmLabel.Text = words[73];
                    AlarmLabel.ForeColor = System.Drawing.Color.Blue;
                    this.BlinkTimerF.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Chooses one tray icon and tooltip in priority order. The limitTable column 0 match comes
        /// first, then status characters 3, 1, 0 and 5, then a second limitTable column 0 value. If
        /// the status string is null, only that last check runs. If nothing matches, the icon and
        /// text are left as they were. Each tooltip is a fixed prefix, one words entry and a fixed
        /// suffix.
        /// </summary>
        private void UpdateTrayIcon()
        {
            // The current icon is saved so it can be disposed after replacement. Every branch
            // creates a new Icon from a file under StartupPath, so the old one is released only
            // when some branch actually ran, which the reference check at the end detects.
            System.Drawing.Icon shownIcon = trayIcon.Icon;
            if (limitTable[currentRow, 0] == Language.bundle_s_e07269ac1db64fccb69b0fcad1b5a9ff4bb00eb6c72e45ae820ec9602fa8eefd)
            {
                trayIcon.Icon = new System.Drawing.Icon(Application.StartupPath + Language.bundle_s_f182fccabf0f46c3a36e359b4ed130c7882399c9391b4bb892de8a5faab305b9);
                trayIcon.Text = Language.bundle_s_deab7f45443c4bd7865e35a175240d72b495b3a8b0af40c99fb2c8793adf8ec7 + words[29] + Language.bundle_s_981ff05252c64b2fb0830bb4c1c8f311;
            }
            else if (cellTable[currentRow, 6] != null)
            {
                if (cellTable[currentRow, 6].Substring(3, 1) == Language.bundle_s_0d575e2216ad41158ca96a1f04d93cdc)
                {
                    trayIcon.Icon = new System.Drawing.Icon(Application.StartupPath + Language.bundle_s_a2f529850ef14c4fa255a656000d94af91e53220b7bd433b873e57fef3732ba6);
                    trayIcon.Text = Language.bundle_s_deab7f45443c4bd7865e35a175240d72b495b3a8b0af40c99fb2c8793adf8ec7 + words[82] + Language.bundle_s_981ff05252c64b2fb0830bb4c1c8f311;
                }
                else if (cellTable[currentRow, 6].Substring(1, 1) == Language.bundle_s_0d575e2216ad41158ca96a1f04d93cdc)
                {
                    trayIcon.Icon = new System.Drawing.Icon(Application.StartupPath + Language.bundle_s_a45ea285f3ee4cbc9a27473ed138a9f3035bb6e5725b4af5ac560e2bd224b45d);
                    trayIcon.Text = Language.bundle_s_deab7f45443c4bd7865e35a175240d72b495b3a8b0af40c99fb2c8793adf8ec7 + words[72] + Language.bundle_s_981ff05252c64b2fb0830bb4c1c8f311;
                }
                else if (cellTable[currentRow, 6].Substring(0, 1) == Language.bundle_s_0d575e2216ad41158ca96a1f04d93cdc)
                {
                    trayIcon.Icon = new System.Drawing.Icon(Application.StartupPath + Language.bundle_s_3862c1e98cf741d6baf1efe2f84077cf788ba1dcd2134e0983e0888c60e6ca26);
                    trayIcon.Text = Language.bundle_s_deab7f45443c4bd7865e35a175240d72b495b3a8b0af40c99fb2c8793adf8ec7 + words[70] + Language.bundle_s_981ff05252c64b2fb0830bb4c1c8f311;
                }
                else if (cellTable[currentRow, 6].Substring(5, 1) == Language.bundle_s_0d575e2216ad41158ca96a1f04d93cdc)
                {
                    trayIcon.Icon = new System.Drawing.Icon(Application.StartupPath + Language.bundle_s_6230692372a04ec4aa9795aa74178db07f0935b9e16d40f7be108e4cb1db1248);
                    trayIcon.Text = Language.bundle_s_deab7f45443c4bd7865e35a175240d72b495b3a8b0af40c99fb2c8793adf8ec7 + words[85] + Language.bundle_s_981ff05252c64b2fb0830bb4c1c8f311;
                }
                else if (limitTable[currentRow, 0] == Language.bundle_s_fccfdddcc7324952bba9853164a70b6626435cbbdc6641c4907be3426a3bce22)
                {
                    trayIcon.Icon = new System.Drawing.Icon(Application.StartupPath + Language.bundle_s_65660ff0c247414d8b8097c0643c1166feebf918c31c4420be88299766e10e25);
                    trayIcon.Text = Language.bundle_s_deab7f45443c4bd7865e35a175240d72b495b3a8b0af40c99fb2c8793adf8ec7 + words[69] + Language.bundle_s_981ff05252c64b2fb0830bb4c1c8f311;
                }
            }
            else if (limitTable[currentRow, 0] == Language.bundle_s_fccfdddcc7324952bba9853164a70b6626435cbbdc6641c4907be3426a3bce22)
            {
                trayIcon.Icon = new System.Drawing.Icon(Application.StartupPath + Language.bundle_s_65660ff0c247414d8b8097c0643c1166feebf918c31c4420be88299766e10e25);
                trayIcon.Text = Language.bundle_s_deab7f45443c4bd7865e35a175240d72b495b3a8b0af40c99fb2c8793adf8ec7 + words[69] + Language.bundle_s_981ff05252c64b2fb0830bb4c1c8f311;
            }
            if (shownIcon != null && shownIcon != trayIcon.Icon) shownIcon.Dispose();
        }

        /// <summary>
        /// Draws a red needle from a centre at (80, 79) with a radius of 35, both scaled by the
        /// screen's horizontal DPI divided by 96. The reading is scaled by 0.8 degrees per unit and
        /// shifted by 30 degrees. The needle sweeps 240 degrees: 0 points lower left at -30
        /// degrees, 112.5 points straight up, and 300 reaches 210 degrees on the lower right.
        /// </summary>
        private void DrawInputVoltageNeedle(string value)
        {
            double.TryParse(value, out double angle);
            // Example: a reading of 225 becomes 180 and then 150 degrees. cos 150 × 35 is about
            // -30.3 and sin 150 × 35 is 17.5, so the endpoint lands near (110, 61.5) at 96 DPI.
            angle = angle * 0.8;

            Graphics graphics;
            Bitmap bitmap;
            Pen pen;
            SolidBrush brush = new System.Drawing.SolidBrush(Color.LightYellow);

            bitmap = new Bitmap(InputVoltageGauge.Width, InputVoltageGauge.Height);
            graphics = Graphics.FromImage(bitmap);
            pen = new Pen(Color.Red, 2);

            angle = angle - 30;

            int RR = 35;
            int x,
                y;
            try
            {
                // The coordinate is formatted with a Language format string and parsed back as an
                // int. If that text is not a valid integer, the catch sets the coordinate to 0,
                // which draws the needle along one axis only.
                x = int.Parse((Math.Cos(ToRadians(angle)) * RR).ToString(Language.bundle_s_36b5cbbfe6434c1f92800e3144be6f086aae59a94d304da482c168c73fd9ed97));
            }
            catch
            {
                x = 0;
            }
            try
            {
                y = int.Parse((Math.Sin(ToRadians(angle)) * RR).ToString(Language.bundle_s_36b5cbbfe6434c1f92800e3144be6f086aae59a94d304da482c168c73fd9ed97));
            }
            catch
            {
                y = 0;
            }


            float pp;
            // A Graphics is created just to read DpiX and is disposed at once. At 144 DPI the
            // factor is 1.5, so the centre moves to about (120, 118).
            using (Graphics screen = this.CreateGraphics()) pp = screen.DpiX;
            float pp1;
            pp1 = Convert.ToSingle(pp / 96.0);
            graphics.DrawLine(pen, Convert.ToInt16(80 * pp1), Convert.ToInt16(79 * pp1), Convert.ToInt16((80 - x) * pp1), Convert.ToInt16((79 - y) * pp1));
            graphics.Dispose();
            pen.Dispose();
            brush.Dispose();
            // The bitmap is handed to the PictureBox, which now owns it. The previous image is
            // disposed inside ReplaceImage.
            ReplaceImage(InputVoltageGauge, bitmap);
        }

        /// <summary>
        /// Same geometry as the input voltage needle, but at 1.0 degree per unit, so 240 units
        /// cover the full sweep and 120 points straight up.
        /// </summary>
        private void DrawOutputVoltageNeedle(string value)
        {
            double.TryParse(value, out double angle);
            angle = angle * 1.0;

            Graphics graphics;
            Bitmap bitmap;
            Pen pen;
            SolidBrush brush = new System.Drawing.SolidBrush(Color.LightYellow);

            bitmap = new Bitmap(OutputVoltageGauge.Width, OutputVoltageGauge.Height);
            graphics = Graphics.FromImage(bitmap);
            pen = new Pen(Color.Red, 2);
            angle = angle - 30;

            int RR = 35;
            int x,
                y;
            try
            {
                x = int.Parse((Math.Cos(ToRadians(angle)) * RR).ToString(Language.bundle_s_36b5cbbfe6434c1f92800e3144be6f086aae59a94d304da482c168c73fd9ed97));
            }
            catch
            {
                x = 0;
            }
            try
            {
                y = int.Parse((Math.Sin(ToRadians(angle)) * RR).ToString(Language.bundle_s_36b5cbbfe6434c1f92800e3144be6f086aae59a94d304da482c168c73fd9ed97));
            }
            catch
            {
                y = 0;
            }


            float pp;
            using (Graphics screen = this.CreateGraphics()) pp = screen.DpiX;
            float pp1;
            pp1 = Convert.ToSingle(pp / 96.0);
            graphics.DrawLine(pen, Convert.ToInt16(80 * pp1), Convert.ToInt16(79 * pp1), Convert.ToInt16((80 - x) * pp1), Convert.ToInt16((79 - y) * pp1));
            graphics.Dispose();
            pen.Dispose();
            brush.Dispose();
            ReplaceImage(OutputVoltageGauge, bitmap);
        }

        /// <summary>
        /// Same geometry as the other needles, but at 2.4 degrees per unit, so a full 240-degree
        /// sweep spans 100 units and 50 points straight up.
        /// </summary>
        private void DrawFrequencyNeedle(string value)
        {
            double.TryParse(value, out double angle);
            angle = angle * 2.4;

            Graphics graphics;
            Bitmap bitmap;
            Pen pen;
            SolidBrush brush = new System.Drawing.SolidBrush(Color.LightYellow);

            bitmap = new Bitmap(FrequencyGauge.Width, FrequencyGauge.Height);
            graphics = Graphics.FromImage(bitmap);
            pen = new Pen(Color.Red, 2);

            angle = angle - 30;

            int RR = 35;
            int x,
                y;
            try
            {
                x = int.Parse((Math.Cos(ToRadians(angle)) * RR).ToString(Language.bundle_s_36b5cbbfe6434c1f92800e3144be6f086aae59a94d304da482c168c73fd9ed97));
            }
            catch
            {
                x = 0;
            }
            try
            {
                y = int.Parse((Math.Sin(ToRadians(angle)) * RR).ToString(Language.bundle_s_36b5cbbfe6434c1f92800e3144be6f086aae59a94d304da482c168c73fd9ed97));
            }
            catch
            {
                y = 0;
            }


            float pp;
            using (Graphics screen = this.CreateGraphics()) pp = screen.DpiX;
            float pp1;
            pp1 = Convert.ToSingle(pp / 96.0);
            graphics.DrawLine(pen, Convert.ToInt16(80 * pp1), Convert.ToInt16(79 * pp1), Convert.ToInt16((80 - x) * pp1), Convert.ToInt16((79 - y) * pp1));
            graphics.Dispose();
            pen.Dispose();
            brush.Dispose();
            ReplaceImage(FrequencyGauge, bitmap);
        }

        /// <summary>
        /// Fills a gradient bar 18 pixels high from (14, 23), 2.49 pixels wide per unit, so 100
        /// gives 249 pixels. The draw-nothing text leaves the new bitmap unfilled. Any other text
        /// must parse as a number, or Convert throws FormatException.
        /// </summary>
        private void DrawCapacityBar(string value)
        {
            Graphics graphics;
            Bitmap bitmap;
            bitmap = new Bitmap(CapacityBar.Width, CapacityBar.Height);
            graphics = Graphics.FromImage(bitmap);

            if (value != Language.bundle_s_a8c2d689198f4214bcdc45f226d2477dd1c9b5ec64bb44158e6dd260e1c28780)
            {
                int level = Convert.ToInt16(Convert.ToSingle(value).ToString(Language.bundle_s_36b5cbbfe6434c1f92800e3144be6f086aae59a94d304da482c168c73fd9ed97));
                double scaled = Convert.ToDouble(value) * 2.49;
                int width = Convert.ToInt16(scaled.ToString(Language.bundle_s_36b5cbbfe6434c1f92800e3144be6f086aae59a94d304da482c168c73fd9ed97));
                Rectangle rectangle = new Rectangle(14, 23, width, 18);
                LinearGradientBrush linearGradientBrushS2 = new LinearGradientBrush(rectangle, Color.Blue, Color.LightBlue, LinearGradientMode.Vertical);

                // The colour bands are 60 and up green, 30 to 59 yellow, and 29 or below red. A
                // capacity of 45 gives yellow at about 112 pixels wide.
                if (level >= 60)
                {
                    linearGradientBrushS2 = new LinearGradientBrush(rectangle, Color.Green, Color.LightGreen, LinearGradientMode.Vertical);
                }
                else if (level >= 30 && level < 60)
                {
                    linearGradientBrushS2 = new LinearGradientBrush(rectangle, Color.Yellow, Color.LightYellow, LinearGradientMode.Vertical);
                }
                else if (level <= 29)
                {
                    linearGradientBrushS2 = new LinearGradientBrush(rectangle, Color.Red, Color.LightPink, LinearGradientMode.Vertical);
                }
                graphics.FillRectangle(linearGradientBrushS2, rectangle);
                linearGradientBrushS2.Dispose();
            }
            graphics.Dispose();
            ReplaceImage(CapacityBar, bitmap);
        }
        /// <summary>
        /// Fills a bar 18 pixels high from (15, 23), 1.64 pixels per unit, so 100 gives 164 pixels.
        /// Its colour bands run the other way from capacity: 50 or below green, 51 to 80 yellow,
        /// above 80 red. Any value other than the draw-nothing text must be numeric.
        /// </summary>
        private void DrawLoadBar(string value)
        {
            Graphics graphics;
            Bitmap bitmap;
            bitmap = new Bitmap(LoadBar.Width, LoadBar.Height);
            graphics = Graphics.FromImage(bitmap);

            if (value != Language.bundle_s_a8c2d689198f4214bcdc45f226d2477dd1c9b5ec64bb44158e6dd260e1c28780)
            {
                int load = Convert.ToInt16(Convert.ToSingle(value).ToString(Language.bundle_s_36b5cbbfe6434c1f92800e3144be6f086aae59a94d304da482c168c73fd9ed97));
                double scaled = Convert.ToDouble(value) * 1.64;
                int width = Convert.ToInt16(scaled.ToString(Language.bundle_s_36b5cbbfe6434c1f92800e3144be6f086aae59a94d304da482c168c73fd9ed97));
                Rectangle rectangle = new Rectangle(15, 23, width, 18);
                LinearGradientBrush linearGradientBrushS2 = new LinearGradientBrush(rectangle, Color.Blue, Color.LightBlue, LinearGradientMode.Vertical);
                if (load <= 50)
                {
                    linearGradientBrushS2 = new LinearGradientBrush(rectangle, Color.Green, Color.LightGreen, LinearGradientMode.Vertical);
                }
                else if (load > 50 && load <= 80)
                {
                    linearGradientBrushS2 = new LinearGradientBrush(rectangle, Color.Yellow, Color.LightYellow, LinearGradientMode.Vertical);
                }
                else if (load > 80)
                {
                    linearGradientBrushS2 = new LinearGradientBrush(rectangle, Color.Red, Color.LightPink, LinearGradientMode.Vertical);
                }
                graphics.FillRectangle(linearGradientBrushS2, rectangle);
                linearGradientBrushS2.Dispose();

            }
            graphics.Dispose();
            ReplaceImage(LoadBar, bitmap);
        }
        /// <summary>
        /// Fills a thin red bar 7 pixels high from (15, 22), 2.32 pixels per unit, so 50 gives 116
        /// pixels. It also skips the text that ComputeBatteryCapacity returns for a capacity of
        /// zero or less, not just the draw-nothing text.
        /// </summary>
        private void DrawTemperatureBar(string value)
        {
            Graphics graphics;
            Bitmap bitmap;
            bitmap = new Bitmap(TemperatureBar.Width, TemperatureBar.Height);
            graphics = Graphics.FromImage(bitmap);

            if (value != Language.bundle_s_a8c2d689198f4214bcdc45f226d2477dd1c9b5ec64bb44158e6dd260e1c28780 && value != Language.bundle_s_e204b9c335284e529704a06d04b292bf159186a8cf6549c0859cdf74a2a11d5a)
            {
                int temperature = Convert.ToInt16(Convert.ToSingle(value).ToString(Language.bundle_s_36b5cbbfe6434c1f92800e3144be6f086aae59a94d304da482c168c73fd9ed97));
                double scaled = Convert.ToDouble(value) * 2.32;
                int width = Convert.ToInt16(scaled.ToString(Language.bundle_s_36b5cbbfe6434c1f92800e3144be6f086aae59a94d304da482c168c73fd9ed97));
                Rectangle rectangle = new Rectangle(15, 22, width, 7);
                LinearGradientBrush linearGradientBrushS2 = new LinearGradientBrush(rectangle, Color.Red, Color.LightPink, LinearGradientMode.Vertical);
                graphics.FillRectangle(linearGradientBrushS2, rectangle);
                linearGradientBrushS2.Dispose();
            }
            graphics.Dispose();
            ReplaceImage(TemperatureBar, bitmap);
        }

        /// <summary>
        /// Assigns the new image before disposing the old one, so the PictureBox never holds a
        /// disposed image between the two steps. On the first draw the box has no image and nothing
        /// is disposed.
        /// </summary>
        private static void ReplaceImage(PictureBox box, Image image)
        {
            Image shown = box.Image;
            box.Image = image;
            if (shown != null) shown.Dispose();
        }

        /// <summary>
        /// Converts degrees to radians for Math.Cos and Math.Sin. For example, 180 gives π and -30
        /// gives about -0.524.
        /// </summary>
        private double ToRadians(double degrees)
        {
            return 3.1415926535897931 * degrees / 180.0;
        }
    }
}
