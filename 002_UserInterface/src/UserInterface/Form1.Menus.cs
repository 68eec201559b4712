/*
 * Applies language-dependent fonts, DPI-scaled layout and translated captions to the main form's
 * controls and menus, and opens the form's secondary windows from menu events. ApplyLanguageFonts
 * reads newGeneralForm.LanguageInd to choose a font family, sizes and label positions, and
 * multiplies every pixel value by the screen DPI factor. When asked to change language, it also
 * reloads captions from the words table and tells each live child window to change its own
 * language. Most child windows are kept in fields and reused while still open, so the IsDisposed
 * checks here and in the handlers decide whether a window is created again or only brought
 * forward. Login, password, account-activity and task-queue windows are modal, built fresh on each
 * call and disposed when they close.
 */
using System;
using System.ServiceProcess;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Drawing;

using Application = System.Windows.Forms.Application;
using Excel = Microsoft.Office.Interop.Excel;
using Resources2;

namespace UserInterface
{
    public partial class Form1 : Form
    {
        #region Methods
        /// <summary>
        /// Always sets fonts, widths and positions for the current LanguageInd; the change flag
        /// adds the caption texts and the child-window language updates on top of that. So a caller
        /// can call it with false to fix only the look, or with true after the language has
        /// switched.
        /// </summary>
        private void ApplyLanguageFonts(bool change)
        {
            float dpiX;
            // The Graphics object is used only to read the horizontal DPI, and the using block
            // disposes it right away; the same DpiX value later scales x, y, widths and heights
            // alike.
            using (Graphics screen = CreateGraphics()) dpiX = screen.DpiX;
            // Layout values in this method are given for 96 DPI and multiplied by k. At 96 DPI k
            // is 1; at 120 DPI k is 1.25, so a width of 210 becomes 262.5, which Convert.ToInt16
            // rounds half to even to 262.
            float k = Convert.ToSingle(dpiX / 96d);
            // Language index 11 uses the font family from LazyStringTable.aru() and its own fixed
            // layout; every other index uses LazyStringTable.apa() in the else branch, with some
            // widths picked per index.
            if (newGeneralForm.LanguageInd == 11)
            {
                mainTabControl.Font = new Font(LazyStringTable.aru(), 9.75F, FontStyle.Regular);
                DiagramTab.Font = new Font(LazyStringTable.aru(), 9.75F, FontStyle.Regular);
                HeaderLabel.Font = new Font(LazyStringTable.aru(), 14.25F, FontStyle.Regular);
                // Convert.ToInt16 throws OverflowException if a scaled value goes above 32767, so
                // a scale factor that large would stop this method partway through.
                HeaderLabel.Width = (int)Convert.ToInt16(210 * k);
                // BonusLabel and OptionLabel2 sit to the right of HeaderLabel, so their x values
                // move with HeaderLabel's width: with width 210 they are at 220 and 310 before
                // scaling.
                BonusLabel.Location = new System.Drawing.Point((int)Convert.ToInt16(220 * k), (int)Convert.ToInt16(116 * k));
                OptionLabel2.Location = new System.Drawing.Point((int)Convert.ToInt16(310 * k), (int)Convert.ToInt16(122 * k));
                label25.Font = new Font(LazyStringTable.aru(), 14.25F, FontStyle.Regular);
                label25.Width = (int)Convert.ToInt16(180 * k);
                // CaptionLabel and OptionLabel1 follow label25 the same way: width 180 puts them
                // at x 190 and 280.
                CaptionLabel.Location = new System.Drawing.Point((int)Convert.ToInt16(190 * k), (int)Convert.ToInt16(78 * k));
                OptionLabel1.Location = new System.Drawing.Point((int)Convert.ToInt16(280 * k), (int)Convert.ToInt16(84 * k));
                SummaryLabel.Font = new Font(LazyStringTable.aru(), 14.25F, FontStyle.Regular);
                CountLabel.Font = new Font(LazyStringTable.aru(), 14.25F, FontStyle.Regular);
                TotalLabel.Font = new Font(LazyStringTable.aru(), 14.25F, FontStyle.Regular);

                // TotalLabel is widened to 190 and shifted left to x 383, so it keeps its right
                // edge near 573. DetailLabelB and OptionLabel6 move left with it; the else branch
                // uses width 160 at x 418 for the same edge.
                TotalLabel.Width = (int)Convert.ToInt16(190 * k);
                TotalLabel.Location = new System.Drawing.Point((int)Convert.ToInt16(383 * k), (int)Convert.ToInt16(253 * k));
                DetailLabelB.Location = new System.Drawing.Point((int)Convert.ToInt16(383 * k), (int)Convert.ToInt16(282 * k));
                OptionLabel6.Location = new System.Drawing.Point((int)Convert.ToInt16(480 * k), (int)Convert.ToInt16(288 * k));

                ResultLabel.Font = new Font(LazyStringTable.aru(), 14.25F, FontStyle.Regular);
                OptionLabel1.Font = new Font(LazyStringTable.aru(), 14.25F, FontStyle.Regular);
                OptionLabel2.Font = new Font(LazyStringTable.aru(), 14.25F, FontStyle.Regular);
                OptionLabel3.Font = new Font(LazyStringTable.aru(), 14.25F, FontStyle.Regular);
                OptionLabel4.Font = new Font(LazyStringTable.aru(), 14.25F, FontStyle.Regular);
                OptionLabel5.Font = new Font(LazyStringTable.aru(), 14.25F, FontStyle.Regular);
                OptionLabel6.Font = new Font(LazyStringTable.aru(), 14.25F, FontStyle.Regular);
                BannerLabel.Font = new Font(LazyStringTable.aru(), 14.25F, FontStyle.Regular);

                MetersTab.Font = new Font(LazyStringTable.aru(), 9.75F, FontStyle.Regular);
                OptionsGroup.Font = new Font(LazyStringTable.aru(), 9.75F, FontStyle.Regular);
                InputVoltageLabel.Font = new Font(LazyStringTable.aru(), 12F, FontStyle.Regular);
                OutputVoltageLabel.Font = new Font(LazyStringTable.aru(), 12F, FontStyle.Regular);
                FrequencyLabel.Font = new Font(LazyStringTable.aru(), 12F, FontStyle.Regular);
                TemperatureLabel.Font = new Font(LazyStringTable.aru(), 12F, FontStyle.Regular);
                CapacityLabel.Font = new Font(LazyStringTable.aru(), 12F, FontStyle.Regular);
                // For index 11 CapacityLabel is 40 high and starts at y 210, against 23 high at y
                // 215 in the else branch.
                CapacityLabel.Height = (int)Convert.ToInt16(40 * k);
                CapacityLabel.Location = new System.Drawing.Point((int)Convert.ToInt16(6 * k), (int)Convert.ToInt16(210 * k));
                LoadLabel.Font = new Font(LazyStringTable.aru(), 12F, FontStyle.Regular);

                ChoiceLabel2.Font = new Font(LazyStringTable.aru(), 12F, FontStyle.Regular);
                ChoiceLabel1.Font = new Font(LazyStringTable.aru(), 12F, FontStyle.Regular);
                HintTextLabel.Font = new Font(LazyStringTable.aru(), 12F, FontStyle.Regular);
                FooterTextLabel.Font = new Font(LazyStringTable.aru(), 12F, FontStyle.Regular);

                NoteLabel.Font = new Font(LazyStringTable.aru(), 9.75F, FontStyle.Regular);
                FaultLabel.Font = new Font(LazyStringTable.aru(), 9.75F, FontStyle.Regular);
                AlarmLabel.Font = new Font(LazyStringTable.aru(), 9.75F, FontStyle.Regular);
                LevelLabel.Font = new Font(LazyStringTable.aru(), 9.75F, FontStyle.Regular);
                RangeLabel.Font = new Font(LazyStringTable.aru(), 9.75F, FontStyle.Regular);
                GradeLabel.Font = new Font(LazyStringTable.aru(), 9.75F, FontStyle.Regular);

                // Group boxes, their labels and the menu items use 9 point here, the same as the
                // default branch; only index 12 raises them to 12 point.
                RatingGroup.Font = new Font(LazyStringTable.aru(), 9.0F, FontStyle.Regular);
                RatedVoltageLabel.Font = new Font(LazyStringTable.aru(), 9.0F, FontStyle.Regular);
                RatedCurrentLabel.Font = new Font(LazyStringTable.aru(), 9.0F, FontStyle.Regular);
                BatteryVoltageLabel.Font = new Font(LazyStringTable.aru(), 9.0F, FontStyle.Regular);
                RatedFrequencyLabel.Font = new Font(LazyStringTable.aru(), 9.0F, FontStyle.Regular);
                InformationGroup.Font = new Font(LazyStringTable.aru(), 9.0F, FontStyle.Regular);
                ManufacturerLabel.Font = new Font(LazyStringTable.aru(), 9.0F, FontStyle.Regular);
                ModelLabel.Font = new Font(LazyStringTable.aru(), 9.0F, FontStyle.Regular);
                VersionLabel.Font = new Font(LazyStringTable.aru(), 9.0F, FontStyle.Regular);

                controlToolStripMenuItem.Font = new Font(LazyStringTable.aru(), 9.0F, FontStyle.Regular);
                MenuItem1.Font = new Font(LazyStringTable.aru(), 9.0F, FontStyle.Regular);
                MenuItem9.Font = new Font(LazyStringTable.aru(), 9.0F, FontStyle.Regular);
                ScheduleMenuItem.Font = new Font(LazyStringTable.aru(), 9.0F, FontStyle.Regular);
                TrendChartMenuItem.Font = new Font(LazyStringTable.aru(), 9.0F, FontStyle.Regular);
                MenuItem4.Font = new Font(LazyStringTable.aru(), 9.0F, FontStyle.Regular);
                SmsSettingsMenuItem.Font = new Font(LazyStringTable.aru(), 9.0F, FontStyle.Regular);
                EmailSettingsMenuItem.Font = new Font(LazyStringTable.aru(), 9.0F, FontStyle.Regular);
                OutletSettingsMenuItem.Font = new Font(LazyStringTable.aru(), 9.0F, FontStyle.Regular);
                MenuItem8.Font = new Font(LazyStringTable.aru(), 9.0F, FontStyle.Regular);
                DataLogMenuItem.Font = new Font(LazyStringTable.aru(), 9.0F, FontStyle.Regular);
                EventLogMenuItem.Font = new Font(LazyStringTable.aru(), 9.0F, FontStyle.Regular);
                MenuItem14.Font = new Font(LazyStringTable.aru(), 9.0F, FontStyle.Regular);
                TrayExitMenuItem.Font = new Font(LazyStringTable.aru(), 9.0F, FontStyle.Regular);
                TrayOpenMenuItem.Font = new Font(LazyStringTable.aru(), 9.0F, FontStyle.Regular);

                // The list view uses 12 point in both branches. Its columns are rebuilt only when
                // change is true.
                ItemListView.Font = new Font(LazyStringTable.aru(), 12F, FontStyle.Regular);
            }
            else
            {
                // mainTabControl and OptionsGroup are left out at this point because their size
                // depends on whether the index is 12; both are set further down.
                DiagramTab.Font = new Font(LazyStringTable.apa(), 9.75F, FontStyle.Regular);
                HeaderLabel.Font = new Font(LazyStringTable.apa(), 14.25F, FontStyle.Regular);
                label25.Font = new Font(LazyStringTable.apa(), 14.25F, FontStyle.Regular);
                // Indexes 7 and 15 share label25's layout here, but only 15 gets the matching
                // HeaderLabel layout below, so index 7 uses the default HeaderLabel width of 154.
                if (newGeneralForm.LanguageInd == 7 || newGeneralForm.LanguageInd == 15)
                {
                    label25.Width = (int)Convert.ToInt16(180 * k);
                    CaptionLabel.Location = new System.Drawing.Point((int)Convert.ToInt16(190 * k), (int)Convert.ToInt16(78 * k));
                    OptionLabel1.Location = new System.Drawing.Point((int)Convert.ToInt16(280 * k), (int)Convert.ToInt16(84 * k));
                }
                else if (newGeneralForm.LanguageInd == 9)
                {
                    label25.Width = (int)Convert.ToInt16(205 * k);
                    CaptionLabel.Location = new System.Drawing.Point((int)Convert.ToInt16(215 * k), (int)Convert.ToInt16(78 * k));
                    OptionLabel1.Location = new System.Drawing.Point((int)Convert.ToInt16(305 * k), (int)Convert.ToInt16(84 * k));
                }
                else if (newGeneralForm.LanguageInd == 10)
                {
                    label25.Width = (int)Convert.ToInt16(210 * k);
                    CaptionLabel.Location = new System.Drawing.Point((int)Convert.ToInt16(220 * k), (int)Convert.ToInt16(78 * k));
                    OptionLabel1.Location = new System.Drawing.Point((int)Convert.ToInt16(310 * k), (int)Convert.ToInt16(84 * k));
                }
                else
                {
                    // Any index not named above falls back to width 154, with CaptionLabel at x
                    // 166 and OptionLabel1 at x 261.
                    label25.Width = (int)Convert.ToInt16(154 * k);
                    CaptionLabel.Location = new System.Drawing.Point((int)Convert.ToInt16(166 * k), (int)Convert.ToInt16(78 * k));
                    OptionLabel1.Location = new System.Drawing.Point((int)Convert.ToInt16(261 * k), (int)Convert.ToInt16(84 * k));
                }


                // This chain sets HeaderLabel and the two labels beside it on its own, apart from
                // the label25 chain above, because the per-index widths differ: index 10 uses 195
                // here but 210 for label25.
                if (newGeneralForm.LanguageInd == 15)
                {
                    HeaderLabel.Width = (int)Convert.ToInt16(180 * k);
                    BonusLabel.Location = new System.Drawing.Point((int)Convert.ToInt16(190 * k), (int)Convert.ToInt16(116 * k));
                    OptionLabel2.Location = new System.Drawing.Point((int)Convert.ToInt16(280 * k), (int)Convert.ToInt16(122 * k));
                }
                else if (newGeneralForm.LanguageInd == 9)
                {

                    HeaderLabel.Width = (int)Convert.ToInt16(205 * k);
                    BonusLabel.Location = new System.Drawing.Point((int)Convert.ToInt16(215 * k), (int)Convert.ToInt16(116 * k));
                    OptionLabel2.Location = new System.Drawing.Point((int)Convert.ToInt16(305 * k), (int)Convert.ToInt16(122 * k));
                }
                else if (newGeneralForm.LanguageInd == 10)
                {

                    HeaderLabel.Width = (int)Convert.ToInt16(195 * k);
                    BonusLabel.Location = new System.Drawing.Point((int)Convert.ToInt16(210 * k), (int)Convert.ToInt16(116 * k));
                    OptionLabel2.Location = new System.Drawing.Point((int)Convert.ToInt16(300 * k), (int)Convert.ToInt16(122 * k));
                }
                else
                {
                    HeaderLabel.Width = (int)Convert.ToInt16(154 * k);
                    BonusLabel.Location = new System.Drawing.Point((int)Convert.ToInt16(166 * k), (int)Convert.ToInt16(116 * k));
                    OptionLabel2.Location = new System.Drawing.Point((int)Convert.ToInt16(261 * k), (int)Convert.ToInt16(122 * k));
                }

                SummaryLabel.Font = new Font(LazyStringTable.apa(), 14.25F, FontStyle.Regular);
                CountLabel.Font = new Font(LazyStringTable.apa(), 14.25F, FontStyle.Regular);
                TotalLabel.Font = new Font(LazyStringTable.apa(), 14.25F, FontStyle.Regular);
                // Any index other than 11 reaches this line, so TotalLabel is 160 wide at x 418,
                // and DetailLabelB and OptionLabel6 sit to its right at 420 and 517.
                TotalLabel.Width = (int)Convert.ToInt16(160 * k);
                TotalLabel.Location = new System.Drawing.Point((int)Convert.ToInt16(418 * k), (int)Convert.ToInt16(253 * k));
                DetailLabelB.Location = new System.Drawing.Point((int)Convert.ToInt16(420 * k), (int)Convert.ToInt16(282 * k));
                OptionLabel6.Location = new System.Drawing.Point((int)Convert.ToInt16(517 * k), (int)Convert.ToInt16(288 * k));
                ResultLabel.Font = new Font(LazyStringTable.apa(), 14.25F, FontStyle.Regular);
                OptionLabel1.Font = new Font(LazyStringTable.apa(), 14.25F, FontStyle.Regular);
                OptionLabel2.Font = new Font(LazyStringTable.apa(), 14.25F, FontStyle.Regular);
                OptionLabel3.Font = new Font(LazyStringTable.apa(), 14.25F, FontStyle.Regular);
                OptionLabel4.Font = new Font(LazyStringTable.apa(), 14.25F, FontStyle.Regular);
                OptionLabel5.Font = new Font(LazyStringTable.apa(), 14.25F, FontStyle.Regular);
                OptionLabel6.Font = new Font(LazyStringTable.apa(), 14.25F, FontStyle.Regular);
                BannerLabel.Font = new Font(LazyStringTable.apa(), 14.25F, FontStyle.Regular);


                MetersTab.Font = new Font(LazyStringTable.apa(), 9.75F, FontStyle.Regular);
                InputVoltageLabel.Font = new Font(LazyStringTable.apa(), 12F, FontStyle.Regular); 
                OutputVoltageLabel.Font = new Font(LazyStringTable.apa(), 12F, FontStyle.Regular);
                FrequencyLabel.Font = new Font(LazyStringTable.apa(), 12F, FontStyle.Regular);
                TemperatureLabel.Font = new Font(LazyStringTable.apa(), 12F, FontStyle.Regular);
                CapacityLabel.Font = new Font(LazyStringTable.apa(), 12F, FontStyle.Regular);
                // Here CapacityLabel goes back to 23 high at y 215, so switching away from index
                // 11 undoes that branch's taller layout.
                CapacityLabel.Height = (int)Convert.ToInt16(23 * k);
                CapacityLabel.Location = new System.Drawing.Point((int)Convert.ToInt16(6 * k), (int)Convert.ToInt16(215 * k));
                LoadLabel.Font = new Font(LazyStringTable.apa(), 12F, FontStyle.Regular); 


                ChoiceLabel2.Font = new Font(LazyStringTable.apa(), 12F, FontStyle.Regular);
                ChoiceLabel1.Font = new Font(LazyStringTable.apa(), 12F, FontStyle.Regular);
                HintTextLabel.Font = new Font(LazyStringTable.apa(), 12F, FontStyle.Regular);
                FooterTextLabel.Font = new Font(LazyStringTable.apa(), 12F, FontStyle.Regular);

                // Index 12 uses 12 point for the tab control, groups, status labels and every menu
                // item; every other index except 11 uses 9.75 or 9 point.
                if (newGeneralForm.LanguageInd == 12)
                {
                    mainTabControl.Font = new Font(LazyStringTable.apa(), 12F, FontStyle.Regular);
                    OptionsGroup.Font = new Font(LazyStringTable.apa(), 12F, FontStyle.Regular);
                    NoteLabel.Font = new Font(LazyStringTable.apa(), 12F, FontStyle.Regular);
                    FaultLabel.Font = new Font(LazyStringTable.apa(), 12F, FontStyle.Regular);
                    AlarmLabel.Font = new Font(LazyStringTable.apa(), 12F, FontStyle.Regular);
                    LevelLabel.Font = new Font(LazyStringTable.apa(), 12F, FontStyle.Regular);
                    RangeLabel.Font = new Font(LazyStringTable.apa(), 12F, FontStyle.Regular);
                    GradeLabel.Font = new Font(LazyStringTable.apa(), 12F, FontStyle.Regular);

                    RatingGroup.Font = new Font(LazyStringTable.apa(), 12F, FontStyle.Regular);
                    RatedVoltageLabel.Font = new Font(LazyStringTable.apa(), 12F, FontStyle.Regular);
                    RatedCurrentLabel.Font = new Font(LazyStringTable.apa(), 12F, FontStyle.Regular);
                    BatteryVoltageLabel.Font = new Font(LazyStringTable.apa(), 12F, FontStyle.Regular);
                    RatedFrequencyLabel.Font = new Font(LazyStringTable.apa(), 12F, FontStyle.Regular);
                    InformationGroup.Font = new Font(LazyStringTable.apa(), 12F, FontStyle.Regular);
                    ManufacturerLabel.Font = new Font(LazyStringTable.apa(), 12F, FontStyle.Regular);
                    ModelLabel.Font = new Font(LazyStringTable.apa(), 12F, FontStyle.Regular);
                    VersionLabel.Font = new Font(LazyStringTable.apa(), 12F, FontStyle.Regular);

                    controlToolStripMenuItem.Font = new Font(LazyStringTable.apa(), 12F, FontStyle.Regular);
                    MenuItem1.Font = new Font(LazyStringTable.apa(), 12F, FontStyle.Regular);
                    MenuItem9.Font = new Font(LazyStringTable.apa(), 12F, FontStyle.Regular);
                    ScheduleMenuItem.Font = new Font(LazyStringTable.apa(), 12F, FontStyle.Regular);
                    TrendChartMenuItem.Font = new Font(LazyStringTable.apa(), 12F, FontStyle.Regular);
                    MenuItem4.Font = new Font(LazyStringTable.apa(), 12F, FontStyle.Regular);
                    SmsSettingsMenuItem.Font = new Font(LazyStringTable.apa(), 12F, FontStyle.Regular);
                    EmailSettingsMenuItem.Font = new Font(LazyStringTable.apa(), 12F, FontStyle.Regular);
                    OutletSettingsMenuItem.Font = new Font(LazyStringTable.apa(), 12F, FontStyle.Regular);
                    MenuItem8.Font = new Font(LazyStringTable.apa(), 12F, FontStyle.Regular);
                    DataLogMenuItem.Font = new Font(LazyStringTable.apa(), 12F, FontStyle.Regular);
                    EventLogMenuItem.Font = new Font(LazyStringTable.apa(), 12F, FontStyle.Regular);
                    MenuItem14.Font = new Font(LazyStringTable.apa(), 12F, FontStyle.Regular);
                    TrayExitMenuItem.Font = new Font(LazyStringTable.apa(), 12F, FontStyle.Regular);
                    TrayOpenMenuItem.Font = new Font(LazyStringTable.apa(), 12F, FontStyle.Regular);
                }
                else
                {
                    mainTabControl.Font = new Font(LazyStringTable.apa(), 9.75F, FontStyle.Regular);
                    OptionsGroup.Font = new Font(LazyStringTable.apa(), 9.75F, FontStyle.Regular);
                    NoteLabel.Font = new Font(LazyStringTable.apa(), 9.75F, FontStyle.Regular);
                    FaultLabel.Font = new Font(LazyStringTable.apa(), 9.75F, FontStyle.Regular);
                    AlarmLabel.Font = new Font(LazyStringTable.apa(), 9.75F, FontStyle.Regular);
                    LevelLabel.Font = new Font(LazyStringTable.apa(), 9.75F, FontStyle.Regular);
                    RangeLabel.Font = new Font(LazyStringTable.apa(), 9.75F, FontStyle.Regular);
                    GradeLabel.Font = new Font(LazyStringTable.apa(), 9.75F, FontStyle.Regular);

                    RatingGroup.Font = new Font(LazyStringTable.apa(), 9.0F, FontStyle.Regular);
                    RatedVoltageLabel.Font = new Font(LazyStringTable.apa(), 9.0F, FontStyle.Regular);
                    RatedCurrentLabel.Font = new Font(LazyStringTable.apa(), 9.0F, FontStyle.Regular);
                    BatteryVoltageLabel.Font = new Font(LazyStringTable.apa(), 9.0F, FontStyle.Regular);
                    RatedFrequencyLabel.Font = new Font(LazyStringTable.apa(), 9.0F, FontStyle.Regular);
                    InformationGroup.Font = new Font(LazyStringTable.apa(), 9.0F, FontStyle.Regular);
                    ManufacturerLabel.Font = new Font(LazyStringTable.apa(), 9.0F, FontStyle.Regular);
                    ModelLabel.Font = new Font(LazyStringTable.apa(), 9.0F, FontStyle.Regular);
                    VersionLabel.Font = new Font(LazyStringTable.apa(), 9.0F, FontStyle.Regular);

                    controlToolStripMenuItem.Font = new Font(LazyStringTable.apa(), 9.0F, FontStyle.Regular);
                    MenuItem1.Font = new Font(LazyStringTable.apa(), 9.0F, FontStyle.Regular);
                    MenuItem9.Font = new Font(LazyStringTable.apa(), 9.0F, FontStyle.Regular);
                    ScheduleMenuItem.Font = new Font(LazyStringTable.apa(), 9.0F, FontStyle.Regular);
                    TrendChartMenuItem.Font = new Font(LazyStringTable.apa(), 9.0F, FontStyle.Regular);
                    MenuItem4.Font = new Font(LazyStringTable.apa(), 9.0F, FontStyle.Regular);
                    SmsSettingsMenuItem.Font = new Font(LazyStringTable.apa(), 9.0F, FontStyle.Regular);
                    EmailSettingsMenuItem.Font = new Font(LazyStringTable.apa(), 9.0F, FontStyle.Regular);
                    OutletSettingsMenuItem.Font = new Font(LazyStringTable.apa(), 9.0F, FontStyle.Regular);
                    MenuItem8.Font = new Font(LazyStringTable.apa(), 9.0F, FontStyle.Regular);
                    DataLogMenuItem.Font = new Font(LazyStringTable.apa(), 9.0F, FontStyle.Regular);
                    EventLogMenuItem.Font = new Font(LazyStringTable.apa(), 9.0F, FontStyle.Regular);
                    MenuItem14.Font = new Font(LazyStringTable.apa(), 9.0F, FontStyle.Regular);
                    TrayExitMenuItem.Font = new Font(LazyStringTable.apa(), 9.0F, FontStyle.Regular);
                    TrayOpenMenuItem.Font = new Font(LazyStringTable.apa(), 9.0F, FontStyle.Regular);
                }
                // Set after the if/else so it applies whether or not the index is 12.
                ItemListView.Font = new Font(LazyStringTable.apa(), 12F, FontStyle.Regular);
            }
            // Captions come from the words array at fixed indexes. The highest index read is 308,
            // so the array needs at least 309 entries or this block throws
            // IndexOutOfRangeException.
            if (change)
            {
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


                TrayExitMenuItem.Text = words[25];
                TrayOpenMenuItem.Text = words[24];
                // The columns are cleared before they are added again, because a repeated language
                // change would otherwise append a second set of five columns.
                ItemListView.Columns.Clear();
                // The first column is 160 wide and left-aligned; the other four are 155 wide and
                // right-aligned. Their headers reuse words 49, 50, 51 and 53, which also caption
                // the labels below.
                ItemListView.Columns.Add(words[65], 160, HorizontalAlignment.Left);
                ItemListView.Columns.Add(words[49], 155, HorizontalAlignment.Right);
                ItemListView.Columns.Add(words[50], 155, HorizontalAlignment.Right);
                ItemListView.Columns.Add(words[51], 155, HorizontalAlignment.Right);
                ItemListView.Columns.Add(words[53], 155, HorizontalAlignment.Right);
                RatingGroup.Text = words[55];
                // Each of these captions is the translated word followed by a fixed suffix from
                // LazyStringTable.arv(), so only the word changes with the language.
                RatedVoltageLabel.Text = words[56] + LazyStringTable.arv();
                RatedCurrentLabel.Text = words[57] + LazyStringTable.arv();
                BatteryVoltageLabel.Text = words[58] + LazyStringTable.arv();
                RatedFrequencyLabel.Text = words[59] + LazyStringTable.arv();
                InformationGroup.Text = words[60];
                ManufacturerLabel.Text = words[61];
                ModelLabel.Text = words[62];
                VersionLabel.Text = words[63];
                DiagramTab.Text = words[47];
                HeaderLabel.Text = words[49] + LazyStringTable.arv();
                label25.Text = words[51] + LazyStringTable.arv();
                SummaryLabel.Text = words[52] + LazyStringTable.arv();
                CountLabel.Text = words[53] + LazyStringTable.arv();


                TotalLabel.Text = words[50] + LazyStringTable.arv();
                ResultLabel.Text = words[54] + LazyStringTable.arv();
                MetersTab.Text = words[48];
                OptionsGroup.Text = words[64];

                // The meter labels reuse words 49 to 54 but add other suffixes: bps() on the first
                // two, bpt() on frequency and bpu() on capacity and load. Temperature gets no
                // suffix.
                InputVoltageLabel.Text = words[49] + LazyStringTable.bps();
                OutputVoltageLabel.Text = words[50] + LazyStringTable.bps();
                FrequencyLabel.Text = words[51] + LazyStringTable.bpt();
                TemperatureLabel.Text = words[52];
                CapacityLabel.Text = words[53] + LazyStringTable.bpu();
                LoadLabel.Text = words[54] + LazyStringTable.bpu();                

                // Each child window is told to change language only if it exists and has not been
                // disposed. A field can still refer to a closed window, because the Open handlers
                // below create a new one only after checking IsDisposed.
                if (controlForm != null)
                {
                    if (!controlForm.IsDisposed) controlForm.ChangeLanguage(true);
                }

                if (dataLogForm != null)
                {
                    if (!dataLogForm.IsDisposed) dataLogForm.ChangeLanguage(true);
                }

                if (eventLogForm != null)
                {
                    if (!eventLogForm.IsDisposed) eventLogForm.ChangeLanguage(true);
                }

                if (oscillographForm != null)
                {
                    if (!oscillographForm.IsDisposed) oscillographForm.ChangeLanguage(true);
                }

                if (smsSettingForm != null)
                {
                    if (!smsSettingForm.IsDisposed) smsSettingForm.ChangeLanguage(true);
                }

                if (emailSettingForm != null)
                {
                    if (!emailSettingForm.IsDisposed) emailSettingForm.ChangeLanguage(true);
                }

                // taskQueue is disposed as soon as its dialog closes in OpenTaskQueue, so after
                // that this check skips it.
                if (taskQueue != null)
                {
                    if (!taskQueue.IsDisposed) taskQueue.ChangeLanguage(true);
                }

                if (aboutForm != null)
                {
                    if (!aboutForm.IsDisposed)aboutForm.ChangeLanguage(true);
                }
            }
        }
        #endregion

        #region Event Handlers
        /// <summary>
        /// Keeps at most one SMS settings window: a new one is created only when none exists or the
        /// last one was closed, and an open one is raised with TopMost.
        /// </summary>
        private void OpenSmsSettings(object sender, EventArgs e)
        {
            if (smsSettingForm == null || smsSettingForm.IsDisposed)
            {
                smsSettingForm = new SMSSettingForm();
                // The new window gets the same netClient instance as the main form before it is
                // shown.
                smsSettingForm.UseNet(netClient);
                smsSettingForm.Show();
            }
            else
            {
                // Setting TopMost on a window that is already open lifts it above other windows
                // rather than opening a second copy.
                smsSettingForm.TopMost = true;
            }
        }

        /// <summary>
        /// Works like OpenSmsSettings for the e-mail settings window, and hands it netClient the
        /// same way.
        /// </summary>
        private void OpenEmailSettings(object sender, EventArgs e)
        {
            if (emailSettingForm == null || emailSettingForm.IsDisposed)
            {
                emailSettingForm = new EmailSettingForm();
                emailSettingForm.UseNet(netClient);
                emailSettingForm.Show();
            }
            else
            {
                emailSettingForm.TopMost = true;
            }
        }

        /// <summary>
        /// Same reuse pattern, but the outlet window is not given netClient here.
        /// </summary>
        private void OpenOutletSettings(object sender, EventArgs e)
        {
            if (outletSettingForm == null || outletSettingForm.IsDisposed)
            {
                outletSettingForm = new OutletSettingForm();
                outletSettingForm.Show();
            }
            else
            {
                outletSettingForm.TopMost = true;
            }
        }

        /// <summary>
        /// Same reuse pattern for the window held in connectionForm, which is built as a Form0 and
        /// given netClient.
        /// </summary>
        private void OpenConnectionForm(object sender, EventArgs e)
        {
            if (connectionForm == null || connectionForm.IsDisposed)
            {
                connectionForm = new Form0();
                connectionForm.UseNet(netClient);
                connectionForm.Show();
            }
            else
            {
                connectionForm.TopMost = true;
            }
        }

        /// <summary>
        /// The data log window is not given netClient. It is set TopMost both when it is created
        /// and when it is reused.
        /// </summary>
        private void OpenDataLog(object sender, EventArgs e)
        {
            if (dataLogForm == null || dataLogForm.IsDisposed)
            {
                dataLogForm = new DataLogForm();
                dataLogForm.TopMost = true;
                dataLogForm.Show();
            }
            else
            {
                dataLogForm.TopMost = true;
            }
        }

        /// <summary>
        /// Handles the event log window exactly as OpenDataLog handles the data log window.
        /// </summary>
        private void OpenEventLog(object sender, EventArgs e)
        {
            if (eventLogForm == null || eventLogForm.IsDisposed)
            {
                eventLogForm = new EventLogForm();
                eventLogForm.TopMost = true;
                eventLogForm.Show();
            }
            else
            {
                eventLogForm.TopMost = true;
            }
        }

        /// <summary>
        /// Unlike the settings windows, a new TaskQueue is built on every call and shown modally,
        /// so the main form waits here until it closes.
        /// </summary>
        private void OpenTaskQueue(object sender, EventArgs e)
        {
            taskQueue = new TaskQueue();
            taskQueue.usenet(netClient);
            // ShowDialog does not dispose the form when it closes, so the Dispose call after it is
            // what releases the window. That call also makes the taskQueue field refer to a
            // disposed form.
            taskQueue.ShowDialog();
            taskQueue.TopMost = true;
            taskQueue.Dispose();
        }

        /// <summary>
        /// Reuses the oscillograph window when it is still open, or creates it otherwise.
        /// </summary>
        private void OpenOscillograph(object sender, EventArgs e)
        {
            if (oscillographForm == null || oscillographForm.IsDisposed)
            {
                oscillographForm = new OscillographForm();
                oscillographForm.Show();
            }
            else
            {
                oscillographForm.TopMost = true;
            }
            // Runs in both cases, so a new or an already open oscillograph window is always moved
            // to x 0, the left edge of the screen.
            oscillographForm.Left = 0;
        }

        /// <summary>
        /// Single-instance About window; it is one of the windows that ApplyLanguageFonts updates
        /// on a language change.
        /// </summary>
        private void OpenAbout(object sender, EventArgs e)
        {
            if (aboutForm == null || aboutForm.IsDisposed)
            {
                aboutForm = new AboutForm();
                aboutForm.Show();
            }
            else
            {
                aboutForm.TopMost = true;
            }
        }
        #endregion

        /// <summary>
        /// Opens a login dialog when AdministratorRights is false, otherwise a logout dialog. Each
        /// dialog gets netClient, blocks until it closes and is then disposed.
        /// </summary>
        private void ToggleLoginLogout(object sender, EventArgs e)
        {
            if (!AdministratorRights)
            {
                LoginForm lg = new LoginForm();
                lg.UseNet(netClient);
                // TopMost is set only after ShowDialog returns, by which time the dialog is
                // already closed.
                lg.ShowDialog();
                lg.TopMost = true;
                lg.Dispose();
            }
            else
            {
                LogoutForm u = new LogoutForm();
                u.UseNet(netClient);
                u.ShowDialog();
                u.TopMost = true;
                u.Dispose();
            }
        }

        /// <summary>
        /// Creates a password dialog on each call, gives it netClient, shows it modally and
        /// disposes it once it closes; nothing is kept in a field.
        /// </summary>
        private void OpenChangePassword(object sender, EventArgs e)
        {
            ChangePasswordForm u = new ChangePasswordForm();
            u.UseNet(netClient);
            u.ShowDialog();
            u.TopMost = true;
            u.Dispose();
        }

        /// <summary>
        /// Handled the same way as OpenChangePassword, for the account activity dialog.
        /// </summary>
        private void OpenAccountActivity(object sender, EventArgs e)
        {
            AccountActivityForm accountForm = new AccountActivityForm();
            accountForm.UseNet(netClient);
            accountForm.ShowDialog();
            accountForm.TopMost = true;
            accountForm.Dispose();
        }
    }
}
