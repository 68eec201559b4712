/*
 * Plots stored readings for one chosen machine as line charts on a bitmap shown in
 * pictureBoxOscil. Load, the query button, a change of comboBox1 and timer ticks can all lead to
 * readAndDrawCurve, which works out a time window, runs one OleDb query, copies the rows out of
 * the hidden dataGridView1 into a time array and a value matrix, and passes them to drawCurve.
 * drawCurve paints the grid, turns times into seconds after the window start through
 * timeDoubleConvert and then into pixels, and joins neighbouring points in the colours the legend
 * helpers also use. In the windowed case getStartTime runs first and sets the startTimeSpan and
 * queryStartTime that the conversion depends on.
 */
using System.Windows.Forms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Data.SqlClient;

namespace UserInterface
{
    /// <summary>
    /// Form showing one machine's readings as a chart; readAndDrawCurve starts every redraw and is
    /// the only method that queries the database.
    /// </summary>
    public class OscillographForm : Form
    {
        /// <summary>
        /// Text put back into hourAndMin when button1_Click gets fewer than four characters; only
        /// Load writes it, so it keeps the time shown when the form opened.
        /// </summary>
        private String lastHourAndMin;
        /// <summary>
        /// Seconds from the window start for each reading except the last, written by
        /// timeDoubleConvert and turned into x pixels by drawCurve.
        /// </summary>
        private double[] timePeriods;
        private int[] dataId;
        /// <summary>
        /// Day of month, hour, minute and second of the window start, set by getStartTime;
        /// timeDoubleConvert subtracts its total seconds so readings count up from the start of the
        /// window.
        /// </summary>
        private TimeSpan startTimeSpan;

        private ComboBox curveComboBox;
        private Label curveLabel;
        private ComboBox upsComboBox;
        private Label endTimeLabel;

        private ComboBox comboBox1;
        private Button button1;

        private Label label1;
        private Label label2;

        /// <summary>
        /// Lets comboBox1_SelectedIndexChanged ignore the first selection change, which
        /// ChangeLanguage causes during Load when it moves comboBox1 from no selection to index 0.
        /// </summary>
        private bool firstRun = true;
        /// <summary>
        /// Copy of timePeriodComboBox.SelectedIndex taken at the start of each readAndDrawCurve;
        /// getStartTime and drawCurve both read it.
        /// </summary>
        private int timeUnitIndex = 0;
        /// <summary>
        /// Window length in seconds for each of the ten period choices; getStartTime subtracts it
        /// from the end time, e.g. index 5 gives a 7200-second window.
        /// </summary>
        private int[] timeUnit = new int[10] { 60, 600, 1200, 1800, 3600, 7200, 14400, 21600, 43200, 86400 };
        /// <summary>
        /// Seconds between vertical grid lines; timeUnit / timeDiv gives the number of divisions,
        /// e.g. index 5: 7200 / 300 = 24.
        /// </summary>
        private int[] timeDiv = new int[10] { 10, 30, 60, 60, 120, 300, 600, 900, 1800, 3600 };
        /// <summary>
        /// Axis caption per period: entry 165 for indexes 0 to 2, 166 for 3 to 8 and 185 for 9.
        /// These groups match timeDiv / divLabelStep, which is 1, 60 and 3600 for them. The array
        /// is filled when the form is created, so a later language change leaves these captions as
        /// they were.
        /// </summary>
        private string[] dayOrHour = new string[10] { Form1.words[165], Form1.words[165], Form1.words[165], Form1.words[166], Form1.words[166], Form1.words[166], Form1.words[166], Form1.words[166], Form1.words[166], Form1.words[185]};
        private int[] divLabelStep = new int[10] { 10, 30, 60, 1, 2, 5, 10, 15, 30, 1 };
        /// <summary>
        /// Plot width in pixels, indexed by the period index divided by 4: indexes 0 to 3 use 600,
        /// 4 to 7 use 1200, 8 and 9 use 1800.
        /// </summary>
        private int[] widthOfTime = new int[3] { 600, 1200, 1800};


        /// <summary>
        /// Window start saved by getStartTime; timeDoubleConvert compares each reading's month and
        /// year against it to detect a month rollover. Holds the creation time until getStartTime
        /// first runs.
        /// </summary>
        private DateTime queryStartTime = System.DateTime.Now;

        public OscillographForm()
        {
            InitializeComponent();
        }
        #region 基本事件
        /// <summary>
        /// Sizes the chart box and form, fills and selects the lists, sets the end time to now and
        /// draws the first chart.
        /// </summary>
        private void OscillographForm_Load(object sender, EventArgs e)
        {
            pictureBoxOscil.Width = 1800;
            pictureBoxOscil.Height = 350;
            this.Width = 1905;
            dateTimePicker1.Value = DateTime.Now;
            // Must come before the SelectedIndex = 5 below: timePeriodComboBox is empty until
            // ChangeLanguage adds its ten items, and selecting index 5 of an empty list throws.
            ChangeLanguage();
            timePeriodComboBox.SelectedIndex = 5;
            // readAndDrawCurve and button1_Click split this text on ':', so the hour and minute
            // must stay separated by a colon.
            hourAndMin.Text = DateTime.Now.Hour.ToString(Form1.TwoDigits) + ":" + DateTime.Now.Minute.ToString(Form1.TwoDigits);
            lastHourAndMin = hourAndMin.Text;
            readAndDrawCurve();
        }
        /// <summary>
        /// Applies the font chosen by newGeneralForm.LanguageInd (11: WideFont 9 pt, 12: GlobalFont
        /// 14 pt, otherwise GlobalFont 9 pt) and, when changLan is true, reloads captions and list
        /// items. It does not redraw, touch upsComboBox or reselect a curve: after the Clear below
        /// curveComboBox has no selection, so the next draw gets curve -1, which drawCurve plots
        /// like curve 4 and labelAdjust ignores.
        /// </summary>
        public void ChangeLanguage(bool changLan)
        {
            if (newGeneralForm.LanguageInd == 11)
            {
                label1.Font = new Font(Form1.WideFont, 9, FontStyle.Regular);
                label2.Font = new Font(Form1.WideFont, 9, FontStyle.Regular);
                button1.Font = new Font(Form1.WideFont, 9, FontStyle.Regular);
                curveLabel.Font = new Font(Form1.WideFont, 9, FontStyle.Regular);
                endTimeLabel.Font = new Font(Form1.WideFont, 9, FontStyle.Regular);
                curveComboBox.Font = new Font(Form1.WideFont, 9, FontStyle.Regular);
                label3.Font = new Font(Form1.WideFont, 9, FontStyle.Regular);
                label6.Font = new Font(Form1.WideFont, 9, FontStyle.Regular);
                label5.Font = new Font(Form1.WideFont, 9, FontStyle.Regular);
                label4.Font = new Font(Form1.WideFont, 9, FontStyle.Regular);
            }
            else if (newGeneralForm.LanguageInd == 12)
            {
                label1.Font = new Font(Form1.GlobalFont, 14, FontStyle.Regular);
                label2.Font = new Font(Form1.GlobalFont, 14, FontStyle.Regular);
                button1.Font = new Font(Form1.GlobalFont, 14, FontStyle.Regular);
                curveLabel.Font = new Font(Form1.GlobalFont, 14, FontStyle.Regular);
                endTimeLabel.Font = new Font(Form1.GlobalFont, 14, FontStyle.Regular);
                curveComboBox.Font = new Font(Form1.GlobalFont, 14, FontStyle.Regular);
                label3.Font = new Font(Form1.GlobalFont, 14, FontStyle.Regular);
                label6.Font = new Font(Form1.GlobalFont, 14, FontStyle.Regular);
                label5.Font = new Font(Form1.GlobalFont, 14, FontStyle.Regular);
                label4.Font = new Font(Form1.GlobalFont, 14, FontStyle.Regular);
            }
            else
            {
                label1.Font = new Font(Form1.GlobalFont, 9, FontStyle.Regular);
                label2.Font = new Font(Form1.GlobalFont, 9, FontStyle.Regular);
                button1.Font = new Font(Form1.GlobalFont, 9, FontStyle.Regular);
                curveLabel.Font = new Font(Form1.GlobalFont, 9, FontStyle.Regular);
                endTimeLabel.Font = new Font(Form1.GlobalFont, 9, FontStyle.Regular);
                curveComboBox.Font = new Font(Form1.GlobalFont, 9, FontStyle.Regular);
                label3.Font = new Font(Form1.GlobalFont, 9, FontStyle.Regular);
                label6.Font = new Font(Form1.GlobalFont, 9, FontStyle.Regular);
                label5.Font = new Font(Form1.GlobalFont, 9, FontStyle.Regular);
                label4.Font = new Font(Form1.GlobalFont, 9, FontStyle.Regular);
            }
            // With changLan false only the fonts above change; captions and list contents stay as
            // they are.
            if (changLan)
            {
                this.Text = Form1.words[45];
                label1.Text = Form1.words[95] + Form1.Colon;
                label2.Text = Form1.words[96] + Form1.Colon;
                button1.Text = Form1.words[121];
                curveLabel.Text = Form1.words[122] + Form1.Colon;
                endTimeLabel.Text = Form1.words[123] + Form1.Colon;
                curveComboBox.Items.Clear();
                curveComboBox.Items.Add(Form1.words[66]);
                curveComboBox.Items.Add(Form1.words[49]);
                curveComboBox.Items.Add(Form1.words[50]);
                curveComboBox.Items.Add(Form1.words[51]);
                curveComboBox.Items.Add(Form1.words[53]);
                // Clearing the items drops the selection, so period 5 is chosen again below;
                // timePeriodComboBox has no change handler, so this does not start a redraw.
                timePeriodComboBox.Items.Clear();
                timePeriodComboBox.Items.Add(Form1.words[276]);
                timePeriodComboBox.Items.Add(Form1.words[277]);
                timePeriodComboBox.Items.Add(Form1.words[278]);
                timePeriodComboBox.Items.Add(Form1.words[279]);
                timePeriodComboBox.Items.Add(Form1.words[280]);
                timePeriodComboBox.Items.Add(Form1.words[281]);
                timePeriodComboBox.Items.Add(Form1.words[282]);
                timePeriodComboBox.Items.Add(Form1.words[283]);
                timePeriodComboBox.Items.Add(Form1.words[284]);
                timePeriodComboBox.Items.Add(Form1.words[285]);
                timePeriodComboBox.SelectedIndex = 5;
                label3.Text = Form1.words[49];
                label6.Text = Form1.words[50];
                label5.Text = Form1.words[51];
                label4.Text = Form1.words[53];
                label7.Text = Form1.words[118] + Form1.Period;
                label9.Text = Form1.words[246];
            }
        }
        /// <summary>
        /// Load-time setup: the same font choice and captions as the public overload, plus the date
        /// format and the machine list. Items are added to upsComboBox without clearing first, so a
        /// second call would list each machine twice; Load is its only caller.
        /// </summary>
        private void ChangeLanguage()
        {
            if (newGeneralForm.LanguageInd == 11)
            {
                label1.Font = new Font(Form1.WideFont, 9, FontStyle.Regular);
                label2.Font = new Font(Form1.WideFont, 9, FontStyle.Regular);
                button1.Font = new Font(Form1.WideFont, 9, FontStyle.Regular);
                curveLabel.Font = new Font(Form1.WideFont, 9, FontStyle.Regular);
                endTimeLabel.Font = new Font(Form1.WideFont, 9, FontStyle.Regular);
                curveComboBox.Font = new Font(Form1.WideFont, 9, FontStyle.Regular);
                label3.Font = new Font(Form1.WideFont, 9, FontStyle.Regular);
                label6.Font = new Font(Form1.WideFont, 9, FontStyle.Regular);
                label5.Font = new Font(Form1.WideFont, 9, FontStyle.Regular);
                label4.Font = new Font(Form1.WideFont, 9, FontStyle.Regular);
            }
            else if (newGeneralForm.LanguageInd == 12)
            {
                label1.Font = new Font(Form1.GlobalFont, 14, FontStyle.Regular);
                label2.Font = new Font(Form1.GlobalFont, 14, FontStyle.Regular);
                button1.Font = new Font(Form1.GlobalFont, 14, FontStyle.Regular);
                curveLabel.Font = new Font(Form1.GlobalFont, 14, FontStyle.Regular);
                endTimeLabel.Font = new Font(Form1.GlobalFont, 14, FontStyle.Regular);
                curveComboBox.Font = new Font(Form1.GlobalFont, 14, FontStyle.Regular);
                label3.Font = new Font(Form1.GlobalFont, 14, FontStyle.Regular);
                label6.Font = new Font(Form1.GlobalFont, 14, FontStyle.Regular);
                label5.Font = new Font(Form1.GlobalFont, 14, FontStyle.Regular);
                label4.Font = new Font(Form1.GlobalFont, 14, FontStyle.Regular);
            }
            else
            {
                label1.Font = new Font(Form1.GlobalFont, 9, FontStyle.Regular);
                label2.Font = new Font(Form1.GlobalFont, 9, FontStyle.Regular);
                button1.Font = new Font(Form1.GlobalFont, 9, FontStyle.Regular);
                curveLabel.Font = new Font(Form1.GlobalFont, 9, FontStyle.Regular);
                endTimeLabel.Font = new Font(Form1.GlobalFont, 9, FontStyle.Regular);
                curveComboBox.Font = new Font(Form1.GlobalFont, 9, FontStyle.Regular);
                label3.Font = new Font(Form1.GlobalFont, 9, FontStyle.Regular);
                label6.Font = new Font(Form1.GlobalFont, 9, FontStyle.Regular);
                label5.Font = new Font(Form1.GlobalFont, 9, FontStyle.Regular);
                label4.Font = new Font(Form1.GlobalFont, 9, FontStyle.Regular);
            }
            this.Text = Form1.words[45];
            label1.Text = Form1.words[95] + Form1.Colon;
            label2.Text = Form1.words[96] + Form1.Colon;
            button1.Text = Form1.words[121];
            curveLabel.Text = Form1.words[122] + Form1.Colon;
            endTimeLabel.Text = Form1.words[123] + Form1.Colon;
            curveComboBox.Items.Clear();
            curveComboBox.Items.Add(Form1.words[66]);
            curveComboBox.Items.Add(Form1.words[49]);
            curveComboBox.Items.Add(Form1.words[50]);
            curveComboBox.Items.Add(Form1.words[51]);
            curveComboBox.Items.Add(Form1.words[53]);
            timePeriodComboBox.Items.Clear();
            timePeriodComboBox.Items.Add(Form1.words[276]);
            timePeriodComboBox.Items.Add(Form1.words[277]);
            timePeriodComboBox.Items.Add(Form1.words[278]);
            timePeriodComboBox.Items.Add(Form1.words[279]);
            timePeriodComboBox.Items.Add(Form1.words[280]);
            timePeriodComboBox.Items.Add(Form1.words[281]);
            timePeriodComboBox.Items.Add(Form1.words[282]);
            timePeriodComboBox.Items.Add(Form1.words[283]);
            timePeriodComboBox.Items.Add(Form1.words[284]);
            timePeriodComboBox.Items.Add(Form1.words[285]);
            // The picker uses CustomFormat only while Format is Custom, so this order is needed
            // for Form1.DateFormat to apply.
            dateTimePicker1.Format = DateTimePickerFormat.Custom;
            dateTimePicker1.CustomFormat = Form1.DateFormat;

            // MachineCount is compared as text; for "1" to "4" that many names are listed, and the
            // chosen index later becomes the digit appended to the table name in readAndDrawCurve.
            // Any other value leaves the list empty, and the SelectedIndex = 0 below then throws
            // ArgumentOutOfRangeException.
            if (Form1.MachineCount == "1")
            {
                upsComboBox.Items.Add(Form1.MachineName[0]);
            }
            else if (Form1.MachineCount == "2")
            {
                upsComboBox.Items.Add(Form1.MachineName[0]);
                upsComboBox.Items.Add(Form1.MachineName[1]);
            }
            else if (Form1.MachineCount == "3")
            {
                upsComboBox.Items.Add(Form1.MachineName[0]);
                upsComboBox.Items.Add(Form1.MachineName[1]);
                upsComboBox.Items.Add(Form1.MachineName[2]);
            }
            else if (Form1.MachineCount == "4")
            {
                upsComboBox.Items.Add(Form1.MachineName[0]);
                upsComboBox.Items.Add(Form1.MachineName[1]);
                upsComboBox.Items.Add(Form1.MachineName[2]);
                upsComboBox.Items.Add(Form1.MachineName[3]);
            }
            upsComboBox.SelectedIndex = 0;
            curveComboBox.SelectedIndex = 0;
            // Moving comboBox1 from no selection to 0 raises its SelectedIndexChanged, which at
            // this point only clears firstRun.
            comboBox1.SelectedIndex = 0;
            label3.Text = Form1.words[49];
            label6.Text = Form1.words[50];
            label5.Text = Form1.words[51];
            label4.Text = Form1.words[53];
            label7.Text = Form1.words[118] + Form1.Period;
            label9.Text = Form1.words[246];
        }
        /// <summary>
        /// Checks the H:M text before drawing. The four selectors are disabled first; each rejected
        /// path here re-enables them, and on the accepted path readAndDrawCurve does it after its
        /// query succeeds.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            upsComboBox.Enabled = false;
            curveComboBox.Enabled = false;
            comboBox1.Enabled = false;
            button1.Enabled = false;
            String changeHour = hourAndMin.Text;
            // Text shorter than four characters is refused and the last saved text is put back,
            // e.g. "7:5"; "7:05" or "07:05" go on to parsing.
            if (changeHour.Length < 4)
            {
                hourAndMin.Text = lastHourAndMin;
                System.Windows.Forms.MessageBox.Show(Form1.words[148] + Form1.Colon + Form1.words[124] + Form1.HourMinFormat);
                hourAndMin.Focus();
                upsComboBox.Enabled = true;
                curveComboBox.Enabled = true;
                comboBox1.Enabled = true;
                button1.Enabled = true;
            }
            else
            {
                // Convert.ToInt16 throws FormatException on non-digits, and s[1] throws
                // IndexOutOfRangeException when there is no colon, e.g. "0730"; the catch treats
                // both as bad input. Fields after a second colon are ignored.
                String[] s = changeHour.Split(':');
                int hour = -1;
                int min = -1;
                try
                {
                    hour = Convert.ToInt16(s[0]);
                    min = Convert.ToInt16(s[1]);
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show(Form1.words[148] + Form1.Colon + Form1.words[124] + Form1.HourMinFormat);
                    hourAndMin.Focus();
                    upsComboBox.Enabled = true;
                    curveComboBox.Enabled = true;
                    comboBox1.Enabled = true;
                    button1.Enabled = true;
                    return;
                }
                // Accepts 00:00 to 23:59; "24:00" or "12:60" are refused. Unlike the short-text
                // path, the refused text stays in the box.
                if (!(hour <= 23 && hour >= 0 && min >= 0 && min < 60))
                {
                    System.Windows.Forms.MessageBox.Show(Form1.words[148] + Form1.Colon + Form1.words[124] + Form1.HourMinFormat);
                    hourAndMin.Focus();
                    upsComboBox.Enabled = true;
                    curveComboBox.Enabled = true;
                    comboBox1.Enabled = true;
                    button1.Enabled = true;
                }
                else
                {
                    // readAndDrawCurve parses hourAndMin again on its own, so the values checked
                    // here are not passed along.
                    readAndDrawCurve();
                }
            }
        }
        #endregion
        #region readAndDrawCurve读取并分类数据
        /// <summary>
        /// Reads one window of readings and hands it to drawCurve. It first sizes the form and sets
        /// a grey placeholder image for the chosen period, then fetches the rows; if the query or
        /// the row copy throws, the form closes after a message and nothing is drawn.
        /// </summary>
        private void readAndDrawCurve()
        {
            // The upsComboBox index becomes the table-name suffix, e.g. index 1 gives "gongM1";
            // chooseCmd maps this name to a query, and it also names the DataSet table.
            string machineNameString = "gongM" + upsComboBox.SelectedIndex.ToString();
            // curveComboBox index selects what drawCurve plots: 0 all four series, 1 to 4 one
            // each.
            int curve = curveComboBox.SelectedIndex;

            string alldateString = this.dateTimePicker1.Value.ToString(Form1.DateFormat);
            #region 读数据
            string startTimeString;
            string endTimeString;
            bool wholeDay;
            DateTime[] rowTimes = null;
            double[,] rowValues = null;
            // Captured before getStartTime and drawCurve, both of which read timeUnitIndex.
            timeUnitIndex = timePeriodComboBox.SelectedIndex;

            SolidBrush solidBrush2 = new SolidBrush(Color.Gray);
            Bitmap bitmap = new Bitmap(pictureBoxOscil.Width, pictureBoxOscil.Height);
            Graphics DG = Graphics.FromImage(bitmap);
            Pen pen = new Pen(Color.LightGray, 1f);
            // The period index divided by 4 picks the plot width, e.g. index 5 uses widthOfTime[1]
            // = 1200, giving a 1305-pixel form and a 1300-pixel chart box.
            int pictureWidth = widthOfTime[timeUnitIndex / 4];
            this.Width = pictureWidth + 105;
            pictureBoxOscil.Width = pictureWidth + 100;
            // Only the 600-pixel width falls below 961, so short periods get a 1000-pixel form;
            // the 1800-pixel width exceeds 1700 and takes the full working-area width with a
            // 1900-pixel box.
            if (pictureWidth < 961)
            {
                this.Width = 1000;
            }
            if (pictureWidth > 1700)
            {
                this.Width = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width;
                pictureBoxOscil.Width = 1900;
            }
            // Grey image set before the query; drawCurve replaces it later, but when fewer than
            // two rows come back drawCurve returns before assigning its bitmap, so this grey image
            // stays.
            Rectangle rect2 = new Rectangle(40, 0, pictureWidth + 100, 360);
            DG.FillRectangle(solidBrush2, rect2);
            pictureBoxOscil.Image = bitmap;
            ////确定读取数据的时间段
            if (comboBox1.SelectedIndex == -1)
            {
                // With no comboBox1 selection the query covers the fixed range from
                // Form1.EarliestTime to Form1.LatestTime, and drawCurve uses the whole-day grid.
                startTimeString = Form1.EarliestTime;
                endTimeString = Form1.LatestTime;
                wholeDay = true;
            }
            else
            {
                int[] hourMin = new int[2];
                String[] s = hourAndMin.Text.Split(':');
                // Parsed without a try, so this relies on hourAndMin holding a valid H:M value, as
                // written by Load and checked by button1_Click; a bad value throws out of this
                // method before the try block below.
                hourMin[0] = Convert.ToInt16(s[0]);
                hourMin[1] = Convert.ToInt16(s[1]);
                // End time is the picked date at the typed hour and minute with second 0; e.g. day
                // 10 at "01:00" ends at 01:00:00, and for period 5 getStartTime returns 23:00:00
                // on day 9.
                DateTime endTime = new DateTime(dateTimePicker1.Value.Year, dateTimePicker1.Value.Month, 
                                                 dateTimePicker1.Value.Day, hourMin[0], hourMin[1], 0);
                endTimeString = endTime.ToString(Form1.DateTimeFormat);
                // getStartTime also stores startTimeSpan and queryStartTime, which
                // timeDoubleConvert needs, so it has to run before drawCurve.
                startTimeString = getStartTime(endTime).ToString(Form1.DateTimeFormat);
                wholeDay = false;
            }
            ////读取数据
            OleDbConnection SQLconn1 = null;
            try
            {
                SQLconn1 = new OleDbConnection(DataConnection.AccessDataConnection.ConnectionString);
                SQLconn1.Open();
                // chooseCmd picks the query by table name. The start parameter is added before the
                // end one because OleDb binds parameters by position, not by name.
                OleDbCommand cmd = chooseCmd(machineNameString, SQLconn1);
                cmd.Parameters.Add(new OleDbParameter(Form1.StartTimeParameter, OleDbType.VarChar)).Value = startTimeString;
                cmd.Parameters.Add(new OleDbParameter(Form1.EndTimeParameter, OleDbType.VarChar)).Value = endTimeString;
                OleDbDataAdapter SQLsda1 = new OleDbDataAdapter(cmd);
                DataSet myData = new DataSet();
                SQLsda1.Fill(myData, machineNameString);
                // The filled table goes through the hidden dataGridView1, and its cells are read
                // back. Column 0 must hold the reading time and the later columns the values, at
                // least four of them, since drawCurve reads value columns 0 to 3.
                dataGridView1.DataSource = myData.Tables[machineNameString];
                int searchNum = dataGridView1.RowCount;
                int columns = dataGridView1.ColumnCount;
                rowTimes = new DateTime[searchNum];
                rowValues = new double[searchNum, columns - 1];
                for(int row1 = 0; row1 < searchNum; row1++)
                {
                    for (int col1 = 1; col1 < columns; col1++)
                    {
                        rowValues[row1,col1 - 1] = Convert.ToDouble(dataGridView1[col1,row1].Value);
                    }
                    rowTimes[row1] = Convert.ToDateTime(dataGridView1[0, row1].Value);
                }
                // Selectors are re-enabled only after a successful read; on failure the form
                // closes instead.
                upsComboBox.Enabled = true;
                curveComboBox.Enabled = true;
                comboBox1.Enabled = true;
                button1.Enabled = true;
                // With fewer than two rows nothing can be joined, so the user is told; drawCurve
                // still runs but returns before showing its bitmap.
                if (!(rowTimes.Length > 1)) System.Windows.Forms.MessageBox.Show(Form1.words[290] + Form1.Period);
            }
            catch
            {
                // Any failure while opening, querying or copying closes the form before the
                // message is shown, and drawing is skipped.
                Close();
                System.Windows.Forms.MessageBox.Show(Form1.words[120] + Form1.Period);
                return;
            }
            finally
            {
                // Runs on success and failure alike, so the connection is closed before drawCurve
                // starts.
                if (SQLconn1 != null)
                    SQLconn1.Close();
            }
            #endregion
            // rowValues and rowTimes are not null here, since the catch returns on failure.
            drawCurve(wholeDay, rowValues, rowTimes, curve);
        }
        /// <summary>
        /// Paints the grid and curves on a new bitmap sized to the current chart box and shows it
        /// only at the end. Values are plotted at y = 305 - value, so the 0 grid line sits at y 305
        /// and the 300 level at y 5. Two neighbouring points are joined only when their x gap is
        /// small, so gaps in the readings stay as breaks in the line.
        /// </summary>
        private void drawCurve(bool wholeDay, double[,] rowValues, DateTime[] rowTimes, int curve)
        {
            Bitmap bitmap = new Bitmap(pictureBoxOscil.Width, pictureBoxOscil.Height);
            Graphics DG = Graphics.FromImage(bitmap);
            Pen pen = new Pen(Color.LightGray, 1f);
            SolidBrush solidBrush1 = new SolidBrush(Color.LightYellow);
            #region 框线和背景
            if (wholeDay)
            {

                // Whole-day grid: 24 hour columns of 75 pixels from x 90 to 1890, 1800 pixels in
                // all, so one pixel stands for 48 seconds.
                Rectangle rect = new Rectangle(40, 0, 1860, 360);
                DG.FillRectangle(solidBrush1, rect);
                // Six horizontal lines at y 55 to 305 labelled 250 down to 0; e.g. i = 1 draws y
                // 55 with its label 250 at y 47, and i = 6 draws y 305 with label 0.
                for (int i = 1; i < 7; i++)
                {
                    DG.DrawLine(pen, 90, 5 + 50 * i, 1890, 5 + 50 * i);
                    DG.DrawString(Convert.ToString(50 * (6 - i)), new Font(Form1.KaitiFont, 10),
                        new SolidBrush(Color.Black), 60, 47 + 50 * (i - 1));
                }
                // Top line at y 5 is the 300 level; it has no label.
                DG.DrawLine(pen, 90, 5, 1890, 5);
                int width2 = 75;
                // Hour i's line is at x 90 + 75 i, e.g. hour 12 at 990; its label starts 5 pixels
                // to the left of the line.
                for (int i = 0; i < 24; i++)
                {
                    DG.DrawLine(pen, 90 + width2 * i, 5, 90 + width2 * i, 305);
                    DG.DrawString(Convert.ToString(i), new Font(Form1.KaitiFont, 10),
                        new SolidBrush(Color.Black), 85 + width2 * i, 310);
                }
                // Closing line for the end of the day at x 1890.
                DG.DrawLine(pen, 90 + width2 * 24, 5, 90 + width2 * 24, 305);
                DG.DrawString(Form1.words[185], new Font(Form1.KaitiFont, 10),
                    new SolidBrush(Color.Black), 950, 330);

            }
            else
            {
                // Repeats the sizing from readAndDrawCurve for the same timeUnitIndex, so the box
                // and form widths match the grid drawn below.
                int pictureWidth = widthOfTime[timeUnitIndex / 4];
                this.Width = pictureWidth + 105;
                pictureBoxOscil.Width = pictureWidth + 100;
                if (pictureWidth < 961)
                {
                    this.Width = 1000; 
                }
                if (pictureWidth > 1700)
                {
                    this.Width = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width;
                    pictureBoxOscil.Width = 1900;
                }
                Rectangle rect = new Rectangle(40, 0, pictureWidth + 100, 360);
                DG.FillRectangle(solidBrush1, rect);
                for (int i = 1; i < 7; i++)
                {
                    DG.DrawLine(pen, 90, 5 + 50 * i, pictureWidth + 90, 5 + 50 * i);
                    DG.DrawString(Convert.ToString(50 * (6 - i)), new Font(Form1.KaitiFont, 10),
                        new SolidBrush(Color.Black), 60, 47 + 50 * (i - 1));
                }
                DG.DrawLine(pen, 90, 5, pictureWidth + 90, 5);
                // widthOne is the number of divisions and widthOfDiv their width in pixels; e.g.
                // index 5: 7200 / 300 = 24 divisions of 1200 / 24 = 50 pixels, index 0: 60 / 10 =
                // 6 divisions of 100 pixels.
                int widthOne = timeUnit[timeUnitIndex] / timeDiv[timeUnitIndex];
                int widthOfDiv = pictureWidth / widthOne;
                // Lines are placed from the right edge, which stands for the end time, leftwards,
                // and label i * divLabelStep counts back from it; e.g. index 5 labels 0, 5, ...,
                // 115 every 50 pixels.
                for (int i = 0; i < widthOne; i++)
                {
                    DG.DrawLine(pen, 90 + pictureWidth - widthOfDiv * i, 5, 90 + pictureWidth - widthOfDiv * i, 305);
                    DG.DrawString(Convert.ToString(i * divLabelStep[timeUnitIndex]), 
                        new Font(Form1.KaitiFont, 10), new SolidBrush(Color.RosyBrown), 
                        85 + pictureWidth - widthOfDiv * i, 310);

                }
                // Left border at x 90 is drawn on its own because the loop stops one division
                // short of it.
                DG.DrawLine(pen, 90, 5, 90, 305);
                DG.DrawString(dayOrHour[timeUnitIndex], new Font(Form1.KaitiFont, 10),
                       new SolidBrush(Color.Black), pictureWidth / 2 + 50, 330);
            }
#endregion
            // With fewer than two readings the method returns before the bitmap is assigned, so
            // the chart box keeps the grey placeholder from readAndDrawCurve.
            if (!(rowTimes.Length > 1)) return;
            #region 做数据转换
            if (rowTimes.Length > 1)
            {
                // label7 is hidden once there is data to plot; no method of this class makes it
                // visible again.
                label7.Visible = false;
                // Both arrays have one entry fewer than rowTimes; timeDoubleConvert fills entries
                // 0 to Length - 2, so the last reading is not plotted.
                timePeriods = new double[rowTimes.Length - 1];
                dataId = new int[rowTimes.Length - 1];
                // Called with false in both modes, so times are always seconds after startTimeSpan
                // as last set by getStartTime, or after zero if getStartTime has not run.
                timeDoubleConvert(rowTimes, false);//将单位时间转化成时间段，并归零
                int pointCount = 0;
                int[,] points;
                // Whole-day mode keeps only nonzero times whose remainder by 48 is 0 or 1 and maps
                // each to x = seconds / 48. E.g. 10800 s has remainder 0 and lands at x 225, the
                // hour-3 line; 10801 s is kept too, 10802 s is skipped.
                if (wholeDay)
                {
                    // The first pass only counts, so points can be sized exactly; the second pass
                    // must use the same test, or k would run past the end of the array.
                    for (int i = 0; i < timePeriods.Length; i++)
                    {
                        if (timePeriods[i] == 0)
                        {
                        }
                        else if (timePeriods[i] % 48 == 0 || timePeriods[i] % 48 == 1)   //这个判断是为了取整天的整点数据
                        {
                            pointCount++;
                        }
                    }
                    points = new int[pointCount, 5];
                    int k = 0;
                    for (int i = 0; i < timePeriods.Length; i++)
                    {
                        if(timePeriods[i] == 0)
                        {
                        }
                        else if (timePeriods[i] % 48 == 0 || timePeriods[i] % 48 == 1)
                        {
                            // Convert.ToInt32 rounds the seconds before the integer division by
                            // 48.
                            points[k, 0] = Convert.ToInt32(timePeriods[i]) / 48;//压缩1/48
                            for (int j = 0; j < 4; j++)
                            {
                                if (j == 0)
                                {
                                    // Convert.ToInt16 rounds to the nearest whole number and
                                    // throws OverflowException for values outside the Int16 range.
                                    points[k, j + 1] = Convert.ToInt16(rowValues[i, 0]);
                                }
                                else if (j == 1)
                                {
                                    points[k, j + 1] = Convert.ToInt16(rowValues[i, 1]);
                                }
                                else if (j == 2)
                                {
                                    points[k, j + 1] = Convert.ToInt16(rowValues[i, 2]);
                                }
                                else
                                {
                                    points[k, j + 1] = Convert.ToInt16(rowValues[i, 3]);
                                }
                            }
                            k++;
                        }
                    }
                    // Lines join consecutive rows, so the drawing relies on rows arriving in time
                    // order. A segment is drawn only when x grows by less than 2 pixels, so with
                    // kept samples 48 seconds apart a missing sample leaves a gap.
                    for (int i = 0; i < points.GetLength(0) - 1; i++)
                    {
                        // curve 0 draws all four series in blue, red, green and purple; 1 to 3
                        // draw one series each, and the last branch draws the purple one, which
                        // covers curve 4 and any other value, -1 included. The same colours appear
                        // in the legend boxes.
                        if (curve == 0)
                        {
                            if (points[i + 1, 0] - points[i, 0] < 2)
                            {
                                // x adds the 90-pixel left margin and y is flipped, e.g. value 220
                                // plots at y 85.
                                Pen PEN1 = new Pen(Color.Blue, 2f);
                                Point p1 = new Point(points[i, 0] + 90, 305 - points[i, 1]);
                                Point p2 = new Point(points[i + 1, 0] + 90, 305 - points[i + 1, 1]);
                                DG.DrawLine(PEN1, p1, p2);
                                PEN1 = new Pen(Color.Red, 2f);
                                p1 = new Point(points[i, 0] + 90, 305 - points[i, 2]);
                                p2 = new Point(points[i + 1, 0] + 90, 305 - points[i + 1, 2]);
                                DG.DrawLine(PEN1, p1, p2);
                                PEN1 = new Pen(Color.Green, 2f);
                                p1 = new Point(points[i, 0] + 90, 305 - points[i, 3]);
                                p2 = new Point(points[i + 1, 0] + 90, 305 - points[i + 1, 3]);
                                DG.DrawLine(PEN1, p1, p2);
                                PEN1 = new Pen(Color.Purple, 2f);
                                p1 = new Point(points[i, 0] + 90, 305 - points[i, 4]);
                                p2 = new Point(points[i + 1, 0] + 90, 305 - points[i + 1, 4]);
                                DG.DrawLine(PEN1, p1, p2);
                            }
                        }
                        else if(curve == 1)
                        {
                            if (points[i + 1, 0] - points[i, 0] < 2)
                            {
                                Pen PEN1 = new Pen(Color.Blue, 2f);
                                Point p1 = new Point(points[i, 0] + 90, 305 - points[i, 1]);
                                Point p2 = new Point(points[i + 1, 0] + 90, 305 - points[i + 1, 1]);
                                DG.DrawLine(PEN1, p1, p2);
                            }
                        }
                        else if (curve == 2)
                        {
                            if (points[i + 1, 0] - points[i, 0] < 2)
                            {
                                Pen PEN1 = new Pen(Color.Red, 2f);
                                Point p1 = new Point(points[i, 0] + 90, 305 - points[i, 2]);
                                Point p2 = new Point(points[i + 1, 0] + 90, 305 - points[i + 1, 2]);
                                DG.DrawLine(PEN1, p1, p2);
                            }
                        }
                        else if (curve == 3)
                        {
                            if (points[i + 1, 0] - points[i, 0] < 2)
                            {
                                Pen PEN1 = new Pen(Color.Green, 2f);
                                Point p1 = new Point(points[i, 0] + 90, 305 - points[i, 3]);
                                Point p2 = new Point(points[i + 1, 0] + 90, 305 - points[i + 1, 3]);
                                DG.DrawLine(PEN1, p1, p2);
                            }
                        }
                        else
                        {
                            if (points[i + 1, 0] - points[i, 0] < 2)
                            {
                                Pen PEN1 = new Pen(Color.Purple, 2f);
                                Point p1 = new Point(points[i, 0] + 90, 305 - points[i, 4]);
                                Point p2 = new Point(points[i + 1, 0] + 90, 305 - points[i + 1, 4]);
                                DG.DrawLine(PEN1, p1, p2);
                            }
                        }
                    }
                }
                else
                {
                    // Seconds per pixel for the window, timeUnit / widthOfTime: index 0 gives 60 /
                    // 600 = 0.1, index 5 gives 7200 / 1200 = 6, index 9 gives 86400 / 1800 = 48.
                    // Only index 0 is below 1.
                    double timeDouble = Convert.ToDouble(timeUnit[timeUnitIndex]) / Convert.ToDouble(widthOfTime[timeUnitIndex / 4]);
                    if (timeDouble < 1)
                    {
                        // Pixels per second; for index 0, the only index that reaches this branch,
                        // widthOfTime[0] / timeUnit[0] = 600 / 60 = 10.
                        double timePeriod2 = Convert.ToDouble(widthOfTime[timeUnitIndex]) / Convert.ToDouble(timeUnit[timeUnitIndex / 4]);
                        // Every reading is kept here, one at exactly time 0 included; e.g. a
                        // reading 12.5 s after the start lands at x 125.
                        points = new int[timePeriods.Length, 5];
                        int row = 0;
                        while (row < timePeriods.Length)
                        {
                            points[row, 0] = Convert.ToInt32(timePeriods[row] * timePeriod2);
                            points[row, 1] = Convert.ToInt16(rowValues[row, 0]);
                            points[row, 2] = Convert.ToInt16(rowValues[row, 1]);
                            points[row, 3] = Convert.ToInt16(rowValues[row, 2]);
                            points[row, 4] = Convert.ToInt16(rowValues[row, 3]);
                            row++;
                        }
                        // Segments are drawn for x gaps up to 150 pixels, which at 10 pixels per
                        // second means readings up to 15 seconds apart.
                        for (int i = 0; i < points.GetLength(0) - 1; i++)
                        {
                            if (curve == 0)
                            {
                                if (points[i + 1, 0] - points[i, 0] <= 150)
                                {
                                    Pen PEN1 = new Pen(Color.Blue, 2f);
                                    Point p1 = new Point(points[i, 0] + 90, 305 - points[i, 1]);
                                    Point p2 = new Point(points[i + 1, 0] + 90, 305 - points[i + 1, 1]);
                                    DG.DrawLine(PEN1, p1, p2);
                                    PEN1 = new Pen(Color.Red, 2f);
                                    p1 = new Point(points[i, 0] + 90, 305 - points[i, 2]);
                                    p2 = new Point(points[i + 1, 0] + 90, 305 - points[i + 1, 2]);
                                    DG.DrawLine(PEN1, p1, p2);
                                    PEN1 = new Pen(Color.Green, 2f);
                                    p1 = new Point(points[i, 0] + 90, 305 - points[i, 3]);
                                    p2 = new Point(points[i + 1, 0] + 90, 305 - points[i + 1, 3]);
                                    DG.DrawLine(PEN1, p1, p2);
                                    PEN1 = new Pen(Color.Purple, 2f);
                                    p1 = new Point(points[i, 0] + 90, 305 - points[i, 4]);
                                    p2 = new Point(points[i + 1, 0] + 90, 305 - points[i + 1, 4]);
                                    DG.DrawLine(PEN1, p1, p2);
                                }
                            }
                            else if (curve == 1)
                            {
                                if (points[i + 1, 0] - points[i, 0] <= 150)
                                {
                                    Pen PEN1 = new Pen(Color.Blue, 2f);
                                    Point p1 = new Point(points[i, 0] + 90, 305 - points[i, 1]);
                                    Point p2 = new Point(points[i + 1, 0] + 90, 305 - points[i + 1, 1]);
                                    DG.DrawLine(PEN1, p1, p2);
                                }
                            }
                            else if (curve == 2)
                            {
                                if (points[i + 1, 0] - points[i, 0] <= 150)
                                {
                                    Pen PEN1 = new Pen(Color.Red, 2f);
                                    Point p1 = new Point(points[i, 0] + 90, 305 - points[i, 2]);
                                    Point p2 = new Point(points[i + 1, 0] + 90, 305 - points[i + 1, 2]);
                                    DG.DrawLine(PEN1, p1, p2);
                                }
                            }
                            else if (curve == 3)
                            {
                                if (points[i + 1, 0] - points[i, 0] <= 150)
                                {
                                    Pen PEN1 = new Pen(Color.Green, 2f);
                                    Point p1 = new Point(points[i, 0] + 90, 305 - points[i, 3]);
                                    Point p2 = new Point(points[i + 1, 0] + 90, 305 - points[i + 1, 3]);
                                    DG.DrawLine(PEN1, p1, p2);
                                }
                            }
                            else
                            {
                                if (points[i + 1, 0] - points[i, 0] <= 150)
                                {
                                    Pen PEN1 = new Pen(Color.Purple, 2f);
                                    Point p1 = new Point(points[i, 0] + 90, 305 - points[i, 4]);
                                    Point p2 = new Point(points[i + 1, 0] + 90, 305 - points[i + 1, 4]);
                                    DG.DrawLine(PEN1, p1, p2);
                                }
                            }
                        }
                    }
                    else
                    {
                        // Readings at exactly time 0 are dropped; they are counted first so points
                        // has one row per kept reading, and both passes must use the same test.
                        for (int i = 0; i < timePeriods.Length; i++)
                        {
                            if (timePeriods[i] == 0)
                            {
                            }
                            else
                            {
                                pointCount++;
                            }
                        }
                        points = new int[pointCount, 5];
                        int k = 0;
                        for (int i = 0; i < timePeriods.Length; i++)
                        {
                            if (timePeriods[i] == 0)
                            {
                            }
                            else
                            {
                                // x = seconds / timeDouble, rounded; e.g. at index 5 (6 s per
                                // pixel) a reading 3600 s after the start lands at x 600, halfway
                                // across the 1200-pixel plot.
                                points[k, 0] = Convert.ToInt32(timePeriods[i] / timeDouble);
                                for (int j = 0; j < 4; j++)
                                {
                                    if (j == 0)
                                    {
                                        points[k, j + 1] = Convert.ToInt16(rowValues[i, 0]);
                                    }
                                    else if (j == 1)
                                    {
                                        points[k, j + 1] = Convert.ToInt16(rowValues[i, 1]);
                                    }
                                    else if (j == 2)
                                    {
                                        points[k, j + 1] = Convert.ToInt16(rowValues[i, 2]);
                                    }
                                    else
                                    {
                                        points[k, j + 1] = Convert.ToInt16(rowValues[i, 3]);
                                    }
                                }
                                k++;
                            }
                        }
                        // Segments are kept for x gaps up to 30 pixels, e.g. readings up to 180
                        // seconds apart at index 5 or 1440 seconds at index 9.
                        for (int i = 0; i < points.GetLength(0) - 1; i++)
                        {
                            if (curve == 0)
                            {
                                if (points[i + 1, 0] - points[i, 0] <= 30)
                                {
                                    Pen PEN1 = new Pen(Color.Blue, 2f);
                                    Point p1 = new Point(points[i, 0] + 90, 305 - points[i, 1]);
                                    Point p2 = new Point(points[i + 1, 0] + 90, 305 - points[i + 1, 1]);
                                    DG.DrawLine(PEN1, p1, p2);
                                    PEN1 = new Pen(Color.Red, 2f);
                                    p1 = new Point(points[i, 0] + 90, 305 - points[i, 2]);
                                    p2 = new Point(points[i + 1, 0] + 90, 305 - points[i + 1, 2]);
                                    DG.DrawLine(PEN1, p1, p2);
                                    PEN1 = new Pen(Color.Green, 2f);
                                    p1 = new Point(points[i, 0] + 90, 305 - points[i, 3]);
                                    p2 = new Point(points[i + 1, 0] + 90, 305 - points[i + 1, 3]);
                                    DG.DrawLine(PEN1, p1, p2);
                                    PEN1 = new Pen(Color.Purple, 2f);
                                    p1 = new Point(points[i, 0] + 90, 305 - points[i, 4]);
                                    p2 = new Point(points[i + 1, 0] + 90, 305 - points[i + 1, 4]);
                                    DG.DrawLine(PEN1, p1, p2);
                                }
                            }
                            else if (curve == 1)
                            {
                                if (points[i + 1, 0] - points[i, 0] <= 30)
                                {
                                    Pen PEN1 = new Pen(Color.Blue, 2f);
                                    Point p1 = new Point(points[i, 0] + 90, 305 - points[i, 1]);
                                    Point p2 = new Point(points[i + 1, 0] + 90, 305 - points[i + 1, 1]);
                                    DG.DrawLine(PEN1, p1, p2);
                                }
                            }
                            else if (curve == 2)
                            {
                                if (points[i + 1, 0] - points[i, 0] <= 30)
                                {
                                    Pen PEN1 = new Pen(Color.Red, 2f);
                                    Point p1 = new Point(points[i, 0] + 90, 305 - points[i, 2]);
                                    Point p2 = new Point(points[i + 1, 0] + 90, 305 - points[i + 1, 2]);
                                    DG.DrawLine(PEN1, p1, p2);
                                }
                            }
                            else if (curve == 3)
                            {
                                if (points[i + 1, 0] - points[i, 0] <= 30)
                                {
                                    Pen PEN1 = new Pen(Color.Green, 2f);
                                    Point p1 = new Point(points[i, 0] + 90, 305 - points[i, 3]);
                                    Point p2 = new Point(points[i + 1, 0] + 90, 305 - points[i + 1, 3]);
                                    DG.DrawLine(PEN1, p1, p2);
                                }
                            }
                            else
                            {
                                if (points[i + 1, 0] - points[i, 0] <= 30)
                                {
                                    Pen PEN1 = new Pen(Color.Purple, 2f);
                                    Point p1 = new Point(points[i, 0] + 90, 305 - points[i, 4]);
                                    Point p2 = new Point(points[i + 1, 0] + 90, 305 - points[i + 1, 4]);
                                    DG.DrawLine(PEN1, p1, p2);
                                }
                            }
                        }
                    }
                }
            }
#endregion
            #region 调取顶部的curve
            // Turns the curve index into labelAdjust's selector, which counts from 1; a value
            // outside 0 to 4 changes no legend.
            switch (curve)
            {
                case 0:
                    labelAdjust(1);
                    break;
                case 1:
                    labelAdjust(2);
                    break;
                case 2:
                    labelAdjust(3);
                    break;
                case 3:
                    labelAdjust(4);
                    break;
                case 4:
                    labelAdjust(5);
                    break;
            }
            #endregion
            // The finished bitmap replaces the placeholder only here, after all drawing is done.
            pictureBoxOscil.Image = bitmap;
            }
        /// <summary>
        /// Fills timePeriods with a time in seconds for every reading but the last. With wholeDay
        /// true it is seconds since midnight, e.g. 13:05:30 gives 47130; otherwise it is seconds
        /// after the window start, counted through day of month, hour, minute and second.
        /// </summary>
        private void timeDoubleConvert(DateTime[] rowTimes, bool wholeDay)
        {
            if (wholeDay)
            {
                for (int i = 0; i < rowTimes.Length - 1; i++)
                {
                    int hour = Convert.ToInt16(rowTimes[i].Hour);
                    int min = Convert.ToInt16(rowTimes[i].Minute);
                    int sec = Convert.ToInt16(rowTimes[i].Second);
                    TimeSpan time = new TimeSpan(hour, min, sec);
                    timePeriods[i] = time.TotalSeconds;
                }
            }
            else
            {
                // startTimeSpan includes the day of month, so both sides of the subtraction count
                // from the same base; e.g. a start on day 9 at 23:00 is 860400 s, a reading on day
                // 10 at 00:30 is 865800 s, giving 5400.
                double startSeconds = startTimeSpan.TotalSeconds;
                for (int i = 0; i < rowTimes.Length - 1; i++)
                {
                    int day = Convert.ToInt16(rowTimes[i].Day);
                    // A reading in a later month or year than queryStartTime gets the length of
                    // the start month added to its day, so a window across a month end keeps
                    // counting up; e.g. a start on day 31 of a 31-day month at 22:30 and a reading
                    // on day 1 at 00:10 give day 32 and 6000 s after the start.
                    if (rowTimes[i].Month > queryStartTime.Month || rowTimes[i].Year > queryStartTime.Year)
                        day = day + System.DateTime.DaysInMonth(queryStartTime.Year, queryStartTime.Month);
                    int hour = Convert.ToInt16(rowTimes[i].Hour);
                    int min = Convert.ToInt16(rowTimes[i].Minute);
                    int sec = Convert.ToInt16(rowTimes[i].Second);
                    TimeSpan time = new TimeSpan(day, hour, min, sec);
                    timePeriods[i] = time.TotalSeconds - startSeconds;
                }
            }
        }
        #endregion
        #region 坐标轴标注
        /// <summary>
        /// Makes legends visible for the selector: 1 shows all four, 2 to 5 one each. It only ever
        /// turns legends on, so a legend from an earlier curve stays visible.
        /// </summary>
        private void labelAdjust(int sel)
        {
            if (sel == 1)
            { 
                showInputVoltageLegend();
                showOutputVoltageLegend();
                showFrequencyLegend();
                showCapacityLegend();
            }
            else if (sel == 2)
            { 
                showInputVoltageLegend();
            }
            else if (sel == 3)
            { 
                showOutputVoltageLegend();
            }
            else if (sel == 4)
            {
                showFrequencyLegend();
            }
            else if (sel == 5)
            {
                showCapacityLegend();
            }
        }
        /// <summary>
        /// Shows label3 with a blue sample line in pictureBox3, the colour drawCurve uses for the
        /// first value column.
        /// </summary>
        private void showInputVoltageLegend()
        {
            this.label3.Visible = true;
            pictureBox3.Visible = true;
            float dpiX;
            float dpi;
            // dpi is the scale against 96 DPI; the sample line runs from (1, 8) to (20, 8)
            // multiplied by it, e.g. at 144 DPI the factor is 1.5 and the line goes from (2, 12)
            // to (30, 12).
            dpiX = this.CreateGraphics().DpiX;
            //获取屏幕DPI
            dpi = Convert.ToSingle(dpiX / 96.0);
            label3.Text = Form1.words[49];
            ////画线条
            Bitmap bitmap1 = new Bitmap(pictureBox3.Width, pictureBox3.Height);
            Graphics DG1 = Graphics.FromImage(bitmap1);
            Pen PEN1 = new Pen(Color.Blue, 3f);
            DG1.DrawLine(PEN1, Convert.ToInt16(1 * dpi), Convert.ToInt16(8 * dpi), Convert.ToInt16(20 * dpi), Convert.ToInt16(8 * dpi));
            pictureBox3.Image = bitmap1;
        }
        /// <summary>
        /// Shows label6 with a red sample line in pictureBox4, the colour drawCurve uses for the
        /// second value column; scaling as in showInputVoltageLegend.
        /// </summary>
        private void showOutputVoltageLegend()
        {
            this.label6.Visible = true;
            pictureBox4.Visible = true;
            float dpiX;
            float dpi;
            dpiX = this.CreateGraphics().DpiX;
            //获取屏幕DPI
            dpi = Convert.ToSingle(dpiX / 96.0);
            label6.Text = Form1.words[50];
            ////画线条
            Bitmap bitmap1 = new Bitmap(pictureBox4.Width, pictureBox4.Height);
            Graphics DG1 = Graphics.FromImage(bitmap1);
            Pen PEN1 = new Pen(Color.Red, 3f);
            DG1.DrawLine(PEN1, Convert.ToInt16(1 * dpi), Convert.ToInt16(8 * dpi), Convert.ToInt16(20 * dpi), Convert.ToInt16(8 * dpi));
            pictureBox4.Image = bitmap1;
        }
        /// <summary>
        /// Shows label5 with a green sample line in pictureBox6, the colour drawCurve uses for the
        /// third value column; scaling as in showInputVoltageLegend.
        /// </summary>
        private void showFrequencyLegend()
        {
            this.label5.Visible = true;
            pictureBox6.Visible = true;
            float dpiX;
            float dpi;
            dpiX = this.CreateGraphics().DpiX;
            //获取屏幕DPI
            dpi = Convert.ToSingle(dpiX / 96.0);
            label5.Text = Form1.words[51];
            ////画线条
            Bitmap bitmap1 = new Bitmap(pictureBox6.Width, pictureBox6.Height);
            Graphics DG1 = Graphics.FromImage(bitmap1);
            Pen PEN1 = new Pen(Color.Green, 3f);
            DG1.DrawLine(PEN1, Convert.ToInt16(1 * dpi), Convert.ToInt16(8 * dpi), Convert.ToInt16(20 * dpi), Convert.ToInt16(8 * dpi));
            pictureBox6.Image = bitmap1;
        }
        /// <summary>
        /// Shows label4 with a purple sample line in pictureBox5, the colour drawCurve uses for the
        /// fourth value column; scaling as in showInputVoltageLegend.
        /// </summary>
        private void showCapacityLegend()
        {
            this.label4.Visible = true;
            pictureBox5.Visible = true;
            float dpiX;
            float dpi;
            dpiX = this.CreateGraphics().DpiX;
            //获取屏幕DPI
            dpi = Convert.ToSingle(dpiX / 96.0);
            label4.Text = Form1.words[53];
            ////画线条
            Bitmap bitmap1 = new Bitmap(pictureBox5.Width, pictureBox5.Height);
            Graphics DG1 = Graphics.FromImage(bitmap1);
            Pen PEN1 = new Pen(Color.Purple, 3f);
            DG1.DrawLine(PEN1, Convert.ToInt16(1 * dpi), Convert.ToInt16(8 * dpi), Convert.ToInt16(20 * dpi), Convert.ToInt16(8 * dpi));
            pictureBox5.Image = bitmap1;
        }
        #endregion
        #region 其余事件
        /// <summary>
        /// Keeps the scrolling chart panel 30 pixels narrower than the form, so it follows the
        /// width changes that readAndDrawCurve and drawCurve make.
        /// </summary>
        private void OscillographForm_SizeChanged(object sender, EventArgs e)
        {
            panel2.Width = this.Width - 30;
        }
        /// <summary>
        /// After the first change, picking another entry runs the same check and redraw as the
        /// query button; the selectors are disabled first and re-enabled by whichever path
        /// button1_Click takes.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!firstRun)
            {
                upsComboBox.Enabled = false;
                curveComboBox.Enabled = false;
                comboBox1.Enabled = false;
                button1.Enabled = false;
                button1_Click(sender, e);
            }
            else
            {
                firstRun = false;
            }
        }
        /// <summary>
        /// Stops the timer while drawing, because readAndDrawCurve can show a message box whose
        /// message loop would let further ticks start another draw in the middle of this one;
        /// restarting afterwards spaces draws by the 10-second interval.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            readAndDrawCurve();
            timer1.Enabled = true;
        }
        /// <summary>
        /// The check box turns the periodic redraw on or off.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            timer1.Enabled = checkBox1.Checked;
        }
        #endregion
        #region InitializeComponent
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.Panel panel2;
        /// <summary>
        /// Hidden grid used only to carry query results from the DataSet into plain arrays in
        /// readAndDrawCurve.
        /// </summary>
        private System.Windows.Forms.DataGridView dataGridView1;
        /// <summary>
        /// Chart target; its width is changed on every draw to fit the chosen period.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBoxOscil;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// Message label hidden by drawCurve once data is plotted; its text is set by the language
        /// methods.
        /// </summary>
        private System.Windows.Forms.Label label7;
        /// <summary>
        /// Redraw timer with a 10-second interval, enabled only through checkBox1.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.CheckBox checkBox1;
        /// <summary>
        /// Ten period choices; its index drives timeUnit, timeDiv, dayOrHour and divLabelStep and,
        /// divided by 4, widthOfTime.
        /// </summary>
        private System.Windows.Forms.ComboBox timePeriodComboBox;
        private System.Windows.Forms.Label label9;
        /// <summary>
        /// End of the window as H:M text, split on ':' by button1_Click and readAndDrawCurve.
        /// </summary>
        private System.Windows.Forms.TextBox hourAndMin;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer container, which owns timer1, then lets base.Dispose release the
        /// form and its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer layout: creates and places the controls, sets the timer interval and hooks
        /// Load, SizeChanged, the query button, comboBox1, the timer and the check box to their
        /// handlers. Label and button captions set here are replaced by ChangeLanguage at load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OscillographForm));
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.endTimeLabel = new System.Windows.Forms.Label();
            this.curveComboBox = new System.Windows.Forms.ComboBox();
            this.curveLabel = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.upsComboBox = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pictureBoxOscil = new System.Windows.Forms.PictureBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.label7 = new System.Windows.Forms.Label();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.label4 = new System.Windows.Forms.Label();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.label5 = new System.Windows.Forms.Label();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.label6 = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.timePeriodComboBox = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.hourAndMin = new System.Windows.Forms.TextBox();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxOscil)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.SuspendLayout();
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "0.5分钟",
            "1分钟",
            "2分钟",
            "3分钟",
            "6分钟",
            "12分钟",
            "24分钟",
            "36分钟",
            "72分钟",
            "2小时",
            Resources2.LazyStringTable.GetString915(),
            Resources2.LazyStringTable.GetString916(),
            Resources2.LazyStringTable.GetString917(),
            Resources2.LazyStringTable.GetString918(),
            Resources2.LazyStringTable.GetString919(),
            Resources2.LazyStringTable.GetString920(),
            Resources2.LazyStringTable.GetString921(),
            Resources2.LazyStringTable.GetString922(),
            Resources2.LazyStringTable.GetString923(),
            Resources2.LazyStringTable.GetString924(),
            Resources2.LazyStringTable.GetString925(),
            Resources2.LazyStringTable.GetString926(),
            Resources2.LazyStringTable.GetString927(),
            Resources2.LazyStringTable.GetString928(),
            Resources2.LazyStringTable.GetString929()});
            this.comboBox1.Location = new System.Drawing.Point(368, 35);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(149, 20);
            this.comboBox1.TabIndex = 45;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // endTimeLabel
            // 
            this.endTimeLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.endTimeLabel.Location = new System.Drawing.Point(258, 33);
            this.endTimeLabel.Name = "endTimeLabel";
            this.endTimeLabel.Size = new System.Drawing.Size(103, 23);
            this.endTimeLabel.TabIndex = 46;
            this.endTimeLabel.Text = "时间段：";
            this.endTimeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // curveComboBox
            // 
            this.curveComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.curveComboBox.FormattingEnabled = true;
            this.curveComboBox.Location = new System.Drawing.Point(131, 34);
            this.curveComboBox.Name = "curveComboBox";
            this.curveComboBox.Size = new System.Drawing.Size(121, 20);
            this.curveComboBox.TabIndex = 42;
            // 
            // curveLabel
            // 
            this.curveLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.curveLabel.Location = new System.Drawing.Point(11, 33);
            this.curveLabel.Name = "curveLabel";
            this.curveLabel.Size = new System.Drawing.Size(118, 23);
            this.curveLabel.TabIndex = 43;
            this.curveLabel.Text = "时间单位：";
            this.curveLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // button1
            // 
            this.button1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button1.Location = new System.Drawing.Point(541, 7);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 41;
            this.button1.Text = "查询";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // upsComboBox
            // 
            this.upsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.upsComboBox.FormattingEnabled = true;
            this.upsComboBox.Location = new System.Drawing.Point(131, 8);
            this.upsComboBox.Name = "upsComboBox";
            this.upsComboBox.Size = new System.Drawing.Size(121, 20);
            this.upsComboBox.TabIndex = 39;
            // 
            // label1
            // 
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(11, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(118, 23);
            this.label1.TabIndex = 40;
            this.label1.Text = "设备：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Location = new System.Drawing.Point(368, 7);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(149, 22);
            this.dateTimePicker1.TabIndex = 38;
            this.dateTimePicker1.Value = new System.DateTime(2015, 5, 11, 0, 0, 0, 0);
            // 
            // label2
            // 
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(260, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(101, 23);
            this.label2.TabIndex = 0;
            this.label2.Text = "日期：";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.Controls.Add(this.pictureBoxOscil);
            this.panel2.Controls.Add(this.dataGridView1);
            this.panel2.Location = new System.Drawing.Point(5, 82);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1046, 370);
            this.panel2.TabIndex = 47;
            // 
            // pictureBoxOscil
            // 
            this.pictureBoxOscil.ErrorImage = null;
            this.pictureBoxOscil.Location = new System.Drawing.Point(-38, 3);
            this.pictureBoxOscil.Name = "pictureBoxOscil";
            this.pictureBoxOscil.Size = new System.Drawing.Size(1900, 151);
            this.pictureBoxOscil.TabIndex = 1;
            this.pictureBoxOscil.TabStop = false;
            // 
            // dataGridView1
            // 
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(9, 160);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowTemplate.Height = 24;
            this.dataGridView1.Size = new System.Drawing.Size(240, 150);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.Visible = false;
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("黑体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label7.Location = new System.Drawing.Point(961, 11);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(200, 31);
            this.label7.TabIndex = 11;
            this.label7.Text = "label7";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBox5
            // 
            this.pictureBox5.Location = new System.Drawing.Point(807, 49);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(27, 22);
            this.pictureBox5.TabIndex = 10;
            this.pictureBox5.TabStop = false;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(840, 41);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(106, 31);
            this.label4.TabIndex = 9;
            this.label4.Text = "label4";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBox6
            // 
            this.pictureBox6.Location = new System.Drawing.Point(807, 10);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(27, 22);
            this.pictureBox6.TabIndex = 8;
            this.pictureBox6.TabStop = false;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(840, 3);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(106, 31);
            this.label5.TabIndex = 7;
            this.label5.Text = "label5";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBox4
            // 
            this.pictureBox4.Location = new System.Drawing.Point(641, 49);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(27, 22);
            this.pictureBox4.TabIndex = 6;
            this.pictureBox4.TabStop = false;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(674, 41);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(106, 31);
            this.label6.TabIndex = 5;
            this.label6.Text = "label6";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Location = new System.Drawing.Point(641, 10);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(27, 22);
            this.pictureBox3.TabIndex = 4;
            this.pictureBox3.TabStop = false;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(674, 3);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(106, 31);
            this.label3.TabIndex = 2;
            this.label3.Text = "label3";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // timer1
            // 
            this.timer1.Interval = 10000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(541, 46);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(86, 16);
            this.checkBox1.TabIndex = 48;
            this.checkBox1.Text = "更新曲线";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.Visible = false;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // timePeriodComboBox
            // 
            this.timePeriodComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.timePeriodComboBox.FormattingEnabled = true;
            this.timePeriodComboBox.Location = new System.Drawing.Point(368, 59);
            this.timePeriodComboBox.Name = "timePeriodComboBox";
            this.timePeriodComboBox.Size = new System.Drawing.Size(151, 20);
            this.timePeriodComboBox.TabIndex = 49;
            // 
            // label9
            // 
            this.label9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label9.Location = new System.Drawing.Point(258, 58);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(103, 23);
            this.label9.TabIndex = 50;
            this.label9.Text = "时间(小时:分钟)：";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // hourAndMin
            // 
            this.hourAndMin.Location = new System.Drawing.Point(368, 33);
            this.hourAndMin.Name = "hourAndMin";
            this.hourAndMin.Size = new System.Drawing.Size(151, 22);
            this.hourAndMin.TabIndex = 51;
            this.hourAndMin.Text = Resources2.LazyStringTable.GetString941();
            // 
            // OscillographForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(1062, 514);
            this.Controls.Add(this.hourAndMin);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.timePeriodComboBox);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.pictureBox5);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.pictureBox6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.endTimeLabel);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pictureBox4);
            this.Controls.Add(this.curveComboBox);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.dateTimePicker1);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.curveLabel);
            this.Controls.Add(this.upsComboBox);
            this.Controls.Add(this.label2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "OscillographForm";
            this.Text = "波形图显示";
            this.Load += new System.EventHandler(this.OscillographForm_Load);
            this.SizeChanged += new System.EventHandler(this.OscillographForm_SizeChanged);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxOscil)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #region 调用方法
        /// <summary>
        /// Maps the table name built from the machine index to one of four queries on the given
        /// connection. The case labels need Form1.ReadingsTable1 to 4 to be constants, and a name
        /// matching none of them falls back to TrendQuery1. The caller adds the parameters and
        /// opens and closes the connection.
        /// </summary>
        private static System.Data.OleDb.OleDbCommand chooseCmd(string machineNameString, System.Data.OleDb.OleDbConnection oleDbConn)
            {
                
                switch (machineNameString)
                {
                    case Form1.ReadingsTable1:
                        return new System.Data.OleDb.OleDbCommand(Form1.TrendQuery1, oleDbConn);
                    case Form1.ReadingsTable2:
                        return new System.Data.OleDb.OleDbCommand(Form1.TrendQuery2, oleDbConn);
                    case Form1.ReadingsTable3:
                        return new System.Data.OleDb.OleDbCommand(Form1.TrendQuery3, oleDbConn);
                    case Form1.ReadingsTable4:
                        return new System.Data.OleDb.OleDbCommand(Form1.TrendQuery4, oleDbConn);
                    default :
                        return new System.Data.OleDb.OleDbCommand(Form1.TrendQuery1, oleDbConn);
                }
            }
        /// <summary>
        /// Returns endTime minus the selected window length and records the start for
        /// timeDoubleConvert. For a timeUnitIndex outside 0 to 9 no case matches and the start
        /// equals the end.
        /// </summary>
        private DateTime getStartTime(DateTime endTime)
        {
            DateTime startTime = endTime;
            ///修改时间图单位
            switch (timeUnitIndex)
            {
                case 0:
                    startTime = endTime.AddSeconds(-timeUnit[0]);
                    break;
                case 1:
                    startTime = endTime.AddSeconds(-timeUnit[1]);
                    break;
                case 2:
                    startTime = endTime.AddSeconds(-timeUnit[2]);
                    break;
                case 3:
                    startTime = endTime.AddSeconds(-timeUnit[3]);
                    break;
                case 4:
                    startTime = endTime.AddSeconds(-timeUnit[4]);
                    break;
                case 5:
                    startTime = endTime.AddSeconds(-timeUnit[5]);
                    break;
                case 6:
                    startTime = endTime.AddSeconds(-timeUnit[6]);
                    break;
                case 7:
                    startTime = endTime.AddSeconds(-timeUnit[7]);
                    break;
                case 8:
                    startTime = endTime.AddSeconds(-timeUnit[8]);
                    break;
                case 9:
                    startTime = endTime.AddSeconds(-timeUnit[9]);
                    break;
            }
            // Stores day of month, hour, minute and second so timeDoubleConvert can subtract on
            // the same day-based count, e.g. a start on day 9 at 23:00 gives 860400 seconds; month
            // and year go into queryStartTime for the rollover check.
            startTimeSpan = new TimeSpan(startTime.Day, startTime.Hour, startTime.Minute, startTime.Second);
            queryStartTime = startTime;
            return startTime;
        }
        #endregion
    }
}
