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
        private int[] cycleint;
        private string[] scriptpath;
        private string[] taskname;
        private string[] starttime;
        private string[] tasktask;
        private string[] description;
        private string[] type;
        private string[] taskstatus;
        private string[] state;
        private string[] types;
        public TaskForm Task;
        NetClient useNetClient;

        public bool refreshsign = false;

        public TaskQueue()
        {
            InitializeComponent();
        }

        private void TaskQueue_Load(object sender, EventArgs e)
        {
            this.Text = Form1.words[44];
            label2.Text = Form1.words[257];
            label1.Text = Form1.words[258];
            label3.Text = Form1.words[259];
            EditTask.Text = Form1.words[253];
            DeleteTask.Text = Form1.words[254];
            sequence.Text = Form1.words[255];
            Exit.Text = Form1.words[256];
            Taskview();
            InitListView();
            ScheduleQueue();
            this.TopMost = false;
        }

        public void ChangeLanguage(bool changLan)
        {
            if (changLan == true)
            {
                this.Text = Form1.words[44];
                label2.Text = Form1.words[257];
                label1.Text = Form1.words[258];
                label3.Text = Form1.words[259];
                EditTask.Text = Form1.words[253];
                DeleteTask.Text = Form1.words[254];
                sequence.Text = Form1.words[255];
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
            useNetClient = (NetClient)o;
        }

        /// <summary>
        /// 初始化ListView
        /// </summary>
        /// 
        private void InitListView()
        {
            int rows = taskView.RowCount;
            if (rows <= 1)
                return;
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

            cycleint = new int[rows];
            scriptpath = new string[rows];
            taskname = new string[rows];
            type = new string[rows];
            starttime= new string[rows];
            tasktask = new string[rows];
            description = new string[rows];
            taskstatus = new string[rows];
            state = new string[rows];
            types = new string[rows];

            for (int i = 0; i < rows - 1; i++)
            {
                taskname[i] = taskView.Rows[i].Cells[0].Value.ToString();
                state[i] = taskView.Rows[i].Cells[1].Value.ToString();
                taskstatus[i] = taskView.Rows[i].Cells[2].Value.ToString();
                string[] cycletoday = taskView.Rows[i].Cells[3].Value.ToString().Split(',');
                cycleint[i] = Convert.ToInt16(cycletoday[0]);
                if (cycletoday.Length >= 2)
                    description[i] = cycletoday[1];
                DateTime t1 = Convert.ToDateTime(taskView.Rows[i].Cells[4].Value.ToString());
                starttime[i] = taskView.Rows[i].Cells[4].Value.ToString();
                tasktask[i] = taskView.Rows[i].Cells[5].Value.ToString();
                type[i] = taskView.Rows[i].Cells[6].Value.ToString();
                types[i] = taskView.Rows[i].Cells[7].Value.ToString();

                string str = LazyStringTable.aqw(), str1 = LazyStringTable.aqw(), str2 = LazyStringTable.aqw(), str3 = LazyStringTable.aqw(), str4 = LazyStringTable.aqw(), str5 = LazyStringTable.aqw(), str6 = LazyStringTable.aqw(), str7 = LazyStringTable.aqw();

                if (cycleint[i] == 7)
                {
                    if (cycletoday.Length >= 2)
                    {
                        str = cycletoday[1].Substring(0, 17);
                        str4 = cycletoday[1].Substring(20, 11);
                    }
                    str2 = starttime[i].Substring(11, 5);
                    str5 = type[i].Substring(11, 5);
                    str1 = starttime[i].Substring(0, 10);
                    str6 = type[i].Substring(0, 10);
                    string[] kind = tasktask[i].Split(',');
                    str3 = kind[0];
                    str7 = kind[1];
                }
                else
                {
                    str = description[i];
                    str4 = LazyStringTable.aqw();
                    if (cycleint[i] == 5)
                    {
                        str2 = starttime[i].Substring(11, 5);
                    }
                    else
                    {
                        str2 = type[i];
                    }
                    str5 = LazyStringTable.aqw();
                    str1 = starttime[i].Substring(0, 10);
                    str6 = LazyStringTable.aqw();
                    str3 = tasktask[i];
                    str7 = LazyStringTable.aqw();
                }

                if (str6 != LazyStringTable.aqw())
                {
                    str6 = str6 + LazyStringTable.GetString1052();
                    str5= str5+ LazyStringTable.GetString1052() + str7;
                } 

                ListViewItem listItem = new ListViewItem();
                listItem.Text = LazyStringTable.GetString1053() + state[i] + LazyStringTable.GetString1054();
                listItem.SubItems.Add(str1 + LazyStringTable.GetString1052() + str2 + LazyStringTable.GetString1052() + str3);
                listItem.SubItems.Add(str);
                if (cycleint[i] == 7)
                {
                    listItem.SubItems.Add(str6+str5);
                    listItem.SubItems.Add(str4);
                    listItem.SubItems.Add(taskstatus[i]);
                }
                else
                {
                    listItem.SubItems.Add(taskstatus[i]);
                    listItem.SubItems.Add(LazyStringTable.aqw());
                    listItem.SubItems.Add(LazyStringTable.aqw());
                }
                lv.Items.Insert(i, listItem);
                ListViewItem obj = lv.Items[i];
                obj.UseItemStyleForSubItems = false;
                obj.SubItems[2].ForeColor = Color.Blue;
                obj.SubItems[4].ForeColor = Color.Blue;
                this.lv.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
            }
        }

        /// <summary>
        /// 点击ADD按钮
        /// </summary>
        private void EditTask_ClickAdd(object sender, EventArgs e)
        {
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
            if (lv.FocusedItem == null)
            {
                return;
            }
            else
            {
                lvi = lv.FocusedItem;
            }

            if (lvi.Index == -1) return;

            String Delname = LazyStringTable.apq();
            OleDbConnection TaskQueueConn = null;
            OleDbDataAdapter TaskQueueAdapter = null;
            DataSet TaskQueueData = null;

            try
            {
                Delname = taskname[lvi.Index];		//行名
            }
            catch
            {
                MessageBox.Show(Form1.words[118] + LazyStringTable.atr());
                return;
            }
            try
            {
                TaskQueueConn = new OleDbConnection(AccessDataConnection.ConnectionString);
                TaskQueueConn.Open();
                string strGetRecords = LazyStringTable.GetString1055();

                OleDbCommand codGetRecords;
                codGetRecords = new OleDbCommand(strGetRecords, TaskQueueConn);

                codGetRecords.Parameters.Add(new OleDbParameter(LazyStringTable.bgi(), OleDbType.VarChar)).Value = Delname;
                TaskQueueAdapter = new OleDbDataAdapter(codGetRecords);
                TaskQueueData = new DataSet();
                TaskQueueAdapter.Fill(TaskQueueData, LazyStringTable.bgf());
                useNetClient.ClientSendCommand(LazyStringTable.bgg());  //发送计划任务列表修改命令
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
                dataAddRefresh();
            }
            lv.Items.Remove(lvi);   //删除ListView数据
            lv.Refresh();   //刷新ListView
        }

        /// <summary>
        /// 编辑选中的任务
        /// </summary>
        private void EditTask_ClickMenu(object sender, EventArgs e)
        {
            string bd = LazyStringTable.aqw();
            string bd1 = LazyStringTable.aqw();
            string bd2 = LazyStringTable.aqw();
            int j = 0;
            int m = 0;
            int k = 1;
            string bdname;

            ListViewItem listItem = new ListViewItem();
            listItem = lv.FocusedItem;
            if (listItem == null)
            {
                MessageBox.Show(Form1.words[118] + LazyStringTable.atr());
                return;
            }
            int n = listItem.Index;
            //填充数据
            bd1 = type[n];
            bd2 = starttime[n];
            bdname = taskname[n];
            j = cycleint[n];
            bd = types[n];
            m = getplan(n);
            Timetest.Enabled = true;
            Task = new TaskForm();

            Task.Owner = this;
            Task.usenet(useNetClient);
            Task.Show();
            Task.EditSetting(bd1, bd2, j, m, k, bdname, bd);
        }
        private int getplan(int n)
        {
            if (taskstatus[n] == LazyStringTable.bdz()) return 0;
            else if (taskstatus[n]==  LazyStringTable.bem()) return 1;
            else if(taskstatus[n]==  LazyStringTable.ben()) return 2;
            else if(taskstatus[n] ==  LazyStringTable.beo()) return 3;
            else return -1;
        }

        /// <summary>
        /// 操作连接的数据表格
        /// </summary>
        public void dataAddRefresh()
        {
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

                string strGetRecords = LazyStringTable.bfd();
                TaskQueueAdapter = new OleDbDataAdapter(strGetRecords, TaskQueueConn);
                TaskQueueData = new DataSet();

                TaskQueueAdapter.Fill(TaskQueueData, LazyStringTable.bgf());
                taskView.DataSource = TaskQueueData.Tables[LazyStringTable.bgf()];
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
            this.Timetest.Enabled = false;
            if (refreshsign == true)
            {
                dataAddRefresh();
                taskView.Refresh();
                lv.Refresh();
                refreshsign = false;
            }
            ScheduleQueue();
            this.Timetest.Enabled = true;
        }

        private void ScheduleQueue()
        {
            try
            {
                int i = taskView.RowCount;
                if (i <= 1)
                {
                    queueNext.Text = LazyStringTable.aqw();
                    copyNext.Text = LazyStringTable.aqw();
                    retort.Text = LazyStringTable.aqw();
                    return;
                }
                DateTime[] dat = new DateTime[i];
                DateTime[] hjc = new DateTime[i];
                DateTime[] XYS = new DateTime[i];
                string[] Jzllsys = new string[i];

                int j = 0;
                int n = 0;
                int m = 0;
                DateTime today = DateTime.Today;
                DateTime week = DateTime.Today;
                for (int s = 0; s < i - 1; s++)
                {
                    string istarttime = LazyStringTable.aqw();
                    string igoaltime = LazyStringTable.aqw();
                    string iendtime = LazyStringTable.aqw();
                    string iprepareittime = LazyStringTable.aqw();
                    bool ibuk = false;

                    if (cycleint[s] == 7)
                    {
                        istarttime = starttime[s].Substring(0,10);
                        iendtime = type[s].Substring(0, 10);

                        igoaltime = starttime[s].Substring(11, 5);
                        iprepareittime = type[s].Substring(11, 5);
                        if (DateTime.Now > DateTime.Parse( iendtime + LazyStringTable.aop() + iprepareittime))      //结束日期小于当前时间
                        {
                            ibuk = true;
                        }
                        else
                        {
                            ibuk = false;
                        }
                    }
                    else
                    {
                        istarttime = starttime[s].Substring(0, 10);
                        iendtime = LazyStringTable.aqw();
                        if (cycleint[s] == 5)
                        {
                            igoaltime = starttime[s].Substring(11, 5);
                        }
                        else
                        {
                            igoaltime = type[s];
                        }
                        iprepareittime = LazyStringTable.aqw();
                        if (DateTime.Now > DateTime.Parse(istarttime + LazyStringTable.aop() + igoaltime))     //开始日期+时间小于当前时间
                        {
                            ibuk = true;
                        }
                        else
                        {
                            ibuk = false;
                        }
                    }

                    if (taskstatus[s] == LazyStringTable.bdz())
                    {
                        if (cycleint[s] == 7)
                        {
                            week = DateTime.Parse(iendtime + LazyStringTable.aop() + iprepareittime);
                        }
                        today = Convert.ToDateTime(istarttime + LazyStringTable.aop() + igoaltime);
                    }
                    else if(taskstatus[s]== LazyStringTable.bem())//daily
                    {
                        if (cycleint[s] == 7)
                        {
                            string[] closetime = iprepareittime.Split(':');
                            if (ibuk == true)
                            {
                                week = DateTime.Today;
                                week = week.AddHours((int)Convert.ToInt16(closetime[0]));
                                week = week.AddMinutes((int)Convert.ToInt16(closetime[1]));
                            }
                            else
                            {
                                week = DateTime.Parse(iendtime + LazyStringTable.aop() + iprepareittime);
                            }
                            TimeSpan weektime = week - DateTime.Now;
                            if (weektime.TotalSeconds < 0)
                                week = week.AddDays(1);
                        }
                        string[] starttimes = igoaltime.Split(':');
                        if (ibuk == true)
                        {
                            today = DateTime.Today;
                            today = today.AddHours((int)Convert.ToInt16(starttimes[0]));
                            today = today.AddMinutes((int)Convert.ToInt16(starttimes[1]));
                        }
                        else
                        {
                            today = DateTime.Parse(istarttime + LazyStringTable.aop() + igoaltime);
                        }
                        TimeSpan todatime = today - DateTime.Now;
                        if (todatime.TotalSeconds < 0)
                            today = today.AddDays(1);
                    }
                    else if (taskstatus[s] == LazyStringTable.ben())//weekly
                    {
                        //做出星期几选择
                        string[] mtypes = tasktask[s].Split(',');

                        if (cycleint[s] == 7)
                        {
                            string[] closetime = iprepareittime.Split(':');
                            if (ibuk == true)
                            {
                                week = DateTime.Today;
                                week = week.AddHours((int)Convert.ToInt16(closetime[0]));
                                week = week.AddMinutes((int)Convert.ToInt16(closetime[1]));
                            }
                            else
                            {
                                week = DateTime.Parse(iendtime + LazyStringTable.aop() + iprepareittime);
                            }
                            int stop_weekday = (int)week.DayOfWeek;
                            if (stop_weekday == getweekday(mtypes[1]))
                            {
                                TimeSpan date1 = week - DateTime.Now;
                                if (date1.TotalSeconds < 0)
                                    week = week.AddDays(7);
                            }
                            else
                                week = week.AddDays((getweekday(mtypes[1]) - stop_weekday + 7) % 7);
                            week = new DateTime(week.Year, week.Month, week.Day, (int)Convert.ToInt16(closetime[0]), (int)Convert.ToInt16(closetime[1]), 0);
                        }
                        string[] wrktime = igoaltime.Split(':');
                        if (ibuk == true)
                        {
                            today = DateTime.Today;
                            today = today.AddHours((int)Convert.ToInt16(wrktime[0]));
                            today = today.AddMinutes((int)Convert.ToInt16(wrktime[1]));
                        }
                        else
                        {
                            today = DateTime.Parse(istarttime + LazyStringTable.aop() + igoaltime);
                        }
                        if ((int)today.DayOfWeek == getweekday(mtypes[0]))
                        {
                            TimeSpan sy = today - DateTime.Now;
                            if (sy.TotalSeconds < 0)
                                today = today.AddDays(7);
                        }
                        else
                            today = today.AddDays((getweekday(mtypes[0]) - (int)today.DayOfWeek + 7) % 7);
                        today = new DateTime(today.Year, today.Month, today.Day, (int)Convert.ToInt16(wrktime[0]), (int)Convert.ToInt16(wrktime[1]), 0);
                    }
                    else if (taskstatus[s] == LazyStringTable.beo())//monthly
                    {
                        if (cycleint[s] == 7)
                        {
                            if (ibuk == true)
                            {
                                week = DateTime.Today;
                            }
                            else
                            {
                                week = DateTime.Parse(iendtime + LazyStringTable.aop() + iprepareittime);
                            }
                            string[] closetime = iprepareittime.Split(':');
                            string[] period = iendtime.Split('/');
                            int period1 = Convert.ToInt32(period[2]);
                            bool status = false;
                            if (period[2] == LazyStringTable.GetString1056())
                            {
                                period1 = ajdaynight(week.Year, week.Month);
                            }
                            else if (Convert.ToInt16(period[2]) > 28 && week.Month == 2)
                            {
                                period1 = ajdaynight(week.Year, week.Month);
                            }
                            //如果设定日期小于当前时间就设置成下一个月的该日
                            week = new DateTime(week.Year, week.Month, period1, (int)Convert.ToInt16(closetime[0]), (int)Convert.ToInt16(closetime[1]), 0);
                            TimeSpan week1 = week - DateTime.Now;
                            if (week1.TotalSeconds < 0)
                            {
                                week = week.AddMonths(1);
                                status = true;
                            }
                            //如果下个月没有要求的日期就用该月最后一天
                            if (status == true)
                            {
                                if (period[2] == LazyStringTable.GetString1056())
                                {
                                    period1 = ajdaynight(week.Year, week.Month);
                                }
                                else if (Convert.ToInt16(period[2]) > 28 && week.Month == 2)
                                {
                                    period1 = ajdaynight(week.Year, week.Month);
                                }
                                else period1 = Convert.ToInt32(period[2]);
                            }
                            week = new DateTime(week.Year, week.Month, period1, (int)Convert.ToInt16(closetime[0]), (int)Convert.ToInt16(closetime[1]), 0);
                        }
                        if (ibuk == true)
                        {
                            today = DateTime.Today;
                        }
                        else
                        {
                            today = DateTime.Parse(istarttime + LazyStringTable.aop() + igoaltime);
                        }
                        string[] worktime = igoaltime.Split(':');
                        string[] startdate = istarttime.Split('/');
                        int day2 = Convert.ToInt32(startdate[2]);
                        bool sta = false;
                        if (startdate[2] == LazyStringTable.GetString1056())
                        {
                            day2 = ajdaynight(today.Year, today.Month);
                        }
                        else if (Convert.ToInt16(startdate[2]) > 28 && today.Month == 2)
                        {
                            day2 = ajdaynight(today.Year, today.Month);
                        }
                        today = new DateTime(today.Year, today.Month, day2, (int)Convert.ToInt16(worktime[0]), (int)Convert.ToInt16(worktime[1]), 0);
                        TimeSpan today2 = today - DateTime.Now;
                        if (today2.TotalSeconds < 0)
                        {
                            today = today.AddMonths(1);
                            sta = true;
                        }
                        if(sta==true)
                        {
                            if (startdate[2] == LazyStringTable.GetString1056())
                            {
                                day2 = ajdaynight(today.Year, today.Month);
                            }
                            else if (Convert.ToInt16(startdate[2]) > 28 && today.Month == 2)
                            {
                                day2 = ajdaynight(today.Year, today.Month);
                            }
                            else day2= Convert.ToInt32(startdate[2]);
                        }
                        today = new DateTime(today.Year, today.Month, day2, (int)Convert.ToInt16(worktime[0]), (int)Convert.ToInt16(worktime[1]), 0);
                    }

                    string[] Cycleminute = description[s].Split(' ');

                    string force = LazyStringTable.atp();

                    string[] guidlist = System.IO.File.ReadAllLines(Application.StartupPath+ force);
                    guidlist = AES.DecryptStringArray(guidlist);

                    string[] spilt = guidlist[56].Split(',');
                    string nowclose = spilt[1].PadLeft(2,'0');

                    if (today.CompareTo(DateTime.Now) > 0)
                    {
                        if (Cycleminute[0] == LazyStringTable.bjg())
                        {
                            dat[n] = today;
                            n = n + 1;
                        }
                        if (Cycleminute[0] == LazyStringTable.arr())
                        {
                            hjc[m] = today;
                            m = m + 1;
                        }
                    }

                    if (week.CompareTo(DateTime.Now) > 0)
                    {
                        if (Cycleminute[0] == LazyStringTable.bjg())
                        {
                            if((Convert.ToDateTime(type[s])- Convert.ToDateTime(starttime[s])).TotalMinutes-Convert.ToDouble(nowclose)>9999)
                                Jzllsys[j] = LazyStringTable.GetString1057();
                            else Jzllsys[j]=LazyStringTable.aqw();
                            XYS[j] = week;
                            j = j + 1;
                        }
                    }
                }

                if (m > 1)
                    Array.Sort(hjc, 0, m);
                if (j > 1)
                    Array.Sort(XYS, Jzllsys, 0, j);
                if (n > 1)
                    Array.Sort(dat, 0, n);

                if (n != 0)
                    queueNext.Text = dat[0].ToString();
                else
                    queueNext.Text = LazyStringTable.aqw();
                if (m != 0)
                    copyNext.Text = hjc[0].ToString();
                else
                    copyNext.Text = LazyStringTable.aqw();
                if (j != 0)
                    retort.Text = XYS[0].ToString() + Jzllsys[0];
                else
                    retort.Text = LazyStringTable.aqw();
                m = 0;
                j = 0;
                n = 0;
                GC.Collect();
            }
            catch
            {
                
            }
        }

        private int getweekday(string str)
        {
            string op;
            string mtypes = str;
            op = mtypes;
            if (op == LazyStringTable.beq())
                return 1;
            if (op == LazyStringTable.ber())
                return 2;
            if (op == LazyStringTable.bes())
                return 3;
            if (op == LazyStringTable.bet())
                return 4;
            if (op == LazyStringTable.beu())
                return 5;
            if (op == LazyStringTable.bev())
                return 6;
            if (op == LazyStringTable.bep())
                return 0;
            return -1;
        }

        private int ajdaynight(int year,int month)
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
            ListViewItem iSelected = new ListViewItem();
            iSelected = lv.FocusedItem;
            try
            {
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
            e.Cancel = true;
            e.NewWidth = lv.Columns[e.ColumnIndex].Width;
        }
    }
}
