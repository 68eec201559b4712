namespace UserInterface
{
    partial class Form1
    {
        #region Windows Form 設計工具產生的程式碼

        /// <summary>
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mainMenuStrip = new System.Windows.Forms.MenuStrip();
            this.controlToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this.ScheduleMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TrendChartMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem14 = new System.Windows.Forms.ToolStripMenuItem();
            this.accountMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.SmsSettingsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.EmailSettingsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.OutletSettingsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.DataLogMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.EventLogMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LoginMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.HideMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.passwordMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.activityMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TrayOpenMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TrayExitMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.controlSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.trayIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.trayMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.refreshTimer = new System.Windows.Forms.Timer(this.components);
            this.FlashTimerA = new System.Windows.Forms.Timer(this.components);
            this.FlashTimerB = new System.Windows.Forms.Timer(this.components);
            this.FlashTimerC = new System.Windows.Forms.Timer(this.components);
            this.FlashTimerD = new System.Windows.Forms.Timer(this.components);
            this.BlinkTimerE = new System.Windows.Forms.Timer(this.components);
            this.BlinkTimerF = new System.Windows.Forms.Timer(this.components);
            this.SignalTimer = new System.Windows.Forms.Timer(this.components);
            this.BlinkTimerG = new System.Windows.Forms.Timer(this.components);
            this.PulseTimer = new System.Windows.Forms.Timer(this.components);
            this.ScanTimerA = new System.Windows.Forms.Timer(this.components);
            this.ScanTimerB = new System.Windows.Forms.Timer(this.components);
            this.ScanTimerC = new System.Windows.Forms.Timer(this.components);
            this.ScanTimerD = new System.Windows.Forms.Timer(this.components);
            this.ScanTimerE = new System.Windows.Forms.Timer(this.components);
            this.ItemListView = new System.Windows.Forms.ListView();
            this.contentPanel = new System.Windows.Forms.Panel();
            this.MachineNameLabel = new System.Windows.Forms.Label();
            this.mainTabControl = new System.Windows.Forms.TabControl();
            this.RatingGroup = new System.Windows.Forms.GroupBox();
            this.InformationGroup = new System.Windows.Forms.GroupBox();
            this.MetersTab = new System.Windows.Forms.TabPage();
            this.DiagramTab = new System.Windows.Forms.TabPage();
            this.InputVoltageLabel = new System.Windows.Forms.Label();
            this.InputVoltageGauge = new System.Windows.Forms.PictureBox();
            this.InputVoltageBox = new System.Windows.Forms.TextBox();
            this.OutputVoltageLabel = new System.Windows.Forms.Label();
            this.OutputVoltageGauge = new System.Windows.Forms.PictureBox();
            this.OutputVoltageBox = new System.Windows.Forms.TextBox();
            this.FrequencyLabel = new System.Windows.Forms.Label();
            this.FrequencyGauge = new System.Windows.Forms.PictureBox();
            this.FrequencyBox = new System.Windows.Forms.TextBox();
            this.CapacityLabel = new System.Windows.Forms.Label();
            this.CapacityBar = new System.Windows.Forms.PictureBox();
            this.CapacityBox = new System.Windows.Forms.TextBox();
            this.HintTextLabel = new System.Windows.Forms.Label();
            this.LoadLabel = new System.Windows.Forms.Label();
            this.LoadBar = new System.Windows.Forms.PictureBox();
            this.LoadBox = new System.Windows.Forms.TextBox();
            this.FooterTextLabel = new System.Windows.Forms.Label();
            this.TemperatureLabel = new System.Windows.Forms.Label();
            this.TemperatureBar = new System.Windows.Forms.PictureBox();
            this.TemperatureBox = new System.Windows.Forms.TextBox();
            this.ChoiceLabel1 = new System.Windows.Forms.Label();
            this.FahrenheitBox = new System.Windows.Forms.TextBox();
            this.ChoiceLabel2 = new System.Windows.Forms.Label();
            this.OptionsGroup = new System.Windows.Forms.GroupBox();
            this.StatusIcon = new System.Windows.Forms.PictureBox();
            this.NoteLabel = new System.Windows.Forms.Label();
            this.SignalIcon = new System.Windows.Forms.PictureBox();
            this.FaultLabel = new System.Windows.Forms.Label();
            this.AlarmIcon = new System.Windows.Forms.PictureBox();
            this.AlarmLabel = new System.Windows.Forms.Label();
            this.WarningIcon = new System.Windows.Forms.PictureBox();
            this.LevelLabel = new System.Windows.Forms.Label();
            this.SlotPicture13 = new System.Windows.Forms.PictureBox();
            this.GradeLabel = new System.Windows.Forms.Label();
            this.IndicatorIconA = new System.Windows.Forms.PictureBox();
            this.CodeLabel2 = new System.Windows.Forms.Label();
            this.IndicatorIconB = new System.Windows.Forms.PictureBox();
            this.NoteLabel2 = new System.Windows.Forms.Label();
            this.indicator5Picture = new System.Windows.Forms.PictureBox();
            this.RangeLabel = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.CaptionLabel = new System.Windows.Forms.Label();
            this.OptionLabel1 = new System.Windows.Forms.Label();
            this.HeaderLabel = new System.Windows.Forms.Label();
            this.BonusLabel = new System.Windows.Forms.Label();
            this.OptionLabel2 = new System.Windows.Forms.Label();
            this.SummaryLabel = new System.Windows.Forms.Label();
            this.DetailLabelD = new System.Windows.Forms.Label();
            this.OptionLabel3 = new System.Windows.Forms.Label();
            this.DetailLabelG = new System.Windows.Forms.Label();
            this.BannerLabel = new System.Windows.Forms.Label();
            this.CountLabel = new System.Windows.Forms.Label();
            this.DetailLabelA = new System.Windows.Forms.Label();
            this.OptionLabel4 = new System.Windows.Forms.Label();
            this.TotalLabel = new System.Windows.Forms.Label();
            this.DetailLabelB = new System.Windows.Forms.Label();
            this.OptionLabel6 = new System.Windows.Forms.Label();
            this.ResultLabel = new System.Windows.Forms.Label();
            this.DetailLabelF = new System.Windows.Forms.Label();
            this.OptionLabel5 = new System.Windows.Forms.Label();
            this.SlotPicture6 = new System.Windows.Forms.PictureBox();
            this.SlotPicture1 = new System.Windows.Forms.PictureBox();
            this.SlotPicture4 = new System.Windows.Forms.PictureBox();
            this.SlotPicture2 = new System.Windows.Forms.PictureBox();
            this.SlotPicture3 = new System.Windows.Forms.PictureBox();
            this.SlotPicture7 = new System.Windows.Forms.PictureBox();
            this.SlotPicture9 = new System.Windows.Forms.PictureBox();
            this.SlotPicture8 = new System.Windows.Forms.PictureBox();
            this.SlotPicture5 = new System.Windows.Forms.PictureBox();
            this.SlotPicture10 = new System.Windows.Forms.PictureBox();
            this.SlotPicture11 = new System.Windows.Forms.PictureBox();
            this.SlotPicture12 = new System.Windows.Forms.PictureBox();
            this.channelLabel = new System.Windows.Forms.Label();
            this.channelNoLabel = new System.Windows.Forms.Label();
            this.channelStateLabel = new System.Windows.Forms.Label();
            this.channelTypeLabel = new System.Windows.Forms.Label();
            this.RatedVoltageLabel = new System.Windows.Forms.Label();
            this.RatedVoltageBox = new System.Windows.Forms.TextBox();
            this.RatedCurrentLabel = new System.Windows.Forms.Label();
            this.RatedCurrentBox = new System.Windows.Forms.TextBox();
            this.BatteryVoltageLabel = new System.Windows.Forms.Label();
            this.BatteryVoltageBox = new System.Windows.Forms.TextBox();
            this.RatedFrequencyLabel = new System.Windows.Forms.Label();
            this.RatedFrequencyBox = new System.Windows.Forms.TextBox();
            this.ManufacturerLabel = new System.Windows.Forms.Label();
            this.ManufacturerBox = new System.Windows.Forms.TextBox();
            this.ModelLabel = new System.Windows.Forms.Label();
            this.ModelBox = new System.Windows.Forms.TextBox();
            this.VersionLabel = new System.Windows.Forms.Label();
            this.VersionBox = new System.Windows.Forms.TextBox();
            this.mainMenuStrip.SuspendLayout();
            this.trayMenu.SuspendLayout();
            this.contentPanel.SuspendLayout();
            this.mainTabControl.SuspendLayout();
            this.MetersTab.SuspendLayout();
            this.DiagramTab.SuspendLayout();
            this.OptionsGroup.SuspendLayout();
            this.RatingGroup.SuspendLayout();
            this.InformationGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.InputVoltageGauge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OutputVoltageGauge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrequencyGauge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CapacityBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LoadBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TemperatureBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StatusIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SignalIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AlarmIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WarningIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SlotPicture13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IndicatorIconA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IndicatorIconB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.indicator5Picture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SlotPicture6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SlotPicture1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SlotPicture4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SlotPicture2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SlotPicture3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SlotPicture7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SlotPicture9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SlotPicture8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SlotPicture5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SlotPicture10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SlotPicture11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SlotPicture12)).BeginInit();
            this.SuspendLayout();
            // 
            // mainMenuStrip
            // 
            this.mainMenuStrip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.mainMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.controlToolStripMenuItem,
            this.MenuItem1,
            this.MenuItem9,
            this.ScheduleMenuItem,
            this.TrendChartMenuItem,
            this.MenuItem14,
            this.accountMenuItem});
            this.mainMenuStrip.Location = new System.Drawing.Point(0, 0);
            this.mainMenuStrip.Name = "mainMenuStrip";
            this.mainMenuStrip.Size = new System.Drawing.Size(850, 24);
            this.mainMenuStrip.TabIndex = 0;
            // 
            // controlToolStripMenuItem
            // 
            this.controlToolStripMenuItem.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.controlToolStripMenuItem.Name = "controlToolStripMenuItem";
            this.controlToolStripMenuItem.Size = new System.Drawing.Size(100, 20);
            this.controlToolStripMenuItem.Click += new System.EventHandler(this.OnControlMenuClick);
            this.controlToolStripMenuItem.MouseEnter += new System.EventHandler(this.OnControlMenuEnter);
            this.controlToolStripMenuItem.MouseLeave += new System.EventHandler(this.OnControlMenuLeave);
            // 
            // MenuItem1
            // 
            this.MenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem4,
            this.SmsSettingsMenuItem,
            this.EmailSettingsMenuItem,
            this.OutletSettingsMenuItem,
            this.MenuItem8});
            this.MenuItem1.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.MenuItem1.Name = "MenuItem1";
            this.MenuItem1.Size = new System.Drawing.Size(100, 20);
            this.MenuItem1.MouseEnter += new System.EventHandler(this.OnSettingsMenuEnter);
            this.MenuItem1.MouseLeave += new System.EventHandler(this.OnSettingsMenuLeave);
            // 
            // MenuItem9
            // 
            this.MenuItem9.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.DataLogMenuItem,
            this.EventLogMenuItem});
            this.MenuItem9.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.MenuItem9.Name = "MenuItem9";
            this.MenuItem9.Size = new System.Drawing.Size(100, 20);
            this.MenuItem9.MouseEnter += new System.EventHandler(this.OnLogsMenuEnter);
            this.MenuItem9.MouseLeave += new System.EventHandler(this.OnLogsMenuLeave);
            // 
            // ScheduleMenuItem
            // 
            this.ScheduleMenuItem.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.ScheduleMenuItem.Name = "ScheduleMenuItem";
            this.ScheduleMenuItem.Size = new System.Drawing.Size(100, 20);
            this.ScheduleMenuItem.Click += new System.EventHandler(this.OpenTaskQueue);
            this.ScheduleMenuItem.MouseEnter += new System.EventHandler(this.OnScheduleMenuEnter);
            this.ScheduleMenuItem.MouseLeave += new System.EventHandler(this.OnScheduleMenuLeave);
            // 
            // TrendChartMenuItem
            // 
            this.TrendChartMenuItem.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.TrendChartMenuItem.Name = "TrendChartMenuItem";
            this.TrendChartMenuItem.Size = new System.Drawing.Size(100, 20);
            this.TrendChartMenuItem.Click += new System.EventHandler(this.OpenOscillograph);
            this.TrendChartMenuItem.MouseEnter += new System.EventHandler(this.OnTrendChartMenuEnter);
            this.TrendChartMenuItem.MouseLeave += new System.EventHandler(this.OnTrendChartMenuLeave);
            // 
            // MenuItem14
            // 
            this.MenuItem14.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.MenuItem14.Name = "MenuItem14";
            this.MenuItem14.Size = new System.Drawing.Size(100, 20);
            this.MenuItem14.Click += new System.EventHandler(this.OpenAbout);
            this.MenuItem14.MouseEnter += new System.EventHandler(this.OnHelpMenuEnter);
            this.MenuItem14.MouseLeave += new System.EventHandler(this.OnHelpMenuLeave);
            // 
            // accountMenuItem
            // 
            this.accountMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.LoginMenuItem,
            this.HideMenuItem,
            this.exportMenuItem,
            this.importMenuItem,
            this.passwordMenuItem,
            this.activityMenuItem});
            this.accountMenuItem.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.accountMenuItem.Name = "accountMenuItem";
            this.accountMenuItem.Size = new System.Drawing.Size(100, 20);
            this.accountMenuItem.MouseEnter += new System.EventHandler(this.OnAccountMenuEnter);
            this.accountMenuItem.MouseLeave += new System.EventHandler(this.OnAccountMenuLeave);
            this.accountMenuItem.DropDownOpened += new System.EventHandler(this.OnAccountMenuEnterPlain);
            this.accountMenuItem.DropDownClosed += new System.EventHandler(this.OnAccountMenuLeaveAdmin);
            this.accountMenuItem.DropDown.MouseEnter += new System.EventHandler(this.OnAccountMenuEnterAlt);
            this.accountMenuItem.DropDown.MouseLeave += new System.EventHandler(this.OnAccountMenuLeaveHide);
            // 
            // MenuItem4
            // 
            this.MenuItem4.Name = "MenuItem4";
            this.MenuItem4.Size = new System.Drawing.Size(180, 22);
            this.MenuItem4.Click += new System.EventHandler(this.OnGeneralSettingClick);
            // 
            // SmsSettingsMenuItem
            // 
            this.SmsSettingsMenuItem.Name = "SmsSettingsMenuItem";
            this.SmsSettingsMenuItem.Size = new System.Drawing.Size(180, 22);
            this.SmsSettingsMenuItem.Click += new System.EventHandler(this.OpenSmsSettings);
            // 
            // EmailSettingsMenuItem
            // 
            this.EmailSettingsMenuItem.Name = "EmailSettingsMenuItem";
            this.EmailSettingsMenuItem.Size = new System.Drawing.Size(180, 22);
            this.EmailSettingsMenuItem.Click += new System.EventHandler(this.OpenEmailSettings);
            // 
            // OutletSettingsMenuItem
            // 
            this.OutletSettingsMenuItem.Name = "OutletSettingsMenuItem";
            this.OutletSettingsMenuItem.Size = new System.Drawing.Size(180, 22);
            this.OutletSettingsMenuItem.Click += new System.EventHandler(this.OpenOutletSettings);
            // 
            // MenuItem8
            // 
            this.MenuItem8.Name = "MenuItem8";
            this.MenuItem8.Size = new System.Drawing.Size(180, 22);
            this.MenuItem8.Click += new System.EventHandler(this.OpenConnectionForm);
            // 
            // DataLogMenuItem
            // 
            this.DataLogMenuItem.Name = "DataLogMenuItem";
            this.DataLogMenuItem.Size = new System.Drawing.Size(180, 22);
            this.DataLogMenuItem.Click += new System.EventHandler(this.OpenDataLog);
            // 
            // EventLogMenuItem
            // 
            this.EventLogMenuItem.Name = "EventLogMenuItem";
            this.EventLogMenuItem.Size = new System.Drawing.Size(180, 22);
            this.EventLogMenuItem.Click += new System.EventHandler(this.OpenEventLog);
            // 
            // LoginMenuItem
            // 
            this.LoginMenuItem.Name = "LoginMenuItem";
            this.LoginMenuItem.Size = new System.Drawing.Size(180, 22);
            this.LoginMenuItem.Click += new System.EventHandler(this.ToggleLoginLogout);
            // 
            // HideMenuItem
            // 
            this.HideMenuItem.Name = "HideMenuItem";
            this.HideMenuItem.Size = new System.Drawing.Size(180, 22);
            this.HideMenuItem.Click += new System.EventHandler(this.HideIfNotPermitted);
            // 
            // exportMenuItem
            // 
            this.exportMenuItem.Name = "exportMenuItem";
            this.exportMenuItem.Size = new System.Drawing.Size(180, 22);
            this.exportMenuItem.Text = "Export settings...";
            this.exportMenuItem.Click += new System.EventHandler(this.BackupConfigFile);
            // 
            // importMenuItem
            // 
            this.importMenuItem.Name = "importMenuItem";
            this.importMenuItem.Size = new System.Drawing.Size(180, 22);
            this.importMenuItem.Text = "Import settings...";
            this.importMenuItem.Click += new System.EventHandler(this.ImportGeneralSettings);
            // 
            // passwordMenuItem
            // 
            this.passwordMenuItem.Name = "passwordMenuItem";
            this.passwordMenuItem.Size = new System.Drawing.Size(180, 22);
            this.passwordMenuItem.Click += new System.EventHandler(this.OpenChangePassword);
            // 
            // activityMenuItem
            // 
            this.activityMenuItem.Name = "activityMenuItem";
            this.activityMenuItem.Size = new System.Drawing.Size(180, 22);
            this.activityMenuItem.Click += new System.EventHandler(this.OpenAccountActivity);
            // 
            // TrayOpenMenuItem
            // 
            this.TrayOpenMenuItem.Name = "TrayOpenMenuItem";
            this.TrayOpenMenuItem.Size = new System.Drawing.Size(180, 22);
            this.TrayOpenMenuItem.Click += new System.EventHandler(this.RestoreWindow);
            // 
            // TrayExitMenuItem
            // 
            this.TrayExitMenuItem.Name = "TrayExitMenuItem";
            this.TrayExitMenuItem.Size = new System.Drawing.Size(180, 22);
            this.TrayExitMenuItem.Click += new System.EventHandler(this.ShutdownSequence);
            // 
            // controlSeparator
            // 
            this.controlSeparator.Name = "controlSeparator";
            this.controlSeparator.Size = new System.Drawing.Size(177, 6);
            // 
            // trayIcon
            // 
            this.trayIcon.Visible = true;
            this.trayIcon.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.RestoreFromTrayClick);
            // 
            // trayMenu
            // 
            this.trayMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TrayOpenMenuItem,
            this.controlSeparator,
            this.TrayExitMenuItem});
            this.trayMenu.Name = "trayMenu";
            this.trayMenu.Size = new System.Drawing.Size(181, 54);
            // 
            // refreshTimer
            // 
            this.refreshTimer.Enabled = true;
            this.refreshTimer.Interval = 1000;
            this.refreshTimer.Tick += new System.EventHandler(this.RefreshMonitorDisplay);
            // 
            // FlashTimerA
            // 
            this.FlashTimerA.Interval = 500;
            this.FlashTimerA.Tick += new System.EventHandler(this.OnSignalATick);
            // 
            // FlashTimerB
            // 
            this.FlashTimerB.Interval = 500;
            this.FlashTimerB.Tick += new System.EventHandler(this.OnSignalBTick);
            // 
            // FlashTimerC
            // 
            this.FlashTimerC.Interval = 500;
            this.FlashTimerC.Tick += new System.EventHandler(this.OnSignalCTick);
            // 
            // FlashTimerD
            // 
            this.FlashTimerD.Interval = 500;
            this.FlashTimerD.Tick += new System.EventHandler(this.OnSignalETick);
            // 
            // BlinkTimerE
            // 
            this.BlinkTimerE.Interval = 500;
            // 
            // BlinkTimerF
            // 
            this.BlinkTimerF.Interval = 500;
            this.BlinkTimerF.Tick += new System.EventHandler(this.OnSignalDTick);
            // 
            // SignalTimer
            // 
            this.SignalTimer.Interval = 500;
            this.SignalTimer.Tick += new System.EventHandler(this.OnSignalFTick);
            // 
            // BlinkTimerG
            // 
            this.BlinkTimerG.Interval = 500;
            this.BlinkTimerG.Tick += new System.EventHandler(this.OnSignalGTick);
            // 
            // PulseTimer
            // 
            this.PulseTimer.Interval = 500;
            this.PulseTimer.Tick += new System.EventHandler(this.OnSignalHTick);
            // 
            // ScanTimerA
            // 
            this.ScanTimerA.Interval = 500;
            this.ScanTimerA.Tick += new System.EventHandler(this.OnRunLampTick);
            // 
            // ScanTimerB
            // 
            this.ScanTimerB.Interval = 500;
            this.ScanTimerB.Tick += new System.EventHandler(this.OnWarnLampTick);
            // 
            // ScanTimerC
            // 
            this.ScanTimerC.Interval = 500;
            this.ScanTimerC.Tick += new System.EventHandler(this.OnStopLampTick);
            // 
            // ScanTimerD
            // 
            this.ScanTimerD.Interval = 500;
            this.ScanTimerD.Tick += new System.EventHandler(this.OnFaultLampTick);
            // 
            // ScanTimerE
            // 
            this.ScanTimerE.Interval = 500;
            this.ScanTimerE.Tick += new System.EventHandler(this.OnOkLampTick);
            // 
            // ItemListView
            // 
            this.ItemListView.FullRowSelect = true;
            this.ItemListView.HideSelection = false;
            this.ItemListView.MultiSelect = false;
            this.ItemListView.UseCompatibleStateImageBehavior = false;
            this.ItemListView.View = System.Windows.Forms.View.Details;
            this.ItemListView.Location = new System.Drawing.Point(12, 32);
            this.ItemListView.Name = "ItemListView";
            this.ItemListView.Size = new System.Drawing.Size(814, 120);
            this.ItemListView.TabIndex = 1;
            this.ItemListView.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.OnMachineSelected);
            // 
            // contentPanel
            // 
            this.contentPanel.Controls.Add(this.InformationGroup);
            this.contentPanel.Controls.Add(this.RatingGroup);
            this.contentPanel.Controls.Add(this.mainTabControl);
            this.contentPanel.Controls.Add(this.MachineNameLabel);
            this.contentPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.contentPanel.Location = new System.Drawing.Point(0, 158);
            this.contentPanel.Name = "contentPanel";
            this.contentPanel.Size = new System.Drawing.Size(850, 602);
            this.contentPanel.TabIndex = 2;
            // 
            // MachineNameLabel
            // 
            this.MachineNameLabel.Font = new System.Drawing.Font("PMingliU", 12F, System.Drawing.FontStyle.Bold);
            this.MachineNameLabel.Location = new System.Drawing.Point(12, 4);
            this.MachineNameLabel.Name = "MachineNameLabel";
            this.MachineNameLabel.Size = new System.Drawing.Size(400, 23);
            this.MachineNameLabel.TabIndex = 3;
            this.MachineNameLabel.Text = "";
            // 
            // mainTabControl
            // 
            this.mainTabControl.Controls.Add(this.MetersTab);
            this.mainTabControl.Controls.Add(this.DiagramTab);
            this.mainTabControl.Location = new System.Drawing.Point(12, 30);
            this.mainTabControl.Name = "mainTabControl";
            this.mainTabControl.Size = new System.Drawing.Size(580, 562);
            this.mainTabControl.TabIndex = 4;
            // 
            // RatingGroup
            // 
            this.RatingGroup.Controls.Add(this.RatedFrequencyBox);
            this.RatingGroup.Controls.Add(this.RatedFrequencyLabel);
            this.RatingGroup.Controls.Add(this.BatteryVoltageBox);
            this.RatingGroup.Controls.Add(this.BatteryVoltageLabel);
            this.RatingGroup.Controls.Add(this.RatedCurrentBox);
            this.RatingGroup.Controls.Add(this.RatedCurrentLabel);
            this.RatingGroup.Controls.Add(this.RatedVoltageBox);
            this.RatingGroup.Controls.Add(this.RatedVoltageLabel);
            this.RatingGroup.Location = new System.Drawing.Point(593, 30);
            this.RatingGroup.Name = "RatingGroup";
            this.RatingGroup.Size = new System.Drawing.Size(240, 150);
            this.RatingGroup.TabIndex = 5;
            this.RatingGroup.TabStop = false;
            this.RatingGroup.Text = "";
            // 
            // InformationGroup
            // 
            this.InformationGroup.Controls.Add(this.VersionBox);
            this.InformationGroup.Controls.Add(this.VersionLabel);
            this.InformationGroup.Controls.Add(this.ModelBox);
            this.InformationGroup.Controls.Add(this.ModelLabel);
            this.InformationGroup.Controls.Add(this.ManufacturerBox);
            this.InformationGroup.Controls.Add(this.ManufacturerLabel);
            this.InformationGroup.Location = new System.Drawing.Point(593, 200);
            this.InformationGroup.Name = "InformationGroup";
            this.InformationGroup.Size = new System.Drawing.Size(240, 120);
            this.InformationGroup.TabIndex = 6;
            this.InformationGroup.TabStop = false;
            this.InformationGroup.Text = "";
            // 
            // MetersTab
            // 
            this.MetersTab.Controls.Add(this.OptionsGroup);
            this.MetersTab.Controls.Add(this.ChoiceLabel2);
            this.MetersTab.Controls.Add(this.FahrenheitBox);
            this.MetersTab.Controls.Add(this.ChoiceLabel1);
            this.MetersTab.Controls.Add(this.TemperatureBox);
            this.MetersTab.Controls.Add(this.TemperatureBar);
            this.MetersTab.Controls.Add(this.TemperatureLabel);
            this.MetersTab.Controls.Add(this.FooterTextLabel);
            this.MetersTab.Controls.Add(this.LoadBox);
            this.MetersTab.Controls.Add(this.LoadBar);
            this.MetersTab.Controls.Add(this.LoadLabel);
            this.MetersTab.Controls.Add(this.HintTextLabel);
            this.MetersTab.Controls.Add(this.CapacityBox);
            this.MetersTab.Controls.Add(this.CapacityBar);
            this.MetersTab.Controls.Add(this.CapacityLabel);
            this.MetersTab.Controls.Add(this.FrequencyBox);
            this.MetersTab.Controls.Add(this.FrequencyGauge);
            this.MetersTab.Controls.Add(this.FrequencyLabel);
            this.MetersTab.Controls.Add(this.OutputVoltageBox);
            this.MetersTab.Controls.Add(this.OutputVoltageGauge);
            this.MetersTab.Controls.Add(this.OutputVoltageLabel);
            this.MetersTab.Controls.Add(this.InputVoltageBox);
            this.MetersTab.Controls.Add(this.InputVoltageGauge);
            this.MetersTab.Controls.Add(this.InputVoltageLabel);
            this.MetersTab.UseVisualStyleBackColor = true;
            this.MetersTab.Name = "MetersTab";
            this.MetersTab.Padding = new System.Windows.Forms.Padding(3);
            this.MetersTab.Size = new System.Drawing.Size(572, 536);
            this.MetersTab.TabIndex = 7;
            this.MetersTab.Text = "";
            // 
            // DiagramTab
            // 
            this.DiagramTab.Controls.Add(this.channelTypeLabel);
            this.DiagramTab.Controls.Add(this.channelStateLabel);
            this.DiagramTab.Controls.Add(this.channelNoLabel);
            this.DiagramTab.Controls.Add(this.channelLabel);
            this.DiagramTab.Controls.Add(this.SlotPicture12);
            this.DiagramTab.Controls.Add(this.SlotPicture11);
            this.DiagramTab.Controls.Add(this.SlotPicture10);
            this.DiagramTab.Controls.Add(this.SlotPicture5);
            this.DiagramTab.Controls.Add(this.SlotPicture8);
            this.DiagramTab.Controls.Add(this.SlotPicture9);
            this.DiagramTab.Controls.Add(this.SlotPicture7);
            this.DiagramTab.Controls.Add(this.SlotPicture3);
            this.DiagramTab.Controls.Add(this.SlotPicture2);
            this.DiagramTab.Controls.Add(this.SlotPicture4);
            this.DiagramTab.Controls.Add(this.SlotPicture1);
            this.DiagramTab.Controls.Add(this.SlotPicture6);
            this.DiagramTab.Controls.Add(this.OptionLabel5);
            this.DiagramTab.Controls.Add(this.DetailLabelF);
            this.DiagramTab.Controls.Add(this.ResultLabel);
            this.DiagramTab.Controls.Add(this.OptionLabel6);
            this.DiagramTab.Controls.Add(this.DetailLabelB);
            this.DiagramTab.Controls.Add(this.TotalLabel);
            this.DiagramTab.Controls.Add(this.OptionLabel4);
            this.DiagramTab.Controls.Add(this.DetailLabelA);
            this.DiagramTab.Controls.Add(this.CountLabel);
            this.DiagramTab.Controls.Add(this.BannerLabel);
            this.DiagramTab.Controls.Add(this.DetailLabelG);
            this.DiagramTab.Controls.Add(this.OptionLabel3);
            this.DiagramTab.Controls.Add(this.DetailLabelD);
            this.DiagramTab.Controls.Add(this.SummaryLabel);
            this.DiagramTab.Controls.Add(this.OptionLabel2);
            this.DiagramTab.Controls.Add(this.BonusLabel);
            this.DiagramTab.Controls.Add(this.HeaderLabel);
            this.DiagramTab.Controls.Add(this.OptionLabel1);
            this.DiagramTab.Controls.Add(this.CaptionLabel);
            this.DiagramTab.Controls.Add(this.label25);
            this.DiagramTab.UseVisualStyleBackColor = true;
            this.DiagramTab.Name = "DiagramTab";
            this.DiagramTab.Padding = new System.Windows.Forms.Padding(3);
            this.DiagramTab.Size = new System.Drawing.Size(572, 536);
            this.DiagramTab.TabIndex = 8;
            this.DiagramTab.Text = "";
            // 
            // InputVoltageLabel
            // 
            this.InputVoltageLabel.Location = new System.Drawing.Point(6, 8);
            this.InputVoltageLabel.Name = "InputVoltageLabel";
            this.InputVoltageLabel.Size = new System.Drawing.Size(170, 23);
            this.InputVoltageLabel.TabIndex = 9;
            this.InputVoltageLabel.Text = "";
            // 
            // InputVoltageGauge
            // 
            this.InputVoltageGauge.Location = new System.Drawing.Point(6, 34);
            this.InputVoltageGauge.Name = "InputVoltageGauge";
            this.InputVoltageGauge.Size = new System.Drawing.Size(160, 100);
            this.InputVoltageGauge.TabIndex = 10;
            this.InputVoltageGauge.TabStop = false;
            // 
            // InputVoltageBox
            // 
            this.InputVoltageBox.ReadOnly = true;
            this.InputVoltageBox.Location = new System.Drawing.Point(6, 140);
            this.InputVoltageBox.Name = "InputVoltageBox";
            this.InputVoltageBox.Size = new System.Drawing.Size(100, 22);
            this.InputVoltageBox.TabIndex = 11;
            // 
            // OutputVoltageLabel
            // 
            this.OutputVoltageLabel.Location = new System.Drawing.Point(190, 8);
            this.OutputVoltageLabel.Name = "OutputVoltageLabel";
            this.OutputVoltageLabel.Size = new System.Drawing.Size(170, 23);
            this.OutputVoltageLabel.TabIndex = 12;
            this.OutputVoltageLabel.Text = "";
            // 
            // OutputVoltageGauge
            // 
            this.OutputVoltageGauge.Location = new System.Drawing.Point(190, 34);
            this.OutputVoltageGauge.Name = "OutputVoltageGauge";
            this.OutputVoltageGauge.Size = new System.Drawing.Size(160, 100);
            this.OutputVoltageGauge.TabIndex = 13;
            this.OutputVoltageGauge.TabStop = false;
            // 
            // OutputVoltageBox
            // 
            this.OutputVoltageBox.ReadOnly = true;
            this.OutputVoltageBox.Location = new System.Drawing.Point(190, 140);
            this.OutputVoltageBox.Name = "OutputVoltageBox";
            this.OutputVoltageBox.Size = new System.Drawing.Size(100, 22);
            this.OutputVoltageBox.TabIndex = 14;
            // 
            // FrequencyLabel
            // 
            this.FrequencyLabel.Location = new System.Drawing.Point(374, 8);
            this.FrequencyLabel.Name = "FrequencyLabel";
            this.FrequencyLabel.Size = new System.Drawing.Size(170, 23);
            this.FrequencyLabel.TabIndex = 15;
            this.FrequencyLabel.Text = "";
            // 
            // FrequencyGauge
            // 
            this.FrequencyGauge.Location = new System.Drawing.Point(374, 34);
            this.FrequencyGauge.Name = "FrequencyGauge";
            this.FrequencyGauge.Size = new System.Drawing.Size(160, 100);
            this.FrequencyGauge.TabIndex = 16;
            this.FrequencyGauge.TabStop = false;
            // 
            // FrequencyBox
            // 
            this.FrequencyBox.ReadOnly = true;
            this.FrequencyBox.Location = new System.Drawing.Point(374, 140);
            this.FrequencyBox.Name = "FrequencyBox";
            this.FrequencyBox.Size = new System.Drawing.Size(100, 22);
            this.FrequencyBox.TabIndex = 17;
            // 
            // CapacityLabel
            // 
            this.CapacityLabel.Location = new System.Drawing.Point(6, 215);
            this.CapacityLabel.Name = "CapacityLabel";
            this.CapacityLabel.Size = new System.Drawing.Size(165, 23);
            this.CapacityLabel.TabIndex = 18;
            this.CapacityLabel.Text = "";
            // 
            // CapacityBar
            // 
            this.CapacityBar.Location = new System.Drawing.Point(175, 202);
            this.CapacityBar.Name = "CapacityBar";
            this.CapacityBar.Size = new System.Drawing.Size(280, 50);
            this.CapacityBar.TabIndex = 19;
            this.CapacityBar.TabStop = false;
            // 
            // CapacityBox
            // 
            this.CapacityBox.ReadOnly = true;
            this.CapacityBox.Location = new System.Drawing.Point(460, 215);
            this.CapacityBox.Name = "CapacityBox";
            this.CapacityBox.Size = new System.Drawing.Size(60, 22);
            this.CapacityBox.TabIndex = 20;
            // 
            // HintTextLabel
            // 
            this.HintTextLabel.Location = new System.Drawing.Point(522, 218);
            this.HintTextLabel.Name = "HintTextLabel";
            this.HintTextLabel.Size = new System.Drawing.Size(40, 20);
            this.HintTextLabel.TabIndex = 21;
            this.HintTextLabel.Text = "%";
            // 
            // LoadLabel
            // 
            this.LoadLabel.Location = new System.Drawing.Point(6, 270);
            this.LoadLabel.Name = "LoadLabel";
            this.LoadLabel.Size = new System.Drawing.Size(165, 23);
            this.LoadLabel.TabIndex = 22;
            this.LoadLabel.Text = "";
            // 
            // LoadBar
            // 
            this.LoadBar.Location = new System.Drawing.Point(175, 257);
            this.LoadBar.Name = "LoadBar";
            this.LoadBar.Size = new System.Drawing.Size(280, 50);
            this.LoadBar.TabIndex = 23;
            this.LoadBar.TabStop = false;
            // 
            // LoadBox
            // 
            this.LoadBox.ReadOnly = true;
            this.LoadBox.Location = new System.Drawing.Point(460, 270);
            this.LoadBox.Name = "LoadBox";
            this.LoadBox.Size = new System.Drawing.Size(60, 22);
            this.LoadBox.TabIndex = 24;
            // 
            // FooterTextLabel
            // 
            this.FooterTextLabel.Location = new System.Drawing.Point(522, 273);
            this.FooterTextLabel.Name = "FooterTextLabel";
            this.FooterTextLabel.Size = new System.Drawing.Size(40, 20);
            this.FooterTextLabel.TabIndex = 25;
            this.FooterTextLabel.Text = "%";
            // 
            // TemperatureLabel
            // 
            this.TemperatureLabel.Location = new System.Drawing.Point(6, 325);
            this.TemperatureLabel.Name = "TemperatureLabel";
            this.TemperatureLabel.Size = new System.Drawing.Size(165, 23);
            this.TemperatureLabel.TabIndex = 26;
            this.TemperatureLabel.Text = "";
            // 
            // TemperatureBar
            // 
            this.TemperatureBar.Location = new System.Drawing.Point(175, 312);
            this.TemperatureBar.Name = "TemperatureBar";
            this.TemperatureBar.Size = new System.Drawing.Size(280, 50);
            this.TemperatureBar.TabIndex = 27;
            this.TemperatureBar.TabStop = false;
            // 
            // TemperatureBox
            // 
            this.TemperatureBox.ReadOnly = true;
            this.TemperatureBox.Location = new System.Drawing.Point(460, 314);
            this.TemperatureBox.Name = "TemperatureBox";
            this.TemperatureBox.Size = new System.Drawing.Size(60, 22);
            this.TemperatureBox.TabIndex = 28;
            // 
            // ChoiceLabel1
            // 
            this.ChoiceLabel1.Location = new System.Drawing.Point(522, 317);
            this.ChoiceLabel1.Name = "ChoiceLabel1";
            this.ChoiceLabel1.Size = new System.Drawing.Size(40, 20);
            this.ChoiceLabel1.TabIndex = 29;
            this.ChoiceLabel1.Text = "℃";
            // 
            // FahrenheitBox
            // 
            this.FahrenheitBox.ReadOnly = true;
            this.FahrenheitBox.Location = new System.Drawing.Point(460, 340);
            this.FahrenheitBox.Name = "FahrenheitBox";
            this.FahrenheitBox.Size = new System.Drawing.Size(60, 22);
            this.FahrenheitBox.TabIndex = 30;
            // 
            // ChoiceLabel2
            // 
            this.ChoiceLabel2.Location = new System.Drawing.Point(522, 343);
            this.ChoiceLabel2.Name = "ChoiceLabel2";
            this.ChoiceLabel2.Size = new System.Drawing.Size(40, 20);
            this.ChoiceLabel2.TabIndex = 31;
            this.ChoiceLabel2.Text = "℉";
            // 
            // OptionsGroup
            // 
            this.OptionsGroup.Controls.Add(this.RangeLabel);
            this.OptionsGroup.Controls.Add(this.indicator5Picture);
            this.OptionsGroup.Controls.Add(this.NoteLabel2);
            this.OptionsGroup.Controls.Add(this.IndicatorIconB);
            this.OptionsGroup.Controls.Add(this.CodeLabel2);
            this.OptionsGroup.Controls.Add(this.IndicatorIconA);
            this.OptionsGroup.Controls.Add(this.GradeLabel);
            this.OptionsGroup.Controls.Add(this.SlotPicture13);
            this.OptionsGroup.Controls.Add(this.LevelLabel);
            this.OptionsGroup.Controls.Add(this.WarningIcon);
            this.OptionsGroup.Controls.Add(this.AlarmLabel);
            this.OptionsGroup.Controls.Add(this.AlarmIcon);
            this.OptionsGroup.Controls.Add(this.FaultLabel);
            this.OptionsGroup.Controls.Add(this.SignalIcon);
            this.OptionsGroup.Controls.Add(this.NoteLabel);
            this.OptionsGroup.Controls.Add(this.StatusIcon);
            this.OptionsGroup.Location = new System.Drawing.Point(6, 372);
            this.OptionsGroup.Name = "OptionsGroup";
            this.OptionsGroup.Size = new System.Drawing.Size(556, 150);
            this.OptionsGroup.TabIndex = 32;
            this.OptionsGroup.TabStop = false;
            this.OptionsGroup.Text = "";
            // 
            // StatusIcon
            // 
            this.StatusIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.StatusIcon.Location = new System.Drawing.Point(10, 22);
            this.StatusIcon.Name = "StatusIcon";
            this.StatusIcon.Size = new System.Drawing.Size(24, 24);
            this.StatusIcon.TabIndex = 33;
            this.StatusIcon.TabStop = false;
            // 
            // NoteLabel
            // 
            this.NoteLabel.Location = new System.Drawing.Point(40, 25);
            this.NoteLabel.Name = "NoteLabel";
            this.NoteLabel.Size = new System.Drawing.Size(230, 20);
            this.NoteLabel.TabIndex = 34;
            this.NoteLabel.Text = "";
            // 
            // SignalIcon
            // 
            this.SignalIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.SignalIcon.Location = new System.Drawing.Point(10, 52);
            this.SignalIcon.Name = "SignalIcon";
            this.SignalIcon.Size = new System.Drawing.Size(24, 24);
            this.SignalIcon.TabIndex = 35;
            this.SignalIcon.TabStop = false;
            // 
            // FaultLabel
            // 
            this.FaultLabel.Location = new System.Drawing.Point(40, 55);
            this.FaultLabel.Name = "FaultLabel";
            this.FaultLabel.Size = new System.Drawing.Size(230, 20);
            this.FaultLabel.TabIndex = 36;
            this.FaultLabel.Text = "";
            // 
            // AlarmIcon
            // 
            this.AlarmIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.AlarmIcon.Location = new System.Drawing.Point(10, 82);
            this.AlarmIcon.Name = "AlarmIcon";
            this.AlarmIcon.Size = new System.Drawing.Size(24, 24);
            this.AlarmIcon.TabIndex = 37;
            this.AlarmIcon.TabStop = false;
            // 
            // AlarmLabel
            // 
            this.AlarmLabel.Location = new System.Drawing.Point(40, 85);
            this.AlarmLabel.Name = "AlarmLabel";
            this.AlarmLabel.Size = new System.Drawing.Size(230, 20);
            this.AlarmLabel.TabIndex = 38;
            this.AlarmLabel.Text = "";
            // 
            // WarningIcon
            // 
            this.WarningIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.WarningIcon.Location = new System.Drawing.Point(10, 112);
            this.WarningIcon.Name = "WarningIcon";
            this.WarningIcon.Size = new System.Drawing.Size(24, 24);
            this.WarningIcon.TabIndex = 39;
            this.WarningIcon.TabStop = false;
            // 
            // LevelLabel
            // 
            this.LevelLabel.Location = new System.Drawing.Point(40, 115);
            this.LevelLabel.Name = "LevelLabel";
            this.LevelLabel.Size = new System.Drawing.Size(230, 20);
            this.LevelLabel.TabIndex = 40;
            this.LevelLabel.Text = "";
            // 
            // SlotPicture13
            // 
            this.SlotPicture13.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.SlotPicture13.Location = new System.Drawing.Point(280, 22);
            this.SlotPicture13.Name = "SlotPicture13";
            this.SlotPicture13.Size = new System.Drawing.Size(24, 24);
            this.SlotPicture13.TabIndex = 41;
            this.SlotPicture13.TabStop = false;
            // 
            // GradeLabel
            // 
            this.GradeLabel.Location = new System.Drawing.Point(310, 25);
            this.GradeLabel.Name = "GradeLabel";
            this.GradeLabel.Size = new System.Drawing.Size(240, 20);
            this.GradeLabel.TabIndex = 42;
            this.GradeLabel.Text = "";
            // 
            // IndicatorIconA
            // 
            this.IndicatorIconA.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.IndicatorIconA.Location = new System.Drawing.Point(280, 52);
            this.IndicatorIconA.Name = "IndicatorIconA";
            this.IndicatorIconA.Size = new System.Drawing.Size(24, 24);
            this.IndicatorIconA.TabIndex = 43;
            this.IndicatorIconA.TabStop = false;
            // 
            // CodeLabel2
            // 
            this.CodeLabel2.Location = new System.Drawing.Point(310, 55);
            this.CodeLabel2.Name = "CodeLabel2";
            this.CodeLabel2.Size = new System.Drawing.Size(240, 20);
            this.CodeLabel2.TabIndex = 44;
            this.CodeLabel2.Text = "";
            // 
            // IndicatorIconB
            // 
            this.IndicatorIconB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.IndicatorIconB.Location = new System.Drawing.Point(280, 82);
            this.IndicatorIconB.Name = "IndicatorIconB";
            this.IndicatorIconB.Size = new System.Drawing.Size(24, 24);
            this.IndicatorIconB.TabIndex = 45;
            this.IndicatorIconB.TabStop = false;
            // 
            // NoteLabel2
            // 
            this.NoteLabel2.Location = new System.Drawing.Point(310, 85);
            this.NoteLabel2.Name = "NoteLabel2";
            this.NoteLabel2.Size = new System.Drawing.Size(240, 20);
            this.NoteLabel2.TabIndex = 46;
            this.NoteLabel2.Text = "";
            // 
            // indicator5Picture
            // 
            this.indicator5Picture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.indicator5Picture.Location = new System.Drawing.Point(280, 112);
            this.indicator5Picture.Name = "indicator5Picture";
            this.indicator5Picture.Size = new System.Drawing.Size(24, 24);
            this.indicator5Picture.TabIndex = 47;
            this.indicator5Picture.TabStop = false;
            // 
            // RangeLabel
            // 
            this.RangeLabel.Location = new System.Drawing.Point(310, 115);
            this.RangeLabel.Name = "RangeLabel";
            this.RangeLabel.Size = new System.Drawing.Size(240, 20);
            this.RangeLabel.TabIndex = 48;
            this.RangeLabel.Text = "";
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(6, 78);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(154, 30);
            this.label25.TabIndex = 49;
            this.label25.Text = "";
            // 
            // CaptionLabel
            // 
            this.CaptionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.CaptionLabel.Location = new System.Drawing.Point(166, 78);
            this.CaptionLabel.Name = "CaptionLabel";
            this.CaptionLabel.Size = new System.Drawing.Size(90, 30);
            this.CaptionLabel.TabIndex = 50;
            this.CaptionLabel.Text = "";
            // 
            // OptionLabel1
            // 
            this.OptionLabel1.Location = new System.Drawing.Point(261, 84);
            this.OptionLabel1.Name = "OptionLabel1";
            this.OptionLabel1.Size = new System.Drawing.Size(40, 24);
            this.OptionLabel1.TabIndex = 51;
            this.OptionLabel1.Text = "Hz";
            // 
            // HeaderLabel
            // 
            this.HeaderLabel.Location = new System.Drawing.Point(6, 116);
            this.HeaderLabel.Name = "HeaderLabel";
            this.HeaderLabel.Size = new System.Drawing.Size(154, 30);
            this.HeaderLabel.TabIndex = 52;
            this.HeaderLabel.Text = "";
            // 
            // BonusLabel
            // 
            this.BonusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BonusLabel.Location = new System.Drawing.Point(166, 116);
            this.BonusLabel.Name = "BonusLabel";
            this.BonusLabel.Size = new System.Drawing.Size(90, 30);
            this.BonusLabel.TabIndex = 53;
            this.BonusLabel.Text = "";
            // 
            // OptionLabel2
            // 
            this.OptionLabel2.Location = new System.Drawing.Point(261, 122);
            this.OptionLabel2.Name = "OptionLabel2";
            this.OptionLabel2.Size = new System.Drawing.Size(40, 24);
            this.OptionLabel2.TabIndex = 54;
            this.OptionLabel2.Text = "V";
            // 
            // SummaryLabel
            // 
            this.SummaryLabel.Location = new System.Drawing.Point(6, 154);
            this.SummaryLabel.Name = "SummaryLabel";
            this.SummaryLabel.Size = new System.Drawing.Size(154, 30);
            this.SummaryLabel.TabIndex = 55;
            this.SummaryLabel.Text = "";
            // 
            // DetailLabelD
            // 
            this.DetailLabelD.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.DetailLabelD.Location = new System.Drawing.Point(166, 154);
            this.DetailLabelD.Name = "DetailLabelD";
            this.DetailLabelD.Size = new System.Drawing.Size(90, 30);
            this.DetailLabelD.TabIndex = 56;
            this.DetailLabelD.Text = "";
            // 
            // OptionLabel3
            // 
            this.OptionLabel3.Location = new System.Drawing.Point(261, 160);
            this.OptionLabel3.Name = "OptionLabel3";
            this.OptionLabel3.Size = new System.Drawing.Size(40, 24);
            this.OptionLabel3.TabIndex = 57;
            this.OptionLabel3.Text = "";
            // 
            // DetailLabelG
            // 
            this.DetailLabelG.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.DetailLabelG.Location = new System.Drawing.Point(166, 192);
            this.DetailLabelG.Name = "DetailLabelG";
            this.DetailLabelG.Size = new System.Drawing.Size(90, 30);
            this.DetailLabelG.TabIndex = 58;
            this.DetailLabelG.Text = "";
            // 
            // BannerLabel
            // 
            this.BannerLabel.Location = new System.Drawing.Point(261, 198);
            this.BannerLabel.Name = "BannerLabel";
            this.BannerLabel.Size = new System.Drawing.Size(40, 24);
            this.BannerLabel.TabIndex = 59;
            this.BannerLabel.Text = "";
            // 
            // CountLabel
            // 
            this.CountLabel.Location = new System.Drawing.Point(6, 230);
            this.CountLabel.Name = "CountLabel";
            this.CountLabel.Size = new System.Drawing.Size(154, 30);
            this.CountLabel.TabIndex = 60;
            this.CountLabel.Text = "";
            // 
            // DetailLabelA
            // 
            this.DetailLabelA.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.DetailLabelA.Location = new System.Drawing.Point(166, 230);
            this.DetailLabelA.Name = "DetailLabelA";
            this.DetailLabelA.Size = new System.Drawing.Size(90, 30);
            this.DetailLabelA.TabIndex = 61;
            this.DetailLabelA.Text = "";
            // 
            // OptionLabel4
            // 
            this.OptionLabel4.Location = new System.Drawing.Point(261, 236);
            this.OptionLabel4.Name = "OptionLabel4";
            this.OptionLabel4.Size = new System.Drawing.Size(40, 24);
            this.OptionLabel4.TabIndex = 62;
            this.OptionLabel4.Text = "%";
            // 
            // TotalLabel
            // 
            this.TotalLabel.Location = new System.Drawing.Point(418, 253);
            this.TotalLabel.Name = "TotalLabel";
            this.TotalLabel.Size = new System.Drawing.Size(160, 29);
            this.TotalLabel.TabIndex = 63;
            this.TotalLabel.Text = "";
            // 
            // DetailLabelB
            // 
            this.DetailLabelB.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.DetailLabelB.Location = new System.Drawing.Point(420, 282);
            this.DetailLabelB.Name = "DetailLabelB";
            this.DetailLabelB.Size = new System.Drawing.Size(90, 30);
            this.DetailLabelB.TabIndex = 64;
            this.DetailLabelB.Text = "";
            // 
            // OptionLabel6
            // 
            this.OptionLabel6.Location = new System.Drawing.Point(517, 288);
            this.OptionLabel6.Name = "OptionLabel6";
            this.OptionLabel6.Size = new System.Drawing.Size(40, 24);
            this.OptionLabel6.TabIndex = 65;
            this.OptionLabel6.Text = "V";
            // 
            // ResultLabel
            // 
            this.ResultLabel.Location = new System.Drawing.Point(418, 320);
            this.ResultLabel.Name = "ResultLabel";
            this.ResultLabel.Size = new System.Drawing.Size(160, 29);
            this.ResultLabel.TabIndex = 66;
            this.ResultLabel.Text = "";
            // 
            // DetailLabelF
            // 
            this.DetailLabelF.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.DetailLabelF.Location = new System.Drawing.Point(420, 349);
            this.DetailLabelF.Name = "DetailLabelF";
            this.DetailLabelF.Size = new System.Drawing.Size(90, 30);
            this.DetailLabelF.TabIndex = 67;
            this.DetailLabelF.Text = "";
            // 
            // OptionLabel5
            // 
            this.OptionLabel5.Location = new System.Drawing.Point(517, 355);
            this.OptionLabel5.Name = "OptionLabel5";
            this.OptionLabel5.Size = new System.Drawing.Size(40, 24);
            this.OptionLabel5.TabIndex = 68;
            this.OptionLabel5.Text = "%";
            // 
            // SlotPicture6
            // 
            this.SlotPicture6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.SlotPicture6.Location = new System.Drawing.Point(310, 20);
            this.SlotPicture6.Name = "SlotPicture6";
            this.SlotPicture6.Size = new System.Drawing.Size(40, 40);
            this.SlotPicture6.TabIndex = 69;
            this.SlotPicture6.TabStop = false;
            // 
            // SlotPicture1
            // 
            this.SlotPicture1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.SlotPicture1.Location = new System.Drawing.Point(350, 30);
            this.SlotPicture1.Name = "SlotPicture1";
            this.SlotPicture1.Size = new System.Drawing.Size(50, 20);
            this.SlotPicture1.TabIndex = 70;
            this.SlotPicture1.TabStop = false;
            // 
            // SlotPicture4
            // 
            this.SlotPicture4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.SlotPicture4.Location = new System.Drawing.Point(400, 10);
            this.SlotPicture4.Name = "SlotPicture4";
            this.SlotPicture4.Size = new System.Drawing.Size(60, 60);
            this.SlotPicture4.TabIndex = 71;
            this.SlotPicture4.TabStop = false;
            // 
            // SlotPicture2
            // 
            this.SlotPicture2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.SlotPicture2.Location = new System.Drawing.Point(460, 30);
            this.SlotPicture2.Name = "SlotPicture2";
            this.SlotPicture2.Size = new System.Drawing.Size(50, 20);
            this.SlotPicture2.TabIndex = 72;
            this.SlotPicture2.TabStop = false;
            // 
            // SlotPicture3
            // 
            this.SlotPicture3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.SlotPicture3.Location = new System.Drawing.Point(510, 10);
            this.SlotPicture3.Name = "SlotPicture3";
            this.SlotPicture3.Size = new System.Drawing.Size(50, 60);
            this.SlotPicture3.TabIndex = 73;
            this.SlotPicture3.TabStop = false;
            // 
            // SlotPicture7
            // 
            this.SlotPicture7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.SlotPicture7.Location = new System.Drawing.Point(310, 90);
            this.SlotPicture7.Name = "SlotPicture7";
            this.SlotPicture7.Size = new System.Drawing.Size(40, 40);
            this.SlotPicture7.TabIndex = 74;
            this.SlotPicture7.TabStop = false;
            // 
            // SlotPicture9
            // 
            this.SlotPicture9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.SlotPicture9.Location = new System.Drawing.Point(400, 90);
            this.SlotPicture9.Name = "SlotPicture9";
            this.SlotPicture9.Size = new System.Drawing.Size(60, 40);
            this.SlotPicture9.TabIndex = 75;
            this.SlotPicture9.TabStop = false;
            // 
            // SlotPicture8
            // 
            this.SlotPicture8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.SlotPicture8.Location = new System.Drawing.Point(510, 90);
            this.SlotPicture8.Name = "SlotPicture8";
            this.SlotPicture8.Size = new System.Drawing.Size(40, 40);
            this.SlotPicture8.TabIndex = 76;
            this.SlotPicture8.TabStop = false;
            // 
            // SlotPicture5
            // 
            this.SlotPicture5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.SlotPicture5.Location = new System.Drawing.Point(320, 160);
            this.SlotPicture5.Name = "SlotPicture5";
            this.SlotPicture5.Size = new System.Drawing.Size(30, 30);
            this.SlotPicture5.TabIndex = 77;
            this.SlotPicture5.TabStop = false;
            // 
            // SlotPicture10
            // 
            this.SlotPicture10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.SlotPicture10.Location = new System.Drawing.Point(370, 160);
            this.SlotPicture10.Name = "SlotPicture10";
            this.SlotPicture10.Size = new System.Drawing.Size(30, 30);
            this.SlotPicture10.TabIndex = 78;
            this.SlotPicture10.TabStop = false;
            // 
            // SlotPicture11
            // 
            this.SlotPicture11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.SlotPicture11.Location = new System.Drawing.Point(420, 160);
            this.SlotPicture11.Name = "SlotPicture11";
            this.SlotPicture11.Size = new System.Drawing.Size(30, 30);
            this.SlotPicture11.TabIndex = 79;
            this.SlotPicture11.TabStop = false;
            // 
            // SlotPicture12
            // 
            this.SlotPicture12.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.SlotPicture12.Location = new System.Drawing.Point(470, 160);
            this.SlotPicture12.Name = "SlotPicture12";
            this.SlotPicture12.Size = new System.Drawing.Size(30, 30);
            this.SlotPicture12.TabIndex = 80;
            this.SlotPicture12.TabStop = false;
            // 
            // channelLabel
            // 
            this.channelLabel.Location = new System.Drawing.Point(6, 400);
            this.channelLabel.Name = "channelLabel";
            this.channelLabel.Size = new System.Drawing.Size(300, 23);
            this.channelLabel.TabIndex = 81;
            this.channelLabel.Text = "";
            // 
            // channelNoLabel
            // 
            this.channelNoLabel.Location = new System.Drawing.Point(6, 426);
            this.channelNoLabel.Name = "channelNoLabel";
            this.channelNoLabel.Size = new System.Drawing.Size(300, 23);
            this.channelNoLabel.TabIndex = 82;
            this.channelNoLabel.Text = "";
            // 
            // channelStateLabel
            // 
            this.channelStateLabel.Location = new System.Drawing.Point(6, 452);
            this.channelStateLabel.Name = "channelStateLabel";
            this.channelStateLabel.Size = new System.Drawing.Size(300, 23);
            this.channelStateLabel.TabIndex = 83;
            this.channelStateLabel.Text = "";
            // 
            // channelTypeLabel
            // 
            this.channelTypeLabel.Location = new System.Drawing.Point(6, 478);
            this.channelTypeLabel.Name = "channelTypeLabel";
            this.channelTypeLabel.Size = new System.Drawing.Size(300, 23);
            this.channelTypeLabel.TabIndex = 84;
            this.channelTypeLabel.Text = "";
            // 
            // RatedVoltageLabel
            // 
            this.RatedVoltageLabel.Location = new System.Drawing.Point(8, 26);
            this.RatedVoltageLabel.Name = "RatedVoltageLabel";
            this.RatedVoltageLabel.Size = new System.Drawing.Size(130, 20);
            this.RatedVoltageLabel.TabIndex = 85;
            this.RatedVoltageLabel.Text = "";
            // 
            // RatedVoltageBox
            // 
            this.RatedVoltageBox.ReadOnly = true;
            this.RatedVoltageBox.Location = new System.Drawing.Point(145, 23);
            this.RatedVoltageBox.Name = "RatedVoltageBox";
            this.RatedVoltageBox.Size = new System.Drawing.Size(85, 22);
            this.RatedVoltageBox.TabIndex = 86;
            // 
            // RatedCurrentLabel
            // 
            this.RatedCurrentLabel.Location = new System.Drawing.Point(8, 56);
            this.RatedCurrentLabel.Name = "RatedCurrentLabel";
            this.RatedCurrentLabel.Size = new System.Drawing.Size(130, 20);
            this.RatedCurrentLabel.TabIndex = 87;
            this.RatedCurrentLabel.Text = "";
            // 
            // RatedCurrentBox
            // 
            this.RatedCurrentBox.ReadOnly = true;
            this.RatedCurrentBox.Location = new System.Drawing.Point(145, 53);
            this.RatedCurrentBox.Name = "RatedCurrentBox";
            this.RatedCurrentBox.Size = new System.Drawing.Size(85, 22);
            this.RatedCurrentBox.TabIndex = 88;
            // 
            // BatteryVoltageLabel
            // 
            this.BatteryVoltageLabel.Location = new System.Drawing.Point(8, 86);
            this.BatteryVoltageLabel.Name = "BatteryVoltageLabel";
            this.BatteryVoltageLabel.Size = new System.Drawing.Size(130, 20);
            this.BatteryVoltageLabel.TabIndex = 89;
            this.BatteryVoltageLabel.Text = "";
            // 
            // BatteryVoltageBox
            // 
            this.BatteryVoltageBox.ReadOnly = true;
            this.BatteryVoltageBox.Location = new System.Drawing.Point(145, 83);
            this.BatteryVoltageBox.Name = "BatteryVoltageBox";
            this.BatteryVoltageBox.Size = new System.Drawing.Size(85, 22);
            this.BatteryVoltageBox.TabIndex = 90;
            // 
            // RatedFrequencyLabel
            // 
            this.RatedFrequencyLabel.Location = new System.Drawing.Point(8, 116);
            this.RatedFrequencyLabel.Name = "RatedFrequencyLabel";
            this.RatedFrequencyLabel.Size = new System.Drawing.Size(130, 20);
            this.RatedFrequencyLabel.TabIndex = 91;
            this.RatedFrequencyLabel.Text = "";
            // 
            // RatedFrequencyBox
            // 
            this.RatedFrequencyBox.ReadOnly = true;
            this.RatedFrequencyBox.Location = new System.Drawing.Point(145, 113);
            this.RatedFrequencyBox.Name = "RatedFrequencyBox";
            this.RatedFrequencyBox.Size = new System.Drawing.Size(85, 22);
            this.RatedFrequencyBox.TabIndex = 92;
            // 
            // ManufacturerLabel
            // 
            this.ManufacturerLabel.Location = new System.Drawing.Point(8, 26);
            this.ManufacturerLabel.Name = "ManufacturerLabel";
            this.ManufacturerLabel.Size = new System.Drawing.Size(90, 20);
            this.ManufacturerLabel.TabIndex = 93;
            this.ManufacturerLabel.Text = "";
            // 
            // ManufacturerBox
            // 
            this.ManufacturerBox.ReadOnly = true;
            this.ManufacturerBox.Location = new System.Drawing.Point(100, 23);
            this.ManufacturerBox.Name = "ManufacturerBox";
            this.ManufacturerBox.Size = new System.Drawing.Size(130, 22);
            this.ManufacturerBox.TabIndex = 94;
            // 
            // ModelLabel
            // 
            this.ModelLabel.Location = new System.Drawing.Point(8, 56);
            this.ModelLabel.Name = "ModelLabel";
            this.ModelLabel.Size = new System.Drawing.Size(90, 20);
            this.ModelLabel.TabIndex = 95;
            this.ModelLabel.Text = "";
            // 
            // ModelBox
            // 
            this.ModelBox.ReadOnly = true;
            this.ModelBox.Location = new System.Drawing.Point(100, 53);
            this.ModelBox.Name = "ModelBox";
            this.ModelBox.Size = new System.Drawing.Size(130, 22);
            this.ModelBox.TabIndex = 96;
            // 
            // VersionLabel
            // 
            this.VersionLabel.Location = new System.Drawing.Point(8, 86);
            this.VersionLabel.Name = "VersionLabel";
            this.VersionLabel.Size = new System.Drawing.Size(90, 20);
            this.VersionLabel.TabIndex = 97;
            this.VersionLabel.Text = "";
            // 
            // VersionBox
            // 
            this.VersionBox.ReadOnly = true;
            this.VersionBox.Location = new System.Drawing.Point(100, 83);
            this.VersionBox.Name = "VersionBox";
            this.VersionBox.Size = new System.Drawing.Size(130, 22);
            this.VersionBox.TabIndex = 98;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(850, 760);
            this.Controls.Add(this.contentPanel);
            this.Controls.Add(this.ItemListView);
            this.Controls.Add(this.mainMenuStrip);
            this.MainMenuStrip = this.mainMenuStrip;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "UPS Monitor";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.HandleFormClosing);
            this.Load += new System.EventHandler(this.OnFormLoaded);
            this.Resize += new System.EventHandler(this.OnFormResize);
            this.mainMenuStrip.ResumeLayout(false);
            this.mainMenuStrip.PerformLayout();
            this.trayMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.InputVoltageGauge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OutputVoltageGauge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrequencyGauge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CapacityBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LoadBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TemperatureBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StatusIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SignalIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AlarmIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WarningIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SlotPicture13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IndicatorIconA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IndicatorIconB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.indicator5Picture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SlotPicture6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SlotPicture1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SlotPicture4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SlotPicture2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SlotPicture3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SlotPicture7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SlotPicture9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SlotPicture8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SlotPicture5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SlotPicture10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SlotPicture11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SlotPicture12)).EndInit();
            this.InformationGroup.ResumeLayout(false);
            this.InformationGroup.PerformLayout();
            this.RatingGroup.ResumeLayout(false);
            this.RatingGroup.PerformLayout();
            this.OptionsGroup.ResumeLayout(false);
            this.OptionsGroup.PerformLayout();
            this.DiagramTab.ResumeLayout(false);
            this.DiagramTab.PerformLayout();
            this.MetersTab.ResumeLayout(false);
            this.MetersTab.PerformLayout();
            this.mainTabControl.ResumeLayout(false);
            this.contentPanel.ResumeLayout(false);
            this.contentPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStripMenuItem passwordMenuItem;
        private System.Windows.Forms.ToolStripMenuItem activityMenuItem;
    }
}
