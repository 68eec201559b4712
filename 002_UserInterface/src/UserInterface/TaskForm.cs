using System;
using System.Data.OleDb;
using System.Globalization;
using System.Windows.Forms;
using DataConnection;
using Resources2;

namespace UserInterface
{
    public partial class TaskForm : Form
    {
        //TaskKind number of each comboBoxKind item: 3 battery test, 5 UPS off, 7 UPS off from start to end
        private readonly int[] kinds = { 3, 5, 7 };
        private const string DateFormat = "yyyy'/'MM'/'dd";
        private const string TimeFormat = "HH':'mm";
        //TaskName of the row being edited (null for a new task)
        private string editName = null;
        NetClient useNetClient;

        public TaskForm()
        {
            InitializeComponent();
            for (int i = 0; i < Convert.ToInt16(Form1.MachineCount); i++)
            {
                comboBoxUps.Items.Add(Form1.MachineName[i]);
            }
            comboBoxUps.SelectedIndex = comboBoxUps.Items.Count > 0 ? 0 : -1;
            comboBoxRepeat.Items.AddRange(new object[] { LazyStringTable.bdz(), LazyStringTable.bem(), LazyStringTable.ben(), LazyStringTable.beo() });
            comboBoxRepeat.SelectedIndex = 0;
            comboBoxKind.SelectedIndex = 0;
        }

        private void TaskForm_Load(object sender, EventArgs e)
        {
            ChangeLanguage(true);
        }

        public void ChangeLanguage(bool changLan)
        {
            if (changLan == true)
            {
                this.Text = Form1.words[253];
                labelName.Text = Form1.words[143];
                labelUps.Text = Form1.words[144];
                labelRepeat.Text = Form1.words[145];
                labelKind.Text = Form1.words[146];
                labelStart.Text = Form1.words[96];
                labelEnd.Text = Form1.words[148];
                labelCapacity.Text = Form1.words[53];
                buttonOK.Text = Form1.words[22];
                buttonCancel.Text = Form1.words[23];
            }
        }

        public void usenet(Object o)
        {
            useNetClient = (NetClient)o;
        }

        /// <summary>
        /// Fills the form with the row TaskQueue selected: endTime = EndTime, startTime = StartTime, kind = TaskKind number,
        /// repeat = RepeatType index (0 once, 1 daily, 2 weekly, 3 monthly), edit = 1 to replace the row on saving,
        /// name = TaskName, command = Command (rebuilt from the kind on saving)
        /// </summary>
        public void EditSetting(string endTime, string startTime, int kind, int repeat, int edit, string name, string command)
        {
            if (edit == 1)
                editName = name;
            textBoxName.Text = name;
            comboBoxRepeat.SelectedIndex = repeat;
            comboBoxKind.SelectedIndex = Array.IndexOf(kinds, kind);
            if (kind == 5 || kind == 7)
                dateTimePickerStart.Value = DateTime.Parse(startTime, CultureInfo.InvariantCulture);
            else
                dateTimePickerStart.Value = DateTime.Parse(startTime.Substring(0, 10) + " " + endTime, CultureInfo.InvariantCulture);
            if (kind == 7)
                dateTimePickerEnd.Value = DateTime.Parse(endTime, CultureInfo.InvariantCulture);

            //UpsName and Capacity are not passed: read them from the row
            OleDbConnection TaskConn = null;
            try
            {
                TaskConn = new OleDbConnection(AccessDataConnection.ConnectionString);
                TaskConn.Open();
                OleDbCommand find = new OleDbCommand("SELECT UpsName, Capacity FROM Schedule WHERE TaskName = @TaskName", TaskConn);
                find.Parameters.AddWithValue("@TaskName", name);
                OleDbDataReader reader = find.ExecuteReader();
                if (reader.Read())
                {
                    comboBoxUps.SelectedIndex = comboBoxUps.Items.IndexOf(reader["UpsName"].ToString());
                    textBoxCapacity.Text = reader["Capacity"].ToString();
                }
                reader.Close();
            }
            catch
            {
                MessageBox.Show(Form1.words[120] + LazyStringTable.atr());
            }
            finally
            {
                if (TaskConn != null)
                    TaskConn.Close();
            }
        }

        private void comboBoxKind_SelectedIndexChanged(object sender, EventArgs e)
        {
            textBoxCapacity.Enabled = comboBoxKind.SelectedIndex == 0;
            dateTimePickerEnd.Enabled = comboBoxKind.SelectedIndex == 2;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            string name = textBoxName.Text.Trim();
            int kind = comboBoxKind.SelectedIndex < 0 ? 0 : kinds[comboBoxKind.SelectedIndex];
            DateTime start = dateTimePickerStart.Value;
            DateTime end = dateTimePickerEnd.Value;
            int capacity = 0;
            string field = null;
            if (name.Length == 0)
                field = Form1.words[143];
            else if (comboBoxUps.SelectedIndex < 0)
                field = Form1.words[144];
            else if (comboBoxRepeat.SelectedIndex < 0)
                field = Form1.words[145];
            else if (kind == 0)
                field = Form1.words[146];
            else if (kind == 3 && !(int.TryParse(textBoxCapacity.Text, out capacity) && capacity >= 0 && capacity <= 100))
                field = Form1.words[53];
            else if (kind == 7 && end <= start)
                field = Form1.words[148];
            if (field != null)
            {
                MessageBox.Show(Form1.words[297] + LazyStringTable.GetString994() + field);
                return;
            }

            //the row as the service reads it: a battery test runs on StartTime's day at EndTime, a UPS off at StartTime (kind 7 until EndTime)
            string ups = comboBoxUps.Text;
            string startTime = start.ToString(DateFormat + " " + TimeFormat, CultureInfo.InvariantCulture);
            string endTime = start.ToString(TimeFormat, CultureInfo.InvariantCulture);
            string weekDays = start.DayOfWeek.ToString();
            string command = "TL";
            string description = LazyStringTable.arr() + " " + ups;
            if (kind == 3)
            {
                startTime = start.ToString(DateFormat, CultureInfo.InvariantCulture) + " 00:00";
            }
            else
            {
                command = "S" + endTime;
                description = LazyStringTable.bjg() + " " + ups;
            }
            if (kind == 7)
            {
                endTime = end.ToString(DateFormat + " " + TimeFormat, CultureInfo.InvariantCulture);
                weekDays += "," + end.DayOfWeek.ToString();
                command += "R" + Math.Min((int)(end - start).TotalMinutes, 9999).ToString("0000");
                description = description.PadRight(20).Substring(0, 20) + "Restore UPS";
            }

            OleDbConnection TaskConn = null;
            try
            {
                TaskConn = new OleDbConnection(AccessDataConnection.ConnectionString);
                TaskConn.Open();
                if (name != editName)
                {
                    OleDbCommand find = new OleDbCommand("SELECT COUNT(*) FROM Schedule WHERE TaskName = @TaskName", TaskConn);
                    find.Parameters.AddWithValue("@TaskName", name);
                    if (Convert.ToInt32(find.ExecuteScalar()) > 0)
                    {
                        MessageBox.Show(Form1.words[310] + LazyStringTable.GetString994() + name);
                        return;
                    }
                }
                OleDbCommand save;
                if (editName == null)
                    save = new OleDbCommand("INSERT INTO Schedule (TaskName, UpsName, RepeatType, TaskKind, StartTime, WeekDays, EndTime, Command, Capacity) VALUES (@TaskName, @UpsName, @RepeatType, @TaskKind, @StartTime, @WeekDays, @EndTime, @Command, @Capacity)", TaskConn);
                else
                    save = new OleDbCommand("UPDATE Schedule SET TaskName = @TaskName, UpsName = @UpsName, RepeatType = @RepeatType, TaskKind = @TaskKind, StartTime = @StartTime, WeekDays = @WeekDays, EndTime = @EndTime, Command = @Command, Capacity = @Capacity WHERE TaskName = @OldName", TaskConn);
                save.Parameters.AddWithValue("@TaskName", name);
                save.Parameters.AddWithValue("@UpsName", ups);
                save.Parameters.AddWithValue("@RepeatType", comboBoxRepeat.Text);
                save.Parameters.AddWithValue("@TaskKind", kind.ToString() + "," + description);
                save.Parameters.AddWithValue("@StartTime", startTime);
                save.Parameters.AddWithValue("@WeekDays", weekDays);
                save.Parameters.AddWithValue("@EndTime", endTime);
                save.Parameters.AddWithValue("@Command", command);
                save.Parameters.AddWithValue("@Capacity", capacity);
                if (editName != null)
                    save.Parameters.AddWithValue("@OldName", editName);
                save.ExecuteNonQuery();
            }
            catch
            {
                MessageBox.Show(Form1.words[120] + LazyStringTable.atr());
                return;
            }
            finally
            {
                if (TaskConn != null)
                    TaskConn.Close();
            }

            ((TaskQueue)Owner).refreshsign = true;
            useNetClient.ClientSendCommand(LazyStringTable.bgg());  //发送计划任务列表修改命令
            this.Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
