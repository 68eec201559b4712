/*
 * Loads logged rows for one table and one date from an OLE DB database into a read-only grid, and
 * exports what the grid shows to an Excel workbook through Office interop or to a delimited text
 * file. The Load handler first runs the private ChangeLanguage, which sets fonts, captions and the
 * date picker and fills the table combo from an encrypted file; it then calls CreateDataSetTable
 * for the default table and today's date. getDataButton_Click maps the combo index to a table
 * name, re-queries with the picker's date and reapplies the previous sort. saveExcelButton_Click
 * picks Excel or CSV output by checking the registry, asks for a path, stores the grid and path in
 * fields and starts a worker thread on ExportData. ExportData copies cell values and updates
 * progress through the captured uiContext, and re-enables the four buttons when a known extension
 * was chosen.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Data.OleDb;
using Microsoft.Win32;
using System.IO;
using Encryption;
using Microsoft.Office.Interop.Excel;
using System.Globalization;
using Font = System.Drawing.Font;




namespace UserInterface
{
    public partial class DataLogForm : Form
    {
      
       
       
        /// <summary>
        /// Result of the most recent Fill; each CreateDataSetTable call replaces it with a new
        /// DataSet, and the grid is bound to its table named after the queried table.
        /// </summary>
        private DataSet dataSet = null;
        /// <summary>
        /// Table name handed to CreateDataSetTable; it starts as the default realtime table and
        /// later follows the combo index in getDataButton_Click.
        /// </summary>
        private string selectedTable;
        /// <summary>
        /// Holds the query date in FIND_DATE_FORMAT, but saveExcelButton_Click also overwrites it
        /// with a file-name prefix; getDataButton_Click reassigns it from the picker before each
        /// query, so the query is not affected.
        /// </summary>
        private string selectedDate;
        /// <summary>
        /// Set to the same grid object just before the export thread starts; ExportData reads
        /// columns and rows through this field.
        /// </summary>
        private DataGridView dataGridDatalogEx;
        /// <summary>
        /// Path chosen in the save dialog; ExportData picks the Excel or CSV branch from its
        /// extension.
        /// </summary>
        private string excelFilePath;
        /// <summary>
        /// Captured in the constructor so the export thread can run grid reads and control updates
        /// on the form's thread with Send, which blocks the worker until the delegate has finished.
        /// </summary>
        private SynchronizationContext uiContext;
        

        

        /// <summary>
        /// Construction only records threading state and builds the designer controls; data loading
        /// waits for the Load event.
        /// </summary>
        public DataLogForm()
        {
            // This is a static setting, so it affects every control in the process; with it off,
            // ExportData can read label3.Text, comboBoxTable.Text and dateTimePickerFind.Value
            // directly from its worker thread without an exception.
            Control.CheckForIllegalCrossThreadCalls = false;
            // Taken on the thread that constructs the form, which is the thread that later owns
            // the grid and progress bar.
            uiContext = SynchronizationContext.Current;
            
            InitializeComponent();
            
        }

        /// <summary>
        /// Order matters here: ChangeLanguage must fill the combo and set captions first, then the
        /// grid is bound, and only then can it be sorted.
        /// </summary>
        private void DataLogForm_Load(object sender, EventArgs e)
        {
            this.ChangeLanguage();
            // The first load always uses the realtime table and today's date, regardless of the
            // combo selection or picker value.
            selectedTable = DataConnection.AccessDataConnection.DEFAULT_PARTIAL_REALTIME_TABLE_NAME;
            selectedDate = DateTime.Today.ToString(DataConnection.AccessDataConnection.FIND_DATE_FORMAT);

            CreateDataSetTable(selectedTable, selectedDate);
            // Sorting by the first column descending right after binding leaves SortedColumn
            // non-null, which getDataButton_Click relies on when it reads SortedColumn.Index.
            dataGridDatalog.Sort(dataGridDatalog.Columns[0], ListSortDirection.Descending);
            this.TopMost = false;
        }

        /// <summary>
        /// Reapplies fonts and label2 layout for the current LanguageInd and, only when changLan is
        /// true, the captions and seven grid headers. Unlike the private overload it keeps label2
        /// right-aligned in the 11 branch, uses size 12 for headers in the 12 branch, takes the
        /// get-data caption from words[252], and leaves the date picker and combo untouched.
        /// </summary>
        public void ChangeLanguage(bool changLan)
        {
            // Scale factor for positions in pixels: 96 dpi gives 1.0, 120 dpi gives 1.25, 144 dpi
            // gives 1.5.
            float dpiX;
            using (Graphics screen = this.CreateGraphics()) dpiX = screen.DpiX;
            float dpi = dpiX / 96.0f;
            if (newGeneralForm.LanguageInd == 11)
            {
                label3.Font = new Font(DataConnection.AccessDataConnection.MaterialFont(), 9, FontStyle.Regular);
                label1.Font = new Font(DataConnection.AccessDataConnection.MaterialFont(), 9, FontStyle.Regular);
                getDataButton.Font = new Font(DataConnection.AccessDataConnection.MaterialFont(), 9, FontStyle.Regular);
                label2.Font = new Font(DataConnection.AccessDataConnection.MaterialFont(), 9, FontStyle.Regular);
                // At 144 dpi the label becomes 60 px high and moves to (9, 54); Convert.ToInt16
                // rounds to the nearest whole pixel, so 1.25 × 6 = 7.5 becomes 8.
                label2.Height = Convert.ToInt16(40.0f * dpi);
                label2.Location = new System.Drawing.Point(Convert.ToInt16(6.0f * dpi), Convert.ToInt16(36.0f * dpi));
                label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                saveExcelButton.Font = new Font(DataConnection.AccessDataConnection.MaterialFont(), 9, FontStyle.Regular);
                firstButton.Font = new Font(DataConnection.AccessDataConnection.MaterialFont(), 9, FontStyle.Regular);
                lastButton.Font = new Font(DataConnection.AccessDataConnection.MaterialFont(), 9, FontStyle.Regular);
                dataGridDatalog.ColumnHeadersDefaultCellStyle.Font = new Font(DataConnection.AccessDataConnection.MaterialFont(), 9, FontStyle.Regular);
            }
            else if (newGeneralForm.LanguageInd == 12)
            {
                label3.Font = new Font(DataConnection.AccessDataConnection.ChineseFont(), 12, FontStyle.Regular);
                label1.Font = new Font(DataConnection.AccessDataConnection.ChineseFont(), 12, FontStyle.Regular);
                getDataButton.Font = new Font(DataConnection.AccessDataConnection.ChineseFont(), 12, FontStyle.Regular);
                label2.Font = new Font(DataConnection.AccessDataConnection.ChineseFont(), 12, FontStyle.Regular);
                label2.Height = Convert.ToInt16(23.0f * dpi);
                label2.Location = new System.Drawing.Point(Convert.ToInt16(6.0f * dpi), Convert.ToInt16(44.0f * dpi));
                label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                saveExcelButton.Font = new Font(DataConnection.AccessDataConnection.ChineseFont(), 12, FontStyle.Regular);
                firstButton.Font = new Font(DataConnection.AccessDataConnection.ChineseFont(), 12, FontStyle.Regular);
                lastButton.Font = new Font(DataConnection.AccessDataConnection.ChineseFont(), 12, FontStyle.Regular);
                dataGridDatalog.ColumnHeadersDefaultCellStyle.Font = new Font(DataConnection.AccessDataConnection.ChineseFont(), 12, FontStyle.Regular);
            }
            else
            {
                label3.Font = new Font(DataConnection.AccessDataConnection.ChineseFont(), 9, FontStyle.Regular);
                label1.Font = new Font(DataConnection.AccessDataConnection.ChineseFont(), 9, FontStyle.Regular);
                getDataButton.Font = new Font(DataConnection.AccessDataConnection.ChineseFont(), 9, FontStyle.Regular);
                label2.Font = new Font(DataConnection.AccessDataConnection.ChineseFont(), 9, FontStyle.Regular);
                label2.Height = Convert.ToInt16(23.0f * dpi);
                label2.Location = new System.Drawing.Point(Convert.ToInt16(6.0f * dpi), Convert.ToInt16(44.0f * dpi));
                 label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                 saveExcelButton.Font = new Font(DataConnection.AccessDataConnection.ChineseFont(), 9, FontStyle.Regular);
                firstButton.Font = new Font(DataConnection.AccessDataConnection.ChineseFont(), 9, FontStyle.Regular);
                lastButton.Font = new Font(DataConnection.AccessDataConnection.ChineseFont(), 9, FontStyle.Regular);
                dataGridDatalog.ColumnHeadersDefaultCellStyle.Font = new Font(DataConnection.AccessDataConnection.ChineseFont(), 9, FontStyle.Regular);
            }
            // When false, only fonts and layout change and every caption keeps its current text.
            if (changLan)
            {
                this.Text = Form1.words[42];
                label3.Text = Form1.words[95] + DataConnection.AccessDataConnection.DBLogHostNameStr();
                label1.Text = Form1.words[96] + DataConnection.AccessDataConnection.DBLogHostNameStr();
                label2.Text = Form1.words[98] + DataConnection.AccessDataConnection.DBLogHostNameStr();
                saveExcelButton.Text = Form1.words[99];
                firstButton.Text = Form1.words[100];
                lastButton.Text = Form1.words[101];
                getDataButton.Text = Form1.words[252];

                // Assumes the grid already has at least seven bound columns; header indexes line
                // up with those set in CreateDataSetTable.
                dataGridDatalog.Columns[0].HeaderText = Form1.words[148];
                dataGridDatalog.Columns[1].HeaderText = Form1.words[49];
                dataGridDatalog.Columns[2].HeaderText = Form1.words[50];
                dataGridDatalog.Columns[3].HeaderText = Form1.words[54];
                dataGridDatalog.Columns[4].HeaderText = Form1.words[51];
                dataGridDatalog.Columns[5].HeaderText = Form1.words[53];
                dataGridDatalog.Columns[6].HeaderText = Form1.words[52];
            }
        }

        /// <summary>
        /// One-time setup run from the Load handler: fonts and label2 layout by LanguageInd, button
        /// and label captions, the date picker format and value, and the table combo entries read
        /// from the encrypted settings file.
        /// </summary>
        private void ChangeLanguage()
        {  
           
            // Same dpi scaling as in the public overload: DpiX divided by 96.
            float dpiX;
            using (Graphics screen = this.CreateGraphics()) dpiX = screen.DpiX;
            float dpi = dpiX / 96.0f;
            if (newGeneralForm.LanguageInd == 11)
            {
                label3.Font = new Font(DataConnection.AccessDataConnection.MaterialFont(), 9, FontStyle.Regular);
                label1.Font = new Font(DataConnection.AccessDataConnection.MaterialFont(), 9, FontStyle.Regular);
                getDataButton.Font = new Font(DataConnection.AccessDataConnection.MaterialFont(), 9, FontStyle.Regular);
                label2.Font = new Font(DataConnection.AccessDataConnection.MaterialFont(), 9, FontStyle.Regular);
                label2.Height = Convert.ToInt16(40.0f * dpi);
                label2.Location = new System.Drawing.Point(Convert.ToInt16(6.0f * dpi), Convert.ToInt16(36.0f * dpi));
                // In this overload the 11 branch left-aligns label2, while the other branches and
                // the public overload right-align it.
                label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                saveExcelButton.Font = new Font(DataConnection.AccessDataConnection.MaterialFont(), 9, FontStyle.Regular);
                firstButton.Font = new Font(DataConnection.AccessDataConnection.MaterialFont(), 9, FontStyle.Regular);
                lastButton.Font = new Font(DataConnection.AccessDataConnection.MaterialFont(), 9, FontStyle.Regular);
                dataGridDatalog.ColumnHeadersDefaultCellStyle.Font = new Font(DataConnection.AccessDataConnection.MaterialFont(), 9, FontStyle.Regular);
            }
            else if (newGeneralForm.LanguageInd == 12)
            {
                label3.Font = new Font(DataConnection.AccessDataConnection.ChineseFont(), 12, FontStyle.Regular);
                label1.Font = new Font(DataConnection.AccessDataConnection.ChineseFont(), 12, FontStyle.Regular);
                getDataButton.Font = new Font(DataConnection.AccessDataConnection.ChineseFont(), 12, FontStyle.Regular);
                label2.Font = new Font(DataConnection.AccessDataConnection.ChineseFont(), 12, FontStyle.Regular);
                label2.Height = Convert.ToInt16(23.0f * dpi);
                label2.Location = new System.Drawing.Point(Convert.ToInt16(6.0f * dpi), Convert.ToInt16(44.0f * dpi));
                label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                saveExcelButton.Font = new Font(DataConnection.AccessDataConnection.ChineseFont(), 12, FontStyle.Regular);
                firstButton.Font = new Font(DataConnection.AccessDataConnection.ChineseFont(), 12, FontStyle.Regular);
                lastButton.Font = new Font(DataConnection.AccessDataConnection.ChineseFont(), 12, FontStyle.Regular);
                // Grid headers get size 14 here while the other controls in this branch use 12.
                dataGridDatalog.ColumnHeadersDefaultCellStyle.Font = new Font(DataConnection.AccessDataConnection.ChineseFont(), 14, FontStyle.Regular);
            }
            else
            {
                label3.Font = new Font(DataConnection.AccessDataConnection.ChineseFont(), 9, FontStyle.Regular);
                label1.Font = new Font(DataConnection.AccessDataConnection.ChineseFont(), 9, FontStyle.Regular);
                getDataButton.Font = new Font(DataConnection.AccessDataConnection.ChineseFont(), 9, FontStyle.Regular);
                label2.Font = new Font(DataConnection.AccessDataConnection.ChineseFont(), 9, FontStyle.Regular);
                label2.Height = Convert.ToInt16(23.0f * dpi);
                label2.Location = new System.Drawing.Point(Convert.ToInt16(6.0f * dpi), Convert.ToInt16(44.0f * dpi));
                label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                saveExcelButton.Font = new Font(DataConnection.AccessDataConnection.ChineseFont(), 9, FontStyle.Regular);
                firstButton.Font = new Font(DataConnection.AccessDataConnection.ChineseFont(), 9, FontStyle.Regular);
                lastButton.Font = new Font(DataConnection.AccessDataConnection.ChineseFont(), 9, FontStyle.Regular);
                dataGridDatalog.ColumnHeadersDefaultCellStyle.Font = new Font(DataConnection.AccessDataConnection.ChineseFont(), 9, FontStyle.Regular);
            }
             this.label3.Text = Form1.words[95] + DataConnection.AccessDataConnection.DBLogHostNameStr();
             this.label1.Text = Form1.words[96] + DataConnection.AccessDataConnection.DBLogHostNameStr();
             // The get-data caption comes from DBLoglgTotalStr here, whereas the public overload
             // uses words[252].
             this.getDataButton.Text = DataConnection.AccessDataConnection.DBLoglgTotalStr();
             this.label2.Text = Form1.words[98] + DataConnection.AccessDataConnection.DBLogHostNameStr();

             saveExcelButton.Text = Form1.words[99];
             firstButton.Text = Form1.words[100];
             lastButton.Text = Form1.words[101];
            

            // Appended to Application.StartupPath by plain concatenation rather than Path.Combine,
            // so the constant itself has to carry any leading separator.
            string IniFilePath = DataConnection.AccessDataConnection.DEFAULT_PARTIAL_DATA_PATH;

            //Setting Time
            string timeFormatStr = DataConnection.AccessDataConnection.FIND_DATE_FORMAT;

            // The picker shows dates in the same custom format that the query later uses, and
            // starts at the current time.
            dateTimePickerFind.Format = DateTimePickerFormat.Custom;
            dateTimePickerFind.CustomFormat = timeFormatStr;
            dateTimePickerFind.Value = DateTime.Now;
           


            string[] iniData = File.ReadAllLines(System.Windows.Forms.Application.StartupPath + IniFilePath);
            iniData = Encryption.AES.DecryptStringArray(iniData);

            string[] tempStr;
            if (iniData[1] == DataConnection.AccessDataConnection.DB_PRESSURE_GAUGE_COUNT)
            {
                // Only the text before the first comma becomes the combo entry, so a line "A,B,C"
                // adds "A"; a line without a comma adds the whole line.
                tempStr = (iniData[2].Split(new char[] { ',' }));
                comboBoxTable.Items.Add(tempStr[0]);
            }
            if (iniData[1] == DataConnection.AccessDataConnection.DB_PRESSURE_GAUGE_COUNT1)
            {
                tempStr = ((iniData[2]).Split(new char[] { ',' }));
                comboBoxTable.Items.Add(tempStr[0]);
                tempStr = ((iniData[3]).Split(new char[] { ',' }));
                comboBoxTable.Items.Add(tempStr[0]);
            }
            if (iniData[1] == DataConnection.AccessDataConnection.DB_PRESSURE_GAUGE_COUNT2)
            {
                tempStr = (iniData[2].Split(new char[] { ',' }));
                comboBoxTable.Items.Add(tempStr[0]);
                tempStr = ((iniData[3]).Split(new char[] { ',' }));
                comboBoxTable.Items.Add(tempStr[0]);
                tempStr = ((iniData[4]).Split(new char[] { ',' }));
                comboBoxTable.Items.Add(tempStr[0]);
            }
            if (iniData[1] == DataConnection.AccessDataConnection.DB_PRESSURE_GAUGE_COUNT3)
            {
                tempStr = (iniData[2].Split(new char[] { ',' }));
                comboBoxTable.Items.Add(tempStr[0]);
                tempStr = (iniData[3].Split(new char[] { ',' }));
                comboBoxTable.Items.Add(tempStr[0]);
                tempStr = (iniData[4].Split(new char[] { ',' }));
                comboBoxTable.Items.Add(tempStr[0]);
                tempStr = (iniData[5].Split(new char[] { ',' }));
                comboBoxTable.Items.Add(tempStr[0]);
            }
            // Index 0 corresponds to the realtime table in getDataButton_Click, matching the table
            // the Load handler queries first.
            comboBoxTable.SelectedIndex = 0;
        }

        /// <summary>
        /// Opens a new connection, builds the table's SELECT through CreateCommand, binds the date
        /// as one parameter, fills a new DataSet into a table named after tableName and binds the
        /// grid to it, then sets fixed widths and translated headers for seven columns. Any
        /// exception in these steps is caught and reported with words[120] and the database path;
        /// the connection is closed and getDataButton re-enabled whatever the outcome.
        /// </summary>
        private void CreateDataSetTable(string tableName, string selectDate)
        {
            System.Data.OleDb.OleDbConnection oleDbConnection1 = null;
            OleDbDataAdapter oleDbDataAdapter1 = null;

            try
            {

                // A fresh connection per query; nothing is held open between calls.
                oleDbConnection1 = new OleDbConnection(DataConnection.AccessDataConnection.ConnectionString);
                oleDbConnection1.Open();
                
                // Create a select command
                OleDbCommand command = CreateCommand(tableName, oleDbConnection1);

                // Set Parameter
                command.Parameters.Add(new OleDbParameter(DataConnection.AccessDataConnection.TIME, OleDbType.VarChar)).Value = selectDate;
                
                // OLE DB binds parameters by position, so the single parameter fills the first
                // placeholder of the chosen SQL text, and the date is sent as a VarChar string
                // rather than a DateTime.
                oleDbDataAdapter1 = new OleDbDataAdapter(command);

                // Fill adds rows to a new DataSet each time, so rows from an earlier query never
                // mix with the new ones.
                this.dataSet = new DataSet();
                oleDbDataAdapter1.Fill(this.dataSet, tableName);
                // show DataTable
                dataGridDatalog.DataSource = dataSet.Tables[tableName];
                // first selected
                dataGridDatalog.Rows[0].Selected = true;

                // Widths and headers assume at least seven columns; a table with fewer makes this
                // throw and lands in the catch block.
                dataGridDatalog.Columns[0].Width = 125;
                dataGridDatalog.Columns[1].Width = 80;
                dataGridDatalog.Columns[2].Width = 80;
                dataGridDatalog.Columns[3].Width = 70;
                dataGridDatalog.Columns[4].Width = 80;
                dataGridDatalog.Columns[5].Width = 80;
                dataGridDatalog.Columns[6].Width = 80;

                dataGridDatalog.Columns[0].HeaderText = Form1.words[148];
                dataGridDatalog.Columns[1].HeaderText = Form1.words[49];
                dataGridDatalog.Columns[2].HeaderText = Form1.words[50];
                dataGridDatalog.Columns[3].HeaderText = Form1.words[54];
                dataGridDatalog.Columns[4].HeaderText = Form1.words[51];
                dataGridDatalog.Columns[5].HeaderText = Form1.words[53];
                dataGridDatalog.Columns[6].HeaderText = Form1.words[52];

                // The code treats the last grid row as holding no data (RowCount > 1 here,
                // Rows.Count - 1 in ExportData, N - 2 in lastButton_Click), so a count of 1 or
                // less means the query returned nothing.
                if (!(dataGridDatalog.RowCount > 1))
                    MessageBox.Show(Form1.words[290] + DataConnection.AccessDataConnection.DEFAULT_PARTIAL_DATABASE_PATH);
            }
            catch
            {
                // Reached when opening, filling or binding fails, including a grid with zero rows
                // at Rows[0] or fewer than seven columns.
                MessageBox.Show(Form1.words[120] + DataConnection.AccessDataConnection.DEFAULT_PARTIAL_DATABASE_PATH, Form1.words[119]);
            }
            finally
            {
                // Each object is checked for null because an exception can occur before it is
                // created.
                if (oleDbConnection1 != null)
                    oleDbConnection1.Close();
                if (oleDbDataAdapter1 != null)
                    oleDbDataAdapter1.Dispose();
                if (dataSet != null)
                    dataSet.Dispose();
                // Re-enabled on every path, so a failed query cannot leave the button stuck
                // disabled.
                getDataButton.Enabled = true;
            }
        }
        /// <summary>
        /// Maps a table name to its SQL text with a switch on constant names; any name not listed,
        /// including null, gets DEFAULT_TABLE_SQL_FORMAT. The returned command is tied to the
        /// caller's open connection.
        /// </summary>
        private static OleDbCommand CreateCommand(string table, OleDbConnection oleDbConnection1)
        {
            switch (table)
            {
                case DataConnection.AccessDataConnection.DEFAULT_PARTIAL_REALTIME_TABLE_NAME: return new OleDbCommand(DataConnection.AccessDataConnection.REALTIME_TABLE_SQL_FORMAT, oleDbConnection1);
                case DataConnection.AccessDataConnection.PARTIAL_PRESSURE_TABLE_2: return new OleDbCommand(DataConnection.AccessDataConnection.PARTIAL_PRESSURE_TABLE_2_SQL_FORMAT, oleDbConnection1);
                case DataConnection.AccessDataConnection.PARTIAL_PRESSURE_TABLE_3: return new OleDbCommand(DataConnection.AccessDataConnection.PARTIAL_PRESSURE_TABLE_3_SQL_FORMAT, oleDbConnection1);
                case DataConnection.AccessDataConnection.PARTIAL_PRESSURE_TABLE_4: return new OleDbCommand(DataConnection.AccessDataConnection.PARTIAL_PRESSURE_TABLE_4_SQL_FORMAT, oleDbConnection1);
                default: return new OleDbCommand(DataConnection.AccessDataConnection.DEFAULT_TABLE_SQL_FORMAT, oleDbConnection1);
            }
        }

        /// <summary>
        /// Locks the four buttons, turns the combo index into a table name and the picker value
        /// into a date string, remembers the sort, reloads the grid, then unlocks the buttons and
        /// restores the sort.
        /// </summary>
        private void getDataButton_Click(object sender, EventArgs e)
        {
            getDataButton.Enabled = false;
            saveExcelButton.Enabled = false;
            firstButton.Enabled = false;
            lastButton.Enabled = false;

            // Only indexes 0 to 3 are mapped; any other index, such as -1, keeps the previous
            // selectedTable.
            if (comboBoxTable.SelectedIndex == 0)
                selectedTable = DataConnection.AccessDataConnection.DEFAULT_PARTIAL_REALTIME_TABLE_NAME;
            if (comboBoxTable.SelectedIndex == 1)
                selectedTable = DataConnection.AccessDataConnection.PARTIAL_PRESSURE_TABLE_2;
            if (comboBoxTable.SelectedIndex == 2)
                selectedTable = DataConnection.AccessDataConnection.PARTIAL_PRESSURE_TABLE_3;
            if (comboBoxTable.SelectedIndex == 3)
                selectedTable = DataConnection.AccessDataConnection.PARTIAL_PRESSURE_TABLE_4;


            // Must use FIND_DATE_FORMAT, the same format used at load, because the string is
            // compared as a VarChar parameter.
            selectedDate = dateTimePickerFind.Value.ToString(DataConnection.AccessDataConnection.FIND_DATE_FORMAT);

            //keep sorted column during refresh
            int selectedDataGridViewIndex = dataGridDatalog.SortedColumn.Index;
            // Read before CreateDataSetTable rebinds the grid; only the column index and direction
            // are kept, and they are applied to the new columns afterwards.
            SortOrder selectedDataGridViewSortOrder = dataGridDatalog.SortOrder;
            // Default direction, used only if the order is neither None nor Ascending.
            ListSortDirection newSortOrder = ListSortDirection.Descending;
            CreateDataSetTable(selectedTable, selectedDate);

            // Blocks the form's thread for 400 ms before the buttons come back.
            Thread.Sleep(400);
            getDataButton.Enabled = true;
            saveExcelButton.Enabled = true;
            firstButton.Enabled = true;
            lastButton.Enabled = true;
            // With no previous sort the reloaded rows keep the order in which the query returned
            // them.
            if (selectedDataGridViewSortOrder == SortOrder.None)
                return;
            if (selectedDataGridViewSortOrder == SortOrder.Ascending)
                newSortOrder = ListSortDirection.Ascending;
            if (selectedDataGridViewSortOrder == SortOrder.Descending)
               newSortOrder = ListSortDirection.Descending;

            // Uses the saved index on the new column set, so the new table must have at least that
            // many columns.
            dataGridDatalog.Sort(dataGridDatalog.Columns[selectedDataGridViewIndex], newSortOrder);

            
        }

        /// <summary>
        /// Locks the four buttons, checks whether Excel is registered, and if the grid has data
        /// asks for a target file with an Excel or CSV filter. On OK the export runs on a new
        /// thread and the buttons stay locked until ExportData unlocks them; on cancel or an empty
        /// grid they are unlocked here.
        /// </summary>
        private void saveExcelButton_Click(object sender, EventArgs e)
        {
            getDataButton.Enabled = false;
            saveExcelButton.Enabled = false;
            firstButton.Enabled = false;
            lastButton.Enabled = false;
            

            bool excelInstalled = false;
            // Only whether this class key exists under HKEY_CLASSES_ROOT matters; OpenSubKey
            // returns null when it is missing, and the key is closed at once.
            RegistryKey excelKey = Registry.ClassesRoot.OpenSubKey("Excel.Sheet.8\\shell\\open\\command");
            if (excelKey == null)
                excelInstalled = false;
            else
                excelInstalled = true;
            if (excelKey != null)
                excelKey.Close();
            
            if (excelInstalled)
            {
                if (dataGridDatalog.RowCount > 1)
                {
                    // Builds the suggested file name prefix from the picker date in
                    // FILETIME_FORMAT plus the FILETIME_TEST_FORMAT suffix.
                    selectedDate = dateTimePickerFind.Value.ToString(DataConnection.AccessDataConnection.FILETIME_FORMAT) + DataConnection.AccessDataConnection.FILETIME_TEST_FORMAT;
                    saveFileDialog.Filter = DataConnection.AccessDataConnection.OFFICE_EXCEL_SAVE_FILTER;
                    saveFileDialog.FilterIndex = 1;
                    saveFileDialog.RestoreDirectory = true;
                    saveFileDialog.FileName = selectedDate + DataConnection.AccessDataConnection.DEFAULT_NEW_EXCEL_FILE_NAME;
                    saveFileDialog.InitialDirectory = System.Windows.Forms.Application.StartupPath;
                    if (saveFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        // ThreadStart takes no arguments, so the grid and path reach ExportData
                        // through these fields.
                        dataGridDatalogEx = dataGridDatalog;
                        excelFilePath = saveFileDialog.FileName;
                        // A new Thread is a foreground thread by default, so the process keeps
                        // running until the export ends even if the form closes.
                        Thread threadInit = new Thread(this.ExportData);
                        threadInit.Start();
                    }
                    else
                    {
                        getDataButton.Enabled = true;
                        saveExcelButton.Enabled = true;
                        firstButton.Enabled = true;
                        lastButton.Enabled = true;
                        
                    }

                }
                else
                {
                    MessageBox.Show(Form1.words[118] + DataConnection.AccessDataConnection.DEFAULT_PARTIAL_DATABASE_PATH, Form1.words[119]);
                    getDataButton.Enabled = true;
                    saveExcelButton.Enabled = true;
                    firstButton.Enabled = true;
                    lastButton.Enabled = true;
                }
            }
            else
            {

                // Same flow as the Excel branch, but with the CSV filter and default name;
                // ExportData still decides the format from the extension of whatever path was
                // chosen.
                if (dataGridDatalog.RowCount > 1)
                {
                    selectedDate = dateTimePickerFind.Value.ToString(DataConnection.AccessDataConnection.FILETIME_FORMAT) + DataConnection.AccessDataConnection.FILETIME_TEST_FORMAT;
                    saveFileDialog.Filter = DataConnection.AccessDataConnection.CVS_SAVE_FILTER;
                    saveFileDialog.FilterIndex = 1;
                    saveFileDialog.RestoreDirectory = true;
                    saveFileDialog.FileName = selectedDate + DataConnection.AccessDataConnection.DEFAULT_CSV_FILE_NAME;
                    saveFileDialog.InitialDirectory = System.Windows.Forms.Application.StartupPath;
                    if (saveFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        dataGridDatalogEx = dataGridDatalog;
                        excelFilePath = saveFileDialog.FileName;
                        Thread threadInit = new Thread(this.ExportData);
                        threadInit.Start();
                    }
                    else
                    {
                        getDataButton.Enabled = true;
                        saveExcelButton.Enabled = true;
                        firstButton.Enabled = true;
                        lastButton.Enabled = true;
                    }
                }
                else
                {
                    MessageBox.Show(Form1.words[118] + DataConnection.AccessDataConnection.DEFAULT_PARTIAL_DATABASE_PATH, Form1.words[119]);
                    getDataButton.Enabled = true;
                    saveExcelButton.Enabled = true;
                    firstButton.Enabled = true;
                    lastButton.Enabled = true;
                }

            }
        }
        /// <summary>
        /// Runs on the export thread. It picks the output format from the extension of
        /// excelFilePath, reads each grid row on the form's thread through uiContext.Send, writes
        /// all rows except the last grid row, and moves the progress bar. If the extension matches
        /// neither XLS_FORMAT nor CVS_FORMAT, neither branch runs and the buttons stay disabled.
        /// </summary>
        private void ExportData()
        {

            
            // Takes the text after the last dot: "D:\\log.XLS" gives "XLS". With no dot,
            // LastIndexOf returns -1, so the whole path is compared.
            string strExt = excelFilePath.Substring(excelFilePath.LastIndexOf(".") + 1);
            if (strExt.Equals(DataConnection.AccessDataConnection.XLS_FORMAT,StringComparison.CurrentCultureIgnoreCase))
            {
                //To avoid .2f Problem
                CultureInfo CurrentCI = Thread.CurrentThread.CurrentCulture;
                // Changes only this worker thread's culture, which controls the decimal separator
                // in power.ToString below; both the success and error paths put the saved culture
                // back.
                Thread.CurrentThread.CurrentCulture = new CultureInfo(DataConnection.AccessDataConnection.CULTURE_FORMAT);

                Microsoft.Office.Interop.Excel.Application excelapp = new Microsoft.Office.Interop.Excel.ApplicationClass();

                if (excelapp == null)
                {
                    MessageBox.Show(Form1.words[115]);
                }
                else
                {
                    try
                    {
                        // Suppresses Excel prompts, adds one workbook and keeps the instance
                        // hidden while cells are filled.
                        excelapp.DisplayAlerts = false;
                        excelapp.Workbooks.Add(true);
                        excelapp.Visible = false;
                        // Merges two caption areas and shades a third with palette index 36; all
                        // cell addresses come from the range constants.
                        Range range1 = excelapp.get_Range(DataConnection.AccessDataConnection.OFFICE_EXCEL_SAVE_RANGE1,
                            DataConnection.AccessDataConnection.OFFICE_EXCEL_SAVE_RANGE2);
                        range1.MergeCells = true;
                        range1.Cells.HorizontalAlignment = XlHAlign.xlHAlignLeft;
                        range1.Cells.Font.Bold = true;
                        range1.Cells.Font.Italic = true;
                        Range range2 = excelapp.get_Range(DataConnection.AccessDataConnection.OFFICE_EXCEL_SAVE_RANGE3,
                            DataConnection.AccessDataConnection.OFFICE_EXCEL_SAVE_RANGE4);
                        range2.MergeCells = true;
                        range2.Cells.HorizontalAlignment = XlHAlign.xlHAlignLeft;
                        range2.Cells.Font.Bold = true;
                        range2.Cells.Font.Italic = true;
                        
                        Range range3 = excelapp.get_Range(DataConnection.AccessDataConnection.OFFICE_EXCEL_SAVE_RANGE5,DataConnection.AccessDataConnection.OFFICE_EXCEL_SAVE_RANGE6);
                        range3.Interior.ColorIndex = 36;

                        // Row 1 holds the table caption and row 2 the date caption; Excel cells
                        // are 1-based, so grid column c goes to Excel column c + 1.
                        excelapp.Cells[1, 1] = label3.Text + comboBoxTable.Text;
                        range1.Cells.HorizontalAlignment = XlHAlign.xlHAlignLeft;
                        excelapp.Cells[2, 1] = label1.Text + dateTimePickerFind.Value.ToString(DataConnection.AccessDataConnection.FIND_DATE_FORMAT);
                        range2.Cells.HorizontalAlignment = XlHAlign.xlHAlignLeft;

                        for (int cols = 0; cols < dataGridDatalogEx.Columns.Count; cols++)
                        {
                            // Column headers go in row 3, so grid row i lands in Excel row i + 4.
                            excelapp.Cells[3, cols + 1] = dataGridDatalogEx.Columns[cols].HeaderText;
                        }

                        int i, j;
                        // Integer division: 250 rows give 2 rows per percent, and fewer than 100
                        // rows give 0, which takes the branch that sets 100 directly and avoids
                        // dividing by zero.
                        int rowsPerPercent = dataGridDatalogEx.Rows.Count / 100;
                        for (i = 0; i < dataGridDatalogEx.Rows.Count - 1; i++)
                        {
                            object[] values = new object[dataGridDatalogEx.Columns.Count];
                            // Send is synchronous, so values is filled and i is unchanged when the
                            // Excel writes below run.
                            uiContext.Send(delegate { for (int col = 0; col < values.Length; col++) values[col] = dataGridDatalogEx[col, i].Value; }, null);
                            for (j = 0; j < dataGridDatalogEx.Columns.Count; j++)
                            {
                                // Column 0 is written as it is; every other column is converted to
                                // double, where a null value becomes 0 and a DBNull throws
                                // InvalidCastException into the catch block.
                                if (j == 0)
                                    excelapp.Cells[i + 4, j + 1] = values[j];
                                else
                                {
                                    double power = Convert.ToDouble(values[j]);
                                    // Zero values are written as DEFAULT_EXCEL_SAVE_DATA; others
                                    // become strings in POWER_SAVE_FORMAT under the switched
                                    // culture.
                                    if (power == 0)
                                        excelapp.Cells[i + 4, j + 1] = DataConnection.AccessDataConnection.DEFAULT_EXCEL_SAVE_DATA;
                                    else
                                        excelapp.Cells[i + 4, j + 1] = power.ToString(DataConnection.AccessDataConnection.POWER_SAVE_FORMAT);
                                }
                            }
                            if (rowsPerPercent == 0)
                                uiContext.Send(delegate { excelProgressBar.Value = 100; }, null);
                            else
                            {
                                // With 250 rows and 2 rows per percent, i = 198 sets 99, and i =
                                // 200 gives 100, which is clamped to the bar's maximum.
                                if (i % rowsPerPercent == 0)
                                {
                                    int percent = i / rowsPerPercent;
                                    if (percent < 100)
                                        uiContext.Send(delegate { excelProgressBar.Value = i / rowsPerPercent; }, null);
                                    else
                                        uiContext.Send(delegate { excelProgressBar.Value = 100; }, null);
                                }
                            }
                        }
                        // SaveCopyAs writes the file while the open workbook stays unsaved; with
                        // DisplayAlerts off, the later Quit closes it without a prompt.
                        excelapp.Cells.EntireColumn.AutoFit();
                        excelapp.Workbooks[1].SaveCopyAs(excelFilePath);
                    }


                    catch (Exception ex)
                    {
                        // These message boxes are shown from the export thread. Unlike the success
                        // path, the progress bar keeps its last value here.
                        MessageBox.Show(ex.ToString());
                        MessageBox.Show(Form1.words[298]);
                        excelapp.Quit();
                        uiContext.Send(delegate {
                        getDataButton.Enabled = true;
                        saveExcelButton.Enabled = true;
                        firstButton.Enabled = true;
                        lastButton.Enabled = true;
                        }, null);
                        
                         GC.Collect();
                        //restore time format
                        Thread.CurrentThread.CurrentCulture = CurrentCI;
                        return;
                    }

                    // The success message includes the saved path and is shown before Excel quits
                    // and before the buttons are unlocked.
                    MessageBox.Show(Form1.words[116] + DataConnection.AccessDataConnection.DBLogSavedStr() + Form1.words[117] + DataConnection.AccessDataConnection.DBLogHostNameStr() + excelFilePath);
                  
                    
                    excelapp.Quit();
                    uiContext.Send(delegate {
                    getDataButton.Enabled = true;
                    saveExcelButton.Enabled = true;
                    firstButton.Enabled = true;
                    lastButton.Enabled = true;


                    excelProgressBar.Value = 0;
                    }, null);
                    GC.Collect();
                    //restore time format
                    Thread.CurrentThread.CurrentCulture = CurrentCI;
                }
            }


            // A separate if, not else-if, so it is checked even after the Excel branch has run.
            if (strExt.Equals(DataConnection.AccessDataConnection.CVS_FORMAT,StringComparison.CurrentCultureIgnoreCase))
            {

                StreamWriter sw = null;
                try
                {
                    // The StreamWriter overwrites any existing file at the path and uses its
                    // default encoding.
                    sw = new StreamWriter(excelFilePath);
                    //Header information
                    sw.WriteLine(label3.Text + comboBoxTable.Text);
                    sw.WriteLine(label1.Text + dateTimePickerFind.Value.ToString(DataConnection.AccessDataConnection.FIND_DATE_FORMAT));
                    // Two caption lines followed by two empty lines come before the header row.
                    sw.WriteLine();
                    sw.WriteLine();

                    for (int cols = 0; cols < dataGridDatalogEx.Columns.Count; cols++)
                    {
                        sw.Write(dataGridDatalogEx.Columns[cols].HeaderText);
                        // With 7 columns: after column 0 comes TIME_SEPARATE, columns 1 to 4 get
                        // HEAD_SEPARATE, column 5 gets HEAD_SEPARATE_LAST, and the final column 6
                        // also gets HEAD_SEPARATE before the line break.
                        if (cols == 0)
                            sw.Write(DataConnection.AccessDataConnection.CSV_FORMAT_TIME_SEPARATE);
                        else if (cols == dataGridDatalogEx.Columns.Count - 2)
                            sw.Write(DataConnection.AccessDataConnection.CSV_FORMAT_HEAD_SEPARATE_LAST);
                        else
                            sw.Write(DataConnection.AccessDataConnection.CSV_FORMAT_HEAD_SEPARATE);
                    }

                    sw.WriteLine();
                    int rowsPerPercent = dataGridDatalogEx.Rows.Count / 100;
                    // Same row range and progress rule as the Excel branch, but values are written
                    // with their default text form and no numeric reformatting.
                    for (int i = 0; i < dataGridDatalogEx.Rows.Count - 1; i++)
                    {
                        object[] values = new object[dataGridDatalogEx.Columns.Count];
                        uiContext.Send(delegate { for (int col = 0; col < values.Length; col++) values[col] = dataGridDatalogEx[col, i].Value; }, null);
                        for (int j = 0; j < dataGridDatalogEx.Columns.Count; j++)
                        {
                            // The last column ends the line; column 0 is followed by HEAD_SEPARATE
                            // and middle columns by CSV_FORMAT_SEPARATE.
                            if (j == dataGridDatalogEx.Columns.Count - 1)
                                sw.WriteLine(values[j]);
                            else if (j == 0)
                            {
                                sw.Write(values[j]);
                                sw.Write(DataConnection.AccessDataConnection.CSV_FORMAT_HEAD_SEPARATE);
                            }
                            else
                            {
                                sw.Write(values[j]); 
                                sw.Write(DataConnection.AccessDataConnection.CSV_FORMAT_SEPARATE);
                            }
                            
                        }
                        if (rowsPerPercent == 0)
                            uiContext.Send(delegate { excelProgressBar.Value = 100; }, null);
                        else
                        {
                            if (i % rowsPerPercent == 0)
                            {
                                int percent = i / rowsPerPercent;
                                if (percent < 100)
                                    uiContext.Send(delegate { excelProgressBar.Value = i / rowsPerPercent; }, null);
                                else
                                    uiContext.Send(delegate { excelProgressBar.Value = 100; }, null);
                            }
                        }
                        
                    }
                    
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                    MessageBox.Show(Form1.words[298]);
                    // Disposing the writer flushes whatever rows were already written, so a
                    // partial file can remain at the chosen path.
                    sw?.Dispose();
                    sw?.Close();
                    uiContext.Send(delegate {
                    getDataButton.Enabled = true;
                    saveExcelButton.Enabled = true;
                    firstButton.Enabled = true;
                    lastButton.Enabled = true;
                    }, null);
                    
                    GC.Collect();

                    return;
                }

                // The writer is disposed only after the message box is dismissed, so the buffered
                // tail of the file reaches the disk at that point.
                MessageBox.Show(Form1.words[116] + DataConnection.AccessDataConnection.DBLogSavedStr() + Form1.words[117] + DataConnection.AccessDataConnection.DBLogHostNameStr() + excelFilePath);
                sw.Dispose();
                sw.Close();
                uiContext.Send(delegate {
                getDataButton.Enabled = true;
                saveExcelButton.Enabled = true;
                firstButton.Enabled = true;
                lastButton.Enabled = true;

                excelProgressBar.Value = 0;
                }, null);
                GC.Collect();
            }
        }

        /// <summary>
        /// Clicking any cell selects its whole row; a header click has RowIndex -1 and is ignored.
        /// </summary>
        private void dataGridDatalog_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridDatalog.Rows.Count > 0 && e.RowIndex > -1)
            {
                dataGridDatalog.Rows[e.RowIndex].Selected = true;
            }
            
        }

        /// <summary>
        /// Selects the first row and makes its first cell current, which scrolls it into view;
        /// there is no check, so an empty grid makes Rows[0] throw.
        /// </summary>
        private void firstButton_Click(object sender, EventArgs e)
        {
            dataGridDatalog.Rows[0].Selected = true;
            dataGridDatalog.CurrentCell = dataGridDatalog.Rows[0].Cells[0];
        }

        /// <summary>
        /// Jumps to row N - 2, the last row the code treats as data: with N = 51 that is row 49.
        /// When N is below 2 the index is out of range and the catch falls back to row 0.
        /// </summary>
        private void lastButton_Click(object sender, EventArgs e)
        {
            try
            {
                int N = dataGridDatalog.RowCount;
                dataGridDatalog.Rows[N - 2].Selected = true;
                dataGridDatalog.CurrentCell = dataGridDatalog.Rows[N - 2].Cells[0];
            }
            catch
            {
                dataGridDatalog.Rows[0].Selected = true;
                dataGridDatalog.CurrentCell = dataGridDatalog.Rows[0].Cells[0];
            }
        }

        
        
    }
    
}
