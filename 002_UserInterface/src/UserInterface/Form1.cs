/*
 * Declares the main form's shared settings, its child forms and its designer-created controls, and
 * holds the handlers for the Control and General settings menus. Each child form is created only
 * when none exists or the previous one was disposed. A new form receives the single shared
 * netClient through UseNet; an existing one is only brought to the front with TopMost. The General
 * settings form reports changes back through two delegates: one applies language fonts, and one
 * toggles the control and schedule menus through SetControlMenuEnabled. InitMachineList applies
 * the same admin rule to those menus at startup.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using System.Data.Sql;
using System.Net.NetworkInformation;
using System.Security;
using System.Timers;
using System.Windows.Forms.VisualStyles;

namespace UserInterface
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// 機器數量設定值接收
        /// </summary>
        public static string MachineCount;

        /// <summary>
        /// Datalog秒數設定值接收
        /// </summary>
        public static int DatalogSecond;

        //control版
        private ControlForm controlForm;

        //general版
        private newGeneralForm generalForm;
         
        //簡訊備份
        private SMSSettingForm smsSettingForm;

        //郵件備份
        private EmailSettingForm emailSettingForm;

        //Outlet備份
        private OutletSettingForm outletSettingForm;

        private Form0 connectionForm;

        //Datalog記錄
        private DataLogForm dataLogForm;

        //Event記錄
        private EventLogForm eventLogForm;

        //執行佇列
        private TaskQueue taskQueue;

        //OscillographForm
        private OscillographForm oscillographForm;

        //AboutForm
        private AboutForm aboutForm;

        private bool isStarting;

        private bool isClosing;

        private string shutdownMessage;

        /// <summary>
        /// The control fields below are created and laid out by InitializeComponent, which the
        /// constructor calls before touching any of them.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem startMenuItem;
        private System.Windows.Forms.ToolStripMenuItem stopMenuItem;
        private System.Windows.Forms.Panel contentPanel;
        /// <summary>
        /// InitMachineList adds five columns to this list and one row per configured machine, up to
        /// four. OnMachineSelected handles its selection changes.
        /// </summary>
        private System.Windows.Forms.ListView ItemListView;
        /// <summary>
        /// Set to the name at currentRow at startup, then to the text of each item whose selection
        /// changes.
        /// </summary>
        private System.Windows.Forms.Label MachineNameLabel;
        private System.Windows.Forms.GroupBox OptionsGroup;
        private System.Windows.Forms.ToolStripMenuItem languageMenuItem;
        private System.Windows.Forms.ToolStripMenuItem optionMenuItem;
        private System.Windows.Forms.ToolStripMenuItem communicationMenuItem;
        private System.Windows.Forms.ToolStripMenuItem emailMenuItem;
        private System.Windows.Forms.ToolStripMenuItem smsMenuItem;
        private System.Windows.Forms.ToolStripMenuItem outletMenuItem;
        private System.Windows.Forms.ToolStripMenuItem logMenuItem;
        private System.Windows.Forms.ToolStripMenuItem oscillographMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitMenuItem;
        private System.Windows.Forms.Label InputVoltageLabel;
        private System.Windows.Forms.TextBox TemperatureBox;
        private System.Windows.Forms.TextBox CapacityBox;
        private System.Windows.Forms.TextBox LoadBox;
        private System.Windows.Forms.Label LoadLabel;
        private System.Windows.Forms.Label CapacityLabel;
        private System.Windows.Forms.Label TemperatureLabel;
        private System.Windows.Forms.TextBox FrequencyBox;
        private System.Windows.Forms.TextBox OutputVoltageBox;
        private System.Windows.Forms.TextBox InputVoltageBox;
        private System.Windows.Forms.Label FrequencyLabel;
        private System.Windows.Forms.Label OutputVoltageLabel;
        private System.Windows.Forms.Timer refreshTimer;
        private System.Windows.Forms.Label NoteLabel;
        private System.Windows.Forms.Label NoteLabel2;
        private System.Windows.Forms.Label GradeLabel;
        private System.Windows.Forms.Label CodeLabel2;
        private System.Windows.Forms.Label RangeLabel;
        private System.Windows.Forms.Label LevelLabel;
        private System.Windows.Forms.Label AlarmLabel;
        private System.Windows.Forms.Label FaultLabel;
        private System.Windows.Forms.TabControl mainTabControl;
        private System.Windows.Forms.TabPage MetersTab;
        private System.Windows.Forms.TabPage DiagramTab;
        private System.Windows.Forms.PictureBox SlotPicture1;
        private System.Windows.Forms.PictureBox SlotPicture2;
        private System.Windows.Forms.PictureBox SlotPicture3;
        private System.Windows.Forms.PictureBox SlotPicture4;
        private System.Windows.Forms.PictureBox SlotPicture5;
        private System.Windows.Forms.PictureBox SlotPicture6;
        private System.Windows.Forms.PictureBox SlotPicture7;
        private System.Windows.Forms.PictureBox SlotPicture8;
        private System.Windows.Forms.PictureBox SlotPicture9;
        private System.Windows.Forms.PictureBox SlotPicture10;
        private System.Windows.Forms.PictureBox SlotPicture12;
        private System.Windows.Forms.PictureBox SlotPicture11;
        private System.Windows.Forms.Label DetailLabelA;
        private System.Windows.Forms.Label DetailLabelB;
        private System.Windows.Forms.Label BonusLabel;
        private System.Windows.Forms.GroupBox RatingGroup;
        private System.Windows.Forms.Label DetailLabelD;
        private System.Windows.Forms.TextBox RatedFrequencyBox;
        private System.Windows.Forms.Label RatedFrequencyLabel;
        private System.Windows.Forms.TextBox BatteryVoltageBox;
        private System.Windows.Forms.Label BatteryVoltageLabel;
        private System.Windows.Forms.TextBox RatedCurrentBox;
        private System.Windows.Forms.Label RatedCurrentLabel;
        private System.Windows.Forms.TextBox RatedVoltageBox;
        private System.Windows.Forms.Label RatedVoltageLabel;
        private System.Windows.Forms.Timer FlashTimerA;
        private System.Windows.Forms.Timer FlashTimerB;
        private System.Windows.Forms.Timer FlashTimerC;
        private System.Windows.Forms.Timer FlashTimerD;
        private System.Windows.Forms.Timer BlinkTimerE;
        private System.Windows.Forms.Timer BlinkTimerF;
        private System.Windows.Forms.Timer SignalTimer;
        private System.Windows.Forms.Timer BlinkTimerG;
        private System.Windows.Forms.PictureBox StatusIcon;
        private System.Windows.Forms.PictureBox IndicatorIconA;
        private System.Windows.Forms.PictureBox IndicatorIconB;
        private System.Windows.Forms.PictureBox SlotPicture13;
        private System.Windows.Forms.PictureBox indicator5Picture;
        private System.Windows.Forms.PictureBox WarningIcon;
        private System.Windows.Forms.PictureBox AlarmIcon;
        private System.Windows.Forms.PictureBox SignalIcon;
        private System.Windows.Forms.Label CaptionLabel;
        private System.Windows.Forms.Label DetailLabelF;
        private System.Windows.Forms.Timer PulseTimer;
        private System.Windows.Forms.Label HeaderLabel;
        private System.Windows.Forms.Label SummaryLabel;
        private System.Windows.Forms.Label ResultLabel;
        private System.Windows.Forms.Label TotalLabel;
        private System.Windows.Forms.Label CountLabel;
        private System.Windows.Forms.PictureBox InputVoltageGauge;
        private System.Windows.Forms.PictureBox TemperatureBar;
        private System.Windows.Forms.PictureBox FrequencyGauge;
        private System.Windows.Forms.PictureBox OutputVoltageGauge;
        private System.Windows.Forms.Label channelLabel;
        private System.Windows.Forms.Label channelNoLabel;
        private System.Windows.Forms.Label channelStateLabel;
        private System.Windows.Forms.Label channelTypeLabel;
        private System.Windows.Forms.Label OptionLabel6;
        private System.Windows.Forms.Label OptionLabel5;
        private System.Windows.Forms.Label OptionLabel4;
        private System.Windows.Forms.Label OptionLabel3;
        private System.Windows.Forms.Label OptionLabel2;
        private System.Windows.Forms.Label OptionLabel1;
        /// <summary>
        /// OnFormLoaded sets its context menu, icon file and tooltip text. The tooltip text
        /// includes words[29], so the language layout must be loaded first.
        /// </summary>
        private System.Windows.Forms.NotifyIcon trayIcon;
        private System.Windows.Forms.ContextMenuStrip trayMenu;
        private System.Windows.Forms.ToolStripMenuItem TrayOpenMenuItem;
        private System.Windows.Forms.ToolStripMenuItem TrayExitMenuItem;
        public System.Windows.Forms.Label label25;
        private System.Windows.Forms.PictureBox CapacityBar;
        private System.Windows.Forms.PictureBox LoadBar;
        private System.Windows.Forms.TextBox FahrenheitBox;
        private System.Windows.Forms.Label HintTextLabel;
        private System.Windows.Forms.Label FooterTextLabel;
        private System.Windows.Forms.Label BannerLabel;
        private System.Windows.Forms.Label DetailLabelG;
        private System.Windows.Forms.Timer ScanTimerA;
        private System.Windows.Forms.Timer ScanTimerB;
        private System.Windows.Forms.Timer ScanTimerC;
        private System.Windows.Forms.Timer ScanTimerD;
        private System.Windows.Forms.Timer ScanTimerE;
        private System.Windows.Forms.GroupBox InformationGroup;
        private System.Windows.Forms.TextBox VersionBox;
        private System.Windows.Forms.TextBox ManufacturerBox;
        private System.Windows.Forms.TextBox ModelBox;
        private System.Windows.Forms.Label VersionLabel;
        private System.Windows.Forms.Label ManufacturerLabel;
        private System.Windows.Forms.Label ModelLabel;
        private System.Windows.Forms.Label ChoiceLabel2;
        private System.Windows.Forms.Label ChoiceLabel1;
        /// <summary>
        /// Public, and enabled together with ScheduleMenuItem, both by the config admin check and
        /// by SetControlMenuEnabled. OnControlMenuClick resets its ForeColor to black when an
        /// existing control form is brought back.
        /// </summary>
        public System.Windows.Forms.ToolStripMenuItem controlToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MenuItem1;
        private System.Windows.Forms.ToolStripMenuItem LoginMenuItem;
        private System.Windows.Forms.ToolStripMenuItem HideMenuItem;
        private System.Windows.Forms.ToolStripSeparator controlSeparator;
        private System.Windows.Forms.ToolStripMenuItem MenuItem4;
        private System.Windows.Forms.ToolStripMenuItem SmsSettingsMenuItem;
        private System.Windows.Forms.ToolStripMenuItem EmailSettingsMenuItem;
        private System.Windows.Forms.ToolStripMenuItem OutletSettingsMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MenuItem8;
        private System.Windows.Forms.ToolStripMenuItem MenuItem9;
        private System.Windows.Forms.ToolStripMenuItem DataLogMenuItem;
        private System.Windows.Forms.ToolStripMenuItem EventLogMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ScheduleMenuItem;
        private System.Windows.Forms.ToolStripMenuItem TrendChartMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MenuItem14;
        private System.Windows.Forms.MenuStrip mainMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem accountMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importMenuItem;

        /// <summary>
        /// Returns true only when entries 0 through 4 of abnormalFlg are all false, so that array
        /// must have at least five elements. Any single true entry gives false.
        /// </summary>
        public bool checkFlgClean()
        {
            if (!abnormalFlg[0] && !abnormalFlg[1] && !abnormalFlg[2] && !abnormalFlg[3] && !abnormalFlg[4])
            {
                return true;
            }
            else
                return false;
        }
        //控制網路
        NetClient netClient = new NetClient();

        /// <summary>
        /// Appended directly to Application.StartupPath with no separator inserted, both when the
        /// config is read and when it is written back.
        /// </summary>
        String configFileName = Resources2.LazyStringTable.atp();

        /// <summary>
        /// Holds its initial resource string only until InitMachineList replaces it with "1" or
        /// "0".
        /// </summary>
        String cancelOnRestore = Resources2.LazyStringTable.aqw();

        private AbnormalForm abnormalForm = null;

        /// <summary>
        /// Created by InitMachineList when the startup flag is set, and reused if it is still open.
        /// </summary>
        Log logForm = null;

        /// <summary>
        /// The first dimension of these tables, and the length of inputPresent, is four, the same
        /// as the largest number of machine rows InitMachineList builds.
        /// </summary>
        private string[,] cellTable = new string[4, 14];
        private string[,] limitTable = new string[4, 8];
        private bool[] inputPresent = new bool[4] { false, false, false, false };
        private int reconnectCount = 1;
        private string lowCapacityThreshold = null;
        private int blinkPhaseA = 1;
        private int blinkPhaseB = 1;
        private int alarmLevel = 1;
        private int blinkPhaseD = 1;
        private int blinkPhaseE = 1;
        private int blinkPhaseF = 1;
        private int blinkPhaseG = 1;
        private int blinkPhaseH = 1;

        /// <summary>
        /// Created together with the form, so it exists before any handler runs.
        /// </summary>
        System.Windows.Forms.Timer closeTimer = new System.Windows.Forms.Timer();

        private int blinkPhaseI = 1;
        private int blinkPhaseJ = 1;
        private int blinkPhaseK = 1;
        private int blinkPhaseL = 1;

        private int blinkPhaseM = 1;

        public bool C_trig = false;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must come first, because the two labels assigned below are created
        /// by it. acpiCheck and execCheck start false; InitMachineList later sets the related
        /// switches from the config file.
        /// </summary>
        public Form1()
        {
            InitializeComponent();            
            acpiCheck = false;
            execCheck = false;
            OptionLabel3.Text = Resources2.LazyStringTable.bpq();
            BannerLabel.Text = Resources2.LazyStringTable.bpr();
        }

        /// <summary>
        /// Lazily opens the control form with the shared client. If the form is still open, it only
        /// brings it to the front and resets the menu item's color.
        /// </summary>
        private void OnControlMenuClick(object sender, EventArgs e)
        {
            if (controlForm == null || controlForm.IsDisposed)
            {
                controlForm = new ControlForm();
                controlForm.UseNet(netClient);
                controlForm.Show();
            }
            else
            {
                controlToolStripMenuItem.ForeColor = Color.Black;
                controlForm.TopMost = true;
            }
        }

        /// <summary>
        /// Both delegates are attached only to a newly created instance. An existing form brought
        /// to the front keeps the subscriptions it already has, so handlers are not attached twice
        /// to the same instance.
        /// </summary>
        private void OnGeneralSettingClick(object sender, EventArgs e)
        {
            if (generalForm == null || generalForm.IsDisposed)
            {
                generalForm = new newGeneralForm();
                generalForm.UseNet(netClient);
                generalForm.GeneralSetting_LanChang += new SetMainFormTopMostHandle(ApplyLanguageFonts);
                generalForm.Form1ControlFormEnable += new Form1ControlEnabled(SetControlMenuEnabled);
                generalForm.Show();
            }
            else
            {
                generalForm.TopMost = true;
            }
        }

        /// <summary>
        /// Called by the General settings form through its Form1ControlFormEnable delegate. It
        /// switches the control and schedule menus together, overriding the state InitMachineList
        /// set from the config admin marker.
        /// </summary>
        private void SetControlMenuEnabled(bool enabled)
        {
            if (enabled)
            {
                controlToolStripMenuItem.Enabled = true;
                ScheduleMenuItem.Enabled = true;
            }
            else
            {
                controlToolStripMenuItem.Enabled = false;
                ScheduleMenuItem.Enabled = false;
            }
        }
    }
}
