using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using StageName = UPSConsoleApplication.StageName;

namespace App.Remoting
{
    internal class PortPoller
    {
        private long responseAddress;
        protected long LastActivityTicks;
        protected DateTime LastResetDate;
        protected ConnectOBJ.DeviceClass Device;
        protected SensorLogger Channel1;
        protected SensorLogger Channel2;
        protected SensorLogger Channel3;
        protected SensorLogger Channel4;
        private string[] config;
        private string upsCountText;
        private string upsEventSource;
        private string[,] upsSettings;
        private bool[] upsResponded;
        private byte[] command;
        private TcpServer tcpServer;
        private RemoteTcpServer remoteServer;

        private string basePath;
        private string configFileName;
        private PacketProcessor packetProcessor;
        protected int PollIntervalSeconds;
        private System.Timers.Timer pollTimer;
        private System.Timers.Timer batteryTestTimer;
        private System.Timers.Timer batteryLowTimer;
        private System.Timers.Timer powerFailTimer;
        private System.Timers.Timer delayedShutdownTimer;
        private System.Timers.Timer countdownTimer;
        private System.Timers.Timer capacityShutdownTimer;
        private System.Timers.Timer capacityCheckTimer;
        private System.Timers.Timer capacityCheckTimerMulti;
        private System.Timers.Timer upsOffTimer;
        private System.Timers.Timer upsOffTimerMulti;
        private int eventFlushCount;
        private bool dataLoggingEnabled;
        private bool testInProgress;
        private bool deepTestRequested;
        private int currentUps;
        private StageName stage;
        private int retryCount;
        private int connectFailCount;
        private int[] intervalOptions;
        private string[,] schedules;
        private bool scheduledCommandPending;
        private string scheduledCommand;
        private int lastMinute;
        private byte[] mainStatus;
        private byte[] mainStatusNew;
        private byte[] upsStatus1;
        private byte[] upsStatus2;
        private byte[] upsStatus3;
        private byte[] upsStatus4;
        private bool[] disconnectReported;
        private bool[] connectReported;
        private bool overloadReported;
        private bool shutdownActionsDisabled;
        private bool hibernateOnShutdown;
        private bool upsOffEnabled;
        private bool lowCapacityReported;
        private string lastFaultCode;
        private bool remoteDataValid;
        private Net.RemoteClient remoteClient;
        private string outgoingMessage;
        private string remoteHost;
        private BatteryMonitor batteryMonitor;
        private bool advanceAfterSave;
        private int commandStep;
        private int statusRepeatCount;
        private string scheduleStartTime;
        private string scheduleEndTime;
        private bool powerFailCountdownActive;
        private bool batteryLowCountdownActive;
        private string upsOffDelay;
        private string upsOffMessage;
        private bool upsOffSent;
        private bool upsOffSentMulti;
        private string upsOffDelayMulti;
        private int upsOffTargetMulti;
        private string upsOffMessageMulti;
        private int capacityThreshold;
        private bool capacityCountdownActive;
        private bool capacityCountdownActiveMulti;
        private string capacityDelay;
        private string capacityMessage;
        private int countdownMinutes;
        private Queue<string> pendingCommands;
        private bool shutdownStarted;
        private bool batteryTestScheduled;
        private bool recordTrimEnabled;
        private int maxRecords;
        private int[] recordLimitOptions;
        private float[] realtimeValues;
        private float[] scaledValues;
        private string[] realtimeFlags;
        private string[] scaledFlags;
        private float[] realtimeFresh;
        private float[] scaledFresh;
        private string[] realtimeFreshFlags;
        private string[] scaledFreshFlags;
        private int[] realtimeCounters;
        private int[] scaledCounters;
        private float[][] upsRealtimeValues;
        private float[][] upsScaledValues;
        private string[][] upsRealtimeFlags;
        private string[][] upsScaledFlags;
        private float[] upsRealtimeFresh;
        private float[] upsScaledFresh;
        private string[] upsRealtimeFreshFlags;
        private string[] upsScaledFreshFlags;
        private int[][] upsRealtimeCounters;
        private int[][] upsScaledCounters;
        private int batteryTestCapacity;
        private int batteryVoltageScale;

        [DllImport("Powrprof.dll", EntryPoint = "SetSuspendState", ExactSpelling = true, CharSet = CharSet.Auto)]
        public static extern bool SetSuspendState(bool hibernate, bool forceCritical, bool disableWakeEvent);

        public int PollInterval
        {
            get { return PollIntervalSeconds; }
            set { PollIntervalSeconds = value; }
        }

        public PortPoller()
        {
            basePath = StringTable.CachedText5();
            configFileName = StringTable.CachedText3();
            packetProcessor = new PacketProcessor();
            PollIntervalSeconds = 1;
            pollTimer = new System.Timers.Timer();
            batteryTestTimer = new System.Timers.Timer();
            batteryLowTimer = new System.Timers.Timer();
            powerFailTimer = new System.Timers.Timer();
            delayedShutdownTimer = new System.Timers.Timer();
            countdownTimer = new System.Timers.Timer();
            capacityShutdownTimer = new System.Timers.Timer();
            capacityCheckTimer = new System.Timers.Timer();
            capacityCheckTimerMulti = new System.Timers.Timer();
            upsOffTimer = new System.Timers.Timer();
            upsOffTimerMulti = new System.Timers.Timer();
            eventFlushCount = 0;
            dataLoggingEnabled = true;
            testInProgress = false;
            deepTestRequested = false;
            currentUps = 1;
            stage = StageName.TestCon;
            retryCount = 0;
            connectFailCount = 0;
            intervalOptions = new int[] { 1, 5, 10, 30, 60, 120 };
            schedules = new string[100, 9];
            scheduledCommandPending = false;
            scheduledCommand = StringTable.CachedText5();
            lastMinute = -1;
            mainStatus = new byte[8];
            mainStatusNew = new byte[8];
            upsStatus1 = new byte[8];
            upsStatus2 = new byte[8];
            upsStatus3 = new byte[8];
            upsStatus4 = new byte[8];
            disconnectReported = new bool[4];
            connectReported = new bool[4];
            overloadReported = false;
            shutdownActionsDisabled = false;
            hibernateOnShutdown = false;
            upsOffEnabled = true;
            lowCapacityReported = false;
            lastFaultCode = StringTable.CachedText5();
            remoteDataValid = true;
            remoteClient = new Net.RemoteClient();
            outgoingMessage = StringTable.CachedText5();
            remoteHost = StringTable.CachedText5();
            batteryMonitor = new BatteryMonitor();
            advanceAfterSave = false;
            commandStep = 1;
            statusRepeatCount = 1;
            scheduleStartTime = StringTable.CachedText5();
            scheduleEndTime = StringTable.CachedText5();
            powerFailCountdownActive = false;
            batteryLowCountdownActive = false;
            upsOffDelay = StringTable.CachedText5();
            upsOffMessage = StringTable.CachedText5();
            upsOffSent = false;
            upsOffSentMulti = false;
            upsOffDelayMulti = StringTable.CachedText5();
            upsOffTargetMulti = 0;
            upsOffMessageMulti = StringTable.CachedText5();
            capacityThreshold = 0;
            capacityCountdownActive = false;
            capacityCountdownActiveMulti = false;
            capacityDelay = StringTable.CachedText5();
            capacityMessage = StringTable.CachedText5();
            countdownMinutes = 0;
            pendingCommands = new Queue<string>();
            shutdownStarted = false;
            batteryTestScheduled = false;
            recordTrimEnabled = false;
            maxRecords = 0;
            recordLimitOptions = new int[] { 50000, 100, 500, 1000, 3000, 5000 };
            realtimeValues = new float[7];
            scaledValues = new float[7];
            realtimeFlags = new string[8];
            scaledFlags = new string[8];
            realtimeFresh = new float[7];
            scaledFresh = new float[7];
            realtimeFreshFlags = new string[8];
            scaledFreshFlags = new string[8];
            realtimeCounters = new int[15];
            scaledCounters = new int[15];
            upsRealtimeValues = CreateRows<float>(4, 7);
            upsScaledValues = CreateRows<float>(4, 7);
            upsRealtimeFlags = CreateRows<string>(4, 8);
            upsScaledFlags = CreateRows<string>(4, 8);
            upsRealtimeFresh = new float[7];
            upsScaledFresh = new float[7];
            upsRealtimeFreshFlags = new string[8];
            upsScaledFreshFlags = new string[8];
            upsRealtimeCounters = CreateRows<int>(4, 15);
            upsScaledCounters = CreateRows<int>(4, 15);
            batteryTestCapacity = 0;
            batteryVoltageScale = 0;

            LoadConfig();
            Channel1 = new SensorLogger(0);
            Channel2 = new SensorLogger(1);
            Channel3 = new SensorLogger(2);
            Channel4 = new SensorLogger(3);
            SelectEventSource(currentUps);

            batteryLowTimer.Elapsed += new System.Timers.ElapsedEventHandler(OnBatteryLowTimer);
            batteryLowTimer.Enabled = false;
            powerFailTimer.Elapsed += new System.Timers.ElapsedEventHandler(OnPowerFailTimer);
            powerFailTimer.Enabled = false;
            capacityShutdownTimer.Elapsed += new System.Timers.ElapsedEventHandler(OnCapacityShutdownTimer);
            capacityShutdownTimer.Enabled = false;
            capacityCheckTimer.Elapsed += new System.Timers.ElapsedEventHandler(OnCapacityCheckTimer);
            capacityCheckTimer.Enabled = false;
            capacityCheckTimerMulti.Elapsed += new System.Timers.ElapsedEventHandler(OnCapacityCheckTimerMulti);
            capacityCheckTimerMulti.Enabled = false;
            upsOffTimer.Elapsed += new System.Timers.ElapsedEventHandler(OnUpsOffTimer);
            upsOffTimer.Enabled = false;
            upsOffTimerMulti.Elapsed += new System.Timers.ElapsedEventHandler(OnUpsOffTimerMulti);
            upsOffTimerMulti.Enabled = false;
            delayedShutdownTimer.Elapsed += new System.Timers.ElapsedEventHandler(OnDelayedShutdownTimer);
            delayedShutdownTimer.Interval = 1000d;
            delayedShutdownTimer.Enabled = false;
            countdownTimer.Elapsed += new System.Timers.ElapsedEventHandler(OnCountdownTimer);
            countdownTimer.Interval = 60000d;
            countdownTimer.Enabled = false;
            countdownTimer.AutoReset = true;
            batteryTestTimer.Elapsed += new System.Timers.ElapsedEventHandler(OnBatteryTestTimer);
            batteryTestTimer.Interval = 10000d;
            batteryTestTimer.Enabled = false;
            batteryTestTimer.AutoReset = true;

            if (upsSettings[currentUps - 1, 2] == StringTable.CachedText5())
                upsSettings[currentUps - 1, 2] = StringTable.CachedText33();

            Device = CreateDevice();
        }

        private static T[][] CreateRows<T>(int rows, int columns)
        {
            T[][] table = new T[rows][];
            for (int row = 0; row < rows; row++)
                table[row] = new T[columns];
            return table;
        }

        private ConnectOBJ.DeviceClass CreateDevice()
        {
            if (upsSettings[currentUps - 1, 2] == StringTable.CachedText34())
            {
                ConnectOBJ.USBCLASS usb = new ConnectOBJ.USBCLASS(0, 1);
                usb.ConnectEventHappen += new ConnectOBJ.ConnectEvent(OnDeviceConnected);
                return usb;
            }

            ConnectOBJ.RS232 serial = new ConnectOBJ.RS232(upsSettings[currentUps - 1, 2], Convert.ToInt16(upsSettings[currentUps - 1, 4]));
            serial.ConnectEventHappen += new ConnectOBJ.ConnectEvent(OnDeviceConnected);
            return serial;
        }

        /* Main flow to receive data from UPS */
        public void StartCommunication()
        {
            tcpServer = new TcpServer();
            tcpServer.AddReceiveDataHandler(new Net.ReceiveDataDelagte(OnSocketReceive));
            tcpServer.StartListening();

            remoteServer = new RemoteTcpServer();
            if (config[0] == StringTable.CachedText0())
            {
                remoteServer.AddRemoteReceiveDataHandler(new Net.RemoteReceiveDataDelagte(OnRemoteServerReceive));
                remoteServer.RemoteStartListening();
            }
            else
            {
                remoteClient.RemoteClientReceiveDataEvent += new Net.RemoteClientReceiveDataDelagte(OnRemoteClientReceive);
                remoteClient.Connect();
            }

            pollTimer.Interval = 600d;
            // OnPoll re-arms the timer at its last line: a poll that throws (a garbled reading) re-arms it here
            pollTimer.Elapsed += delegate (object source, System.Timers.ElapsedEventArgs args) { try { OnPoll(source, args); } finally { pollTimer.Enabled = true; } };
            pollTimer.Enabled = true;
            pollTimer.AutoReset = false;
        }

        private void OnRemoteServerReceive(Net.RemoteServerOneTcpUser sender, byte[] data)
        {
        }

        private void OnRemoteClientReceive(Net.RemoteClient sender, byte[] data)
        {
        }

        private void OnSocketReceive(Net.SocketServerOneTcpUser sender, byte[] data)
        {
        }

        private void SelectEventSource(int ups)
        {
            if (ups == 1)
                upsEventSource = StringTable.CachedText29();
            else if (ups == 2)
                upsEventSource = StringTable.CachedText30();
            else if (ups == 3)
                upsEventSource = StringTable.CachedText31();
            else if (ups == 4)
                upsEventSource = StringTable.CachedText32();
        }

        private SensorLogger ChannelFor(int ups)
        {
            switch (ups)
            {
                case 1: return Channel1;
                case 2: return Channel2;
                case 3: return Channel3;
                case 4: return Channel4;
                default: return null;
            }
        }

        private byte[] StoredStatus(int ups)
        {
            switch (ups)
            {
                case 1: return upsStatus1;
                case 2: return upsStatus2;
                case 3: return upsStatus3;
                case 4: return upsStatus4;
                default: return null;
            }
        }

        private static string Pick(int ups, string first, string second, string third, string fourth)
        {
            if (ups == 1)
                return first;
            if (ups == 2)
                return second;
            if (ups == 3)
                return third;
            return fourth;
        }

        private static int RemoteUpsNumber(string origin)
        {
            if (origin == StringTable.CachedText82())
                return 1;
            if (origin == StringTable.CachedText83())
                return 2;
            if (origin == StringTable.CachedText84())
                return 3;
            if (origin == StringTable.CachedText85())
                return 4;
            return 0;
        }

        private void MarkEventForFlush()
        {
            if (eventFlushCount == 0)
                eventFlushCount = 10;
        }

        private void SendConfiguredNotifications(int mailLine, int messageLine, string prefix)
        {
            string[] mailSetting = config[mailLine].Split(new char[] { ',' });
            if (mailSetting[0] == StringTable.CachedText2())
            {
                string body = prefix == null ? mailSetting[1] : prefix + StringTable.CachedText22() + mailSetting[1];
                SendMail(config[8].Split(new char[] { ',' }), config[9].Split(new char[] { ',' }), config[10].Split(new char[] { ',' }), body);
            }

            string[] messageSetting = config[messageLine].Split(new char[] { ',' });
            if (messageSetting[0] == StringTable.CachedText2())
            {
                string text = messageSetting[1].Replace(StringTable.CachedText22(), StringTable.CachedText49());
                if (prefix != null)
                    text = prefix + StringTable.CachedText49() + text;

                string[] provider = config[24].Split(new char[] { ',' });
                string[] credentials = config[25].Split(new char[] { ',' });
                string extra = provider[0].Equals(StringTable.CachedText50()) ? provider[1] : StringTable.CachedText5();
                SendNotification(provider[0], credentials[0], credentials[1], text, config[26], extra);
            }
        }

        private void StartPowerFailCountdown(bool logEvent)
        {
            string[] timing = config[6].Split(new char[] { ',' });
            string message = StringTable.CachedText5();
            if (timing[1] == StringTable.CachedText21() && !shutdownActionsDisabled && !powerFailCountdownActive)
            {
                string minutes = timing[2];
                if (minutes != StringTable.CachedText38())
                {
                    int delay = Convert.ToInt16(minutes) * 60 * 1000;
                    powerFailTimer.Interval = delay;
                    message = StringTable.CachedText51() + minutes;
                    powerFailTimer.Enabled = true;
                    countdownMinutes = Convert.ToInt16(minutes) - 1;
                }

                if (message != StringTable.CachedText5())
                {
                    tcpServer.SendToAll(message);
                    powerFailCountdownActive = true;
                    Thread.Sleep(1000);
                    if (logEvent)
                        Channel1.AddEventToBank(upsEventSource, 12);
                }
            }
        }

        private void StartBatteryLowCountdown(bool logEvent)
        {
            string[] timing = config[6].Split(new char[] { ',' });
            string message = StringTable.CachedText5();
            if (timing[3] == StringTable.CachedText21() && !shutdownActionsDisabled && !batteryLowCountdownActive)
            {
                string minutes = timing[4];
                if (minutes != StringTable.CachedText38())
                {
                    int delay = Convert.ToInt16(minutes) * 60 * 1000;
                    batteryLowTimer.Interval = delay;
                    message = StringTable.CachedText52() + minutes;
                    batteryLowTimer.Enabled = true;
                }
                else
                {
                    batteryLowTimer.Interval = 1000d;
                    message = StringTable.CachedText53();
                    batteryLowTimer.Enabled = true;
                }

                if (message != StringTable.CachedText5())
                {
                    tcpServer.SendToAll(message);
                    batteryLowCountdownActive = true;
                    Thread.Sleep(1000);
                    if (logEvent)
                        Channel1.AddEventToBank(upsEventSource, 12);
                }
            }
        }

        private void ScheduleUpsOff(int timingIndex)
        {
            string[] timing = config[6].Split(new char[] { ',' });
            string[] upsOff = config[56].Split(new char[] { ',' });
            if (timing[timingIndex] == StringTable.CachedText21() && upsOff[0] == StringTable.CachedText21() && !shutdownActionsDisabled && upsOffEnabled)
            {
                upsOffDelay = upsOff[1];
                upsOffTimer.Interval = 100d;
                upsOffTimer.Enabled = true;
                upsOffSent = false;
            }
        }

        private void ScheduleUpsOffMulti(int timingIndex, int ups)
        {
            string[] timing = config[6].Split(new char[] { ',' });
            string[] upsOff = config[56].Split(new char[] { ',' });
            if (timing[timingIndex] == StringTable.CachedText21() && upsOff[0] == StringTable.CachedText21() && !shutdownActionsDisabled && upsOffEnabled)
            {
                upsOffDelayMulti = upsOff[1];
                upsOffTargetMulti = ups;
                upsOffTimerMulti.Interval = 100d;
                upsOffTimerMulti.Enabled = true;
                upsOffSentMulti = false;
            }
        }

        private void CheckLowCapacity(bool multi, bool reportOnce, bool logOnStart)
        {
            if (multi ? capacityCountdownActiveMulti : capacityCountdownActive)
                return;
            if (!IsCapacityLow())
                return;

            if (reportOnce && !lowCapacityReported)
            {
                Channel1.AddEventToBank(upsEventSource, 16);
                lowCapacityReported = true;
            }

            string[] capacity = config[59].Split(new char[] { ',' });
            if (capacity[1] == StringTable.CachedText21() && !shutdownActionsDisabled)
            {
                if (multi)
                {
                    capacityCheckTimerMulti.Enabled = true;
                    capacityCheckTimerMulti.Interval = 100d;
                }
                else
                {
                    capacityCheckTimer.Enabled = true;
                    capacityCheckTimer.Interval = 100d;
                }

                if (logOnStart)
                    Channel1.AddEventToBank(upsEventSource, 16);
            }
        }

        private void OnPoll(object sender, EventArgs e)
        {
            pollTimer.Enabled = false;

            SendQueuedCommand();

            if (Net.SocketServerOneTcpUser.ReceivedText == StringTable.CachedText35())
            {
                Net.SocketServerOneTcpUser.ReceivedText = null;
                Restart();
                stage = StageName.TestCon;
            }

            if (Net.SocketServerOneTcpUser.ReceivedText == StringTable.CachedText36() || Net.SocketServerOneTcpUser.ReceivedText == StringTable.CachedText37())
            {
                ReloadConfig();
                Net.SocketServerOneTcpUser.ReceivedText = null;
            }

            if (Net.SocketServerOneTcpUser.ReceivedText != null && (Net.SocketServerOneTcpUser.ReceivedText.Contains(StringTable.CachedText182()) || Net.SocketServerOneTcpUser.ReceivedText.Contains(StringTable.CachedText183())))
            {
                PowerControl power = new PowerControl();
                power.Shutdown(Net.SocketServerOneTcpUser.ReceivedText.Contains(StringTable.CachedText183()) ? PowerControl.RebootFlag : PowerControl.ShutdownFlag);
                Net.SocketServerOneTcpUser.ReceivedText = null;
            }

            if (Net.RemoteServerOneTcpUser.RemoteServerRestart)
            {
                if (remoteServer != null)
                    remoteServer.RemoteStopListening();

                remoteServer = new RemoteTcpServer();
                remoteServer.AddRemoteReceiveDataHandler(new Net.RemoteReceiveDataDelagte(OnRemoteServerReceive));
                remoteServer.RemoteStartListening();
                Net.RemoteServerOneTcpUser.RemoteServerRestart = false;
            }

            /* Daily clean-up of old records */
            if (config[40] != StringTable.CachedText38())
            {
                DateTime today = DateTime.Now.Date;
                TimeSpan elapsed = today.Subtract(LastResetDate.Date);
                if (Convert.ToUInt32(elapsed.Days) != 0u)
                {
                    DeleteOldData(config[40], config[1]);
                    LastResetDate = DateTime.Now.Date;
                    DeleteOldEvents(config[40]);
                }
            }

            if (DateTime.Now.Minute != lastMinute)
            {
                lastMinute = DateTime.Now.Minute;
                LoadSchedules();
                CheckSchedules();
            }

            bool singleUps = config[1] == StringTable.CachedText39();

            if (config[0] == StringTable.CachedText0())
            {
                switch (stage)
                {
                    case StageName.TestCon:
                        if (Device.TestConnect(upsSettings[currentUps - 1, 1] + StringTable.CachedText40() + upsSettings[currentUps - 1, 3], singleUps))
                        {
                            connectFailCount = 0;
                            stage = StageName.SendByte;
                        }
                        else
                        {
                            connectFailCount++;
                            Thread.Sleep(1000);
                            if (connectFailCount > 2)
                            {
                                connectFailCount = 0;
                                NotifyPortStatus();
                                NextUps();
                            }
                        }
                        break;

                    case StageName.SendByte:
                        if (upsSettings[currentUps - 1, 1] == StringTable.CachedText41())
                        {
                            string content = StringTable.CachedText5();
                            if (Net.SocketServerOneTcpUser.ReceivedText != null && Net.SocketServerOneTcpUser.ReceivedText != StringTable.CachedText5())
                            {
                                if (Net.SocketServerOneTcpUser.ReceivedText.Length > 9)
                                {
                                    if (Net.SocketServerOneTcpUser.ReceivedText.Substring(0, 8) == StringTable.CachedText42())
                                    {
                                        content = Net.SocketServerOneTcpUser.ReceivedText.Substring(9, Net.SocketServerOneTcpUser.ReceivedText.Length - 9);
                                        if (Net.SocketServerOneTcpUser.ReceivedText.Substring(9, 1) == StringTable.CachedText43())
                                        {
                                            if (Net.SocketServerOneTcpUser.ReceivedText.Length == 11)
                                            {
                                                if (Channel1.GetAnalogInput3() > 0f)
                                                {
                                                    if (testInProgress)
                                                    {
                                                        Channel1.AddEventToBank(upsEventSource, 15);
                                                        deepTestRequested = false;
                                                        testInProgress = false;
                                                    }
                                                    else
                                                        content = StringTable.CachedText5();
                                                }
                                            }
                                        }

                                        if (Net.SocketServerOneTcpUser.ReceivedText.Substring(9, 1) == StringTable.CachedText21())
                                            deepTestRequested = Net.SocketServerOneTcpUser.ReceivedText.Length == 11;

                                        BuildCommand(upsSettings[currentUps - 1, 1], content);
                                        Device.SetCommand(command, true);
                                        Net.SocketServerOneTcpUser.ReceivedText = null;
                                    }
                                    else
                                        content = StringTable.CachedText5();
                                }
                                Net.SocketServerOneTcpUser.ReceivedText = null;
                            }
                            else
                            {
                                if (scheduledCommandPending)
                                {
                                    BuildCommand(upsSettings[currentUps - 1, 1], scheduledCommand);
                                    Device.SetCommand(command, true);
                                    if (batteryTestScheduled)
                                        batteryTestTimer.Enabled = true;
                                    batteryTestScheduled = false;

                                    scheduledCommandPending = false;
                                    scheduledCommand = StringTable.CachedText5();
                                }
                                else
                                {
                                    BuildCommand(upsSettings[currentUps - 1, 1], content);
                                    Device.SetCommand(command, true);
                                    stage = StageName.ReceiveByte;
                                }
                            }
                        }
                        else if (upsSettings[currentUps - 1, 1] == StringTable.CachedText44())
                        {
                            BuildCommand(upsSettings[currentUps - 1, 1], Net.SocketServerOneTcpUser.ReceivedText);
                            Device.SetCommand(packetProcessor.PayloadBytes(), true);
                            stage = StageName.ReceiveByte;
                        }
                        break;

                    case StageName.ReceiveByte:
                    {
                        byte[] frame47 = new byte[47];
                        byte[] frame39 = new byte[39];
                        byte[] frame22 = new byte[22];
                        byte[] registerFrame = new byte[22];
                        byte[] received = Device.GetReceive();
                        byte[] status = new byte[8];

                        if (upsSettings[currentUps - 1, 1] == StringTable.CachedText41() && received != null)
                        {
                            if (singleUps)
                            {
                                if (received.Length == 47 && received[0] == 40 && received[6] == 32 && received[46] == 13)
                                {
                                    for (int i = 0; i < received.Length; i++)
                                        frame47[i] = received[i];
                                    for (int i = 0; i < 8; i++)
                                        status[i] = frame47[38 + i];

                                    string rawText = Encoding.ASCII.GetString(frame47);
                                    string reading = FormatReading(rawText);
                                    batteryMonitor.SetStatusReport(reading);
                                    string scaledReading = FormatScaledReading(rawText);

                                    SensorLogger channel = ChannelFor(currentUps);
                                    if (channel != null)
                                    {
                                        channel.ReceiveToData(reading, upsSettings[currentUps - 1, 1]);
                                        outgoingMessage = Pick(currentUps, StringTable.CachedText45(), StringTable.CachedText46(), StringTable.CachedText47(), StringTable.CachedText48()) + scaledReading;
                                    }

                                    int load = Convert.ToInt16(reading.Substring(19, 3));
                                    if (load > 105)
                                    {
                                        if (!overloadReported)
                                        {
                                            overloadReported = true;
                                            SelectEventSource(currentUps);
                                            Channel1.AddEventToBank(upsEventSource, 8);
                                            MarkEventForFlush();
                                            SendConfiguredNotifications(20, 36, null);
                                        }
                                    }
                                    else if (overloadReported)
                                        overloadReported = false;

                                    if (mainStatus[0] == 0)
                                    {
                                        status.CopyTo(mainStatus, 0);
                                        for (int bit = 0; bit < 7; bit++)
                                        {
                                            if (mainStatus[bit] == 49)
                                            {
                                                SelectEventSource(currentUps);
                                                if (bit != 4 && bit != 2)
                                                    Channel1.AddEventToBank(upsEventSource, bit + 1);
                                                MarkEventForFlush();
                                            }
                                        }

                                        if (mainStatus[0] == 49)
                                        {
                                            StartPowerFailCountdown(false);
                                            ScheduleUpsOff(1);
                                            SendConfiguredNotifications(16, 32, null);
                                        }

                                        if (mainStatus[1] == 49)
                                        {
                                            StartBatteryLowCountdown(false);
                                            ScheduleUpsOff(3);
                                            SendConfiguredNotifications(17, 33, null);
                                        }

                                        CheckLowCapacity(false, true, false);

                                        if (mainStatus[3] == 49)
                                            SendConfiguredNotifications(21, 37, null);

                                        if (mainStatus[5] == 49)
                                        {
                                            testInProgress = true;
                                            SendConfiguredNotifications(22, 38, null);
                                        }

                                        if (mainStatus[5] == 48)
                                        {
                                            deepTestRequested = false;
                                            testInProgress = false;
                                        }
                                    }
                                    else
                                    {
                                        status.CopyTo(mainStatusNew, 0);
                                        SelectEventSource(currentUps);

                                        /* Power restored */
                                        if (mainStatus[0] == 49 && mainStatusNew[0] == 48)
                                        {
                                            if (config[44] == StringTable.CachedText2() && (powerFailCountdownActive || config[61] == StringTable.CachedText21()))
                                            {
                                                powerFailCountdownActive = false;
                                                powerFailTimer.Enabled = false;
                                                upsOffTimer.Enabled = false;
                                                string[] timing = config[6].Split(new char[] { ',' });
                                                string[] upsOff = config[56].Split(new char[] { ',' });
                                                if (upsOff[0] == StringTable.CachedText21() && !shutdownActionsDisabled && upsOffEnabled && upsOffSent)
                                                    QueueCancelShutdown(StringTable.CachedText39(), true);

                                                if (timing[1] == StringTable.CachedText21() || upsOff[0] == StringTable.CachedText21())
                                                {
                                                    tcpServer.SendToAll(StringTable.CachedText54());
                                                    Thread.Sleep(1000);
                                                    Channel1.AddEventToBank(upsEventSource, 14);
                                                }
                                            }

                                            SendConfiguredNotifications(18, 34, null);
                                            Channel1.AddEventToBank(upsEventSource, 9);
                                            MarkEventForFlush();
                                        }

                                        /* Battery recovered */
                                        if (mainStatus[1] == 49 && mainStatusNew[1] == 48)
                                        {
                                            if (config[44] == StringTable.CachedText2() && batteryLowCountdownActive)
                                            {
                                                batteryLowCountdownActive = false;
                                                batteryLowTimer.Enabled = false;
                                                upsOffTimer.Enabled = false;
                                                string[] timing = config[6].Split(new char[] { ',' });
                                                string[] upsOff = config[56].Split(new char[] { ',' });
                                                if (upsOff[0] == StringTable.CachedText21() && !shutdownActionsDisabled && upsOffEnabled && upsOffSent)
                                                    QueueCancelShutdown(StringTable.CachedText39(), true);

                                                if (timing[3] == StringTable.CachedText21() || upsOff[0] == StringTable.CachedText21())
                                                {
                                                    tcpServer.SendToAll(StringTable.CachedText55());
                                                    Thread.Sleep(1000);
                                                    Channel1.AddEventToBank(upsEventSource, 14);
                                                }
                                            }
                                        }

                                        if (config[44] == StringTable.CachedText2() && capacityCountdownActive && !IsCapacityLow())
                                        {
                                            capacityCountdownActive = false;
                                            capacityCheckTimer.Enabled = false;
                                            capacityShutdownTimer.Enabled = false;
                                            upsOffTimer.Enabled = false;
                                            string[] capacity = config[59].Split(new char[] { ',' });
                                            string[] upsOff = config[56].Split(new char[] { ',' });
                                            if (upsOff[0] == StringTable.CachedText21() && !shutdownActionsDisabled && upsOffEnabled && upsOffSent)
                                                QueueCancelShutdown(StringTable.CachedText39(), true);

                                            if (capacity[1] == StringTable.CachedText21() || upsOff[0] == StringTable.CachedText21())
                                            {
                                                tcpServer.SendToAll(StringTable.CachedText56());
                                                Thread.Sleep(1000);
                                                Channel1.AddEventToBank(upsEventSource, 14);
                                            }
                                        }

                                        /* Power fail */
                                        if (mainStatus[0] == 48 && mainStatusNew[0] == 49)
                                        {
                                            SendConfiguredNotifications(16, 32, null);
                                            Channel1.AddEventToBank(upsEventSource, 1);
                                            MarkEventForFlush();
                                            StartPowerFailCountdown(true);
                                            ScheduleUpsOff(1);
                                        }

                                        /* Battery low */
                                        if (mainStatus[1] == 48 && mainStatusNew[1] == 49)
                                        {
                                            SendConfiguredNotifications(17, 33, null);
                                            Channel1.AddEventToBank(upsEventSource, 2);
                                            MarkEventForFlush();
                                            StartBatteryLowCountdown(true);
                                            ScheduleUpsOff(3);
                                        }

                                        CheckLowCapacity(false, true, false);

                                        if (mainStatus[3] == 48 && mainStatusNew[3] == 49)
                                        {
                                            SendConfiguredNotifications(21, 37, null);
                                            Channel1.AddEventToBank(upsEventSource, 4);
                                            MarkEventForFlush();
                                        }

                                        if (mainStatus[5] == 48 && mainStatusNew[5] == 49)
                                        {
                                            testInProgress = true;
                                            SendConfiguredNotifications(22, 38, null);
                                            if (!deepTestRequested)
                                                Channel1.AddEventToBank(upsEventSource, 6);
                                            else
                                                Channel1.AddEventToBank(upsEventSource, 13);
                                            MarkEventForFlush();
                                        }

                                        mainStatusNew.CopyTo(mainStatus, 0);
                                    }

                                    upsResponded[currentUps - 1] = true;
                                    stage = StageName.SendByte;
                                }
                                else if ((received.Length == 39 || received.Length == 47) && (received[0] == 35 && received[27] == 32) && received[38] == 13)
                                {
                                    for (int i = 0; i < 39; i++)
                                    {
                                        if (received[i] == 0)
                                            received[i] = 32;
                                        frame39[i] = received[i];
                                    }

                                    string identityText = Encoding.ASCII.GetString(frame39);
                                    batteryMonitor.SetExtraReport(identityText);

                                    SensorLogger channel = ChannelFor(currentUps);
                                    if (channel != null)
                                    {
                                        channel.ParseLabels(identityText, upsSettings[currentUps - 1, 1]);
                                        outgoingMessage = Pick(currentUps, StringTable.CachedText57(), StringTable.CachedText58(), StringTable.CachedText59(), StringTable.CachedText60()) + identityText;
                                    }

                                    stage = StageName.SendByte;
                                }
                                else if ((received.Length == 22 || received.Length == 47) && (received[0] == 35 && received[6] == 32) && received[21] == 13)
                                {
                                    for (int i = 0; i < 22; i++)
                                        frame22[i] = received[i];

                                    string capacityText = FormatCapacity(Encoding.ASCII.GetString(frame22));
                                    batteryMonitor.SetCapacityReport(capacityText);
                                    string scaledCapacity = FormatScaledCapacity(Encoding.ASCII.GetString(frame22));

                                    SensorLogger channel = ChannelFor(currentUps);
                                    if (channel != null)
                                    {
                                        channel.ParseReadings(capacityText, upsSettings[currentUps - 1, 1]);
                                        outgoingMessage = Pick(currentUps, StringTable.CachedText61(), StringTable.CachedText62(), StringTable.CachedText63(), StringTable.CachedText64()) + scaledCapacity;
                                    }

                                    stage = StageName.SendByte;
                                }
                                else if ((received.Length == 22 || received.Length == 47) && received[0] == 40 && received[21] == 13)
                                {
                                    for (int i = 0; i < 22; i++)
                                        registerFrame[i] = received[i];

                                    string[] registers = ParseRegisters(registerFrame);
                                    outgoingMessage = StringTable.CachedText65() + FormatRegistersHex(registerFrame);

                                    if (currentUps == 1)
                                        upsEventSource = StringTable.CachedText29();

                                    if (!lastFaultCode.Equals(registers[6]) && !registers[6].Equals(StringTable.CachedText38()))
                                    {
                                        if (registers[6].Length > 1)
                                            Channel1.AddEventToBank(upsEventSource, 13, StringTable.CachedText66() + registers[6]);
                                        else if (registers[6].Length == 1)
                                            Channel1.AddEventToBank(upsEventSource, 13, StringTable.CachedText67() + registers[6]);

                                        MarkEventForFlush();
                                        lastFaultCode = registers[6];
                                    }

                                    stage = StageName.SendByte;
                                }
                                else
                                {
                                    retryCount++;
                                    if (upsResponded[currentUps - 1])
                                    {
                                        if (retryCount > 2)
                                        {
                                            retryCount = 0;
                                            upsResponded[currentUps - 1] = false;
                                            stage = StageName.TestCon;
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        if (retryCount > 2)
                                        {
                                            retryCount = 0;
                                            outgoingMessage = StringTable.CachedText68();
                                            upsResponded[currentUps - 1] = false;
                                            Device.DisConnect();
                                            stage = StageName.TestCon;
                                            break;
                                        }
                                    }

                                    commandStep--;
                                    if (commandStep < 1)
                                        commandStep = 1;
                                    stage = StageName.SendByte;
                                }
                            }
                            else
                            {
                                string expectedFrame = StringTable.CachedText5();
                                if (commandStep == 1)
                                    expectedFrame = StringTable.CachedText41();
                                else if (commandStep == 2)
                                    expectedFrame = StringTable.CachedText69();
                                else if (commandStep == 3)
                                    expectedFrame = StringTable.CachedText70();
                                else if (commandStep == 4)
                                    expectedFrame = StringTable.CachedText20();

                                if (received.Length == 47 && received[0] == 40 && received[6] == 32 && received[46] == 13)
                                {
                                    upsResponded[currentUps - 1] = true;
                                    byte[] lastStatus = new byte[8];
                                    byte[] newStatus = new byte[8];
                                    string upsName = StringTable.CachedText5();

                                    for (int i = 0; i < received.Length - 1; i++)
                                        frame47[i] = received[i];
                                    for (int i = 0; i < 8; i++)
                                        status[i] = frame47[38 + i];

                                    int ups = currentUps;
                                    SelectEventSource(currentUps);

                                    string rawText = Encoding.ASCII.GetString(frame47);
                                    string reading = FormatReadingFor(rawText, ups);
                                    batteryMonitor.SetStatusReport(reading);
                                    string scaledReading = FormatScaledReadingFor(rawText, ups);

                                    SensorLogger channel = ChannelFor(ups);
                                    if (channel != null)
                                    {
                                        channel.ReceiveToData(reading, upsSettings[currentUps - 1, 1]);
                                        outgoingMessage = Pick(ups, StringTable.CachedText45(), StringTable.CachedText46(), StringTable.CachedText47(), StringTable.CachedText48()) + scaledReading;
                                        upsName = upsSettings[ups - 1, 0];
                                    }

                                    int load = Convert.ToInt16(reading.Substring(19, 3));
                                    if (load > 105)
                                    {
                                        if (!overloadReported)
                                        {
                                            overloadReported = true;
                                            SendConfiguredNotifications(20, 36, upsName);
                                            Channel1.AddEventToBank(upsEventSource, 8);
                                            MarkEventForFlush();
                                        }
                                    }
                                    else if (overloadReported)
                                        overloadReported = false;

                                    byte[] stored = StoredStatus(ups);
                                    bool firstReading = stored != null && stored[0] == 0;

                                    if (firstReading)
                                    {
                                        status.CopyTo(stored, 0);
                                        stored.CopyTo(lastStatus, 0);

                                        for (int bit = 0; bit < 7; bit++)
                                        {
                                            if (lastStatus[bit] == 49 && bit != 4 && bit != 2)
                                            {
                                                Channel1.AddEventToBank(upsEventSource, bit + 1);
                                                MarkEventForFlush();
                                            }
                                        }

                                        if (lastStatus[0] == 49)
                                        {
                                            StartPowerFailCountdown(false);
                                            ScheduleUpsOffMulti(1, ups);
                                            SendConfiguredNotifications(16, 32, upsName);
                                        }

                                        if (lastStatus[1] == 49)
                                        {
                                            StartBatteryLowCountdown(true);
                                            ScheduleUpsOffMulti(3, ups);
                                            SendConfiguredNotifications(17, 33, upsName);
                                        }

                                        CheckLowCapacity(true, true, false);

                                        if (lastStatus[3] == 49)
                                            SendConfiguredNotifications(21, 37, upsName);

                                        if (lastStatus[5] == 49)
                                            SendConfiguredNotifications(22, 38, upsName);
                                    }
                                    else
                                    {
                                        if (stored != null)
                                        {
                                            stored.CopyTo(lastStatus, 0);
                                            status.CopyTo(newStatus, 0);
                                        }

                                        if (lastStatus[0] == 49 && newStatus[0] == 48)
                                        {
                                            if (config[44] == StringTable.CachedText2() && (powerFailCountdownActive || config[61] == StringTable.CachedText21()))
                                            {
                                                powerFailCountdownActive = false;
                                                powerFailTimer.Enabled = false;
                                                upsOffTimerMulti.Enabled = false;
                                                string[] timing = config[6].Split(new char[] { ',' });
                                                string[] upsOff = config[56].Split(new char[] { ',' });
                                                if (upsOff[0] == StringTable.CachedText21() && !shutdownActionsDisabled && upsOffEnabled && upsOffSentMulti)
                                                    QueueCancelShutdown(ups.ToString(), false);

                                                if (timing[1] == StringTable.CachedText21() || upsOff[0] == StringTable.CachedText21())
                                                {
                                                    tcpServer.SendToAll(StringTable.CachedText54());
                                                    Thread.Sleep(1000);
                                                }
                                            }

                                            SendConfiguredNotifications(18, 34, upsName);
                                            Channel1.AddEventToBank(upsEventSource, 9);
                                            MarkEventForFlush();
                                        }

                                        if (lastStatus[1] == 49 && newStatus[1] == 48)
                                        {
                                            if (config[44] == StringTable.CachedText2() && batteryLowCountdownActive)
                                            {
                                                batteryLowCountdownActive = false;
                                                batteryLowTimer.Enabled = false;
                                                upsOffTimerMulti.Enabled = false;
                                                string[] timing = config[6].Split(new char[] { ',' });
                                                string[] upsOff = config[56].Split(new char[] { ',' });
                                                if (upsOff[0] == StringTable.CachedText21() && !shutdownActionsDisabled && upsOffEnabled && upsOffSentMulti)
                                                    QueueCancelShutdown(ups.ToString(), false);

                                                if (timing[3] == StringTable.CachedText21() || upsOff[0] == StringTable.CachedText21())
                                                {
                                                    tcpServer.SendToAll(StringTable.CachedText55());
                                                    Thread.Sleep(1000);
                                                    Channel1.AddEventToBank(upsEventSource, 14);
                                                }
                                            }
                                        }

                                        if (config[44] == StringTable.CachedText2() && capacityCountdownActiveMulti && !IsCapacityLow())
                                        {
                                            capacityCountdownActiveMulti = false;
                                            capacityCheckTimerMulti.Enabled = false;
                                            capacityShutdownTimer.Enabled = false;
                                            upsOffTimerMulti.Enabled = false;
                                            string[] capacity = config[59].Split(new char[] { ',' });
                                            string[] upsOff = config[56].Split(new char[] { ',' });
                                            if (upsOff[0] == StringTable.CachedText21() && !shutdownActionsDisabled && upsOffEnabled && upsOffSentMulti)
                                                QueueCancelShutdown(ups.ToString(), false);

                                            if (capacity[1] == StringTable.CachedText21() || upsOff[0] == StringTable.CachedText21())
                                            {
                                                tcpServer.SendToAll(StringTable.CachedText56());
                                                Thread.Sleep(1000);
                                                Channel1.AddEventToBank(upsEventSource, 14);
                                            }
                                        }

                                        if (lastStatus[0] == 48 && newStatus[0] == 49)
                                        {
                                            SendConfiguredNotifications(16, 32, upsName);
                                            Channel1.AddEventToBank(upsEventSource, 1);
                                            MarkEventForFlush();
                                            StartPowerFailCountdown(true);
                                            ScheduleUpsOffMulti(1, ups);
                                        }

                                        if (lastStatus[1] == 48 && newStatus[1] == 49)
                                        {
                                            SendConfiguredNotifications(17, 33, upsName);
                                            Channel1.AddEventToBank(upsEventSource, 2);
                                            MarkEventForFlush();
                                            StartBatteryLowCountdown(true);
                                            ScheduleUpsOffMulti(3, ups);
                                        }

                                        CheckLowCapacity(true, true, false);

                                        if (lastStatus[3] == 48 && newStatus[3] == 49)
                                        {
                                            SendConfiguredNotifications(21, 37, upsName);
                                            Channel1.AddEventToBank(upsEventSource, 4);
                                            MarkEventForFlush();
                                        }

                                        if (lastStatus[5] == 48 && newStatus[5] == 49)
                                        {
                                            testInProgress = true;
                                            SendConfiguredNotifications(22, 38, upsName);
                                            Channel1.AddEventToBank(upsEventSource, 6);
                                            MarkEventForFlush();
                                        }

                                        if (stored != null)
                                            newStatus.CopyTo(stored, 0);
                                    }

                                    if (statusRepeatCount == 3)
                                    {
                                        statusRepeatCount = 1;
                                        commandStep = 2;
                                    }

                                    statusRepeatCount++;
                                    stage = StageName.SendByte;
                                }
                                else if (expectedFrame == StringTable.CachedText69())
                                {
                                    int ups = currentUps;
                                    string prefix = StringTable.CachedText5();
                                    string ratingValue;
                                    byte[] ratingFrame = new byte[10];
                                    if (ups == 1)
                                        prefix = StringTable.CachedText71();
                                    else if (ups == 2)
                                        prefix = StringTable.CachedText72();
                                    else if (ups == 3)
                                        prefix = StringTable.CachedText73();
                                    else if (ups == 4)
                                        prefix = StringTable.CachedText74();

                                    if (received.Length == 10 && received[0] == 40 && received[9] == 13)
                                    {
                                        for (int i = 0; i < received.Length - 1; i++)
                                            ratingFrame[i] = received[i];
                                        ratingValue = Encoding.ASCII.GetString(ratingFrame);
                                    }
                                    else
                                        ratingValue = StringTable.CachedText75();

                                    outgoingMessage = prefix + ratingValue;
                                    commandStep = 3;
                                    stage = StageName.SendByte;
                                }
                                else if (received.Length == 39 && received[0] == 35 && received[27] == 32 && received[38] == 13)
                                {
                                    for (int i = 0; i < received.Length - 1; i++)
                                    {
                                        if (received[i] == 0)
                                            received[i] = 32;
                                        frame39[i] = received[i];
                                    }

                                    string identityText = Encoding.ASCII.GetString(frame39);
                                    int ups = currentUps;
                                    SensorLogger channel = ChannelFor(ups);
                                    if (channel != null)
                                    {
                                        channel.ParseLabels(identityText, upsSettings[currentUps - 1, 1]);
                                        outgoingMessage = Pick(ups, StringTable.CachedText57(), StringTable.CachedText58(), StringTable.CachedText59(), StringTable.CachedText60()) + identityText;
                                    }

                                    commandStep = 4;
                                    stage = StageName.SendByte;
                                }
                                else if (received.Length == 22 && received[0] == 35 && received[6] == 32 && received[21] == 13)
                                {
                                    for (int i = 0; i < received.Length - 1; i++)
                                        frame22[i] = received[i];

                                    string capacityText = FormatCapacity(Encoding.ASCII.GetString(frame22));
                                    batteryMonitor.SetCapacityReport(capacityText);
                                    string scaledCapacity = FormatScaledCapacity(Encoding.ASCII.GetString(frame22));

                                    int ups = currentUps;
                                    SensorLogger channel = ChannelFor(ups);
                                    if (channel != null)
                                    {
                                        channel.ParseReadings(capacityText, upsSettings[currentUps - 1, 1]);
                                        outgoingMessage = Pick(ups, StringTable.CachedText61(), StringTable.CachedText62(), StringTable.CachedText63(), StringTable.CachedText64()) + scaledCapacity;
                                    }

                                    commandStep = 1;
                                    advanceAfterSave = true;
                                }
                                else
                                {
                                    retryCount++;
                                    if (upsResponded[currentUps - 1])
                                    {
                                        if (retryCount > 2)
                                        {
                                            retryCount = 0;
                                            upsResponded[currentUps - 1] = false;
                                            NextUps();
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        if (retryCount > 2)
                                        {
                                            retryCount = 0;
                                            if (currentUps == 1)
                                                outgoingMessage = StringTable.CachedText68();
                                            else if (currentUps == 2)
                                                outgoingMessage = StringTable.CachedText76();
                                            else if (currentUps == 3)
                                                outgoingMessage = StringTable.CachedText77();
                                            else
                                                outgoingMessage = StringTable.CachedText78();

                                            upsResponded[currentUps - 1] = false;
                                            Device.DisConnect();
                                            NextUps();
                                            break;
                                        }
                                    }

                                    commandStep--;
                                    if (commandStep < 1)
                                        commandStep = 1;
                                    stage = StageName.SendByte;
                                }
                            }

                            if (Net.SocketServerOneTcpUser.ConnectCorrect)
                            {
                                if (outgoingMessage != StringTable.CachedText5())
                                    tcpServer.SendToAll(outgoingMessage);
                            }

                            if (Net.RemoteServerOneTcpUser.NetClientCon)
                            {
                                if (outgoingMessage != StringTable.CachedText5())
                                    remoteServer.SendToAllRemote(outgoingMessage);
                            }
                        }
                        else if (upsSettings[currentUps - 1, 1] == StringTable.CachedText44() && packetProcessor.ValidateFrame(received))
                        {
                            packetProcessor.ParseFrame(received, responseAddress);
                            stage = StageName.SendByte;
                        }
                        else if (received == null)
                        {
                            retryCount++;
                            if (upsResponded[currentUps - 1])
                            {
                                if (retryCount > 2)
                                {
                                    upsResponded[currentUps - 1] = false;
                                    retryCount = 0;
                                    NextUps();
                                    break;
                                }
                            }
                            else
                            {
                                if (retryCount > 2)
                                {
                                    upsResponded[currentUps - 1] = false;
                                    retryCount = 0;
                                    NextUps();
                                    break;
                                }
                            }
                        }

                        bool save;
                        if (eventFlushCount > 0 && DateTime.Now.Ticks - LastActivityTicks > TimeSpan.TicksPerSecond)
                            save = dataLoggingEnabled;
                        else if (DateTime.Now.Ticks - LastActivityTicks > TimeSpan.TicksPerSecond * PollIntervalSeconds && Device.IsConnect)
                            save = dataLoggingEnabled;
                        else
                            save = false;

                        if (save)
                        {
                            if (eventFlushCount > 0)
                                eventFlushCount--;

                            Channel1.AddToBank();
                            Channel2.AddToBank();
                            Channel3.AddToBank();
                            Channel4.AddToBank();
                            TrimRecords();

                            if (advanceAfterSave)
                            {
                                advanceAfterSave = false;
                                NextUps();
                            }

                            LastActivityTicks = DateTime.Now.Ticks;
                        }
                        break;
                    }

                    case StageName.ControlCommand:
                        stage = StageName.CheckCommand;
                        break;

                    case StageName.CheckCommand:
                        stage = StageName.SendByte;
                        break;
                }
            }
            else
            {
                /* Data relayed by a remote host */
                string remoteData;
                byte[] remoteStatus;
                if (!remoteClient.ConState)
                    remoteClient.Connect();

                remoteData = Interlocked.Exchange(ref Net.RemoteClient.remoteClientData, StringTable.CachedText5());

                if (Net.SocketServerOneTcpUser.ConnectCorrect)
                {
                    if (remoteData != StringTable.CachedText5())
                        tcpServer.SendToAll(remoteData);
                }

                if (remoteData.Length != 0 && remoteData.IndexOf(StringTable.CachedText79()) == -1)
                    remoteData = ConvertRemoteData(remoteData);

                if (remoteData != StringTable.CachedText5() && remoteData.Length == 57 && remoteData.Substring(10, 1) == StringTable.CachedText80())
                {
                    string statusText = remoteData.Substring(10, 46) + StringTable.CachedText81();
                    string protocol = remoteData.Substring(3, 2);
                    string origin = remoteData.Substring(0, 2);
                    batteryMonitor.SetStatusReport(statusText);

                    if (singleUps)
                    {
                        if (origin == StringTable.CachedText82())
                        {
                            remoteStatus = Encoding.ASCII.GetBytes(statusText.Substring(38, 8));

                            int load = Convert.ToInt16(statusText.Substring(19, 3));
                            if (load > 105)
                            {
                                if (!overloadReported)
                                {
                                    overloadReported = true;
                                    upsEventSource = StringTable.CachedText29();
                                    Channel1.AddEventToBank(upsEventSource, 8);
                                    MarkEventForFlush();
                                    SendConfiguredNotifications(20, 36, null);
                                }
                            }
                            else if (overloadReported)
                                overloadReported = false;

                            if (mainStatus[0] == 0)
                            {
                                remoteStatus.CopyTo(mainStatus, 0);
                                for (int bit = 0; bit < 7; bit++)
                                {
                                    if (mainStatus[bit] == 49)
                                    {
                                        upsEventSource = StringTable.CachedText29();
                                        if (bit != 4 && bit != 2)
                                        {
                                            Channel1.AddEventToBank(upsEventSource, bit + 1);
                                            MarkEventForFlush();
                                        }
                                    }
                                }

                                if (mainStatus[0] == 49)
                                {
                                    StartPowerFailCountdown(false);
                                    SendConfiguredNotifications(16, 32, null);
                                }

                                if (mainStatus[1] == 49)
                                {
                                    StartBatteryLowCountdown(true);
                                    SendConfiguredNotifications(17, 33, null);
                                }

                                CheckLowCapacity(false, true, true);

                                if (mainStatus[3] == 49)
                                    SendConfiguredNotifications(21, 37, null);

                                if (mainStatus[5] == 49)
                                {
                                    testInProgress = true;
                                    SendConfiguredNotifications(22, 38, null);
                                }

                                if (mainStatus[5] == 48)
                                    testInProgress = false;
                            }
                            else
                            {
                                remoteStatus.CopyTo(mainStatusNew, 0);
                                upsEventSource = StringTable.CachedText29();

                                if (mainStatus[0] == 49 && mainStatusNew[0] == 48)
                                {
                                    if (config[44] == StringTable.CachedText2() && (powerFailCountdownActive || config[61] == StringTable.CachedText21()))
                                    {
                                        powerFailCountdownActive = false;
                                        powerFailTimer.Enabled = false;
                                        tcpServer.SendToAll(StringTable.CachedText54());
                                        Thread.Sleep(1000);
                                    }

                                    SendConfiguredNotifications(18, 34, null);
                                    Channel1.AddEventToBank(upsEventSource, 9);
                                    MarkEventForFlush();
                                }

                                if (mainStatus[1] == 49 && mainStatusNew[1] == 48)
                                {
                                    if (config[44] == StringTable.CachedText2() && batteryLowCountdownActive)
                                    {
                                        batteryLowCountdownActive = false;
                                        batteryLowTimer.Enabled = false;
                                        tcpServer.SendToAll(StringTable.CachedText55());
                                        Thread.Sleep(1000);
                                    }
                                }

                                if (config[44] == StringTable.CachedText2() && capacityCountdownActive && !IsCapacityLow())
                                {
                                    capacityCountdownActive = false;
                                    capacityCheckTimer.Enabled = false;
                                    capacityShutdownTimer.Enabled = false;
                                    tcpServer.SendToAll(StringTable.CachedText56());
                                    Thread.Sleep(1000);
                                }

                                if (mainStatus[0] == 48 && mainStatusNew[0] == 49)
                                {
                                    SendConfiguredNotifications(16, 32, null);
                                    Channel1.AddEventToBank(upsEventSource, 1);
                                    MarkEventForFlush();
                                    StartPowerFailCountdown(false);
                                }

                                if (mainStatus[1] == 48 && mainStatusNew[1] == 49)
                                {
                                    SendConfiguredNotifications(17, 33, null);
                                    StartBatteryLowCountdown(false);
                                    Channel1.AddEventToBank(upsEventSource, 2);
                                    MarkEventForFlush();
                                }

                                CheckLowCapacity(false, true, true);

                                if (mainStatus[3] == 48 && mainStatusNew[3] == 49)
                                {
                                    SendConfiguredNotifications(21, 37, null);
                                    Channel1.AddEventToBank(upsEventSource, 4);
                                    MarkEventForFlush();
                                }

                                if (mainStatus[5] == 48 && mainStatusNew[5] == 49)
                                {
                                    testInProgress = true;
                                    SendConfiguredNotifications(22, 38, null);
                                    Channel1.AddEventToBank(upsEventSource, 6);
                                    MarkEventForFlush();
                                }

                                mainStatusNew.CopyTo(mainStatus, 0);
                            }
                        }
                    }
                    else
                    {
                        byte[] lastStatus = new byte[8];
                        byte[] newStatus = new byte[8];
                        string upsName = StringTable.CachedText5();
                        int remoteUps = RemoteUpsNumber(origin);
                        byte[] stored = StoredStatus(remoteUps);
                        bool firstReading = stored != null && stored[0] == 0;

                        remoteStatus = Encoding.ASCII.GetBytes(statusText.Substring(38, 8));
                        if (stored != null)
                        {
                            SelectEventSource(remoteUps);
                            upsName = upsSettings[remoteUps - 1, 0];
                        }

                        if (firstReading)
                        {
                            remoteStatus.CopyTo(stored, 0);
                            stored.CopyTo(lastStatus, 0);

                            int load = Convert.ToInt16(statusText.Substring(19, 3));
                            if (load > 105)
                            {
                                if (!overloadReported)
                                {
                                    overloadReported = true;
                                    SendConfiguredNotifications(20, 36, upsName);
                                    Channel1.AddEventToBank(upsEventSource, 8);
                                    MarkEventForFlush();
                                }
                            }
                            else if (overloadReported)
                                overloadReported = false;

                            for (int bit = 0; bit < 7; bit++)
                            {
                                if (lastStatus[bit] == 49)
                                {
                                    if (bit != 4 && bit != 2)
                                        Channel1.AddEventToBank(upsEventSource, bit + 1);
                                    MarkEventForFlush();
                                }
                            }

                            if (lastStatus[0] == 49)
                            {
                                StartPowerFailCountdown(false);
                                SendConfiguredNotifications(16, 32, upsName);
                            }

                            if (lastStatus[1] == 49)
                            {
                                StartBatteryLowCountdown(false);
                                SendConfiguredNotifications(17, 33, upsName);
                            }

                            CheckLowCapacity(true, false, false);

                            if (lastStatus[3] == 49)
                                SendConfiguredNotifications(21, 37, upsName);

                            if (lastStatus[5] == 49)
                            {
                                testInProgress = true;
                                SendConfiguredNotifications(22, 38, upsName);
                            }

                            if (lastStatus[5] == 48)
                                testInProgress = false;
                        }
                        else
                        {
                            if (stored != null)
                            {
                                stored.CopyTo(lastStatus, 0);
                                remoteStatus.CopyTo(newStatus, 0);
                            }

                            if (lastStatus[0] == 49 && newStatus[0] == 48)
                            {
                                if (config[44] == StringTable.CachedText2() && (powerFailCountdownActive || config[61] == StringTable.CachedText21()))
                                {
                                    powerFailCountdownActive = false;
                                    powerFailTimer.Enabled = false;
                                    tcpServer.SendToAll(StringTable.CachedText54());
                                    Thread.Sleep(1000);
                                }

                                SendConfiguredNotifications(18, 34, upsName);
                                Channel1.AddEventToBank(upsEventSource, 9);
                                MarkEventForFlush();
                            }

                            if (lastStatus[1] == 49 && newStatus[1] == 48)
                            {
                                if (config[44] == StringTable.CachedText2() && batteryLowCountdownActive)
                                {
                                    batteryLowCountdownActive = false;
                                    batteryLowTimer.Enabled = false;
                                    tcpServer.SendToAll(StringTable.CachedText55());
                                    Thread.Sleep(1000);
                                }
                            }

                            if (config[44] == StringTable.CachedText2() && capacityCountdownActiveMulti && !IsCapacityLow())
                            {
                                capacityCountdownActiveMulti = false;
                                capacityCheckTimerMulti.Enabled = false;
                                capacityShutdownTimer.Enabled = false;
                                tcpServer.SendToAll(StringTable.CachedText56());
                                Thread.Sleep(1000);
                            }

                            if (lastStatus[0] == 48 && newStatus[0] == 49)
                            {
                                SendConfiguredNotifications(16, 32, upsName);
                                StartPowerFailCountdown(false);
                                Channel1.AddEventToBank(upsEventSource, 1);
                                MarkEventForFlush();
                            }

                            if (lastStatus[1] == 48 && newStatus[1] == 49)
                            {
                                SendConfiguredNotifications(17, 33, upsName);
                                StartBatteryLowCountdown(false);
                                Channel1.AddEventToBank(upsEventSource, 2);
                                MarkEventForFlush();
                            }

                            CheckLowCapacity(true, false, false);

                            if (lastStatus[3] == 48 && newStatus[3] == 49)
                            {
                                SendConfiguredNotifications(21, 37, upsName);
                                Channel1.AddEventToBank(upsEventSource, 4);
                                MarkEventForFlush();
                            }

                            if (lastStatus[5] == 48 && newStatus[5] == 49)
                            {
                                testInProgress = true;
                                SendConfiguredNotifications(22, 38, upsName);
                                Channel1.AddEventToBank(upsEventSource, 6);
                                MarkEventForFlush();
                            }

                            if (stored != null)
                                newStatus.CopyTo(stored, 0);
                        }
                    }

                    SensorLogger channel = ChannelFor(RemoteUpsNumber(origin));
                    if (channel != null)
                        channel.ReceiveToData(statusText, protocol);

                    remoteDataValid = true;
                }
                else if (remoteData != StringTable.CachedText5() && remoteData.Length == 31 && remoteData.Substring(9, 1) == StringTable.CachedText86())
                {
                    string capacityFrame = remoteData.Substring(9, 21) + StringTable.CachedText81();
                    string protocol = StringTable.CachedText41();

                    SensorLogger channel = ChannelFor(RemoteUpsNumber(remoteData.Substring(0, 2)));
                    if (channel != null)
                        channel.ParseReadings(capacityFrame, protocol);

                    remoteDataValid = true;
                }
                else
                {
                    remoteDataValid = false;
                }

                if (DateTime.Now.Ticks - LastActivityTicks > TimeSpan.TicksPerSecond * PollIntervalSeconds && remoteData != StringTable.CachedText5() && remoteDataValid)
                {
                    Channel1.AddToBank();
                    Channel2.AddToBank();
                    Channel3.AddToBank();
                    Channel4.AddToBank();
                    LastActivityTicks = DateTime.Now.Ticks;
                }
            }

            pollTimer.Enabled = true;
        }

        private void NextUps()
        {
            currentUps++;
            if (currentUps > Convert.ToInt16(upsCountText))
                currentUps = 1;

            SelectEventSource(currentUps);
            statusRepeatCount = 1;
            commandStep = 1;
            stage = StageName.TestCon;
        }

        private void LoadConfig()
        {
            basePath = GetBasePath();
            string line;
            string fileName = StringTable.CachedText3();

            if (File.Exists(basePath + fileName))
            {
                using (new StreamReader(basePath + fileName, Encoding.Default))
                {
                    config = File.ReadAllLines(basePath + fileName);
                    config = Encryption.AES.DecryptStringArray(config);
                    config[8] = config[8].Replace(' ', '_');

                    string[] logging = config[53].Split(new char[] { ',' });
                    dataLoggingEnabled = logging[0] == StringTable.CachedText21();
                    PollIntervalSeconds = intervalOptions[Convert.ToInt16(logging[1])];

                    shutdownActionsDisabled = config[45] == StringTable.CachedText2();
                    hibernateOnShutdown = config[48] == StringTable.CachedText87();

                    string[] upsOff = config[56].Split(new char[] { ',' });
                    upsOffEnabled = upsOff[0] == StringTable.CachedText21();

                    maxRecords = recordLimitOptions[Convert.ToInt16(config[60])];
                    recordTrimEnabled = maxRecords > 0;

                    upsCountText = config[1];
                    upsSettings = new string[Convert.ToInt16(upsCountText), 5];
                    for (int row = 3; row < 3 + Convert.ToInt16(upsCountText); row++)
                    {
                        line = config[row - 1];
                        string[] parts = line.Split(new char[] { ',' });
                        for (int column = 0; column < 5; column++)
                            upsSettings[row - 3, column] = parts[column];
                    }

                    upsResponded = new bool[Convert.ToInt16(upsCountText)];
                }
            }
        }

        private string GetBasePath()
        {
            string path = StringTable.CachedText5();
            try
            {
                System.Reflection.Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
                string location = assembly.Location;
                path = location.Substring(0, location.LastIndexOf(Path.DirectorySeparatorChar));
                return path;
            }
            catch
            {
                path = StringTable.CachedText15();
                return path;
            }
        }

        public string GetAddressWidth()
        {
            try
            {
                string width = string.Empty;
                System.Management.ConnectionOptions options = new System.Management.ConnectionOptions();
                System.Management.ManagementScope scope = new System.Management.ManagementScope(StringTable.CachedText16(), options);
                System.Management.ObjectQuery query = new System.Management.ObjectQuery(StringTable.CachedText17());
                System.Management.ManagementObjectSearcher searcher = new System.Management.ManagementObjectSearcher(scope, query);
                System.Management.ManagementObjectCollection results = searcher.Get();

                foreach (System.Management.ManagementObject item in results)
                    width = item[StringTable.CachedText18()].ToString();

                return width;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        private void BuildCommand(string protocol, string content)
        {
            if (protocol == StringTable.CachedText41())
                BuildSerialCommand(content);
            else if (protocol == StringTable.CachedText44())
                BuildModbusCommand();
            else if (protocol == StringTable.CachedText88())
                BuildExtendedCommand(content);
        }

        private static void WriteRestoreMinutes(byte[] target, double minutes, string text)
        {
            if (minutes <= 0d)
            {
                target[4] = Convert.ToByte('0');
                target[5] = Convert.ToByte('0');
                target[6] = Convert.ToByte('0');
                target[7] = Convert.ToByte('1');
            }
            else if (minutes > 9999d)
            {
                target[4] = Convert.ToByte('9');
                target[5] = Convert.ToByte('9');
                target[6] = Convert.ToByte('9');
                target[7] = Convert.ToByte('9');
            }
            else
            {
                target[4] = Convert.ToByte(text[0]);
                target[5] = Convert.ToByte(text[1]);
                target[6] = Convert.ToByte(text[2]);
                target[7] = Convert.ToByte(text[3]);
            }
        }

        private void ReportScheduledUpsOff()
        {
            if (scheduledCommandPending)
            {
                Channel1.AddEventToBank(upsEventSource, 7);
                Channel1.AddEventToBank(upsEventSource, 12);
                NotifyUpsOff();
            }
        }

        private void BuildSerialCommand(string content)
        {
            if (config[1] == StringTable.CachedText39())
            {
                if (content == null || content == StringTable.CachedText5())
                {
                    switch (commandStep)
                    {
                        case 1:
                            command = new byte[] { 81, 49, 13 };
                            if (statusRepeatCount >= 3)
                            {
                                statusRepeatCount = 0;
                                commandStep = 2;
                            }
                            statusRepeatCount++;
                            break;
                        case 2:
                            command = new byte[] { 73, 13 };
                            commandStep = 3;
                            break;
                        case 3:
                            command = new byte[] { 70, 13 };
                            commandStep = 4;
                            break;
                        case 4:
                            command = new byte[] { 81, 53, 13 };
                            statusRepeatCount = 1;
                            commandStep = 1;
                            break;
                    }
                    return;
                }

                string kind = content.Substring(0, 1);
                if (kind == StringTable.CachedText21())
                {
                    if (content == StringTable.CachedText21())
                    {
                        command = new byte[] { 84, 13 };
                        deepTestRequested = false;
                    }
                    else if (content.Substring(1, 1) == StringTable.CachedText93())
                    {
                        command = new byte[] { 84, 76, 13 };
                        deepTestRequested = true;
                    }
                    else
                    {
                        command = new byte[] { 84, Convert.ToByte(content[1]), Convert.ToByte(content[2]), 13 };
                        deepTestRequested = false;
                    }
                }
                else if (kind == StringTable.CachedText90())
                {
                    command = new byte[] { 81, 13 };
                }
                else if (kind == StringTable.CachedText91())
                {
                    string[] upsOff = config[56].Split(new char[] { ',' });
                    string delay = upsOff[1].PadLeft(2, '0');
                    double delayMinutes;

                    if (content.Length == 11)
                    {
                        if (content.Substring(6, 1) == StringTable.CachedText92())
                        {
                            DateTime start = Convert.ToDateTime(scheduleStartTime);
                            DateTime end = Convert.ToDateTime(scheduleEndTime);
                            TimeSpan span = end - start;
                            if (delay[0] == '.')
                                delayMinutes = Convert.ToDouble(StringTable.CachedText39());
                            else
                                delayMinutes = Convert.ToDouble(delay);

                            double restoreMinutes = span.TotalMinutes - delayMinutes;
                            string restoreText = restoreMinutes.ToString().PadLeft(4, '0');
                            command = new byte[9];
                            command[0] = 83;
                            command[1] = Convert.ToByte(delay[0]);
                            command[2] = Convert.ToByte(delay[1]);
                            command[3] = 82;
                            WriteRestoreMinutes(command, restoreMinutes, restoreText);
                            command[8] = 13;

                            ReportScheduledUpsOff();
                            ShutdownComputer();
                        }
                    }
                    else if (content.Length == 6)
                    {
                        command = new byte[] { 83, Convert.ToByte(delay[0]), Convert.ToByte(delay[1]), 13 };
                        ReportScheduledUpsOff();
                        ShutdownComputer();
                    }
                    else if (content.Length == 8)
                    {
                        if (content.Substring(3, 1) == StringTable.CachedText92())
                        {
                            command = new byte[] { 83, Convert.ToByte(content[1]), Convert.ToByte(content[2]), 82,
                                Convert.ToByte(content[4]), Convert.ToByte(content[5]), Convert.ToByte(content[6]), Convert.ToByte(content[7]), 13 };
                        }
                    }
                    else
                    {
                        command = new byte[] { 83, Convert.ToByte(content[1]), Convert.ToByte(content[2]), 13 };
                    }
                }
                else if (kind == StringTable.CachedText92())
                {
                    if (content.Substring(1, 1) == StringTable.CachedText94())
                        command = new byte[] { 82, Convert.ToByte(content[1]), 13 };
                    else
                        command = new byte[] { 82, Convert.ToByte(content[1]), Convert.ToByte(content[2]), Convert.ToByte(content[3]), Convert.ToByte(content[4]), 13 };
                }
                else if (kind == StringTable.CachedText43())
                {
                    if (content.Length == 2)
                    {
                        if (content.Substring(1, 1) == StringTable.CachedText21())
                            command = new byte[] { 67, 84, 13 };
                    }
                    else
                    {
                        command = new byte[] { 67, 13 };
                    }
                }
                return;
            }

            /* Several UPS on one line: every command carries the UPS address */
            byte address = 1;
            if (content == null || content == StringTable.CachedText5())
            {
                string configured = upsSettings[currentUps - 1, 3];
                if (configured == StringTable.CachedText39())
                    address = 1;
                else if (configured == StringTable.CachedText87())
                    address = 2;
                else if (configured == StringTable.CachedText95())
                    address = 3;
                else if (configured == StringTable.CachedText96())
                    address = 4;

                switch (commandStep)
                {
                    case 1:
                        command = new byte[] { 81, 49, address, 13 };
                        break;
                    case 2:
                        command = new byte[] { 81, 50, address, 13 };
                        break;
                    case 3:
                        command = new byte[] { 73, address, 13 };
                        break;
                    case 4:
                        command = new byte[] { 70, address, 13 };
                        break;
                }
                return;
            }

            string[] parts = content.Split(new char[] { ',' });
            if (parts[1] == StringTable.CachedText39())
                address = 1;
            else if (parts[1] == StringTable.CachedText87())
                address = 2;
            else if (parts[1] == StringTable.CachedText95())
                address = 3;
            else if (parts[1] == StringTable.CachedText96())
                address = 4;
            else if (parts[1] == StringTable.CachedText38())
                address = 0;

            content = parts[0] + StringTable.CachedText40() + parts[1];
            if (parts[0] == StringTable.CachedText5())
                return;

            string request = parts[0];
            string requestKind = request.Substring(0, 1);
            if (requestKind == StringTable.CachedText21())
            {
                if (request == StringTable.CachedText21())
                {
                    if (address == 0)
                        command = new byte[] { 84, 13 };
                    else
                        command = new byte[] { 84, address, 13 };
                }
                else if (request.Substring(1, 1) == StringTable.CachedText93())
                {
                    if (address == 0)
                        command = new byte[] { 84, 76, 13 };
                    else
                        command = new byte[] { 84, 76, address, 13 };
                }
                else
                {
                    command = new byte[] { 84, Convert.ToByte(request[1]), Convert.ToByte(request[2]), address, 13 };
                }
            }
            else if (requestKind == StringTable.CachedText90())
            {
                command = new byte[] { 81, address, 13 };
            }
            else if (requestKind == StringTable.CachedText91())
            {
                string[] upsOff = config[56].Split(new char[] { ',' });
                string delay = upsOff[1].PadLeft(2, '0');
                double delayMinutes;

                if (request.Length == 11)
                {
                    if (request.Substring(6, 1) == StringTable.CachedText92())
                    {
                        DateTime start = Convert.ToDateTime(scheduleStartTime.Split(new char[] { ',' })[0]);
                        DateTime end = Convert.ToDateTime(scheduleEndTime.Split(new char[] { ',' })[0]);
                        TimeSpan span = end - start;
                        if (delay[0] == '.')
                            delayMinutes = Convert.ToDouble(StringTable.CachedText39());
                        else
                            delayMinutes = Convert.ToDouble(delay);

                        double restoreMinutes = span.TotalMinutes - delayMinutes;
                        string restoreText = restoreMinutes.ToString().PadLeft(4, '0');
                        command = new byte[10];
                        command[0] = 83;
                        command[1] = Convert.ToByte(delay[0]);
                        command[2] = Convert.ToByte(delay[1]);
                        command[3] = 82;
                        WriteRestoreMinutes(command, restoreMinutes, restoreText);
                        command[8] = address;
                        command[9] = 13;

                        ReportScheduledUpsOff();
                        ShutdownComputer();
                    }
                }
                else if (request.Length == 6)
                {
                    if (address == 0)
                        command = new byte[] { 83, Convert.ToByte(delay[0]), Convert.ToByte(delay[1]), 13 };
                    else
                        command = new byte[] { 83, Convert.ToByte(delay[0]), Convert.ToByte(delay[1]), address, 13 };

                    ReportScheduledUpsOff();
                    ShutdownComputer();
                }
                else if (request.Length == 8)
                {
                    if (request.Substring(3, 1) == StringTable.CachedText92())
                    {
                        command = new byte[] { 83, Convert.ToByte(request[1]), Convert.ToByte(request[2]), 82,
                            Convert.ToByte(request[4]), Convert.ToByte(request[5]), Convert.ToByte(request[6]), Convert.ToByte(request[7]), address, 13 };
                    }
                    ShutdownComputer();
                }
                else
                {
                    if (address == 0)
                        command = new byte[] { 83, Convert.ToByte(request[1]), Convert.ToByte(request[2]), 13 };
                    else
                        command = new byte[] { 83, Convert.ToByte(request[1]), Convert.ToByte(request[2]), address, 13 };
                    ShutdownComputer();
                }
            }
            else if (requestKind == StringTable.CachedText92())
            {
                if (request.Substring(1, 1) == StringTable.CachedText94())
                    command = new byte[] { 82, Convert.ToByte(request[1]), address, 13 };
                else
                    command = new byte[] { 82, Convert.ToByte(request[1]), Convert.ToByte(request[2]), Convert.ToByte(request[3]), Convert.ToByte(request[4]), address, 13 };
            }
            else if (requestKind == StringTable.CachedText43())
            {
                if (request.Length == 2)
                {
                    if (request.Substring(1, 1) == StringTable.CachedText21())
                    {
                        if (address == 0)
                            command = new byte[] { 67, 84, 13 };
                        else
                            command = new byte[] { 67, 84, address, 13 };
                    }
                }
                else if (request.Length == 1)
                {
                    if (address == 0)
                        command = new byte[] { 67, 13 };
                    else
                        command = new byte[] { 67, address, 13 };
                }
            }
        }

        private void BuildModbusCommand()
        {
            ArrayList frame = new ArrayList();
            frame.Clear();
            if (config[1] != StringTable.CachedText39())
                return;

            string[] firstUps = config[2].Split(new char[] { ',' });
            int address = Convert.ToInt16(firstUps[3]);
            switch (commandStep)
            {
                case 1:
                    frame.AddRange(new object[] { address, 3, 16, 0, 0, 12 });
                    commandStep = 2;
                    break;
                case 2:
                    frame.AddRange(new object[] { address, 3, 16, 32, 0, 4 });
                    commandStep = 3;
                    break;
                case 3:
                    frame.AddRange(new object[] { address, 3, 16, 64, 0, 4 });
                    commandStep = 4;
                    break;
                case 4:
                    frame.AddRange(new object[] { address, 3, 16, 96, 0, 48 });
                    commandStep = 5;
                    break;
                case 5:
                    frame.AddRange(new object[] { address, 3, 16, 224, 0, 32 });
                    commandStep = 6;
                    break;
                case 6:
                    frame.AddRange(new object[] { address, 6, 21, 176, 0, 1 });
                    break;
            }

            packetProcessor.AppendChecksum(ref frame);
            packetProcessor.LoadRawBytes(frame);
            responseAddress = 4096 + packetProcessor.PayloadBytes()[3] * 2;
        }

        private void BuildExtendedCommand(string content)
        {
            if (config[1] == StringTable.CachedText39())
            {
                if (content == StringTable.CachedText5())
                    return;

                string kind = content.Substring(0, 1);
                if (kind == StringTable.CachedText21())
                {
                    if (content == StringTable.CachedText21())
                        command = new byte[] { 84, 13 };
                    else if (content.Substring(1, 1) == StringTable.CachedText93())
                        command = new byte[] { 84, 76, 13 };
                    else
                        command = new byte[] { 84, Convert.ToByte(content[1]), Convert.ToByte(content[2]), 13 };
                }
                else if (kind == StringTable.CachedText90())
                {
                    command = new byte[] { 81, 13 };
                }
                else if (kind == StringTable.CachedText91())
                {
                    if (content.Substring(6, 1) == StringTable.CachedText92())
                    {
                        command = new byte[] { 83, Convert.ToByte(content[1]), Convert.ToByte(content[2]), 82,
                            Convert.ToByte(content[4]), Convert.ToByte(content[5]), Convert.ToByte(content[6]), Convert.ToByte(content[7]), 13 };
                    }
                    else
                    {
                        command = new byte[] { 83, Convert.ToByte(content[1]), Convert.ToByte(content[2]), 13 };
                    }
                    ReportScheduledUpsOff();
                    ShutdownComputer();
                }
                else if (kind == StringTable.CachedText92())
                {
                    if (content.Substring(1, 1) == StringTable.CachedText94())
                        command = new byte[] { 82, Convert.ToByte(content[1]), 13 };
                    else
                        command = new byte[] { 82, Convert.ToByte(content[1]), Convert.ToByte(content[2]), Convert.ToByte(content[3]), Convert.ToByte(content[4]), 13 };
                }
                else if (kind == StringTable.CachedText43())
                {
                    if (content.Length > 1 && content.Substring(1, 1) == StringTable.CachedText21())
                        command = new byte[] { 67, 84, 13 };
                    else
                        command = new byte[] { 67, 13 };
                    Channel1.AddEventToBank(upsEventSource, 14);
                }
                return;
            }

            if (content == StringTable.CachedText5())
                return;

            string[] parts = content.Split(new char[] { ',' });
            byte address = 1;
            if (parts[1] == StringTable.CachedText39())
                address = 1;
            else if (parts[1] == StringTable.CachedText87())
                address = 2;
            else if (parts[1] == StringTable.CachedText95())
                address = 3;
            else if (parts[1] == StringTable.CachedText96())
                address = 4;

            string requestKind = content.Substring(0, 1);
            if (requestKind == StringTable.CachedText21())
            {
                if (content == StringTable.CachedText21())
                    command = new byte[] { 84, 0, 0 };
                else if (content.Substring(1, 1) == StringTable.CachedText93())
                    command = new byte[] { 84, 76, 0, 0 };
                else
                    command = new byte[] { 84, Convert.ToByte(content[1]), Convert.ToByte(content[2]), 0, 0 };
            }
            else if (requestKind == StringTable.CachedText90())
            {
                command = new byte[] { 81, 0, 0 };
            }
            else if (requestKind == StringTable.CachedText91())
            {
                if (content.Substring(6, 1) == StringTable.CachedText92())
                {
                    command = new byte[] { 83, Convert.ToByte(content[1]), Convert.ToByte(content[2]), 82,
                        Convert.ToByte(content[4]), Convert.ToByte(content[5]), Convert.ToByte(content[6]), Convert.ToByte(content[7]), 0, 0 };
                }
                else
                {
                    command = new byte[] { 83, Convert.ToByte(content[1]), Convert.ToByte(content[2]), 0, 0 };
                }
                ReportScheduledUpsOff();
                delayedShutdownTimer.Enabled = true;
            }
            else if (requestKind == StringTable.CachedText92())
            {
                if (content.Substring(1, 1) == StringTable.CachedText94())
                    command = new byte[] { 82, Convert.ToByte(content[1]), 0, 0 };
                else
                    command = new byte[] { 82, Convert.ToByte(content[1]), Convert.ToByte(content[2]), Convert.ToByte(content[3]), Convert.ToByte(content[4]), 0, 0 };
            }
            else if (requestKind == StringTable.CachedText43())
            {
                if (content.Substring(1, 1) == StringTable.CachedText21())
                    command = new byte[] { 67, 84, 0, 0 };
                else
                    command = new byte[] { 67, 0, 0 };
            }

            command[command.Length - 2] = address;
            command[command.Length - 1] = 13;
        }

        private void ReloadConfig()
        {
            basePath = GetBasePath();
            if (File.Exists(basePath + configFileName))
            {
                using (new StreamReader(basePath + configFileName, Encoding.Default))
                {
                    config = File.ReadAllLines(basePath + configFileName);
                    config = Encryption.AES.DecryptStringArray(config);
                    config[8] = config[8].Replace(' ', '_');
                }
            }
        }

        /* Reports a lost connection to the current UPS */
        public void NotifyPortStatus()
        {
            outgoingMessage = StringTable.CachedText97() + currentUps.ToString() + StringTable.CachedText98();
            if (Net.SocketServerOneTcpUser.ConnectCorrect)
                tcpServer.SendToAll(outgoingMessage);
            if (Net.RemoteServerOneTcpUser.NetClientCon)
                remoteServer.SendToAllRemote(outgoingMessage);

            SelectEventSource(currentUps);

            if (!disconnectReported[currentUps - 1])
            {
                Channel1.AddEventToBank(upsEventSource, 11);
                MarkEventForFlush();
                disconnectReported[currentUps - 1] = true;
                connectReported[currentUps - 1] = false;

                string[] setting = config[14].Split(new char[] { ',' });
                string upsName = upsSettings[currentUps - 1, 0];
                if (setting[0] == StringTable.CachedText2())
                {
                    SendMail(config[8].Split(new char[] { ',' }), config[9].Split(new char[] { ',' }), config[10].Split(new char[] { ',' }),
                        upsName + StringTable.CachedText99() + setting[1]);
                }

                setting = config[30].Split(new char[] { ',' });
                if (setting[0] == StringTable.CachedText2())
                {
                    string[] provider = config[24].Split(new char[] { ',' });
                    string[] credentials = config[25].Split(new char[] { ',' });
                    string key = config[26];
                    string extra = provider.Length == 1 ? StringTable.CachedText5() : provider[1];
                    string text = setting[1].Replace(StringTable.CachedText22(), StringTable.CachedText49());
                    SendNotification(provider[0], credentials[0], credentials[1], upsName + StringTable.CachedText40() + text, key, extra);
                }
            }
        }

        public void OnDeviceConnected()
        {
            outgoingMessage = StringTable.CachedText97() + currentUps.ToString() + StringTable.CachedText100();
            if (Net.SocketServerOneTcpUser.ConnectCorrect)
                tcpServer.SendToAll(outgoingMessage);

            if (!connectReported[currentUps - 1])
            {
                connectReported[currentUps - 1] = true;
                disconnectReported[currentUps - 1] = false;
                Channel1.AddEventToBank(upsEventSource, 10);
                MarkEventForFlush();

                string[] setting = config[13].Split(new char[] { ',' });
                string upsName = upsSettings[currentUps - 1, 0];
                if (setting[0] == StringTable.CachedText2())
                {
                    SendMail(config[8].Split(new char[] { ',' }), config[9].Split(new char[] { ',' }), config[10].Split(new char[] { ',' }),
                        upsName + StringTable.CachedText99() + setting[1]);
                }

                setting = config[29].Split(new char[] { ',' });
                if (setting[0] == StringTable.CachedText2())
                {
                    string[] provider = config[24].Split(new char[] { ',' });
                    string[] credentials = config[25].Split(new char[] { ',' });
                    string key = config[26];
                    string extra = provider.Length == 1 ? StringTable.CachedText5() : provider[1];
                    string text = setting[1].Replace(StringTable.CachedText22(), StringTable.CachedText49());
                    SendNotification(provider[0], credentials[0], credentials[1], upsName + StringTable.CachedText40() + text, key, extra);
                }
            }
        }

        private void SendMail(string[] sender, string[] server, string[] recipient, string body)
        {
            string senderName = sender[0].Substring(5, sender[0].Length - 5);
            string senderAddress = sender[1];
            string senderPassword = sender[2];
            string serverHost = server[0].Substring(12, server[0].Length - 12);
            string serverPort = server[1];
            string serverSsl = server[2];
            string recipientName = recipient[0].Substring(3, recipient[0].Length - 3);
            string recipientAddress = recipient[1];
            string subject = recipient[2];

            if (!(senderName.Length > 0)) return;
            if (!(senderAddress.Length > 0)) return;
            if (!(senderPassword.Length > 0)) return;
            if (!(serverHost.Length > 0)) return;
            if (!(serverPort.Length > 0)) return;
            if (!(recipientName.Length > 0)) return;
            if (!(recipientAddress.Length > 0)) return;

            subject = subject.Replace(StringTable.CachedText22(), StringTable.CachedText49());

            Process process = new Process();
            string changeDirectory = StringTable.CachedText101() + basePath;
            string commandLine = StringTable.CachedText102() + EscapeShellText(senderName) + StringTable.CachedText22() + EscapeShellText(senderAddress) + StringTable.CachedText22() + EscapeShellText(senderPassword)
                + StringTable.CachedText22() + EscapeShellText(serverHost) + StringTable.CachedText22() + EscapeShellText(serverPort) + StringTable.CachedText22() + EscapeShellText(serverSsl)
                + StringTable.CachedText22() + EscapeShellText(recipientName) + StringTable.CachedText22() + EscapeShellText(recipientAddress) + StringTable.CachedText22() + EscapeShellText(subject)
                + StringTable.CachedText22() + EscapeShellText(body);

            process.StartInfo.FileName = StringTable.CachedText103();
            process.StartInfo.UseShellExecute = false;
            process.StartInfo.RedirectStandardInput = true;
            process.StartInfo.RedirectStandardOutput = true;
            process.StartInfo.RedirectStandardError = true;
            process.Start();
            process.StandardInput.WriteLine(changeDirectory);
            process.StandardInput.WriteLine(commandLine);
            process.StandardInput.WriteLine(StringTable.CachedText104());
            process.StandardOutput.ReadToEnd();
            process.StandardInput.Close();
            process.StandardOutput.Close();
            process.Close();
        }

        /* Prefixes command interpreter metacharacters with a caret so they are passed on literally */
        private static string EscapeShellText(string text)
        {
            if (string.IsNullOrEmpty(text))
                return text;

            StringBuilder escaped = new StringBuilder(text.Length);
            foreach (char c in text)
            {
                if ("^&|<>()%\"".IndexOf(c) >= 0)
                    escaped.Append('^');
                escaped.Append(c);
            }
            return escaped.ToString();
        }

        private void SendNotification(string channelType, string account, string secret, string text, string key, string extra)
        {
            string arguments;
            string changeDirectory = StringTable.CachedText101() + basePath;
            if (account.Length < 3) return;
            if (secret.Length < 3) return;
            if (key.Length < 3) return;

            string[] words = text.Split(new char[] { ' ' });
            if (words.Length > 1)
                text = text.Replace(StringTable.CachedText22(), StringTable.CachedText49());

            int kind;
            if (channelType == StringTable.CachedText105())
                kind = 0;
            else if (channelType == StringTable.CachedText106())
                kind = 1;
            else
            {
                if (extra.Length < 3) return;
                kind = 2;
            }

            if (kind == 2)
                arguments = StringTable.CachedText107() + kind.ToString() + StringTable.CachedText22() + EscapeShellText(account) + StringTable.CachedText22() + EscapeShellText(secret) + StringTable.CachedText22() + EscapeShellText(text) + StringTable.CachedText22() + EscapeShellText(key) + StringTable.CachedText22() + EscapeShellText(extra);
            else
                arguments = StringTable.CachedText107() + kind.ToString() + StringTable.CachedText22() + EscapeShellText(account) + StringTable.CachedText22() + EscapeShellText(secret) + StringTable.CachedText22() + EscapeShellText(text) + StringTable.CachedText22() + EscapeShellText(key);

            Process process = new Process();
            process.StartInfo.FileName = StringTable.CachedText103();
            process.StartInfo.UseShellExecute = false;
            process.StartInfo.RedirectStandardInput = true;
            process.StartInfo.RedirectStandardOutput = true;
            process.StartInfo.RedirectStandardError = true;
            process.StartInfo.CreateNoWindow = true;
            process.Start();
            process.StandardInput.WriteLine(changeDirectory);
            process.StandardInput.WriteLine(arguments);
            process.StandardInput.WriteLine(StringTable.CachedText104());
            process.StandardOutput.ReadToEnd();
            process.StandardInput.Close();
            process.StandardOutput.Close();
            process.Close();
        }

        private void OnPowerFailTimer(object sender, EventArgs e)
        {
            powerFailTimer.Enabled = false;
            ShutdownComputer();
        }

        private void OnUpsOffTimer(object sender, EventArgs e)
        {
            if (Net.SocketServerOneTcpUser.ReceivedText == StringTable.CachedText108() || shutdownStarted)
            {
                if (!upsOffSent)
                {
                    upsOffTimer.Enabled = false;
                    QueueUpsOff(upsOffDelay, StringTable.CachedText39(), true);
                    upsOffMessage = StringTable.CachedText109() + upsOffDelay + StringTable.CachedText110();
                    if (upsOffMessage != StringTable.CachedText5())
                    {
                        tcpServer.SendToAll(upsOffMessage);
                        upsOffMessage = StringTable.CachedText5();
                    }

                    upsOffDelay = StringTable.CachedText5();
                    NotifyUpsOff();
                    Thread.Sleep(5000);
                }

                upsOffSent = true;
            }
        }

        private void OnUpsOffTimerMulti(object sender, EventArgs e)
        {
            if (Net.SocketServerOneTcpUser.ReceivedText == StringTable.CachedText108() || shutdownStarted)
            {
                if (!upsOffSentMulti)
                {
                    upsOffTimerMulti.Enabled = false;
                    QueueUpsOff(upsOffDelayMulti, upsOffTargetMulti.ToString(), false);
                    upsOffMessageMulti = StringTable.CachedText109() + upsOffDelayMulti + StringTable.CachedText40() + upsOffTargetMulti.ToString();
                    if (upsOffMessageMulti != StringTable.CachedText5())
                    {
                        tcpServer.SendToAll(upsOffMessageMulti);
                        upsOffMessageMulti = StringTable.CachedText5();
                    }

                    upsOffDelayMulti = StringTable.CachedText5();
                    NotifyUpsOff();
                }

                upsOffSentMulti = true;
            }
        }

        private void OnCapacityCheckTimer(object sender, EventArgs e)
        {
            string[] upsOff = config[56].Split(new char[] { ',' });
            string[] capacity = config[59].Split(new char[] { ',' });
            if (IsCapacityLow() && capacity[1] == StringTable.CachedText21() && !capacityCountdownActive)
            {
                capacityDelay = capacity[2];
                if (capacityDelay != StringTable.CachedText38())
                {
                    int delay = Convert.ToInt16(capacityDelay) * 60 * 1000;
                    capacityShutdownTimer.Interval = delay;
                    capacityMessage = StringTable.CachedText111() + capacityDelay;
                    capacityShutdownTimer.Enabled = true;
                }

                if (capacityMessage != StringTable.CachedText5())
                {
                    tcpServer.SendToAll(capacityMessage);
                    capacityCountdownActive = true;
                    capacityMessage = StringTable.CachedText5();
                    Thread.Sleep(1000);
                    Channel1.AddEventToBank(upsEventSource, 12);
                }

                if (capacity[1] == StringTable.CachedText21() && upsOff[0] == StringTable.CachedText21() && !shutdownActionsDisabled && upsOffEnabled)
                {
                    upsOffDelay = upsOff[1];
                    upsOffTimer.Interval = 100d;
                    upsOffTimer.Enabled = true;
                    upsOffSent = false;
                }
            }
        }

        private void OnCapacityCheckTimerMulti(object sender, EventArgs e)
        {
            string[] upsOff = config[56].Split(new char[] { ',' });
            string[] capacity = config[59].Split(new char[] { ',' });
            if (IsCapacityLow() && capacity[1] == StringTable.CachedText21() && !capacityCountdownActiveMulti)
            {
                capacityDelay = capacity[2];
                if (capacityDelay != StringTable.CachedText38())
                {
                    int delay = Convert.ToInt16(capacityDelay) * 60 * 1000;
                    capacityShutdownTimer.Interval = delay;
                    capacityMessage = StringTable.CachedText111() + capacityDelay;
                    capacityShutdownTimer.Enabled = true;
                }

                if (capacityMessage != StringTable.CachedText5())
                {
                    tcpServer.SendToAll(capacityMessage);
                    capacityCountdownActiveMulti = true;
                    capacityMessage = StringTable.CachedText5();
                    Thread.Sleep(1000);
                    Channel1.AddEventToBank(upsEventSource, 12);
                }

                if (capacity[1] == StringTable.CachedText21() && upsOff[0] == StringTable.CachedText21() && !shutdownActionsDisabled && upsOffEnabled)
                {
                    upsOffDelayMulti = upsOff[1];
                    upsOffTimerMulti.Interval = 100d;
                    upsOffTimerMulti.Enabled = true;
                    upsOffSentMulti = false;
                }
            }
        }

        private void OnCapacityShutdownTimer(object sender, EventArgs e)
        {
            capacityShutdownTimer.Enabled = false;
            ShutdownComputer();
        }

        private void OnBatteryLowTimer(object sender, EventArgs e)
        {
            batteryLowTimer.Enabled = false;
            ShutdownComputer();
        }

        private void OnCountdownTimer(object sender, EventArgs e)
        {
            if (!(countdownMinutes < 0))
            {
                countdownTimer.Enabled = false;
                string message = StringTable.CachedText112() + countdownMinutes.ToString();
                countdownMinutes--;
                tcpServer.SendToAll(message);
                countdownTimer.Enabled = true;
            }
            else
                countdownTimer.Enabled = false;
        }

        private void OnDelayedShutdownTimer(object sender, EventArgs e)
        {
            delayedShutdownTimer.Enabled = false;
            Thread.Sleep(50000);
            ShutdownComputer();
        }

        private void QueueUpsOff(string delay, string ups, bool singleUps)
        {
            string request;
            string minutes;
            if (delay.StartsWith(StringTable.CachedText113()))
                minutes = delay;
            else
                minutes = delay.PadLeft(2, '0');

            if (singleUps)
                request = StringTable.CachedText91() + minutes + StringTable.CachedText114();
            else
                request = StringTable.CachedText91() + minutes + StringTable.CachedText115() + ups;

            EnqueueCommand(request);
            Channel1.AddEventToBank(upsEventSource, 7);
            MarkEventForFlush();
        }

        private void QueueCancelShutdown(string ups, bool singleUps)
        {
            SetServiceFlag(false);
            string request;
            if (singleUps)
                request = StringTable.CachedText43();
            else
                request = StringTable.CachedText116() + ups;

            EnqueueCommand(request);
            upsOffSent = false;
            upsOffSentMulti = false;
        }

        private void EnqueueCommand(string request)
        {
            lock (pendingCommands)
                pendingCommands.Enqueue(request);
        }

        private void SendQueuedCommand()
        {
            if (pendingCommands.Count != 0)
            {
                string next;
                lock (pendingCommands)
                    next = pendingCommands.Dequeue();
                BuildCommand(upsSettings[currentUps - 1, 1], next);
                Device.SetCommand(command, true);
            }
        }

        private bool SetServiceFlag(bool state)
        {
            basePath = GetBasePath();
            string[] lines = File.ReadAllLines(basePath + StringTable.CachedText3());
            lines = Encryption.AES.DecryptStringArray(lines);

            if (state)
                lines[52] = StringTable.CachedText21();
            else
                lines[52] = StringTable.CachedText20();
            File.WriteAllLines(basePath + StringTable.CachedText3(), Encryption.AES.EncryptStringArray(lines));
            return true;
        }

        private void ShutdownComputer()
        {
            shutdownStarted = true;
            ApplyPendingConfigReset();
            NotifyShutdown();
            Thread.Sleep(10000);

            if (hibernateOnShutdown)
            {
                SetSuspendState(true, true, true);
                shutdownStarted = false;
            }
            else if (Convert.ToInt32(config[48]) != 1)
            {
                PowerControl power = new PowerControl();
                power.Shutdown(PowerControl.ShutdownFlag);
            }
            else
                shutdownStarted = false;
        }

        private void LoadSchedules()
        {
            OleDbConnection connection = null;
            schedules = new string[100, 9];
            try
            {
                try
                {
                    connection = new OleDbConnection(DataConnection.AccessDataConnection.ConnectionString);
                    connection.Open();
                    OleDbCommand query = new OleDbCommand(StringTable.CachedText117(), connection);
                    OleDbDataReader reader = query.ExecuteReader();
                    int row = 0;
                    while (reader.Read())
                    {
                        schedules[row, 0] = reader[0].ToString();
                        schedules[row, 1] = reader[1].ToString();
                        schedules[row, 2] = reader[2].ToString();
                        schedules[row, 3] = reader[3].ToString();
                        schedules[row, 4] = reader[4].ToString();
                        schedules[row, 5] = reader[5].ToString();
                        schedules[row, 6] = reader[6].ToString();
                        schedules[row, 7] = reader[8].ToString();
                        schedules[row, 8] = reader[7].ToString();
                        row++;
                    }
                }
                catch
                {
                }
            }
            finally
            {
                connection.Dispose();
                connection.Close();
            }
        }

        private int DaysInMonth(int year, int month)
        {
            switch (month)
            {
                case 1:
                case 3:
                case 5:
                case 7:
                case 8:
                case 10:
                case 12:
                    return 31;
                case 4:
                case 6:
                case 9:
                case 11:
                    return 30;
                case 2:
                    if ((year % 4 == 0 && year % 100 != 0) || year % 400 == 0)
                        return 29;
                    return 28;
                default:
                    return -1;
            }
        }

        private void CheckSchedules()
        {
            int count = 100;
            for (int row = 0; row < 100; row++)
            {
                if (schedules[row, 0] == null)
                {
                    count = row;
                    break;
                }
            }

            DateTime now = DateTime.Now;
            double hours;
            double minutes;

            for (int row = 0; row < count; row++)
            {
                string[] kind = schedules[row, 3].Split(new char[] { ',' });
                string[] offset = schedules[row, 6].Split(new char[] { ':' });
                DateTime due;
                if (Convert.ToInt16(kind[0]) == 5 || Convert.ToInt16(kind[0]) == 7)
                {
                    due = Convert.ToDateTime(schedules[row, 4]);
                }
                else
                {
                    hours = Convert.ToDouble(offset[0]);
                    minutes = Convert.ToDouble(offset[1]);
                    DateTime start = Convert.ToDateTime(schedules[row, 4]);
                    start = start.AddHours(hours);
                    due = start.AddMinutes(minutes);
                }

                bool sameTime = due.Hour == now.Hour && due.Minute == now.Minute;
                string repeat = schedules[row, 2];

                if (repeat == StringTable.CachedText118())
                {
                    if (due.Date == now.Date && sameTime)
                        ApplySchedule(row);
                }
                else if (repeat == StringTable.CachedText119())
                {
                    if (due.Date <= now.Date && sameTime)
                        ApplySchedule(row);
                }
                else if (repeat == StringTable.CachedText120())
                {
                    if (due.Date <= now.Date)
                    {
                        string[] days = schedules[row, 5].Split(new char[] { ',' });
                        if (days[0] == now.DayOfWeek.ToString() && sameTime)
                            ApplySchedule(row);
                    }
                }
                else if (repeat == StringTable.CachedText121())
                {
                    if (due.Date <= now.Date)
                    {
                        int day;
                        if (due.Day == 31)
                            day = DaysInMonth(now.Year, now.Month);
                        else if (due.Day > 28 && now.Month == 2)
                            day = DaysInMonth(now.Year, now.Month);
                        else
                            day = due.Day;

                        if (now.Day == day && sameTime)
                            ApplySchedule(row);
                    }
                }
            }
        }

        private void ApplySchedule(int row)
        {
            if (config[1] == StringTable.CachedText39())
            {
                scheduledCommand = schedules[row, 7];
                scheduleStartTime = schedules[row, 4];
                scheduleEndTime = schedules[row, 6];
                if (schedules[row, 3][0] == '3')
                {
                    batteryTestCapacity = Convert.ToInt16(schedules[row, 8]);
                    batteryTestScheduled = true;
                }
            }
            else
            {
                string address = StringTable.CachedText39();
                for (int line = 2; line < 6; line++)
                {
                    string[] ups = config[line].Split(new char[] { ',' });
                    if (ups[0] == schedules[row, 1])
                    {
                        if (line == 2)
                            address = StringTable.CachedText39();
                        else if (line == 3)
                            address = StringTable.CachedText87();
                        else if (line == 4)
                            address = StringTable.CachedText95();
                        else if (line == 5)
                            address = StringTable.CachedText96();
                    }

                    scheduledCommand = schedules[row, 7] + StringTable.CachedText40() + address;
                    scheduleStartTime = schedules[row, 4] + StringTable.CachedText40() + address;
                    scheduleEndTime = schedules[row, 6] + StringTable.CachedText40() + address;
                    if (schedules[row, 3][0] == '3')
                    {
                        batteryTestCapacity = Convert.ToInt16(schedules[row, 8]);
                        batteryTestScheduled = true;
                    }
                }
            }

            scheduledCommandPending = true;
        }

        private void Restart()
        {
            LoadConfig();
            currentUps = 1;
            Channel1 = new SensorLogger(0);
            Channel2 = new SensorLogger(1);
            Channel3 = new SensorLogger(2);
            Channel4 = new SensorLogger(3);
            SelectEventSource(currentUps);

            if (config[0] == StringTable.CachedText0())
            {
                Device.DisConnect();
                Device = CreateDevice();

                remoteServer.RemoteStopListening();
                remoteServer.AddRemoteReceiveDataHandler(new Net.RemoteReceiveDataDelagte(OnRemoteServerReceive));
                remoteServer.RemoteStartListening();
            }
            else
            {
                if (remoteHost != config[0])
                {
                    remoteHost = config[0];
                    remoteClient.DisConnect();
                    remoteClient = new Net.RemoteClient();
                    remoteClient.RemoteClientReceiveDataEvent += new Net.RemoteClientReceiveDataDelagte(OnRemoteClientReceive);
                    remoteClient.Connect();
                }
            }
        }

        private void TrimRecords()
        {
            if (!recordTrimEnabled)
                return;

            int excess = CountRecords() - maxRecords + 1;
            if (!(excess > 0))
                return;
            if (excess > 5000)
                excess = 5000;

            using (OleDbConnection connection = new OleDbConnection(DataConnection.AccessDataConnection.ConnectionString))
            {
                connection.Open();
                using (OleDbCommand delete = new OleDbCommand(StringTable.CachedText122(), connection))
                {
                    delete.Parameters.Add(StringTable.CachedText123(), OleDbType.VarChar).Value = excess.ToString();
                    delete.ExecuteNonQuery();
                }
            }
        }

        private int CountRecords()
        {
            int count = 0;
            OleDbConnection connection = null;
            try
            {
                try
                {
                    connection = new OleDbConnection(DataConnection.AccessDataConnection.ConnectionString);
                    connection.Open();
                    OleDbCommand query = new OleDbCommand(StringTable.CachedText124(), connection);
                    count = (int)query.ExecuteScalar();
                }
                catch
                {
                }
            }
            finally
            {
                connection.Dispose();
                connection.Close();
            }
            return count;
        }

        private void DeleteOldData(string daysText, string upsCount)
        {
            OleDbConnection connection = null;
            OleDbCommand delete = null;
            int days = Convert.ToInt16(daysText);
            DateTime cutoff = DateTime.Now.AddDays(-days);
            try
            {
                try
                {
                    connection = new OleDbConnection(DataConnection.AccessDataConnection.ConnectionString);
                    connection.Open();

                    if (upsCount == StringTable.CachedText39() || upsCount == StringTable.CachedText87() || upsCount == StringTable.CachedText95() || upsCount == StringTable.CachedText96())
                    {
                        delete = new OleDbCommand(StringTable.CachedText125(), connection);
                        delete.Parameters.Add(new OleDbParameter(StringTable.CachedText126(), OleDbType.VarChar)).Value = cutoff.ToString(StringTable.CachedText127());
                        delete.ExecuteNonQuery();
                    }

                    if (upsCount == StringTable.CachedText87() || upsCount == StringTable.CachedText95() || upsCount == StringTable.CachedText96())
                    {
                        delete = new OleDbCommand(StringTable.CachedText128(), connection);
                        delete.Parameters.Add(new OleDbParameter(StringTable.CachedText126(), OleDbType.VarChar)).Value = cutoff.ToString(StringTable.CachedText127());
                        delete.ExecuteNonQuery();
                    }

                    if (upsCount == StringTable.CachedText95() || upsCount == StringTable.CachedText96())
                    {
                        delete = new OleDbCommand(StringTable.CachedText129(), connection);
                        delete.Parameters.Add(new OleDbParameter(StringTable.CachedText126(), OleDbType.VarChar)).Value = cutoff.ToString(StringTable.CachedText127());
                        delete.ExecuteNonQuery();
                    }

                    if (upsCount == StringTable.CachedText96())
                    {
                        delete = new OleDbCommand(StringTable.CachedText130(), connection);
                        delete.Parameters.Add(new OleDbParameter(StringTable.CachedText126(), OleDbType.VarChar)).Value = cutoff.ToString(StringTable.CachedText127());
                        delete.ExecuteNonQuery();
                    }
                }
                catch
                {
                }
            }
            finally
            {
                if (connection != null)
                    connection.Close();
                if (delete != null)
                    delete.Dispose();
            }
        }

        private void DeleteOldEvents(string daysText)
        {
            OleDbConnection connection = new OleDbConnection(DataConnection.AccessDataConnection.ConnectionString);
            OleDbCommand delete = null;
            try
            {
                try
                {
                    connection.Open();
                    delete = new OleDbCommand(StringTable.CachedText131(), connection);
                    OleDbParameter cutoffParameter = delete.Parameters.Add(new OleDbParameter(StringTable.CachedText132(), OleDbType.VarChar));
                    DateTime cutoff = DateTime.Now;
                    cutoff = cutoff.AddDays(-Convert.ToInt16(daysText));
                    cutoffParameter.Value = cutoff.ToString(StringTable.CachedText127());
                    delete.ExecuteNonQuery();
                }
                catch
                {
                }
            }
            finally
            {
                connection.Close();
                if (delete != null)
                    delete.Dispose();
            }
        }

        private static float ParseField(string text, int start, int length)
        {
            return float.Parse(text.Substring(start, length), CultureInfo.InvariantCulture);
        }

        private static void ParseStatus(string text, float[] values, string[] flags, bool scaled)
        {
            float factor = scaled ? 10f : 1f;
            if (scaled)
                values[5] = ParseField(text, 28, 4) * (text.Substring(42, 1) == StringTable.CachedText38() ? 100f : 10f);
            else
                values[5] = ParseField(text, 28, 4);

            values[0] = ParseField(text, 1, 5) * factor;
            values[1] = ParseField(text, 7, 5) * factor;
            values[2] = ParseField(text, 13, 5) * factor;
            values[3] = ParseField(text, 19, 3);
            values[4] = ParseField(text, 23, 4) * factor;
            values[6] = ParseField(text, 33, 4) * factor;

            for (int i = 0; i < 8; i++)
                flags[i] = text.Substring(38 + i, 1);
        }

        /* A changed value is only taken over when it deviates for three readings in a row */
        private static void SmoothValues(float[] stored, string[] storedFlags, float[] fresh, string[] freshFlags, int[] counters)
        {
            for (int i = 0; i < 7; i++)
            {
                if (Math.Abs(fresh[i] - stored[i]) / stored[i] * 100f > 5f)
                {
                    counters[i]++;
                    if (counters[i] == 3)
                    {
                        stored[i] = fresh[i];
                        counters[i] = 0;
                    }
                }
                else
                {
                    stored[i] = fresh[i];
                    counters[i] = 0;
                }
            }

            for (int i = 0; i < 8; i++)
            {
                if (freshFlags[i] != storedFlags[i])
                {
                    counters[i + 7]++;
                    if (counters[i + 7] == 3)
                    {
                        storedFlags[i] = freshFlags[i];
                        counters[i + 7] = 0;
                    }
                }
                else
                {
                    storedFlags[i] = freshFlags[i];
                    counters[i + 7] = 0;
                }
            }
        }

        private static string FormatScaledValues(float[] values, string[] flags)
        {
            string body = values[0].ToString(StringTable.CachedText133()) + StringTable.CachedText22()
                + values[1].ToString(StringTable.CachedText133()) + StringTable.CachedText22()
                + values[2].ToString(StringTable.CachedText133()) + StringTable.CachedText22()
                + values[3].ToString(StringTable.CachedText134()) + StringTable.CachedText22()
                + values[4].ToString(StringTable.CachedText134()) + StringTable.CachedText22()
                + values[5].ToString(StringTable.CachedText134()) + StringTable.CachedText22()
                + values[6].ToString(StringTable.CachedText134()) + StringTable.CachedText22()
                + string.Concat(flags);
            return StringTable.CachedText80() + body + StringTable.CachedText81();
        }

        private static string FormatRealtimeValues(float[] values, string[] flags)
        {
            string battery;
            if (values[5] >= 10f)
                battery = values[5].ToString(StringTable.CachedText135());
            else
                battery = values[5].ToString(StringTable.CachedText136());

            string body = values[0].ToString(StringTable.CachedText137()) + StringTable.CachedText22()
                + values[1].ToString(StringTable.CachedText137()) + StringTable.CachedText22()
                + values[2].ToString(StringTable.CachedText137()) + StringTable.CachedText22()
                + values[3].ToString(StringTable.CachedText134()) + StringTable.CachedText22()
                + values[4].ToString(StringTable.CachedText135()) + StringTable.CachedText22()
                + battery + StringTable.CachedText22()
                + values[6].ToString(StringTable.CachedText135()) + StringTable.CachedText22()
                + string.Concat(flags);
            return StringTable.CachedText80() + body + StringTable.CachedText81();
        }

        private string FormatScaledReading(string text)
        {
            if (scaledValues[0].ToString() == StringTable.CachedText38())
            {
                ParseStatus(text, scaledValues, scaledFlags, true);
            }
            else
            {
                ParseStatus(text, scaledFresh, scaledFreshFlags, true);
                SmoothValues(scaledValues, scaledFlags, scaledFresh, scaledFreshFlags, scaledCounters);
            }
            return FormatScaledValues(scaledValues, scaledFlags);
        }

        private string FormatReading(string text)
        {
            if (realtimeValues[0].ToString() == StringTable.CachedText38())
            {
                ParseStatus(text, realtimeValues, realtimeFlags, false);
            }
            else
            {
                ParseStatus(text, realtimeFresh, realtimeFreshFlags, false);
                SmoothValues(realtimeValues, realtimeFlags, realtimeFresh, realtimeFreshFlags, realtimeCounters);
            }
            return FormatRealtimeValues(realtimeValues, realtimeFlags);
        }

        private string FormatScaledReadingFor(string text, int ups)
        {
            if (upsScaledValues[ups - 1][0] == 0d)
            {
                ParseStatus(text, upsScaledValues[ups - 1], upsScaledFlags[ups - 1], true);
            }
            else
            {
                ParseStatus(text, upsScaledFresh, upsScaledFreshFlags, true);
                SmoothValues(upsScaledValues[ups - 1], upsScaledFlags[ups - 1], upsScaledFresh, upsScaledFreshFlags, upsScaledCounters[ups - 1]);
            }
            return FormatScaledValues(upsScaledValues[ups - 1], upsScaledFlags[ups - 1]);
        }

        private string FormatReadingFor(string text, int ups)
        {
            if (upsRealtimeValues[ups - 1][0] == 0d)
            {
                ParseStatus(text, upsRealtimeValues[ups - 1], upsRealtimeFlags[ups - 1], false);
            }
            else
            {
                ParseStatus(text, upsRealtimeFresh, upsRealtimeFreshFlags, false);
                SmoothValues(upsRealtimeValues[ups - 1], upsRealtimeFlags[ups - 1], upsRealtimeFresh, upsRealtimeFreshFlags, upsRealtimeCounters[ups - 1]);
            }
            return FormatRealtimeValues(upsRealtimeValues[ups - 1], upsRealtimeFlags[ups - 1]);
        }

        private string FormatScaledCapacity(string text)
        {
            text = text.Substring(1, text.Length - 1);
            string[] parts = text.Split(StringTable.CachedText22().ToCharArray());
            float[] values = new float[4];
            values[0] = float.Parse(parts[0], CultureInfo.InvariantCulture) * 10f;
            values[1] = float.Parse(parts[1], CultureInfo.InvariantCulture);
            values[2] = float.Parse(parts[2], CultureInfo.InvariantCulture) * 10f;
            values[3] = float.Parse(parts[3], CultureInfo.InvariantCulture) * 10f;

            string body = string.Concat(new string[] {
                values[0].ToString(StringTable.CachedText133()), StringTable.CachedText22(),
                values[1].ToString(StringTable.CachedText134()), StringTable.CachedText22(),
                values[2].ToString(StringTable.CachedText133()), StringTable.CachedText22(),
                values[3].ToString(StringTable.CachedText134()) });
            return string.Concat(StringTable.CachedText86(), body, StringTable.CachedText81());
        }

        private string FormatCapacity(string text)
        {
            text = text.Substring(1, text.Length - 1);
            string[] parts = text.Split(StringTable.CachedText22().ToCharArray());
            float[] values = new float[4];
            values[0] = float.Parse(parts[0], CultureInfo.InvariantCulture);
            values[1] = float.Parse(parts[1], CultureInfo.InvariantCulture);
            values[2] = float.Parse(parts[2], CultureInfo.InvariantCulture);
            values[3] = float.Parse(parts[3], CultureInfo.InvariantCulture);

            string battery;
            if (values[2] < 100f)
                battery = values[2].ToString(StringTable.CachedText138());
            else
                battery = values[2].ToString(StringTable.CachedText137());

            string body = string.Concat(new string[] {
                values[0].ToString(StringTable.CachedText137()), StringTable.CachedText22(),
                values[1].ToString(StringTable.CachedText134()), StringTable.CachedText22(),
                battery, StringTable.CachedText22(),
                values[3].ToString(StringTable.CachedText135()) });
            return string.Concat(StringTable.CachedText86(), body, StringTable.CachedText81());
        }

        private string[] ParseRegisters(byte[] frame)
        {
            string[] values = new string[10];
            int index = 0;
            for (int i = 1; i < frame.Length - 1; i++)
            {
                if (i % 2 == 1)
                {
                    values[index] = (frame[i] * 256 + frame[i + 1]).ToString();
                    index++;
                }
            }
            return values;
        }

        private string FormatRegistersHex(byte[] frame)
        {
            StringBuilder text = new StringBuilder();
            text.Append(StringTable.CachedText80());
            for (int i = 1; i < frame.Length - 1; i += 2)
            {
                string word = Convert.ToString(frame[i], 16).PadLeft(2, '0') + Convert.ToString(frame[i + 1], 16).PadLeft(2, '0');
                text.Append(word);
                text.Append(StringTable.CachedText22());
            }
            text.Append(StringTable.CachedText139());
            return text.ToString();
        }

        private void OnBatteryTestTimer(object sender, EventArgs e)
        {
            batteryTestTimer.Enabled = false;
            if (!(batteryMonitor.GetBatteryCapacity() > batteryTestCapacity))
            {
                byte[] cancelTest = new byte[] { 67, 84, 13 };
                Device.SetCommand(cancelTest, true);
            }
            else
                batteryTestTimer.Enabled = true;
        }

        private bool IsCapacityLow()
        {
            string[] capacity = config[59].Split(new char[] { ',' });
            capacityDelay = capacity[2];
            capacityThreshold = Convert.ToInt32(capacity[0]);
            if (!(batteryMonitor.GetBatteryCapacity() > capacityThreshold))
                return true;

            lowCapacityReported = false;
            return false;
        }

        private string ConvertRemoteData(string data)
        {
            string[] fields = data.Split(new char[] { ',' });
            if (fields.Length < 3)
                return data;
            string[] values = fields[2].Split(new char[] { ' ' });
            string kind = fields[1];

            if (kind == StringTable.CachedText140())
            {
                string inputVoltage = (Convert.ToDouble(values[0].Substring(1)) / 10d).ToString(StringTable.CachedText137()) + StringTable.CachedText22();
                string inputFaultVoltage = (Convert.ToDouble(values[1]) / 10d).ToString(StringTable.CachedText137()) + StringTable.CachedText22();
                string outputVoltage = (Convert.ToDouble(values[2]) / 10d).ToString(StringTable.CachedText137()) + StringTable.CachedText22();
                string loadPercent = Convert.ToDouble(values[3]).ToString(StringTable.CachedText134()) + StringTable.CachedText22();
                string frequency = (Convert.ToDouble(values[4]) / 10d).ToString(StringTable.CachedText135()) + StringTable.CachedText22();
                if (values[7].Substring(4, 1) == StringTable.CachedText38())
                {
                    values[5] = (Convert.ToDouble(values[5]) / 100d).ToString(StringTable.CachedText136()) + StringTable.CachedText22();
                    batteryVoltageScale = 0;
                }
                else
                {
                    values[5] = (Convert.ToDouble(values[5]) / 10d).ToString(StringTable.CachedText135()) + StringTable.CachedText22();
                    batteryVoltageScale = 1;
                }
                string batteryVoltage = values[5];
                string temperature = (Convert.ToDouble(values[6]) / 10d).ToString(StringTable.CachedText135()) + StringTable.CachedText22();
                string statusBits = values[7].Substring(0, 9);
                return fields[0] + StringTable.CachedText40() + fields[1] + StringTable.CachedText142() + inputVoltage + inputFaultVoltage + outputVoltage + loadPercent + frequency + batteryVoltage + temperature + statusBits;
            }

            if (kind == StringTable.CachedText141())
            {
                string ratedVoltage = (Convert.ToDouble(values[0].Substring(1)) / 10d).ToString(StringTable.CachedText137()) + StringTable.CachedText22();
                if (batteryVoltageScale == 0)
                    values[2] = (Convert.ToDouble(values[2]) / 10d).ToString(StringTable.CachedText137()) + StringTable.CachedText22();
                else
                    values[2] = (Convert.ToDouble(values[2]) / 100d).ToString(StringTable.CachedText138()) + StringTable.CachedText22();
                string ratedFrequency = (Convert.ToDouble(values[3]) / 10d).ToString(StringTable.CachedText135()) + StringTable.CachedText81();
                return fields[0] + StringTable.CachedText40() + fields[1] + StringTable.CachedText143() + ratedVoltage + values[1] + StringTable.CachedText22() + values[2] + ratedFrequency;
            }

            return data;
        }

        private void NotifyShutdown()
        {
            SendConfiguredNotifications(15, 31, null);
        }

        private void NotifyUpsOff()
        {
            SendConfiguredNotifications(19, 35, null);
        }

        private void ApplyPendingConfigReset()
        {
            if (config[62] == StringTable.CachedText144())
            {
                string[] lines = File.ReadAllLines(basePath + StringTable.CachedText3());
                lines = Encryption.AES.DecryptStringArray(lines);
                lines[42] = StringTable.CachedText22();
                lines = Encryption.AES.EncryptStringArray(lines);
                File.WriteAllLines(basePath + StringTable.CachedText3(), lines);
                Net.SocketServerOneTcpUser.ReceivedText = StringTable.CachedText35();
            }
        }
    }
}
