/*
 * Sets up the form's fonts, control positions, captions and images for the language chosen by
 * LanIndex, and overrides default window-message handling so one message can bring the form back.
 * LoadLanguageLayout takes its font family from LazyStringTable, taking WideFontName for LanIndex
 * 11 and DefaultFontName otherwise. It sizes and places a few labels from a DPI scale factor. It
 * then reads captions from the shared words array and images from files under the application's
 * startup folder. DefWndProc intercepts message 0x000C with zero parameters to show the form and
 * clear IsSuspended; every other message goes to the base handler.
 */
using System;
using System.Data.OleDb;
using System.Drawing;
using System.ServiceProcess;
using System.Windows.Forms;
using Resources2;

namespace UserInterface
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Runs in three phases: fonts and geometry per LanIndex, then captions, then images. It
        /// reads the shared fields LanIndex, words and MachineName, so those must be filled before
        /// the call. words needs at least 309 entries, because index 308 is read, and MachineName
        /// needs at least one. Otherwise an IndexOutOfRangeException stops the method partway and
        /// leaves the later captions and images unset. The same happens if an image file is
        /// missing.
        /// </summary>
        private void LoadLanguageLayout()
        {
            float x;
            // The Graphics object is used only to read the horizontal DPI and is disposed at once.
            // Vertical offsets below are scaled by this same horizontal factor.
            using (Graphics screen = this.CreateGraphics()) x = screen.DpiX;
            // Design values are in pixels at 96 DPI and are multiplied by this factor. At 96 DPI
            // the factor is 1.0, at 120 DPI it is 1.25 and at 144 DPI it is 1.5.
            float scale = Convert.ToSingle(x / 96);
            // LanIndex 11 is the only case that uses WideFontName for every font and has its own
            // geometry. All other values take DefaultFontName and the else branch, where some
            // indices tune a few widths.
            if (LanIndex == 11)
            {
                mainTabControl.Font = new Font(LazyStringTable.WideFontName(), 9.75F, FontStyle.Regular);
                DiagramTab.Font = new Font(LazyStringTable.WideFontName(), 9.75F, FontStyle.Regular);

                HeaderLabel.Font = new Font(LazyStringTable.WideFontName(), 14.25F, FontStyle.Regular);
                // Convert.ToInt16 rounds a float to the nearest integer, with ties going to the
                // even one. It throws OverflowException above 32767. At 144 DPI the width 210
                // becomes 315.
                HeaderLabel.Width = Convert.ToInt16(210 * scale);

                // BonusLabel starts 10 pixels past HeaderLabel's 210-pixel width. OptionLabel2
                // sits 90 further right and 6 lower. The same width, +10, +90 pattern recurs in
                // the per-language branches below.
                BonusLabel.Location = new Point(Convert.ToInt16(220 * scale), Convert.ToInt16(116 * scale));
                OptionLabel2.Location = new Point(Convert.ToInt16(310 * scale), Convert.ToInt16(122 * scale));

                // label25's row follows the same pattern as HeaderLabel's. CaptionLabel starts at
                // width plus 10 (180 + 10 = 190), and OptionLabel1 starts 90 further right and 6
                // lower.
                label25.Font = new Font(LazyStringTable.WideFontName(), 14.25F, FontStyle.Regular);
                label25.Width = Convert.ToInt16(180 * scale);
                CaptionLabel.Location = new Point(Convert.ToInt16(190 * scale), Convert.ToInt16(78 * scale));
                OptionLabel1.Location = new Point(Convert.ToInt16(280 * scale), Convert.ToInt16(84 * scale));

                SummaryLabel.Font = new Font(LazyStringTable.WideFontName(), 14.25F, FontStyle.Regular);
                CountLabel.Font = new Font(LazyStringTable.WideFontName(), 14.25F, FontStyle.Regular);

                TotalLabel.Font = new Font(LazyStringTable.WideFontName(), 14.25F, FontStyle.Regular);
                // TotalLabel is widened and moved left so its right edge stays close to the
                // default layout. Here that edge is 383 + 190 = 573, against 418 + 160 = 578 in
                // the else branch.
                TotalLabel.Width = Convert.ToInt16(190 * scale);
                TotalLabel.Location = new Point(Convert.ToInt16(383 * scale), Convert.ToInt16(253 * scale));

                // DetailLabelB lines up with TotalLabel's left edge. OptionLabel6 is 97 pixels to
                // its right in both branches (480 − 383 here, 517 − 420 there).
                DetailLabelB.Location = new Point(Convert.ToInt16(383 * scale), Convert.ToInt16(282 * scale));
                OptionLabel6.Location = new Point(Convert.ToInt16(480 * scale), Convert.ToInt16(288 * scale));

                ResultLabel.Font = new Font(LazyStringTable.WideFontName(), 14.25F, FontStyle.Regular);

                OptionLabel1.Font = new Font(LazyStringTable.WideFontName(), 14.25F, FontStyle.Regular);
                OptionLabel2.Font = new Font(LazyStringTable.WideFontName(), 14.25F, FontStyle.Regular);
                OptionLabel3.Font = new Font(LazyStringTable.WideFontName(), 14.25F, FontStyle.Regular);
                OptionLabel4.Font = new Font(LazyStringTable.WideFontName(), 14.25F, FontStyle.Regular);
                OptionLabel5.Font = new Font(LazyStringTable.WideFontName(), 14.25F, FontStyle.Regular);
                OptionLabel6.Font = new Font(LazyStringTable.WideFontName(), 14.25F, FontStyle.Regular);
                BannerLabel.Font = new Font(LazyStringTable.WideFontName(), 14.25F, FontStyle.Regular);

                MetersTab.Font = new Font(LazyStringTable.WideFontName(), 9.75F, FontStyle.Regular);

                OptionsGroup.Font = new Font(LazyStringTable.WideFontName(), 9.75F, FontStyle.Regular);

                InputVoltageLabel.Font = new Font(LazyStringTable.WideFontName(), 12F, FontStyle.Regular);
                OutputVoltageLabel.Font = new Font(LazyStringTable.WideFontName(), 12F, FontStyle.Regular);
                FrequencyLabel.Font = new Font(LazyStringTable.WideFontName(), 12F, FontStyle.Regular);
                TemperatureLabel.Font = new Font(LazyStringTable.WideFontName(), 12F, FontStyle.Regular);
                CapacityLabel.Font = new Font(LazyStringTable.WideFontName(), 12F, FontStyle.Regular);
                // Only this branch makes CapacityLabel 40 pixels tall, against 23 elsewhere. It
                // also moves the label up from y 215 to 210, so the taller label grows mostly
                // downward.
                CapacityLabel.Height = Convert.ToInt16(40 * scale);
                CapacityLabel.Location = new Point(Convert.ToInt16(6 * scale), Convert.ToInt16(210 * scale));

                LoadLabel.Font = new Font(LazyStringTable.WideFontName(), 12F, FontStyle.Regular);
                ChoiceLabel2.Font = new Font(LazyStringTable.WideFontName(), 12F, FontStyle.Regular);
                ChoiceLabel1.Font = new Font(LazyStringTable.WideFontName(), 12F, FontStyle.Regular);
                HintTextLabel.Font = new Font(LazyStringTable.WideFontName(), 12F, FontStyle.Regular);
                FooterTextLabel.Font = new Font(LazyStringTable.WideFontName(), 12F, FontStyle.Regular);

                NoteLabel.Font = new Font(LazyStringTable.WideFontName(), 9.75F, FontStyle.Regular);
                FaultLabel.Font = new Font(LazyStringTable.WideFontName(), 9.75F, FontStyle.Regular);
                AlarmLabel.Font = new Font(LazyStringTable.WideFontName(), 9.75F, FontStyle.Regular);
                LevelLabel.Font = new Font(LazyStringTable.WideFontName(), 9.75F, FontStyle.Regular);
                RangeLabel.Font = new Font(LazyStringTable.WideFontName(), 9.75F, FontStyle.Regular);
                GradeLabel.Font = new Font(LazyStringTable.WideFontName(), 9.75F, FontStyle.Regular);

                // The rating and information groups and their labels use 9-point type here, like
                // the else branch does for every value except 12.
                RatingGroup.Font = new Font(LazyStringTable.WideFontName(), 9F, FontStyle.Regular);
                RatedVoltageLabel.Font = new Font(LazyStringTable.WideFontName(), 9F, FontStyle.Regular);
                RatedCurrentLabel.Font = new Font(LazyStringTable.WideFontName(), 9F, FontStyle.Regular);
                BatteryVoltageLabel.Font = new Font(LazyStringTable.WideFontName(), 9F, FontStyle.Regular);
                RatedFrequencyLabel.Font = new Font(LazyStringTable.WideFontName(), 9F, FontStyle.Regular);
                InformationGroup.Font = new Font(LazyStringTable.WideFontName(), 9F, FontStyle.Regular);
                ManufacturerLabel.Font = new Font(LazyStringTable.WideFontName(), 9F, FontStyle.Regular);
                ModelLabel.Font = new Font(LazyStringTable.WideFontName(), 9F, FontStyle.Regular);
                VersionLabel.Font = new Font(LazyStringTable.WideFontName(), 9F, FontStyle.Regular);

                // The menu fonts cover the main menu items and the two tray items. All of them are
                // kept at one size so the menus look uniform.
                controlToolStripMenuItem.Font = new Font(LazyStringTable.WideFontName(), 9F, FontStyle.Regular);
                MenuItem1.Font = new Font(LazyStringTable.WideFontName(), 9F, FontStyle.Regular);
                MenuItem9.Font = new Font(LazyStringTable.WideFontName(), 9F, FontStyle.Regular);
                ScheduleMenuItem.Font = new Font(LazyStringTable.WideFontName(), 9F, FontStyle.Regular);
                TrendChartMenuItem.Font = new Font(LazyStringTable.WideFontName(), 9F, FontStyle.Regular);
                MenuItem4.Font = new Font(LazyStringTable.WideFontName(), 9F, FontStyle.Regular);
                SmsSettingsMenuItem.Font = new Font(LazyStringTable.WideFontName(), 9F, FontStyle.Regular);
                EmailSettingsMenuItem.Font = new Font(LazyStringTable.WideFontName(), 9F, FontStyle.Regular);
                OutletSettingsMenuItem.Font = new Font(LazyStringTable.WideFontName(), 9F, FontStyle.Regular);
                MenuItem8.Font = new Font(LazyStringTable.WideFontName(), 9F, FontStyle.Regular);
                DataLogMenuItem.Font = new Font(LazyStringTable.WideFontName(), 9F, FontStyle.Regular);
                EventLogMenuItem.Font = new Font(LazyStringTable.WideFontName(), 9F, FontStyle.Regular);
                MenuItem14.Font = new Font(LazyStringTable.WideFontName(), 9F, FontStyle.Regular);
                TrayExitMenuItem.Font = new Font(LazyStringTable.WideFontName(), 9F, FontStyle.Regular);
                TrayOpenMenuItem.Font = new Font(LazyStringTable.WideFontName(), 9F, FontStyle.Regular);
                // ItemListView gets 12-point type in every branch; only the family differs.
                ItemListView.Font = new Font(LazyStringTable.WideFontName(), 12F, FontStyle.Regular);
            }
            else
            {
                // mainTabControl and OptionsGroup are not set here. They get their font later, in
                // the LanIndex 12 split, because their size depends on it.
                DiagramTab.Font = new Font(LazyStringTable.DefaultFontName(), 9.75F, FontStyle.Regular);

                HeaderLabel.Font = new Font(LazyStringTable.DefaultFontName(), 14.25F, FontStyle.Regular);

                label25.Font = new Font(LazyStringTable.DefaultFontName(), 14.25F, FontStyle.Regular);
                // This chain sets only label25's row, and the one below sets only HeaderLabel's
                // row. Their index lists differ, since 7 appears only here. So LanIndex 7 widens
                // label25 to 180 but leaves HeaderLabel at the default 154.
                if (LanIndex == 7 || LanIndex == 15)
                {
                    label25.Width = Convert.ToInt16(180 * scale);
                    CaptionLabel.Location = new Point(Convert.ToInt16(190 * scale), Convert.ToInt16(78 * scale));
                    OptionLabel1.Location = new Point(Convert.ToInt16(280 * scale), Convert.ToInt16(84 * scale));
                }
                else if (LanIndex == 9)
                {
                    label25.Width = Convert.ToInt16(205 * scale);
                    CaptionLabel.Location = new Point(Convert.ToInt16(215 * scale), Convert.ToInt16(78 * scale));
                    OptionLabel1.Location = new Point(Convert.ToInt16(305 * scale), Convert.ToInt16(84 * scale));
                }
                else if (LanIndex == 10)
                {
                    label25.Width = Convert.ToInt16(210 * scale);
                    CaptionLabel.Location = new Point(Convert.ToInt16(220 * scale), Convert.ToInt16(78 * scale));
                    OptionLabel1.Location = new Point(Convert.ToInt16(310 * scale), Convert.ToInt16(84 * scale));
                }
                else
                {
                    // Default row for every index not listed above. At 120 DPI, 154 × 1.25 =
                    // 192.5, which Convert.ToInt16 rounds to the even value 192. 166 × 1.25 =
                    // 207.5 also rounds down, to 208's even neighbour 208? No: the tie goes to
                    // 208, because 208 is even.
                    label25.Width = Convert.ToInt16(154 * scale);
                    CaptionLabel.Location = new Point(Convert.ToInt16(166 * scale), Convert.ToInt16(78 * scale));
                    OptionLabel1.Location = new Point(Convert.ToInt16(261 * scale), Convert.ToInt16(84 * scale));
                }
                // Sets HeaderLabel's width and the positions of the two labels that follow it on
                // that row. It uses the same width, +10, +90 spacing as label25's row.
                if (LanIndex == 15)
                {
                    HeaderLabel.Width = Convert.ToInt16(180 * scale);
                    BonusLabel.Location = new Point(Convert.ToInt16(190 * scale), Convert.ToInt16(116 * scale));
                    OptionLabel2.Location = new Point(Convert.ToInt16(280 * scale), Convert.ToInt16(122 * scale));
                }
                else if (LanIndex == 9)
                {
                    HeaderLabel.Width = Convert.ToInt16(205 * scale);
                    BonusLabel.Location = new Point(Convert.ToInt16(215 * scale), Convert.ToInt16(116 * scale));
                    OptionLabel2.Location = new Point(Convert.ToInt16(305 * scale), Convert.ToInt16(122 * scale));
                }
                else if (LanIndex == 10)
                {
                    // For LanIndex 10, BonusLabel starts 15 pixels past HeaderLabel's width (195 →
                    // 210) instead of the usual 10. OptionLabel2 still follows it at +90.
                    HeaderLabel.Width = Convert.ToInt16(195 * scale);
                    BonusLabel.Location = new Point(Convert.ToInt16(210 * scale), Convert.ToInt16(116 * scale));
                    OptionLabel2.Location = new Point(Convert.ToInt16(300 * scale), Convert.ToInt16(122 * scale));
                }
                else
                {
                    HeaderLabel.Width = Convert.ToInt16(154 * scale);
                    BonusLabel.Location = new Point(Convert.ToInt16(166 * scale), Convert.ToInt16(116 * scale));
                    OptionLabel2.Location = new Point(Convert.ToInt16(261 * scale), Convert.ToInt16(122 * scale));
                }
                SummaryLabel.Font = new Font(LazyStringTable.DefaultFontName(), 14.25F, FontStyle.Regular);
                CountLabel.Font = new Font(LazyStringTable.DefaultFontName(), 14.25F, FontStyle.Regular);

                TotalLabel.Font = new Font(LazyStringTable.DefaultFontName(), 14.25F, FontStyle.Regular);
                // Default geometry for TotalLabel and the two labels after it. These are the
                // values that the LanIndex 11 branch moves left to fit its wider label.
                TotalLabel.Width = Convert.ToInt16(160 * scale);
                TotalLabel.Location = new Point(Convert.ToInt16(418 * scale), Convert.ToInt16(253 * scale));
                DetailLabelB.Location = new Point(Convert.ToInt16(420 * scale), Convert.ToInt16(282 * scale));
                OptionLabel6.Location = new Point(Convert.ToInt16(517 * scale), Convert.ToInt16(288 * scale));

                ResultLabel.Font = new Font(LazyStringTable.DefaultFontName(), 14.25F, FontStyle.Regular);

                OptionLabel1.Font = new Font(LazyStringTable.DefaultFontName(), 14.25F, FontStyle.Regular);
                OptionLabel2.Font = new Font(LazyStringTable.DefaultFontName(), 14.25F, FontStyle.Regular);
                OptionLabel3.Font = new Font(LazyStringTable.DefaultFontName(), 14.25F, FontStyle.Regular);
                OptionLabel4.Font = new Font(LazyStringTable.DefaultFontName(), 14.25F, FontStyle.Regular);
                OptionLabel5.Font = new Font(LazyStringTable.DefaultFontName(), 14.25F, FontStyle.Regular);
                OptionLabel6.Font = new Font(LazyStringTable.DefaultFontName(), 14.25F, FontStyle.Regular);
                BannerLabel.Font = new Font(LazyStringTable.DefaultFontName(), 14.25F, FontStyle.Regular);

                MetersTab.Font = new Font(LazyStringTable.DefaultFontName(), 9.75F, FontStyle.Regular);

                InputVoltageLabel.Font = new Font(LazyStringTable.DefaultFontName(), 12F, FontStyle.Regular);
                OutputVoltageLabel.Font = new Font(LazyStringTable.DefaultFontName(), 12F, FontStyle.Regular);
                FrequencyLabel.Font = new Font(LazyStringTable.DefaultFontName(), 12F, FontStyle.Regular);
                TemperatureLabel.Font = new Font(LazyStringTable.DefaultFontName(), 12F, FontStyle.Regular);
                CapacityLabel.Font = new Font(LazyStringTable.DefaultFontName(), 12F, FontStyle.Regular);
                // The default CapacityLabel is one line tall (23 pixels) at y 215. The LanIndex 11
                // branch uses 40 pixels at y 210 instead.
                CapacityLabel.Height = Convert.ToInt16(23 * scale);
                CapacityLabel.Location = new Point(Convert.ToInt16(6 * scale), Convert.ToInt16(215 * scale));

                LoadLabel.Font = new Font(LazyStringTable.DefaultFontName(), 12F, FontStyle.Regular);
                ChoiceLabel2.Font = new Font(LazyStringTable.DefaultFontName(), 12F, FontStyle.Regular);
                ChoiceLabel1.Font = new Font(LazyStringTable.DefaultFontName(), 12F, FontStyle.Regular);
                HintTextLabel.Font = new Font(LazyStringTable.DefaultFontName(), 12F, FontStyle.Regular);
                FooterTextLabel.Font = new Font(LazyStringTable.DefaultFontName(), 12F, FontStyle.Regular);

                // LanIndex 12 raises the tab control, the option and status labels, both info
                // groups and all menu items to 12-point type. Every other value keeps 9.75 for the
                // tab and status labels and 9 for the groups and menus.
                if (LanIndex == 12)
                {
                    mainTabControl.Font = new Font(LazyStringTable.DefaultFontName(), 12F, FontStyle.Regular);
                    OptionsGroup.Font = new Font(LazyStringTable.DefaultFontName(), 12F, FontStyle.Regular);
                    NoteLabel.Font = new Font(LazyStringTable.DefaultFontName(), 12F, FontStyle.Regular);
                    FaultLabel.Font = new Font(LazyStringTable.DefaultFontName(), 12F, FontStyle.Regular);
                    AlarmLabel.Font = new Font(LazyStringTable.DefaultFontName(), 12F, FontStyle.Regular);
                    LevelLabel.Font = new Font(LazyStringTable.DefaultFontName(), 12F, FontStyle.Regular);
                    RangeLabel.Font = new Font(LazyStringTable.DefaultFontName(), 12F, FontStyle.Regular);
                    GradeLabel.Font = new Font(LazyStringTable.DefaultFontName(), 12F, FontStyle.Regular);

                    RatingGroup.Font = new Font(LazyStringTable.DefaultFontName(), 12F, FontStyle.Regular);
                    RatedVoltageLabel.Font = new Font(LazyStringTable.DefaultFontName(), 12F, FontStyle.Regular);
                    RatedCurrentLabel.Font = new Font(LazyStringTable.DefaultFontName(), 12F, FontStyle.Regular);
                    BatteryVoltageLabel.Font = new Font(LazyStringTable.DefaultFontName(), 12F, FontStyle.Regular);
                    RatedFrequencyLabel.Font = new Font(LazyStringTable.DefaultFontName(), 12F, FontStyle.Regular);
                    InformationGroup.Font = new Font(LazyStringTable.DefaultFontName(), 12F, FontStyle.Regular);
                    ManufacturerLabel.Font = new Font(LazyStringTable.DefaultFontName(), 12F, FontStyle.Regular);
                    ModelLabel.Font = new Font(LazyStringTable.DefaultFontName(), 12F, FontStyle.Regular);
                    VersionLabel.Font = new Font(LazyStringTable.DefaultFontName(), 12F, FontStyle.Regular);

                    controlToolStripMenuItem.Font = new Font(LazyStringTable.DefaultFontName(), 12F, FontStyle.Regular);
                    MenuItem1.Font = new Font(LazyStringTable.DefaultFontName(), 12F, FontStyle.Regular);
                    MenuItem9.Font = new Font(LazyStringTable.DefaultFontName(), 12F, FontStyle.Regular);
                    ScheduleMenuItem.Font = new Font(LazyStringTable.DefaultFontName(), 12F, FontStyle.Regular);
                    TrendChartMenuItem.Font = new Font(LazyStringTable.DefaultFontName(), 12F, FontStyle.Regular);
                    MenuItem4.Font = new Font(LazyStringTable.DefaultFontName(), 12F, FontStyle.Regular);
                    SmsSettingsMenuItem.Font = new Font(LazyStringTable.DefaultFontName(), 12F, FontStyle.Regular);
                    EmailSettingsMenuItem.Font = new Font(LazyStringTable.DefaultFontName(), 12F, FontStyle.Regular);
                    OutletSettingsMenuItem.Font = new Font(LazyStringTable.DefaultFontName(), 12F, FontStyle.Regular);
                    MenuItem8.Font = new Font(LazyStringTable.DefaultFontName(), 12F, FontStyle.Regular);
                    DataLogMenuItem.Font = new Font(LazyStringTable.DefaultFontName(), 12F, FontStyle.Regular);
                    EventLogMenuItem.Font = new Font(LazyStringTable.DefaultFontName(), 12F, FontStyle.Regular);
                    MenuItem14.Font = new Font(LazyStringTable.DefaultFontName(), 12F, FontStyle.Regular);
                    TrayExitMenuItem.Font = new Font(LazyStringTable.DefaultFontName(), 12F, FontStyle.Regular);
                    TrayOpenMenuItem.Font = new Font(LazyStringTable.DefaultFontName(), 12F, FontStyle.Regular);
                }
                else
                {
                    // These sizes match the LanIndex 11 branch, so apart from the family, 11 and
                    // the default share the same font sizes.
                    mainTabControl.Font = new Font(LazyStringTable.DefaultFontName(), 9.75F, FontStyle.Regular);
                    OptionsGroup.Font = new Font(LazyStringTable.DefaultFontName(), 9.75F, FontStyle.Regular);
                    NoteLabel.Font = new Font(LazyStringTable.DefaultFontName(), 9.75F, FontStyle.Regular);
                    FaultLabel.Font = new Font(LazyStringTable.DefaultFontName(), 9.75F, FontStyle.Regular);
                    AlarmLabel.Font = new Font(LazyStringTable.DefaultFontName(), 9.75F, FontStyle.Regular);
                    LevelLabel.Font = new Font(LazyStringTable.DefaultFontName(), 9.75F, FontStyle.Regular);
                    RangeLabel.Font = new Font(LazyStringTable.DefaultFontName(), 9.75F, FontStyle.Regular);
                    GradeLabel.Font = new Font(LazyStringTable.DefaultFontName(), 9.75F, FontStyle.Regular);

                    RatingGroup.Font = new Font(LazyStringTable.DefaultFontName(), 9F, FontStyle.Regular);
                    RatedVoltageLabel.Font = new Font(LazyStringTable.DefaultFontName(), 9F, FontStyle.Regular);
                    RatedCurrentLabel.Font = new Font(LazyStringTable.DefaultFontName(), 9F, FontStyle.Regular);
                    BatteryVoltageLabel.Font = new Font(LazyStringTable.DefaultFontName(), 9F, FontStyle.Regular);
                    RatedFrequencyLabel.Font = new Font(LazyStringTable.DefaultFontName(), 9F, FontStyle.Regular);
                    InformationGroup.Font = new Font(LazyStringTable.DefaultFontName(), 9F, FontStyle.Regular);
                    ManufacturerLabel.Font = new Font(LazyStringTable.DefaultFontName(), 9F, FontStyle.Regular);
                    ModelLabel.Font = new Font(LazyStringTable.DefaultFontName(), 9F, FontStyle.Regular);
                    VersionLabel.Font = new Font(LazyStringTable.DefaultFontName(), 9F, FontStyle.Regular);

                    controlToolStripMenuItem.Font = new Font(LazyStringTable.DefaultFontName(), 9F, FontStyle.Regular);
                    MenuItem1.Font = new Font(LazyStringTable.DefaultFontName(), 9F, FontStyle.Regular);
                    MenuItem9.Font = new Font(LazyStringTable.DefaultFontName(), 9F, FontStyle.Regular);
                    ScheduleMenuItem.Font = new Font(LazyStringTable.DefaultFontName(), 9F, FontStyle.Regular);
                    TrendChartMenuItem.Font = new Font(LazyStringTable.DefaultFontName(), 9F, FontStyle.Regular);
                    MenuItem4.Font = new Font(LazyStringTable.DefaultFontName(), 9F, FontStyle.Regular);
                    SmsSettingsMenuItem.Font = new Font(LazyStringTable.DefaultFontName(), 9F, FontStyle.Regular);
                    EmailSettingsMenuItem.Font = new Font(LazyStringTable.DefaultFontName(), 9F, FontStyle.Regular);
                    OutletSettingsMenuItem.Font = new Font(LazyStringTable.DefaultFontName(), 9F, FontStyle.Regular);
                    MenuItem8.Font = new Font(LazyStringTable.DefaultFontName(), 9F, FontStyle.Regular);
                    DataLogMenuItem.Font = new Font(LazyStringTable.DefaultFontName(), 9F, FontStyle.Regular);
                    EventLogMenuItem.Font = new Font(LazyStringTable.DefaultFontName(), 9F, FontStyle.Regular);
                    MenuItem14.Font = new Font(LazyStringTable.DefaultFontName(), 9F, FontStyle.Regular);
                    TrayExitMenuItem.Font = new Font(LazyStringTable.DefaultFontName(), 9F, FontStyle.Regular);
                    TrayOpenMenuItem.Font = new Font(LazyStringTable.DefaultFontName(), 9F, FontStyle.Regular);
                }
                // The fonts for DiagramTab, HeaderLabel and the rest set above do not depend on
                // LanIndex 12; only the tab control, groups, status labels and menus do.
                ItemListView.Font = new Font(LazyStringTable.DefaultFontName(), 12F, FontStyle.Regular);
            }
            // Captions are set after fonts and geometry, and they come from the shared words array
            // by fixed index. Some entries serve two controls. words[49] through [54] label both
            // the diagram-tab values (HeaderLabel, TotalLabel, label25, SummaryLabel, CountLabel,
            // ResultLabel) and the meter-tab labels. Only the appended suffix differs, so changing
            // one of these entries changes both captions.
            DiagramTab.Text = words[47];
            OptionsGroup.Text = words[64];
            HeaderLabel.Text = words[49] + LazyStringTable.LabelSuffix();
            label25.Text = words[51] + LazyStringTable.LabelSuffix();
            SummaryLabel.Text = words[52] + LazyStringTable.LabelSuffix();
            CountLabel.Text = words[53] + LazyStringTable.LabelSuffix();
            TotalLabel.Text = words[50] + LazyStringTable.LabelSuffix();
            ResultLabel.Text = words[54] + LazyStringTable.LabelSuffix();
            MetersTab.Text = words[48];
            // The meter labels add a unit-style suffix from the table: A for the two voltages, B
            // for frequency and C for capacity and load. TemperatureLabel gets no suffix.
            InputVoltageLabel.Text = words[49] + LazyStringTable.StatSuffixA();
            OutputVoltageLabel.Text = words[50] + LazyStringTable.StatSuffixA();
            FrequencyLabel.Text = words[51] + LazyStringTable.StatSuffixB();
            TemperatureLabel.Text = words[52];
            CapacityLabel.Text = words[53] + LazyStringTable.StatSuffixC();
            LoadLabel.Text = words[54] + LazyStringTable.StatSuffixC();
            RatingGroup.Text = words[55];
            // The rating labels use words[56] to [59] plus the same LabelSuffix as the diagram-tab
            // values.
            RatedVoltageLabel.Text = words[56] + LazyStringTable.LabelSuffix();
            RatedCurrentLabel.Text = words[57] + LazyStringTable.LabelSuffix();
            BatteryVoltageLabel.Text = words[58] + LazyStringTable.LabelSuffix();
            RatedFrequencyLabel.Text = words[59] + LazyStringTable.LabelSuffix();
            InformationGroup.Text = words[60];
            ManufacturerLabel.Text = words[61];
            ModelLabel.Text = words[62];
            VersionLabel.Text = words[63];
            // These login, hide, password and activity entries are the highest indices read (303
            // to 308). They set the minimum length words must have.
            LoginMenuItem.Text = words[303];
            HideMenuItem.Text = words[304];
            passwordMenuItem.Text = words[307];
            activityMenuItem.Text = words[308];
            controlToolStripMenuItem.Text = words[34];
            MenuItem1.Text = words[35];
            MenuItem9.Text = words[41];
            ScheduleMenuItem.Text = words[44];
            TrendChartMenuItem.Text = words[45];
            MenuItem14.Text = words[46];
            MenuItem4.Text = words[36];
            SmsSettingsMenuItem.Text = words[37];
            EmailSettingsMenuItem.Text = words[38];
            OutletSettingsMenuItem.Text = words[39];
            MenuItem8.Text = words[40];
            DataLogMenuItem.Text = words[42];
            EventLogMenuItem.Text = words[43];
            // Tray entries read lower indices than the main menu: 25 for exit and 24 for open.
            TrayExitMenuItem.Text = words[25];
            TrayOpenMenuItem.Text = words[24];
            // Shows only the first MachineName entry; any others are ignored here.
            MachineNameLabel.Text = MachineName[0];
            NoteLabel.Text = words[68];
            // Writes the first cell of NetClient's shared real-time status grid, so other code
            // reading RealTimeStatus sees the table's initial value until it is overwritten.
            NetClient.RealTimeStatus[0, 0] = LazyStringTable.InitialStatus();
            // PictureBox.Load reads the file synchronously and throws if it is missing or not an
            // image. The path is built by plain concatenation, not Path.Combine, so the table's
            // string must supply the separator after StartupPath.
            SlotPicture1.Load(Application.StartupPath + LazyStringTable.SlotImagePath1());
            // Stretching fits each image to the picture box's own size, which the DPI scaling of
            // the form may have changed.
            SlotPicture1.SizeMode = PictureBoxSizeMode.StretchImage;

            SlotPicture2.Load(Application.StartupPath + LazyStringTable.SlotImagePath2());
            SlotPicture2.SizeMode = PictureBoxSizeMode.StretchImage;

            SlotPicture3.Load(Application.StartupPath + LazyStringTable.SlotImagePath3());
            SlotPicture3.SizeMode = PictureBoxSizeMode.StretchImage;

            SlotPicture4.Load(Application.StartupPath + LazyStringTable.SlotImagePath4());
            SlotPicture4.SizeMode = PictureBoxSizeMode.StretchImage;

            SlotPicture5.Load(Application.StartupPath + LazyStringTable.SlotImagePath5());
            SlotPicture5.SizeMode = PictureBoxSizeMode.StretchImage;

            SlotPicture6.Load(Application.StartupPath + LazyStringTable.SlotImagePath6());
            SlotPicture6.SizeMode = PictureBoxSizeMode.StretchImage;

            SlotPicture7.Load(Application.StartupPath + LazyStringTable.SlotImagePath7());
            SlotPicture7.SizeMode = PictureBoxSizeMode.StretchImage;

            SlotPicture8.Load(Application.StartupPath + LazyStringTable.SlotImagePath8());
            SlotPicture8.SizeMode = PictureBoxSizeMode.StretchImage;

            SlotPicture9.Load(Application.StartupPath + LazyStringTable.SlotImagePath9());
            SlotPicture9.SizeMode = PictureBoxSizeMode.StretchImage;

            SlotPicture10.Load(Application.StartupPath + LazyStringTable.SlotImagePath10());
            SlotPicture10.SizeMode = PictureBoxSizeMode.StretchImage;

            SlotPicture11.Load(Application.StartupPath + LazyStringTable.SlotImagePath10());
            SlotPicture11.SizeMode = PictureBoxSizeMode.StretchImage;

            SlotPicture12.Load(Application.StartupPath + LazyStringTable.SlotImagePath11());
            SlotPicture12.SizeMode = PictureBoxSizeMode.StretchImage;

            SlotPicture13.Load(Application.StartupPath + LazyStringTable.SlotImagePath12());
            SlotPicture13.SizeMode = PictureBoxSizeMode.StretchImage;

            // Image.FromFile keeps the file open for as long as the Image lives. It throws
            // FileNotFoundException for a missing path and OutOfMemoryException for an unreadable
            // image. The local names m1 to m6 do not follow the backdrop numbering, so the pairing
            // of each path with its gauge or bar is set by these assignments.
            Image m1 = Image.FromFile(Application.StartupPath + LazyStringTable.BackdropImagePath1());
            InputVoltageGauge.BackgroundImage = m1;
            // Stretch scales the backdrop to the gauge's current bounds rather than tiling it.
            InputVoltageGauge.BackgroundImageLayout = ImageLayout.Stretch;

            Image m4 = Image.FromFile(Application.StartupPath + LazyStringTable.BackdropImagePath2());
            OutputVoltageGauge.BackgroundImage = m4;
            OutputVoltageGauge.BackgroundImageLayout = ImageLayout.Stretch;

            Image m3 = Image.FromFile(Application.StartupPath + LazyStringTable.BackdropImagePath3());
            FrequencyGauge.BackgroundImage = m3;
            FrequencyGauge.BackgroundImageLayout = ImageLayout.Stretch;

            Image m2 = Image.FromFile(Application.StartupPath + LazyStringTable.BackdropImagePath4());
            TemperatureBar.BackgroundImage = m2;
            TemperatureBar.BackgroundImageLayout = ImageLayout.Stretch;

            Image m5 = Image.FromFile(Application.StartupPath + LazyStringTable.BackdropImagePath5());
            CapacityBar.BackgroundImage = m5;
            CapacityBar.BackgroundImageLayout = ImageLayout.Stretch;

            Image m6 = Image.FromFile(Application.StartupPath + LazyStringTable.BackdropImagePath6());
            LoadBar.BackgroundImage = m6;
            LoadBar.BackgroundImageLayout = ImageLayout.Stretch;
        }

        /// <summary>
        /// Intercepts messages at the final, default-processing stage, after the form's own
        /// handlers have run.
        /// </summary>
        protected override void DefWndProc(ref Message m)
        {
            switch (m.Msg)
            {
                // Acts only when both parameters are zero; the same message number with any
                // non-zero parameter falls through to the base handler.
                case 0x000C: if (m.WParam == IntPtr.Zero && m.LParam == IntPtr.Zero)
                    {
                        Show();
                        // IsSuspended is cleared together with Show, so state that checks it sees
                        // the form as active again once it is visible.
                        IsSuspended = false;
                        // Returning here skips base.DefWndProc, so the default processing for this
                        // message does not run in this case.
                        return;
                    }
                    break;
                default:
                    break;
            }
            // Every other message, and 0x000C with a non-zero parameter, gets the standard default
            // processing.
            base.DefWndProc(ref m);
        }
    }
}
