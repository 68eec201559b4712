/*
 * Shows event-log records for one month and one source from an OLE DB database, can filter them by
 * event class, and exports the shown grid to a spreadsheet or a delimited text file on a worker
 * thread. On load, the form applies fonts and localized captions, decrypts the device config into
 * deviceConfig, fills the source list and runs a first query. ExecuteQuery gets its command from
 * CreateCommand, adds class codes from GetSelectedClasses, and hands the filled DataSet to
 * FillTable. FillTable turns device codes into configured names and class numbers into classNames
 * entries. btnSave_Click stores exportGrid and exportFileName before starting ExportData, which
 * reads the grid and updates controls through uiContext.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Data.OleDb;
using System.Threading;
using Microsoft.Win32;
using Encryption;
using Resources2;
using System.Globalization;
using DataConnection;

namespace UserInterface
{
    /// <summary>
    /// Window that lists, filters and exports event-log rows; deviceConfig and classNames must both
    /// be loaded before any query result can be translated.
    /// </summary>
    public class EventLogForm : Form
    {
    	/// <summary>
    	/// Decrypted config lines. Element 1 decides how many device lines follow, and elements 2
    	/// to 5 are comma-separated device lines whose first field is the display name.
    	/// </summary>
    	private string[] deviceConfig;
    	/// <summary>
    	/// Grid handed to the export thread; it is set just before that thread starts.
    	/// </summary>
    	private DataGridView exportGrid = null;
    	/// <summary>
    	/// Display names indexed by the numeric class code from result column 2. LoadClassNames
    	/// fills only indices 1 to 16, so index 0 and 17 to 19 stay null.
    	/// </summary>
    	private string[] classNames = new string[20];
        /// <summary>
        /// Target path chosen in the save dialog; ExportData reads its extension to pick the output
        /// format.
        /// </summary>
        private string exportFileName = null;
        /// <summary>
        /// Context captured on the UI thread in EventLog_Load; ExportData uses Send with it for
        /// grid reads, progress and button state, so Load must run before any export.
        /// </summary>
        private SynchronizationContext uiContext = null;
        private Button btnOpen;
        private ComboBox cBoxSource;
        private Label lblSource;
        private Button btnLast;
        private Button btnFirst;
        private Button btnSave;
        private DataGridView dataView;
        private DateTimePicker dateTimePicker;
        private Label lblMonth;
        private GroupBox grpBox;
        private Button btnSelect;
        /// <summary>
        /// Each of the twelve class checkboxes adds one code in GetSelectedClasses and counts
        /// toward IsFilterSelected.
        /// </summary>
        private CheckBox checkBoxWarning;
        private CheckBox checkBoxInformation;
        private CheckBox checkBoxSuccess;
        private CheckBox checkBoxError;
        private CheckBox checkBoxException;
        private CheckBox checkBoxFailure;
        private CheckBox checkBoxCritical;
        private Button btnClear;
        private Button btnFilter;
        private CheckBox checkBoxInformational;
        private CheckBox checkBoxAbort;
        private Label lblMessage;
        private CheckBox checkBoxSystemMessages;
        private SaveFileDialog saveFileDialog;
        /// <summary>
        /// Export progress in the range 0 to 100, driven from ExportData and reset to 0 after a
        /// successful export.
        /// </summary>
        private ProgressBar prgBarSave;
        private CheckBox checkBoxUnknown;
        private CheckBox checkBoxSuccessAudit;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #region Constructer
        /// <summary>
        /// Builds the controls only; fonts, captions, the config and the first query come later in
        /// EventLog_Load.
        /// </summary>
        public EventLogForm() {
            this.InitializeComponent();
        } // End Constructer
        #endregion
        #region Change Language
        /// <summary>
        /// Reapplies fonts for the current LanguageInd and, when changLan is true, also reapplies
        /// captions and rebuilds classNames. Index 11 uses the aru family at 9 pt, index 12 uses
        /// apa at 12 pt for labels and buttons and 10 pt for checkboxes, and any other index uses
        /// apa at 9 pt. Unlike EventLog_Load, it leaves the grid header font unchanged.
        /// </summary>
        public void ChangeLanguage(bool changLan) {
            if (newGeneralForm.LanguageInd == 11) {
                lblSource.Font = new Font(LazyStringTable.aru(), 9, FontStyle.Regular);
                lblMonth.Font = new Font(LazyStringTable.aru(), 9, FontStyle.Regular);
                btnOpen.Font = new Font(LazyStringTable.aru(), 9, FontStyle.Regular);
                grpBox.Font = new Font(LazyStringTable.aru(), 9, FontStyle.Regular);
                checkBoxInformational.Font = new Font(LazyStringTable.aru(), 9, FontStyle.Regular);
                checkBoxAbort.Font = new Font(LazyStringTable.aru(), 9, FontStyle.Regular);
                checkBoxException.Font = new Font(LazyStringTable.aru(), 9, FontStyle.Regular);
                checkBoxFailure.Font = new Font(LazyStringTable.aru(), 9, FontStyle.Regular);
                checkBoxSystemMessages.Font = new Font(LazyStringTable.aru(), 9, FontStyle.Regular);
                checkBoxSuccess.Font = new Font(LazyStringTable.aru(), 9, FontStyle.Regular);
                checkBoxWarning.Font = new Font(LazyStringTable.aru(), 9, FontStyle.Regular);
                checkBoxInformation.Font = new Font(LazyStringTable.aru(), 9, FontStyle.Regular);
                checkBoxCritical.Font = new Font(LazyStringTable.aru(), 9, FontStyle.Regular);
                checkBoxError.Font = new Font(LazyStringTable.aru(), 9, FontStyle.Regular);
                btnSelect.Font = new Font(LazyStringTable.aru(), 9, FontStyle.Regular);
                btnClear.Font = new Font(LazyStringTable.aru(), 9, FontStyle.Regular);
                btnFilter.Font = new Font(LazyStringTable.aru(), 9, FontStyle.Regular);
                lblMessage.Font = new Font(LazyStringTable.aru(), 9, FontStyle.Regular);
                btnSave.Font = new Font(LazyStringTable.aru(), 9, FontStyle.Regular);
                btnFirst.Font = new Font(LazyStringTable.aru(), 9, FontStyle.Regular);
                btnLast.Font = new Font(LazyStringTable.aru(), 9, FontStyle.Regular);
            } else if (newGeneralForm.LanguageInd == 12) {
                lblSource.Font = new Font(LazyStringTable.apa(), 12, FontStyle.Regular);
                lblMonth.Font = new Font(LazyStringTable.apa(), 12, FontStyle.Regular);
                btnOpen.Font = new Font(LazyStringTable.apa(), 12, FontStyle.Regular);
                grpBox.Font = new Font(LazyStringTable.apa(), 12, FontStyle.Regular);
                checkBoxInformational.Font = new Font(LazyStringTable.apa(), 10, FontStyle.Regular);
                checkBoxAbort.Font = new Font(LazyStringTable.apa(), 10, FontStyle.Regular);
                checkBoxException.Font = new Font(LazyStringTable.apa(), 10, FontStyle.Regular);
                checkBoxFailure.Font = new Font(LazyStringTable.apa(), 10, FontStyle.Regular);
                checkBoxSystemMessages.Font = new Font(LazyStringTable.apa(), 10, FontStyle.Regular);
                checkBoxSuccess.Font = new Font(LazyStringTable.apa(), 10, FontStyle.Regular);
                checkBoxWarning.Font = new Font(LazyStringTable.apa(), 10, FontStyle.Regular);
                checkBoxInformation.Font = new Font(LazyStringTable.apa(), 10, FontStyle.Regular);
                checkBoxCritical.Font = new Font(LazyStringTable.apa(), 10, FontStyle.Regular);
                checkBoxError.Font = new Font(LazyStringTable.apa(), 10, FontStyle.Regular);
                btnSelect.Font = new Font(LazyStringTable.apa(), 12, FontStyle.Regular);
                btnClear.Font = new Font(LazyStringTable.apa(), 12, FontStyle.Regular);
                btnFilter.Font = new Font(LazyStringTable.apa(), 12, FontStyle.Regular);
                lblMessage.Font = new Font(LazyStringTable.apa(), 10, FontStyle.Regular);
                btnSave.Font = new Font(LazyStringTable.apa(), 12, FontStyle.Regular);
                btnFirst.Font = new Font(LazyStringTable.apa(), 12, FontStyle.Regular);
                btnLast.Font = new Font(LazyStringTable.apa(), 12, FontStyle.Regular);
            } else {
                // Any language index other than 11 or 12 falls back to the apa family at 9 pt
                // throughout.
                lblSource.Font = new Font(LazyStringTable.apa(), 9, FontStyle.Regular);
                lblMonth.Font = new Font(LazyStringTable.apa(), 9, FontStyle.Regular);
                btnOpen.Font = new Font(LazyStringTable.apa(), 9, FontStyle.Regular);
                grpBox.Font = new Font(LazyStringTable.apa(), 9, FontStyle.Regular);
                checkBoxInformational.Font = new Font(LazyStringTable.apa(), 9, FontStyle.Regular);
                checkBoxAbort.Font = new Font(LazyStringTable.apa(), 9, FontStyle.Regular);
                checkBoxException.Font = new Font(LazyStringTable.apa(), 9, FontStyle.Regular);
                checkBoxFailure.Font = new Font(LazyStringTable.apa(), 9, FontStyle.Regular);
                checkBoxSystemMessages.Font = new Font(LazyStringTable.apa(), 9, FontStyle.Regular);
                checkBoxSuccess.Font = new Font(LazyStringTable.apa(), 9, FontStyle.Regular);
                checkBoxWarning.Font = new Font(LazyStringTable.apa(), 9, FontStyle.Regular);
                checkBoxInformation.Font = new Font(LazyStringTable.apa(), 9, FontStyle.Regular);
                checkBoxCritical.Font = new Font(LazyStringTable.apa(), 9, FontStyle.Regular);
                checkBoxError.Font = new Font(LazyStringTable.apa(), 9, FontStyle.Regular);
                btnSelect.Font = new Font(LazyStringTable.apa(), 9, FontStyle.Regular);
                btnClear.Font = new Font(LazyStringTable.apa(), 9, FontStyle.Regular);
                btnFilter.Font = new Font(LazyStringTable.apa(), 9, FontStyle.Regular);
                lblMessage.Font = new Font(LazyStringTable.apa(), 9, FontStyle.Regular);
                btnSave.Font = new Font(LazyStringTable.apa(), 9, FontStyle.Regular);
                btnFirst.Font = new Font(LazyStringTable.apa(), 9, FontStyle.Regular);
                btnLast.Font = new Font(LazyStringTable.apa(), 9, FontStyle.Regular);
            }

            // With changLan false, only fonts change and the captions already shown stay as they
            // are.
            if (changLan) {
                this.Text = Form1.words[43];
                lblSource.Text = Form1.words[95] + LazyStringTable.arv();
                lblMonth.Text = Form1.words[302] + LazyStringTable.arv();
                btnOpen.Text = Form1.words[252];
                grpBox.Text = Form1.words[102];
                checkBoxInformational.Text = Form1.words[103];
                checkBoxAbort.Text = Form1.words[104];
                checkBoxException.Text = Form1.words[70];
                checkBoxFailure.Text = Form1.words[72];
                checkBoxSystemMessages.Text = Form1.words[82];
                checkBoxSuccessAudit.Text = Form1.words[88];
                checkBoxUnknown.Text = Form1.words[292];
                checkBoxSuccess.Text = Form1.words[87];
                checkBoxWarning.Text = Form1.words[91];
                checkBoxInformation.Text = Form1.words[105];
                checkBoxCritical.Text = Form1.words[106];
                checkBoxError.Text = Form1.words[107];
                btnSelect.Text = Form1.words[108];
                btnClear.Text = Form1.words[109];
                btnFilter.Text = Form1.words[102];
                lblMessage.Text = Form1.words[98];
                btnSave.Text = Form1.words[99];
                btnFirst.Text = Form1.words[100];
                btnLast.Text = Form1.words[101];
                // Indices 0 to 2 are the time, source and event columns that ExecuteQuery creates,
                // so a table must already be bound for these header lookups to succeed.
                dataView.Columns[0].HeaderText = Form1.words[112];
                dataView.Columns[1].HeaderText = Form1.words[65];
                dataView.Columns[2].HeaderText = Form1.words[113];
                // Rebuilding classNames makes the next FillTable produce event names in the new
                // language; rows already shown keep their old text.
                this.LoadClassNames();
            }
        }
        #endregion
        #region Event Handlers
        /// <summary>
        /// Load handler that prepares the whole form. It sets fonts (including the grid header
        /// font), captions and control setup, then queries all sources for the current month and
        /// sorts the result.
        /// </summary>
        private void EventLog_Load(object sender, EventArgs e) {
            if (newGeneralForm.LanguageInd == 11) {
                lblSource.Font = new Font(LazyStringTable.aru(), 9, FontStyle.Regular);
                lblMonth.Font = new Font(LazyStringTable.aru(), 9, FontStyle.Regular);
                btnOpen.Font = new Font(LazyStringTable.aru(), 9, FontStyle.Regular);
                grpBox.Font = new Font(LazyStringTable.aru(), 9, FontStyle.Regular);
                checkBoxInformational.Font = new Font(LazyStringTable.aru(), 9, FontStyle.Regular);
                checkBoxAbort.Font = new Font(LazyStringTable.aru(), 9, FontStyle.Regular);
                checkBoxException.Font = new Font(LazyStringTable.aru(), 9, FontStyle.Regular);
                checkBoxFailure.Font = new Font(LazyStringTable.aru(), 9, FontStyle.Regular);
                checkBoxSystemMessages.Font = new Font(LazyStringTable.aru(), 9, FontStyle.Regular);
                checkBoxSuccess.Font = new Font(LazyStringTable.aru(), 9, FontStyle.Regular);
                checkBoxWarning.Font = new Font(LazyStringTable.aru(), 9, FontStyle.Regular);
                checkBoxInformation.Font = new Font(LazyStringTable.aru(), 9, FontStyle.Regular);
                checkBoxCritical.Font = new Font(LazyStringTable.aru(), 9, FontStyle.Regular);
                checkBoxError.Font = new Font(LazyStringTable.aru(), 9, FontStyle.Regular);
                btnSelect.Font = new Font(LazyStringTable.aru(), 9, FontStyle.Regular);
                btnClear.Font = new Font(LazyStringTable.aru(), 9, FontStyle.Regular);
                btnFilter.Font = new Font(LazyStringTable.aru(), 9, FontStyle.Regular);
                lblMessage.Font = new Font(LazyStringTable.aru(), 9, FontStyle.Regular);
                btnSave.Font = new Font(LazyStringTable.aru(), 9, FontStyle.Regular);
                btnFirst.Font = new Font(LazyStringTable.aru(), 9, FontStyle.Regular);
                btnLast.Font = new Font(LazyStringTable.aru(), 9, FontStyle.Regular);
                // Only the Load path sets the grid header font; ChangeLanguage does not touch it.
                dataView.ColumnHeadersDefaultCellStyle.Font = new Font(LazyStringTable.aru(), 12, FontStyle.Regular);
            } else if (newGeneralForm.LanguageInd == 12) {
                lblSource.Font = new Font(LazyStringTable.apa(), 12, FontStyle.Regular);
                lblMonth.Font = new Font(LazyStringTable.apa(), 12, FontStyle.Regular);
                btnOpen.Font = new Font(LazyStringTable.apa(), 12, FontStyle.Regular);
                grpBox.Font = new Font(LazyStringTable.apa(), 12, FontStyle.Regular);
                checkBoxInformational.Font = new Font(LazyStringTable.apa(), 10, FontStyle.Regular);
                checkBoxAbort.Font = new Font(LazyStringTable.apa(), 10, FontStyle.Regular);
                checkBoxException.Font = new Font(LazyStringTable.apa(), 10, FontStyle.Regular);
                checkBoxFailure.Font = new Font(LazyStringTable.apa(), 10, FontStyle.Regular);
                checkBoxSystemMessages.Font = new Font(LazyStringTable.apa(), 10, FontStyle.Regular);
                checkBoxSuccess.Font = new Font(LazyStringTable.apa(), 10, FontStyle.Regular);
                checkBoxWarning.Font = new Font(LazyStringTable.apa(), 10, FontStyle.Regular);
                checkBoxInformation.Font = new Font(LazyStringTable.apa(), 10, FontStyle.Regular);
                checkBoxCritical.Font = new Font(LazyStringTable.apa(), 10, FontStyle.Regular);
                checkBoxError.Font = new Font(LazyStringTable.apa(), 10, FontStyle.Regular);
                btnSelect.Font = new Font(LazyStringTable.apa(), 12, FontStyle.Regular);
                btnClear.Font = new Font(LazyStringTable.apa(), 12, FontStyle.Regular);
                btnFilter.Font = new Font(LazyStringTable.apa(), 12, FontStyle.Regular);
                lblMessage.Font = new Font(LazyStringTable.apa(), 10, FontStyle.Regular);
                btnSave.Font = new Font(LazyStringTable.apa(), 12, FontStyle.Regular);
                btnFirst.Font = new Font(LazyStringTable.apa(), 12, FontStyle.Regular);
                btnLast.Font = new Font(LazyStringTable.apa(), 12, FontStyle.Regular);
                dataView.ColumnHeadersDefaultCellStyle.Font = new Font(LazyStringTable.apa(), 12, FontStyle.Regular);
            } else {
                lblSource.Font = new Font(LazyStringTable.apa(), 9, FontStyle.Regular);
                lblMonth.Font = new Font(LazyStringTable.apa(), 9, FontStyle.Regular);
                btnOpen.Font = new Font(LazyStringTable.apa(), 9, FontStyle.Regular);
                grpBox.Font = new Font(LazyStringTable.apa(), 9, FontStyle.Regular);
                checkBoxInformational.Font = new Font(LazyStringTable.apa(), 9, FontStyle.Regular);
                checkBoxAbort.Font = new Font(LazyStringTable.apa(), 9, FontStyle.Regular);
                checkBoxException.Font = new Font(LazyStringTable.apa(), 9, FontStyle.Regular);
                checkBoxFailure.Font = new Font(LazyStringTable.apa(), 9, FontStyle.Regular);
                checkBoxSystemMessages.Font = new Font(LazyStringTable.apa(), 9, FontStyle.Regular);
                checkBoxSuccess.Font = new Font(LazyStringTable.apa(), 9, FontStyle.Regular);
                checkBoxWarning.Font = new Font(LazyStringTable.apa(), 9, FontStyle.Regular);
                checkBoxInformation.Font = new Font(LazyStringTable.apa(), 9, FontStyle.Regular);
                checkBoxCritical.Font = new Font(LazyStringTable.apa(), 9, FontStyle.Regular);
                checkBoxError.Font = new Font(LazyStringTable.apa(), 9, FontStyle.Regular);
                btnSelect.Font = new Font(LazyStringTable.apa(), 9, FontStyle.Regular);
                btnClear.Font = new Font(LazyStringTable.apa(), 9, FontStyle.Regular);
                btnFilter.Font = new Font(LazyStringTable.apa(), 9, FontStyle.Regular);
                lblMessage.Font = new Font(LazyStringTable.apa(), 9, FontStyle.Regular);
                btnSave.Font = new Font(LazyStringTable.apa(), 9, FontStyle.Regular);
                btnFirst.Font = new Font(LazyStringTable.apa(), 9, FontStyle.Regular);
                btnLast.Font = new Font(LazyStringTable.apa(), 9, FontStyle.Regular);
                dataView.ColumnHeadersDefaultCellStyle.Font = new Font(LazyStringTable.apa(), 12, FontStyle.Regular);
            }
        	
            // Captions come from Form1.words by fixed index; the same indices are reused in
            // ChangeLanguage and LoadClassNames, so the three places must stay in step.
            this.Text = Form1.words[43];
            lblSource.Text = Form1.words[95] + LazyStringTable.arv();
            lblMonth.Text = Form1.words[302] + LazyStringTable.arv();
            btnOpen.Text = Form1.words[252];
            grpBox.Text = Form1.words[102];
            checkBoxInformational.Text = Form1.words[103];
            checkBoxAbort.Text = Form1.words[104];
            checkBoxException.Text = Form1.words[70];
            checkBoxFailure.Text = Form1.words[72];
            checkBoxSystemMessages.Text = Form1.words[82];
            checkBoxSuccessAudit.Text = Form1.words[88];
            checkBoxUnknown.Text = Form1.words[292];
            checkBoxSuccess.Text = Form1.words[87];
            checkBoxWarning.Text = Form1.words[91];
            checkBoxInformation.Text = Form1.words[105];
            checkBoxCritical.Text = Form1.words[106];
            checkBoxError.Text = Form1.words[107];
            btnSelect.Text = Form1.words[108];
            btnClear.Text = Form1.words[109];
            btnFilter.Text = Form1.words[102];
            lblMessage.Text = Form1.words[98];
            btnSave.Text = Form1.words[99];
            btnFirst.Text = Form1.words[100];
            btnLast.Text = Form1.words[101];

            // Turning the cross-thread check off lets ExportData read lblSource, lblMonth,
            // cBoxSource and dateTimePicker directly from its worker thread. Grid cells and
            // progress still go through uiContext.
            Control.CheckForIllegalCrossThreadCalls = false;
            // Captured here on the UI thread; before Load runs this field is null and ExportData
            // would have no context to send to.
            uiContext = SynchronizationContext.Current;
            // Must come before the first query, because FillTable maps device codes through
            // deviceConfig, which SetupControls loads.
            this.SetupControls();
            // Must also precede ExecuteQuery, since FillTable indexes classNames for every row.
            LoadClassNames();
            
            // The query key is the current month formatted with azi, the same format the picker
            // shows.
            dateTimePicker.Value = System.DateTime.Now;
            // The arw key is the one that makes CreateCommand use the all-sources statement.
            ExecuteQuery(LazyStringTable.arw(), dateTimePicker.Value.ToString(LazyStringTable.azi()));
            // Sorts the bound table on its first column in descending order.
            dataView.Sort(dataView.Columns[0], ListSortDirection.Descending);
            this.TopMost = false;
        } // End Event Handler (EventLog_Load)

        /// <summary>
        /// Sizes the grid, sets the month format, decrypts the device config and fills the source
        /// list. cBoxSource gets index 0 for all sources plus one entry per configured device, from
        /// one to four.
        /// </summary>
        private void SetupControls() {
            // Stretches the grid to the bottom of the form with a 7 px margin; with the designer's
            // client height 409 and grid top 210, the height becomes 409 − 210 − 7 = 192.
            dataView.Height = this.ClientSize.Height - dataView.Location.Y - 7;
            
            dateTimePicker.Format = DateTimePickerFormat.Custom;
            dateTimePicker.CustomFormat = LazyStringTable.azi();
            
            string configFile = LazyStringTable.atp();
            // The config path is the startup folder joined with atp; a missing file throws here,
            // inside the Load handler.
            deviceConfig = File.ReadAllLines(Application.StartupPath + configFile);
            // Every line is decrypted before use; the indexing below expects at least two lines,
            // and up to six for the largest branch.
            deviceConfig = AES.DecryptStringArray(deviceConfig);
            
            // Index 0 is the all-sources key; btnOpen_Click and btnFilter_Click map index 0 back
            // to arw.
            cBoxSource.Items.Add(LazyStringTable.arw());
            string[] parts;
            if (deviceConfig[1] == LazyStringTable.apr()) {
                parts = deviceConfig[2].Split(new char[] { ',' });
                cBoxSource.Items.Add(parts[0]);
            }
            if (deviceConfig[1] == LazyStringTable.aps()) {
                parts = deviceConfig[2].Split(new char[] { ',' });
                cBoxSource.Items.Add(parts[0]);
                parts = deviceConfig[3].Split(new char[] { ',' });
                cBoxSource.Items.Add(parts[0]);
            }
            if (deviceConfig[1] == LazyStringTable.apt()) {
                parts = deviceConfig[2].Split(new char[] { ',' });
                cBoxSource.Items.Add(parts[0]);
                parts = deviceConfig[3].Split(new char[] { ',' });
                cBoxSource.Items.Add(parts[0]);
                parts = deviceConfig[4].Split(new char[] { ',' });
                cBoxSource.Items.Add(parts[0]);
            }
            // The four-device branch reads up to deviceConfig[5], the highest index FillTable also
            // uses.
            if (deviceConfig[1] == LazyStringTable.apu()) {
                parts = deviceConfig[2].Split(new char[] { ',' });
                cBoxSource.Items.Add(parts[0]);
                parts = deviceConfig[3].Split(new char[] { ',' });
                cBoxSource.Items.Add(parts[0]);
                parts = deviceConfig[4].Split(new char[] { ',' });
                cBoxSource.Items.Add(parts[0]);
                parts = deviceConfig[5].Split(new char[] { ',' });
                cBoxSource.Items.Add(parts[0]);
            }
            // Preselects all sources so a SelectedIndex is always set before any query handler
            // runs.
            cBoxSource.SelectedIndex = 0;
        } // End Sub

        /// <summary>
        /// Turns the combo position into a device code and reruns the query for the picked month.
        /// Index 1 to 4 maps to ats, att, atu and azj, the same codes FillTable turns back into the
        /// names taken from deviceConfig[2] to [5].
        /// </summary>
        private void btnOpen_Click(object sender, EventArgs e) {
            string source = null;
            switch (cBoxSource.SelectedIndex) {
                case 0:
                    source = LazyStringTable.arw();
                    break;
                case 1:
                    source = LazyStringTable.ats();
                    break;
                case 2:
                    source = LazyStringTable.att();
                    break;
                case 3:
                    source = LazyStringTable.atu();
                    break;
                case 4:
                    source = LazyStringTable.azj();
                    break;
            }

            // The month is formatted with azi, matching the value bound to the month parameter in
            // CreateCommand.
            ExecuteQuery(source, dateTimePicker.Value.ToString(LazyStringTable.azi()));
        } // End Event Handler (btnOpen_Click)
        #endregion
        #region Execute Query
        /// <summary>
        /// Runs one query and shows its result. It builds an empty three-column display table,
        /// opens the connection, gets the command, adds class parameters when a filter is active,
        /// fills a DataSet and lets FillTable copy translated rows. It then binds the display table
        /// to the grid, sets column widths and reports an empty result.
        /// </summary>
        private void ExecuteQuery(string source, string month) {
            // Column names are the localized header words, so the grid headers follow the language
            // active at query time.
            System.Data.DataTable table = new System.Data.DataTable(LazyStringTable.azk());
        	
            DataColumn dcTime = new DataColumn(Form1.words[112]);
            // All three columns share the type resolved by name from azl.
            dcTime.DataType = Type.GetType(LazyStringTable.azl());
            DataColumn dcSource = new DataColumn(Form1.words[65]);
            dcSource.DataType = Type.GetType(LazyStringTable.azl());
            DataColumn dcEvent = new DataColumn(Form1.words[113]);
            dcEvent.DataType = Type.GetType(LazyStringTable.azl());
            table.Columns.Add(dcTime);
            table.Columns.Add(dcSource);
            table.Columns.Add(dcEvent);
            
            // Declared outside the try block so the finally block can release whatever was created
            // before a failure.
            OleDbConnection myOleDbConnection = null;
            OleDbDataAdapter myAdapter = null;
            DataSet myDataSet = null;
            try {
                // The connection string comes from AccessDataConnection; a failure here or later
                // is shown by the catch block.
                myOleDbConnection = new OleDbConnection(AccessDataConnection.ConnectionString);
            	myOleDbConnection.Open();
            	
            	// CreateCommand has already bound the month and, for one source, the device code;
            	// the class parameters below are appended after those.
            	OleDbCommand catEventLogCommand = this.CreateCommand(source, month, myOleDbConnection);
                // Always holds 14 entries, because GetSelectedClasses pads it; this lets the loop
                // below index tmp[0] to tmp[13].
                List<string> tmp = this.GetSelectedClasses();
                if (this.IsFilterSelected()) { // Filter by Class
        
                	// OLE DB binds parameters by position, so these 14 numeric values fill the
                	// placeholders that follow month and source in the filtered statement. Padding
                	// entries fill unused slots. Each entry goes through int.Parse, so a
                	// non-numeric code throws and ends up in the catch block.
                	for (int k = 0; k < 14; k++)
                    	catEventLogCommand.Parameters.Add(new OleDbParameter(LazyStringTable.azm() + k.ToString(), OleDbType.Numeric)).Value = int.Parse(tmp[k]);
                }

                myAdapter = new OleDbDataAdapter(catEventLogCommand);
                myDataSet = new DataSet();
                // The rows land in a DataSet table named azn, the name FillTable looks up.
                myAdapter.Fill(myDataSet, LazyStringTable.azn());
                
                this.FillTable(table, myDataSet);
        	} catch (Exception e) {
        		MessageBox.Show(e.Message);
        	} finally {
                if (myOleDbConnection != null)
                    myOleDbConnection.Close();
                if (myAdapter != null)
                    myAdapter.Dispose();
                if (myDataSet != null)
                    myDataSet.Dispose();
        	}
        	
            // Rebinding to the display table replaces the raw DataSet binding that FillTable used
            // to read rows.
            dataView.DataSource = table;
            // Row 0 is selected right after binding, so this line expects the grid to have at
            // least one row.
            dataView.Rows[0].Selected = true;
            dataView.Columns[0].Width = 155;
            dataView.Columns[1].Width = 180;
            dataView.Columns[2].Width = 140;
            
            // An empty result still leaves the empty table bound; the user sees a message built
            // from words[290] and atr.
            if (table.Rows.Count <= 0)
            	MessageBox.Show(Form1.words[290] + LazyStringTable.atr());
        } // End Sub

        /// <summary>
        /// Picks one of four SQL texts: azo for all sources, azp for one source, azr for all
        /// sources filtered and azs for one source filtered. It binds month as the first parameter
        /// and, for one source, the device code as the second. With positional binding, the order
        /// of the Add calls must match the placeholders.
        /// </summary>
        private OleDbCommand CreateCommand(string source, string month, OleDbConnection connection) {
			OleDbCommand command;
			
			// Reference comparison is not used here; the string == operator compares text, so any
			// string equal to arw selects the all-sources statement.
			if (source == LazyStringTable.arw()) {
                command = new OleDbCommand(LazyStringTable.azo(), connection);
                command.Parameters.Add(new OleDbParameter(LazyStringTable.atq(), OleDbType.VarChar)).Value = month;
            } else {
                command = new OleDbCommand(LazyStringTable.azp(), connection);
                command.Parameters.Add(new OleDbParameter(LazyStringTable.atq(), OleDbType.VarChar)).Value = month;
                command.Parameters.Add(new OleDbParameter(LazyStringTable.azq(), OleDbType.VarChar)).Value = source;
            }

            // When any class box is checked, the unfiltered command built above is dropped and
            // replaced by the filtered form. ExecuteQuery then adds the 14 class parameters.
            if (IsFilterSelected()) { // Filter by Class
            	if (source == LazyStringTable.arw()) {
            		command = new OleDbCommand(LazyStringTable.azr(), connection);
            		command.Parameters.Add(new OleDbParameter(LazyStringTable.atq(), OleDbType.VarChar)).Value = month;
            	} else {
            		command = new OleDbCommand(LazyStringTable.azs(), connection);
            		command.Parameters.Add(new OleDbParameter(LazyStringTable.atq(), OleDbType.VarChar)).Value = month;
            		// The filtered one-source form names its device parameter azt instead of azq;
            		// the position still comes second.
            		command.Parameters.Add(new OleDbParameter(LazyStringTable.azt(), OleDbType.VarChar)).Value = source;
            	}
            }
            
            return command;
        } // End Sub

        /// <summary>
        /// Copies raw query rows into the display table while translating two columns. It briefly
        /// binds the raw DataSet table to dataView so cells can be read by column index, and
        /// ExecuteQuery rebinds the display table afterwards.
        /// </summary>
        private void FillTable(System.Data.DataTable table, DataSet dataSet) {
        	dataView.DataSource = dataSet.Tables[LazyStringTable.azn()];
        	
        	// Reads rows 0 to RowCount − 2; for example, RowCount 6 copies rows 0 to 4.
        	for (int k = 0; k < (dataView.RowCount - 1); k++) {
        	
                DataRow newDataRow = table.NewRow();

                // The time value is copied as text, with Convert.ToString turning null into an
                // empty string.
                newDataRow[0] = Convert.ToString(dataView[0, k].Value);
                
                // The raw source code is matched against the four device codes. A match writes the
                // name from the corresponding deviceConfig line, 2 to 5, and a code matching none
                // leaves the source cell unset.
                if (Convert.ToString(dataView[1, k].Value) == LazyStringTable.ats()) {
                	string[] strSplit = deviceConfig[2].Split(new char[] {','});
                    newDataRow[1] = strSplit[0];
                }
                if (Convert.ToString(dataView[1, k].Value) == LazyStringTable.att()) {
                	string[] strSplit = deviceConfig[3].Split(new char[] {','});
                    newDataRow[1] = strSplit[0];
                }
                if (Convert.ToString(dataView[1, k].Value) == LazyStringTable.atu()) {
                	string[] strSplit = deviceConfig[4].Split(new char[] {','});
                    newDataRow[1] = strSplit[0];
                }
                if (Convert.ToString(dataView[1, k].Value) == LazyStringTable.azj()) {
                	string[] strSplit = deviceConfig[5].Split(new char[] {','});
                    newDataRow[1] = strSplit[0];
                }
                
                // The class number is converted to Int16 and used as an index into classNames. For
                // example, value 7 gives the words[91] text. Values 0 and 17 to 19 give null, and
                // values outside 0 to 19 throw, which ends in ExecuteQuery's catch.
                newDataRow[2] = classNames[Convert.ToInt16(dataView[2, k].Value)];
                // Rows are added in the order the query returned them; sorting happens only on the
                // grid in EventLog_Load.
                table.Rows.Add(newDataRow);
    		} // End for
        } // End Sub

        /// <summary>
        /// Fills classNames[1] to [16] with localized names, so FillTable can turn class numbers
        /// into text. Slots 3 and 5 both get aqw, and slot 0 is never set. Several entries reuse
        /// the same words indices as the checkbox captions.
        /// </summary>
        private void LoadClassNames() {
            classNames[1] = Form1.words[70];
            classNames[2] = Form1.words[72];
            classNames[3] = LazyStringTable.aqw();
            classNames[4] = Form1.words[82];
            classNames[5] = LazyStringTable.aqw();
            classNames[6] = Form1.words[87];
            classNames[7] = Form1.words[91];
            classNames[8] = Form1.words[105];
            classNames[9] = Form1.words[106];
            classNames[10] = Form1.words[103];
            classNames[11] = Form1.words[104];
            classNames[12] = Form1.words[107];
            classNames[13] = Form1.words[88];
            classNames[14] = Form1.words[300];
            classNames[15] = Form1.words[299];
            classNames[16] = Form1.words[292];
        } // End Sub

        /// <summary>
        /// True when at least one of the twelve class checkboxes is checked; both CreateCommand and
        /// ExecuteQuery call it, so the statement choice and the parameter count always agree.
        /// </summary>
        private bool IsFilterSelected() {
            return (checkBoxInformational.Checked || checkBoxAbort.Checked || checkBoxException.Checked || checkBoxFailure.Checked || checkBoxSystemMessages.Checked || checkBoxSuccess.Checked || checkBoxWarning.Checked || checkBoxInformation.Checked || checkBoxCritical.Checked || checkBoxError.Checked || checkBoxSuccessAudit.Checked || checkBoxUnknown.Checked);
        } // End Sub

        /// <summary>
        /// Collects one class code per checked box, in a fixed order, then pads the list with bad
        /// up to 14 entries. With at most twelve boxes the list always ends with exactly 14; for
        /// example, three checked codes plus 11 padding entries. The same table entries apr, aps
        /// and apu also serve as config selectors in SetupControls.
        /// </summary>
        private List<string> GetSelectedClasses() {
            List<string> classes = new List<string>();

            if (checkBoxInformational.Checked) {
                classes.Add(LazyStringTable.azu());
            }
            if (checkBoxAbort.Checked) {
                classes.Add(LazyStringTable.azv());
            }
            if (checkBoxException.Checked) {
                classes.Add(LazyStringTable.apr());
            }
            if (checkBoxFailure.Checked) {
                classes.Add(LazyStringTable.aps());
            }
            if (checkBoxSystemMessages.Checked) {
                classes.Add(LazyStringTable.apu());
            }
            if (checkBoxSuccess.Checked) {
                classes.Add(LazyStringTable.azw());
            }
            if (checkBoxWarning.Checked) {
                classes.Add(LazyStringTable.azx());
            }
            if (checkBoxInformation.Checked) {
                classes.Add(LazyStringTable.azy());
            }
            if (checkBoxCritical.Checked) {
                classes.Add(LazyStringTable.azz());
            }
            if (checkBoxError.Checked) {
                classes.Add(LazyStringTable.baa());
            }
            if (checkBoxSuccessAudit.Checked) {
                classes.Add(LazyStringTable.bab());
            }
            if (checkBoxUnknown.Checked) {
                classes.Add(LazyStringTable.bac());
            }

            // The count is saved in tmp first because classes.Count grows inside the loop; using
            // it directly would stop the padding early.
            if (classes.Count < 14) {
                int tmp = classes.Count;
                for (int k = 0; k < (14 - tmp); k++)
                    classes.Add(LazyStringTable.bad());
            }
            return classes;
        } // End Sub
        #endregion
        #region Select Filter
        /// <summary>
        /// Checks all twelve class boxes without querying; the filter applies on the next Open or
        /// Filter click.
        /// </summary>
        private void btnSelect_Click(object sender, EventArgs e) {
            checkBoxSystemMessages.Checked = true;
            checkBoxInformational.Checked = true;
            checkBoxAbort.Checked = true;
            checkBoxError.Checked = true;
            checkBoxException.Checked = true;
            checkBoxFailure.Checked = true;
            checkBoxCritical.Checked = true;
            checkBoxWarning.Checked = true;
            checkBoxInformation.Checked = true;
            checkBoxSuccess.Checked = true;
            checkBoxSuccessAudit.Checked = true;
            checkBoxUnknown.Checked = true;
        } // End Event Handler

        /// <summary>
        /// Unchecks every class box, so the next query uses the unfiltered statement.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e) {
            checkBoxSystemMessages.Checked = false;
            checkBoxInformational.Checked = false;
            checkBoxAbort.Checked = false;
            checkBoxError.Checked = false;
            checkBoxException.Checked = false;
            checkBoxFailure.Checked = false;
            checkBoxCritical.Checked = false;
            checkBoxWarning.Checked = false;
            checkBoxInformation.Checked = false;
            checkBoxSuccess.Checked = false;
            checkBoxSuccessAudit.Checked = false;
            checkBoxUnknown.Checked = false;
        } // End Event Handler
        #endregion
        #region Export
        /// <summary>
        /// Same mapping from combo index to device code as btnOpen_Click, then a new query. Whether
        /// the class filter applies depends only on the checkboxes at this moment.
        /// </summary>
        private void btnFilter_Click(object sender, EventArgs e) {
            string source = null;
            switch (cBoxSource.SelectedIndex) {
                case 0:
                    source = LazyStringTable.arw();
                    break;
                case 1:
                    source = LazyStringTable.ats();
                    break;
                case 2:
                    source = LazyStringTable.att();
                    break;
                case 3:
                    source = LazyStringTable.atu();
                    break;
                case 4:
                    source = LazyStringTable.azj();
                    break;
            }

            this.ExecuteQuery(source, dateTimePicker.Value.ToString(LazyStringTable.azi()));
        } // End Event Handler

        /// <summary>
        /// Moves selection and the current cell to row 0, which must exist.
        /// </summary>
        private void btnFirst_Click(object sender, EventArgs e) {
            dataView.Rows[0].Selected = true;
            dataView.CurrentCell = dataView.Rows[0].Cells[0];
        } // End Event Handler

        /// <summary>
        /// Selects the row at RowCount − 2; for example, RowCount 10 selects row 8. With fewer than
        /// two rows the index is negative, and the catch block selects row 0 instead.
        /// </summary>
        private void btnLast_Click(object sender, EventArgs e) {
            try {
                int k = dataView.RowCount;
                dataView.Rows[k - 2].Selected = true;
                dataView.CurrentCell = dataView.Rows[k - 2].Cells[0];
            } catch {
                dataView.Rows[0].Selected = true;
                dataView.CurrentCell = dataView.Rows[0].Cells[0];
            }
        } // End Event Handler

        /// <summary>
        /// Selecting the whole row of the clicked cell; header clicks report RowIndex −1 and are
        /// skipped.
        /// </summary>
        private void dataView_CellClick(object sender, DataGridViewCellEventArgs e) {
            if (dataView.Rows.Count > 0) {
                if (e.RowIndex > -1) {
                    dataView.Rows[e.RowIndex].Selected = true;
                }
            }
        } // End Event Handler

        /// <summary>
        /// Picks the export format from whether the registry subkey aua exists under ClassesRoot:
        /// aud and aue when it does, auf and aug when not. After the user picks a path, it stores
        /// the grid and file name, disables the command buttons and starts ExportData on a new
        /// thread.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e) {
            bool excelInstalled = false;
            // A null key means the subkey is absent; an open key is closed at once because only
            // its existence matters.
            RegistryKey excelKey = Registry.ClassesRoot.OpenSubKey(LazyStringTable.aua());
            if (excelKey == null) {
            	excelInstalled = false;
            } else {
            	excelInstalled = true;
            	excelKey.Close();
            }
            if (excelInstalled) {
            	// Requires more than one grid row, matching the export loops that stop one row
            	// short of RowCount.
            	if (dataView.RowCount > 1) {
                    // The default file name is the picked month formatted with bae, followed by
                    // baf and the format's extension.
                    string fileName = dateTimePicker.Value.ToString(LazyStringTable.bae()) + LazyStringTable.baf();
                    saveFileDialog.Filter = LazyStringTable.aud();
                    saveFileDialog.FilterIndex = 1;
                    saveFileDialog.RestoreDirectory = true;
                    saveFileDialog.FileName = fileName + LazyStringTable.aue();
                    saveFileDialog.InitialDirectory = Application.StartupPath;
                    if (saveFileDialog.ShowDialog() == DialogResult.OK) {
                        // Both fields must be set before Start, since the thread reads them with
                        // no other hand-off.
                        exportGrid = dataView;
                        exportFileName = saveFileDialog.FileName;
                        Thread exportThread = new Thread(new ThreadStart(ExportData));
                        // Buttons stay disabled until ExportData sends them back to enabled on
                        // either its success or its error path.
                        btnSave.Enabled = false;
                        btnFirst.Enabled = false;
                        btnLast.Enabled = false;
                        btnOpen.Enabled = false;
                        btnSelect.Enabled = false;
                        btnFilter.Enabled = false;
                        btnClear.Enabled = false;
                        exportThread.Start();
                    } else {
                    	btnSave.Enabled = true;
                    	btnFirst.Enabled = true;
                    	btnLast.Enabled = true;
                    	btnOpen.Enabled = true;
                    	btnSelect.Enabled = true;
                    	btnFilter.Enabled = true;
                    	btnClear.Enabled = true;
                    }
                } else {
                    // Too few rows: the export is refused with the words[118] and words[119]
                    // message and title.
                    MessageBox.Show(Form1.words[118] + LazyStringTable.atr(), Form1.words[119]);
                }
            } else {
            	// This branch differs from the one above only in the dialog filter and default
            	// extension.
            	if (dataView.RowCount > 1) {
                    string fileName = dateTimePicker.Value.ToString(LazyStringTable.bae()) + LazyStringTable.baf();
                    saveFileDialog.Filter = LazyStringTable.auf();
                    saveFileDialog.FilterIndex = 1;
                    saveFileDialog.RestoreDirectory = true;
                    saveFileDialog.FileName = fileName + LazyStringTable.aug();
                    saveFileDialog.InitialDirectory = Application.StartupPath;
                    if (saveFileDialog.ShowDialog() == DialogResult.OK) {
                        exportGrid = dataView;
                        exportFileName = saveFileDialog.FileName;
                        Thread exportThread = new Thread(new ThreadStart(ExportData));
                        btnSave.Enabled = false;
                        btnFirst.Enabled = false;
                        btnLast.Enabled = false;
                        btnOpen.Enabled = false;
                        btnSelect.Enabled = false;
                        btnFilter.Enabled = false;
                        btnClear.Enabled = false;
                        exportThread.Start();
                    } else {
                    	btnSave.Enabled = true;
                    	btnFirst.Enabled = true;
                    	btnLast.Enabled = true;
                    	btnOpen.Enabled = true;
                    	btnSelect.Enabled = true;
                    	btnFilter.Enabled = true;
                    	btnClear.Enabled = true;
                    }
                } else {
                    MessageBox.Show(Form1.words[118] + LazyStringTable.atr(), Form1.words[119]);
                }
            }
        } // End Event Handler (btnSave_Click)

        /// <summary>
        /// Runs on the worker thread and writes the grid to exportFileName in the format given by
        /// its extension. The text after the last auh is compared, ignoring case, with aui for the
        /// spreadsheet path and aus for the text path. Both paths read cell values through
        /// uiContext.Send, report progress 0 to 100, show a result message and re-enable the
        /// buttons.
        /// </summary>
        private void ExportData() {
        	string strExt = exportFileName.Substring(exportFileName.LastIndexOf(LazyStringTable.auh()) + 1);
            if (strExt.Equals(LazyStringTable.aui(), StringComparison.CurrentCultureIgnoreCase)) {
            	// The thread culture is switched to auj for the spreadsheet work and restored on
            	// both the success path and the error path.
            	CultureInfo oldCI = Thread.CurrentThread.CurrentCulture;
            	Thread.CurrentThread.CurrentCulture = new CultureInfo(LazyStringTable.auj());            	
            	Microsoft.Office.Interop.Excel.Application xlApp = new Microsoft.Office.Interop.Excel.ApplicationClass();
                if (xlApp == null) {
                    MessageBox.Show(Form1.words[115]);
                    return;
                }
                
                try {
                    // Alerts are off and the application is hidden, so the workbook is built
                    // without dialogs before SaveCopyAs.
                    xlApp.DisplayAlerts = false;
                    xlApp.Workbooks.Add(true);
                    xlApp.Visible = false;
                    
                    // Rows 1 and 2 become merged, bold italic, left-aligned title cells for the
                    // source and the month.
                    Microsoft.Office.Interop.Excel.Range rng1 = xlApp.get_Range(LazyStringTable.auk(), LazyStringTable.aul());
                    rng1.MergeCells = true;
                    rng1.Cells.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
                    rng1.Cells.Font.Bold = true;
                    rng1.Cells.Font.Italic = true;
                    
                    Microsoft.Office.Interop.Excel.Range rng2 = xlApp.get_Range(LazyStringTable.aum(), LazyStringTable.aun());
                    rng2.MergeCells = true;
                    rng2.Cells.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
                    rng2.Cells.Font.Bold = true;
                    rng2.Cells.Font.Italic = true;
                    
                    Microsoft.Office.Interop.Excel.Range rng3 = xlApp.get_Range(LazyStringTable.auo(), LazyStringTable.bag());
                    // Fills the rng3 area with palette colour index 36.
                    rng3.Interior.ColorIndex = 36;
                    
                    // The null-conditional keeps the title from throwing if no source is selected;
                    // the label text already ends with the arv suffix added at load.
                    xlApp.Cells[1, 1] = lblSource.Text + cBoxSource.SelectedItem?.ToString();
                    rng1.Cells.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
                    xlApp.Cells[2, 1] = lblMonth.Text + dateTimePicker.Value.ToString(LazyStringTable.azi());
                    rng2.Cells.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
                    
                    // Header captions go into sheet row 3, columns 1 and up, so data starts at row
                    // 4.
                    for (int j = 0; j < exportGrid.Columns.Count; j++) {  // Fill First DataGridView Column Name
                        xlApp.Cells[3, j + 1] = exportGrid.Columns[j].HeaderText;
                    }
                    
                    // Progress step is the row count divided by 100. For example, 1000 rows give
                    // step 10, so the bar moves every tenth row to j / 10. Under 100 rows the step
                    // is 0, and the bar is set to 100 on every row.
                    int tmpPrgBar = exportGrid.Rows.Count / 100;
                    // Sheet row j + 4 takes grid row j; the loop ends at Rows.Count − 2, like
                    // FillTable's loop.
                    for (int j = 0; j < exportGrid.Rows.Count - 1; j++) {
                        object[] values = new object[exportGrid.Columns.Count];
                        // Send runs synchronously on the UI thread, so values is fully filled
                        // before the cells are written below.
                        uiContext.Send(delegate { for (int col = 0; col < values.Length; col++) values[col] = exportGrid[col, j].Value; }, null);
                        for (int k = 0; k < exportGrid.Columns.Count; k++) {
                            xlApp.Cells[j + 4, k + 1] = values[k];
                        }
                        if (tmpPrgBar == 0) {
                        	uiContext.Send(delegate { prgBarSave.Value = 100; }, null);
                        } else {
	                        if (j % tmpPrgBar == 0) {
	                        	int res = (int)(j / tmpPrgBar);
	                        	// Clamps the bar at 100; with 250 rows the step is 2, so j = 198
	                        	// shows 99 and j = 200 would give 100, which takes the clamp
	                        	// branch.
	                        	if (res < 100)
	                                uiContext.Send(delegate { prgBarSave.Value = j / tmpPrgBar; }, null);
	                            else
	                                uiContext.Send(delegate { prgBarSave.Value = 100; }, null);
	                        }
                        }
                    }
                    
                    // Columns are auto-fitted after all data is written so widths fit the longest
                    // value.
                    xlApp.Cells.EntireColumn.AutoFit();
                    // SaveCopyAs writes the workbook to the chosen path while the hidden
                    // application keeps its own unsaved copy.
                    xlApp.Workbooks[1].SaveCopyAs(exportFileName);
                } catch (Exception e) {
                	MessageBox.Show(e.ToString());
                    MessageBox.Show(LazyStringTable.bah());
                    xlApp.Quit();
                    uiContext.Send(delegate {
			        btnSave.Enabled = true;
			        btnFirst.Enabled = true;
			        btnLast.Enabled = true;
			        btnOpen.Enabled = true;
			        btnSelect.Enabled = true;
			        btnFilter.Enabled = true;
			        btnClear.Enabled = true;
                    }, null);
                    GC.Collect();
                    Thread.CurrentThread.CurrentCulture = oldCI;
                    return;
                }
                
                // The success message ends with the full target path; after it the application
                // quits and the bar returns to 0.
                MessageBox.Show(Form1.words[116] + LazyStringTable.aur() + Form1.words[117] + LazyStringTable.arv() + exportFileName);
                xlApp.Quit();
                uiContext.Send(delegate {
		        btnSave.Enabled = true;
		        btnFirst.Enabled = true;
		        btnLast.Enabled = true;
		        btnOpen.Enabled = true;
		        btnSelect.Enabled = true;
		        btnFilter.Enabled = true;
		        btnClear.Enabled = true;
                prgBarSave.Value = 0;
                }, null);
                GC.Collect();
                Thread.CurrentThread.CurrentCulture = oldCI;
            } else if (strExt.Equals(LazyStringTable.aus(), StringComparison.CurrentCultureIgnoreCase)) {
                StreamWriter of = null;
                try {
                    // Opening the writer can throw, for example on a locked path, which leaves of
                    // null for the catch block.
                    of = new StreamWriter(exportFileName);
                    of.WriteLine(lblSource.Text + cBoxSource.SelectedItem?.ToString());
                    of.WriteLine(lblMonth.Text + dateTimePicker.Value.ToString(LazyStringTable.azi()));
                    of.WriteLine();
                    of.WriteLine();

                    // Column 0 is followed by the auw separator and every later column by auv,
                    // including the last, before the line break.
                    for (int j = 0; j < exportGrid.Columns.Count; j++) {
                        of.Write(exportGrid.Columns[j].HeaderText);
                        if (j == 0) {
                            of.Write(LazyStringTable.auw());
                        } else {
                            of.Write(LazyStringTable.auv());
                        }
                    }
                    of.WriteLine();
                    // Same progress rule as the spreadsheet path: step = Rows.Count / 100, with
                    // step 0 meaning the bar is set to 100 on every row.
                    int tmpPrgBar = exportGrid.Rows.Count / 100;
                    for (int j = 0; j < exportGrid.Rows.Count - 1; j++) {
                        object[] values = new object[exportGrid.Columns.Count];
                        uiContext.Send(delegate { for (int col = 0; col < values.Length; col++) values[col] = exportGrid[col, j].Value; }, null);
                        for (int k = 0; k < exportGrid.Columns.Count; k++) {
                            // The last column ends the line with WriteLine; every other value is
                            // followed by the auv separator.
                            if (k == exportGrid.Columns.Count - 1) {
                                of.WriteLine(values[k]);
                            } else {
                                of.Write(values[k]);
                                of.Write(LazyStringTable.auv());
                            }
                        }
                        if (tmpPrgBar == 0) {
                        	uiContext.Send(delegate { prgBarSave.Value = 100; }, null);
                        } else {
	                        if (j % tmpPrgBar == 0) {
	                        	int res = (int)(j / tmpPrgBar);
	                        	if (res < 100)
	                                uiContext.Send(delegate { prgBarSave.Value = j / tmpPrgBar; }, null);
	                            else
	                                uiContext.Send(delegate { prgBarSave.Value = 100; }, null);
	                        }
                        }
                    }
                } catch (Exception e) {
                	MessageBox.Show(e.ToString());
                    MessageBox.Show(LazyStringTable.bah());
                    // Null-conditional calls cover the case where the StreamWriter constructor
                    // itself threw.
                    of?.Dispose();
                    of?.Close();
                    uiContext.Send(delegate {
			        btnSave.Enabled = true;
			        btnFirst.Enabled = true;
			        btnLast.Enabled = true;
			        btnOpen.Enabled = true;
			        btnSelect.Enabled = true;
			        btnFilter.Enabled = true;
			        btnClear.Enabled = true;
                    }, null);
                    GC.Collect();
                    return;
                }
                // The file is released after the success message, and the buttons and progress bar
                // are reset on the UI thread.
                MessageBox.Show(Form1.words[116] + LazyStringTable.aur() + Form1.words[117] + LazyStringTable.arv() + exportFileName);
                of.Dispose();
                of.Close();
                uiContext.Send(delegate {
                btnSave.Enabled = true;
                btnFirst.Enabled = true;
                btnLast.Enabled = true;
                btnOpen.Enabled = true;
                btnSelect.Enabled = true;
                btnFilter.Enabled = true;
                btnClear.Enabled = true;
                prgBarSave.Value = 0;
                }, null);
                GC.Collect();
            } // End if else
        } // End Sub
        #endregion
        #region Dispose
        /// <summary>
        /// Releases the designer component container along with the form; controls are released
        /// through base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        } // End Sub
        #endregion
        #region Windows Form Designer Auto-Generated Code

        /// <summary>
        /// Creates every control, sets positions and sizes, and wires the Click, CellClick and Load
        /// handlers. The captions set here are replaced with localized text in EventLog_Load.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EventLogForm));
            this.btnOpen = new System.Windows.Forms.Button();
            this.cBoxSource = new System.Windows.Forms.ComboBox();
            this.lblSource = new System.Windows.Forms.Label();
            this.btnLast = new System.Windows.Forms.Button();
            this.btnFirst = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.dataView = new System.Windows.Forms.DataGridView();
            this.dateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.lblMonth = new System.Windows.Forms.Label();
            this.grpBox = new System.Windows.Forms.GroupBox();
            this.checkBoxUnknown = new System.Windows.Forms.CheckBox();
            this.checkBoxSuccessAudit = new System.Windows.Forms.CheckBox();
            this.checkBoxCritical = new System.Windows.Forms.CheckBox();
            this.checkBoxSystemMessages = new System.Windows.Forms.CheckBox();
            this.btnSelect = new System.Windows.Forms.Button();
            this.checkBoxWarning = new System.Windows.Forms.CheckBox();
            this.checkBoxInformation = new System.Windows.Forms.CheckBox();
            this.checkBoxSuccess = new System.Windows.Forms.CheckBox();
            this.checkBoxError = new System.Windows.Forms.CheckBox();
            this.checkBoxException = new System.Windows.Forms.CheckBox();
            this.checkBoxFailure = new System.Windows.Forms.CheckBox();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnFilter = new System.Windows.Forms.Button();
            this.checkBoxInformational = new System.Windows.Forms.CheckBox();
            this.checkBoxAbort = new System.Windows.Forms.CheckBox();
            this.lblMessage = new System.Windows.Forms.Label();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.prgBarSave = new System.Windows.Forms.ProgressBar();
            ((System.ComponentModel.ISupportInitialize)(this.dataView)).BeginInit();
            this.grpBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOpen
            // 
            this.btnOpen.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnOpen.Location = new System.Drawing.Point(496, 7);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(75, 23);
            this.btnOpen.TabIndex = 47;
            this.btnOpen.Text = "Open";
            this.btnOpen.UseVisualStyleBackColor = true;
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // cBoxSource
            // 
            this.cBoxSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxSource.FormattingEnabled = true;
            this.cBoxSource.Location = new System.Drawing.Point(166, 8);
            this.cBoxSource.Name = "cBoxSource";
            this.cBoxSource.Size = new System.Drawing.Size(107, 20);
            this.cBoxSource.TabIndex = 46;
            // 
            // lblSource
            // 
            this.lblSource.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSource.Location = new System.Drawing.Point(9, 7);
            this.lblSource.Name = "lblSource";
            this.lblSource.Size = new System.Drawing.Size(151, 23);
            this.lblSource.TabIndex = 45;
            this.lblSource.Text = "&Event Log:";
            this.lblSource.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnLast
            // 
            this.btnLast.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnLast.Location = new System.Drawing.Point(607, 177);
            this.btnLast.Name = "btnLast";
            this.btnLast.Size = new System.Drawing.Size(75, 23);
            this.btnLast.TabIndex = 44;
            this.btnLast.Text = "Last";
            this.btnLast.UseVisualStyleBackColor = true;
            this.btnLast.Click += new System.EventHandler(this.btnLast_Click);
            // 
            // btnFirst
            // 
            this.btnFirst.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnFirst.Location = new System.Drawing.Point(531, 177);
            this.btnFirst.Name = "btnFirst";
            this.btnFirst.Size = new System.Drawing.Size(75, 23);
            this.btnFirst.TabIndex = 43;
            this.btnFirst.Text = "First";
            this.btnFirst.UseVisualStyleBackColor = true;
            this.btnFirst.Click += new System.EventHandler(this.btnFirst_Click);
            // 
            // btnSave
            // 
            this.btnSave.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnSave.Location = new System.Drawing.Point(440, 177);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 23);
            this.btnSave.TabIndex = 41;
            this.btnSave.Text = "&Print";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // dataView
            // 
            this.dataView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataView.Location = new System.Drawing.Point(6, 210);
            this.dataView.Name = "dataView";
            this.dataView.ReadOnly = true;
            this.dataView.RowHeadersWidth = 51;
            this.dataView.RowTemplate.Height = 24;
            this.dataView.Size = new System.Drawing.Size(676, 184);
            this.dataView.TabIndex = 40;
            this.dataView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataView_CellClick);
            // 
            // dateTimePicker
            // 
            this.dateTimePicker.CustomFormat = "MMMM yyyy";
            this.dateTimePicker.Location = new System.Drawing.Point(346, 7);
            this.dateTimePicker.Name = "dateTimePicker";
            this.dateTimePicker.ShowUpDown = true;
            this.dateTimePicker.Size = new System.Drawing.Size(128, 22);
            this.dateTimePicker.TabIndex = 37;
            this.dateTimePicker.Value = new System.DateTime(2009, 6, 11, 0, 0, 0, 0);
            // 
            // label1
            // 
            this.lblMonth.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblMonth.Location = new System.Drawing.Point(279, 6);
            this.lblMonth.Name = "label1";
            this.lblMonth.Size = new System.Drawing.Size(60, 25);
            this.lblMonth.TabIndex = 38;
            this.lblMonth.Text = "&Month:";
            this.lblMonth.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // grpBox
            // 
            this.grpBox.Controls.Add(this.checkBoxUnknown);
            this.grpBox.Controls.Add(this.checkBoxSuccessAudit);
            this.grpBox.Controls.Add(this.checkBoxCritical);
            this.grpBox.Controls.Add(this.checkBoxSystemMessages);
            this.grpBox.Controls.Add(this.btnSelect);
            this.grpBox.Controls.Add(this.checkBoxWarning);
            this.grpBox.Controls.Add(this.checkBoxInformation);
            this.grpBox.Controls.Add(this.checkBoxSuccess);
            this.grpBox.Controls.Add(this.checkBoxError);
            this.grpBox.Controls.Add(this.checkBoxException);
            this.grpBox.Controls.Add(this.checkBoxFailure);
            this.grpBox.Controls.Add(this.btnClear);
            this.grpBox.Controls.Add(this.btnFilter);
            this.grpBox.Controls.Add(this.checkBoxInformational);
            this.grpBox.Controls.Add(this.checkBoxAbort);
            this.grpBox.Location = new System.Drawing.Point(6, 34);
            this.grpBox.Name = "grpBox";
            this.grpBox.Size = new System.Drawing.Size(676, 130);
            this.grpBox.TabIndex = 39;
            this.grpBox.TabStop = false;
            this.grpBox.Text = "Filter";
            // 
            // checkBoxUnknown
            // 
            this.checkBoxUnknown.AutoSize = true;
            this.checkBoxUnknown.Location = new System.Drawing.Point(312, 97);
            this.checkBoxUnknown.Margin = new System.Windows.Forms.Padding(2);
            this.checkBoxUnknown.Name = "checkBoxUnknown";
            this.checkBoxUnknown.Size = new System.Drawing.Size(126, 16);
            this.checkBoxUnknown.TabIndex = 40;
            this.checkBoxUnknown.Text = "Unknown Severity";
            this.checkBoxUnknown.UseVisualStyleBackColor = true;
            // 
            // checkBoxSuccessAudit
            // 
            this.checkBoxSuccessAudit.AutoSize = true;
            this.checkBoxSuccessAudit.Location = new System.Drawing.Point(312, 71);
            this.checkBoxSuccessAudit.Margin = new System.Windows.Forms.Padding(2);
            this.checkBoxSuccessAudit.Name = "checkBoxSuccessAudit";
            this.checkBoxSuccessAudit.Size = new System.Drawing.Size(110, 16);
            this.checkBoxSuccessAudit.TabIndex = 39;
            this.checkBoxSuccessAudit.Text = "Success Audit";
            this.checkBoxSuccessAudit.UseVisualStyleBackColor = true;
            // 
            // checkBoxCritical
            // 
            this.checkBoxCritical.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBoxCritical.Location = new System.Drawing.Point(312, 17);
            this.checkBoxCritical.Name = "checkBoxCritical";
            this.checkBoxCritical.Size = new System.Drawing.Size(117, 20);
            this.checkBoxCritical.TabIndex = 29;
            this.checkBoxCritical.Text = "Critical";
            this.checkBoxCritical.UseVisualStyleBackColor = true;
            // 
            // checkBoxSystemMessages
            // 
            this.checkBoxSystemMessages.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBoxSystemMessages.Location = new System.Drawing.Point(163, 17);
            this.checkBoxSystemMessages.Name = "checkBoxSystemMessages";
            this.checkBoxSystemMessages.Size = new System.Drawing.Size(143, 20);
            this.checkBoxSystemMessages.TabIndex = 38;
            this.checkBoxSystemMessages.Text = "System Messages";
            this.checkBoxSystemMessages.UseVisualStyleBackColor = true;
            // 
            // btnSelect
            // 
            this.btnSelect.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnSelect.Location = new System.Drawing.Point(577, 18);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(93, 23);
            this.btnSelect.TabIndex = 37;
            this.btnSelect.Text = "&Select All";
            this.btnSelect.UseVisualStyleBackColor = true;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // checkBoxWarning
            // 
            this.checkBoxWarning.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBoxWarning.Location = new System.Drawing.Point(163, 69);
            this.checkBoxWarning.Name = "checkBoxWarning";
            this.checkBoxWarning.Size = new System.Drawing.Size(143, 20);
            this.checkBoxWarning.TabIndex = 36;
            this.checkBoxWarning.Text = "Warning";
            this.checkBoxWarning.UseVisualStyleBackColor = true;
            // 
            // checkBoxInformation
            // 
            this.checkBoxInformation.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBoxInformation.Location = new System.Drawing.Point(163, 95);
            this.checkBoxInformation.Name = "checkBoxInformation";
            this.checkBoxInformation.Size = new System.Drawing.Size(143, 20);
            this.checkBoxInformation.TabIndex = 35;
            this.checkBoxInformation.Text = "Information";
            this.checkBoxInformation.UseVisualStyleBackColor = true;
            // 
            // checkBoxSuccess
            // 
            this.checkBoxSuccess.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBoxSuccess.Location = new System.Drawing.Point(163, 43);
            this.checkBoxSuccess.Name = "checkBoxSuccess";
            this.checkBoxSuccess.Size = new System.Drawing.Size(143, 20);
            this.checkBoxSuccess.TabIndex = 33;
            this.checkBoxSuccess.Text = "Success";
            this.checkBoxSuccess.UseVisualStyleBackColor = true;
            // 
            // checkBoxError
            // 
            this.checkBoxError.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBoxError.Location = new System.Drawing.Point(312, 43);
            this.checkBoxError.Name = "checkBoxError";
            this.checkBoxError.Size = new System.Drawing.Size(117, 20);
            this.checkBoxError.TabIndex = 32;
            this.checkBoxError.Text = "Error";
            this.checkBoxError.UseVisualStyleBackColor = true;
            // 
            // checkBoxException
            // 
            this.checkBoxException.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBoxException.Location = new System.Drawing.Point(13, 69);
            this.checkBoxException.Name = "checkBoxException";
            this.checkBoxException.Size = new System.Drawing.Size(144, 20);
            this.checkBoxException.TabIndex = 31;
            this.checkBoxException.Text = "Exception";
            this.checkBoxException.UseVisualStyleBackColor = true;
            // 
            // checkBoxFailure
            // 
            this.checkBoxFailure.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBoxFailure.Location = new System.Drawing.Point(13, 95);
            this.checkBoxFailure.Name = "checkBoxFailure";
            this.checkBoxFailure.Size = new System.Drawing.Size(144, 20);
            this.checkBoxFailure.TabIndex = 30;
            this.checkBoxFailure.Text = "Failure";
            this.checkBoxFailure.UseVisualStyleBackColor = true;
            // 
            // btnClear
            // 
            this.btnClear.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnClear.Location = new System.Drawing.Point(577, 51);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(93, 23);
            this.btnClear.TabIndex = 28;
            this.btnClear.Text = "C&lear All";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnFilter
            // 
            this.btnFilter.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnFilter.Location = new System.Drawing.Point(577, 81);
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new System.Drawing.Size(93, 23);
            this.btnFilter.TabIndex = 27;
            this.btnFilter.Text = "Filter";
            this.btnFilter.UseVisualStyleBackColor = true;
            this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
            // 
            // checkBoxInformational
            // 
            this.checkBoxInformational.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBoxInformational.Location = new System.Drawing.Point(13, 17);
            this.checkBoxInformational.Name = "checkBoxInformational";
            this.checkBoxInformational.Size = new System.Drawing.Size(144, 20);
            this.checkBoxInformational.TabIndex = 12;
            this.checkBoxInformational.Text = "Informational";
            this.checkBoxInformational.UseVisualStyleBackColor = true;
            // 
            // checkBoxAbort
            // 
            this.checkBoxAbort.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBoxAbort.Location = new System.Drawing.Point(13, 43);
            this.checkBoxAbort.Name = "checkBoxAbort";
            this.checkBoxAbort.Size = new System.Drawing.Size(144, 20);
            this.checkBoxAbort.TabIndex = 7;
            this.checkBoxAbort.Text = "Abort";
            this.checkBoxAbort.UseVisualStyleBackColor = true;
            // 
            // lblMessage
            // 
            this.lblMessage.Location = new System.Drawing.Point(9, 177);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(128, 23);
            this.lblMessage.TabIndex = 48;
            this.lblMessage.Text = "Message:";
            this.lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // prgBarSave
            // 
            this.prgBarSave.Location = new System.Drawing.Point(142, 177);
            this.prgBarSave.Name = "prgBarSave";
            this.prgBarSave.Size = new System.Drawing.Size(290, 23);
            this.prgBarSave.TabIndex = 50;
            // 
            // EventLogForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(696, 409);
            this.Controls.Add(this.prgBarSave);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.dataView);
            this.Controls.Add(this.btnOpen);
            this.Controls.Add(this.cBoxSource);
            this.Controls.Add(this.lblSource);
            this.Controls.Add(this.grpBox);
            this.Controls.Add(this.btnLast);
            this.Controls.Add(this.btnFirst);
            this.Controls.Add(this.dateTimePicker);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.lblMonth);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "EventLogForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Event Log";
            this.Load += new System.EventHandler(this.EventLog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataView)).EndInit();
            this.grpBox.ResumeLayout(false);
            this.grpBox.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
