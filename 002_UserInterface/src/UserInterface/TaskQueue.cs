/*
 * Loads scheduled tasks from a database into the grid taskView, which the designer places at x
 * 696, outside the 684-pixel client area. InitListView then copies each grid row into the parallel
 * arrays and builds one lv row per task, and ScheduleQueue uses those arrays to work out upcoming
 * times and show the earliest shutdown, battery test and power-on in three read-only boxes. The
 * three steps must run in that order, because each reads what the one before it produced. Timetest
 * reruns ScheduleQueue on every tick and reloads everything when refreshsign is set. Add and Edit
 * open a TaskForm that is handed the same NetClient. Delete removes a database record and then
 * sends a command through that client.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using DataConnection;
using System.IO;
using Encryption;
using Resources2;

namespace UserInterface
{
    public partial class TaskQueue : Form
    {
        /// <summary>
        /// Parallel arrays holding one slot per grid row, filled by InitListView. Slot i describes
        /// the task in grid row i and lv item i, and ScheduleQueue, EditTask_Click and
        /// DeleteTask_Click depend on that shared index.
        /// </summary>
        private int[] taskKind;
        private string[] scriptpath;
        private string[] taskname;
        private string[] starttime;
        private string[] weekDays;
        private string[] description;
        private string[] endTime;
        private string[] repeatType;
        private string[] upsName;
        private string[] command;
        /// <summary>
        /// The TaskForm most recently opened by Add or Edit; ChangeLanguage forwards to it while it
        /// is not disposed.
        /// </summary>
        public TaskForm Task;
        /// <summary>
        /// Set only through usenet, then passed on to every TaskForm and used by DeleteTask_Click
        /// to send its command.
        /// </summary>
        NetClient useNetClient;

        /// <summary>
        /// Read by Timetest_Tick: when it is true, the next tick reloads the grid, list and
        /// schedule, then clears the flag.
        /// </summary>
        public bool refreshsign = false;

        public TaskQueue()
        {
            InitializeComponent();
        }

        private void TaskQueue_Load(object sender, EventArgs e)
        {
            // Form1.words is indexed by fixed positions; ChangeLanguage repeats the same
            // index-to-control mapping.
            this.Text = Form1.words[44];
            label2.Text = Form1.words[257];
            label1.Text = Form1.words[258];
            label3.Text = Form1.words[259];
            AddTask.Text = Form1.words[253];
            DeleteTask.Text = Form1.words[254];
            EditTask.Text = Form1.words[255];
            Exit.Text = Form1.words[256];
            // The order matters: InitListView reads taskView, and ScheduleQueue reads the arrays
            // that InitListView fills.
            Taskview();
            InitListView();
            ScheduleQueue();
            this.TopMost = false;
        }

        public void ChangeLanguage(bool changLan)
        {
            // Does nothing when called with false.
            if (changLan == true)
            {
                this.Text = Form1.words[44];
                label2.Text = Form1.words[257];
                label1.Text = Form1.words[258];
                label3.Text = Form1.words[259];
                AddTask.Text = Form1.words[253];
                DeleteTask.Text = Form1.words[254];
                EditTask.Text = Form1.words[255];
                Exit.Text = Form1.words[256];
                if (Task != null)
                {
                    if (!Task.IsDisposed)
                        Task.ChangeLanguage(true);
                }
            }
        }

        public void usenet(Object o)
        {
            // The argument must be a NetClient, or the cast throws InvalidCastException.
            useNetClient = (NetClient)o;
        }

        /// <summary>
        /// 初始化ListView
        /// </summary>
        /// 
        private void InitListView()
        {
            int rows = taskView.RowCount;
            // With one row or none, the method returns before lv.Clear(), so lv and the arrays
            // keep their previous contents.
            if (rows <= 1)
                return;
            // Clear also drops the columns, which is why all six are added again on every rebuild.
            lv.Clear();
            lv.View = View.Details;				//View属性，Details是此属性的详细视图
            lv.FullRowSelect = true;				//选中行的时候会显示整行
            lv.HeaderStyle = ColumnHeaderStyle.Nonclickable;	//设置标题的样式，不可点击
            //列名，宽度
            lv.Columns.Add(LazyStringTable.aqw(), 71, HorizontalAlignment.Left);
            lv.Columns.Add(LazyStringTable.aqw(), 160, HorizontalAlignment.Left);
            lv.Columns.Add(LazyStringTable.aqw(), 112, HorizontalAlignment.Left);
            lv.Columns.Add(LazyStringTable.aqw(), 160, HorizontalAlignment.Left);
            lv.Columns.Add(LazyStringTable.aqw(), 82, HorizontalAlignment.Left);
            lv.Columns.Add(LazyStringTable.aqw(), 62, HorizontalAlignment.Left);

            // The arrays are sized to the full row count, but the loop fills only the first rows-1
            // slots, so the last slot keeps its default.
            taskKind = new int[rows];
            scriptpath = new string[rows];
            taskname = new string[rows];
            endTime = new string[rows];
            starttime= new string[rows];
            weekDays = new string[rows];
            description = new string[rows];
            repeatType = new string[rows];
            upsName = new string[rows];
            command = new string[rows];

            // The last grid row is never read.
            for (int i = 0; i < rows - 1; i++)
            {
                taskname[i] = taskView.Rows[i].Cells[0].Value.ToString();
                upsName[i] = taskView.Rows[i].Cells[1].Value.ToString();
                repeatType[i] = taskView.Rows[i].Cells[2].Value.ToString();
                // Cell 3 stores the kind number and the description, separated by a comma. For
                // example, "5,x" gives kind 5 and description "x". Without a comma, description[i]
                // stays null.
                string[] kindAndDescription = taskView.Rows[i].Cells[3].Value.ToString().Split(',');
                taskKind[i] = Convert.ToInt16(kindAndDescription[0]);
                if (kindAndDescription.Length >= 2)
                    description[i] = kindAndDescription[1];
                DateTime t1 = Convert.ToDateTime(taskView.Rows[i].Cells[4].Value.ToString());
                starttime[i] = taskView.Rows[i].Cells[4].Value.ToString();
                weekDays[i] = taskView.Rows[i].Cells[5].Value.ToString();
                endTime[i] = taskView.Rows[i].Cells[6].Value.ToString();
                command[i] = taskView.Rows[i].Cells[7].Value.ToString();

                string str = LazyStringTable.aqw(), str1 = LazyStringTable.aqw(), str2 = LazyStringTable.aqw(), str3 = LazyStringTable.aqw(), str4 = LazyStringTable.aqw(), str5 = LazyStringTable.aqw(), str6 = LazyStringTable.aqw(), str7 = LazyStringTable.aqw();

                // Kind 7 tasks have both a start and an end. The timestamps are sliced by
                // position: characters 0 to 9 are the date and characters 11 to 15 the hours and
                // minutes, as in "yyyy/MM/dd HH:mm".
                if (taskKind[i] == 7)
                {
                    if (kindAndDescription.Length >= 2)
                    {
                        // Fixed positions: the description must be at least 31 characters long, or
                        // Substring throws.
                        str = kindAndDescription[1].Substring(0, 17);
                        str4 = kindAndDescription[1].Substring(20, 11);
                    }
                    str2 = starttime[i].Substring(11, 5);
                    str5 = endTime[i].Substring(11, 5);
                    str1 = starttime[i].Substring(0, 10);
                    str6 = endTime[i].Substring(0, 10);
                    // For kind 7, the weekday cell holds the start weekday and the end weekday
                    // separated by a comma, so days[1] requires the comma.
                    string[] days = weekDays[i].Split(',');
                    str3 = days[0];
                    str7 = days[1];
                }
                else
                {
                    str = description[i];
                    str4 = LazyStringTable.aqw();
                    // Kind 5 takes its clock from the start timestamp. Every other kind shows the
                    // endTime cell as it is, and ScheduleQueue reads the clock the same way.
                    if (taskKind[i] == 5)
                    {
                        str2 = starttime[i].Substring(11, 5);
                    }
                    else
                    {
                        str2 = endTime[i];
                    }
                    str5 = LazyStringTable.aqw();
                    str1 = starttime[i].Substring(0, 10);
                    str6 = LazyStringTable.aqw();
                    str3 = weekDays[i];
                    str7 = LazyStringTable.aqw();
                }

                // Only kind 7 gives str6 a value other than aqw(). The separator is then appended
                // to the end date, and the end weekday is appended to the end clock.
                if (str6 != LazyStringTable.aqw())
                {
                    str6 = str6 + LazyStringTable.GetString1052();
                    str5= str5+ LazyStringTable.GetString1052() + str7;
                } 

                // Column layout: the UPS name wrapped in two fixed strings, then start date, clock
                // and weekday, then the description. Kind 7 follows these with the end date and
                // time, str4 and the repeat type. Other kinds put the repeat type in the fourth
                // column and leave the last two columns filled with aqw().
                ListViewItem listItem = new ListViewItem();
                listItem.Text = LazyStringTable.GetString1053() + upsName[i] + LazyStringTable.GetString1054();
                listItem.SubItems.Add(str1 + LazyStringTable.GetString1052() + str2 + LazyStringTable.GetString1052() + str3);
                listItem.SubItems.Add(str);
                if (taskKind[i] == 7)
                {
                    listItem.SubItems.Add(str6+str5);
                    listItem.SubItems.Add(str4);
                    listItem.SubItems.Add(repeatType[i]);
                }
                else
                {
                    listItem.SubItems.Add(repeatType[i]);
                    listItem.SubItems.Add(LazyStringTable.aqw());
                    listItem.SubItems.Add(LazyStringTable.aqw());
                }
                // Inserting at position i keeps the item index equal to the array index that Edit,
                // Delete and selection syncing look up.
                lv.Items.Insert(i, listItem);
                ListViewItem obj = lv.Items[i];
                // Without this, the item's own style would override the per-subitem colours set
                // below.
                obj.UseItemStyleForSubItems = false;
                obj.SubItems[2].ForeColor = Color.Blue;
                obj.SubItems[4].ForeColor = Color.Blue;
                // Runs once per row, so the final widths fit the content of the last pass.
                this.lv.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
            }
        }

        /// <summary>
        /// 点击ADD按钮
        /// </summary>
        private void AddTask_Click(object sender, EventArgs e)
        {
            // ShowDialog is modal, so this form waits until the TaskForm closes.
            Timetest.Enabled = true;
            Task = new TaskForm();
            Task.Owner = this;
                            
            Task.usenet(useNetClient);                  
            Task.ShowDialog();
        }

        /// <summary>
        /// 点击Delete按钮
        /// </summary>
        private void DeleteTask_Click(object sender, EventArgs e)
        {
            //使用OleDbConnection、OleDbCOmmand以及OleDbDataAdapter来完成数据访问
            ListViewItem lvi = new ListViewItem();
            // FocusedItem is null when no row has focus; the method then does nothing.
            if (lv.FocusedItem == null)
            {
                return;
            }
            else
            {
                lvi = lv.FocusedItem;
            }

            // An index of -1 means the item no longer belongs to a list.
            if (lvi.Index == -1) return;

            String Delname = LazyStringTable.apq();
            OleDbConnection TaskQueueConn = null;
            OleDbDataAdapter TaskQueueAdapter = null;
            DataSet TaskQueueData = null;

            try
            {
                // Fails when the arrays were never filled or are shorter than the list. The error
                // message with words[118] is then shown and nothing is deleted.
                Delname = taskname[lvi.Index];		//行名
            }
            catch
            {
                MessageBox.Show(Form1.words[118] + LazyStringTable.atr());
                return;
            }
            try
            {
                // Runs the delete statement from GetString1055, with the task name bound to the
                // single parameter bgi(). Fill executes the command text. After that, the bgg()
                // command tells the connected client that the task list has changed.
                TaskQueueConn = new OleDbConnection(AccessDataConnection.ConnectionString);
                TaskQueueConn.Open();
                string strDeleteRecord = LazyStringTable.GetString1055();

                OleDbCommand codDeleteRecord;
                codDeleteRecord = new OleDbCommand(strDeleteRecord, TaskQueueConn);

                codDeleteRecord.Parameters.Add(new OleDbParameter(LazyStringTable.bgi(), OleDbType.VarChar)).Value = Delname;
                TaskQueueAdapter = new OleDbDataAdapter(codDeleteRecord);
                TaskQueueData = new DataSet();
                TaskQueueAdapter.Fill(TaskQueueData, LazyStringTable.bgf());
                useNetClient.ClientSendCommand(LazyStringTable.bgg());  //发送计划任务列表修改命令
            }
            catch
            {
                // A failure in any step, including the network send, lands here; the finally block
                // below still reloads the view.
                MessageBox.Show(Form1.words[120] + LazyStringTable.atr());
            }
            finally
            {
                if (TaskQueueConn != null)
                    TaskQueueConn.Close();
                if (TaskQueueAdapter != null)
                    TaskQueueAdapter.Dispose();
                if (TaskQueueData != null)
                    TaskQueueData.Dispose();
                // Reloads from the database whether or not the delete succeeded.
                dataAddRefresh();
            }
            // When the deleted task was the last one, InitListView returns before clearing lv, so
            // this line takes the stale row off the list.
            lv.Items.Remove(lvi);   //删除ListView数据
            lv.Refresh();   //刷新ListView
        }

        /// <summary>
        /// 编辑选中的任务
        /// </summary>
        private void EditTask_Click(object sender, EventArgs e)
        {
            string taskCommand = LazyStringTable.aqw();
            string end = LazyStringTable.aqw();
            string start = LazyStringTable.aqw();
            int kind = 0;
            int repeat = 0;
            int edit = 1;
            string name;

            ListViewItem listItem = new ListViewItem();
            listItem = lv.FocusedItem;
            // Without a focused row, a message is shown and no form opens.
            if (listItem == null)
            {
                MessageBox.Show(Form1.words[118] + LazyStringTable.atr());
                return;
            }
            // The list index selects the same slot in every parallel array.
            int n = listItem.Index;
            //填充数据
            end = endTime[n];
            start = starttime[n];
            name = taskname[n];
            kind = taskKind[n];
            taskCommand = command[n];
            // The repeat type is turned into a number before it is passed to EditSetting.
            repeat = getplan(n);
            Timetest.Enabled = true;
            Task = new TaskForm();

            Task.Owner = this;
            Task.usenet(useNetClient);
            // Show is not modal, so this form stays usable. EditSetting fills the already visible
            // form, and edit = 1 marks it as an edit rather than an add.
            Task.Show();
            Task.EditSetting(end, start, kind, repeat, edit, name, taskCommand);
        }
        /// <summary>
        /// Maps the stored repeat-type string to 0 to 3: bdz is the one-off case, and bem, ben and
        /// beo are the daily, weekly and monthly cases handled in ScheduleQueue. Any other string
        /// gives -1.
        /// </summary>
        private int getplan(int n)
        {
            if (repeatType[n] == LazyStringTable.bdz()) return 0;
            else if (repeatType[n]==  LazyStringTable.bem()) return 1;
            else if(repeatType[n]==  LazyStringTable.ben()) return 2;
            else if(repeatType[n] ==  LazyStringTable.beo()) return 3;
            else return -1;
        }

        /// <summary>
        /// 操作连接的数据表格
        /// </summary>
        public void dataAddRefresh()
        {
            // Removes the row at index 1 until at most two rows remain. For example, 5 rows need
            // three removals to reach 2. Taskview then rebinds the grid, and the rest of the chain
            // runs in the same order as at load.
            while ((taskView.Rows.Count - 1) > 1)
            {
                taskView.Rows.Remove(taskView.Rows[1]);
            }
            Taskview();
            InitListView();
            ScheduleQueue();
        }

        /// <summary>
        /// 进入时就将tasks表中的数据写入
        /// </summary>
        private void Taskview()
        {
            OleDbConnection TaskQueueConn = null;
            OleDbDataAdapter TaskQueueAdapter = null;
            DataSet TaskQueueData = null;
            try
            {
                TaskQueueConn = new OleDbConnection(AccessDataConnection.ConnectionString);
                TaskQueueConn.Open();

                // Fills the bfd() query into the table named bgf() and binds that table to
                // taskView.
                string strGetRecords = LazyStringTable.bfd();
                TaskQueueAdapter = new OleDbDataAdapter(strGetRecords, TaskQueueConn);
                TaskQueueData = new DataSet();

                TaskQueueAdapter.Fill(TaskQueueData, LazyStringTable.bgf());
                taskView.DataSource = TaskQueueData.Tables[LazyStringTable.bgf()];
                // Only the first seven columns get a width and a localized header. The binding
                // must produce at least seven columns and one row, or the indexing throws and the
                // error message appears.
                taskView.Columns[0].Width = 60;
                taskView.Columns[1].Width = 70;
                taskView.Columns[2].Width = 65;
                taskView.Columns[3].Width = 163;
                taskView.Columns[4].Width = 90;
                taskView.Columns[5].Width = 70;
                taskView.Columns[6].Width = 60;
                taskView.Rows[0].Selected = true;
                taskView.Columns[0].HeaderText = Form1.words[143];
                taskView.Columns[1].HeaderText = Form1.words[144];
                taskView.Columns[2].HeaderText = Form1.words[145];
                taskView.Columns[3].HeaderText = Form1.words[146];
                taskView.Columns[4].HeaderText = Form1.words[96];
                taskView.Columns[5].HeaderText = Form1.words[147];
                taskView.Columns[6].HeaderText = Form1.words[148];
            }
            catch
            {
                MessageBox.Show(Form1.words[120] + LazyStringTable.atr());
            }
            finally
            {
                if (TaskQueueConn != null)
                    TaskQueueConn.Close();
                if (TaskQueueAdapter != null)
                    TaskQueueAdapter.Dispose();
                if (TaskQueueData != null)
                    TaskQueueData.Dispose();
            }
        }

        /// <summary>
        /// 点击Exit按钮可关闭窗体
        /// </summary>
        private void Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Timetest_Tick(object sender, EventArgs e)
        {
            // The timer is stopped while the tick's work runs and restarted afterwards. The
            // designer leaves Interval at the WinForms default of 100 ms, so ScheduleQueue runs
            // about ten times a second.
            this.Timetest.Enabled = false;
            if (refreshsign == true)
            {
                // The full reload happens only when another caller has set refreshsign; the
                // schedule is recomputed on every tick.
                dataAddRefresh();
                taskView.Refresh();
                lv.Refresh();
                refreshsign = false;
            }
            ScheduleQueue();
            this.Timetest.Enabled = true;
        }

        /// <summary>
        /// For each task, computes the next start (and, for kind 7, the next end). The first word
        /// of the description then decides which list each time goes into, and each box shows the
        /// earliest future time in its list. Any exception ends the run silently, and the boxes
        /// keep their previous text.
        /// </summary>
        private void ScheduleQueue()
        {
            try
            {
                int i = taskView.RowCount;
                // With one grid row or none there are no tasks, so all three boxes are reset to
                // aqw().
                if (i <= 1)
                {
                    nextShutdown.Text = LazyStringTable.aqw();
                    nextBatteryTest.Text = LazyStringTable.aqw();
                    nextPowerOn.Text = LazyStringTable.aqw();
                    return;
                }
                // Each array may hold up to one entry per task; n, m and j count the filled
                // entries.
                DateTime[] shutdownTimes = new DateTime[i];
                DateTime[] testTimes = new DateTime[i];
                DateTime[] powerOnTimes = new DateTime[i];
                string[] powerOnNotes = new string[i];

                int j = 0;
                int n = 0;
                int m = 0;
                // Both start at today's midnight and are only reassigned by the repeat-type
                // branches below.
                DateTime nextStart = DateTime.Today;
                DateTime nextEnd = DateTime.Today;
                for (int s = 0; s < i - 1; s++)
                {
                    string startDay = LazyStringTable.aqw();
                    string startClock = LazyStringTable.aqw();
                    string endDay = LazyStringTable.aqw();
                    string endClock = LazyStringTable.aqw();
                    bool passed = false;

                    // passed is measured against the end for kind 7 and against the start for
                    // other kinds. aop() joins the date and clock parts into one string for
                    // DateTime.Parse.
                    if (taskKind[s] == 7)
                    {
                        startDay = starttime[s].Substring(0,10);
                        endDay = endTime[s].Substring(0, 10);

                        startClock = starttime[s].Substring(11, 5);
                        endClock = endTime[s].Substring(11, 5);
                        if (DateTime.Now > DateTime.Parse( endDay + LazyStringTable.aop() + endClock))      //结束日期小于当前时间
                        {
                            passed = true;
                        }
                        else
                        {
                            passed = false;
                        }
                    }
                    else
                    {
                        startDay = starttime[s].Substring(0, 10);
                        endDay = LazyStringTable.aqw();
                        if (taskKind[s] == 5)
                        {
                            startClock = starttime[s].Substring(11, 5);
                        }
                        else
                        {
                            startClock = endTime[s];
                        }
                        endClock = LazyStringTable.aqw();
                        if (DateTime.Now > DateTime.Parse(startDay + LazyStringTable.aop() + startClock))     //开始日期+时间小于当前时间
                        {
                            passed = true;
                        }
                        else
                        {
                            passed = false;
                        }
                    }

                    // One-off tasks keep their stored date unchanged. If it is already past, the
                    // later comparison with the current time leaves it out.
                    if (repeatType[s] == LazyStringTable.bdz())
                    {
                        if (taskKind[s] == 7)
                        {
                            nextEnd = DateTime.Parse(endDay + LazyStringTable.aop() + endClock);
                        }
                        nextStart = Convert.ToDateTime(startDay + LazyStringTable.aop() + startClock);
                    }
                    else if(repeatType[s]== LazyStringTable.bem())//daily
                    {
                        // Daily: once the stored date has passed, the clock is applied to today,
                        // and if that is also past, one day is added. For example, clock 08:30 at
                        // 10:00 gives tomorrow at 08:30. A stored date that has not yet arrived is
                        // used as it is.
                        if (taskKind[s] == 7)
                        {
                            string[] closetime = endClock.Split(':');
                            if (passed == true)
                            {
                                nextEnd = DateTime.Today;
                                nextEnd = nextEnd.AddHours(Convert.ToInt16(closetime[0]));
                                nextEnd = nextEnd.AddMinutes(Convert.ToInt16(closetime[1]));
                            }
                            else
                            {
                                nextEnd = DateTime.Parse(endDay + LazyStringTable.aop() + endClock);
                            }
                            TimeSpan endLeft = nextEnd - DateTime.Now;
                            if (endLeft.TotalSeconds < 0)
                                nextEnd = nextEnd.AddDays(1);
                        }
                        string[] starttimes = startClock.Split(':');
                        if (passed == true)
                        {
                            nextStart = DateTime.Today;
                            nextStart = nextStart.AddHours(Convert.ToInt16(starttimes[0]));
                            nextStart = nextStart.AddMinutes(Convert.ToInt16(starttimes[1]));
                        }
                        else
                        {
                            nextStart = DateTime.Parse(startDay + LazyStringTable.aop() + startClock);
                        }
                        TimeSpan startLeft = nextStart - DateTime.Now;
                        if (startLeft.TotalSeconds < 0)
                            nextStart = nextStart.AddDays(1);
                    }
                    else if (repeatType[s] == LazyStringTable.ben())//weekly
                    {
                        //做出星期几选择
                        string[] days = weekDays[s].Split(',');

                        if (taskKind[s] == 7)
                        {
                            string[] closetime = endClock.Split(':');
                            if (passed == true)
                            {
                                nextEnd = DateTime.Today;
                                nextEnd = nextEnd.AddHours(Convert.ToInt16(closetime[0]));
                                nextEnd = nextEnd.AddMinutes(Convert.ToInt16(closetime[1]));
                            }
                            else
                            {
                                nextEnd = DateTime.Parse(endDay + LazyStringTable.aop() + endClock);
                            }
                            int stop_weekday = (int)nextEnd.DayOfWeek;
                            // If the candidate day already has the wanted weekday but the time is
                            // past, one week is added. Otherwise the date moves forward by (target
                            // - current + 7) % 7 days. For example, from Wednesday (3) to Monday
                            // (1), (1 - 3 + 7) % 7 = 5 days.
                            if (stop_weekday == getweekday(days[1]))
                            {
                                TimeSpan endLeft = nextEnd - DateTime.Now;
                                if (endLeft.TotalSeconds < 0)
                                    nextEnd = nextEnd.AddDays(7);
                            }
                            else
                                nextEnd = nextEnd.AddDays((getweekday(days[1]) - stop_weekday + 7) % 7);
                            // Resets the time of day to the stored clock, with zero seconds.
                            nextEnd = new DateTime(nextEnd.Year, nextEnd.Month, nextEnd.Day, Convert.ToInt16(closetime[0]), Convert.ToInt16(closetime[1]), 0);
                        }
                        string[] wrktime = startClock.Split(':');
                        if (passed == true)
                        {
                            nextStart = DateTime.Today;
                            nextStart = nextStart.AddHours(Convert.ToInt16(wrktime[0]));
                            nextStart = nextStart.AddMinutes(Convert.ToInt16(wrktime[1]));
                        }
                        else
                        {
                            nextStart = DateTime.Parse(startDay + LazyStringTable.aop() + startClock);
                        }
                        if ((int)nextStart.DayOfWeek == getweekday(days[0]))
                        {
                            TimeSpan startLeft = nextStart - DateTime.Now;
                            if (startLeft.TotalSeconds < 0)
                                nextStart = nextStart.AddDays(7);
                        }
                        else
                            nextStart = nextStart.AddDays((getweekday(days[0]) - (int)nextStart.DayOfWeek + 7) % 7);
                        nextStart = new DateTime(nextStart.Year, nextStart.Month, nextStart.Day, Convert.ToInt16(wrktime[0]), Convert.ToInt16(wrktime[1]), 0);
                    }
                    else if (repeatType[s] == LazyStringTable.beo())//monthly
                    {
                        // Monthly: the day of month is the third '/'-separated field of the stored
                        // date. When the base is today, only its year and month are used.
                        if (taskKind[s] == 7)
                        {
                            if (passed == true)
                            {
                                nextEnd = DateTime.Today;
                            }
                            else
                            {
                                nextEnd = DateTime.Parse(endDay + LazyStringTable.aop() + endClock);
                            }
                            string[] closetime = endClock.Split(':');
                            string[] period = endDay.Split('/');
                            int period1 = Convert.ToInt32(period[2]);
                            bool status = false;
                            // The GetString1056() token means the last day of the month. A day
                            // above 28 in February is also clamped to that month's length, so day
                            // 30 becomes 29 in a leap year.
                            if (period[2] == LazyStringTable.GetString1056())
                            {
                                period1 = daysInMonth(nextEnd.Year, nextEnd.Month);
                            }
                            else if (Convert.ToInt16(period[2]) > 28 && nextEnd.Month == 2)
                            {
                                period1 = daysInMonth(nextEnd.Year, nextEnd.Month);
                            }
                            //如果设定日期小于当前时间就设置成下一个月的该日
                            nextEnd = new DateTime(nextEnd.Year, nextEnd.Month, period1, Convert.ToInt16(closetime[0]), Convert.ToInt16(closetime[1]), 0);
                            TimeSpan endLeft = nextEnd - DateTime.Now;
                            // If that date is past, a month is added and the day is worked out
                            // again for the new month. For example, day 30 in January moves to
                            // February and becomes 28 or 29.
                            if (endLeft.TotalSeconds < 0)
                            {
                                nextEnd = nextEnd.AddMonths(1);
                                status = true;
                            }
                            //如果下个月没有要求的日期就用该月最后一天
                            if (status == true)
                            {
                                if (period[2] == LazyStringTable.GetString1056())
                                {
                                    period1 = daysInMonth(nextEnd.Year, nextEnd.Month);
                                }
                                else if (Convert.ToInt16(period[2]) > 28 && nextEnd.Month == 2)
                                {
                                    period1 = daysInMonth(nextEnd.Year, nextEnd.Month);
                                }
                                else period1 = Convert.ToInt32(period[2]);
                            }
                            nextEnd = new DateTime(nextEnd.Year, nextEnd.Month, period1, Convert.ToInt16(closetime[0]), Convert.ToInt16(closetime[1]), 0);
                        }
                        // The start date goes through the same monthly rules as the end date
                        // above.
                        if (passed == true)
                        {
                            nextStart = DateTime.Today;
                        }
                        else
                        {
                            nextStart = DateTime.Parse(startDay + LazyStringTable.aop() + startClock);
                        }
                        string[] worktime = startClock.Split(':');
                        string[] startdate = startDay.Split('/');
                        int day2 = Convert.ToInt32(startdate[2]);
                        bool sta = false;
                        if (startdate[2] == LazyStringTable.GetString1056())
                        {
                            day2 = daysInMonth(nextStart.Year, nextStart.Month);
                        }
                        else if (Convert.ToInt16(startdate[2]) > 28 && nextStart.Month == 2)
                        {
                            day2 = daysInMonth(nextStart.Year, nextStart.Month);
                        }
                        nextStart = new DateTime(nextStart.Year, nextStart.Month, day2, Convert.ToInt16(worktime[0]), Convert.ToInt16(worktime[1]), 0);
                        TimeSpan startLeft = nextStart - DateTime.Now;
                        if (startLeft.TotalSeconds < 0)
                        {
                            nextStart = nextStart.AddMonths(1);
                            sta = true;
                        }
                        if(sta==true)
                        {
                            if (startdate[2] == LazyStringTable.GetString1056())
                            {
                                day2 = daysInMonth(nextStart.Year, nextStart.Month);
                            }
                            else if (Convert.ToInt16(startdate[2]) > 28 && nextStart.Month == 2)
                            {
                                day2 = daysInMonth(nextStart.Year, nextStart.Month);
                            }
                            else day2= Convert.ToInt32(startdate[2]);
                        }
                        nextStart = new DateTime(nextStart.Year, nextStart.Month, day2, Convert.ToInt16(worktime[0]), Convert.ToInt16(worktime[1]), 0);
                    }

                    // The first space-separated word of the description decides the category:
                    // bjg() counts as a shutdown, and its end as a power-on, while arr() counts as
                    // a battery test.
                    string[] descriptionWords = description[s].Split(' ');

                    string configFile = LazyStringTable.atp();

                    // The file at Application.StartupPath plus atp() is read and passed through
                    // AES.DecryptStringArray once for every task, on every run. It needs at least
                    // 57 lines, or the indexing throws into the catch below.
                    string[] config = System.IO.File.ReadAllLines(Application.StartupPath+ configFile);
                    config = AES.DecryptStringArray(config);

                    string[] upsOffSetting = config[56].Split(',');
                    string upsOffDelay = upsOffSetting[1].PadLeft(2,'0');

                    // Only starts still in the future are collected.
                    if (nextStart.CompareTo(DateTime.Now) > 0)
                    {
                        if (descriptionWords[0] == LazyStringTable.bjg())
                        {
                            shutdownTimes[n] = nextStart;
                            n = n + 1;
                        }
                        if (descriptionWords[0] == LazyStringTable.arr())
                        {
                            testTimes[m] = nextStart;
                            m = m + 1;
                        }
                    }

                    if (nextEnd.CompareTo(DateTime.Now) > 0)
                    {
                        if (descriptionWords[0] == LazyStringTable.bjg())
                        {
                            // A note is added when the span between start and end, minus the
                            // delay, exceeds 9999 minutes. For example, a seven-day span is 10080
                            // minutes, and with delay 05 that gives 10075, so GetString1057() is
                            // appended to the shown time.
                            if((Convert.ToDateTime(endTime[s])- Convert.ToDateTime(starttime[s])).TotalMinutes-Convert.ToDouble(upsOffDelay)>9999)
                                powerOnNotes[j] = LazyStringTable.GetString1057();
                            else powerOnNotes[j]=LazyStringTable.aqw();
                            powerOnTimes[j] = nextEnd;
                            j = j + 1;
                        }
                    }
                }

                // Only the filled part of each array is sorted; the unused slots hold
                // DateTime.MinValue and would otherwise sort first. The two-array sort keeps each
                // power-on note paired with its time.
                if (m > 1)
                    Array.Sort(testTimes, 0, m);
                if (j > 1)
                    Array.Sort(powerOnTimes, powerOnNotes, 0, j);
                if (n > 1)
                    Array.Sort(shutdownTimes, 0, n);

                // After sorting, index 0 holds the earliest time.
                if (n != 0)
                    nextShutdown.Text = shutdownTimes[0].ToString();
                else
                    nextShutdown.Text = LazyStringTable.aqw();
                if (m != 0)
                    nextBatteryTest.Text = testTimes[0].ToString();
                else
                    nextBatteryTest.Text = LazyStringTable.aqw();
                if (j != 0)
                    nextPowerOn.Text = powerOnTimes[0].ToString() + powerOnNotes[0];
                else
                    nextPowerOn.Text = LazyStringTable.aqw();
                m = 0;
                j = 0;
                n = 0;
                GC.Collect();
            }
            catch
            {
                
            }
        }

        /// <summary>
        /// Returns numbers in DayOfWeek order: bep gives 0, which is Sunday in that enum, and beq
        /// to bev give 1 to 6. Any other string gives -1.
        /// </summary>
        private int getweekday(string str)
        {
            if (str == LazyStringTable.beq())
                return 1;
            if (str == LazyStringTable.ber())
                return 2;
            if (str == LazyStringTable.bes())
                return 3;
            if (str == LazyStringTable.bet())
                return 4;
            if (str == LazyStringTable.beu())
                return 5;
            if (str == LazyStringTable.bev())
                return 6;
            if (str == LazyStringTable.bep())
                return 0;
            return -1;
        }

        /// <summary>
        /// Applies the Gregorian leap rule: divisible by 4 and not by 100, or divisible by 400. So
        /// 1900 gives 28 and 2000 gives 29. Any month outside 1 to 12 gives -1.
        /// </summary>
        private int daysInMonth(int year,int month)
        {
            switch(month)
            {
                case  1:
                    return 31;
                case 2:
                    if ((year % 4 == 0 && year % 100 != 0) || (0 == year % 400))
                        return 29;
                    return 28;
                case 3:
                    return 31;
                case 4:
                    return 30;
                case 5:
                    return 31;
                case 6:
                    return 30;
                case 7:
                    return 31;
                case 8:
                    return 31;
                case 9:
                    return 30;
                case 10:
                    return 31;
                case 11:
                    return 30;
                case 12:
                    return 31;
            }
            return -1;
        }
        private void taskList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Mirrors the list selection onto the grid row with the same index; that only works
            // because InitListView inserts row i at position i.
            ListViewItem iSelected = new ListViewItem();
            iSelected = lv.FocusedItem;
            try
            {
                // A null FocusedItem or an index out of range throws here, and the empty catch
                // ignores it.
                taskView.Rows[iSelected.Index].Selected = true;
            }
            catch
            {
            }
        }
        /// <summary>
        /// 用于设置任务不可以改变大小，可删除
        /// </summary>
        private void lv_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
        {
            // Cancels the resize and keeps the old width, so the user cannot drag the columns to a
            // new size.
            e.Cancel = true;
            e.NewWidth = lv.Columns[e.ColumnIndex].Width;
        }
    }
}
