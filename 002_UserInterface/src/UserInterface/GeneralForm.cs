/*
 * Lets the user view, edit and save the program's general settings in a Windows Forms dialog that
 * mirrors fixed entries (0 to 6 and 40 to 53) of a text file under the application's startup
 * folder. The constructor fills the drop-down lists, then FillGeneralFormData copies those entries
 * into the controls; the Load event stacks the group boxes and applies captions from the shared
 * Form1.words table. Change handlers for communication mode, port type, channel count and the
 * connection radio buttons call into each other so the enabled channel controls stay consistent.
 * btnSaveClick checks the fields in a fixed order and returns at the first failure; otherwise it
 * rereads the file, overwrites the same entries, writes it back and notifies the owner through two
 * delegates and a NetClient. A language change saves only the language field at once, reloads
 * Form1.words through OleDb and redoes fonts, positions and captions for that language.
 */
using System;
using System.ComponentModel;
using System.Data.OleDb;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Resources2;

namespace UserInterface
{
    /// <summary>
    /// Settings dialog that reads and writes the file named by sysConfigFile and several static
    /// fields of Form1. Its creator must assign GeneralSetting_LanChang and Form1ControlFormEnable,
    /// and pass a NetClient through UseNet, before the user saves or changes language, because
    /// those paths call them with no null check and an unset one throws NullReferenceException.
    /// Form1.words must already hold the caption texts when the form loads.
    /// </summary>
    public class GeneralForm : Form
    {
        /// <summary>
        /// Windows power-management call that reports whether hibernation is currently allowed. It
        /// is asked twice: once to decide whether cbPowerAction gets its second item, and again
        /// when restoring the saved power action, so index 1 is selected only when that item was
        /// added and the index exists.
        /// </summary>
        [DllImport("powrprof.dll", EntryPoint = "IsPwrHibernateAllowed")]
        static extern bool IsPwrHibernateAllowed();

        //-->申明：设置窗体置顶的Handle
        public SetMainFormTopMostHandle GeneralSetting_LanChang;
        /// <summary>
        /// Called during a successful save just before the file is written: with true when the
        /// serial connection radio is checked, with false for the network one.
        /// </summary>
        public Form1ControlEnabled Form1ControlFormEnable;

        //-->声明：用来保存系统的配置参数
        string[] SystemConfig;
        //-->声明日志记录窗的变量
        Log sysLog;

        //-->声明硬件通信定义
        NetClient CallNetClient;

        //-->声明程序配置文件
        string sysConfigFile = LazyStringTable.atp();

        //-->是否检查设置变化的标识
        bool bIscheckSetChange = true;

        private IContainer components = null;

        /// <summary>
        /// Runs btnSaveClick. It sits outside the scrolling panelMain, and DoConfigLocate puts its
        /// Top 10 pixels below that panel's height so it stays visible whatever the panel scrolls
        /// to.
        /// </summary>
        private Button btnSave;
        private GroupBox gbLanguage;
        private Label lblLanguage;
        /// <summary>
        /// Receives fifteen entries in DoGeneralFormInitialzation. Its SelectedIndex is the number
        /// stored first in SystemConfig[6]; SelectedIndex + 1 becomes LanguageInd and is also the
        /// column LoadLanguageWords reads, so the order of the added entries must match the column
        /// order of the language table.
        /// </summary>
        private ComboBox cbLanguage;
        private GroupBox gbChannels;
        private Label lblChannelCount;
        private TextBox tbChannel4Name;
        /// <summary>
        /// The four serial address lists share one designer item set and use DropDownList, so they
        /// can only hold one of those items. On save the enabled ones must each have a value and no
        /// two may be equal.
        /// </summary>
        private ComboBox cbChannel4Address;
        private Label lblChannelName;
        private Label lblChannel4NetAddress;
        private Label lblReserved1;
        private Label lblChannel4Address;
        private TextBox tbReserved;
        private Label lblCommMode;
        private Label lblChannel3NetAddress;
        private CheckBox ckReserved1;
        /// <summary>
        /// Index 0 to 3 stands for one to four channels. OnChannelCountChanged enables that many
        /// name boxes; btnSaveClick parses the selected item text with Convert.ToInt16 and compares
        /// it with 1 to 4 to choose how many channel entries to build.
        /// </summary>
        private ComboBox cbChannelCount;
        /// <summary>
        /// Channel name boxes let through only the keys allowed by their KeyPress handlers, and an
        /// enabled box left empty stops the save.
        /// </summary>
        private TextBox tbChannel1Name;
        private Label lblComPort;
        private Label lblPortType;
        private Label lblChannel2Address;
        /// <summary>
        /// Index 0 is serial and index 1 network. OnCommModeChanged checks the matching radio
        /// button and the radio handlers set this index back, so changing either one keeps both in
        /// step; setting the same value again raises no further event, which ends the round trip.
        /// </summary>
        private ComboBox cbCommMode;
        private TextBox tbChannel2Name;
        /// <summary>
        /// Network address lists are hidden by the designer but filled with the texts 1 to 255.
        /// They are not DropDownList, so the user can type any text; when enabled, btnSaveClick
        /// accepts a whole number from 0 to 255.
        /// </summary>
        private ComboBox cbChannel1NetAddress;
        private Label lblReserved2;
        private ComboBox cbChannel3Address;
        private Label lblChannel2NetAddress;
        private Label lblReserved3;
        /// <summary>
        /// Filled from SerialPort.GetPortNames() during construction and rebuilt each time its list
        /// drops down, so ports attached after the dialog opened can be chosen.
        /// </summary>
        private ComboBox cbComPort;
        private TextBox tbChannel3Name;
        private ComboBox cbChannel2Address;
        private ComboBox cbChannel2NetAddress;
        private ComboBox cbChannel4NetAddress;
        private Label lblChannel1NetAddress;
        private ComboBox cbChannel1Address;
        /// <summary>
        /// Holds two designer items, bjw() at index 0 and bia() at index 1. Index 1 turns off port
        /// and baud selection and forces a single channel; the port field of the first channel
        /// entry stores either bia() or the COM port name, and FillGeneralFormData uses that field
        /// to pick this index back.
        /// </summary>
        private ComboBox cbPortType;
        private CheckBox ckReserved2;
        private Label lblChannel1Address;
        private Label lblChannel3Address;
        private ComboBox cbChannel3NetAddress;
        /// <summary>
        /// Holds the timer, power and run-program controls. It is disabled whenever rbAutoMode is
        /// checked, and its height and the positions inside it are recomputed from the screen DPI
        /// for each language.
        /// </summary>
        private GroupBox gbAdvanced;
        private CheckBox ckTimer5;
        private CheckBox ckTimer2;
        private Label lblTimer2Unit;
        private TextBox tbTimer2;
        private Label lblTimer2;
        /// <summary>
        /// Each timer pairs a check box with a text box. A checked timer must hold a whole number
        /// from 0 to 99 to save; pairs 1 and 3 and pairs 2 and 4 are also compared with each other
        /// when both members are checked.
        /// </summary>
        private CheckBox ckTimer1;
        private Label lblTimer1Unit;
        private TextBox tbTimer1;
        private Label lblTimer1;
        private Label lblTimer5;
        /// <summary>
        /// Timers 5 and 6 are hidden by the designer, yet their text boxes are checked for 0 to 99
        /// on every save whether the box is ticked or not, and both pairs are still written to
        /// SystemConfig[6].
        /// </summary>
        private TextBox tbTimer5;
        private Label lblTimer5Unit;
        private Panel panelMain;
        private CheckBox ckTimer6;
        private Label lblTimer6;
        private TextBox tbTimer6;
        private Label lblTimer6Unit;
        private Label lblKeepSetting;
        private CheckBox ckKeepSetting;
        private Label lblRunProgram;
        /// <summary>
        /// Its negated state is copied into Form1.execCheck on load, on every change and on save.
        /// When checked, the delay box is validated against timer 1 or timer 2 before the file is
        /// written.
        /// </summary>
        private CheckBox ckRunProgram;
        private CheckBox ckTimer4;
        private Label lblTimer4Unit;
        private TextBox tbTimer4;
        private Label lblTimer4;
        private CheckBox ckTimer3;
        private Label lblTimer3Unit;
        private TextBox tbTimer3;
        private Label lblTimer3;
        private Button btnCancel;
        private Label lblBaudRate;
        private ComboBox cbBaudRate;
        private GroupBox gbConnection;
        private TextBox tbIpAddress;
        private Label lblIpAddress;
        /// <summary>
        /// Checking it enables the IP address box and disables and unticks timers 3 and 4, so with
        /// a network connection the 1-to-3 and 2-to-4 comparisons in btnSaveClick never run.
        /// </summary>
        private RadioButton rbNetwork;
        private RadioButton rbSerialPort;
        private Label lblKeepDays;
        /// <summary>
        /// Stored as SystemConfig[40]; on save it must parse as a whole number from 0 to 9999.
        /// </summary>
        private TextBox tbKeepDays;
        private Label lblKeepDaysUnit;
        /// <summary>
        /// Its FileOk handler copies the chosen path into tbProgramPath; the result of ShowDialog
        /// itself is not read.
        /// </summary>
        private OpenFileDialog openFileDialog1;
        private TextBox tbProgramPath;
        private Button btnBrowseProgram;
        private Label lblDelayUnit;
        /// <summary>
        /// Validated only when ckRunProgram is checked: it must be 0 to 5 and not larger than timer
        /// 1, or than timer 2 when timer 1 is off. It is stored as SystemConfig[43] either way.
        /// </summary>
        private TextBox tbDelay;
        private Label lblExtraSetting;
        private CheckBox ckExtraSetting;
        /// <summary>
        /// Enabled only while rbAutoMode is checked; it starts the program named by
        /// LazyStringTable.bkf().
        /// </summary>
        private Button btnLaunchTool;
        private RadioButton rbManualMode;
        /// <summary>
        /// Checked by the designer before its handler is attached, so loading an automatic-mode
        /// setting raises no event; loading a manual-mode setting unchecks it and runs
        /// OnAutoModeChecked.
        /// </summary>
        private RadioButton rbAutoMode;
        private Panel panelMode;
        /// <summary>
        /// Saved in SystemConfig[47] as a flag string followed by the text of tbPowerTimer; when
        /// checked, that text must be 0 to 99.
        /// </summary>
        private CheckBox ckPowerTimer;
        private Label lblPowerTimer;
        private TextBox tbPowerTimer;
        private Label lblPowerTimerUnit;
        /// <summary>
        /// Item 0 always exists; item 1 is added only when IsPwrHibernateAllowed returns true. On
        /// save index 1 is written as apr() into SystemConfig[48] and any other index as apq();
        /// selecting index 1 disables the power, hibernate and run-program controls.
        /// </summary>
        private ComboBox cbPowerAction;
        private Label lblPowerAction;
        private CheckBox ckHibernate;
        private CheckBox ckPowerOption;
        private Panel panelSpacer;
        private Button btnShowLog;
        private Label lblSeparator;
        /// <summary>
        /// Saved with cbAutoSelect's index in SystemConfig[53]; ticking it enables that list and
        /// unticking disables it.
        /// </summary>
        private CheckBox ckAutoSelect;
        /// <summary>
        /// Gets eight items, so its SelectedIndex ranges from 0 to 7; a stored index outside that
        /// range makes FillGeneralFormData throw ArgumentOutOfRangeException.
        /// </summary>
        private ComboBox cbAutoSelect;
        private Label lblAutoSelect;
        private Label lblExtraOption;
        private ComboBox cbExtraOption;

        /// <summary>
        /// Set to true after a successful save and never set back in this class; being static and
        /// public, it outlives this dialog instance.
        /// </summary>
        public static bool GeneralSetChange = false;
        /// <summary>
        /// One-based language number, cbLanguage.SelectedIndex + 1, set on load and on each
        /// language change. Value 11 selects the aru() font at 9 points and value 12 the apa() font
        /// at 12 points in the layout code; other values use apa() at 9 points, and DoConfigLocate
        /// uses 11 to choose a taller advanced group.
        /// </summary>
        public static int LanguageInd = 1;
        public static bool alarmSwitch = true;

        #region Main
        //=========================================================================
        //【1】初始化各个可视化控件 
        //=========================================================================
        public GeneralForm()
        {
            // Controls must exist before anything below can fill or select them.
            InitializeComponent();

            // Runs before FillGeneralFormData because that method sets SelectedIndex on
            // cbLanguage, cbPowerAction and cbAutoSelect, which throws unless the items are
            // already present.
            DoGeneralFormInitialzation();

            // Setting control values here raises their change handlers, so enabled states come out
            // consistent; the cbLanguage selection made here is the first one and LanChang skips
            // it, so loading does not rewrite the file.
            FillGeneralFormData();
        }

        //=========================================================================
        //【2】窗体功能初始化
        //=========================================================================
        private void DoGeneralFormInitialzation()
        {
            //串口号：通信端口
            string[] ports = SerialPort.GetPortNames();
            // The port list is a snapshot taken now; OnComPortDropDown refreshes it later.
            for (int i = 0; i < ports.Length; i++)
            {
                cbComPort.Items.Add(ports[i]);
            }

            //硬件地址列表
            for (int i = 1; i < 256; i++)
            {
                // Item texts run from 1 to 255; the same loop is repeated for each of the four
                // network address lists.
                cbChannel1NetAddress.Items.Add(Convert.ToString(i));
            }
            for (int i = 1; i < 256; i++)
            {
                cbChannel2NetAddress.Items.Add(Convert.ToString(i));
            }
            for (int i = 1; i < 256; i++)
            {
                cbChannel3NetAddress.Items.Add(Convert.ToString(i));
            }
            for (int i = 1; i < 256; i++)
            {
                cbChannel4NetAddress.Items.Add(Convert.ToString(i));
            }

            // Fifteen entries; their order decides the index saved in SystemConfig[6] and the
            // column read from the language table.
            cbLanguage.Items.Add(LazyStringTable.bir());
            cbLanguage.Items.Add(LazyStringTable.bis());
            cbLanguage.Items.Add(LazyStringTable.bit());
            cbLanguage.Items.Add(LazyStringTable.biu());
            cbLanguage.Items.Add(LazyStringTable.biv());
            cbLanguage.Items.Add(LazyStringTable.biw());
            cbLanguage.Items.Add(LazyStringTable.bix());
            cbLanguage.Items.Add(LazyStringTable.biy());
            cbLanguage.Items.Add(LazyStringTable.biz());
            cbLanguage.Items.Add(LazyStringTable.bja());
            cbLanguage.Items.Add(LazyStringTable.bjb());
            cbLanguage.Items.Add(LazyStringTable.bjc());
            cbLanguage.Items.Add(LazyStringTable.bjd());
            cbLanguage.Items.Add(LazyStringTable.bje());
            cbLanguage.Items.Add(LazyStringTable.bjf());

            // Item 0 exists on every machine, so index 0 can be selected at once; a possible
            // second item is added at the end of this method.
            cbPowerAction.Items.Add(LazyStringTable.bjg());
            cbPowerAction.SelectedIndex = 0;

            // Eight auto-select items; the index of the chosen one is what SystemConfig[53]
            // stores.
            cbAutoSelect.Items.Add(LazyStringTable.bjh());
            cbAutoSelect.Items.Add(LazyStringTable.bji());
            cbAutoSelect.Items.Add(LazyStringTable.bjj());
            cbAutoSelect.Items.Add(LazyStringTable.bjk());
            cbAutoSelect.Items.Add(LazyStringTable.bjl());
            cbAutoSelect.Items.Add(LazyStringTable.bjm());
            cbAutoSelect.Items.Add(LazyStringTable.bjn());
            cbAutoSelect.Items.Add(LazyStringTable.bjo());

            cbExtraOption.Items.Add(LazyStringTable.bjp());
            cbExtraOption.Items.Add(LazyStringTable.bjq());
            cbExtraOption.Items.Add(LazyStringTable.bjr());
            cbExtraOption.Items.Add(LazyStringTable.bjs());
            cbExtraOption.Items.Add(LazyStringTable.bjt());
            cbExtraOption.Items.Add(LazyStringTable.bju());

            // The second power action is offered only while the operating system reports
            // hibernation as allowed.
            if (IsPwrHibernateAllowed())
            {
                cbPowerAction.Items.Add(LazyStringTable.bjv());
            }
        }

        //=========================================================================
        //【3】窗体功能加载
        //=========================================================================
        private void FillGeneralFormData()
        {
            //-->从配置文件中读取数据，加载到窗体控件中
            SystemConfig = File.ReadAllLines(Application.StartupPath + sysConfigFile);
            // Both lists start at index 0. This raises OnChannelCountChanged, enabling the first
            // channel name, and OnPortTypeChanged, enabling the port, baud, channel-count and
            // first address controls, before stored values are applied; SystemConfig was read just
            // above, and a missing file throws there.
            cbChannelCount.SelectedIndex = 0;
            cbPortType.SelectedIndex = 0;

            // Entry 0 equal to bie() means serial; any other text is taken as the IP address.
            // Checking rbNetwork runs OnNetworkChecked, which sets cbCommMode to 1 and so runs
            // OnCommModeChanged, before cbCommMode is set here.
            if (SystemConfig[0] == LazyStringTable.bie())
            {
                // The designer already checked rbSerialPort, so no event fires; setting cbCommMode
                // to 0 below runs OnCommModeChanged, which enables the serial controls for the
                // current channel count.
                rbSerialPort.Checked = true;
                cbCommMode.SelectedIndex = 0;
            }
            else
            {
                // By the time cbCommMode is set to 1 below it already holds 1 through
                // OnNetworkChecked, so that assignment raises no second event.
                rbNetwork.Checked = true;
                tbIpAddress.Text = SystemConfig[0];
                cbCommMode.SelectedIndex = 1;
            }

            // Channel entries are comma separated: name, protocol, port, address and baud. An
            // entry with fewer than four fields leaves the controls at their defaults.
            string[] configLine = SystemConfig[2].Split(',');
            if (configLine.Length > 3)
            {
                tbChannel1Name.Text = configLine[0];
                // Port field equal to bia() selects port type index 1; anything else selects index
                // 0, and the field is then treated as a COM port name with the baud rate in field
                // 4.
                if (configLine[2] == LazyStringTable.bia())
                {
                    cbPortType.Text = configLine[2];
                }
                else
                {
                    cbPortType.Text = LazyStringTable.bjw();
                    cbComPort.Text = configLine[2];
                    cbBaudRate.Text = configLine[4];
                }
                // Protocol equal to bif() puts the address into the serial address list; any other
                // protocol puts it into the network address list.
                if (configLine[1] == LazyStringTable.bif())
                {
                    cbChannel1Address.Text = configLine[3];
                }
                else
                {
                    cbChannel1NetAddress.Text = configLine[3];
                }
            }

            // Entries 3 to 5 restore only the name and address of channels 2 to 4; port and baud
            // are taken from the first channel only.
            configLine = SystemConfig[3].Split(',');
            if (configLine.Length > 3)
            {
                tbChannel2Name.Text = configLine[0];
                if (configLine[1] == LazyStringTable.bif())
                {
                    cbChannel2Address.Text = configLine[3];
                }
                else
                {
                    cbChannel2NetAddress.Text = configLine[3];
                }
            }

            configLine = SystemConfig[4].Split(',');
            if (configLine.Length > 3)
            {
                tbChannel3Name.Text = configLine[0];
                if (configLine[1] == LazyStringTable.bif())
                {
                    cbChannel3Address.Text = configLine[3];
                }
                else
                {
                    cbChannel3NetAddress.Text = configLine[3];
                }
            }

            configLine = SystemConfig[5].Split(',');
            if (configLine.Length > 3)
            {
                tbChannel4Name.Text = configLine[0];
                if (configLine[1] == LazyStringTable.bif())
                {
                    cbChannel4Address.Text = configLine[3];
                }
                else
                {
                    cbChannel4NetAddress.Text = configLine[3];
                }
            }

            // Applied after the channel entries. Its change handler enables that many name and
            // address boxes and, for two or more channels, sets port type back to index 0, so the
            // bia() port type survives only with one channel.
            cbChannelCount.Text = SystemConfig[1];

            // Entry 6 holds thirteen comma-separated fields: the language index, then an enabled
            // flag and a value for each of timers 1 to 6.
            configLine = SystemConfig[6].Split(',');
            string strRunningTime;
            string[] powerTimerLine, autoSelectLine;
            if (configLine.Length > 3)
            {
                // This first selection's change event is skipped by LanChang; a stored index above
                // 14 throws ArgumentOutOfRangeException.
                cbLanguage.SelectedIndex = Convert.ToInt16(configLine[0]);
                LanguageInd = Convert.ToInt16(configLine[0]) + 1;

                float dpiX;
                using (Graphics screen = this.CreateGraphics()) dpiX = screen.DpiX;
                // InputRate is the horizontal DPI divided by 96, for example 1.5 at 144 DPI; the
                // layout numbers below are 96-DPI pixel values multiplied by it.
                float InputRate = Convert.ToSingle(dpiX / 96d);

                // Language 11 gets the aru() font at 9 points and the same positions as the other
                // branches except a few X values and the keep-days label.
                if (LanguageInd == 11)
                {
                    gbChannels.Font = new Font(LazyStringTable.aru(), 9f, FontStyle.Regular);
                    lblChannelCount.Font = new Font(LazyStringTable.aru(), 9f, FontStyle.Regular);
                    lblCommMode.Font = new Font(LazyStringTable.aru(), 9f, FontStyle.Regular);
                    lblChannelName.Font = new Font(LazyStringTable.aru(), 9f, FontStyle.Regular);
                    lblChannel1Address.Font = new Font(LazyStringTable.aru(), 9f, FontStyle.Regular);
                    lblChannel2Address.Font = new Font(LazyStringTable.aru(), 9f, FontStyle.Regular);
                    lblChannel3Address.Font = new Font(LazyStringTable.aru(), 9f, FontStyle.Regular);
                    lblChannel4Address.Font = new Font(LazyStringTable.aru(), 9f, FontStyle.Regular);
                    lblPortType.Font = new Font(LazyStringTable.aru(), 9f, FontStyle.Regular);
                    lblComPort.Font = new Font(LazyStringTable.aru(), 9f, FontStyle.Regular);
                    lblAutoSelect.Font = new Font(LazyStringTable.aru(), 9f, FontStyle.Regular);
                    lblBaudRate.Font = new Font(LazyStringTable.aru(), 9f, FontStyle.Regular);
                    lblReserved2.Font = new Font(LazyStringTable.aru(), 9f, FontStyle.Regular);
                    lblReserved3.Font = new Font(LazyStringTable.aru(), 9f, FontStyle.Regular);
                    lblReserved1.Font = new Font(LazyStringTable.aru(), 9f, FontStyle.Regular);
                    gbConnection.Font = new Font(LazyStringTable.aru(), 9f, FontStyle.Regular);
                    rbSerialPort.Font = new Font(LazyStringTable.aru(), 9f, FontStyle.Regular);
                    rbNetwork.Font = new Font(LazyStringTable.aru(), 9f, FontStyle.Regular);
                    gbLanguage.Font = new Font(LazyStringTable.aru(), 9f, FontStyle.Regular);
                    lblLanguage.Font = new Font(LazyStringTable.aru(), 9f, FontStyle.Regular);
                    gbAdvanced.Font = new Font(LazyStringTable.aru(), 9f, FontStyle.Regular);
                    // At 144 DPI this is 600; DoConfigLocate sets the height again when the form
                    // loads, so that later value is the one shown.
                    gbAdvanced.Height = Convert.ToInt16(400f * InputRate);
                    lblTimer1Unit.Font = new Font(LazyStringTable.aru(), 9f, FontStyle.Regular);
                    lblTimer2Unit.Font = new Font(LazyStringTable.aru(), 9f, FontStyle.Regular);
                    lblTimer3Unit.Font = new Font(LazyStringTable.aru(), 9f, FontStyle.Regular);
                    lblTimer4Unit.Font = new Font(LazyStringTable.aru(), 9f, FontStyle.Regular);
                    lblTimer5Unit.Font = new Font(LazyStringTable.aru(), 9f, FontStyle.Regular);
                    lblTimer6Unit.Font = new Font(LazyStringTable.aru(), 9f, FontStyle.Regular);
                    lblTimer1.Font = new Font(LazyStringTable.aru(), 9f, FontStyle.Regular);
                    // Heights such as this 26 are not scaled, unlike the positions around them.
                    lblTimer2.Height = 26;
                    // Convert.ToInt16 of a float rounds to the nearest whole number and halves to
                    // the even one: at 144 DPI, 369 × 1.5 = 553.5 becomes 554 and 11 × 1.5 = 16.5
                    // becomes 16.
                    lblTimer2.Location = new Point(Convert.ToInt16(11f * InputRate), Convert.ToInt16(53f * InputRate));
                    ckTimer2.Location = new Point(Convert.ToInt16(369f * InputRate), Convert.ToInt16(56f * InputRate));
                    tbTimer2.Location = new Point(Convert.ToInt16(388f * InputRate), Convert.ToInt16(53f * InputRate));
                    lblTimer2Unit.Location = new Point(Convert.ToInt16(464f * InputRate), Convert.ToInt16(53f * InputRate));
                    lblTimer3.Location = new Point(Convert.ToInt16(11f * InputRate), Convert.ToInt16(84f * InputRate));
                    ckTimer3.Location = new Point(Convert.ToInt16(369f * InputRate), Convert.ToInt16(87f * InputRate));
                    tbTimer3.Location = new Point(Convert.ToInt16(388f * InputRate), Convert.ToInt16(84f * InputRate));
                    lblTimer3Unit.Location = new Point(Convert.ToInt16(464f * InputRate), Convert.ToInt16(84f * InputRate));
                    lblTimer4.Height = 23;
                    lblTimer4.Location = new Point(Convert.ToInt16(11f * InputRate), Convert.ToInt16(115f * InputRate));
                    lblPowerTimer.Height = 23;
                    lblPowerTimer.Location = new Point(Convert.ToInt16(11f * InputRate), Convert.ToInt16(146f * InputRate));
                    lblPowerAction.Height = 23;
                    // Only the 10-pixel part of the Y value is scaled: at 144 DPI it is 177 + 15 =
                    // 192, and at 96 DPI it is 187.
                    lblPowerAction.Location = new Point(Convert.ToInt16(11f * InputRate), Convert.ToInt16(177f + 10f * InputRate));
                    // The combo starts at X 100 in this branch and at 128 in the other two, next
                    // to a label whose font differs per language.
                    cbPowerAction.Location = new Point(Convert.ToInt16(100f * InputRate), Convert.ToInt16(179f + 10f * InputRate));
                    ckTimer4.Location = new Point(Convert.ToInt16(369f * InputRate), Convert.ToInt16(118f * InputRate));
                    ckPowerTimer.Location = new Point(Convert.ToInt16(369f * InputRate), Convert.ToInt16(149f * InputRate));
                    tbTimer4.Location = new Point(Convert.ToInt16(388f * InputRate), Convert.ToInt16(115f * InputRate));
                    tbPowerTimer.Location = new Point(Convert.ToInt16(388f * InputRate), Convert.ToInt16(146f * InputRate));
                    lblTimer4Unit.Location = new Point(Convert.ToInt16(464f * InputRate), Convert.ToInt16(115f * InputRate));
                    lblPowerTimerUnit.Location = new Point(Convert.ToInt16(464f * InputRate), Convert.ToInt16(146f * InputRate));
                    lblTimer2.Font = new Font(LazyStringTable.aru(), 9f, FontStyle.Regular);
                    lblTimer3.Font = new Font(LazyStringTable.aru(), 9f, FontStyle.Regular);
                    lblTimer4.Font = new Font(LazyStringTable.aru(), 9f, FontStyle.Regular);
                    lblPowerTimer.Font = new Font(LazyStringTable.aru(), 9f, FontStyle.Regular);
                    lblPowerAction.Font = new Font(LazyStringTable.aru(), 9f, FontStyle.Regular);
                    lblTimer5.Font = new Font(LazyStringTable.aru(), 9f, FontStyle.Regular);
                    lblTimer6.Font = new Font(LazyStringTable.aru(), 9f, FontStyle.Regular);
                    lblKeepSetting.Font = new Font(LazyStringTable.aru(), 9f, FontStyle.Regular);
                    lblRunProgram.Font = new Font(LazyStringTable.aru(), 9f, FontStyle.Regular);
                    btnSave.Font = new Font(LazyStringTable.aru(), 9f, FontStyle.Regular);
                    btnCancel.Font = new Font(LazyStringTable.aru(), 9f, FontStyle.Regular);
                    // The keep-days label is 23 pixels high and right-aligned here, while the
                    // other branches make it 46 high and top-right aligned at Y 63.
                    lblKeepDays.Location = new Point(Convert.ToInt16(8f * InputRate), Convert.ToInt16(61f * InputRate));
                    lblKeepDays.Font = new Font(LazyStringTable.aru(), 9f, FontStyle.Regular);
                    lblKeepDays.Height = 23;
                    lblKeepDays.TextAlign = ContentAlignment.MiddleRight;
                    lblLanguage.Location = new Point(Convert.ToInt16(8f * InputRate), Convert.ToInt16(36f * InputRate));
                    tbKeepDays.Location = new Point(Convert.ToInt16(151f * InputRate), Convert.ToInt16(63f * InputRate));
                    lblKeepDaysUnit.Location = new Point(Convert.ToInt16(196f * InputRate), Convert.ToInt16(61f * InputRate));
                    lblKeepDaysUnit.Font = new Font(LazyStringTable.aru(), 9f, FontStyle.Regular);
                    lblKeepDaysUnit.Height = 24;
                    lblSeparator.Location = new Point(Convert.ToInt16(11f * InputRate), Convert.ToInt16(179f * InputRate));
                    // These Y values are chained off controls placed above, so the order of
                    // statements matters: at 96 DPI lblTimer4.Top is 115, giving the run-program
                    // check box 222, the browse button 257, ckPowerOption 297, ckHibernate 328 and
                    // ckExtraSetting 359.
                    ckRunProgram.Location = new Point(Convert.ToInt16(18f * InputRate), Convert.ToInt16(lblTimer4.Top + 107f * InputRate));
                    lblRunProgram.Location = new Point(Convert.ToInt16(47f * InputRate), Convert.ToInt16(lblTimer4.Top + 102f * InputRate));
                    btnBrowseProgram.Location = new Point(Convert.ToInt16(11f * InputRate), Convert.ToInt16(ckRunProgram.Top + 35f * InputRate));
                    tbProgramPath.Location = new Point(Convert.ToInt16(95f * InputRate), Convert.ToInt16(ckRunProgram.Top + 35f * InputRate));
                    // The delay box and its unit label keep fixed, unscaled offsets of 340 and 417
                    // pixels to the right of the run-program label and share its Y.
                    tbDelay.Location = new Point(lblRunProgram.Location.X + 340, Convert.ToInt16(lblRunProgram.Location.Y));
                    lblDelayUnit.Location = new Point(lblRunProgram.Location.X + 417, Convert.ToInt16(lblRunProgram.Location.Y));
                    ckPowerOption.Location = new Point(Convert.ToInt16(18f * InputRate), Convert.ToInt16(btnBrowseProgram.Top + 40f * InputRate));
                    ckHibernate.Location = new Point(Convert.ToInt16(18f * InputRate), Convert.ToInt16(btnBrowseProgram.Top + 71f * InputRate));
                    btnShowLog.Location = new Point(Convert.ToInt16(388f * InputRate), Convert.ToInt16(btnBrowseProgram.Top + 52f * InputRate));
                    ckExtraSetting.Location = new Point(Convert.ToInt16(18f * InputRate), Convert.ToInt16(btnBrowseProgram.Top + 102f * InputRate));
                    // The extra-setting label sits 7 pixels above its check box, taking the
                    // label's X from the run-program label.
                    lblExtraSetting.Location = new Point(lblRunProgram.Location.X, ckExtraSetting.Location.Y - 7);
                }
                else if (LanguageInd == 99)
                {
                    lblKeepDays.Location = new Point(Convert.ToInt16(8f * InputRate), Convert.ToInt16(61f * InputRate));
                    lblKeepDays.Height = 40;
                    lblKeepDays.TextAlign = ContentAlignment.MiddleLeft;
                    lblKeepDaysUnit.Location = new Point(Convert.ToInt16(196f * InputRate), Convert.ToInt16(61f * InputRate));
                    tbKeepDays.Location = new Point(Convert.ToInt16(151f * InputRate), Convert.ToInt16(63f * InputRate));
                    ckTimer4.Location = new Point(Convert.ToInt16(369f * InputRate), Convert.ToInt16(118f * InputRate));
                    ckTimer2.Location = new Point(Convert.ToInt16(369f * InputRate), Convert.ToInt16(56f * InputRate));
                    ckTimer3.Location = new Point(Convert.ToInt16(369f * InputRate), Convert.ToInt16(87f * InputRate));
                    tbTimer2.Location = new Point(Convert.ToInt16(388f * InputRate), Convert.ToInt16(53f * InputRate));
                    tbTimer3.Location = new Point(Convert.ToInt16(388f * InputRate), Convert.ToInt16(84f * InputRate));
                    tbTimer4.Location = new Point(Convert.ToInt16(388f * InputRate), Convert.ToInt16(115f * InputRate));
                    lblTimer2Unit.Location = new Point(Convert.ToInt16(464f * InputRate), Convert.ToInt16(53f * InputRate));
                    lblTimer3Unit.Location = new Point(Convert.ToInt16(464f * InputRate), Convert.ToInt16(84f * InputRate));
                    lblTimer4Unit.Location = new Point(Convert.ToInt16(464f * InputRate), Convert.ToInt16(115f * InputRate));
                    lblTimer2.Location = new Point(Convert.ToInt16(11f * InputRate), Convert.ToInt16(53f * InputRate));
                    lblTimer3.Location = new Point(Convert.ToInt16(11f * InputRate), Convert.ToInt16(84f * InputRate));
                    lblTimer4.Location = new Point(Convert.ToInt16(11f * InputRate), Convert.ToInt16(115f * InputRate));
                    gbAdvanced.Height = Convert.ToInt16(271f * InputRate);
                    ckRunProgram.Location = new Point(Convert.ToInt16(18f * InputRate), Convert.ToInt16(lblTimer4.Top + 35f * InputRate));
                    lblRunProgram.Location = new Point(Convert.ToInt16(47f * InputRate), Convert.ToInt16(lblTimer4.Top + 30f * InputRate));
                    btnBrowseProgram.Location = new Point(Convert.ToInt16(11f * InputRate), Convert.ToInt16(ckRunProgram.Top + 25f * InputRate));
                    tbProgramPath.Location = new Point(Convert.ToInt16(95f * InputRate), Convert.ToInt16(ckRunProgram.Top + 25f * InputRate));
                    tbDelay.Location = new Point(lblRunProgram.Location.X + 340, lblRunProgram.Location.Y);
                    lblDelayUnit.Location = new Point(lblRunProgram.Location.X + 417, lblRunProgram.Location.Y);
                    ckExtraSetting.Location = new Point(Convert.ToInt16(18f * InputRate), Convert.ToInt16(btnBrowseProgram.Top + 40f * InputRate));
                    lblExtraSetting.Location = new Point(lblRunProgram.Location.X, ckExtraSetting.Location.Y - 7);
                }
                else if (LanguageInd == 12)
                {
                    gbChannels.Font = new Font(LazyStringTable.apa(), 12f, FontStyle.Regular);
                    lblChannelCount.Font = new Font(LazyStringTable.apa(), 12f, FontStyle.Regular);
                    lblCommMode.Font = new Font(LazyStringTable.apa(), 12f, FontStyle.Regular);
                    lblChannelName.Font = new Font(LazyStringTable.apa(), 12f, FontStyle.Regular);
                    lblChannel1Address.Font = new Font(LazyStringTable.apa(), 12f, FontStyle.Regular);
                    lblChannel2Address.Font = new Font(LazyStringTable.apa(), 12f, FontStyle.Regular);
                    lblChannel3Address.Font = new Font(LazyStringTable.apa(), 12f, FontStyle.Regular);
                    lblChannel4Address.Font = new Font(LazyStringTable.apa(), 12f, FontStyle.Regular);
                    lblPortType.Font = new Font(LazyStringTable.apa(), 12f, FontStyle.Regular);
                    lblComPort.Font = new Font(LazyStringTable.apa(), 12f, FontStyle.Regular);
                    lblAutoSelect.Font = new Font(LazyStringTable.apa(), 12f, FontStyle.Regular);
                    lblBaudRate.Font = new Font(LazyStringTable.apa(), 12f, FontStyle.Regular);
                    lblReserved2.Font = new Font(LazyStringTable.apa(), 12f, FontStyle.Regular);
                    lblReserved3.Font = new Font(LazyStringTable.apa(), 12f, FontStyle.Regular);
                    lblReserved1.Font = new Font(LazyStringTable.apa(), 12f, FontStyle.Regular);
                    gbConnection.Font = new Font(LazyStringTable.apa(), 12f, FontStyle.Regular);
                    rbSerialPort.Font = new Font(LazyStringTable.apa(), 12f, FontStyle.Regular);
                    rbNetwork.Font = new Font(LazyStringTable.apa(), 12f, FontStyle.Regular);
                    gbLanguage.Font = new Font(LazyStringTable.apa(), 12f, FontStyle.Regular);
                    lblLanguage.Font = new Font(LazyStringTable.apa(), 12f, FontStyle.Regular);
                    gbAdvanced.Font = new Font(LazyStringTable.apa(), 12f, FontStyle.Regular);
                    gbAdvanced.Height = Convert.ToInt16(400f * InputRate);
                    lblTimer1Unit.Font = new Font(LazyStringTable.apa(), 12f, FontStyle.Regular);
                    lblTimer2Unit.Font = new Font(LazyStringTable.apa(), 12f, FontStyle.Regular);
                    lblTimer3Unit.Font = new Font(LazyStringTable.apa(), 12f, FontStyle.Regular);
                    lblTimer4Unit.Font = new Font(LazyStringTable.apa(), 12f, FontStyle.Regular);
                    lblTimer5Unit.Font = new Font(LazyStringTable.apa(), 12f, FontStyle.Regular);
                    lblTimer6Unit.Font = new Font(LazyStringTable.apa(), 12f, FontStyle.Regular);
                    lblTimer1.Font = new Font(LazyStringTable.apa(), 12f, FontStyle.Regular);
                    lblTimer2.Height = 26;
                    lblTimer2.Location = new Point(Convert.ToInt16(11f * InputRate), Convert.ToInt16(53f * InputRate));
                    ckTimer2.Location = new Point(Convert.ToInt16(369f * InputRate), Convert.ToInt16(56f * InputRate));
                    tbTimer2.Location = new Point(Convert.ToInt16(388f * InputRate), Convert.ToInt16(53f * InputRate));
                    lblTimer2Unit.Location = new Point(Convert.ToInt16(464f * InputRate), Convert.ToInt16(53f * InputRate));
                    lblTimer3.Location = new Point(Convert.ToInt16(11f * InputRate), Convert.ToInt16(84f * InputRate));
                    ckTimer3.Location = new Point(Convert.ToInt16(369f * InputRate), Convert.ToInt16(87f * InputRate));
                    tbTimer3.Location = new Point(Convert.ToInt16(388f * InputRate), Convert.ToInt16(84f * InputRate));
                    lblTimer3Unit.Location = new Point(Convert.ToInt16(464f * InputRate), Convert.ToInt16(84f * InputRate));
                    lblTimer4.Height = 23;
                    lblTimer4.Location = new Point(Convert.ToInt16(11f * InputRate), Convert.ToInt16(115f * InputRate));
                    lblPowerTimer.Height = 23;
                    lblPowerTimer.Location = new Point(Convert.ToInt16(11f * InputRate), Convert.ToInt16(146f * InputRate));
                    lblPowerAction.Height = 23;
                    lblPowerAction.Location = new Point(Convert.ToInt16(11f * InputRate), Convert.ToInt16(177f + 10f * InputRate));
                    cbPowerAction.Location = new Point(Convert.ToInt16(128f * InputRate), Convert.ToInt16(179f + 10f * InputRate));
                    ckTimer4.Location = new Point(Convert.ToInt16(369f * InputRate), Convert.ToInt16(118f * InputRate));
                    ckPowerTimer.Location = new Point(Convert.ToInt16(369f * InputRate), Convert.ToInt16(149f * InputRate));
                    tbTimer4.Location = new Point(Convert.ToInt16(388f * InputRate), Convert.ToInt16(115f * InputRate));
                    tbPowerTimer.Location = new Point(Convert.ToInt16(388f * InputRate), Convert.ToInt16(146f * InputRate));
                    lblTimer4Unit.Location = new Point(Convert.ToInt16(464f * InputRate), Convert.ToInt16(115f * InputRate));
                    lblPowerTimerUnit.Location = new Point(Convert.ToInt16(464f * InputRate), Convert.ToInt16(146f * InputRate));
                    lblTimer2.Font = new Font(LazyStringTable.apa(), 12f, FontStyle.Regular);
                    lblTimer3.Font = new Font(LazyStringTable.apa(), 12f, FontStyle.Regular);
                    lblTimer4.Font = new Font(LazyStringTable.apa(), 12f, FontStyle.Regular);
                    lblPowerTimer.Font = new Font(LazyStringTable.apa(), 12f, FontStyle.Regular);
                    lblPowerAction.Font = new Font(LazyStringTable.apa(), 12f, FontStyle.Regular);
                    lblTimer5.Font = new Font(LazyStringTable.apa(), 12f, FontStyle.Regular);
                    lblTimer6.Font = new Font(LazyStringTable.apa(), 12f, FontStyle.Regular);
                    lblKeepSetting.Font = new Font(LazyStringTable.apa(), 12f, FontStyle.Regular);
                    lblRunProgram.Font = new Font(LazyStringTable.apa(), 12f, FontStyle.Regular);
                    btnSave.Font = new Font(LazyStringTable.apa(), 12f, FontStyle.Regular);
                    btnCancel.Font = new Font(LazyStringTable.apa(), 12f, FontStyle.Regular);
                    lblKeepDays.Location = new Point(Convert.ToInt16(8f * InputRate), Convert.ToInt16(63f * InputRate));
                    lblKeepDays.Font = new Font(LazyStringTable.apa(), 12f, FontStyle.Regular);
                    lblKeepDays.Height = 46;
                    lblKeepDays.TextAlign = ContentAlignment.TopRight;
                    tbKeepDays.Location = new Point(Convert.ToInt16(151f * InputRate), Convert.ToInt16(63f * InputRate));
                    lblKeepDaysUnit.Location = new Point(Convert.ToInt16(196f * InputRate), Convert.ToInt16(61f * InputRate));
                    lblKeepDaysUnit.Font = new Font(LazyStringTable.apa(), 12f, FontStyle.Regular);
                    lblKeepDaysUnit.Height = 24;
                    lblSeparator.Location = new Point(Convert.ToInt16(11f * InputRate), Convert.ToInt16(179f * InputRate));
                    ckRunProgram.Location = new Point(Convert.ToInt16(18f * InputRate), Convert.ToInt16(lblTimer4.Top + 107f * InputRate));
                    lblRunProgram.Location = new Point(Convert.ToInt16(47f * InputRate), Convert.ToInt16(lblTimer4.Top + 102f * InputRate));
                    btnBrowseProgram.Location = new Point(Convert.ToInt16(11f * InputRate), Convert.ToInt16(ckRunProgram.Top + 35f * InputRate));
                    tbProgramPath.Location = new Point(Convert.ToInt16(95f * InputRate), Convert.ToInt16(ckRunProgram.Top + 35f * InputRate));
                    tbDelay.Location = new Point(lblRunProgram.Location.X + 340, Convert.ToInt16(lblRunProgram.Location.Y));
                    lblDelayUnit.Location = new Point(lblRunProgram.Location.X + 417, Convert.ToInt16(lblRunProgram.Location.Y));
                    ckPowerOption.Location = new Point(Convert.ToInt16(18f * InputRate), Convert.ToInt16(btnBrowseProgram.Top + 40f * InputRate));
                    ckHibernate.Location = new Point(Convert.ToInt16(18f * InputRate), Convert.ToInt16(btnBrowseProgram.Top + 71f * InputRate));
                    btnShowLog.Location = new Point(Convert.ToInt16(388f * InputRate), Convert.ToInt16(btnBrowseProgram.Top + 52f * InputRate));
                    ckExtraSetting.Location = new Point(Convert.ToInt16(18f * InputRate), Convert.ToInt16(btnBrowseProgram.Top + 102f * InputRate));
                    lblExtraSetting.Location = new Point(lblRunProgram.Location.X, ckExtraSetting.Location.Y - 7);
                }
                else
                {
                    gbChannels.Font = new Font(LazyStringTable.apa(), 9f, FontStyle.Regular);
                    lblChannelCount.Font = new Font(LazyStringTable.apa(), 9f, FontStyle.Regular);
                    lblCommMode.Font = new Font(LazyStringTable.apa(), 9f, FontStyle.Regular);
                    lblChannelName.Font = new Font(LazyStringTable.apa(), 9f, FontStyle.Regular);
                    lblChannel1Address.Font = new Font(LazyStringTable.apa(), 9f, FontStyle.Regular);
                    lblChannel2Address.Font = new Font(LazyStringTable.apa(), 9f, FontStyle.Regular);
                    lblChannel3Address.Font = new Font(LazyStringTable.apa(), 9f, FontStyle.Regular);
                    lblChannel4Address.Font = new Font(LazyStringTable.apa(), 9f, FontStyle.Regular);
                    lblPortType.Font = new Font(LazyStringTable.apa(), 9f, FontStyle.Regular);
                    lblComPort.Font = new Font(LazyStringTable.apa(), 9f, FontStyle.Regular);
                    lblAutoSelect.Font = new Font(LazyStringTable.apa(), 9f, FontStyle.Regular);
                    lblBaudRate.Font = new Font(LazyStringTable.apa(), 9f, FontStyle.Regular);
                    lblReserved2.Font = new Font(LazyStringTable.apa(), 9f, FontStyle.Regular);
                    lblReserved3.Font = new Font(LazyStringTable.apa(), 9f, FontStyle.Regular);
                    lblReserved1.Font = new Font(LazyStringTable.apa(), 9f, FontStyle.Regular);
                    gbConnection.Font = new Font(LazyStringTable.apa(), 9f, FontStyle.Regular);
                    rbSerialPort.Font = new Font(LazyStringTable.apa(), 9f, FontStyle.Regular);
                    rbNetwork.Font = new Font(LazyStringTable.apa(), 9f, FontStyle.Regular);
                    gbLanguage.Font = new Font(LazyStringTable.apa(), 9f, FontStyle.Regular);
                    lblLanguage.Font = new Font(LazyStringTable.apa(), 9f, FontStyle.Regular);
                    gbAdvanced.Font = new Font(LazyStringTable.apa(), 9f, FontStyle.Regular);
                    gbAdvanced.Height = Convert.ToInt16(400f * InputRate);
                    lblTimer1Unit.Font = new Font(LazyStringTable.apa(), 9f, FontStyle.Regular);
                    lblTimer2Unit.Font = new Font(LazyStringTable.apa(), 9f, FontStyle.Regular);
                    lblTimer3Unit.Font = new Font(LazyStringTable.apa(), 9f, FontStyle.Regular);
                    lblTimer4Unit.Font = new Font(LazyStringTable.apa(), 9f, FontStyle.Regular);
                    lblTimer5Unit.Font = new Font(LazyStringTable.apa(), 9f, FontStyle.Regular);
                    lblTimer6Unit.Font = new Font(LazyStringTable.apa(), 9f, FontStyle.Regular);
                    lblTimer1.Font = new Font(LazyStringTable.apa(), 9f, FontStyle.Regular);
                    lblTimer2.Height = 26;
                    lblTimer2.Location = new Point(Convert.ToInt16(11f * InputRate), Convert.ToInt16(53f * InputRate));
                    ckTimer2.Location = new Point(Convert.ToInt16(369f * InputRate), Convert.ToInt16(56f * InputRate));
                    tbTimer2.Location = new Point(Convert.ToInt16(388f * InputRate), Convert.ToInt16(53f * InputRate));
                    lblTimer2Unit.Location = new Point(Convert.ToInt16(464f * InputRate), Convert.ToInt16(53f * InputRate));
                    lblTimer3.Location = new Point(Convert.ToInt16(11f * InputRate), Convert.ToInt16(84f * InputRate));
                    ckTimer3.Location = new Point(Convert.ToInt16(369f * InputRate), Convert.ToInt16(87f * InputRate));
                    tbTimer3.Location = new Point(Convert.ToInt16(388f * InputRate), Convert.ToInt16(84f * InputRate));
                    lblTimer3Unit.Location = new Point(Convert.ToInt16(464f * InputRate), Convert.ToInt16(84f * InputRate));
                    lblTimer4.Height = 23;
                    lblTimer4.Location = new Point(Convert.ToInt16(11f * InputRate), Convert.ToInt16(115f * InputRate));
                    lblPowerTimer.Height = 23;
                    lblPowerTimer.Location = new Point(Convert.ToInt16(11f * InputRate), Convert.ToInt16(146f * InputRate));
                    lblPowerAction.Height = 23;
                    lblPowerAction.Location = new Point(Convert.ToInt16(11f * InputRate), Convert.ToInt16(177f + 10f * InputRate));
                    cbPowerAction.Location = new Point(Convert.ToInt16(128f * InputRate), Convert.ToInt16(179f + 10f * InputRate));
                    ckTimer4.Location = new Point(Convert.ToInt16(369f * InputRate), Convert.ToInt16(118f * InputRate));
                    ckPowerTimer.Location = new Point(Convert.ToInt16(369f * InputRate), Convert.ToInt16(149f * InputRate));
                    tbTimer4.Location = new Point(Convert.ToInt16(388f * InputRate), Convert.ToInt16(115f * InputRate));
                    tbPowerTimer.Location = new Point(Convert.ToInt16(388f * InputRate), Convert.ToInt16(146f * InputRate));
                    lblTimer4Unit.Location = new Point(Convert.ToInt16(464f * InputRate), Convert.ToInt16(115f * InputRate));
                    lblPowerTimerUnit.Location = new Point(Convert.ToInt16(464f * InputRate), Convert.ToInt16(146f * InputRate));
                    lblTimer2.Font = new Font(LazyStringTable.apa(), 9f, FontStyle.Regular);
                    lblTimer3.Font = new Font(LazyStringTable.apa(), 9f, FontStyle.Regular);
                    lblTimer4.Font = new Font(LazyStringTable.apa(), 9f, FontStyle.Regular);
                    lblPowerTimer.Font = new Font(LazyStringTable.apa(), 9f, FontStyle.Regular);
                    lblPowerAction.Font = new Font(LazyStringTable.apa(), 9f, FontStyle.Regular);
                    lblTimer5.Font = new Font(LazyStringTable.apa(), 9f, FontStyle.Regular);
                    lblTimer6.Font = new Font(LazyStringTable.apa(), 9f, FontStyle.Regular);
                    lblKeepSetting.Font = new Font(LazyStringTable.apa(), 9f, FontStyle.Regular);
                    lblRunProgram.Font = new Font(LazyStringTable.apa(), 9f, FontStyle.Regular);
                    btnSave.Font = new Font(LazyStringTable.apa(), 9f, FontStyle.Regular);
                    btnCancel.Font = new Font(LazyStringTable.apa(), 9f, FontStyle.Regular);
                    lblKeepDays.Location = new Point(Convert.ToInt16(8f * InputRate), Convert.ToInt16(63f * InputRate));
                    lblKeepDays.Font = new Font(LazyStringTable.apa(), 9f, FontStyle.Regular);
                    lblKeepDays.Height = 46;
                    lblKeepDays.TextAlign = ContentAlignment.TopRight;
                    tbKeepDays.Location = new Point(Convert.ToInt16(151f * InputRate), Convert.ToInt16(63f * InputRate));
                    lblKeepDaysUnit.Location = new Point(Convert.ToInt16(196f * InputRate), Convert.ToInt16(61f * InputRate));
                    lblKeepDaysUnit.Font = new Font(LazyStringTable.apa(), 9f, FontStyle.Regular);
                    lblKeepDaysUnit.Height = 24;
                    lblSeparator.Location = new Point(Convert.ToInt16(11f * InputRate), Convert.ToInt16(179f * InputRate));
                    ckRunProgram.Location = new Point(Convert.ToInt16(18f * InputRate), Convert.ToInt16(lblTimer4.Top + 107f * InputRate));
                    lblRunProgram.Location = new Point(Convert.ToInt16(47f * InputRate), Convert.ToInt16(lblTimer4.Top + 102f * InputRate));
                    btnBrowseProgram.Location = new Point(Convert.ToInt16(11f * InputRate), Convert.ToInt16(ckRunProgram.Top + 35f * InputRate));
                    tbProgramPath.Location = new Point(Convert.ToInt16(95f * InputRate), Convert.ToInt16(ckRunProgram.Top + 35f * InputRate));
                    tbDelay.Location = new Point(lblRunProgram.Location.X + 340, Convert.ToInt16(lblRunProgram.Location.Y));
                    lblDelayUnit.Location = new Point(lblRunProgram.Location.X + 417, Convert.ToInt16(lblRunProgram.Location.Y));
                    ckPowerOption.Location = new Point(Convert.ToInt16(18f * InputRate), Convert.ToInt16(btnBrowseProgram.Top + 40f * InputRate));
                    ckHibernate.Location = new Point(Convert.ToInt16(18f * InputRate), Convert.ToInt16(btnBrowseProgram.Top + 71f * InputRate));
                    btnShowLog.Location = new Point(Convert.ToInt16(388f * InputRate), Convert.ToInt16(btnBrowseProgram.Top + 52f * InputRate));
                    ckExtraSetting.Location = new Point(Convert.ToInt16(18f * InputRate), Convert.ToInt16(btnBrowseProgram.Top + 102f * InputRate));
                    lblExtraSetting.Location = new Point(lblRunProgram.Location.X, ckExtraSetting.Location.Y - 7);
                }

                // Each flag field equal to bfg() ticks the timer's check box; the value fields are
                // copied into the text boxes unchecked and are validated only when saving.
                if (configLine[1] == LazyStringTable.bfg())
                {
                    ckTimer1.Checked = true;
                }
                else
                {
                    ckTimer1.Checked = false;
                }
                tbTimer1.Text = configLine[2];
                if (configLine[3] == LazyStringTable.bfg())
                {
                    ckTimer2.Checked = true;
                }
                else
                {
                    ckTimer2.Checked = false;
                }
                tbTimer2.Text = configLine[4];
                if (configLine[5] == LazyStringTable.bfg())
                {
                    ckTimer3.Checked = true;
                }
                else
                {
                    ckTimer3.Checked = false;
                }
                tbTimer3.Text = configLine[6];
                if (configLine[7] == LazyStringTable.bfg())
                {
                    ckTimer4.Checked = true;
                }
                else
                {
                    ckTimer4.Checked = false;
                }
                // Form1.acpiSwitch taken from timer 4 here is replaced further down by the
                // automatic-mode state, which is the value left after loading.
                Form1.acpiSwitch = ckTimer4.Checked;
                Form1.acpiCheck = !ckTimer4.Checked;
                tbTimer4.Text = configLine[8];
                if (configLine[9] == LazyStringTable.bfg())
                {
                    ckTimer5.Checked = true;
                }
                else
                {
                    ckTimer5.Checked = false;
                }
                tbTimer5.Text = configLine[10];
                if (configLine[11] == LazyStringTable.bfg())
                {
                    ckTimer6.Checked = true;
                }
                else
                {
                    ckTimer6.Checked = false;
                }
                tbTimer6.Text = configLine[12];
            }

            // Entries 40 to 46 are single values: keep days, run-program flag, program path,
            // delay, extra setting, automatic mode and keep setting; the flags compare with avn().
            strRunningTime = SystemConfig[40];
            tbKeepDays.Text = strRunningTime;
            if (SystemConfig[41] == LazyStringTable.avn())
            {
                ckRunProgram.Checked = true;
            }
            else
            {
                ckRunProgram.Checked = false;
            }
            // Form1.execCheck is the opposite of the run-program box.
            Form1.execCheck = !ckRunProgram.Checked;
            tbProgramPath.Text = SystemConfig[42];
            tbDelay.Text = SystemConfig[43];
            if (SystemConfig[44] == LazyStringTable.avn())
            {
                ckExtraSetting.Checked = true;
            }
            else
            {
                ckExtraSetting.Checked = false;
            }
            // Automatic mode when entry 45 equals avn(); otherwise checking rbManualMode unchecks
            // rbAutoMode and runs OnAutoModeChecked, which sets Form1.acpiCheck to true.
            if (SystemConfig[45] == LazyStringTable.avn())
            {
                rbAutoMode.Checked = true;
            }
            else
            {
                rbManualMode.Checked = true;
            }
            // Set here as well because, when automatic mode is loaded, rbAutoMode does not change
            // and its handler never runs.
            btnLaunchTool.Enabled = rbAutoMode.Checked;
            Form1.acpiSwitch = rbAutoMode.Checked;
            gbAdvanced.Enabled = !rbAutoMode.Checked;
            if (SystemConfig[46] == LazyStringTable.avn())
            {
                ckKeepSetting.Checked = true;
            }
            else
            {
                ckKeepSetting.Checked = false;
            }

            //-->运行参数
            powerTimerLine = SystemConfig[47].Split(',');
            // Entry 47 is split on commas into a flag and a value; an entry without a comma makes
            // the read of field 1 throw IndexOutOfRangeException.
            if (powerTimerLine[0] == LazyStringTable.bfg())
            {
                ckPowerTimer.Checked = true;
            }
            else
            {
                ckPowerTimer.Checked = false;
            }
            tbPowerTimer.Text = powerTimerLine[1];
            // Index 1 is chosen only when the hibernate item was added, which uses the same call,
            // so the index is in range.
            if (IsPwrHibernateAllowed() && SystemConfig[48] == LazyStringTable.apr())
            {
                cbPowerAction.SelectedIndex = 1;
            }
            else
            {
                cbPowerAction.SelectedIndex = 0;
            }
            if (SystemConfig[49] == LazyStringTable.bfg())
            {
                ckPowerOption.Checked = true;
            }
            else
            {
                ckPowerOption.Checked = false;
            }
            if (SystemConfig[50] == LazyStringTable.bfg())
            {
                ckHibernate.Checked = true;
            }
            else
            {
                ckHibernate.Checked = false;
            }
            // Entry 53 holds the auto-select flag and the list index, separated by a comma.
            autoSelectLine = SystemConfig[53].Split(',');
            if (autoSelectLine[0] == LazyStringTable.bfg())
            {
                ckAutoSelect.Checked = true;
            }
            else
            {
                ckAutoSelect.Checked = false;
            }
            // The stored index is parsed with Convert.ToInt16; text that is not a number throws
            // FormatException.
            cbAutoSelect.SelectedIndex = Convert.ToInt16(autoSelectLine[1]);
        }
        #endregion

        #region NetClient
        /// <summary>
        /// Stores the client passed in as a plain object; the cast throws InvalidCastException for
        /// any other type. btnSaveClick sends a command through it, so this must be called before
        /// the user saves.
        /// </summary>
        public void UseNet(object userobj)
        {
            //-->向主进程提交使用网络连接的句柄
            CallNetClient = (NetClient)userobj;
        }
        #endregion

        #region Button Click(General)
        /// <summary>
        /// Validation runs in this order: channel names, network addresses, serial addresses, COM
        /// port, IP address, timers 1 to 4, power timer, baud rate, timers 5 and 6, keep days, then
        /// the 1-to-3 and 2-to-4 comparisons. Each failure shows a message, usually resets the
        /// field to aqw() and focuses it, and returns without writing. After that the file is
        /// reread, entries are replaced, the delay is checked and the file is written.
        /// </summary>
        private void btnSaveClick(object sender, System.EventArgs e)
        {
            // arrHead[0] is the connection value, arrHead[1] the channel count and arrHead[2] to
            // [5] the four channel entries; elements 1 to 5 are copied into SystemConfig[1] to
            // [5].
            string[] arrHead = new string[6];
            string wstrProtocol;
            string wstrPort;

            bool bSaveOk = true;
            // Both start true and are cleared when either timer of their pair is unticked, so the
            // later comparison runs only when both timers of a pair are in use.
            bool bTimer24Check = true;
            bool bTimer13Check = true;

            #region 参数检测
            //-->通道名称
            if (tbChannel1Name.Enabled)
            {
                // Disabled boxes are skipped, so only channels in use need a name.
                if (tbChannel1Name.Text.Length < 1)
                {
                    MessageBox.Show(Form1.words[125]);
                    bSaveOk = false;
                    tbChannel1Name.Text = LazyStringTable.aqw();
                    tbChannel1Name.Focus();
                    return;
                }
            }

            if (tbChannel2Name.Enabled)
            {
                if (tbChannel2Name.Text.Length < 1)
                {
                    MessageBox.Show(Form1.words[125]);
                    bSaveOk = false;
                    tbChannel2Name.Text = LazyStringTable.aqw();
                    tbChannel2Name.Focus();
                    return;
                }
            }

            if (tbChannel3Name.Enabled)
            {
                if (tbChannel3Name.Text.Length < 1)
                {
                    MessageBox.Show(Form1.words[125]);
                    bSaveOk = false;
                    tbChannel3Name.Text = LazyStringTable.aqw();
                    tbChannel3Name.Focus();
                    return;
                }
            }

            if (tbChannel4Name.Enabled)
            {
                if (tbChannel4Name.Text.Length < 1)
                {
                    MessageBox.Show(Form1.words[125]);
                    bSaveOk = false;
                    tbChannel4Name.Text = LazyStringTable.aqw();
                    tbChannel4Name.Focus();
                    return;
                }
            }

            //-->网络地址
            if (cbChannel1NetAddress.Enabled)
            {
                try
                {
                    // Convert.ToInt16 throws for text that is not a whole number or lies outside
                    // −32768 to 32767, and the catch shows the same message: 300 fails the range
                    // test, abc and 40000 fail the parse.
                    int ivalue1 = Convert.ToInt16(cbChannel1NetAddress.Text);
                    if (ivalue1 < 0 || ivalue1 > 255)
                    {
                        MessageBox.Show(Form1.words[4] + LazyStringTable.aop() + Form1.words[93] + LazyStringTable.bhx());
                        bSaveOk = false;
                        cbChannel1NetAddress.Text = LazyStringTable.aqw();
                        cbChannel1NetAddress.Focus();
                        return;
                    }
                }
                catch
                {
                    MessageBox.Show(Form1.words[4] + LazyStringTable.aop() + Form1.words[93] + LazyStringTable.bhx());
                    bSaveOk = false;
                    cbChannel1NetAddress.Text = LazyStringTable.aqw();
                    cbChannel1NetAddress.Focus();
                    return;
                }
            }

            if (cbChannel2NetAddress.Enabled)
            {
                try
                {
                    int ivalue1 = Convert.ToInt16(cbChannel2NetAddress.Text);
                    if (ivalue1 < 0 || ivalue1 > 255)
                    {
                        MessageBox.Show(Form1.words[4] + LazyStringTable.aop() + Form1.words[93] + LazyStringTable.bhx());
                        bSaveOk = false;
                        cbChannel2NetAddress.Text = LazyStringTable.aqw();
                        cbChannel2NetAddress.Focus();
                        return;
                    }
                }
                catch
                {
                    MessageBox.Show(Form1.words[4] + LazyStringTable.aop() + Form1.words[93] + LazyStringTable.bhx());
                    bSaveOk = false;
                    cbChannel2NetAddress.Text = LazyStringTable.aqw();
                    cbChannel2NetAddress.Focus();
                    return;
                }
            }

            if (cbChannel3NetAddress.Enabled)
            {
                try
                {
                    int ivalue1 = Convert.ToInt16(cbChannel3NetAddress.Text);
                    if (ivalue1 < 0 || ivalue1 > 255)
                    {
                        MessageBox.Show(Form1.words[4] + LazyStringTable.aop() + Form1.words[93] + LazyStringTable.bhx());
                        bSaveOk = false;
                        cbChannel3NetAddress.Text = LazyStringTable.aqw();
                        cbChannel3NetAddress.Focus();
                        return;
                    }
                }
                catch
                {
                    MessageBox.Show(Form1.words[4] + LazyStringTable.aop() + Form1.words[93] + LazyStringTable.bhx());
                    bSaveOk = false;
                    cbChannel3NetAddress.Text = LazyStringTable.aqw();
                    cbChannel3NetAddress.Focus();
                    return;
                }
            }

            if (cbChannel4NetAddress.Enabled)
            {
                try
                {
                    int ivalue1 = Convert.ToInt16(cbChannel4NetAddress.Text);
                    if (ivalue1 < 0 || ivalue1 > 255)
                    {
                        MessageBox.Show(Form1.words[4] + LazyStringTable.aop() + Form1.words[93] + LazyStringTable.bhx());
                        bSaveOk = false;
                        cbChannel4NetAddress.Text = LazyStringTable.aqw();
                        cbChannel4NetAddress.Focus();
                        return;
                    }
                }
                catch
                {
                    MessageBox.Show(Form1.words[4] + LazyStringTable.aop() + Form1.words[93] + LazyStringTable.bhx());
                    bSaveOk = false;
                    cbChannel4NetAddress.Text = LazyStringTable.aqw();
                    cbChannel4NetAddress.Focus();
                    return;
                }
            }

            //-->串口地址：不能为空，也不能重复
            if (cbChannel1Address.Enabled && cbChannel2Address.Enabled && cbChannel3Address.Enabled && cbChannel4Address.Enabled)
            {
                // The branches run from most enabled boxes to fewest, and only the first match
                // applies: with channels 1 to 3 enabled, the three-channel checks run and the
                // fourth box is ignored.
                if (cbChannel1Address.Text == LazyStringTable.aqw() || cbChannel2Address.Text == LazyStringTable.aqw() || cbChannel3Address.Text == LazyStringTable.aqw() || cbChannel4Address.Text == LazyStringTable.aqw())
                {
                    MessageBox.Show(Form1.words[185] + LazyStringTable.auh());
                    bSaveOk = false;
                    cbChannel1Address.Focus();
                    return;
                }
                // All six pairs are compared: with addresses 1, 2, 1 and 3 in boxes 1 to 4 the
                // check fails on boxes 1 and 3.
                if (cbChannel1Address.Text == cbChannel2Address.Text ||
                    cbChannel1Address.Text == cbChannel3Address.Text ||
                    cbChannel1Address.Text == cbChannel4Address.Text ||
                    cbChannel2Address.Text == cbChannel3Address.Text ||
                    cbChannel2Address.Text == cbChannel4Address.Text ||
                    cbChannel3Address.Text == cbChannel4Address.Text)
                {
                    MessageBox.Show(Form1.words[185] + LazyStringTable.auh());
                    bSaveOk = false;
                    cbChannel1Address.Focus();
                    return;
                }
            }
            else if (cbChannel1Address.Enabled && cbChannel2Address.Enabled && cbChannel3Address.Enabled)
            {
                if (cbChannel1Address.Text == LazyStringTable.aqw() || cbChannel2Address.Text == LazyStringTable.aqw() || cbChannel3Address.Text == LazyStringTable.aqw())
                {
                    MessageBox.Show(Form1.words[185] + LazyStringTable.auh());
                    bSaveOk = false;
                    cbChannel1Address.Focus();
                    return;
                }
                if (cbChannel1Address.Text == cbChannel2Address.Text ||
                    cbChannel1Address.Text == cbChannel3Address.Text ||
                    cbChannel2Address.Text == cbChannel3Address.Text)
                {
                    MessageBox.Show(Form1.words[185] + LazyStringTable.auh());
                    bSaveOk = false;
                    cbChannel1Address.Focus();
                    return;
                }
            }
            else if (cbChannel1Address.Enabled && cbChannel2Address.Enabled)
            {
                if (cbChannel1Address.Text == LazyStringTable.aqw() || cbChannel2Address.Text == LazyStringTable.aqw())
                {
                    MessageBox.Show(Form1.words[185] + LazyStringTable.auh());
                    bSaveOk = false;
                    cbChannel1Address.Focus();
                    return;
                }
                if (cbChannel1Address.Text == cbChannel2Address.Text)
                {
                    MessageBox.Show(Form1.words[185] + LazyStringTable.auh());
                    bSaveOk = false;
                    cbChannel1Address.Focus();
                    return;
                }
            }
            else if (cbChannel1Address.Enabled)
            {
                if (cbChannel1Address.Text == LazyStringTable.aqw())
                {
                    MessageBox.Show(Form1.words[185] + LazyStringTable.auh());
                    bSaveOk = false;
                    cbChannel1Address.Focus();
                    return;
                }
            }

            //-->串口号
            if (cbComPort.Enabled)
            {
                // The COM port needs a value whenever its list is enabled, which the port-type and
                // mode handlers decide.
                if (cbComPort.Text == LazyStringTable.aqw())
                {
                    MessageBox.Show(Form1.words[150] + LazyStringTable.auh());
                    bSaveOk = false;
                    cbComPort.Focus();
                    return;
                }
            }

            //-->IP地址检测
            if (tbIpAddress.Enabled)
            {
                bool bIpOk = true;
                string[] ipParts = tbIpAddress.Text.Split('.');
                if (ipParts.Length == 4)
                {
                    for (int i = 0; i < 4; i++)
                    {
                        // Every part is parsed and checked before bIpOk is tested, so one message
                        // covers any number of bad parts.
                        if (i == 3 || i == 0)
                        {
                            try
                            {
                                int ipValue = Convert.ToInt16(ipParts[i]);
                                if (ipValue < 1 || ipValue > 255)
                                {
                                    bIpOk = false;
                                }
                            }
                            catch
                            {
                                bIpOk = false;
                            }
                        }
                        else
                        {
                            try
                            {
                                int ipValue = Convert.ToInt16(ipParts[i]);
                                if (ipValue < 0 || ipValue > 255)
                                {
                                    bIpOk = false;
                                }
                            }
                            catch
                            {
                                bIpOk = false;
                            }
                        }
                    }
                    if (!bIpOk)
                    {
                        MessageBox.Show(LazyStringTable.bhy());
                        bSaveOk = false;
                        tbIpAddress.Text = LazyStringTable.aqw();
                        tbIpAddress.Focus();
                        return;
                    }
                }
                else
                {
                    MessageBox.Show(LazyStringTable.bhy());
                    bSaveOk = false;
                    tbIpAddress.Text = LazyStringTable.aqw();
                    tbIpAddress.Focus();
                    return;
                }
            }

            //-->定时参数
            if (ckTimer1.Checked)
            {
                try
                {
                    // Same pattern for every timer: only a ticked timer is checked, and a value
                    // from 0 to 99 passes. A rejected timer 1 also clears bTimer13Check, though
                    // the return leaves this method at once.
                    int ivalue1 = Convert.ToInt16(tbTimer1.Text);
                    if (ivalue1 < 0 || ivalue1 > 99)
                    {
                        MessageBox.Show(Form1.words[186] + LazyStringTable.aop() + Form1.words[93] + LazyStringTable.bhz());
                        bSaveOk = false;
                        bTimer13Check = false;
                        tbTimer1.Text = LazyStringTable.aqw();
                        tbTimer1.Focus();
                        return;
                    }
                }
                catch
                {
                    MessageBox.Show(Form1.words[186] + LazyStringTable.aop() + Form1.words[93] + LazyStringTable.bhz());
                    bSaveOk = false;
                    bTimer13Check = false;
                    tbTimer1.Text = LazyStringTable.aqw();
                    tbTimer1.Focus();
                    return;
                }
            }

            if (ckTimer2.Checked)
            {
                try
                {
                    // Timer 2 is the lower member of the 2-to-4 pair compared at the end.
                    int ivalue1 = Convert.ToInt16(tbTimer2.Text);
                    if (ivalue1 < 0 || ivalue1 > 99)
                    {
                        MessageBox.Show(Form1.words[186] + LazyStringTable.aop() + Form1.words[93] + LazyStringTable.bhz());
                        bSaveOk = false;
                        bTimer24Check = false;
                        tbTimer2.Text = LazyStringTable.aqw();
                        tbTimer2.Focus();
                        return;
                    }
                }
                catch
                {
                    MessageBox.Show(Form1.words[186] + LazyStringTable.aop() + Form1.words[93] + LazyStringTable.bhz());
                    bSaveOk = false;
                    bTimer24Check = false;
                    tbTimer2.Text = LazyStringTable.aqw();
                    tbTimer2.Focus();
                    return;
                }
            }

            if (ckTimer3.Checked)
            {
                try
                {
                    // Timer 3 is the upper member of the 1-to-3 pair.
                    int ivalue1 = Convert.ToInt16(tbTimer3.Text);
                    if (ivalue1 < 0 || ivalue1 > 99)
                    {
                        MessageBox.Show(Form1.words[186] + LazyStringTable.aop() + Form1.words[93] + LazyStringTable.bhz());
                        bTimer13Check = false;
                        bSaveOk = false;
                        tbTimer3.Text = LazyStringTable.aqw();
                        tbTimer3.Focus();
                        return;
                    }
                }
                catch
                {
                    MessageBox.Show(Form1.words[186] + LazyStringTable.aop() + Form1.words[93] + LazyStringTable.bhz());
                    bTimer13Check = false;
                    bSaveOk = false;
                    tbTimer3.Text = LazyStringTable.aqw();
                    tbTimer3.Focus();
                    return;
                }
            }

            if (ckTimer4.Checked)
            {
                try
                {
                    // Timer 4 is the upper member of the 2-to-4 pair.
                    int ivalue1 = Convert.ToInt16(tbTimer4.Text);
                    if (ivalue1 < 0 || ivalue1 > 99)
                    {
                        MessageBox.Show(Form1.words[186] + LazyStringTable.aop() + Form1.words[93] + LazyStringTable.bhz());
                        bSaveOk = false;
                        bTimer24Check = false;
                        tbTimer4.Text = LazyStringTable.aqw();
                        tbTimer4.Focus();
                        return;
                    }
                }
                catch
                {
                    MessageBox.Show(Form1.words[186] + LazyStringTable.aop() + Form1.words[93] + LazyStringTable.bhz());
                    bSaveOk = false;
                    tbTimer4.Text = LazyStringTable.aqw();
                    tbTimer4.Focus();
                    return;
                }
            }

            if (ckPowerTimer.Checked)
            {
                try
                {
                    // The power timer takes the same 0 to 99 range as the other timers.
                    int ivalue1 = Convert.ToInt16(tbPowerTimer.Text);
                    if (ivalue1 < 0 || ivalue1 > 99)
                    {
                        MessageBox.Show(Form1.words[186] + LazyStringTable.aop() + Form1.words[93] + LazyStringTable.bhz());
                        bSaveOk = false;
                        tbPowerTimer.Text = LazyStringTable.aqw();
                        tbPowerTimer.Focus();
                        return;
                    }
                }
                catch
                {
                    MessageBox.Show(Form1.words[186] + LazyStringTable.aop() + Form1.words[93] + LazyStringTable.bhz());
                    tbPowerTimer.Text = LazyStringTable.aqw();
                    tbPowerTimer.Focus();
                    return;
                }
            }

            //-->检测模式设置
            if (rbSerialPort.Checked)
            {
                // wstrPort becomes the port field of every channel entry: bia() for port type
                // index 1 or a network connection, otherwise the chosen COM port, or bib() when
                // none is chosen.
                if (cbPortType.Text == LazyStringTable.bia())
                {
                    wstrPort = LazyStringTable.bia();
                }
                else
                {
                    //接口号参数检查
                    if (cbComPort.Text == LazyStringTable.aqw())
                    {
                        wstrPort = LazyStringTable.bib();
                    }
                    else
                    {
                        wstrPort = cbComPort.Text;
                    }

                    //波特率检查
                    if (cbBaudRate.Text == LazyStringTable.aqw())
                    {
                        // A serial connection with port type index 0 needs a baud rate, which is
                        // copied into every channel entry.
                        MessageBox.Show(LazyStringTable.bic());
                        bSaveOk = false;
                        cbBaudRate.Focus();
                        return;
                    }
                }
            }
            else
            {
                wstrPort = LazyStringTable.bia();
            }

            try
            {
                // Timer 5 is checked on every save, ticked or not, so its text must always parse
                // as 0 to 99.
                int ivalue1 = Convert.ToInt16(tbTimer5.Text);
                if (ivalue1 < 0 || ivalue1 > 99)
                {
                    MessageBox.Show(Form1.words[186] + LazyStringTable.aop() + Form1.words[93] + LazyStringTable.bhz());
                    bSaveOk = false;
                    tbTimer5.Text = LazyStringTable.aqw();
                    tbTimer5.Focus();
                    return;
                }
            }
            catch
            {
                MessageBox.Show(Form1.words[186] + LazyStringTable.aop() + Form1.words[93] + LazyStringTable.bhz());
                bSaveOk = false;
                tbTimer5.Text = LazyStringTable.aqw();
                tbTimer5.Focus();
                return;
            }

            try
            {
                // Timer 6 follows the same unconditional check as timer 5.
                int ivalue1 = Convert.ToInt16(tbTimer6.Text);
                if (ivalue1 < 0 || ivalue1 > 99)
                {
                    MessageBox.Show(Form1.words[186] + LazyStringTable.aop() + Form1.words[93] + LazyStringTable.bhz());
                    bSaveOk = false;
                    tbTimer6.Text = LazyStringTable.aqw();
                    tbTimer6.Focus();
                    return;
                }
            }
            catch
            {
                MessageBox.Show(Form1.words[186] + LazyStringTable.aop() + Form1.words[93] + LazyStringTable.bhz());
                bSaveOk = false;
                tbTimer6.Text = LazyStringTable.aqw();
                tbTimer6.Focus();
                return;
            }

            //-->运行时间
            try
            {
                // The keep-days value accepts 0 to 9999, wider than the timers.
                int inumber333 = Convert.ToInt16(tbKeepDays.Text);
                if (inumber333 < 0 || inumber333 > 9999)
                {
                    MessageBox.Show(Form1.words[83] + LazyStringTable.aop() + Form1.words[93] + LazyStringTable.bid());
                    bSaveOk = false;
                    tbKeepDays.Text = LazyStringTable.aqw();
                    tbKeepDays.Focus();
                    return;
                }
            }
            catch
            {
                MessageBox.Show(Form1.words[83] + LazyStringTable.aop() + Form1.words[93] + LazyStringTable.bid());
                bSaveOk = false;
                tbKeepDays.Text = LazyStringTable.aqw();
                tbKeepDays.Focus();
                return;
            }

            //--->时间检查
            if (!ckTimer1.Checked || !ckTimer3.Checked)
            {
                // bTimer13Check can be true here only when both timers 1 and 3 are ticked.
                bTimer13Check = false;
            }

            if (bTimer13Check)
            {
                // Both values already passed the 0 to 99 check, so these parses see valid numbers.
                // Timer 3 must be strictly greater: timer 1 at 10 with timer 3 at 10 is rejected,
                // with timer 3 at 11 it passes; both boxes are reset on failure.
                int stepOneValue = Convert.ToInt16(tbTimer3.Text);
                int stepTwoValue = Convert.ToInt16(tbTimer1.Text);

                if (!(stepOneValue > stepTwoValue))
                {
                    MessageBox.Show(Form1.words[187] + LazyStringTable.auh());
                    bSaveOk = false;
                    tbTimer3.Text = LazyStringTable.aqw();
                    tbTimer1.Text = LazyStringTable.aqw();
                    tbTimer3.Focus();
                    return;
                }
            }

            if (!ckTimer2.Checked || !ckTimer4.Checked)
            {
                bTimer24Check = false;
            }

            if (bTimer24Check)
            {
                // Timer 4 must be strictly greater than timer 2, for example 5 and 6 passes, 6 and
                // 6 fails.
                int timeOneValue = Convert.ToInt16(tbTimer4.Text);
                int timeTwoValue = Convert.ToInt16(tbTimer2.Text);

                if (!(timeOneValue > timeTwoValue))
                {
                    MessageBox.Show(Form1.words[187] + LazyStringTable.auh());
                    bSaveOk = false;
                    tbTimer4.Text = LazyStringTable.aqw();
                    tbTimer2.Text = LazyStringTable.aqw();
                    tbTimer4.Focus();
                    return;
                }
            }
            #endregion

            //--->all good: 将关键数据信息记录到系统参数指标表中
            if (bSaveOk)
            {
                // Rereading the file means entries this form does not manage keep their current
                // content on disk rather than what was read when the dialog opened.
                SystemConfig = File.ReadAllLines(Application.StartupPath + sysConfigFile);
                if (rbSerialPort.Checked)
                {
                    // Form1ControlFormEnable is called here, before the remaining checks below and
                    // before the file is written.
                    arrHead[0] = LazyStringTable.bie();
                    Form1ControlFormEnable.Invoke(true);
                }
                else
                {
                    arrHead[0] = tbIpAddress.Text;
                    Form1ControlFormEnable.Invoke(false);
                }

                // The selected item text is parsed with Convert.ToInt16 and compared with 1 to 4;
                // this parse is outside any try, so an item text that does not parse throws.
                arrHead[1] = Convert.ToString(cbChannelCount.SelectedItem);
                // The protocol is set to bif(), the value FillGeneralFormData reads as meaning the
                // serial address lists, so each channel entry stores the cbChannelNAddress text.
                wstrProtocol = LazyStringTable.bif();

                if (Convert.ToInt16(arrHead[1]) == 1)
                {
                    if (wstrProtocol == LazyStringTable.bif())
                    {
                        // A channel entry joins name, protocol, port, address and baud with asf(),
                        // matching fields 0 to 4 that FillGeneralFormData reads back. Unused
                        // channel slots are set to aqw(), which that reader skips when it has
                        // fewer than four fields.
                        arrHead[2] = tbChannel1Name.Text + LazyStringTable.asf() + wstrProtocol + LazyStringTable.asf() + wstrPort + LazyStringTable.asf() + cbChannel1Address.Text + LazyStringTable.asf() + cbBaudRate.Text;
                    }
                    else if (wstrProtocol == LazyStringTable.big())
                    {
                        arrHead[2] = tbChannel1Name.Text + LazyStringTable.asf() + wstrProtocol + LazyStringTable.asf() + wstrPort + LazyStringTable.asf() + cbChannel1NetAddress.Text + LazyStringTable.asf();
                    }
                    arrHead[3] = LazyStringTable.aqw();
                    arrHead[4] = LazyStringTable.aqw();
                    arrHead[5] = LazyStringTable.aqw();
                }
                // With two channels, entries 2 and 3 are built and entries 4 and 5 cleared; three
                // and four channels follow the same pattern.
                if (Convert.ToInt16(arrHead[1]) == 2)
                {
                    if (wstrProtocol == LazyStringTable.bif())
                    {
                        arrHead[2] = tbChannel1Name.Text + LazyStringTable.asf() + wstrProtocol + LazyStringTable.asf() + wstrPort + LazyStringTable.asf() + cbChannel1Address.Text + LazyStringTable.asf() + cbBaudRate.Text;
                        arrHead[3] = tbChannel2Name.Text + LazyStringTable.asf() + wstrProtocol + LazyStringTable.asf() + wstrPort + LazyStringTable.asf() + cbChannel2Address.Text + LazyStringTable.asf() + cbBaudRate.Text;
                    }
                    else if (wstrProtocol == LazyStringTable.big())
                    {
                        arrHead[2] = tbChannel1Name.Text + LazyStringTable.asf() + wstrProtocol + LazyStringTable.asf() + wstrPort + LazyStringTable.asf() + cbChannel1NetAddress.Text + LazyStringTable.asf();
                        arrHead[3] = tbChannel2Name.Text + LazyStringTable.asf() + wstrProtocol + LazyStringTable.asf() + wstrPort + LazyStringTable.asf() + cbChannel2NetAddress.Text + LazyStringTable.asf();
                    }
                    arrHead[4] = LazyStringTable.aqw();
                    arrHead[5] = LazyStringTable.aqw();
                }
                if (Convert.ToInt16(arrHead[1]) == 3)
                {
                    if (wstrProtocol == LazyStringTable.bif())
                    {
                        arrHead[2] = tbChannel1Name.Text + LazyStringTable.asf() + wstrProtocol + LazyStringTable.asf() + wstrPort + LazyStringTable.asf() + cbChannel1Address.Text + LazyStringTable.asf() + cbBaudRate.Text;
                        arrHead[3] = tbChannel2Name.Text + LazyStringTable.asf() + wstrProtocol + LazyStringTable.asf() + wstrPort + LazyStringTable.asf() + cbChannel2Address.Text + LazyStringTable.asf() + cbBaudRate.Text;
                        arrHead[4] = tbChannel3Name.Text + LazyStringTable.asf() + wstrProtocol + LazyStringTable.asf() + wstrPort + LazyStringTable.asf() + cbChannel3Address.Text + LazyStringTable.asf() + cbBaudRate.Text;
                    }
                    else if (wstrProtocol == LazyStringTable.big())
                    {
                        arrHead[2] = tbChannel1Name.Text + LazyStringTable.asf() + wstrProtocol + LazyStringTable.asf() + wstrPort + LazyStringTable.asf() + cbChannel1NetAddress.Text + LazyStringTable.asf();
                        arrHead[3] = tbChannel2Name.Text + LazyStringTable.asf() + wstrProtocol + LazyStringTable.asf() + wstrPort + LazyStringTable.asf() + cbChannel2NetAddress.Text + LazyStringTable.asf();
                        arrHead[4] = tbChannel3Name.Text + LazyStringTable.asf() + wstrProtocol + LazyStringTable.asf() + wstrPort + LazyStringTable.asf() + cbChannel3NetAddress.Text + LazyStringTable.asf();
                    }
                    arrHead[5] = LazyStringTable.aqw();
                }
                if (Convert.ToInt16(arrHead[1]) == 4)
                {
                    if (wstrProtocol == LazyStringTable.bif())
                    {
                        arrHead[2] = tbChannel1Name.Text + LazyStringTable.asf() + wstrProtocol + LazyStringTable.asf() + wstrPort + LazyStringTable.asf() + cbChannel1Address.Text + LazyStringTable.asf() + cbBaudRate.Text;
                        arrHead[3] = tbChannel2Name.Text + LazyStringTable.asf() + wstrProtocol + LazyStringTable.asf() + wstrPort + LazyStringTable.asf() + cbChannel2Address.Text + LazyStringTable.asf() + cbBaudRate.Text;
                        arrHead[4] = tbChannel3Name.Text + LazyStringTable.asf() + wstrProtocol + LazyStringTable.asf() + wstrPort + LazyStringTable.asf() + cbChannel3Address.Text + LazyStringTable.asf() + cbBaudRate.Text;
                        arrHead[5] = tbChannel4Name.Text + LazyStringTable.asf() + wstrProtocol + LazyStringTable.asf() + wstrPort + LazyStringTable.asf() + cbChannel4Address.Text + LazyStringTable.asf() + cbBaudRate.Text;
                    }
                    else if (wstrProtocol == LazyStringTable.big())
                    {
                        arrHead[2] = tbChannel1Name.Text + LazyStringTable.asf() + wstrProtocol + LazyStringTable.asf() + wstrPort + LazyStringTable.asf() + cbChannel1NetAddress.Text + LazyStringTable.asf();
                        arrHead[3] = tbChannel2Name.Text + LazyStringTable.asf() + wstrProtocol + LazyStringTable.asf() + wstrPort + LazyStringTable.asf() + cbChannel2NetAddress.Text + LazyStringTable.asf();
                        arrHead[4] = tbChannel3Name.Text + LazyStringTable.asf() + wstrProtocol + LazyStringTable.asf() + wstrPort + LazyStringTable.asf() + cbChannel3NetAddress.Text + LazyStringTable.asf();
                        arrHead[5] = tbChannel4Name.Text + LazyStringTable.asf() + wstrProtocol + LazyStringTable.asf() + wstrPort + LazyStringTable.asf() + cbChannel4NetAddress.Text + LazyStringTable.asf();
                    }
                }

                string strPathFile = Application.StartupPath + sysConfigFile;
                string strConfigLine = LazyStringTable.aqw();
                SystemConfig[1] = arrHead[1];
                SystemConfig[2] = arrHead[2];
                SystemConfig[3] = arrHead[3];
                SystemConfig[4] = arrHead[4];
                SystemConfig[5] = arrHead[5];

                // Entry 6 starts with the language index. Each timer then adds bih() or bii() for
                // its tick box, appended without asf() in front, followed by asf() and the timer
                // text; LanChang and FillGeneralFormData split this entry on commas into thirteen
                // fields.
                strConfigLine = cbLanguage.SelectedIndex.ToString();
                if (ckTimer1.Checked)
                {
                    strConfigLine += LazyStringTable.bih();
                }
                else
                {
                    strConfigLine += LazyStringTable.bii();
                }
                strConfigLine = strConfigLine + LazyStringTable.asf() + tbTimer1.Text;
                if (ckTimer2.Checked)
                {
                    strConfigLine += LazyStringTable.bih();
                }
                else
                {
                    strConfigLine += LazyStringTable.bii();
                }
                strConfigLine = strConfigLine + LazyStringTable.asf() + tbTimer2.Text;
                if (ckTimer3.Checked)
                {
                    strConfigLine += LazyStringTable.bih();
                }
                else
                {
                    strConfigLine += LazyStringTable.bii();
                }
                strConfigLine = strConfigLine + LazyStringTable.asf() + tbTimer3.Text;
                if (ckTimer4.Checked)
                {
                    strConfigLine += LazyStringTable.bih();
                }
                else
                {
                    strConfigLine += LazyStringTable.bii();
                }
                strConfigLine = strConfigLine + LazyStringTable.asf() + tbTimer4.Text;
                if (ckTimer5.Checked)
                {
                    strConfigLine += LazyStringTable.bih();
                }
                else
                {
                    strConfigLine += LazyStringTable.bii();
                }
                strConfigLine = strConfigLine + LazyStringTable.asf() + tbTimer5.Text;
                if (ckTimer6.Checked)
                {
                    strConfigLine += LazyStringTable.bih();
                }
                else
                {
                    strConfigLine += LazyStringTable.bii();
                }
                strConfigLine = strConfigLine + LazyStringTable.asf() + tbTimer6.Text;

                // Entry 0 is bie() for serial or the IP address text for network, matching the
                // test in FillGeneralFormData.
                if (rbSerialPort.Checked)
                {
                    SystemConfig[0] = LazyStringTable.bie();
                }
                else if (rbNetwork.Checked)
                {
                    SystemConfig[0] = tbIpAddress.Text;
                }
                SystemConfig[6] = strConfigLine;
                SystemConfig[40] = tbKeepDays.Text;
                // The run-program flag is written as avn() or bij(), and the reader checks for
                // avn().
                if (ckRunProgram.Checked)
                {
                    SystemConfig[41] = LazyStringTable.avn();
                }
                else
                {
                    SystemConfig[41] = LazyStringTable.bij();
                }
                // Form1.execCheck is updated before the delay check below, so it keeps this value
                // even if that check rejects the save.
                Form1.execCheck = !ckRunProgram.Checked;
                SystemConfig[42] = tbProgramPath.Text;

                if (ckRunProgram.Checked)
                {
                    try
                    {
                        // A timer that is not ticked counts as 0, and the parse failure of any of
                        // these three boxes lands in the same catch.
                        int delayValue = Convert.ToInt16(tbDelay.Text);
                        int timer1Value = ckTimer1.Checked ? Convert.ToInt16(tbTimer1.Text) : 0;
                        int timer2Value = ckTimer2.Checked ? Convert.ToInt16(tbTimer2.Text) : 0;
                        // The delay must be 0 to 5.
                        if (delayValue < 0 || delayValue > 5)
                        {
                            MessageBox.Show(Form1.words[186] + LazyStringTable.aop() + Form1.words[93] + LazyStringTable.bik());
                            bSaveOk = false;
                            tbDelay.Text = LazyStringTable.aqw();
                            tbDelay.Focus();
                            return;
                        }
                        // Timer 1 takes precedence: with timer 1 ticked at 3 and a delay of 5 the
                        // save is rejected; timer 2 is compared only when timer 1 is unticked.
                        if (ckTimer1.Checked)
                        {
                            if (timer1Value < delayValue)
                            {
                                MessageBox.Show(LazyStringTable.bil());
                                bSaveOk = false;
                                tbDelay.Text = LazyStringTable.aqw();
                                tbDelay.Focus();
                                return;
                            }
                        }
                        else if (ckTimer2.Checked)
                        {
                            if (timer2Value < delayValue)
                            {
                                MessageBox.Show(LazyStringTable.bim());
                                bSaveOk = false;
                                tbDelay.Text = LazyStringTable.aqw();
                                tbDelay.Focus();
                                return;
                            }
                        }
                    }
                    catch
                    {
                        MessageBox.Show(Form1.words[186] + LazyStringTable.aop() + Form1.words[93] + LazyStringTable.bik());
                        bSaveOk = false;
                        tbDelay.Text = LazyStringTable.aqw();
                        tbDelay.Focus();
                        return;
                    }
                }

                // Entries 43 to 46 are single values; the flags use avn() or bij() as for entry
                // 41.
                SystemConfig[43] = tbDelay.Text;
                if (ckExtraSetting.Checked) SystemConfig[44] = LazyStringTable.avn(); else SystemConfig[44] = LazyStringTable.bij();
                if (rbAutoMode.Checked) SystemConfig[45] = LazyStringTable.avn(); else SystemConfig[45] = LazyStringTable.bij();
                Form1.acpiSwitch = rbAutoMode.Checked;
                if (ckKeepSetting.Checked) SystemConfig[46] = LazyStringTable.avn(); else SystemConfig[46] = LazyStringTable.bij();
                // Entry 47 is the flag string from bin() or bio() followed directly by the power
                // timer text; FillGeneralFormData splits it on commas into flag and value.
                if (ckPowerTimer.Checked)
                {
                    SystemConfig[47] = LazyStringTable.bin();
                }
                else
                {
                    SystemConfig[47] = LazyStringTable.bio();
                }
                SystemConfig[47] += tbPowerTimer.Text;
                // Entries 48 to 50 hold the power action and two tick boxes, the tick boxes as
                // bfg() or bip().
                if (cbPowerAction.SelectedIndex == 1) SystemConfig[48] = LazyStringTable.apr(); else SystemConfig[48] = LazyStringTable.apq();
                if (ckPowerOption.Checked)
                {
                    SystemConfig[49] = LazyStringTable.bfg();
                }
                else
                {
                    SystemConfig[49] = LazyStringTable.bip();
                }
                if (ckHibernate.Checked)
                {
                    SystemConfig[50] = LazyStringTable.bfg();
                }
                else
                {
                    SystemConfig[50] = LazyStringTable.bip();
                }
                if (ckAutoSelect.Checked)
                {
                    SystemConfig[53] = LazyStringTable.bfg();
                }
                else
                {
                    SystemConfig[53] = LazyStringTable.bip();
                }
                // Entry 53 becomes the flag, asf() and the auto-select index, the two fields
                // FillGeneralFormData reads back.
                SystemConfig[53] = SystemConfig[53] + LazyStringTable.asf() + cbAutoSelect.SelectedIndex.ToString();
                Form1.HiberateSwitch = ckHibernate.Checked;

                //--->保存文件
                File.WriteAllLines(strPathFile, SystemConfig);
                // After the write, the shared static state is updated, the client is notified with
                // the biq() command and the dialog closes; a null CallNetClient throws here after
                // the file has already been written.
                Form1.acpiCheck = !rbAutoMode.Checked;
                GeneralSetChange = true;
                CallNetClient.ClientSendCommand(LazyStringTable.biq());
                Close();
            }
        }

        //--->通信方式切换
        private void OnCommModeChanged(object sender, EventArgs e)
        {
            // Index 0 is serial: the network address lists are turned off, port controls on, and
            // as many serial address boxes enabled as the channel count asks for. Checking
            // rbSerialPort here runs OnSerialPortChecked, which sets this same index and so stops.
            if (cbCommMode.SelectedIndex == 0)
            {
                cbChannel1NetAddress.Enabled = false;
                cbChannel2NetAddress.Enabled = false;
                cbChannel3NetAddress.Enabled = false;
                cbChannel4NetAddress.Enabled = false;
                cbPortType.Enabled = true;
                cbComPort.Enabled = true;
                cbBaudRate.Enabled = true;
                rbSerialPort.Checked = true;

                if (cbChannelCount.SelectedIndex == 0)
                {
                    cbChannel1Address.Enabled = true;
                    cbChannel2Address.Enabled = false;
                    cbChannel3Address.Enabled = false;
                    cbChannel4Address.Enabled = false;
                }
                if (cbChannelCount.SelectedIndex == 1)
                {
                    cbChannel1Address.Enabled = true;
                    cbChannel2Address.Enabled = true;
                    cbChannel3Address.Enabled = false;
                    cbChannel4Address.Enabled = false;
                    // With two or more channels the port type is put back to index 0, the only
                    // type allowed with several channels.
                    cbPortType.SelectedIndex = 0;
                }
                if (cbChannelCount.SelectedIndex == 2)
                {
                    cbChannel1Address.Enabled = true;
                    cbChannel2Address.Enabled = true;
                    cbChannel3Address.Enabled = true;
                    cbChannel4Address.Enabled = false;
                    cbPortType.SelectedIndex = 0;
                }
                if (cbChannelCount.SelectedIndex == 3)
                {
                    cbChannel1Address.Enabled = true;
                    cbChannel2Address.Enabled = true;
                    cbChannel3Address.Enabled = true;
                    cbChannel4Address.Enabled = true;
                    cbPortType.SelectedIndex = 0;
                }

                // The COM port and baud lists follow the port type: on for index 0, off for index
                // 1.
                if (cbPortType.SelectedIndex == 0)
                {
                    cbComPort.Enabled = true;
                    cbBaudRate.Enabled = true;
                }
                else
                {
                    cbComPort.Enabled = false;
                    cbBaudRate.Enabled = false;
                }
            }

            // Index 1 is network: every serial address, port type, COM port and baud control is
            // turned off, and checking rbNetwork runs OnNetworkChecked.
            if (cbCommMode.SelectedIndex == 1)
            {
                cbChannel1Address.Enabled = false;
                cbChannel2Address.Enabled = false;
                cbChannel3Address.Enabled = false;
                cbChannel4Address.Enabled = false;
                cbPortType.Enabled = false;
                cbComPort.Enabled = false;
                cbBaudRate.Enabled = false;
                rbNetwork.Checked = true;
                cbChannelCount.Enabled = true;
            }
        }

        //--->端口类型切换
        private void OnPortTypeChanged(object sender, EventArgs e)
        {
            // Index 0 turns on the COM port, baud, channel count and first address controls.
            if (cbPortType.SelectedIndex == 0)
            {
                cbComPort.Enabled = true;
                cbBaudRate.Enabled = true;
                cbChannelCount.Enabled = true;
                cbChannel1Address.Enabled = true;
            }

            // Index 1 turns off port, baud and first address, and forces one channel; that
            // assignment runs OnChannelCountChanged.
            if (cbPortType.SelectedIndex == 1)
            {
                cbComPort.Enabled = false;
                cbBaudRate.Enabled = false;
                cbChannel1Address.Enabled = false;
                cbChannelCount.SelectedIndex = 0;
            }
        }

        //--->通道数量切换
        private void OnChannelCountChanged(object sender, EventArgs e)
        {
            // Each index enables the name boxes for that many channels. In serial mode the same
            // number of address boxes is enabled; in network mode all serial controls stay off.
            if (cbChannelCount.SelectedIndex == 0)
            {
                tbChannel1Name.Enabled = true;
                tbChannel2Name.Enabled = false;
                tbChannel3Name.Enabled = false;
                tbChannel4Name.Enabled = false;

                if (cbCommMode.SelectedIndex == 0)
                {
                    cbChannel1Address.Enabled = true;
                    cbChannel2Address.Enabled = false;
                    cbChannel3Address.Enabled = false;
                    cbChannel4Address.Enabled = false;
                    cbPortType.Enabled = true;
                    // With one channel the COM port and baud lists follow the port type, since
                    // only here may port type index 1 stay selected.
                    if (cbPortType.SelectedIndex == 0)
                    {
                        cbComPort.Enabled = true;
                        cbBaudRate.Enabled = true;
                    }
                    else
                    {
                        cbComPort.Enabled = false;
                        cbBaudRate.Enabled = false;
                    }
                }
                else if (cbCommMode.SelectedIndex == 1)
                {
                    cbChannel1Address.Enabled = false;
                    cbChannel2Address.Enabled = false;
                    cbChannel3Address.Enabled = false;
                    cbChannel4Address.Enabled = false;
                    cbPortType.Enabled = false;
                    cbComPort.Enabled = false;
                    cbBaudRate.Enabled = false;
                }
            }

            if (cbChannelCount.SelectedIndex == 1)
            {
                tbChannel1Name.Enabled = true;
                tbChannel2Name.Enabled = true;
                tbChannel3Name.Enabled = false;
                tbChannel4Name.Enabled = false;
                // Two or more channels reset the port type to index 0, which runs
                // OnPortTypeChanged before the mode-specific settings below.
                cbPortType.SelectedIndex = 0;

                if (cbCommMode.SelectedIndex == 0)
                {
                    cbChannel1Address.Enabled = true;
                    cbChannel2Address.Enabled = true;
                    cbChannel3Address.Enabled = false;
                    cbChannel4Address.Enabled = false;
                    cbPortType.Enabled = true;
                    cbComPort.Enabled = true;
                    cbBaudRate.Enabled = true;
                }
                else if (cbCommMode.SelectedIndex == 1)
                {
                    cbChannel1Address.Enabled = false;
                    cbChannel2Address.Enabled = false;
                    cbChannel3Address.Enabled = false;
                    cbChannel4Address.Enabled = false;
                    cbPortType.Enabled = false;
                    cbComPort.Enabled = false;
                    cbBaudRate.Enabled = false;
                }
            }

            if (cbChannelCount.SelectedIndex == 2)
            {
                tbChannel1Name.Enabled = true;
                tbChannel2Name.Enabled = true;
                tbChannel3Name.Enabled = true;
                tbChannel4Name.Enabled = false;
                cbPortType.SelectedIndex = 0;

                if (cbCommMode.SelectedIndex == 0)
                {
                    cbChannel1Address.Enabled = true;
                    cbChannel2Address.Enabled = true;
                    cbChannel3Address.Enabled = true;
                    cbChannel4Address.Enabled = false;
                    cbPortType.Enabled = true;
                    cbComPort.Enabled = true;
                    cbBaudRate.Enabled = true;
                }
                else if (cbCommMode.SelectedIndex == 1)
                {
                    cbChannel1Address.Enabled = false;
                    cbChannel2Address.Enabled = false;
                    cbChannel3Address.Enabled = false;
                    cbChannel4Address.Enabled = false;
                    cbPortType.Enabled = false;
                    cbComPort.Enabled = false;
                    cbBaudRate.Enabled = false;
                }
            }

            if (cbChannelCount.SelectedIndex == 3)
            {
                tbChannel1Name.Enabled = true;
                tbChannel2Name.Enabled = true;
                tbChannel3Name.Enabled = true;
                tbChannel4Name.Enabled = true;
                cbPortType.SelectedIndex = 0;

                if (cbCommMode.SelectedIndex == 0)
                {
                    cbChannel1Address.Enabled = true;
                    cbChannel2Address.Enabled = true;
                    cbChannel3Address.Enabled = true;
                    cbChannel4Address.Enabled = true;
                    cbPortType.Enabled = true;
                    cbComPort.Enabled = true;
                    cbBaudRate.Enabled = true;
                }
                else if (cbCommMode.SelectedIndex == 1)
                {
                    cbChannel1Address.Enabled = false;
                    cbChannel2Address.Enabled = false;
                    cbChannel3Address.Enabled = false;
                    cbChannel4Address.Enabled = false;
                    cbPortType.Enabled = false;
                    cbComPort.Enabled = false;
                    cbBaudRate.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Closes without touching the file. Static values already changed by the check-box and
        /// radio handlers, such as Form1.execCheck and Form1.acpiCheck, keep their new values.
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region Language
        //--->语言切换控制
        private void LanChang(object sender, EventArgs e)
        {
            //首次加载时不保存
            if (bIscheckSetChange)
            {
                // The first change comes from FillGeneralFormData restoring the saved language; it
                // is skipped so loading does not rewrite the file. Later changes come from the
                // user.
                bIscheckSetChange = false;
            }
            else
            {
                // cbLanguage index 0 maps to 1, the first text column of the language table read
                // by LoadLanguageWords.
                int languageIndex = cbLanguage.SelectedIndex + 1;
                string strPathFile = Application.StartupPath + sysConfigFile;
                LanguageInd = languageIndex;

                //--->调用初始化语言
                this.LoadLanguageWords(languageIndex);

                #region 保存数据
                // The file is reread and only field 0 of entry 6 is replaced, so unsaved edits
                // elsewhere in the dialog are not written by a language change.
                SystemConfig = File.ReadAllLines(strPathFile);
                string[] configLine = SystemConfig[6].Split(',');

                configLine[0] = cbLanguage.SelectedIndex.ToString();
                // Entry 6 is rebuilt from its thirteen fields joined with asf(); fewer than
                // thirteen fields make this throw IndexOutOfRangeException before anything is
                // written.
                SystemConfig[6] = (configLine[0] + LazyStringTable.asf() +
                                    configLine[1] + LazyStringTable.asf() +
                                    configLine[2] + LazyStringTable.asf() +
                                    configLine[3] + LazyStringTable.asf() +
                                    configLine[4] + LazyStringTable.asf() +
                                    configLine[5] + LazyStringTable.asf() +
                                    configLine[6] + LazyStringTable.asf() +
                                    configLine[7] + LazyStringTable.asf() +
                                    configLine[8] + LazyStringTable.asf() +
                                    configLine[9] + LazyStringTable.asf() +
                                    configLine[10] + LazyStringTable.asf() +
                                    configLine[11] + LazyStringTable.asf() +
                                    configLine[12]);

                File.WriteAllLines(strPathFile, SystemConfig);
                #endregion
            }
        }

        /// <summary>
        /// Copies one language's texts into Form1.words, then relabels and re-lays the dialog. Each
        /// row of the queried table has an index into Form1.words in column 0 and one text per
        /// language in the following columns; paraInd picks the column, for example 3 for the third
        /// cbLanguage entry.
        /// </summary>
        private void LoadLanguageWords(int paraInd)
        {
            // The connection string is assembled around Application.StartupPath, so the database
            // is looked up next to the executable.
            string sqlVariables = LazyStringTable.bjx() + Application.StartupPath + LazyStringTable.bjy();
            string queryString;
            int i;

            //访问文件
            using (OleDbConnection myConnection = new OleDbConnection(sqlVariables))
            {
                myConnection.Open();

                queryString = LazyStringTable.bjz();
                OleDbCommand myCommand = new OleDbCommand(queryString, myConnection);
                OleDbDataReader myReader = myCommand.ExecuteReader();

                while (myReader.Read())
                {
                    i = Convert.ToInt32(myReader[0]);
                    // Row values overwrite entries of Form1.words in place; the array must be long
                    // enough for every index in column 0, and a database null in the chosen column
                    // makes the string cast throw InvalidCastException.
                    Form1.words[i] = (string)myReader[paraInd];
                }

                myReader.Close();
                myConnection.Close();
                myCommand.Dispose();
            }

            //对显示的语言进行更新
            DoConfigWinLangUpdate();
        }

        //--->网络通信选择
        private void OnNetworkChecked(object sender, EventArgs e)
        {
            // A network connection does not allow timers 3 and 4, so they are disabled and
            // unticked, and the communication mode follows this radio button.
            if (rbNetwork.Checked)
            {
                // This runs OnCommModeChanged, which checks rbNetwork again; that is already
                // checked, so no further event fires.
                cbCommMode.SelectedIndex = 1;
                tbIpAddress.Enabled = true;
                ckTimer4.Enabled = false;
                ckTimer3.Enabled = false;
                tbTimer4.Enabled = false;
                tbTimer3.Enabled = false;
                if (ckTimer4.Checked)
                {
                    ckTimer4.Checked = false;
                }
                if (ckTimer3.Checked)
                {
                    ckTimer3.Checked = false;
                }
            }
            else
            {
                // Switching back to serial re-enables timers 3 and 4 but leaves them unticked.
                tbIpAddress.Enabled = false;
                ckTimer4.Enabled = true;
                ckTimer3.Enabled = true;
                tbTimer4.Enabled = true;
                tbTimer3.Enabled = true;
            }
        }

        //--->加载：语言控制
        private void LanChangLoaded(object sender, EventArgs e)
        {
            // Runs on Load, after the constructor has filled the controls, so the stacking in
            // DoConfigLocate works with the final sizes; captions come from Form1.words as filled
            // before the dialog was created.
            DoConfigLocate();

            gbChannels.Text = Form1.words[0];
            lblChannelCount.Text = Form1.words[1];
            lblCommMode.Text = Form1.words[2];
            lblChannelName.Text = Form1.words[3];
            lblChannel1Address.Text = Form1.words[5];
            lblChannel2Address.Text = Form1.words[5];
            lblChannel3Address.Text = Form1.words[5];
            lblChannel4Address.Text = Form1.words[5];
            lblPortType.Text = Form1.words[6];
            lblComPort.Text = Form1.words[7];
            lblBaudRate.Text = Form1.words[26];
            lblReserved2.Text = Form1.words[8];
            lblReserved3.Text = Form1.words[9];
            lblReserved1.Text = Form1.words[10];
            gbConnection.Text = Form1.words[27];
            rbSerialPort.Text = Form1.words[30];
            rbNetwork.Text = Form1.words[31];
            gbLanguage.Text = Form1.words[11];
            lblLanguage.Text = Form1.words[12];
            gbAdvanced.Text = Form1.words[13];
            lblTimer1Unit.Text = Form1.words[28];
            lblTimer2Unit.Text = Form1.words[28];
            lblTimer3Unit.Text = Form1.words[28];
            lblTimer4Unit.Text = Form1.words[28];
            lblTimer5Unit.Text = Form1.words[28];
            lblTimer6Unit.Text = Form1.words[28];
            lblTimer1.Text = Form1.words[14];
            lblTimer2.Text = Form1.words[15];
            lblTimer3.Text = Form1.words[16];
            lblTimer4.Text = Form1.words[17];
            lblTimer5.Text = Form1.words[18];
            lblTimer6.Text = Form1.words[19];
            lblKeepSetting.Text = Form1.words[20];
            // The run-program caption uses a fixed string instead of Form1.words.
            lblRunProgram.Text = LazyStringTable.bka();
            lblExtraSetting.Text = Form1.words[94];
            btnSave.Text = Form1.words[22];
            btnCancel.Text = Form1.words[23];
            lblKeepDays.Text = Form1.words[83];
            // The keep-days unit wraps Form1.words[84] between the strings from bkb() and bkc().
            lblKeepDaysUnit.Text = LazyStringTable.bkb() + Form1.words[84] + LazyStringTable.bkc();
            lblDelayUnit.Text = Form1.words[28];
        }

        /// <summary>
        /// Reapplies fonts, sizes and positions for LanguageInd with the same values
        /// FillGeneralFormData uses, then the captions, then tells the owner through
        /// GeneralSetting_LanChang. It does not call DoConfigLocate, so the group boxes keep their
        /// stacking from load.
        /// </summary>
        private void DoConfigWinLangUpdate()
        {
            float dpiX;
            using (Graphics screen = this.CreateGraphics()) dpiX = screen.DpiX;
            float InputRate = Convert.ToSingle(dpiX / 96d);

            // The branch values repeat those in FillGeneralFormData for the same language,
            // including the DPI-scaled positions and the 400-pixel advanced group height.
            if (LanguageInd == 11)
            {
                gbChannels.Font = new Font(LazyStringTable.aru(), 9f, FontStyle.Regular);
                lblChannelCount.Font = new Font(LazyStringTable.aru(), 9f, FontStyle.Regular);
                lblCommMode.Font = new Font(LazyStringTable.aru(), 9f, FontStyle.Regular);
                lblChannelName.Font = new Font(LazyStringTable.aru(), 9f, FontStyle.Regular);
                lblChannel1Address.Font = new Font(LazyStringTable.aru(), 9f, FontStyle.Regular);
                lblChannel2Address.Font = new Font(LazyStringTable.aru(), 9f, FontStyle.Regular);
                lblChannel3Address.Font = new Font(LazyStringTable.aru(), 9f, FontStyle.Regular);
                lblChannel4Address.Font = new Font(LazyStringTable.aru(), 9f, FontStyle.Regular);
                lblPortType.Font = new Font(LazyStringTable.aru(), 9f, FontStyle.Regular);
                lblComPort.Font = new Font(LazyStringTable.aru(), 9f, FontStyle.Regular);
                lblAutoSelect.Font = new Font(LazyStringTable.aru(), 9f, FontStyle.Regular);
                lblBaudRate.Font = new Font(LazyStringTable.aru(), 9f, FontStyle.Regular);
                lblReserved2.Font = new Font(LazyStringTable.aru(), 9f, FontStyle.Regular);
                lblReserved3.Font = new Font(LazyStringTable.aru(), 9f, FontStyle.Regular);
                lblReserved1.Font = new Font(LazyStringTable.aru(), 9f, FontStyle.Regular);
                gbConnection.Font = new Font(LazyStringTable.aru(), 9f, FontStyle.Regular);
                rbSerialPort.Font = new Font(LazyStringTable.aru(), 9f, FontStyle.Regular);
                rbNetwork.Font = new Font(LazyStringTable.aru(), 9f, FontStyle.Regular);
                gbLanguage.Font = new Font(LazyStringTable.aru(), 9f, FontStyle.Regular);
                lblLanguage.Font = new Font(LazyStringTable.aru(), 9f, FontStyle.Regular);
                gbAdvanced.Font = new Font(LazyStringTable.aru(), 9f, FontStyle.Regular);
                gbAdvanced.Height = Convert.ToInt16(400f * InputRate);
                lblTimer1Unit.Font = new Font(LazyStringTable.aru(), 9f, FontStyle.Regular);
                lblTimer2Unit.Font = new Font(LazyStringTable.aru(), 9f, FontStyle.Regular);
                lblTimer3Unit.Font = new Font(LazyStringTable.aru(), 9f, FontStyle.Regular);
                lblTimer4Unit.Font = new Font(LazyStringTable.aru(), 9f, FontStyle.Regular);
                lblTimer5Unit.Font = new Font(LazyStringTable.aru(), 9f, FontStyle.Regular);
                lblTimer6Unit.Font = new Font(LazyStringTable.aru(), 9f, FontStyle.Regular);
                lblTimer1.Font = new Font(LazyStringTable.aru(), 9f, FontStyle.Regular);
                lblTimer2.Height = 26;
                lblTimer2.Location = new Point(Convert.ToInt16(11f * InputRate), Convert.ToInt16(53f * InputRate));
                ckTimer2.Location = new Point(Convert.ToInt16(369f * InputRate), Convert.ToInt16(56f * InputRate));
                tbTimer2.Location = new Point(Convert.ToInt16(388f * InputRate), Convert.ToInt16(53f * InputRate));
                lblTimer2Unit.Location = new Point(Convert.ToInt16(464f * InputRate), Convert.ToInt16(53f * InputRate));
                lblTimer3.Location = new Point(Convert.ToInt16(11f * InputRate), Convert.ToInt16(84f * InputRate));
                ckTimer3.Location = new Point(Convert.ToInt16(369f * InputRate), Convert.ToInt16(87f * InputRate));
                tbTimer3.Location = new Point(Convert.ToInt16(388f * InputRate), Convert.ToInt16(84f * InputRate));
                lblTimer3Unit.Location = new Point(Convert.ToInt16(464f * InputRate), Convert.ToInt16(84f * InputRate));
                lblTimer4.Height = 23;
                lblTimer4.Location = new Point(Convert.ToInt16(11f * InputRate), Convert.ToInt16(115f * InputRate));
                lblPowerTimer.Height = 23;
                lblPowerTimer.Location = new Point(Convert.ToInt16(11f * InputRate), Convert.ToInt16(146f * InputRate));
                lblPowerAction.Height = 23;
                lblPowerAction.Location = new Point(Convert.ToInt16(11f * InputRate), Convert.ToInt16(177f + 10f * InputRate));
                cbPowerAction.Location = new Point(Convert.ToInt16(100f * InputRate), Convert.ToInt16(179f + 10f * InputRate));
                ckTimer4.Location = new Point(Convert.ToInt16(369f * InputRate), Convert.ToInt16(118f * InputRate));
                ckPowerTimer.Location = new Point(Convert.ToInt16(369f * InputRate), Convert.ToInt16(149f * InputRate));
                tbTimer4.Location = new Point(Convert.ToInt16(388f * InputRate), Convert.ToInt16(115f * InputRate));
                tbPowerTimer.Location = new Point(Convert.ToInt16(388f * InputRate), Convert.ToInt16(146f * InputRate));
                lblTimer4Unit.Location = new Point(Convert.ToInt16(464f * InputRate), Convert.ToInt16(115f * InputRate));
                lblPowerTimerUnit.Location = new Point(Convert.ToInt16(464f * InputRate), Convert.ToInt16(146f * InputRate));
                lblTimer2.Font = new Font(LazyStringTable.aru(), 9f, FontStyle.Regular);
                lblTimer3.Font = new Font(LazyStringTable.aru(), 9f, FontStyle.Regular);
                lblTimer4.Font = new Font(LazyStringTable.aru(), 9f, FontStyle.Regular);
                lblPowerTimer.Font = new Font(LazyStringTable.aru(), 9f, FontStyle.Regular);
                lblPowerAction.Font = new Font(LazyStringTable.aru(), 9f, FontStyle.Regular);
                lblTimer5.Font = new Font(LazyStringTable.aru(), 9f, FontStyle.Regular);
                lblTimer6.Font = new Font(LazyStringTable.aru(), 9f, FontStyle.Regular);
                lblKeepSetting.Font = new Font(LazyStringTable.aru(), 9f, FontStyle.Regular);
                lblRunProgram.Font = new Font(LazyStringTable.aru(), 9f, FontStyle.Regular);
                btnSave.Font = new Font(LazyStringTable.aru(), 9f, FontStyle.Regular);
                btnCancel.Font = new Font(LazyStringTable.aru(), 9f, FontStyle.Regular);
                lblKeepDays.Location = new Point(Convert.ToInt16(8f * InputRate), Convert.ToInt16(61f * InputRate));
                lblKeepDays.Font = new Font(LazyStringTable.aru(), 9f, FontStyle.Regular);
                lblKeepDays.Height = 23;
                lblKeepDays.TextAlign = ContentAlignment.MiddleRight;
                lblLanguage.Location = new Point(Convert.ToInt16(8f * InputRate), Convert.ToInt16(36f * InputRate));
                tbKeepDays.Location = new Point(Convert.ToInt16(151f * InputRate), Convert.ToInt16(63f * InputRate));
                lblKeepDaysUnit.Location = new Point(Convert.ToInt16(196f * InputRate), Convert.ToInt16(61f * InputRate));
                lblKeepDaysUnit.Font = new Font(LazyStringTable.aru(), 9f, FontStyle.Regular);
                lblKeepDaysUnit.Height = 24;
                lblSeparator.Location = new Point(Convert.ToInt16(11f * InputRate), Convert.ToInt16(179f * InputRate));
                ckRunProgram.Location = new Point(Convert.ToInt16(18f * InputRate), Convert.ToInt16(lblTimer4.Top + 107f * InputRate));
                lblRunProgram.Location = new Point(Convert.ToInt16(47f * InputRate), Convert.ToInt16(lblTimer4.Top + 102f * InputRate));
                btnBrowseProgram.Location = new Point(Convert.ToInt16(11f * InputRate), Convert.ToInt16(ckRunProgram.Top + 35f * InputRate));
                tbProgramPath.Location = new Point(Convert.ToInt16(95f * InputRate), Convert.ToInt16(ckRunProgram.Top + 35f * InputRate));
                tbDelay.Location = new Point(lblRunProgram.Location.X + 340, Convert.ToInt16(lblRunProgram.Location.Y));
                lblDelayUnit.Location = new Point(lblRunProgram.Location.X + 417, Convert.ToInt16(lblRunProgram.Location.Y));
                ckPowerOption.Location = new Point(Convert.ToInt16(18f * InputRate), Convert.ToInt16(btnBrowseProgram.Top + 40f * InputRate));
                ckHibernate.Location = new Point(Convert.ToInt16(18f * InputRate), Convert.ToInt16(btnBrowseProgram.Top + 71f * InputRate));
                btnShowLog.Location = new Point(Convert.ToInt16(388f * InputRate), Convert.ToInt16(btnBrowseProgram.Top + 52f * InputRate));
                ckExtraSetting.Location = new Point(Convert.ToInt16(18f * InputRate), Convert.ToInt16(btnBrowseProgram.Top + 102f * InputRate));
                lblExtraSetting.Location = new Point(lblRunProgram.Location.X, ckExtraSetting.Location.Y - 7);
            }
            else if (LanguageInd == 99)
            {
                lblKeepDays.Height = 40;
                lblKeepDays.TextAlign = ContentAlignment.MiddleLeft;
                lblKeepDaysUnit.Location = new Point(Convert.ToInt16(196f * InputRate), Convert.ToInt16(61f * InputRate));
                tbKeepDays.Location = new Point(Convert.ToInt16(151f * InputRate), Convert.ToInt16(63f * InputRate));
                gbChannels.Font = new Font(LazyStringTable.apa(), 9f, FontStyle.Regular);
                lblChannelCount.Font = new Font(LazyStringTable.apa(), 9f, FontStyle.Regular);
                lblCommMode.Font = new Font(LazyStringTable.apa(), 9f, FontStyle.Regular);
                lblChannelName.Font = new Font(LazyStringTable.apa(), 9f, FontStyle.Regular);
                lblChannel1Address.Font = new Font(LazyStringTable.apa(), 9f, FontStyle.Regular);
                lblChannel2Address.Font = new Font(LazyStringTable.apa(), 9f, FontStyle.Regular);
                lblChannel3Address.Font = new Font(LazyStringTable.apa(), 9f, FontStyle.Regular);
                lblChannel4Address.Font = new Font(LazyStringTable.apa(), 9f, FontStyle.Regular);
                lblPortType.Font = new Font(LazyStringTable.apa(), 9f, FontStyle.Regular);
                lblComPort.Font = new Font(LazyStringTable.apa(), 9f, FontStyle.Regular);
                lblAutoSelect.Font = new Font(LazyStringTable.apa(), 9f, FontStyle.Regular);
                lblBaudRate.Font = new Font(LazyStringTable.apa(), 9f, FontStyle.Regular);
                lblReserved2.Font = new Font(LazyStringTable.apa(), 9f, FontStyle.Regular);
                lblReserved3.Font = new Font(LazyStringTable.apa(), 9f, FontStyle.Regular);
                lblReserved1.Font = new Font(LazyStringTable.apa(), 9f, FontStyle.Regular);
                gbConnection.Font = new Font(LazyStringTable.apa(), 9f, FontStyle.Regular);
                rbSerialPort.Font = new Font(LazyStringTable.apa(), 9f, FontStyle.Regular);
                rbNetwork.Font = new Font(LazyStringTable.apa(), 9f, FontStyle.Regular);
                gbLanguage.Font = new Font(LazyStringTable.apa(), 9f, FontStyle.Regular);
                lblLanguage.Font = new Font(LazyStringTable.apa(), 9f, FontStyle.Regular);
                gbAdvanced.Font = new Font(LazyStringTable.apa(), 9f, FontStyle.Regular);
                gbAdvanced.Height = Convert.ToInt16(270f * InputRate);
                lblTimer1Unit.Font = new Font(LazyStringTable.apa(), 9f, FontStyle.Regular);
                lblTimer2Unit.Font = new Font(LazyStringTable.apa(), 9f, FontStyle.Regular);
                lblTimer3Unit.Font = new Font(LazyStringTable.apa(), 9f, FontStyle.Regular);
                lblTimer4Unit.Font = new Font(LazyStringTable.apa(), 9f, FontStyle.Regular);
                lblTimer5Unit.Font = new Font(LazyStringTable.apa(), 9f, FontStyle.Regular);
                lblTimer6Unit.Font = new Font(LazyStringTable.apa(), 9f, FontStyle.Regular);
                lblTimer1.Font = new Font(LazyStringTable.apa(), 9f, FontStyle.Regular);
                lblTimer2.Height = 26;
                lblTimer2.Location = new Point(Convert.ToInt16(11f * InputRate), Convert.ToInt16(53f * InputRate));
                ckTimer2.Location = new Point(Convert.ToInt16(369f * InputRate), Convert.ToInt16(56f * InputRate));
                tbTimer2.Location = new Point(Convert.ToInt16(388f * InputRate), Convert.ToInt16(53f * InputRate));
                lblTimer2Unit.Location = new Point(Convert.ToInt16(464f * InputRate), Convert.ToInt16(53f * InputRate));
                lblTimer3.Location = new Point(Convert.ToInt16(11f * InputRate), Convert.ToInt16(84f * InputRate));
                ckTimer3.Location = new Point(Convert.ToInt16(369f * InputRate), Convert.ToInt16(87f * InputRate));
                tbTimer3.Location = new Point(Convert.ToInt16(388f * InputRate), Convert.ToInt16(84f * InputRate));
                lblTimer3Unit.Location = new Point(Convert.ToInt16(464f * InputRate), Convert.ToInt16(84f * InputRate));
                lblTimer4.Height = 23;
                lblTimer4.Location = new Point(Convert.ToInt16(11f * InputRate), Convert.ToInt16(115f * InputRate));
                ckTimer4.Location = new Point(Convert.ToInt16(369f * InputRate), Convert.ToInt16(118f * InputRate));
                tbTimer4.Location = new Point(Convert.ToInt16(388f * InputRate), Convert.ToInt16(115f * InputRate));
                lblTimer4Unit.Location = new Point(Convert.ToInt16(464f * InputRate), Convert.ToInt16(115f * InputRate));
                lblTimer2.Font = new Font(LazyStringTable.apa(), 9f, FontStyle.Regular);
                lblTimer3.Font = new Font(LazyStringTable.apa(), 9f, FontStyle.Regular);
                lblTimer4.Font = new Font(LazyStringTable.apa(), 9f, FontStyle.Regular);
                lblTimer5.Font = new Font(LazyStringTable.apa(), 9f, FontStyle.Regular);
                lblTimer6.Font = new Font(LazyStringTable.apa(), 9f, FontStyle.Regular);
                lblKeepSetting.Font = new Font(LazyStringTable.apa(), 9f, FontStyle.Regular);
                lblRunProgram.Font = new Font(LazyStringTable.apa(), 9f, FontStyle.Regular);
                btnSave.Font = new Font(LazyStringTable.apa(), 9f, FontStyle.Regular);
                btnCancel.Font = new Font(LazyStringTable.apa(), 9f, FontStyle.Regular);
                lblKeepDays.Font = new Font(LazyStringTable.apa(), 9f, FontStyle.Regular);
                lblKeepDays.Location = new Point(Convert.ToInt16(8f * InputRate), Convert.ToInt16(61f * InputRate));
                lblKeepDaysUnit.Font = new Font(LazyStringTable.apa(), 9f, FontStyle.Regular);
                lblKeepDaysUnit.Height = 24;
                ckRunProgram.Location = new Point(Convert.ToInt16(18f * InputRate), Convert.ToInt16(lblTimer4.Top + 35f * InputRate));
                lblRunProgram.Location = new Point(Convert.ToInt16(47f * InputRate), Convert.ToInt16(lblTimer4.Top + 30f * InputRate));
                btnBrowseProgram.Location = new Point(Convert.ToInt16(11f * InputRate), Convert.ToInt16(ckRunProgram.Top + 25f * InputRate));
                tbProgramPath.Location = new Point(Convert.ToInt16(95f * InputRate), Convert.ToInt16(ckRunProgram.Top + 25f * InputRate));
                tbDelay.Location = new Point(lblRunProgram.Location.X + 340, lblRunProgram.Location.Y);
                lblDelayUnit.Location = new Point(lblRunProgram.Location.X + 417, lblRunProgram.Location.Y);
                ckExtraSetting.Location = new Point(Convert.ToInt16(18f * InputRate), Convert.ToInt16(btnBrowseProgram.Top + 40f * InputRate));
                lblExtraSetting.Location = new Point(lblRunProgram.Location.X, ckExtraSetting.Location.Y - 7);
            }
            else if (LanguageInd == 12)
            {
                gbChannels.Font = new Font(LazyStringTable.apa(), 12f, FontStyle.Regular);
                lblChannelCount.Font = new Font(LazyStringTable.apa(), 12f, FontStyle.Regular);
                lblCommMode.Font = new Font(LazyStringTable.apa(), 12f, FontStyle.Regular);
                lblChannelName.Font = new Font(LazyStringTable.apa(), 12f, FontStyle.Regular);
                lblChannel1Address.Font = new Font(LazyStringTable.apa(), 12f, FontStyle.Regular);
                lblChannel2Address.Font = new Font(LazyStringTable.apa(), 12f, FontStyle.Regular);
                lblChannel3Address.Font = new Font(LazyStringTable.apa(), 12f, FontStyle.Regular);
                lblChannel4Address.Font = new Font(LazyStringTable.apa(), 12f, FontStyle.Regular);
                lblPortType.Font = new Font(LazyStringTable.apa(), 12f, FontStyle.Regular);
                lblComPort.Font = new Font(LazyStringTable.apa(), 12f, FontStyle.Regular);
                lblAutoSelect.Font = new Font(LazyStringTable.apa(), 12f, FontStyle.Regular);
                lblBaudRate.Font = new Font(LazyStringTable.apa(), 12f, FontStyle.Regular);
                lblReserved2.Font = new Font(LazyStringTable.apa(), 12f, FontStyle.Regular);
                lblReserved3.Font = new Font(LazyStringTable.apa(), 12f, FontStyle.Regular);
                lblReserved1.Font = new Font(LazyStringTable.apa(), 12f, FontStyle.Regular);
                gbConnection.Font = new Font(LazyStringTable.apa(), 12f, FontStyle.Regular);
                rbSerialPort.Font = new Font(LazyStringTable.apa(), 12f, FontStyle.Regular);
                rbNetwork.Font = new Font(LazyStringTable.apa(), 12f, FontStyle.Regular);
                gbLanguage.Font = new Font(LazyStringTable.apa(), 12f, FontStyle.Regular);
                lblLanguage.Font = new Font(LazyStringTable.apa(), 12f, FontStyle.Regular);
                gbAdvanced.Font = new Font(LazyStringTable.apa(), 12f, FontStyle.Regular);
                gbAdvanced.Height = Convert.ToInt16(400f * InputRate);
                lblTimer1Unit.Font = new Font(LazyStringTable.apa(), 12f, FontStyle.Regular);
                lblTimer2Unit.Font = new Font(LazyStringTable.apa(), 12f, FontStyle.Regular);
                lblTimer3Unit.Font = new Font(LazyStringTable.apa(), 12f, FontStyle.Regular);
                lblTimer4Unit.Font = new Font(LazyStringTable.apa(), 12f, FontStyle.Regular);
                lblTimer5Unit.Font = new Font(LazyStringTable.apa(), 12f, FontStyle.Regular);
                lblTimer6Unit.Font = new Font(LazyStringTable.apa(), 12f, FontStyle.Regular);
                lblTimer1.Font = new Font(LazyStringTable.apa(), 12f, FontStyle.Regular);
                lblTimer2.Height = 26;
                lblTimer2.Location = new Point(Convert.ToInt16(11f * InputRate), Convert.ToInt16(53f * InputRate));
                ckTimer2.Location = new Point(Convert.ToInt16(369f * InputRate), Convert.ToInt16(56f * InputRate));
                tbTimer2.Location = new Point(Convert.ToInt16(388f * InputRate), Convert.ToInt16(53f * InputRate));
                lblTimer2Unit.Location = new Point(Convert.ToInt16(464f * InputRate), Convert.ToInt16(53f * InputRate));
                lblTimer3.Location = new Point(Convert.ToInt16(11f * InputRate), Convert.ToInt16(84f * InputRate));
                ckTimer3.Location = new Point(Convert.ToInt16(369f * InputRate), Convert.ToInt16(87f * InputRate));
                tbTimer3.Location = new Point(Convert.ToInt16(388f * InputRate), Convert.ToInt16(84f * InputRate));
                lblTimer3Unit.Location = new Point(Convert.ToInt16(464f * InputRate), Convert.ToInt16(84f * InputRate));
                lblTimer4.Height = 23;
                lblTimer4.Location = new Point(Convert.ToInt16(11f * InputRate), Convert.ToInt16(115f * InputRate));
                lblPowerTimer.Height = 23;
                lblPowerTimer.Location = new Point(Convert.ToInt16(11f * InputRate), Convert.ToInt16(146f * InputRate));
                lblPowerAction.Height = 23;
                lblPowerAction.Location = new Point(Convert.ToInt16(11f * InputRate), Convert.ToInt16(177f + 10f * InputRate));
                cbPowerAction.Location = new Point(Convert.ToInt16(128f * InputRate), Convert.ToInt16(179f + 10f * InputRate));
                ckTimer4.Location = new Point(Convert.ToInt16(369f * InputRate), Convert.ToInt16(118f * InputRate));
                ckPowerTimer.Location = new Point(Convert.ToInt16(369f * InputRate), Convert.ToInt16(149f * InputRate));
                tbTimer4.Location = new Point(Convert.ToInt16(388f * InputRate), Convert.ToInt16(115f * InputRate));
                tbPowerTimer.Location = new Point(Convert.ToInt16(388f * InputRate), Convert.ToInt16(146f * InputRate));
                lblTimer4Unit.Location = new Point(Convert.ToInt16(464f * InputRate), Convert.ToInt16(115f * InputRate));
                lblPowerTimerUnit.Location = new Point(Convert.ToInt16(464f * InputRate), Convert.ToInt16(146f * InputRate));
                lblTimer2.Font = new Font(LazyStringTable.apa(), 12f, FontStyle.Regular);
                lblTimer3.Font = new Font(LazyStringTable.apa(), 12f, FontStyle.Regular);
                lblTimer4.Font = new Font(LazyStringTable.apa(), 12f, FontStyle.Regular);
                lblPowerTimer.Font = new Font(LazyStringTable.apa(), 12f, FontStyle.Regular);
                lblPowerAction.Font = new Font(LazyStringTable.apa(), 12f, FontStyle.Regular);
                lblTimer5.Font = new Font(LazyStringTable.apa(), 12f, FontStyle.Regular);
                lblTimer6.Font = new Font(LazyStringTable.apa(), 12f, FontStyle.Regular);
                lblKeepSetting.Font = new Font(LazyStringTable.apa(), 12f, FontStyle.Regular);
                lblRunProgram.Font = new Font(LazyStringTable.apa(), 12f, FontStyle.Regular);
                btnSave.Font = new Font(LazyStringTable.apa(), 12f, FontStyle.Regular);
                btnCancel.Font = new Font(LazyStringTable.apa(), 12f, FontStyle.Regular);
                lblKeepDays.Location = new Point(Convert.ToInt16(8f * InputRate), Convert.ToInt16(63f * InputRate));
                lblKeepDays.Font = new Font(LazyStringTable.apa(), 12f, FontStyle.Regular);
                lblKeepDays.Height = 46;
                lblKeepDays.TextAlign = ContentAlignment.TopRight;
                tbKeepDays.Location = new Point(Convert.ToInt16(151f * InputRate), Convert.ToInt16(63f * InputRate));
                lblKeepDaysUnit.Location = new Point(Convert.ToInt16(196f * InputRate), Convert.ToInt16(61f * InputRate));
                lblKeepDaysUnit.Font = new Font(LazyStringTable.apa(), 12f, FontStyle.Regular);
                lblKeepDaysUnit.Height = 24;
                lblSeparator.Location = new Point(Convert.ToInt16(11f * InputRate), Convert.ToInt16(179f * InputRate));
                ckRunProgram.Location = new Point(Convert.ToInt16(18f * InputRate), Convert.ToInt16(lblTimer4.Top + 107f * InputRate));
                lblRunProgram.Location = new Point(Convert.ToInt16(47f * InputRate), Convert.ToInt16(lblTimer4.Top + 102f * InputRate));
                btnBrowseProgram.Location = new Point(Convert.ToInt16(11f * InputRate), Convert.ToInt16(ckRunProgram.Top + 35f * InputRate));
                tbProgramPath.Location = new Point(Convert.ToInt16(95f * InputRate), Convert.ToInt16(ckRunProgram.Top + 35f * InputRate));
                tbDelay.Location = new Point(lblRunProgram.Location.X + 340, Convert.ToInt16(lblRunProgram.Location.Y));
                lblDelayUnit.Location = new Point(lblRunProgram.Location.X + 417, Convert.ToInt16(lblRunProgram.Location.Y));
                ckPowerOption.Location = new Point(Convert.ToInt16(18f * InputRate), Convert.ToInt16(btnBrowseProgram.Top + 40f * InputRate));
                ckHibernate.Location = new Point(Convert.ToInt16(18f * InputRate), Convert.ToInt16(btnBrowseProgram.Top + 71f * InputRate));
                btnShowLog.Location = new Point(Convert.ToInt16(388f * InputRate), Convert.ToInt16(btnBrowseProgram.Top + 52f * InputRate));
                ckExtraSetting.Location = new Point(Convert.ToInt16(18f * InputRate), Convert.ToInt16(btnBrowseProgram.Top + 102f * InputRate));
                lblExtraSetting.Location = new Point(lblRunProgram.Location.X, ckExtraSetting.Location.Y - 7);
            }
            else
            {
                gbChannels.Font = new Font(LazyStringTable.apa(), 9f, FontStyle.Regular);
                lblChannelCount.Font = new Font(LazyStringTable.apa(), 9f, FontStyle.Regular);
                lblCommMode.Font = new Font(LazyStringTable.apa(), 9f, FontStyle.Regular);
                lblChannelName.Font = new Font(LazyStringTable.apa(), 9f, FontStyle.Regular);
                lblChannel1Address.Font = new Font(LazyStringTable.apa(), 9f, FontStyle.Regular);
                lblChannel2Address.Font = new Font(LazyStringTable.apa(), 9f, FontStyle.Regular);
                lblChannel3Address.Font = new Font(LazyStringTable.apa(), 9f, FontStyle.Regular);
                lblChannel4Address.Font = new Font(LazyStringTable.apa(), 9f, FontStyle.Regular);
                lblPortType.Font = new Font(LazyStringTable.apa(), 9f, FontStyle.Regular);
                lblComPort.Font = new Font(LazyStringTable.apa(), 9f, FontStyle.Regular);
                lblAutoSelect.Font = new Font(LazyStringTable.apa(), 9f, FontStyle.Regular);
                lblBaudRate.Font = new Font(LazyStringTable.apa(), 9f, FontStyle.Regular);
                lblReserved2.Font = new Font(LazyStringTable.apa(), 9f, FontStyle.Regular);
                lblReserved3.Font = new Font(LazyStringTable.apa(), 9f, FontStyle.Regular);
                lblReserved1.Font = new Font(LazyStringTable.apa(), 9f, FontStyle.Regular);
                gbConnection.Font = new Font(LazyStringTable.apa(), 9f, FontStyle.Regular);
                rbSerialPort.Font = new Font(LazyStringTable.apa(), 9f, FontStyle.Regular);
                rbNetwork.Font = new Font(LazyStringTable.apa(), 9f, FontStyle.Regular);
                gbLanguage.Font = new Font(LazyStringTable.apa(), 9f, FontStyle.Regular);
                lblLanguage.Font = new Font(LazyStringTable.apa(), 9f, FontStyle.Regular);
                gbAdvanced.Font = new Font(LazyStringTable.apa(), 9f, FontStyle.Regular);
                gbAdvanced.Height = Convert.ToInt16(400f * InputRate);
                lblTimer1Unit.Font = new Font(LazyStringTable.apa(), 9f, FontStyle.Regular);
                lblTimer2Unit.Font = new Font(LazyStringTable.apa(), 9f, FontStyle.Regular);
                lblTimer3Unit.Font = new Font(LazyStringTable.apa(), 9f, FontStyle.Regular);
                lblTimer4Unit.Font = new Font(LazyStringTable.apa(), 9f, FontStyle.Regular);
                lblTimer5Unit.Font = new Font(LazyStringTable.apa(), 9f, FontStyle.Regular);
                lblTimer6Unit.Font = new Font(LazyStringTable.apa(), 9f, FontStyle.Regular);
                lblTimer1.Font = new Font(LazyStringTable.apa(), 9f, FontStyle.Regular);
                lblTimer2.Height = 26;
                lblTimer2.Location = new Point(Convert.ToInt16(11f * InputRate), Convert.ToInt16(53f * InputRate));
                ckTimer2.Location = new Point(Convert.ToInt16(369f * InputRate), Convert.ToInt16(56f * InputRate));
                tbTimer2.Location = new Point(Convert.ToInt16(388f * InputRate), Convert.ToInt16(53f * InputRate));
                lblTimer2Unit.Location = new Point(Convert.ToInt16(464f * InputRate), Convert.ToInt16(53f * InputRate));
                lblTimer3.Location = new Point(Convert.ToInt16(11f * InputRate), Convert.ToInt16(84f * InputRate));
                ckTimer3.Location = new Point(Convert.ToInt16(369f * InputRate), Convert.ToInt16(87f * InputRate));
                tbTimer3.Location = new Point(Convert.ToInt16(388f * InputRate), Convert.ToInt16(84f * InputRate));
                lblTimer3Unit.Location = new Point(Convert.ToInt16(464f * InputRate), Convert.ToInt16(84f * InputRate));
                lblTimer4.Height = 23;
                lblTimer4.Location = new Point(Convert.ToInt16(11f * InputRate), Convert.ToInt16(115f * InputRate));
                lblPowerTimer.Height = 23;
                lblPowerTimer.Location = new Point(Convert.ToInt16(11f * InputRate), Convert.ToInt16(146f * InputRate));
                lblPowerAction.Height = 23;
                lblPowerAction.Location = new Point(Convert.ToInt16(11f * InputRate), Convert.ToInt16(177f + 10f * InputRate));
                cbPowerAction.Location = new Point(Convert.ToInt16(128f * InputRate), Convert.ToInt16(179f + 10f * InputRate));
                ckTimer4.Location = new Point(Convert.ToInt16(369f * InputRate), Convert.ToInt16(118f * InputRate));
                ckPowerTimer.Location = new Point(Convert.ToInt16(369f * InputRate), Convert.ToInt16(149f * InputRate));
                tbTimer4.Location = new Point(Convert.ToInt16(388f * InputRate), Convert.ToInt16(115f * InputRate));
                tbPowerTimer.Location = new Point(Convert.ToInt16(388f * InputRate), Convert.ToInt16(146f * InputRate));
                lblTimer4Unit.Location = new Point(Convert.ToInt16(464f * InputRate), Convert.ToInt16(115f * InputRate));
                lblPowerTimerUnit.Location = new Point(Convert.ToInt16(464f * InputRate), Convert.ToInt16(146f * InputRate));
                lblTimer2.Font = new Font(LazyStringTable.apa(), 9f, FontStyle.Regular);
                lblTimer3.Font = new Font(LazyStringTable.apa(), 9f, FontStyle.Regular);
                lblTimer4.Font = new Font(LazyStringTable.apa(), 9f, FontStyle.Regular);
                lblPowerTimer.Font = new Font(LazyStringTable.apa(), 9f, FontStyle.Regular);
                lblPowerAction.Font = new Font(LazyStringTable.apa(), 9f, FontStyle.Regular);
                lblTimer5.Font = new Font(LazyStringTable.apa(), 9f, FontStyle.Regular);
                lblTimer6.Font = new Font(LazyStringTable.apa(), 9f, FontStyle.Regular);
                lblKeepSetting.Font = new Font(LazyStringTable.apa(), 9f, FontStyle.Regular);
                lblRunProgram.Font = new Font(LazyStringTable.apa(), 9f, FontStyle.Regular);
                btnSave.Font = new Font(LazyStringTable.apa(), 9f, FontStyle.Regular);
                btnCancel.Font = new Font(LazyStringTable.apa(), 9f, FontStyle.Regular);
                lblKeepDays.Location = new Point(Convert.ToInt16(8f * InputRate), Convert.ToInt16(63f * InputRate));
                lblKeepDays.Font = new Font(LazyStringTable.apa(), 9f, FontStyle.Regular);
                lblKeepDays.Height = 46;
                lblKeepDays.TextAlign = ContentAlignment.TopRight;
                tbKeepDays.Location = new Point(Convert.ToInt16(151f * InputRate), Convert.ToInt16(63f * InputRate));
                lblKeepDaysUnit.Location = new Point(Convert.ToInt16(196f * InputRate), Convert.ToInt16(61f * InputRate));
                lblKeepDaysUnit.Font = new Font(LazyStringTable.apa(), 9f, FontStyle.Regular);
                lblKeepDaysUnit.Height = 24;
                lblSeparator.Location = new Point(Convert.ToInt16(11f * InputRate), Convert.ToInt16(179f * InputRate));
                ckRunProgram.Location = new Point(Convert.ToInt16(18f * InputRate), Convert.ToInt16(lblTimer4.Top + 107f * InputRate));
                lblRunProgram.Location = new Point(Convert.ToInt16(47f * InputRate), Convert.ToInt16(lblTimer4.Top + 102f * InputRate));
                btnBrowseProgram.Location = new Point(Convert.ToInt16(11f * InputRate), Convert.ToInt16(ckRunProgram.Top + 35f * InputRate));
                tbProgramPath.Location = new Point(Convert.ToInt16(95f * InputRate), Convert.ToInt16(ckRunProgram.Top + 35f * InputRate));
                tbDelay.Location = new Point(lblRunProgram.Location.X + 340, Convert.ToInt16(lblRunProgram.Location.Y));
                lblDelayUnit.Location = new Point(lblRunProgram.Location.X + 417, Convert.ToInt16(lblRunProgram.Location.Y));
                ckPowerOption.Location = new Point(Convert.ToInt16(18f * InputRate), Convert.ToInt16(btnBrowseProgram.Top + 40f * InputRate));
                ckHibernate.Location = new Point(Convert.ToInt16(18f * InputRate), Convert.ToInt16(btnBrowseProgram.Top + 71f * InputRate));
                btnShowLog.Location = new Point(Convert.ToInt16(388f * InputRate), Convert.ToInt16(btnBrowseProgram.Top + 52f * InputRate));
                ckExtraSetting.Location = new Point(Convert.ToInt16(18f * InputRate), Convert.ToInt16(btnBrowseProgram.Top + 102f * InputRate));
                lblExtraSetting.Location = new Point(lblRunProgram.Location.X, ckExtraSetting.Location.Y - 7);
            }

            // Captions are refreshed from Form1.words, which LoadLanguageWords has just filled for
            // the new language.
            gbChannels.Text = Form1.words[0];
            lblChannelCount.Text = Form1.words[1];
            lblCommMode.Text = Form1.words[2];
            lblChannelName.Text = Form1.words[3];
            lblChannel1Address.Text = Form1.words[5];
            lblChannel2Address.Text = Form1.words[5];
            lblChannel3Address.Text = Form1.words[5];
            lblChannel4Address.Text = Form1.words[5];
            lblPortType.Text = Form1.words[6];
            lblComPort.Text = Form1.words[7];
            lblBaudRate.Text = Form1.words[26];
            lblReserved2.Text = Form1.words[8];
            lblReserved3.Text = Form1.words[9];
            lblReserved1.Text = Form1.words[10];
            gbConnection.Text = Form1.words[27];
            rbSerialPort.Text = Form1.words[30];
            rbNetwork.Text = Form1.words[31];
            gbLanguage.Text = Form1.words[11];
            lblLanguage.Text = Form1.words[12];
            gbAdvanced.Text = Form1.words[13];
            lblTimer1Unit.Text = Form1.words[28];
            lblTimer2Unit.Text = Form1.words[28];
            lblTimer3Unit.Text = Form1.words[28];
            lblTimer4Unit.Text = Form1.words[28];
            lblTimer5Unit.Text = Form1.words[28];
            lblTimer6Unit.Text = Form1.words[28];
            lblTimer1.Text = Form1.words[14];
            lblTimer2.Text = Form1.words[15];
            lblTimer3.Text = Form1.words[16];
            lblTimer4.Text = Form1.words[17];
            lblTimer5.Text = Form1.words[18];
            lblTimer6.Text = Form1.words[19];
            lblKeepSetting.Text = Form1.words[20];
            lblRunProgram.Text = LazyStringTable.bka();
            btnSave.Text = Form1.words[22];
            btnCancel.Text = Form1.words[23];
            lblKeepDays.Text = Form1.words[83];
            lblKeepDaysUnit.Text = LazyStringTable.bkb() + Form1.words[84] + LazyStringTable.bkc();
            lblDelayUnit.Text = Form1.words[28];

            // Called with true after every language change; an unassigned delegate throws here.
            GeneralSetting_LanChang.Invoke(true);
        }

        /// <summary>
        /// Stacks the group boxes vertically from their current sizes, each 12 pixels below the one
        /// above. With the designer values at 96 DPI: channels height 222 + 20 + 12 = 254,
        /// connection and language Top 7 + 254 + 12 = 273, their height 83 + 22 + 12 = 117, mode
        /// panel Top 412 and advanced group Top 447.
        /// </summary>
        private void DoConfigLocate()
        {
            float dpiX;
            using (Graphics screen = this.CreateGraphics()) dpiX = screen.DpiX;
            float InputRate = Convert.ToSingle(dpiX / 96d);

            // The channel group ends 12 pixels below the baud list, which is its lowest visible
            // control, hiding the reserved controls placed lower.
            gbChannels.Height = cbBaudRate.Location.Y + cbBaudRate.Height + 12;

            // Language 11 keeps a 400-pixel advanced group; every other language gets 380, for
            // example 570 at 144 DPI, replacing the height set in FillGeneralFormData.
            if (LanguageInd == 11)
            {
                gbAdvanced.Height = Convert.ToInt16(400f * InputRate);
            }
            else
            {
                gbAdvanced.Height = Convert.ToInt16(380f * InputRate);
            }

            // The connection and language groups sit side by side at the same Top, and the
            // language group copies the connection group's height.
            gbConnection.Top = gbChannels.Location.Y + gbChannels.Height + 12;
            gbConnection.Height = tbIpAddress.Location.Y + tbIpAddress.Height + 12;
            gbLanguage.Top = gbChannels.Location.Y + gbChannels.Height + 12;
            gbLanguage.Height = gbConnection.Height;
            // The mode panel goes 10 pixels below the connection group and the advanced group 45
            // pixels below, leaving room for the panel in between.
            gbAdvanced.Top = gbConnection.Location.Y + gbConnection.Height + 12 + 45;
            panelMode.Top = gbConnection.Location.Y + gbConnection.Height + 12 + 10;
            // The save and cancel buttons go 10 pixels below panelMain, whose height is fixed,
            // while the content inside it can scroll.
            btnSave.Top = panelMain.Height + 10;
            btnCancel.Top = panelMain.Height + 10;
        }
        #endregion

        #region 响应窗口-判断内容
        //【47】PC串口
        private void OnSerialPortChecked(object sender, EventArgs e)
        {
            // Only the checking direction acts; unchecking raises the same event and is ignored.
            // Setting index 0 runs OnCommModeChanged unless it is already 0.
            if (rbSerialPort.Checked)
            {
                cbCommMode.SelectedIndex = 0;
            }
        }

        //-->通道名称只允许字母、数字和空格
        private void OnChannel1NameKeyPress(object sender, KeyPressEventArgs e)
        {
            // The first range spans codes 48 to 90, so besides digits and capital letters it also
            // admits the seven characters from the colon to the at sign; the second spans 97 to
            // 122, the small letters. Space and backspace are allowed too, and anything else is
            // swallowed by setting Handled.
            bool bAllowed = (e.KeyChar > '/' && e.KeyChar < '[') || (e.KeyChar > '`' && e.KeyChar < '{') || e.KeyChar == ' ' || e.KeyChar == (char)Keys.Back;
            if (!bAllowed)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same key filter as the first channel name.
        /// </summary>
        private void OnChannel2NameKeyPress(object sender, KeyPressEventArgs e)
        {
            bool bAllowed = (e.KeyChar > '/' && e.KeyChar < '[') || (e.KeyChar > '`' && e.KeyChar < '{') || e.KeyChar == ' ' || e.KeyChar == (char)Keys.Back;
            if (!bAllowed)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same key filter as the first channel name.
        /// </summary>
        private void OnChannel3NameKeyPress(object sender, KeyPressEventArgs e)
        {
            bool bAllowed = (e.KeyChar > '/' && e.KeyChar < '[') || (e.KeyChar > '`' && e.KeyChar < '{') || e.KeyChar == ' ' || e.KeyChar == (char)Keys.Back;
            if (!bAllowed)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same key filter as the first channel name.
        /// </summary>
        private void OnChannel4NameKeyPress(object sender, KeyPressEventArgs e)
        {
            bool bAllowed = (e.KeyChar > '/' && e.KeyChar < '[') || (e.KeyChar > '`' && e.KeyChar < '{') || e.KeyChar == ' ' || e.KeyChar == (char)Keys.Back;
            if (!bAllowed)
            {
                e.Handled = true;
            }
        }

        //【58】监测所有的串口端口
        private void OnComPortDropDown(object sender, EventArgs e)
        {
            // The list is rebuilt from the system's current port names each time it drops down.
            cbComPort.Items.Clear();
            string[] ports = SerialPort.GetPortNames();

            for (int i = 0; i < ports.Length; i++)
            {
                cbComPort.Items.Add(ports[i]);
            }
        }

        //UI按钮：执行文件名选择
        private void getExecFileName(object sender, EventArgs e)
        {
            // The return value is ignored; a chosen file reaches tbProgramPath through the FileOk
            // handler.
            openFileDialog1.ShowDialog();
        }

        //【60】执行文件名区
        private void openFileDialog1_FileOk(object sender, CancelEventArgs e)
        {
            // Runs only when the user confirms a file in the dialog.
            tbProgramPath.Text = openFileDialog1.FileName;
        }

        /// <summary>
        /// Raised when rbAutoMode is checked or unchecked, including when rbManualMode is checked.
        /// Automatic mode enables the launch button and disables the advanced group.
        /// </summary>
        private void OnAutoModeChecked(object sender, EventArgs e)
        {
            btnLaunchTool.Enabled = rbAutoMode.Checked;
            gbAdvanced.Enabled = !rbAutoMode.Checked;

            // The notice appears only when Form1.acpiCheck is true; clearing the flag means it
            // shows once until manual mode is chosen again, which sets the flag back to true.
            if (Form1.acpiCheck && rbAutoMode.Checked)
            {
                MessageBox.Show(LazyStringTable.bkd(), LazyStringTable.bke());
                Form1.acpiCheck = false;
            }
            else if (rbManualMode.Checked)
            {
                Form1.acpiCheck = true;
            }
        }

        //【46】外部工具启动
        private void btnLaunchTool_Click(object sender, EventArgs e)
        {
            // Only a Win32Exception, such as a program that cannot be found, is caught and shown;
            // other exceptions from Process.Start reach the caller.
            ProcessStartInfo start = new ProcessStartInfo();
            try
            {
                start.FileName = LazyStringTable.bkf();
                Process.Start(start);
            }
            catch (Win32Exception win32Exception)
            {
                MessageBox.Show(LazyStringTable.bkg() + win32Exception.Message, LazyStringTable.aqg(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Keeps Form1.execCheck as the opposite of the tick box while the dialog is open, before
        /// any save.
        /// </summary>
        private void OnRunProgramChecked(object sender, EventArgs e)
        {
            Form1.execCheck = !ckRunProgram.Checked;
        }

        //【17】日志信息窗口
        private void ShowSysLogWin(object sender, System.EventArgs e)
        {
            // Keeps at most one log window: a new one is created when none exists or the previous
            // one was closed and disposed, otherwise the open one is set TopMost.
            if (sysLog != null)
            {
                if (sysLog.IsDisposed == true)
                {
                    sysLog = new Log();
                    sysLog.Show();
                }
                else
                {
                    sysLog.TopMost = true;
                }
            }
            else
            {
                sysLog = new Log();
                sysLog.Show();
            }
        }

        //--->关机方式选择
        private void OnPowerActionChanged(object sender, EventArgs e)
        {
            // Index 1, present only when hibernation is allowed, disables the two power tick boxes
            // and the run-program controls; any other index enables them again.
            if (cbPowerAction.SelectedIndex == 1)
            {
                ckPowerOption.Enabled = false;
                ckHibernate.Enabled = false;
                ckRunProgram.Enabled = false;
                lblRunProgram.Enabled = false;
                btnBrowseProgram.Enabled = false;
                tbProgramPath.Enabled = false;
            }
            else
            {
                ckPowerOption.Enabled = true;
                ckHibernate.Enabled = true;
                ckRunProgram.Enabled = true;
                lblRunProgram.Enabled = true;
                btnBrowseProgram.Enabled = true;
                tbProgramPath.Enabled = true;
            }
        }

        private void OnAutoSelectChanged(object sender, EventArgs e)
        {
        }

        private void OnAutoSelectChecked(object sender, EventArgs e)
        {
            // The auto-select list can be changed only while its tick box is checked.
            cbAutoSelect.Enabled = ckAutoSelect.Checked;
        }
        #endregion

        /// <summary>
        /// Disposes the designer component container when present, then lets the base form release
        /// its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and positions the controls at 96-DPI designer values with AutoScaleMode.Dpi, so
        /// Windows scales them for the actual DPI, the same ratio the layout code computes as
        /// InputRate. Initial Checked values, such as rbSerialPort and rbAutoMode, are set before
        /// their CheckedChanged handlers are attached, so those defaults raise no events; the item
        /// lists of the address, channel-count, baud, communication-mode and port-type combos come
        /// from LazyStringTable here.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(GeneralForm));
            this.btnSave = new Button();
            this.gbLanguage = new GroupBox();
            this.lblKeepDaysUnit = new Label();
            this.tbKeepDays = new TextBox();
            this.lblKeepDays = new Label();
            this.cbLanguage = new ComboBox();
            this.lblLanguage = new Label();
            this.gbConnection = new GroupBox();
            this.tbIpAddress = new TextBox();
            this.lblIpAddress = new Label();
            this.rbNetwork = new RadioButton();
            this.rbSerialPort = new RadioButton();
            this.gbChannels = new GroupBox();
            this.lblExtraOption = new Label();
            this.cbExtraOption = new ComboBox();
            this.lblAutoSelect = new Label();
            this.ckAutoSelect = new CheckBox();
            this.cbAutoSelect = new ComboBox();
            this.cbChannel2Address = new ComboBox();
            this.cbChannel1Address = new ComboBox();
            this.lblBaudRate = new Label();
            this.cbBaudRate = new ComboBox();
            this.cbChannel4Address = new ComboBox();
            this.cbChannel4NetAddress = new ComboBox();
            this.lblChannel1NetAddress = new Label();
            this.lblChannel4NetAddress = new Label();
            this.lblChannel2NetAddress = new Label();
            this.cbChannel3Address = new ComboBox();
            this.cbChannel1NetAddress = new ComboBox();
            this.lblChannel3NetAddress = new Label();
            this.tbChannel4Name = new TextBox();
            this.cbChannel3NetAddress = new ComboBox();
            this.lblChannelName = new Label();
            this.lblReserved1 = new Label();
            this.cbChannel2NetAddress = new ComboBox();
            this.lblChannel4Address = new Label();
            this.tbReserved = new TextBox();
            this.ckReserved1 = new CheckBox();
            this.cbChannelCount = new ComboBox();
            this.tbChannel1Name = new TextBox();
            this.lblComPort = new Label();
            this.lblPortType = new Label();
            this.lblChannel2Address = new Label();
            this.cbCommMode = new ComboBox();
            this.tbChannel2Name = new TextBox();
            this.lblReserved2 = new Label();
            this.lblReserved3 = new Label();
            this.cbComPort = new ComboBox();
            this.tbChannel3Name = new TextBox();
            this.cbPortType = new ComboBox();
            this.ckReserved2 = new CheckBox();
            this.lblChannel1Address = new Label();
            this.lblChannel3Address = new Label();
            this.lblChannelCount = new Label();
            this.lblCommMode = new Label();
            this.gbAdvanced = new GroupBox();
            this.lblSeparator = new Label();
            this.btnShowLog = new Button();
            this.cbPowerAction = new ComboBox();
            this.lblPowerAction = new Label();
            this.ckHibernate = new CheckBox();
            this.ckPowerOption = new CheckBox();
            this.ckPowerTimer = new CheckBox();
            this.lblPowerTimer = new Label();
            this.tbPowerTimer = new TextBox();
            this.lblPowerTimerUnit = new Label();
            this.lblExtraSetting = new Label();
            this.ckExtraSetting = new CheckBox();
            this.lblDelayUnit = new Label();
            this.tbDelay = new TextBox();
            this.btnBrowseProgram = new Button();
            this.tbProgramPath = new TextBox();
            this.ckTimer4 = new CheckBox();
            this.lblTimer4Unit = new Label();
            this.tbTimer4 = new TextBox();
            this.lblTimer4 = new Label();
            this.ckTimer3 = new CheckBox();
            this.lblTimer3Unit = new Label();
            this.tbTimer3 = new TextBox();
            this.lblTimer3 = new Label();
            this.ckTimer6 = new CheckBox();
            this.lblTimer6 = new Label();
            this.tbTimer6 = new TextBox();
            this.lblTimer6Unit = new Label();
            this.lblKeepSetting = new Label();
            this.ckKeepSetting = new CheckBox();
            this.lblRunProgram = new Label();
            this.ckRunProgram = new CheckBox();
            this.ckTimer5 = new CheckBox();
            this.ckTimer2 = new CheckBox();
            this.lblTimer2Unit = new Label();
            this.tbTimer2 = new TextBox();
            this.lblTimer2 = new Label();
            this.ckTimer1 = new CheckBox();
            this.lblTimer1Unit = new Label();
            this.tbTimer1 = new TextBox();
            this.lblTimer1 = new Label();
            this.lblTimer5 = new Label();
            this.tbTimer5 = new TextBox();
            this.lblTimer5Unit = new Label();
            this.panelSpacer = new Panel();
            this.panelMain = new Panel();
            this.panelMode = new Panel();
            this.rbAutoMode = new RadioButton();
            this.btnLaunchTool = new Button();
            this.rbManualMode = new RadioButton();
            this.btnCancel = new Button();
            this.openFileDialog1 = new OpenFileDialog();
            this.gbLanguage.SuspendLayout();
            this.gbConnection.SuspendLayout();
            this.gbChannels.SuspendLayout();
            this.gbAdvanced.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.panelMode.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.ImeMode = ImeMode.NoControl;
            this.btnSave.Location = new Point(356, 503);
            this.btnSave.Name = LazyStringTable.bkh();
            this.btnSave.Size = new Size(75, 27);
            this.btnSave.TabIndex = 30;
            this.btnSave.Text = LazyStringTable.apf();
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.btnSaveClick);
            // 
            // gbLanguage
            // 
            this.gbLanguage.Controls.Add(this.lblKeepDaysUnit);
            this.gbLanguage.Controls.Add(this.tbKeepDays);
            this.gbLanguage.Controls.Add(this.lblKeepDays);
            this.gbLanguage.Controls.Add(this.cbLanguage);
            this.gbLanguage.Controls.Add(this.lblLanguage);
            this.gbLanguage.Location = new Point(206, 347);
            this.gbLanguage.Name = LazyStringTable.bki();
            this.gbLanguage.Size = new Size(317, 146);
            this.gbLanguage.TabIndex = 73;
            this.gbLanguage.TabStop = false;
            this.gbLanguage.Text = LazyStringTable.bkj();
            // 
            // lblKeepDaysUnit
            // 
            this.lblKeepDaysUnit.ImeMode = ImeMode.NoControl;
            this.lblKeepDaysUnit.Location = new Point(178, 68);
            this.lblKeepDaysUnit.Name = LazyStringTable.bkk();
            this.lblKeepDaysUnit.Size = new Size(118, 28);
            this.lblKeepDaysUnit.TabIndex = 73;
            this.lblKeepDaysUnit.Text = LazyStringTable.bkl();
            this.lblKeepDaysUnit.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // tbKeepDays
            // 
            this.tbKeepDays.Location = new Point(133, 71);
            this.tbKeepDays.Name = LazyStringTable.ayo();
            this.tbKeepDays.Size = new Size(41, 22);
            this.tbKeepDays.TabIndex = 72;
            this.tbKeepDays.Text = LazyStringTable.apq();
            // 
            // lblKeepDays
            // 
            this.lblKeepDays.ImeMode = ImeMode.NoControl;
            this.lblKeepDays.Location = new Point(-10, 68);
            this.lblKeepDays.Name = LazyStringTable.bkm();
            this.lblKeepDays.Size = new Size(140, 27);
            this.lblKeepDays.TabIndex = 24;
            this.lblKeepDays.Text = LazyStringTable.bkn();
            this.lblKeepDays.TextAlign = ContentAlignment.MiddleRight;
            // 
            // cbLanguage
            // 
            this.cbLanguage.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbLanguage.FormattingEnabled = true;
            this.cbLanguage.Location = new Point(107, 28);
            this.cbLanguage.Name = LazyStringTable.bko();
            this.cbLanguage.Size = new Size(128, 20);
            this.cbLanguage.TabIndex = 23;
            this.cbLanguage.SelectedIndexChanged += new EventHandler(this.LanChang);
            // 
            // lblLanguage
            // 
            this.lblLanguage.ImeMode = ImeMode.NoControl;
            this.lblLanguage.Location = new Point(3, 24);
            this.lblLanguage.Name = LazyStringTable.bkp();
            this.lblLanguage.Size = new Size(101, 27);
            this.lblLanguage.TabIndex = 22;
            this.lblLanguage.Text = LazyStringTable.bkq();
            this.lblLanguage.TextAlign = ContentAlignment.MiddleRight;
            // 
            // gbConnection
            // 
            this.gbConnection.Controls.Add(this.tbIpAddress);
            this.gbConnection.Controls.Add(this.lblIpAddress);
            this.gbConnection.Controls.Add(this.rbNetwork);
            this.gbConnection.Controls.Add(this.rbSerialPort);
            this.gbConnection.Location = new Point(4, 347);
            this.gbConnection.Name = LazyStringTable.bkr();
            this.gbConnection.Size = new Size(196, 146);
            this.gbConnection.TabIndex = 74;
            this.gbConnection.TabStop = false;
            this.gbConnection.Text = LazyStringTable.bks();
            // 
            // tbIpAddress
            // 
            this.tbIpAddress.Enabled = false;
            this.tbIpAddress.Location = new Point(57, 83);
            this.tbIpAddress.Name = LazyStringTable.bkt();
            this.tbIpAddress.Size = new Size(104, 22);
            this.tbIpAddress.TabIndex = 7;
            // 
            // lblIpAddress
            // 
            this.lblIpAddress.Location = new Point(23, 83);
            this.lblIpAddress.Name = LazyStringTable.bku();
            this.lblIpAddress.Size = new Size(29, 27);
            this.lblIpAddress.TabIndex = 6;
            this.lblIpAddress.Text = LazyStringTable.bda();
            this.lblIpAddress.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // rbNetwork
            // 
            this.rbNetwork.Location = new Point(22, 52);
            this.rbNetwork.Name = LazyStringTable.bcy();
            this.rbNetwork.Size = new Size(168, 28);
            this.rbNetwork.TabIndex = 5;
            this.rbNetwork.Text = LazyStringTable.bcz();
            this.rbNetwork.UseVisualStyleBackColor = true;
            this.rbNetwork.CheckedChanged += new EventHandler(this.OnNetworkChecked);
            // 
            // rbSerialPort
            // 
            this.rbSerialPort.Checked = true;
            this.rbSerialPort.Location = new Point(22, 23);
            this.rbSerialPort.Name = LazyStringTable.bcw();
            this.rbSerialPort.Size = new Size(168, 28);
            this.rbSerialPort.TabIndex = 4;
            this.rbSerialPort.TabStop = true;
            this.rbSerialPort.Text = LazyStringTable.bcx();
            this.rbSerialPort.UseVisualStyleBackColor = true;
            this.rbSerialPort.CheckedChanged += new EventHandler(this.OnSerialPortChecked);
            // 
            // gbChannels
            // 
            this.gbChannels.Controls.Add(this.lblExtraOption);
            this.gbChannels.Controls.Add(this.cbExtraOption);
            this.gbChannels.Controls.Add(this.lblAutoSelect);
            this.gbChannels.Controls.Add(this.ckAutoSelect);
            this.gbChannels.Controls.Add(this.cbAutoSelect);
            this.gbChannels.Controls.Add(this.cbChannel2Address);
            this.gbChannels.Controls.Add(this.cbChannel1Address);
            this.gbChannels.Controls.Add(this.lblBaudRate);
            this.gbChannels.Controls.Add(this.cbBaudRate);
            this.gbChannels.Controls.Add(this.cbChannel4Address);
            this.gbChannels.Controls.Add(this.cbChannel4NetAddress);
            this.gbChannels.Controls.Add(this.lblChannel1NetAddress);
            this.gbChannels.Controls.Add(this.lblChannel4NetAddress);
            this.gbChannels.Controls.Add(this.lblChannel2NetAddress);
            this.gbChannels.Controls.Add(this.cbChannel3Address);
            this.gbChannels.Controls.Add(this.cbChannel1NetAddress);
            this.gbChannels.Controls.Add(this.lblChannel3NetAddress);
            this.gbChannels.Controls.Add(this.tbChannel4Name);
            this.gbChannels.Controls.Add(this.cbChannel3NetAddress);
            this.gbChannels.Controls.Add(this.lblChannelName);
            this.gbChannels.Controls.Add(this.lblReserved1);
            this.gbChannels.Controls.Add(this.cbChannel2NetAddress);
            this.gbChannels.Controls.Add(this.lblChannel4Address);
            this.gbChannels.Controls.Add(this.tbReserved);
            this.gbChannels.Controls.Add(this.ckReserved1);
            this.gbChannels.Controls.Add(this.cbChannelCount);
            this.gbChannels.Controls.Add(this.tbChannel1Name);
            this.gbChannels.Controls.Add(this.lblComPort);
            this.gbChannels.Controls.Add(this.lblPortType);
            this.gbChannels.Controls.Add(this.lblChannel2Address);
            this.gbChannels.Controls.Add(this.cbCommMode);
            this.gbChannels.Controls.Add(this.tbChannel2Name);
            this.gbChannels.Controls.Add(this.lblReserved2);
            this.gbChannels.Controls.Add(this.lblReserved3);
            this.gbChannels.Controls.Add(this.cbComPort);
            this.gbChannels.Controls.Add(this.tbChannel3Name);
            this.gbChannels.Controls.Add(this.cbPortType);
            this.gbChannels.Controls.Add(this.ckReserved2);
            this.gbChannels.Controls.Add(this.lblChannel1Address);
            this.gbChannels.Controls.Add(this.lblChannel3Address);
            this.gbChannels.Controls.Add(this.lblChannelCount);
            this.gbChannels.Controls.Add(this.lblCommMode);
            this.gbChannels.Location = new Point(4, 7);
            this.gbChannels.Name = LazyStringTable.bkv();
            this.gbChannels.Size = new Size(519, 325);
            this.gbChannels.TabIndex = 72;
            this.gbChannels.TabStop = false;
            this.gbChannels.Text = LazyStringTable.bkw();
            // 
            // lblExtraOption
            // 
            this.lblExtraOption.ImeMode = ImeMode.NoControl;
            this.lblExtraOption.Location = new Point(252, 244);
            this.lblExtraOption.Name = LazyStringTable.axl();
            this.lblExtraOption.Size = new Size(132, 26);
            this.lblExtraOption.TabIndex = 76;
            this.lblExtraOption.Text = LazyStringTable.bkx();
            this.lblExtraOption.TextAlign = ContentAlignment.MiddleRight;
            // 
            // cbExtraOption
            // 
            this.cbExtraOption.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbExtraOption.FormattingEnabled = true;
            this.cbExtraOption.Location = new Point(409, 244);
            this.cbExtraOption.Name = LazyStringTable.bky();
            this.cbExtraOption.Size = new Size(78, 20);
            this.cbExtraOption.TabIndex = 75;
            // 
            // lblAutoSelect
            // 
            this.lblAutoSelect.ImeMode = ImeMode.NoControl;
            this.lblAutoSelect.Location = new Point(253, 218);
            this.lblAutoSelect.Name = LazyStringTable.axg();
            this.lblAutoSelect.Size = new Size(108, 26);
            this.lblAutoSelect.TabIndex = 74;
            this.lblAutoSelect.Text = LazyStringTable.bkz();
            this.lblAutoSelect.TextAlign = ContentAlignment.MiddleRight;
            // 
            // ckAutoSelect
            // 
            this.ckAutoSelect.AutoSize = true;
            this.ckAutoSelect.Checked = true;
            this.ckAutoSelect.CheckState = CheckState.Checked;
            this.ckAutoSelect.ImeMode = ImeMode.NoControl;
            this.ckAutoSelect.Location = new Point(369, 222);
            this.ckAutoSelect.Name = LazyStringTable.bcf();
            this.ckAutoSelect.Size = new Size(15, 14);
            this.ckAutoSelect.TabIndex = 73;
            this.ckAutoSelect.UseVisualStyleBackColor = true;
            this.ckAutoSelect.CheckedChanged += new EventHandler(this.OnAutoSelectChecked);
            // 
            // cbAutoSelect
            // 
            this.cbAutoSelect.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbAutoSelect.FormattingEnabled = true;
            this.cbAutoSelect.Location = new Point(409, 218);
            this.cbAutoSelect.Name = LazyStringTable.auy();
            this.cbAutoSelect.Size = new Size(78, 20);
            this.cbAutoSelect.TabIndex = 72;
            this.cbAutoSelect.SelectedIndexChanged += new EventHandler(this.OnAutoSelectChanged);
            // 
            // cbChannel2Address
            // 
            this.cbChannel2Address.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbChannel2Address.Enabled = false;
            this.cbChannel2Address.FormattingEnabled = true;
            this.cbChannel2Address.Items.AddRange(new object[] { LazyStringTable.apr(), LazyStringTable.aps(), LazyStringTable.apt(), LazyStringTable.apu() });
            this.cbChannel2Address.Location = new Point(367, 87);
            this.cbChannel2Address.Name = LazyStringTable.bla();
            this.cbChannel2Address.Size = new Size(78, 20);
            this.cbChannel2Address.TabIndex = 36;
            // 
            // cbChannel1Address
            // 
            this.cbChannel1Address.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbChannel1Address.Enabled = false;
            this.cbChannel1Address.FormattingEnabled = true;
            this.cbChannel1Address.Items.AddRange(new object[] { LazyStringTable.apr(), LazyStringTable.aps(), LazyStringTable.apt(), LazyStringTable.apu() });
            this.cbChannel1Address.Location = new Point(367, 52);
            this.cbChannel1Address.Name = LazyStringTable.blb();
            this.cbChannel1Address.Size = new Size(78, 20);
            this.cbChannel1Address.TabIndex = 34;
            // 
            // lblBaudRate
            // 
            this.lblBaudRate.ImeMode = ImeMode.NoControl;
            this.lblBaudRate.Location = new Point(5, 219);
            this.lblBaudRate.Name = LazyStringTable.blc();
            this.lblBaudRate.Size = new Size(135, 27);
            this.lblBaudRate.TabIndex = 71;
            this.lblBaudRate.Text = LazyStringTable.bld();
            this.lblBaudRate.TextAlign = ContentAlignment.MiddleRight;
            // 
            // cbBaudRate
            // 
            this.cbBaudRate.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbBaudRate.Enabled = false;
            this.cbBaudRate.FormattingEnabled = true;
            this.cbBaudRate.Items.AddRange(new object[] { LazyStringTable.ble(), LazyStringTable.blf(), LazyStringTable.blg() });
            this.cbBaudRate.Location = new Point(143, 222);
            this.cbBaudRate.Name = LazyStringTable.blh();
            this.cbBaudRate.Size = new Size(82, 20);
            this.cbBaudRate.TabIndex = 70;
            // 
            // cbChannel4Address
            // 
            this.cbChannel4Address.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbChannel4Address.Enabled = false;
            this.cbChannel4Address.FormattingEnabled = true;
            this.cbChannel4Address.Items.AddRange(new object[] { LazyStringTable.apr(), LazyStringTable.aps(), LazyStringTable.apt(), LazyStringTable.apu() });
            this.cbChannel4Address.Location = new Point(367, 153);
            this.cbChannel4Address.Name = LazyStringTable.bli();
            this.cbChannel4Address.Size = new Size(78, 20);
            this.cbChannel4Address.TabIndex = 40;
            // 
            // cbChannel4NetAddress
            // 
            this.cbChannel4NetAddress.Enabled = false;
            this.cbChannel4NetAddress.FormattingEnabled = true;
            this.cbChannel4NetAddress.Location = new Point(450, 153);
            this.cbChannel4NetAddress.Name = LazyStringTable.blj();
            this.cbChannel4NetAddress.Size = new Size(61, 20);
            this.cbChannel4NetAddress.TabIndex = 14;
            this.cbChannel4NetAddress.Visible = false;
            // 
            // lblChannel1NetAddress
            // 
            this.lblChannel1NetAddress.ImeMode = ImeMode.NoControl;
            this.lblChannel1NetAddress.Location = new Point(367, 51);
            this.lblChannel1NetAddress.Name = LazyStringTable.ati();
            this.lblChannel1NetAddress.Size = new Size(84, 26);
            this.lblChannel1NetAddress.TabIndex = 4;
            this.lblChannel1NetAddress.Text = LazyStringTable.blk();
            this.lblChannel1NetAddress.TextAlign = ContentAlignment.MiddleCenter;
            this.lblChannel1NetAddress.Visible = false;
            // 
            // lblChannel4NetAddress
            // 
            this.lblChannel4NetAddress.ImeMode = ImeMode.NoControl;
            this.lblChannel4NetAddress.Location = new Point(368, 151);
            this.lblChannel4NetAddress.Name = LazyStringTable.bll();
            this.lblChannel4NetAddress.Size = new Size(84, 27);
            this.lblChannel4NetAddress.TabIndex = 13;
            this.lblChannel4NetAddress.Text = LazyStringTable.blk();
            this.lblChannel4NetAddress.TextAlign = ContentAlignment.MiddleCenter;
            this.lblChannel4NetAddress.Visible = false;
            // 
            // lblChannel2NetAddress
            // 
            this.lblChannel2NetAddress.ImeMode = ImeMode.NoControl;
            this.lblChannel2NetAddress.Location = new Point(367, 84);
            this.lblChannel2NetAddress.Name = LazyStringTable.blm();
            this.lblChannel2NetAddress.Size = new Size(84, 27);
            this.lblChannel2NetAddress.TabIndex = 7;
            this.lblChannel2NetAddress.Text = LazyStringTable.blk();
            this.lblChannel2NetAddress.TextAlign = ContentAlignment.MiddleCenter;
            this.lblChannel2NetAddress.Visible = false;
            // 
            // cbChannel3Address
            // 
            this.cbChannel3Address.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbChannel3Address.Enabled = false;
            this.cbChannel3Address.FormattingEnabled = true;
            this.cbChannel3Address.Items.AddRange(new object[] { LazyStringTable.apr(), LazyStringTable.aps(), LazyStringTable.apt(), LazyStringTable.apu() });
            this.cbChannel3Address.Location = new Point(367, 120);
            this.cbChannel3Address.Name = LazyStringTable.bln();
            this.cbChannel3Address.Size = new Size(78, 20);
            this.cbChannel3Address.TabIndex = 38;
            // 
            // cbChannel1NetAddress
            // 
            this.cbChannel1NetAddress.Enabled = false;
            this.cbChannel1NetAddress.FormattingEnabled = true;
            this.cbChannel1NetAddress.Location = new Point(449, 53);
            this.cbChannel1NetAddress.Name = LazyStringTable.ath();
            this.cbChannel1NetAddress.Size = new Size(61, 20);
            this.cbChannel1NetAddress.TabIndex = 5;
            this.cbChannel1NetAddress.Visible = false;
            // 
            // lblChannel3NetAddress
            // 
            this.lblChannel3NetAddress.ImeMode = ImeMode.NoControl;
            this.lblChannel3NetAddress.Location = new Point(367, 118);
            this.lblChannel3NetAddress.Name = LazyStringTable.blo();
            this.lblChannel3NetAddress.Size = new Size(84, 26);
            this.lblChannel3NetAddress.TabIndex = 10;
            this.lblChannel3NetAddress.Text = LazyStringTable.blk();
            this.lblChannel3NetAddress.TextAlign = ContentAlignment.MiddleCenter;
            this.lblChannel3NetAddress.Visible = false;
            // 
            // tbChannel4Name
            // 
            this.tbChannel4Name.Enabled = false;
            this.tbChannel4Name.Location = new Point(143, 153);
            this.tbChannel4Name.Name = LazyStringTable.blp();
            this.tbChannel4Name.Size = new Size(82, 22);
            this.tbChannel4Name.TabIndex = 12;
            this.tbChannel4Name.Text = LazyStringTable.blq();
            this.tbChannel4Name.KeyPress += new KeyPressEventHandler(this.OnChannel4NameKeyPress);
            // 
            // cbChannel3NetAddress
            // 
            this.cbChannel3NetAddress.Enabled = false;
            this.cbChannel3NetAddress.FormattingEnabled = true;
            this.cbChannel3NetAddress.Location = new Point(449, 120);
            this.cbChannel3NetAddress.Name = LazyStringTable.blr();
            this.cbChannel3NetAddress.Size = new Size(61, 20);
            this.cbChannel3NetAddress.TabIndex = 11;
            this.cbChannel3NetAddress.Visible = false;
            // 
            // lblChannelName
            // 
            this.lblChannelName.ImeMode = ImeMode.NoControl;
            this.lblChannelName.Location = new Point(70, 51);
            this.lblChannelName.Name = LazyStringTable.bls();
            this.lblChannelName.Size = new Size(70, 26);
            this.lblChannelName.TabIndex = 2;
            this.lblChannelName.Text = LazyStringTable.blt();
            this.lblChannelName.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblReserved1
            // 
            this.lblReserved1.ImeMode = ImeMode.NoControl;
            this.lblReserved1.Location = new Point(15, 288);
            this.lblReserved1.Name = LazyStringTable.apg();
            this.lblReserved1.Size = new Size(95, 27);
            this.lblReserved1.TabIndex = 68;
            this.lblReserved1.Text = LazyStringTable.blu();
            this.lblReserved1.TextAlign = ContentAlignment.MiddleCenter;
            this.lblReserved1.Visible = false;
            // 
            // cbChannel2NetAddress
            // 
            this.cbChannel2NetAddress.Enabled = false;
            this.cbChannel2NetAddress.FormattingEnabled = true;
            this.cbChannel2NetAddress.Location = new Point(449, 87);
            this.cbChannel2NetAddress.Name = LazyStringTable.bgy();
            this.cbChannel2NetAddress.Size = new Size(61, 20);
            this.cbChannel2NetAddress.TabIndex = 8;
            this.cbChannel2NetAddress.Visible = false;
            // 
            // lblChannel4Address
            // 
            this.lblChannel4Address.ImeMode = ImeMode.NoControl;
            this.lblChannel4Address.Location = new Point(235, 151);
            this.lblChannel4Address.Name = LazyStringTable.blv();
            this.lblChannel4Address.Size = new Size(125, 27);
            this.lblChannel4Address.TabIndex = 39;
            this.lblChannel4Address.Text = LazyStringTable.blw();
            this.lblChannel4Address.TextAlign = ContentAlignment.MiddleRight;
            // 
            // tbReserved
            // 
            this.tbReserved.Location = new Point(413, 287);
            this.tbReserved.Name = LazyStringTable.blx();
            this.tbReserved.Size = new Size(100, 22);
            this.tbReserved.TabIndex = 27;
            this.tbReserved.Visible = false;
            // 
            // ckReserved1
            // 
            this.ckReserved1.AutoSize = true;
            this.ckReserved1.ImeMode = ImeMode.NoControl;
            this.ckReserved1.Location = new Point(134, 294);
            this.ckReserved1.Name = LazyStringTable.asu();
            this.ckReserved1.Size = new Size(15, 14);
            this.ckReserved1.TabIndex = 69;
            this.ckReserved1.UseVisualStyleBackColor = true;
            this.ckReserved1.Visible = false;
            // 
            // cbChannelCount
            // 
            this.cbChannelCount.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbChannelCount.FormattingEnabled = true;
            this.cbChannelCount.Items.AddRange(new object[] { LazyStringTable.apr(), LazyStringTable.aps(), LazyStringTable.apt(), LazyStringTable.apu() });
            this.cbChannelCount.Location = new Point(143, 22);
            this.cbChannelCount.Name = LazyStringTable.bly();
            this.cbChannelCount.Size = new Size(82, 20);
            this.cbChannelCount.TabIndex = 1;
            this.cbChannelCount.SelectedIndexChanged += new EventHandler(this.OnChannelCountChanged);
            // 
            // tbChannel1Name
            // 
            this.tbChannel1Name.Enabled = false;
            this.tbChannel1Name.Location = new Point(143, 53);
            this.tbChannel1Name.Name = LazyStringTable.ayx();
            this.tbChannel1Name.Size = new Size(82, 22);
            this.tbChannel1Name.TabIndex = 3;
            this.tbChannel1Name.Text = LazyStringTable.blz();
            this.tbChannel1Name.KeyPress += new KeyPressEventHandler(this.OnChannel1NameKeyPress);
            // 
            // lblComPort
            // 
            this.lblComPort.ImeMode = ImeMode.NoControl;
            this.lblComPort.Location = new Point(235, 188);
            this.lblComPort.Name = LazyStringTable.bma();
            this.lblComPort.Size = new Size(125, 27);
            this.lblComPort.TabIndex = 21;
            this.lblComPort.Text = LazyStringTable.bmb();
            this.lblComPort.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblPortType
            // 
            this.lblPortType.ImeMode = ImeMode.NoControl;
            this.lblPortType.Location = new Point(5, 188);
            this.lblPortType.Name = LazyStringTable.bmc();
            this.lblPortType.Size = new Size(135, 27);
            this.lblPortType.TabIndex = 18;
            this.lblPortType.Text = LazyStringTable.bmd();
            this.lblPortType.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblChannel2Address
            // 
            this.lblChannel2Address.ImeMode = ImeMode.NoControl;
            this.lblChannel2Address.Location = new Point(235, 84);
            this.lblChannel2Address.Name = LazyStringTable.bme();
            this.lblChannel2Address.Size = new Size(125, 27);
            this.lblChannel2Address.TabIndex = 35;
            this.lblChannel2Address.Text = LazyStringTable.blw();
            this.lblChannel2Address.TextAlign = ContentAlignment.MiddleRight;
            // 
            // cbCommMode
            // 
            this.cbCommMode.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbCommMode.FormattingEnabled = true;
            this.cbCommMode.Items.AddRange(new object[] { LazyStringTable.bmf(), LazyStringTable.bmg() });
            this.cbCommMode.Location = new Point(367, 22);
            this.cbCommMode.Name = LazyStringTable.bmh();
            this.cbCommMode.Size = new Size(78, 20);
            this.cbCommMode.TabIndex = 32;
            this.cbCommMode.SelectedIndexChanged += new EventHandler(this.OnCommModeChanged);
            // 
            // tbChannel2Name
            // 
            this.tbChannel2Name.Enabled = false;
            this.tbChannel2Name.Location = new Point(143, 87);
            this.tbChannel2Name.Name = LazyStringTable.ayz();
            this.tbChannel2Name.Size = new Size(82, 22);
            this.tbChannel2Name.TabIndex = 6;
            this.tbChannel2Name.Text = LazyStringTable.bmi();
            this.tbChannel2Name.KeyPress += new KeyPressEventHandler(this.OnChannel2NameKeyPress);
            // 
            // lblReserved2
            // 
            this.lblReserved2.ImeMode = ImeMode.NoControl;
            this.lblReserved2.Location = new Point(155, 288);
            this.lblReserved2.Name = LazyStringTable.bmj();
            this.lblReserved2.Size = new Size(123, 27);
            this.lblReserved2.TabIndex = 24;
            this.lblReserved2.Text = LazyStringTable.bmk();
            this.lblReserved2.TextAlign = ContentAlignment.MiddleCenter;
            this.lblReserved2.Visible = false;
            // 
            // lblReserved3
            // 
            this.lblReserved3.ImeMode = ImeMode.NoControl;
            this.lblReserved3.Location = new Point(307, 290);
            this.lblReserved3.Name = LazyStringTable.bml();
            this.lblReserved3.Size = new Size(108, 26);
            this.lblReserved3.TabIndex = 26;
            this.lblReserved3.Text = LazyStringTable.bmm();
            this.lblReserved3.TextAlign = ContentAlignment.MiddleCenter;
            this.lblReserved3.Visible = false;
            // 
            // cbComPort
            // 
            this.cbComPort.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbComPort.Enabled = false;
            this.cbComPort.FormattingEnabled = true;
            this.cbComPort.Location = new Point(367, 190);
            this.cbComPort.Name = LazyStringTable.bmn();
            this.cbComPort.Size = new Size(78, 20);
            this.cbComPort.TabIndex = 20;
            this.cbComPort.DropDown += new EventHandler(this.OnComPortDropDown);
            // 
            // tbChannel3Name
            // 
            this.tbChannel3Name.Enabled = false;
            this.tbChannel3Name.Location = new Point(143, 120);
            this.tbChannel3Name.Name = LazyStringTable.azb();
            this.tbChannel3Name.Size = new Size(82, 22);
            this.tbChannel3Name.TabIndex = 9;
            this.tbChannel3Name.Text = LazyStringTable.bmo();
            this.tbChannel3Name.KeyPress += new KeyPressEventHandler(this.OnChannel3NameKeyPress);
            // 
            // cbPortType
            // 
            this.cbPortType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbPortType.FormattingEnabled = true;
            this.cbPortType.Items.AddRange(new object[] { LazyStringTable.bjw(), LazyStringTable.bia() });
            this.cbPortType.Location = new Point(143, 190);
            this.cbPortType.Name = LazyStringTable.bmp();
            this.cbPortType.Size = new Size(82, 20);
            this.cbPortType.TabIndex = 19;
            this.cbPortType.SelectedIndexChanged += new EventHandler(this.OnPortTypeChanged);
            // 
            // ckReserved2
            // 
            this.ckReserved2.AutoSize = true;
            this.ckReserved2.ImeMode = ImeMode.NoControl;
            this.ckReserved2.Location = new Point(282, 293);
            this.ckReserved2.Name = LazyStringTable.bmq();
            this.ckReserved2.Size = new Size(15, 14);
            this.ckReserved2.TabIndex = 25;
            this.ckReserved2.UseVisualStyleBackColor = true;
            this.ckReserved2.Visible = false;
            // 
            // lblChannel1Address
            // 
            this.lblChannel1Address.ImeMode = ImeMode.NoControl;
            this.lblChannel1Address.Location = new Point(235, 50);
            this.lblChannel1Address.Name = LazyStringTable.bmr();
            this.lblChannel1Address.Size = new Size(125, 26);
            this.lblChannel1Address.TabIndex = 33;
            this.lblChannel1Address.Text = LazyStringTable.blw();
            this.lblChannel1Address.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblChannel3Address
            // 
            this.lblChannel3Address.ImeMode = ImeMode.NoControl;
            this.lblChannel3Address.Location = new Point(235, 118);
            this.lblChannel3Address.Name = LazyStringTable.bms();
            this.lblChannel3Address.Size = new Size(125, 26);
            this.lblChannel3Address.TabIndex = 37;
            this.lblChannel3Address.Text = LazyStringTable.blw();
            this.lblChannel3Address.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblChannelCount
            // 
            this.lblChannelCount.ImeMode = ImeMode.NoControl;
            this.lblChannelCount.Location = new Point(15, 21);
            this.lblChannelCount.Name = LazyStringTable.bmt();
            this.lblChannelCount.Size = new Size(125, 26);
            this.lblChannelCount.TabIndex = 0;
            this.lblChannelCount.Text = LazyStringTable.bmu();
            this.lblChannelCount.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblCommMode
            // 
            this.lblCommMode.ImeMode = ImeMode.NoControl;
            this.lblCommMode.Location = new Point(229, 20);
            this.lblCommMode.Name = LazyStringTable.bmv();
            this.lblCommMode.Size = new Size(132, 26);
            this.lblCommMode.TabIndex = 31;
            this.lblCommMode.Text = LazyStringTable.bmw();
            this.lblCommMode.TextAlign = ContentAlignment.MiddleRight;
            // 
            // gbAdvanced
            // 
            this.gbAdvanced.Controls.Add(this.lblSeparator);
            this.gbAdvanced.Controls.Add(this.btnShowLog);
            this.gbAdvanced.Controls.Add(this.cbPowerAction);
            this.gbAdvanced.Controls.Add(this.lblPowerAction);
            this.gbAdvanced.Controls.Add(this.ckHibernate);
            this.gbAdvanced.Controls.Add(this.ckPowerOption);
            this.gbAdvanced.Controls.Add(this.ckPowerTimer);
            this.gbAdvanced.Controls.Add(this.lblPowerTimer);
            this.gbAdvanced.Controls.Add(this.tbPowerTimer);
            this.gbAdvanced.Controls.Add(this.lblPowerTimerUnit);
            this.gbAdvanced.Controls.Add(this.lblExtraSetting);
            this.gbAdvanced.Controls.Add(this.ckExtraSetting);
            this.gbAdvanced.Controls.Add(this.lblDelayUnit);
            this.gbAdvanced.Controls.Add(this.tbDelay);
            this.gbAdvanced.Controls.Add(this.btnBrowseProgram);
            this.gbAdvanced.Controls.Add(this.tbProgramPath);
            this.gbAdvanced.Controls.Add(this.ckTimer4);
            this.gbAdvanced.Controls.Add(this.lblTimer4Unit);
            this.gbAdvanced.Controls.Add(this.tbTimer4);
            this.gbAdvanced.Controls.Add(this.lblTimer4);
            this.gbAdvanced.Controls.Add(this.ckTimer3);
            this.gbAdvanced.Controls.Add(this.lblTimer3Unit);
            this.gbAdvanced.Controls.Add(this.tbTimer3);
            this.gbAdvanced.Controls.Add(this.lblTimer3);
            this.gbAdvanced.Controls.Add(this.ckTimer6);
            this.gbAdvanced.Controls.Add(this.lblTimer6);
            this.gbAdvanced.Controls.Add(this.tbTimer6);
            this.gbAdvanced.Controls.Add(this.lblTimer6Unit);
            this.gbAdvanced.Controls.Add(this.lblKeepSetting);
            this.gbAdvanced.Controls.Add(this.ckKeepSetting);
            this.gbAdvanced.Controls.Add(this.lblRunProgram);
            this.gbAdvanced.Controls.Add(this.ckRunProgram);
            this.gbAdvanced.Controls.Add(this.ckTimer5);
            this.gbAdvanced.Controls.Add(this.ckTimer2);
            this.gbAdvanced.Controls.Add(this.lblTimer2Unit);
            this.gbAdvanced.Controls.Add(this.tbTimer2);
            this.gbAdvanced.Controls.Add(this.lblTimer2);
            this.gbAdvanced.Controls.Add(this.ckTimer1);
            this.gbAdvanced.Controls.Add(this.lblTimer1Unit);
            this.gbAdvanced.Controls.Add(this.tbTimer1);
            this.gbAdvanced.Controls.Add(this.lblTimer1);
            this.gbAdvanced.Controls.Add(this.lblTimer5);
            this.gbAdvanced.Controls.Add(this.tbTimer5);
            this.gbAdvanced.Controls.Add(this.lblTimer5Unit);
            this.gbAdvanced.Location = new Point(2, 544);
            this.gbAdvanced.Name = LazyStringTable.asr();
            this.gbAdvanced.Size = new Size(521, 374);
            this.gbAdvanced.TabIndex = 67;
            this.gbAdvanced.TabStop = false;
            this.gbAdvanced.Text = LazyStringTable.bmx();
            // 
            // lblSeparator
            // 
            this.lblSeparator.BorderStyle = BorderStyle.Fixed3D;
            this.lblSeparator.Location = new Point(11, 81);
            this.lblSeparator.Name = LazyStringTable.bmy();
            this.lblSeparator.Size = new Size(500, 2);
            this.lblSeparator.TabIndex = 122;
            this.lblSeparator.Text = LazyStringTable.bmz();
            // 
            // btnShowLog
            // 
            this.btnShowLog.Location = new Point(275, 125);
            this.btnShowLog.Name = LazyStringTable.bna();
            this.btnShowLog.Size = new Size(75, 23);
            this.btnShowLog.TabIndex = 121;
            this.btnShowLog.Text = LazyStringTable.bnb();
            this.btnShowLog.UseVisualStyleBackColor = true;
            this.btnShowLog.Click += new EventHandler(this.ShowSysLogWin);
            // 
            // cbPowerAction
            // 
            this.cbPowerAction.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbPowerAction.FormattingEnabled = true;
            this.cbPowerAction.Location = new Point(239, 188);
            this.cbPowerAction.Name = LazyStringTable.bnc();
            this.cbPowerAction.Size = new Size(128, 20);
            this.cbPowerAction.TabIndex = 117;
            this.cbPowerAction.SelectedIndexChanged += new EventHandler(this.OnPowerActionChanged);
            // 
            // lblPowerAction
            // 
            this.lblPowerAction.ImeMode = ImeMode.NoControl;
            this.lblPowerAction.Location = new Point(249, 158);
            this.lblPowerAction.Name = LazyStringTable.axb();
            this.lblPowerAction.Size = new Size(101, 27);
            this.lblPowerAction.TabIndex = 116;
            this.lblPowerAction.Text = LazyStringTable.bnd();
            this.lblPowerAction.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // ckHibernate
            // 
            this.ckHibernate.AutoSize = true;
            this.ckHibernate.Location = new Point(255, 355);
            this.ckHibernate.Name = LazyStringTable.bcq();
            this.ckHibernate.Size = new Size(308, 16);
            this.ckHibernate.TabIndex = 119;
            this.ckHibernate.Text = LazyStringTable.bne();
            this.ckHibernate.UseVisualStyleBackColor = true;
            // 
            // ckPowerOption
            // 
            this.ckPowerOption.AutoSize = true;
            this.ckPowerOption.Location = new Point(377, 310);
            this.ckPowerOption.Name = LazyStringTable.bco();
            this.ckPowerOption.Size = new Size(150, 16);
            this.ckPowerOption.TabIndex = 118;
            this.ckPowerOption.Text = LazyStringTable.bnf();
            this.ckPowerOption.UseVisualStyleBackColor = true;
            // 
            // ckPowerTimer
            // 
            this.ckPowerTimer.AutoSize = true;
            this.ckPowerTimer.ImeMode = ImeMode.NoControl;
            this.ckPowerTimer.Location = new Point(411, 242);
            this.ckPowerTimer.Name = LazyStringTable.bhm();
            this.ckPowerTimer.Size = new Size(15, 14);
            this.ckPowerTimer.TabIndex = 117;
            this.ckPowerTimer.UseVisualStyleBackColor = true;
            // 
            // lblPowerTimer
            // 
            this.lblPowerTimer.ImeMode = ImeMode.NoControl;
            this.lblPowerTimer.Location = new Point(284, 269);
            this.lblPowerTimer.Name = LazyStringTable.awr();
            this.lblPowerTimer.Size = new Size(291, 38);
            this.lblPowerTimer.TabIndex = 114;
            this.lblPowerTimer.Text = LazyStringTable.bng();
            this.lblPowerTimer.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // tbPowerTimer
            // 
            this.tbPowerTimer.Location = new Point(432, 239);
            this.tbPowerTimer.Name = LazyStringTable.bnh();
            this.tbPowerTimer.Size = new Size(70, 22);
            this.tbPowerTimer.TabIndex = 115;
            // 
            // lblPowerTimerUnit
            // 
            this.lblPowerTimerUnit.ImeMode = ImeMode.NoControl;
            this.lblPowerTimerUnit.Location = new Point(347, 235);
            this.lblPowerTimerUnit.Name = LazyStringTable.aww();
            this.lblPowerTimerUnit.Size = new Size(50, 27);
            this.lblPowerTimerUnit.TabIndex = 116;
            this.lblPowerTimerUnit.Text = LazyStringTable.asz();
            this.lblPowerTimerUnit.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblExtraSetting
            // 
            this.lblExtraSetting.ImeMode = ImeMode.NoControl;
            this.lblExtraSetting.Location = new Point(47, 240);
            this.lblExtraSetting.Name = LazyStringTable.bni();
            this.lblExtraSetting.Size = new Size(335, 26);
            this.lblExtraSetting.TabIndex = 113;
            this.lblExtraSetting.Text = LazyStringTable.bnj();
            this.lblExtraSetting.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // ckExtraSetting
            // 
            this.ckExtraSetting.AutoSize = true;
            this.ckExtraSetting.Checked = true;
            this.ckExtraSetting.CheckState = CheckState.Checked;
            this.ckExtraSetting.ImeMode = ImeMode.NoControl;
            this.ckExtraSetting.Location = new Point(18, 247);
            this.ckExtraSetting.Name = LazyStringTable.bhn();
            this.ckExtraSetting.Size = new Size(15, 14);
            this.ckExtraSetting.TabIndex = 112;
            this.ckExtraSetting.UseVisualStyleBackColor = true;
            // 
            // lblDelayUnit
            // 
            this.lblDelayUnit.ImeMode = ImeMode.NoControl;
            this.lblDelayUnit.Location = new Point(464, 170);
            this.lblDelayUnit.Name = LazyStringTable.bnk();
            this.lblDelayUnit.Size = new Size(50, 27);
            this.lblDelayUnit.TabIndex = 111;
            this.lblDelayUnit.Text = LazyStringTable.asz();
            this.lblDelayUnit.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // tbDelay
            // 
            this.tbDelay.Location = new Point(388, 170);
            this.tbDelay.Name = LazyStringTable.ays();
            this.tbDelay.Size = new Size(70, 22);
            this.tbDelay.TabIndex = 110;
            // 
            // btnBrowseProgram
            // 
            this.btnBrowseProgram.Location = new Point(11, 204);
            this.btnBrowseProgram.Name = LazyStringTable.ape();
            this.btnBrowseProgram.Size = new Size(75, 23);
            this.btnBrowseProgram.TabIndex = 109;
            this.btnBrowseProgram.Text = LazyStringTable.bnl();
            this.btnBrowseProgram.UseVisualStyleBackColor = true;
            this.btnBrowseProgram.Click += new EventHandler(this.getExecFileName);
            // 
            // tbProgramPath
            // 
            this.tbProgramPath.Font = new Font(LazyStringTable.apa(), 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            this.tbProgramPath.Location = new Point(95, 203);
            this.tbProgramPath.Name = LazyStringTable.ayr();
            this.tbProgramPath.Size = new Size(415, 23);
            this.tbProgramPath.TabIndex = 108;
            // 
            // ckTimer4
            // 
            this.ckTimer4.AutoSize = true;
            this.ckTimer4.ImeMode = ImeMode.NoControl;
            this.ckTimer4.Location = new Point(369, 136);
            this.ckTimer4.Name = LazyStringTable.bbt();
            this.ckTimer4.Size = new Size(15, 14);
            this.ckTimer4.TabIndex = 107;
            this.ckTimer4.UseVisualStyleBackColor = true;
            // 
            // lblTimer4Unit
            // 
            this.lblTimer4Unit.ImeMode = ImeMode.NoControl;
            this.lblTimer4Unit.Location = new Point(464, 130);
            this.lblTimer4Unit.Name = LazyStringTable.ard();
            this.lblTimer4Unit.Size = new Size(50, 27);
            this.lblTimer4Unit.TabIndex = 106;
            this.lblTimer4Unit.Text = LazyStringTable.asz();
            this.lblTimer4Unit.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // tbTimer4
            // 
            this.tbTimer4.Location = new Point(388, 133);
            this.tbTimer4.Name = LazyStringTable.bnm();
            this.tbTimer4.Size = new Size(70, 22);
            this.tbTimer4.TabIndex = 105;
            // 
            // lblTimer4
            // 
            this.lblTimer4.ImeMode = ImeMode.NoControl;
            this.lblTimer4.Location = new Point(11, 133);
            this.lblTimer4.Name = LazyStringTable.are();
            this.lblTimer4.Size = new Size(356, 26);
            this.lblTimer4.TabIndex = 104;
            this.lblTimer4.Text = LazyStringTable.bnn();
            this.lblTimer4.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // ckTimer3
            // 
            this.ckTimer3.AutoSize = true;
            this.ckTimer3.ImeMode = ImeMode.NoControl;
            this.ckTimer3.Location = new Point(369, 99);
            this.ckTimer3.Name = LazyStringTable.bho();
            this.ckTimer3.Size = new Size(15, 14);
            this.ckTimer3.TabIndex = 103;
            this.ckTimer3.UseVisualStyleBackColor = true;
            // 
            // lblTimer3Unit
            // 
            this.lblTimer3Unit.ImeMode = ImeMode.NoControl;
            this.lblTimer3Unit.Location = new Point(464, 93);
            this.lblTimer3Unit.Name = LazyStringTable.arf();
            this.lblTimer3Unit.Size = new Size(50, 27);
            this.lblTimer3Unit.TabIndex = 102;
            this.lblTimer3Unit.Text = LazyStringTable.asz();
            this.lblTimer3Unit.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // tbTimer3
            // 
            this.tbTimer3.Location = new Point(388, 96);
            this.tbTimer3.Name = LazyStringTable.bno();
            this.tbTimer3.Size = new Size(70, 22);
            this.tbTimer3.TabIndex = 101;
            // 
            // lblTimer3
            // 
            this.lblTimer3.ImeMode = ImeMode.NoControl;
            this.lblTimer3.Location = new Point(11, 96);
            this.lblTimer3.Name = LazyStringTable.arg();
            this.lblTimer3.Size = new Size(356, 26);
            this.lblTimer3.TabIndex = 100;
            this.lblTimer3.Text = LazyStringTable.bnp();
            this.lblTimer3.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // ckTimer6
            // 
            this.ckTimer6.AutoSize = true;
            this.ckTimer6.ImeMode = ImeMode.NoControl;
            this.ckTimer6.Location = new Point(169, 322);
            this.ckTimer6.Name = LazyStringTable.ast();
            this.ckTimer6.Size = new Size(15, 14);
            this.ckTimer6.TabIndex = 99;
            this.ckTimer6.UseVisualStyleBackColor = true;
            this.ckTimer6.Visible = false;
            // 
            // lblTimer6
            // 
            this.lblTimer6.ImeMode = ImeMode.NoControl;
            this.lblTimer6.Location = new Point(15, 316);
            this.lblTimer6.Name = LazyStringTable.apb();
            this.lblTimer6.Size = new Size(148, 27);
            this.lblTimer6.TabIndex = 96;
            this.lblTimer6.Text = LazyStringTable.bnq();
            this.lblTimer6.TextAlign = ContentAlignment.MiddleLeft;
            this.lblTimer6.Visible = false;
            // 
            // tbTimer6
            // 
            this.tbTimer6.Location = new Point(196, 319);
            this.tbTimer6.Name = LazyStringTable.awm();
            this.tbTimer6.Size = new Size(100, 22);
            this.tbTimer6.TabIndex = 97;
            this.tbTimer6.Visible = false;
            // 
            // lblTimer6Unit
            // 
            this.lblTimer6Unit.ImeMode = ImeMode.NoControl;
            this.lblTimer6Unit.Location = new Point(324, 315);
            this.lblTimer6Unit.Name = LazyStringTable.aph();
            this.lblTimer6Unit.Size = new Size(70, 26);
            this.lblTimer6Unit.TabIndex = 98;
            this.lblTimer6Unit.Text = LazyStringTable.asz();
            this.lblTimer6Unit.TextAlign = ContentAlignment.MiddleCenter;
            this.lblTimer6Unit.Visible = false;
            // 
            // lblKeepSetting
            // 
            this.lblKeepSetting.ImeMode = ImeMode.NoControl;
            this.lblKeepSetting.Location = new Point(9, 356);
            this.lblKeepSetting.Name = LazyStringTable.bnr();
            this.lblKeepSetting.Size = new Size(192, 26);
            this.lblKeepSetting.TabIndex = 94;
            this.lblKeepSetting.Text = LazyStringTable.bns();
            this.lblKeepSetting.TextAlign = ContentAlignment.MiddleCenter;
            this.lblKeepSetting.Visible = false;
            // 
            // ckKeepSetting
            // 
            this.ckKeepSetting.AutoSize = true;
            this.ckKeepSetting.Checked = true;
            this.ckKeepSetting.CheckState = CheckState.Checked;
            this.ckKeepSetting.ImeMode = ImeMode.NoControl;
            this.ckKeepSetting.Location = new Point(223, 361);
            this.ckKeepSetting.Name = LazyStringTable.bnt();
            this.ckKeepSetting.Size = new Size(15, 14);
            this.ckKeepSetting.TabIndex = 95;
            this.ckKeepSetting.UseVisualStyleBackColor = true;
            this.ckKeepSetting.Visible = false;
            // 
            // lblRunProgram
            // 
            this.lblRunProgram.ImeMode = ImeMode.NoControl;
            this.lblRunProgram.Location = new Point(47, 170);
            this.lblRunProgram.Name = LazyStringTable.bnu();
            this.lblRunProgram.Size = new Size(335, 26);
            this.lblRunProgram.TabIndex = 92;
            this.lblRunProgram.Text = LazyStringTable.bnv();
            this.lblRunProgram.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // ckRunProgram
            // 
            this.ckRunProgram.AutoSize = true;
            this.ckRunProgram.ImeMode = ImeMode.NoControl;
            this.ckRunProgram.Location = new Point(18, 177);
            this.ckRunProgram.Name = LazyStringTable.bnw();
            this.ckRunProgram.Size = new Size(15, 14);
            this.ckRunProgram.TabIndex = 93;
            this.ckRunProgram.UseVisualStyleBackColor = true;
            this.ckRunProgram.CheckedChanged += new EventHandler(this.OnRunProgramChecked);
            // 
            // ckTimer5
            // 
            this.ckTimer5.AutoSize = true;
            this.ckTimer5.ImeMode = ImeMode.NoControl;
            this.ckTimer5.Location = new Point(169, 282);
            this.ckTimer5.Name = LazyStringTable.bnx();
            this.ckTimer5.Size = new Size(15, 14);
            this.ckTimer5.TabIndex = 89;
            this.ckTimer5.UseVisualStyleBackColor = true;
            this.ckTimer5.Visible = false;
            // 
            // ckTimer2
            // 
            this.ckTimer2.AutoSize = true;
            this.ckTimer2.ImeMode = ImeMode.NoControl;
            this.ckTimer2.Location = new Point(369, 62);
            this.ckTimer2.Name = LazyStringTable.bny();
            this.ckTimer2.Size = new Size(15, 14);
            this.ckTimer2.TabIndex = 78;
            this.ckTimer2.UseVisualStyleBackColor = true;
            // 
            // lblTimer2Unit
            // 
            this.lblTimer2Unit.ImeMode = ImeMode.NoControl;
            this.lblTimer2Unit.Location = new Point(464, 57);
            this.lblTimer2Unit.Name = LazyStringTable.bnz();
            this.lblTimer2Unit.Size = new Size(50, 26);
            this.lblTimer2Unit.TabIndex = 77;
            this.lblTimer2Unit.Text = LazyStringTable.asz();
            this.lblTimer2Unit.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // tbTimer2
            // 
            this.tbTimer2.Location = new Point(388, 59);
            this.tbTimer2.Name = LazyStringTable.boa();
            this.tbTimer2.Size = new Size(70, 22);
            this.tbTimer2.TabIndex = 76;
            // 
            // lblTimer2
            // 
            this.lblTimer2.ImeMode = ImeMode.NoControl;
            this.lblTimer2.Location = new Point(11, 59);
            this.lblTimer2.Name = LazyStringTable.bob();
            this.lblTimer2.Size = new Size(356, 26);
            this.lblTimer2.TabIndex = 75;
            this.lblTimer2.Text = LazyStringTable.boc();
            this.lblTimer2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // ckTimer1
            // 
            this.ckTimer1.AutoSize = true;
            this.ckTimer1.ImeMode = ImeMode.NoControl;
            this.ckTimer1.Location = new Point(369, 25);
            this.ckTimer1.Name = LazyStringTable.bod();
            this.ckTimer1.Size = new Size(15, 14);
            this.ckTimer1.TabIndex = 73;
            this.ckTimer1.UseVisualStyleBackColor = true;
            // 
            // lblTimer1Unit
            // 
            this.lblTimer1Unit.ImeMode = ImeMode.NoControl;
            this.lblTimer1Unit.Location = new Point(464, 20);
            this.lblTimer1Unit.Name = LazyStringTable.boe();
            this.lblTimer1Unit.Size = new Size(50, 26);
            this.lblTimer1Unit.TabIndex = 69;
            this.lblTimer1Unit.Text = LazyStringTable.asz();
            this.lblTimer1Unit.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // tbTimer1
            // 
            this.tbTimer1.Location = new Point(388, 22);
            this.tbTimer1.Name = LazyStringTable.bof();
            this.tbTimer1.Size = new Size(70, 22);
            this.tbTimer1.TabIndex = 68;
            // 
            // lblTimer1
            // 
            this.lblTimer1.ImeMode = ImeMode.NoControl;
            this.lblTimer1.Location = new Point(11, 22);
            this.lblTimer1.Name = LazyStringTable.bog();
            this.lblTimer1.Size = new Size(356, 26);
            this.lblTimer1.TabIndex = 67;
            this.lblTimer1.Text = LazyStringTable.boh();
            this.lblTimer1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblTimer5
            // 
            this.lblTimer5.ImeMode = ImeMode.NoControl;
            this.lblTimer5.Location = new Point(13, 277);
            this.lblTimer5.Name = LazyStringTable.boi();
            this.lblTimer5.Size = new Size(148, 27);
            this.lblTimer5.TabIndex = 44;
            this.lblTimer5.Text = LazyStringTable.boj();
            this.lblTimer5.TextAlign = ContentAlignment.MiddleLeft;
            this.lblTimer5.Visible = false;
            // 
            // tbTimer5
            // 
            this.tbTimer5.Location = new Point(196, 277);
            this.tbTimer5.Name = LazyStringTable.bok();
            this.tbTimer5.Size = new Size(100, 22);
            this.tbTimer5.TabIndex = 45;
            this.tbTimer5.Visible = false;
            // 
            // lblTimer5Unit
            // 
            this.lblTimer5Unit.ImeMode = ImeMode.NoControl;
            this.lblTimer5Unit.Location = new Point(297, 277);
            this.lblTimer5Unit.Name = LazyStringTable.bol();
            this.lblTimer5Unit.Size = new Size(70, 27);
            this.lblTimer5Unit.TabIndex = 46;
            this.lblTimer5Unit.Text = LazyStringTable.asz();
            this.lblTimer5Unit.TextAlign = ContentAlignment.MiddleCenter;
            this.lblTimer5Unit.Visible = false;
            // 
            // panelSpacer
            // 
            this.panelSpacer.Location = new Point(234, 499);
            this.panelSpacer.Name = LazyStringTable.bom();
            this.panelSpacer.Size = new Size(289, 10);
            this.panelSpacer.TabIndex = 120;
            this.panelSpacer.Visible = false;
            // 
            // panelMain
            // 
            this.panelMain.AutoScroll = true;
            this.panelMain.BackColor = SystemColors.ButtonFace;
            this.panelMain.Controls.Add(this.gbChannels);
            this.panelMain.Controls.Add(this.panelMode);
            this.panelMain.Controls.Add(this.gbConnection);
            this.panelMain.Controls.Add(this.gbLanguage);
            this.panelMain.Controls.Add(this.gbAdvanced);
            this.panelMain.Controls.Add(this.panelSpacer);
            this.panelMain.Location = new Point(3, 0);
            this.panelMain.Name = LazyStringTable.bgp();
            this.panelMain.Size = new Size(542, 494);
            this.panelMain.TabIndex = 42;
            // 
            // panelMode
            // 
            this.panelMode.Controls.Add(this.rbAutoMode);
            this.panelMode.Controls.Add(this.btnLaunchTool);
            this.panelMode.Controls.Add(this.rbManualMode);
            this.panelMode.Location = new Point(8, 510);
            this.panelMode.Name = LazyStringTable.bgo();
            this.panelMode.Size = new Size(241, 62);
            this.panelMode.TabIndex = 115;
            // 
            // rbAutoMode
            // 
            this.rbAutoMode.AutoSize = true;
            this.rbAutoMode.Checked = true;
            this.rbAutoMode.Location = new Point(7, 12);
            this.rbAutoMode.Name = LazyStringTable.bhi();
            this.rbAutoMode.Size = new Size(134, 16);
            this.rbAutoMode.TabIndex = 114;
            this.rbAutoMode.TabStop = true;
            this.rbAutoMode.Text = LazyStringTable.bon();
            this.rbAutoMode.TextAlign = ContentAlignment.MiddleCenter;
            this.rbAutoMode.UseVisualStyleBackColor = true;
            this.rbAutoMode.CheckedChanged += new EventHandler(this.OnAutoModeChecked);
            // 
            // btnLaunchTool
            // 
            this.btnLaunchTool.Enabled = false;
            this.btnLaunchTool.Location = new Point(163, 5);
            this.btnLaunchTool.Name = LazyStringTable.azd();
            this.btnLaunchTool.Size = new Size(75, 23);
            this.btnLaunchTool.TabIndex = 77;
            this.btnLaunchTool.Text = LazyStringTable.boo();
            this.btnLaunchTool.UseVisualStyleBackColor = true;
            this.btnLaunchTool.Click += new EventHandler(this.btnLaunchTool_Click);
            // 
            // rbManualMode
            // 
            this.rbManualMode.AutoSize = true;
            this.rbManualMode.Location = new Point(7, 34);
            this.rbManualMode.Name = LazyStringTable.bhg();
            this.rbManualMode.Size = new Size(173, 16);
            this.rbManualMode.TabIndex = 78;
            this.rbManualMode.Text = LazyStringTable.bop();
            this.rbManualMode.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.ImeMode = ImeMode.NoControl;
            this.btnCancel.Location = new Point(457, 503);
            this.btnCancel.Name = LazyStringTable.apc();
            this.btnCancel.Size = new Size(75, 27);
            this.btnCancel.TabIndex = 43;
            this.btnCancel.Text = LazyStringTable.azc();
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileOk += new CancelEventHandler(this.openFileDialog1_FileOk);
            // 
            // GeneralForm
            // 
            this.AutoScaleDimensions = new SizeF(96f, 96f);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.ClientSize = new Size(549, 545);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.panelMain);
            this.Icon = (Icon)resources.GetObject(LazyStringTable.apk());
            this.MaximizeBox = false;
            this.Name = LazyStringTable.boq();
            this.Text = LazyStringTable.bor();
            this.Load += new EventHandler(this.LanChangLoaded);
            this.gbLanguage.ResumeLayout(false);
            this.gbLanguage.PerformLayout();
            this.gbConnection.ResumeLayout(false);
            this.gbConnection.PerformLayout();
            this.gbChannels.ResumeLayout(false);
            this.gbChannels.PerformLayout();
            this.gbAdvanced.ResumeLayout(false);
            this.gbAdvanced.PerformLayout();
            this.panelMain.ResumeLayout(false);
            this.panelMode.ResumeLayout(false);
            this.panelMode.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
