using System;
using System.Linq;
using System.Windows.Forms;
using UPS.Tests;
using UserInterface;
using Xunit;

namespace UI.Tests
{
    // The schedule list (TaskQueue, menu item ScheduleMenuItem) and its task window (TaskForm) against the
    // database the service reads its schedules from
    public sealed class ScheduleTests : ClientRun
    {
        public ScheduleTests()
        {
            Sql("DELETE FROM Schedule");
        }

        public override void Dispose()
        {
            base.Dispose();
            Sql("DELETE FROM Schedule");
        }

        private static void Sql(string text)
        {
            System.Diagnostics.Process.Start("sqlite3", System.IO.Path.Combine(Folder, "UPSData.mdb") + " \"" + text + "\"").WaitForExit();
        }

        // the list opened from the main window's menu, as a dialog; inside() closes it
        private void Tasks(Action<TaskQueue> inside)
        {
            TaskQueue list = null;
            Modal(() => Field<ToolStripMenuItem>(window, "ScheduleMenuItem").PerformClick(), () =>
            {
                list = Application.OpenForms.OfType<TaskQueue>().Single();
                inside(list);
                Field<Button>(list, "Exit").PerformClick();
            });
            list.Dispose();  // a closed dialog stays undisposed; Mono's finalizer fails on it
        }

        // the task window opened with Add, as a dialog; inside() closes it
        private static void Add(TaskQueue list, Action<TaskForm> inside)
        {
            Modal(() => Field<Button>(list, "AddTask").PerformClick(), () => inside(list.Task));
            list.Task.Dispose();
        }

        // a battery test of UPS1 on the task window, saved with OK
        private static void Fill(TaskForm task, string name, string repeat, DateTime start, string capacity)
        {
            Field<TextBox>(task, "textBoxName").Text = name;
            Field<ComboBox>(task, "comboBoxRepeat").SelectedItem = repeat;
            Field<ComboBox>(task, "comboBoxKind").SelectedIndex = 0;
            Field<DateTimePicker>(task, "dateTimePickerStart").Value = start;
            Field<TextBox>(task, "textBoxCapacity").Text = capacity;
            Field<Button>(task, "buttonOK").PerformClick();
        }

        private static string[] Rows(TaskQueue list)
        {
            return Field<ListView>(list, "lv").Items.Cast<ListViewItem>()
                .Select(item => string.Join("|", item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(cell => cell.Text))).ToArray();
        }

        private static string Next(TimeSpan time)
        {
            DateTime next = DateTime.Today.Add(time);
            return (next < DateTime.Now ? next.AddDays(1) : next).ToString();
        }

        [Fact]
        public void DailyBatteryTestIsListedWithItsNextRunEditedAndDeleted()
        {
            using (UpsSimulator ups = new UpsSimulator())
            {
                StartService(ups);
                Open();
                DateTime today = DateTime.Today;
                string day = today.ToString("yyyy'/'MM'/'dd");
                Tasks(list =>
                {
                    Add(list, task => Fill(task, "night", "Daily", today.AddHours(3.5), "30"));
                    Until(() => Rows(list).Length == 1);
                    Assert.Equal("[UPS1]|" + day + " 03:30 " + today.DayOfWeek + "|Test UPS1|Daily||", Rows(list)[0]);
                    Assert.Equal(Next(TimeSpan.FromHours(3.5)), Field<TextBox>(list, "nextBatteryTest").Text);

                    ListView lv = Field<ListView>(list, "lv");
                    lv.Items[0].Focused = true;
                    Field<Button>(list, "EditTask").PerformClick();
                    Assert.Equal("30", Field<TextBox>(list.Task, "textBoxCapacity").Text);
                    Fill(list.Task, "night", "Weekly", today.AddHours(4.75), "40");
                    Until(() => Rows(list)[0].Contains("04:45"));
                    Assert.Equal("[UPS1]|" + day + " 04:45 " + today.DayOfWeek + "|Test UPS1|Weekly||", Rows(list)[0]);

                    // a second task of the same name is refused with a message that says the name is taken
                    string message = null;
                    Add(list, second =>
                    {
                        Modal(() => Fill(second, "night", "Daily", today.AddHours(5), "30"), () =>
                        {
                            Form box = Application.OpenForms.Cast<Form>().Last(form => form.Modal);
                            message = Field<string>(box, "msgbox_text");
                            box.Close();
                        });
                        second.Close();
                    });
                    Assert.Equal("This task name is already taken: night", message);

                    lv.Items[0].Focused = true;
                    Field<Button>(list, "DeleteTask").PerformClick();
                    Assert.Empty(Rows(list));
                    Assert.Equal("", Field<TextBox>(list, "nextBatteryTest").Text);
                });
            }
        }

        // the next runs as the service takes the rows: a weekly task from its start day on, on its first listed day;
        // a monthly one on its day of the month, next month once this month's has passed
        [Fact]
        public void WeeklyAndMonthlyTasksShowTheirNextRuns()
        {
            DateTime start = DateTime.Today.AddDays(2), yesterday = DateTime.Today.AddDays(-1);
            string day = yesterday.ToString("yyyy'/'MM'/'dd");
            Sql("INSERT INTO Schedule VALUES ('weekly', 'UPS1', 'Weekly', '3,Test UPS1', '" + start.ToString("yyyy'/'MM'/'dd") + " 00:00', '" + start.DayOfWeek + "', '03:30', 'TL', 30)");
            Sql("INSERT INTO Schedule VALUES ('monthly', 'UPS1', 'Monthly', '7,Shutdown UPS1       Restore UPS', '" + day + " 23:58', '" + yesterday.DayOfWeek + "," + yesterday.DayOfWeek + "', '" + day + " 23:59', 'S23:58R0001', 0)");
            Open();
            Tasks(list =>
            {
                Assert.Equal(start.AddHours(3.5).ToString(), Field<TextBox>(list, "nextBatteryTest").Text);
                Assert.Equal(yesterday.AddMonths(1).AddMinutes(23 * 60 + 58).ToString(), Field<TextBox>(list, "nextShutdown").Text);
                Assert.Equal(yesterday.AddMonths(1).AddMinutes(23 * 60 + 59).ToString(), Field<TextBox>(list, "nextPowerOn").Text);
            });
        }

        [Fact]
        public void BatteryTestDueAtTheNextMinuteIsSentToTheUps()
        {
            using (UpsSimulator ups = new UpsSimulator())
            {
                StartService(ups);
                Open();
                Until(() => DateTime.Now.Second < 55);  // time to save it before the minute it is due
                DateTime now = DateTime.Now;
                DateTime due = now.Date.AddHours(now.Hour).AddMinutes(now.Minute + 1);
                Tasks(list =>
                    Add(list, task => Fill(task, "now", "Daily", due, "100")));
                Until(() => DateTime.Now >= due.AddSeconds(-1));
                Assert.DoesNotContain("TL", ups.Commands());
                Until(() => ups.Commands().Contains("TL"));
                Until(() => ups.Commands().Contains("CT"));  // the test ends at its capacity
            }
        }
    }
}
