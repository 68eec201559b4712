extern alias svc;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using UserInterface;
using Xunit;
using OleDbCommand = svc::System.Data.OleDb.OleDbCommand;
using OleDbConnection = svc::System.Data.OleDb.OleDbConnection;
using SensorLogger = svc::App.Remoting.SensorLogger;
using ServiceText = svc::App.StringTable;

namespace UI.Tests
{
    // The data log, event log and trend chart windows, opened from the main window's menu, over readings and events
    // the service's SensorLogger wrote (no service runs: the windows read the database). The database is a copy of the
    // program folder's in a temporary folder (DataDirectory), emptied of readings and events; the settings name two UPSes
    // and are put back afterwards.
    public sealed class LogWindowTests : ClientRun
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        private readonly DateTime logged = DateTime.Now;

        public LogWindowTests()
        {
            Directory.CreateDirectory(folder);
            File.Copy(Path.Combine(Folder, "UPSData.mdb"), Path.Combine(folder, "UPSData.mdb"));
            AppDomain.CurrentDomain.SetData("DataDirectory", folder);
            // without what services of other tests logged there
            Execute("DELETE FROM gongM0; DELETE FROM gongM1; DELETE FROM gongM2; DELETE FROM gongM3; DELETE FROM EventLog");
            WriteSetting(1, "2");
            WriteSetting(2, "UPS1,AP,/tmp/ttyUPS,1,2400");
            WriteSetting(3, "UPS2,AP,/tmp/ttyUPS,2,2400");

            // UPS1 one reading; UPS2 one, and (the service's own INSERT) one a second before and one a day before
            Log(0, "(230.0 229.0 221.5 035 50.0 2.15 30.5 00000000\r");
            Log(1, "(225.0 229.0 219.0 040 50.0 2.15 30.5 00000000\r");
            Execute(ServiceText.CachedText166(), logged.AddSeconds(-1).ToString(ServiceText.CachedText176()), 220f, 219f, 40f, 50f, 80f, 30.5f);
            Execute(ServiceText.CachedText166(), logged.AddDays(-1).ToString(ServiceText.CachedText176()), 199f, 200f, 0f, 50f, 80f, 30f);
            // a power failure of UPS1, a deep battery test of UPS2, and an event of the month before
            SensorLogger events = new SensorLogger(0);
            events.AddEventToBank(ServiceText.CachedText29(), 1);
            events.AddEventToBank(ServiceText.CachedText30(), 13);
            events.Close();
            Execute(ServiceText.CachedText177(), logged.AddMonths(-1).ToString(ServiceText.CachedText176()), ServiceText.CachedText29(), 2);

            Open();
            CloseMessageBoxes();
        }

        public override void Dispose()
        {
            base.Dispose();
            AppDomain.CurrentDomain.SetData("DataDirectory", null);
            Directory.Delete(folder, true);
        }

        [Fact]
        public void DataLogShowsTheDaysReadingsOfTheChosenUpsNewestFirstAndExportsThem()
        {
            Menu("DataLogMenuItem").PerformClick();
            DataLogForm log = Application.OpenForms.OfType<DataLogForm>().Single();
            DataGridView grid = Find<DataGridView>(log, "dataGridDatalog");
            Assert.Equal(new[] { "230" }, Shown(grid).Select(row => row.Split(',')[1]));

            Find<ComboBox>(log, "comboBoxTable").SelectedIndex = 1;
            Find<Button>(log, "getDataButton").PerformClick();
            Assert.Equal(new[] { "225", "220" }, Shown(grid).Select(row => row.Split(',')[1]));
            Assert.All(Shown(grid), row => Assert.StartsWith(logged.ToString("yyyy/MM/dd "), row));
            Find<Button>(log, "lastButton").PerformClick();
            Assert.Equal(1, grid.CurrentCell.RowIndex);

            Assert.Equal(Shown(grid), Export(log, "dataGridDatalogEx", grid, "excelFilePath", "ExportData", ".csv"));
            Assert.Equal(Shown(grid).Select(Cells), Export(log, "dataGridDatalogEx", grid, "excelFilePath", "ExportData", ".xls").Select(Cells));
            Assert.Equal(Form1.words[298], Unwritable(log, "excelFilePath", "ExportData"));
            Assert.Equal(Shown(grid), Saved(Find<Button>(log, "saveExcelButton")));
        }

        [Fact]
        public void EventLogShowsTheMonthsEventsWithUpsNamesAndTextsFilteredByKindAndExportsThem()
        {
            Menu("EventLogMenuItem").PerformClick();
            EventLogForm log = Application.OpenForms.OfType<EventLogForm>().Single();
            DataGridView grid = Find<DataGridView>(log, "dataView");
            string time = logged.ToString("yyyy/MM/");
            Assert.Equal(new[] { "UPS1," + Form1.words[70], "UPS2," + Form1.words[88] }, Shown(grid).Select(row => row.Substring(20)).OrderBy(row => row));
            Assert.All(Shown(grid), row => Assert.StartsWith(time, row));

            Find<ComboBox>(log, "cBoxSource").SelectedIndex = 1;
            Find<Button>(log, "btnOpen").PerformClick();
            Assert.Equal(new[] { "UPS1," + Form1.words[70] }, Shown(grid).Select(row => row.Substring(20)));

            Find<ComboBox>(log, "cBoxSource").SelectedIndex = 0;
            Find<CheckBox>(log, "checkBoxSuccessAudit").Checked = true;
            Find<Button>(log, "btnFilter").PerformClick();
            Assert.Equal(new[] { "UPS2," + Form1.words[88] }, Shown(grid).Select(row => row.Substring(20)));

            Assert.Equal(Shown(grid), Export(log, "exportGrid", grid, "exportFileName", "ExportData", ".csv"));
            Assert.Equal(Shown(grid), Export(log, "exportGrid", grid, "exportFileName", "ExportData", ".xls"));
            Assert.Equal(Resources2.LazyStringTable.bah(), Unwritable(log, "exportFileName", "ExportData"));
            Assert.Equal(Shown(grid), Saved(Find<Button>(log, "btnSave")));
        }

        [Fact]
        public void TrendChartQueriesTheChosenUpsReadingsOfThePeriodEndingAtTheChosenTime()
        {
            Menu("TrendChartMenuItem").PerformClick();
            OscillographForm chart = Application.OpenForms.OfType<OscillographForm>().Single();
            DateTime end = logged.AddMinutes(1);
            Find<ComboBox>(chart, "upsComboBox").SelectedIndex = 1;
            Find<ComboBox>(chart, "timePeriodComboBox").SelectedIndex = 9;
            Find<DateTimePicker>(chart, "dateTimePicker1").Value = end;
            Find<TextBox>(chart, "hourAndMin").Text = end.ToString("HH:mm");
            Find<Button>(chart, "button1").PerformClick();

            // 24 hours: the reading of the day before is a minute too old
            Assert.Equal(new[] { "220,219,50,80", "225,219,50,80" }, Shown(Find<DataGridView>(chart, "dataGridView1")).Select(row => row.Substring(20)));
        }

        [Fact]
        public void TrendChartRejectsATimeThatIsNotHoursAndMinutes()
        {
            Menu("TrendChartMenuItem").PerformClick();
            OscillographForm chart = Application.OpenForms.OfType<OscillographForm>().Single();
            Find<TextBox>(chart, "hourAndMin").Text = "24:00";
            Messages.Clear();
            Find<Button>(chart, "button1").PerformClick();
            Assert.Equal(new[] { Form1.words[148] + ":" + Form1.words[124] + "HH:MM" }, Messages);
            // a new period is refused the same way
            Find<ComboBox>(chart, "comboBox1").SelectedIndex = 1;
            Assert.Equal(new[] { Messages[0], Messages[0] }, Messages);
        }

        private static void Log(int ups, string reading)
        {
            SensorLogger logger = new SensorLogger(ups);
            logger.ReceiveToData(reading, ServiceText.CachedText41());
            logger.AddToBank();
            logger.Close();
        }

        private static void Execute(string sql, params object[] values)
        {
            using (OleDbConnection connection = new OleDbConnection(DataConnection.AccessDataConnection.ConnectionString))
            {
                connection.Open();
                OleDbCommand command = new OleDbCommand(sql, connection);
                for (int k = 0; k < values.Length; k++)
                    command.Parameters.AddWithValue("@" + k, values[k]);
                command.ExecuteNonQuery();
            }
        }

        // a grid's rows, each as its cells joined by commas, as the CSV export writes them
        private static string[] Shown(DataGridView grid)
        {
            return grid.Rows.Cast<DataGridViewRow>().Where(row => !row.IsNewRow)
                .Select(row => string.Join(",", row.Cells.Cast<DataGridViewCell>().Select(cell => Convert.ToString(cell.Value)))).ToArray();
        }

        // numbers as the Excel export writes them
        private static string Cells(string row)
        {
            return string.Join(",", row.Split(',').Select(cell => double.TryParse(cell, out double number) ? number.ToString("0.0") : cell));
        }

        // what the window's export does once the save dialog returned a file; the rows of the file it writes
        private string[] Export(Form form, string gridField, DataGridView grid, string fileField, string routine, string extension)
        {
            string file = Path.Combine(folder, "export" + extension);
            form.GetType().GetField(gridField, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, grid);
            form.GetType().GetField(fileField, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, file);
            form.GetType().GetMethod(routine, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);
            if (extension == ".csv")
                return File.ReadAllLines(file).Skip(5).ToArray();
            XNamespace ss = "urn:schemas-microsoft-com:office:spreadsheet";
            return XDocument.Load(file).Descendants(ss + "Row").Where(row => (int)row.Attribute(ss + "Index") > 3)
                .Select(row => string.Join(",", row.Elements(ss + "Cell").Select(cell => cell.Value))).ToArray();
        }

        // the Export button's own run, on a thread of its own, with a CSV file given to its save dialog: the rows of the
        // file, once the button is enabled again; the button changes only on the window's thread
        private string[] Saved(Button save)
        {
            string file = Path.Combine(folder, "saved.csv");
            List<int> threads = new List<int>();
            save.EnabledChanged += delegate { threads.Add(Thread.CurrentThread.ManagedThreadId); };
            Answer(save.PerformClick, file);
            Until(() => save.Enabled);
            Assert.All(threads, thread => Assert.Equal(Thread.CurrentThread.ManagedThreadId, thread));
            return File.ReadAllLines(file).Skip(5).ToArray();
        }

        // the same with a CSV file that can't be opened for writing (its folder is missing): the last message it shows
        private string Unwritable(Form form, string fileField, string routine)
        {
            form.GetType().GetField(fileField, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, Path.Combine(folder, "missing", "export.csv"));
            form.GetType().GetMethod(routine, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);
            return Messages.Last();
        }
    }
}
