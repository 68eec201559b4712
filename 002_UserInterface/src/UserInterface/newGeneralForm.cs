/*
 * Settings dialog that maps a line-based settings file in the startup folder onto its controls,
 * checks edits and writes the whole line array back. The file is passed through Encryption.AES
 * helpers on every read and write. The constructor builds the controls, fills the combo lists and
 * loads the file. Save re-reads the file, validates every enabled input, patches the records this
 * form owns, writes the file, updates static flags on Form1, calls the owner's delegates and sends
 * a command through the NetClient given to UseNet. checkImportData applies the same rules to
 * another file and, if it passes, copies it over the settings file. Language changes are saved at
 * once and reload Form1.words from an OLE DB table, while change handlers keep the mode radios,
 * UPS type, box count and link method combos in step.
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
    public class newGeneralForm : Form
    {
//======================================================
//      宣告全域變數
//======================================================
        private string[] ReadSetFile;
        /// <summary>
        /// Relative path that is appended to Application.StartupPath wherever the settings file is
        /// read or written. Each method re-reads the file from disk rather than trusting the
        /// contents of ReadSetFile left by an earlier call.
        /// </summary>
        private string SetPath = LazyStringTable.GetString130();   //狀態設定檔路徑
        /// <summary>
        /// Set to true after each successful save or import. No code in this class sets it back to
        /// false.
        /// </summary>
        public static bool GeneralSetChange = false;
        /// <summary>
        /// One-based column number in the language table. LoadLanguageWords reads column
        /// LanguageInd for each row, and column 0 holds the word number, so list item 0 maps to
        /// column 1. SetFonts and SetTexts also test it for 10, 11, 12 and 99 to adjust fonts.
        /// </summary>
        public static int LanguageInd = 1;
        public static bool alarmSwitch = true;
        /// <summary>
        /// Owner-supplied callback that RefreshLanguage invokes with true after each language
        /// reload. It is invoked without a null check, so it must be assigned before the language
        /// can change.
        /// </summary>
        public SetMainFormTopMostHandle GeneralSetting_LanChang;
        /// <summary>
        /// Owner-supplied callback. Save and checkImportData invoke it with true when record 0
        /// marks local (GetString509) mode and with false when record 0 holds a server address, so
        /// it must be assigned before either runs.
        /// </summary>
        public Form1ControlEnabled Form1ControlFormEnable;

        private String[] LanguageName = { LazyStringTable.GetString1064() + Form1.words[246] + LazyStringTable.GetString1065(), LazyStringTable.GetString1064() + Form1.words[246] + LazyStringTable.GetString1066(), LazyStringTable.GetString1064() + Form1.words[246] + LazyStringTable.GetString1067() };
        /// <summary>
        /// Language number in force when BuildData ran. Cancel restores it, undoing a language
        /// picked during this session.
        /// </summary>
        private int FirstLanInd = 0;

        /// <summary>
        /// The one Log window opened from the log button, kept so that repeated clicks reuse it
        /// until it is disposed.
        /// </summary>
        private Log nnLogForm;


        /// <summary>
        /// Swallows the first SelectedIndexChanged of nn_Language, which BuildData raises when it
        /// selects the stored language. Without it, loading the form would rewrite the settings
        /// file and reload every word.
        /// </summary>
        private bool LanguageSetFlag = true;
        /// <summary>
        /// Set by UseNet. Save and checkImportData send a command through it after writing, so
        /// UseNet must run before either of them.
        /// </summary>
        private NetClient CallNetClient;

        /// <summary>
        /// Designer container. InitializeComponent never assigns it, so it stays null and Dispose
        /// skips it.
        /// </summary>
        private IContainer components = null;

        private Button nn_SaveBtn;
        private GroupBox nn_OtherGB;
        private Label nn_LanguageLabel;
        private ComboBox nn_Language;
        private GroupBox nn_UPSGB;
        private Label nn_UPSBoxNumberLabel;
        private TextBox nn_UPSBox04Ip;
        private ComboBox nn_UPSUSBCom01;
        private Label nn_UPSBoxIPLabel;
        private Label nn_UPS04PortLabel;
        private Label nn_UPSTypeLabel;
        private ComboBox nn_UPSBoxNumber;
        private TextBox nn_UPSBoxIP;
        private Label nn_ComPortLabel;
        private Label nn_MethodComLabel;
        private Label nn_UPS02PortLabel;
        private ComboBox nn_UPSType;
        private TextBox nn_UPSBox02Ip;
        private ComboBox nn_UPSCom_01;
        private ComboBox nn_ComPort;
        private TextBox nn_UPSBox03Ip;
        private ComboBox nn_UPSLan_01;
        /// <summary>
        /// The port selectors for boxes 1 to 4 are nn_UPSSock_01, nn_UPSLan_01, nn_UPSCom_01 and
        /// nn_UPSUSBCom01, in that order. Save writes each one into field 3 of records 2 to 5 and
        /// requires the enabled ones to have distinct values.
        /// </summary>
        private ComboBox nn_UPSSock_01;
        private ComboBox nn_MethodCom;
        private Label nn_UPS01PortLabel;
        private Label nn_UPS03PortLabel;
        private GroupBox nn_ShutdownGB;
        private Panel nn_MainPanel;
        private Button nn_CancelBtn;
        private Label nn_ComSettingLabel;
        private ComboBox nn_ComSetting;
        private GroupBox nn_ModeGB;
        private TextBox nn_LanServer;
        private Label nn_LanServerLabel;
        private RadioButton nn_LANClient;
        private RadioButton nn_LAN;
        private Label nn_KeepDaysLabel;
        private TextBox nn_KeepDays;
        private Label nn_KeepDaysUnit;
        private OpenFileDialog nn_FileOpen;
        private Label nn_Separator;
        private CheckBox nn_USBPortCheck;
        /// <summary>
        /// Its selected index is stored as field 1 of record 53. It is enabled only while
        /// nn_USBPortCheck is checked.
        /// </summary>
        private ComboBox nn_AbnormalWaitTime;
        private Label nn_USBPortCheckLabel;
        private Button nn_ExtraBtn;
        private Label nn_USBCountLabel;
        /// <summary>
        /// Its selected index is stored as field 2 of record 53 and again on its own in record 60.
        /// BuildData restores it from record 60.
        /// </summary>
        private ComboBox nn_USBCount;
        private ComboBox nn_ExecPowerType;
        private Label nn_ExecPowerTypeLabel;
        private CheckBox nn_HibernationType;
        private Panel nn_ACPIPanel;
        private RadioButton nn_ACPIType;
        private Button nn_ACPIBtn;
        private RadioButton nn_OSControlType;
        private Label nn_ABNormalPercentUnit;
        private Label nn_ABNormalOrLabel;
        private TextBox nn_ABNormalPercent;
        private TextBox nn_ABNormalTotalTime;
        private TextBox nn_BatteryLowMinutes;
        private TextBox nn_PowerFailMinutes;
        private CheckBox nn_ABNormal;
        private Label nn_ABNormalMinuteLabel;
        private Label nn_ABNormalLabel;
        private Button nn_LogBtn;
        private CheckBox nn_LogDaily;
        private CheckBox nn_BatteryLow;
        private Label nn_BatteryLowMinuteLabel;
        private Label nn_BatteryLowLabel;
        private CheckBox nn_PowerFail;
        private Label nn_PowerFailMinuteLabel;
        private Label nn_PowerFailLabel;
        private Panel nn_ShutdownPanel;
        private ComboBox nn_OSType;
        private Label nn_OSTypeLabel;
        private CheckBox nn_UseExec;
        private Button nn_ExecBrowseBtn;
        private Label nn_ExecvPwrMinuteLabel;
        private TextBox nn_Execfile;
        /// <summary>
        /// Minutes for the exec option, stored in record 43. Save accepts 0 to 5, and no more than
        /// the power-fail minutes, or the battery-low minutes when power-fail is off.
        /// </summary>
        private TextBox nn_ExecvPwr;
        private Label nn_ExecvPwrHint;
        private Panel nn_OSPanel;
        private Panel nn_ConditionPanel;
        /// <summary>
        /// Its text is appended to the UPS-check flag in record 56. BuildData reads it back from
        /// the second comma field.
        /// </summary>
        private ComboBox nn_DelayTime;
        private Label nn_DelayMinutes;
        private CheckBox nn_UPSCheck;
        private Label nn_ABNormalTotalTimeLabel;
        private CheckBox nn_SystemAbNormal;
        private CheckBox nn_AbnormalSwitch;
        /// <summary>
        /// Icon that shows whether the hidden nn_Execfile holds a path.
        /// </summary>
        private PictureBox nn_ExecFileIcon;

        /// <summary>
        /// Windows power-profile API that reports whether hibernation is allowed on this machine.
        /// BuildData uses it to decide how record 48 maps onto nn_OSType.
        /// </summary>
        [DllImport("powrprof.dll", EntryPoint = "IsPwrHibernateAllowed")]
        private static extern bool IsPwrHibernateAllowed();

        /// <summary>
        /// The order of the three calls matters. InitializeComponent creates the controls, BuildUI
        /// fills the lists that BuildData selects into, and BuildData reads the file. The owner's
        /// delegates and the NetClient are not set yet, so nothing reached from here may invoke
        /// them.
        /// </summary>
        public newGeneralForm()
        {
            //======================================================
            //      啟動後的初始化動作
            //======================================================
            InitializeComponent();
            newGeneralForm_BuildUI();
            // Must follow BuildUI, because setting SelectedIndex to 0 or more on an empty combo
            // throws ArgumentOutOfRangeException.
            newGeneralForm_BuildData();
        }
        /// <summary>
        /// Public entry point for validating and applying an import file. It returns the result of
        /// checkImportData unchanged.
        /// </summary>
        public bool importCheck(string path)
        {
            return checkImportData(path);
        }
        /// <summary>
        /// Validates the settings file at path with the same ranges Save uses and, if it passes,
        /// applies it. Applying copies the file over the settings file, updates the Form1 flags and
        /// owner callbacks, and sends the change command. Each failed rule shows a message and
        /// returns false at once, so later rules are skipped and nothing is copied. The file must
        /// have at least 63 lines, and a bad number outside a try block throws to the caller.
        /// </summary>
        public bool checkImportData(string path)
        {
            string[] Split_UPS = new string[13];
            string[] Split_Capacity = new string[3];
            string[] Split_UPSLog = new string[2];
            string[] Split_UPSOff = new string[2];
            bool CheckBool = true;

            // Replaces ReadSetFile with the decoded candidate file. From here on ReadSetFile holds
            // the import, not the current settings.
            ReadSetFile = System.IO.File.ReadAllLines(path);
            ReadSetFile = Encryption.AES.DecryptStringArray(ReadSetFile);
            // Records 2 to 5 each describe one box. An entry passes if it equals the GetString59
            // marker or has at least one character, and the four blocks repeat this test for each
            // record.
            if (!ReadSetFile[2].Equals(LazyStringTable.GetString59()))
            {
                if (ReadSetFile[2].Length < 1)
                {
                    MessageBox.Show(Form1.words[125]);
                    CheckBool = false;
                    return false;
                }
            }
            if (!ReadSetFile[3].Equals(LazyStringTable.GetString59()))
            {
                if (ReadSetFile[3].Length < 1)
                {
                    MessageBox.Show(Form1.words[125]);
                    CheckBool = false;
                    return false;
                }
            }
            if (!ReadSetFile[4].Equals(LazyStringTable.GetString59()))
            {
                if (ReadSetFile[4].Length < 1)
                {
                    MessageBox.Show(Form1.words[125]);
                    CheckBool = false;
                    return false;
                }
            }
            if (!ReadSetFile[5].Equals(LazyStringTable.GetString59()))
            {
                if (ReadSetFile[5].Length < 1)
                {
                    MessageBox.Show(Form1.words[125]);
                    CheckBool = false;
                    return false;
                }
            }
            // Record 1 is the box count. For a count n, records 2 to n+1 must not be the marker
            // and must all differ; for example, count 3 with records 2 and 4 identical fails the
            // second test. Counts outside 1 to 4 skip this check, and a non-numeric count throws
            // FormatException because this conversion is not inside a try.
            if (Convert.ToInt16(ReadSetFile[1]) == 1)
            {
                if (ReadSetFile[2].Equals(LazyStringTable.GetString59()))
                {
                    MessageBox.Show(Form1.words[185] + LazyStringTable.GetString148());
                    CheckBool = false;
                    return false;
                }
            }
            else if (Convert.ToInt16(ReadSetFile[1]) == 2)
            {
                if (ReadSetFile[2].Equals(LazyStringTable.GetString59()) || ReadSetFile[3].Equals(LazyStringTable.GetString59()))
                {
                    MessageBox.Show(Form1.words[185] + LazyStringTable.GetString148());
                    CheckBool = false;
                    return false;
                }
                if (ReadSetFile[2].Equals(ReadSetFile[3]))
                {
                    MessageBox.Show(Form1.words[185] + LazyStringTable.GetString148());
                    CheckBool = false;
                    return false;
                }
            }
            else if (Convert.ToInt16(ReadSetFile[1]) == 3)
            {
                if (ReadSetFile[2].Equals(LazyStringTable.GetString59()) || ReadSetFile[3].Equals(LazyStringTable.GetString59()) || ReadSetFile[4].Equals(LazyStringTable.GetString59()))
                {
                    MessageBox.Show(Form1.words[185] + LazyStringTable.GetString148());
                    CheckBool = false;
                    return false;
                }
                if (ReadSetFile[2].Equals(ReadSetFile[3]) || ReadSetFile[2].Equals(ReadSetFile[4]) || ReadSetFile[3].Equals(ReadSetFile[4]))
                {
                    MessageBox.Show(Form1.words[185] + LazyStringTable.GetString148());
                    CheckBool = false;
                    return false;
                }
            }
            else if (Convert.ToInt16(ReadSetFile[1]) == 4)
            {
                if (ReadSetFile[2].Equals(LazyStringTable.GetString59()) || ReadSetFile[3].Equals(LazyStringTable.GetString59()) || ReadSetFile[4].Equals(LazyStringTable.GetString59()) || ReadSetFile[5].Equals(LazyStringTable.GetString59()))
                {
                    MessageBox.Show(Form1.words[185] + LazyStringTable.GetString148());
                    CheckBool = false;
                    return false;
                }
                if (ReadSetFile[2].Equals(ReadSetFile[3]) || ReadSetFile[2].Equals(ReadSetFile[4]) || ReadSetFile[2].Equals(ReadSetFile[5]) || ReadSetFile[3].Equals(ReadSetFile[4]) || ReadSetFile[3].Equals(ReadSetFile[5]) || ReadSetFile[4].Equals(ReadSetFile[5]))
                {
                    MessageBox.Show(Form1.words[185] + LazyStringTable.GetString148());
                    CheckBool = false;
                    return false;
                }
            }
            if (!ReadSetFile[0].Equals(LazyStringTable.GetString59()))
            {
                Boolean TempOK = true;
                string[] ip = ReadSetFile[0].Split('.');
                if (ip.Length == 4)
                {
                    for (int i = 0; i < 4; i++)
                    {
                        if (i == 3 || i == 0)
                        {
                            try
                            {
                                int ii = Convert.ToInt16(ip[i]);
                                if (ii < 1 || ii > 255)
                                {
                                    TempOK = false;
                                }
                            }
                            catch
                            {
                                TempOK = false;
                            }
                        }
                        else
                        {
                            try
                            {
                                int ii = Convert.ToInt16(ip[i]);
                                if (ii < 0 || ii > 255)
                                {
                                    TempOK = false;
                                }
                            }
                            catch
                            {
                                TempOK = false;
                            }
                        }
                    }
                    if (!TempOK)
                    {
                        MessageBox.Show(LazyStringTable.GetString503());
                        CheckBool = false;
                        return false;
                    }
                }
                else
                {
                    MessageBox.Show(LazyStringTable.GetString503());
                    CheckBool = false;
                    return false;
                }
            }

            // Record 6 splits on commas into the language index, then the power-fail flag and
            // minutes, then the battery-low flag and minutes, then more flag and value pairs at
            // fields 5–6 and 7–8. A flag counts as on when it equals GetString433.
            Split_UPS = ReadSetFile[6].Split(',');

            // Power-fail minutes in field 2 are checked only when the flag is on, and must be 1 to
            // 2880.
            if (Split_UPS[1].Equals(LazyStringTable.GetString433()))
            {
                try
                {
                    int ii = Convert.ToInt16(Split_UPS[2]);
                    if (ii < 1 || ii > 2880)
                    {
                        MessageBox.Show(Form1.words[186] + LazyStringTable.GetString0() + Form1.words[93] + LazyStringTable.GetString1068());
                        CheckBool = false;
                        return false;
                    }
                }
                catch
                {
                    MessageBox.Show(Form1.words[186] + LazyStringTable.GetString0() + Form1.words[93] + LazyStringTable.GetString1068());
                    CheckBool = false;
                    return false;
                }
            }

            // When on, battery-low minutes in field 4 must be 0 to 600. Zero is allowed here,
            // unlike for power-fail.
            if (Split_UPS[3].Equals(LazyStringTable.GetString433()))
            {
                try
                {
                    int ii = Convert.ToInt16(Split_UPS[4]);
                    if (ii < 0 || ii > 600)
                    {
                        MessageBox.Show(Form1.words[186] + LazyStringTable.GetString0() + Form1.words[93] + LazyStringTable.GetString1069());
                        CheckBool = false;
                        return false;
                    }
                }
                catch
                {
                    MessageBox.Show(Form1.words[186] + LazyStringTable.GetString0() + Form1.words[93] + LazyStringTable.GetString1069());
                    CheckBool = false;
                    return false;
                }
            }

            // Record 59 holds percent, flag and total minutes for the abnormal rule, in that
            // order. When the flag is on, minutes must be 1 to 600 and percent 0 to 100. A parse
            // failure of either value falls into the shared catch and shows the minutes message.
            Split_Capacity = ReadSetFile[59].Split(',');
            if (Split_Capacity[1].Equals(LazyStringTable.GetString433()))
            {
                try
                {
                    int ii = Convert.ToInt16(Split_Capacity[2]);
                    if (ii < 1 || ii > 600)
                    {
                        MessageBox.Show(Form1.words[186] + LazyStringTable.GetString0() + Form1.words[93] + LazyStringTable.GetString1069());
                        CheckBool = false;
                        return false;
                    }
                    ii = Convert.ToInt16(Split_Capacity[0]);
                    if (ii < 0 || ii > 100)
                    {
                        MessageBox.Show(Form1.words[186] + LazyStringTable.GetString0() + Form1.words[93] + LazyStringTable.GetString1070());
                        CheckBool = false;
                        return false;
                    }
                }
                catch
                {
                    MessageBox.Show(Form1.words[186] + LazyStringTable.GetString0() + Form1.words[93] + LazyStringTable.GetString1069());
                    CheckBool = false;
                    return false;
                }
            }

            // With power-fail on, neither battery-low nor abnormal minutes may exceed the
            // power-fail minutes. For example, power-fail 10 and battery-low 15, both on, is
            // rejected and the message quotes 10. All three values are converted whenever any flag
            // is on, so a non-numeric value in an unused slot also rejects the file.
            if (Split_UPS[1].Equals(LazyStringTable.GetString433()) || Split_UPS[3].Equals(LazyStringTable.GetString433()) || Split_Capacity[1].Equals(LazyStringTable.GetString433()))
            {
                try
                {
                    int Temp01 = Convert.ToInt16(Split_UPS[2]), Temp02 = Convert.ToInt16(Split_UPS[4]), Temp03 = Convert.ToInt16(Split_Capacity[2]);
                    if ((Temp02 > Temp01) && ((Split_UPS[1].Equals(LazyStringTable.GetString433())) && (Split_UPS[3].Equals(LazyStringTable.GetString433()))))
                    {
                        CheckBool = false;
                        MessageBox.Show(LazyStringTable.GetString1071() + Form1.words[186] + LazyStringTable.GetString0() + Form1.words[93] + LazyStringTable.GetString1072() + Temp01.ToString());
                        return false;
                    }
                    if ((Temp03 > Temp01) && ((Split_UPS[1].Equals(LazyStringTable.GetString433())) && (Split_Capacity[1].Equals(LazyStringTable.GetString433()))))
                    {
                        CheckBool = false;
                        MessageBox.Show(LazyStringTable.GetString1073() + Form1.words[186] + LazyStringTable.GetString0() + Form1.words[93] + LazyStringTable.GetString1072() + Temp01.ToString());
                        return false;
                    }
                }
                catch
                {
                    MessageBox.Show(Form1.words[186] + LazyStringTable.GetString1074() + Form1.words[93] + LazyStringTable.GetString1068());
                    CheckBool = false;
                    return false;
                }
            }

            // Fields 5 and 6 of record 6 form another flag and minutes pair. When the flag is on,
            // the minutes must be 1 to 2880.
            if (Split_UPS[5].Equals(LazyStringTable.GetString433()))
            {
                try
                {
                    int ii = Convert.ToInt16(Split_UPS[6]);
                    if (ii < 1 || ii > 2880)
                    {
                        MessageBox.Show(Form1.words[186] + LazyStringTable.GetString0() + Form1.words[93] + LazyStringTable.GetString1068());
                        CheckBool = false;
                        return false;
                    }
                }
                catch
                {
                    MessageBox.Show(Form1.words[186] + LazyStringTable.GetString0() + Form1.words[93] + LazyStringTable.GetString1068());
                    CheckBool = false;
                    return false;
                }
            }
            // Fields 7 and 8 form a pair that, when on, requires 1 to 600 minutes.
            if (Split_UPS[7].Equals(LazyStringTable.GetString433()))
            {
                try
                {
                    int ii = Convert.ToInt16(Split_UPS[8]);
                    if (ii < 1 || ii > 600)
                    {
                        MessageBox.Show(Form1.words[186] + LazyStringTable.GetString0() + Form1.words[93] + LazyStringTable.GetString1069());
                        CheckBool = false;
                        return false;
                    }
                }
                catch
                {
                    MessageBox.Show(Form1.words[186] + LazyStringTable.GetString0() + Form1.words[93] + LazyStringTable.GetString1069());
                    CheckBool = false;
                    return false;
                }
            }

            // Record 47 is a flag and minutes pair. When the flag is on, the minutes must be 1 to
            // 600.
            Split_UPSLog = ReadSetFile[47].Split(',');
            if (Split_UPSLog[0].Equals(LazyStringTable.GetString433()))
            {
                try
                {
                    int ii = Convert.ToInt16(Split_UPSLog[1]);
                    if (ii < 1 || ii > 600)
                    {
                        MessageBox.Show(Form1.words[186] + LazyStringTable.GetString0() + Form1.words[93] + LazyStringTable.GetString1069());
                        CheckBool = false;
                        return false;
                    }
                }
                catch
                {
                    MessageBox.Show(Form1.words[186] + LazyStringTable.GetString0() + Form1.words[93] + LazyStringTable.GetString1069());
                    CheckBool = false;
                    return false;
                }
            }
            // Record 40, the log keep days, is always checked and must be 0 to 9999, the same
            // range Save applies to nn_KeepDays.
            try
            {
                int ii = Convert.ToInt16(ReadSetFile[40]);
                if (ii < 0 || ii > 9999)
                {
                    MessageBox.Show(Form1.words[83] + LazyStringTable.GetString0() + Form1.words[93] + LazyStringTable.GetString508());
                    CheckBool = false;
                    return false;
                }
            }
            catch
            {
                MessageBox.Show(Form1.words[83] + LazyStringTable.GetString0() + Form1.words[93] + LazyStringTable.GetString508());
                CheckBool = false;
                return false;
            }

            // When record 41 equals GetString180 (the exec option is on), record 43 must be 0 to
            // 5. It also may not exceed the power-fail minutes when power-fail is on, or else the
            // battery-low minutes when that is on; for example, power-fail on at 3 with record 43
            // at 5 is rejected. Record 56 is split here but only read after validation.
            Split_UPSOff = ReadSetFile[56].Split(',');
            if (ReadSetFile[41].Equals(LazyStringTable.GetString180()))
            {
                try
                {
                    int Temp01 = Convert.ToInt16(ReadSetFile[43]), Temp02 = Convert.ToInt16(Split_UPS[2]), Temp03 = Convert.ToInt16(Split_UPS[4]);
                    if (Temp01 < 0 || Temp01 > 5)
                    {
                        MessageBox.Show(Form1.words[186] + LazyStringTable.GetString0() + Form1.words[93] + LazyStringTable.GetString515());
                        CheckBool = false;
                        return false;
                    }
                    if (Split_UPS[1].Equals(LazyStringTable.GetString433()))
                    {
                        if (Temp02 < Temp01)
                        {
                            MessageBox.Show(LazyStringTable.GetString516());
                            CheckBool = false;
                            return false;
                        }
                    }
                    else if (Split_UPS[3].Equals(LazyStringTable.GetString433()))
                    {
                        if (Temp03 < Temp01)
                        {
                            MessageBox.Show(LazyStringTable.GetString517());
                            CheckBool = false;
                            return false;
                        }
                    }
                }
                catch
                {
                    MessageBox.Show(Form1.words[186] + LazyStringTable.GetString0() + Form1.words[93] + LazyStringTable.GetString515());
                    CheckBool = false;
                    return false;
                }
            }

            // Reached only when every rule has passed, so CheckBool is still true. What follows
            // applies the imported values.
            if (CheckBool)
            {
                // The mode is reported to the owner exactly as Save does: true when record 0
                // equals GetString509, false otherwise.
                if (ReadSetFile[0].Equals(LazyStringTable.GetString509()))
                {
                    Form1ControlFormEnable.Invoke(true);
                }
                else
                {
                    Form1ControlFormEnable.Invoke(false);
                }
                // acpiCheck is first derived from record 41 here. A later step overwrites it from
                // record 45, so record 45 decides the final value.
                if (ReadSetFile[41].Equals(LazyStringTable.GetString180()))
                {
                    Form1.acpiCheck = false;
                }
                else
                {
                    Form1.acpiCheck = true;
                }
                // Record 62 sets only this form's abnormal-switch checkbox, which is checked when
                // the value equals GetString1075.
                if (ReadSetFile[62] == LazyStringTable.GetString1075())
                    nn_AbnormalSwitch.Checked = true;
                else
                    nn_AbnormalSwitch.Checked = false;
                // Record 45 equal to GetString180 turns on Form1.acpiSwitch, the same flag Save
                // takes from nn_ACPIType.
                if (ReadSetFile[45].Equals(LazyStringTable.GetString180())) Form1.acpiSwitch = true;
                else Form1.acpiSwitch = false;
                // Form1.C_switch, C_percent and C_minute mirror record 59. The percent and minutes
                // are converted even when the flag is off, so they must still be numeric or this
                // throws.
                if (Split_Capacity[1].Equals(LazyStringTable.GetString433())) 
                {
                    Form1.C_switch = true;
                }
                else
                {
                    Form1.C_switch = false;
                }
                Form1.C_percent = Convert.ToInt16(Split_Capacity[0]);
                Form1.C_minute = Convert.ToInt16(Split_Capacity[2]);
                // Record 50 equal to GetString433 turns on Form1.HiberateSwitch.
                if (ReadSetFile[50].Equals(LazyStringTable.GetString433()))
                {
                    Form1.HiberateSwitch = true;
                }
                else
                {
                    Form1.HiberateSwitch = false;
                }
                // Resets the source file's attributes to Normal, then overwrites the settings file
                // in the startup folder with the import. The copy is the file as it sits on disk,
                // not the decoded ReadSetFile.
                System.IO.FileInfo File01 = new System.IO.FileInfo(path);
                File01.Attributes = FileAttributes.Normal;
                System.IO.File.Copy(path, Application.StartupPath + SetPath, true);
                // Re-reads the copied file and blanks record 42 if its exec path breaks the folder
                // or extension rule, so an imported path outside the allowed folder does not stay
                // in the file.
                newGeneralForm_CheckExecPath();
                if (ReadSetFile[45].Equals(LazyStringTable.GetString180())) Form1.acpiCheck = false; else Form1.acpiCheck = true;
                // OSControl follows record 45 the same way. It is forced off below when record 48
                // equals GetString28, after the command has been sent.
                if (ReadSetFile[45].Equals(LazyStringTable.GetString180())) Form1.OSControl = false; else Form1.OSControl = true;
                // Field 0 of record 56 equal to GetString433 turns on Form1.UPSControl, matching
                // what Save takes from nn_UPSCheck.
                if (Split_UPSOff[0].Equals(LazyStringTable.GetString433())) Form1.UPSControl = true; else Form1.UPSControl = false;
                GeneralSetChange = true;
                // Sends the same GetString521 command that Save sends after writing, through the
                // NetClient passed to UseNet.
                CallNetClient.ClientSendCommand(LazyStringTable.GetString521());
                if (ReadSetFile[48] == LazyStringTable.GetString28())
                {
                    Form1.OSControl = false;
                }
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Checks the exec path in record 42 of the current settings file. The path must lie
        /// directly in CommonProgramFiles plus GetString1076 and have the GetString1078 extension.
        /// Each failed rule shows its own message, then record 42 is set to the GetString59 marker
        /// and the file is encrypted and rewritten. A blank record 42 is left as it is.
        /// </summary>
        private void newGeneralForm_CheckExecPath()
        {
            ReadSetFile = System.IO.File.ReadAllLines(Application.StartupPath + SetPath);
            ReadSetFile = Encryption.AES.DecryptStringArray(ReadSetFile);
            if (!string.IsNullOrEmpty(ReadSetFile[42]) && ReadSetFile[42].Trim().Length != 0)
            {
                bool path_check = false;
                // GetDirectoryName yields the exact parent folder, so a file in a subfolder fails.
                // For example, with allowed folder X, the path X\sub\a.ext has parent X\sub and is
                // rejected.
                if (System.IO.Path.GetDirectoryName(ReadSetFile[42]) != Environment.GetFolderPath(Environment.SpecialFolder.CommonProgramFiles) + LazyStringTable.GetString1076()) 
                {
                    MessageBox.Show(LazyStringTable.GetString1077() + Environment.NewLine + Environment.GetFolderPath(Environment.SpecialFolder.CommonProgramFiles) + LazyStringTable.GetString1076(), LazyStringTable.GetString43(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    path_check = true;
                }
                if (System.IO.Path.GetExtension(ReadSetFile[42]) != LazyStringTable.GetString1078()) 
                {
                    MessageBox.Show(LazyStringTable.GetString1079(), LazyStringTable.GetString43(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    path_check = true;
                }
                if (path_check)
                {
                    ReadSetFile[42] = LazyStringTable.GetString59();
                    // The array is encrypted only for the write and decoded again straight after,
                    // so ReadSetFile holds plain lines when the method returns.
                    ReadSetFile = Encryption.AES.EncryptStringArray(ReadSetFile);
                    System.IO.File.WriteAllLines(Application.StartupPath + SetPath, ReadSetFile);
                    ReadSetFile = Encryption.AES.DecryptStringArray(ReadSetFile);
                }
                
            }
        }

        /// <summary>
        /// Save handler. It validates every enabled input and stops at the first failure with a
        /// message, usually focusing the bad field. Only then does it reload the settings file,
        /// patch the records this form owns, write the file, update Form1's flags and close.
        /// Records this form does not set keep the values they had in the file. The exec checks run
        /// after records are patched in memory but before the write, so an early return leaves the
        /// file unchanged.
        /// </summary>
        private void newGeneralForm_BtnSave(object sender, EventArgs e)
        {
            string[] GeneralTemp = new string[6];
            string B1, USBTemp;
            bool CheckBool = true;
            // Fills empty minute and percent boxes of unchecked rules with defaults first. The
            // cross-rule check below converts all three minute boxes whatever their checkboxes,
            // and Convert.ToInt16 throws FormatException on an empty string.
            newGeneralForm_CheckData();

            // An enabled address box may not be empty. On failure the box is set to the
            // GetString59 marker and focused.
            if (nn_UPSBoxIP.Enabled)
            {
                if (nn_UPSBoxIP.Text.Length < 1)
                {
                    MessageBox.Show(Form1.words[125]);
                    CheckBool = false;
                    nn_UPSBoxIP.Text = LazyStringTable.GetString59();
                    nn_UPSBoxIP.Focus();
                    return;
                }
            }
            if (nn_UPSBox02Ip.Enabled)
            {
                if (nn_UPSBox02Ip.Text.Length < 1)
                {
                    MessageBox.Show(Form1.words[125]);
                    CheckBool = false;
                    nn_UPSBox02Ip.Text = LazyStringTable.GetString59();
                    nn_UPSBox02Ip.Focus();
                    return;
                }
            }
            if (nn_UPSBox03Ip.Enabled)
            {
                if (nn_UPSBox03Ip.Text.Length < 1)
                {
                    MessageBox.Show(Form1.words[125]);
                    CheckBool = false;
                    nn_UPSBox03Ip.Text = LazyStringTable.GetString59();
                    nn_UPSBox03Ip.Focus();
                    return;
                }
            }
            if (nn_UPSBox04Ip.Enabled)
            {
                if (nn_UPSBox04Ip.Text.Length < 1)
                {
                    MessageBox.Show(Form1.words[125]);
                    CheckBool = false;
                    nn_UPSBox04Ip.Text = LazyStringTable.GetString59();
                    nn_UPSBox04Ip.Focus();
                    return;
                }
            }
            // The handlers enable the port selectors in a fixed order (Sock, Lan, Com, USBCom), so
            // this chain picks the longest enabled prefix. Each enabled selector needs a value and
            // all must differ; for example, with two boxes, the same value in nn_UPSSock_01 and
            // nn_UPSLan_01 is rejected.
            if (nn_UPSSock_01.Enabled && nn_UPSLan_01.Enabled && nn_UPSCom_01.Enabled && nn_UPSUSBCom01.Enabled)
            {
                if (nn_UPSSock_01.Text == LazyStringTable.GetString59() || nn_UPSLan_01.Text == LazyStringTable.GetString59() || nn_UPSCom_01.Text == LazyStringTable.GetString59() || nn_UPSUSBCom01.Text == LazyStringTable.GetString59())
                {
                    MessageBox.Show(Form1.words[185] + LazyStringTable.GetString148());
                    CheckBool = false;
                    nn_UPSSock_01.Focus();
                    return;
                }
                if (nn_UPSSock_01.Text == nn_UPSLan_01.Text || nn_UPSSock_01.Text == nn_UPSCom_01.Text || nn_UPSSock_01.Text == nn_UPSUSBCom01.Text || nn_UPSLan_01.Text == nn_UPSCom_01.Text || nn_UPSLan_01.Text == nn_UPSUSBCom01.Text || nn_UPSCom_01.Text == nn_UPSUSBCom01.Text)
                {
                    MessageBox.Show(Form1.words[185] + LazyStringTable.GetString148());
                    CheckBool = false;
                    nn_UPSSock_01.Focus();
                    return;
                }
                
            }
            else if (nn_UPSSock_01.Enabled && nn_UPSLan_01.Enabled && nn_UPSCom_01.Enabled)
            {
                if (nn_UPSSock_01.Text == LazyStringTable.GetString59() || nn_UPSLan_01.Text == LazyStringTable.GetString59() || nn_UPSCom_01.Text == LazyStringTable.GetString59())
                {
                    MessageBox.Show(Form1.words[185] + LazyStringTable.GetString148());
                    CheckBool = false;
                    nn_UPSSock_01.Focus();
                    return;
                }
                if (nn_UPSSock_01.Text == nn_UPSLan_01.Text || nn_UPSSock_01.Text == nn_UPSCom_01.Text || nn_UPSLan_01.Text == nn_UPSCom_01.Text)
                {
                    MessageBox.Show(Form1.words[185] + LazyStringTable.GetString148());
                    CheckBool = false;
                    nn_UPSSock_01.Focus();
                    return;
                }
            }
            else if (nn_UPSSock_01.Enabled && nn_UPSLan_01.Enabled)
            {
                if (nn_UPSSock_01.Text == LazyStringTable.GetString59() || nn_UPSLan_01.Text == LazyStringTable.GetString59())
                {
                    MessageBox.Show(Form1.words[185] + LazyStringTable.GetString148());
                    CheckBool = false;
                    nn_UPSSock_01.Focus();
                    return;
                }
                if (nn_UPSSock_01.Text == nn_UPSLan_01.Text)
                {
                    MessageBox.Show(Form1.words[185] + LazyStringTable.GetString148());
                    CheckBool = false;
                    nn_UPSSock_01.Focus();
                    return;
                }
            }
            else if (nn_UPSSock_01.Enabled)
            {
                if (nn_UPSSock_01.Text == LazyStringTable.GetString59())
                {
                    MessageBox.Show(Form1.words[185] + LazyStringTable.GetString148());
                    CheckBool = false;
                    nn_UPSSock_01.Focus();
                    return;
                }
            }
            // While the COM port list is enabled it must have a selection.
            if (nn_ComPort.Enabled)
            {
                if (nn_ComPort.Text == LazyStringTable.GetString59())
                {
                    MessageBox.Show(Form1.words[150] + LazyStringTable.GetString148());
                    CheckBool = false;
                    nn_ComPort.Focus();
                    return;
                }
            }
            // The client-mode server address follows the same four-part rule as the import check.
            // An invalid address clears the box and focuses it.
            if (nn_LanServer.Enabled)
            {
                bool IPOK = true;
                string[] ip = nn_LanServer.Text.Split('.');
                if (ip.Length == 4)
                {
                    for (int i = 0; i < 4; i++)
                    {
                        if (i == 3 || i == 0)
                        {
                            try
                            {
                                int ii = Convert.ToInt16(ip[i]);
                                if (ii < 1 || ii > 255)
                                {
                                    IPOK = false;
                                }
                            }
                            catch
                            {
                                IPOK = false;
                            }
                        }
                        else
                        {
                            try
                            {
                                int ii = Convert.ToInt16(ip[i]);
                                if (ii < 0 || ii > 255)
                                {
                                    IPOK = false;
                                }
                            }
                            catch
                            {
                                IPOK = false;
                            }
                        }
                    }
                    if (!IPOK)
                    {
                        MessageBox.Show(LazyStringTable.GetString503());
                        CheckBool = false;
                        nn_LanServer.Text = LazyStringTable.GetString59();
                        nn_LanServer.Focus();
                        return;
                    }
                }
                else
                {
                    MessageBox.Show(LazyStringTable.GetString503());
                    CheckBool = false;
                    nn_LanServer.Text = LazyStringTable.GetString59();
                    nn_LanServer.Focus();
                    return;
                }
            }
            // When checked, power-fail minutes must be 1 to 2880. An out-of-range value is
            // replaced with GetString28, and an unparsable one with the marker.
            if (nn_PowerFail.Checked)
            {
                try
                {
                    int ii = Convert.ToInt16(nn_PowerFailMinutes.Text);
                    if (ii < 1 || ii > 2880)
                    {
                        MessageBox.Show(Form1.words[186] + LazyStringTable.GetString0() + Form1.words[93] + LazyStringTable.GetString1068());
                        CheckBool = false;
                        nn_PowerFailMinutes.Text = LazyStringTable.GetString28();
                        nn_PowerFailMinutes.Focus();
                        return;
                    }
                }
                catch
                {
                    MessageBox.Show(Form1.words[186] + LazyStringTable.GetString0() + Form1.words[93] + LazyStringTable.GetString1068());
                    CheckBool = false;
                    nn_PowerFailMinutes.Text = LazyStringTable.GetString59();
                    nn_PowerFailMinutes.Focus();
                    return;
                }
            }
            // When checked, battery-low minutes must be 0 to 600, with the same reset behaviour as
            // power-fail.
            if (nn_BatteryLow.Checked)
            {
                try
                {
                    int ii = Convert.ToInt16(nn_BatteryLowMinutes.Text);
                    if (ii < 0 || ii > 600)
                    {
                        MessageBox.Show(Form1.words[186] + LazyStringTable.GetString0() + Form1.words[93] + LazyStringTable.GetString1069());
                        CheckBool = false;
                        nn_BatteryLowMinutes.Text = LazyStringTable.GetString28();
                        nn_BatteryLowMinutes.Focus();
                        return;
                    }
                }
                catch
                {
                    MessageBox.Show(Form1.words[186] + LazyStringTable.GetString0() + Form1.words[93] + LazyStringTable.GetString1069());
                    CheckBool = false;
                    nn_BatteryLowMinutes.Text = LazyStringTable.GetString59();
                    nn_BatteryLowMinutes.Focus();
                    return;
                }
            }
            // When checked, the abnormal rule needs total minutes of 1 to 600 and percent of 0 to
            // 100. A bad percent shows its own message but leaves the text and focus unchanged.
            if (nn_ABNormal.Checked)
            {
                try
                {
                    int ii = Convert.ToInt16(nn_ABNormalTotalTime.Text);
                    if (ii < 1 || ii > 600)
                    {
                        MessageBox.Show(Form1.words[186] + LazyStringTable.GetString0() + Form1.words[93] + LazyStringTable.GetString1069());
                        CheckBool = false;
                        nn_ABNormalTotalTime.Text = LazyStringTable.GetString28();
                        nn_ABNormalTotalTime.Focus();
                        return;
                    }
                    ii = Convert.ToInt16(nn_ABNormalPercent.Text);
                    if (ii < 0 || ii > 100)
                    {
                        MessageBox.Show(Form1.words[186] + LazyStringTable.GetString0() + Form1.words[93] + LazyStringTable.GetString1070());
                        CheckBool = false;
                        return;
                    }
                }
                catch
                {
                    MessageBox.Show(Form1.words[186] + LazyStringTable.GetString0() + Form1.words[93] + LazyStringTable.GetString1069());
                    CheckBool = false;
                    nn_ABNormalTotalTime.Text = LazyStringTable.GetString59();
                    nn_ABNormalTotalTime.Focus();
                    return;
                }
            }
            // With power-fail checked, battery-low and abnormal minutes may not exceed the
            // power-fail minutes. For example, power-fail 10 with abnormal 12, both checked, is
            // rejected and the message quotes 10. A parse failure clears all three boxes.
            if (nn_PowerFail.Checked || nn_BatteryLow.Checked || nn_ABNormal.Checked)
            {
                try
                {
                    int MAC01 = Convert.ToInt16(nn_PowerFailMinutes.Text), MAC02 = Convert.ToInt16(nn_BatteryLowMinutes.Text), MAC03 = Convert.ToInt16(nn_ABNormalTotalTime.Text);
                    if ((MAC02 > MAC01) && ((nn_PowerFail.Checked) && (nn_BatteryLow.Checked)))
                    {
                        CheckBool = false;
                        MessageBox.Show(LazyStringTable.GetString1071() + Form1.words[186] + LazyStringTable.GetString0() + Form1.words[93] + LazyStringTable.GetString1072() + MAC01.ToString());
                        return;
                    }
                    if ((MAC03 > MAC01) && ((nn_PowerFail.Checked) && (nn_ABNormal.Checked)))
                    {
                        CheckBool = false;
                        MessageBox.Show(LazyStringTable.GetString1073() + Form1.words[186] + LazyStringTable.GetString0() + Form1.words[93] + LazyStringTable.GetString1072() + MAC01.ToString());
                        return;
                    }
                }
                catch
                {
                    MessageBox.Show(Form1.words[186] + LazyStringTable.GetString1074() + Form1.words[93] + LazyStringTable.GetString1068());
                    CheckBool = false;
                    nn_PowerFailMinutes.Text = LazyStringTable.GetString59();
                    nn_BatteryLowMinutes.Text = LazyStringTable.GetString59();
                    nn_ABNormalTotalTime.Text = LazyStringTable.GetString59();
                    return;
                }
            }
            // USBTemp becomes field 2 of every box record. In local mode it is GetString505 when
            // that link method is chosen, otherwise the selected COM port, or GetString506 if none
            // is selected; in that case a COM setting is still required. In client mode it is
            // always GetString505.
            if (nn_LAN.Checked)
            {
                if (nn_MethodCom.Text == LazyStringTable.GetString505())
                {
                    USBTemp = LazyStringTable.GetString505();
                }
                else
                {
                    if (nn_ComPort.Text == LazyStringTable.GetString59())
                    {
                        USBTemp = LazyStringTable.GetString506();
                    }
                    else
                    {
                        USBTemp = nn_ComPort.Text;
                    }
                    if (nn_ComSetting.Text == LazyStringTable.GetString59())
                    {
                        MessageBox.Show(LazyStringTable.GetString507());
                        CheckBool = false;
                        nn_ComSetting.Focus();
                        return;
                    }
                }
            }
            else
            {
                USBTemp = LazyStringTable.GetString505();
            }

            // Log keep days must be 0 to 9999 whether or not logging is on.
            try
            {
                int ii = Convert.ToInt16(nn_KeepDays.Text);
                if (ii < 0 || ii > 9999)
                {
                    MessageBox.Show(Form1.words[83] + LazyStringTable.GetString0() + Form1.words[93] + LazyStringTable.GetString508());
                    CheckBool = false;
                    nn_KeepDays.Text = LazyStringTable.GetString59();
                    nn_KeepDays.Focus();
                    return;
                }
            }
            catch
            {
                MessageBox.Show(Form1.words[83] + LazyStringTable.GetString0() + Form1.words[93] + LazyStringTable.GetString508());
                CheckBool = false;
                nn_KeepDays.Text = LazyStringTable.GetString59();
                nn_KeepDays.Focus();
                return;
            }
            // Reached only after every check above has returned normally. The file is re-read so
            // that records this form does not edit are written back unchanged.
            if (CheckBool)
            {  
                ReadSetFile = System.IO.File.ReadAllLines(Application.StartupPath + SetPath);
                ReadSetFile = Encryption.AES.DecryptStringArray(ReadSetFile);
                // GeneralTemp[0] mirrors record 0. The owner callback is told true for local mode
                // and false for client mode before anything is written.
                if (nn_LAN.Checked)
                {
                    GeneralTemp[0] = LazyStringTable.GetString509();
                    Form1ControlFormEnable.Invoke(true);
                }
                else
                {
                    GeneralTemp[0] = nn_LanServer.Text;
                    Form1ControlFormEnable.Invoke(false);
                }

                // GeneralTemp[1] is the box-count item as text, and Convert.ToInt16 needs it to be
                // numeric. For a count n, records 2 to n+1 are built from the matching address box
                // and port selector and the rest get the marker. For example, count 2 fills
                // records 2 and 3 from nn_UPSBoxIP with nn_UPSSock_01 and nn_UPSBox02Ip with
                // nn_UPSLan_01, and records 4 and 5 become the marker.
                GeneralTemp[1] = Convert.ToString(nn_UPSBoxNumber.SelectedItem);
                // B1 is fixed to GetString510, so each count takes its first branch. Every record
                // therefore gets five fields in the order address, B1, USBTemp, port, COM setting,
                // which is the layout BuildData reads back.
                B1 = LazyStringTable.GetString510();
                if (Convert.ToInt16(GeneralTemp[1]) == 1)
                {
                    if (B1 == LazyStringTable.GetString510())
                    {
                        GeneralTemp[2] = nn_UPSBoxIP.Text + LazyStringTable.GetString94() + B1 + LazyStringTable.GetString94() + USBTemp + LazyStringTable.GetString94() + nn_UPSSock_01.Text + LazyStringTable.GetString94() + nn_ComSetting.Text;
                    }
                    else if (B1 == LazyStringTable.GetString511())
                    {
                        GeneralTemp[2] = nn_UPSBoxIP.Text + LazyStringTable.GetString94() + B1 + LazyStringTable.GetString94() + USBTemp + LazyStringTable.GetString1080();
                    }
                    GeneralTemp[3] = LazyStringTable.GetString59();
                    GeneralTemp[4] = LazyStringTable.GetString59();
                    GeneralTemp[5] = LazyStringTable.GetString59();
                }
                if (Convert.ToInt16(GeneralTemp[1]) == 2)
                {
                    if (B1 == LazyStringTable.GetString510())
                    {
                        GeneralTemp[2] = nn_UPSBoxIP.Text + LazyStringTable.GetString94() + B1 + LazyStringTable.GetString94() + USBTemp + LazyStringTable.GetString94() + nn_UPSSock_01.Text + LazyStringTable.GetString94() + nn_ComSetting.Text;
                        GeneralTemp[3] = nn_UPSBox02Ip.Text + LazyStringTable.GetString94() + B1 + LazyStringTable.GetString94() + USBTemp + LazyStringTable.GetString94() + nn_UPSLan_01.Text + LazyStringTable.GetString94() + nn_ComSetting.Text;
                    }
                    else if (B1 == LazyStringTable.GetString511())
                    {
                        GeneralTemp[2] = nn_UPSBoxIP.Text + LazyStringTable.GetString94() + B1 + LazyStringTable.GetString94() + USBTemp + LazyStringTable.GetString1080();
                        GeneralTemp[3] = nn_UPSBox02Ip.Text + LazyStringTable.GetString94() + B1 + LazyStringTable.GetString94() + USBTemp + LazyStringTable.GetString1080();
                    }
                    GeneralTemp[4] = LazyStringTable.GetString59();
                    GeneralTemp[5] = LazyStringTable.GetString59();
                }
                if (Convert.ToInt16(GeneralTemp[1]) == 3)
                {
                    if (B1 == LazyStringTable.GetString510())
                    {
                        GeneralTemp[2] = nn_UPSBoxIP.Text + LazyStringTable.GetString94() + B1 + LazyStringTable.GetString94() + USBTemp + LazyStringTable.GetString94() + nn_UPSSock_01.Text + LazyStringTable.GetString94() + nn_ComSetting.Text;
                        GeneralTemp[3] = nn_UPSBox02Ip.Text + LazyStringTable.GetString94() + B1 + LazyStringTable.GetString94() + USBTemp + LazyStringTable.GetString94() + nn_UPSLan_01.Text + LazyStringTable.GetString94() + nn_ComSetting.Text;
                        GeneralTemp[4] = nn_UPSBox03Ip.Text + LazyStringTable.GetString94() + B1 + LazyStringTable.GetString94() + USBTemp + LazyStringTable.GetString94() + nn_UPSCom_01.Text + LazyStringTable.GetString94() + nn_ComSetting.Text;

                    }
                    else if (B1 == LazyStringTable.GetString511())
                    {
                        GeneralTemp[2] = nn_UPSBoxIP.Text + LazyStringTable.GetString94() + B1 + LazyStringTable.GetString94() + USBTemp + LazyStringTable.GetString1080();
                        GeneralTemp[3] = nn_UPSBox02Ip.Text + LazyStringTable.GetString94() + B1 + LazyStringTable.GetString94() + USBTemp + LazyStringTable.GetString1080();
                        GeneralTemp[4] = nn_UPSBox03Ip.Text + LazyStringTable.GetString94() + B1 + LazyStringTable.GetString94() + USBTemp + LazyStringTable.GetString1080();
                    }
                    GeneralTemp[5] = LazyStringTable.GetString59();
                }
                if (Convert.ToInt16(GeneralTemp[1]) == 4)
                {
                    if (B1 == LazyStringTable.GetString510())
                    {
                        GeneralTemp[2] = nn_UPSBoxIP.Text + LazyStringTable.GetString94() + B1 + LazyStringTable.GetString94() + USBTemp + LazyStringTable.GetString94() + nn_UPSSock_01.Text + LazyStringTable.GetString94() + nn_ComSetting.Text;
                        GeneralTemp[3] = nn_UPSBox02Ip.Text + LazyStringTable.GetString94() + B1 + LazyStringTable.GetString94() + USBTemp + LazyStringTable.GetString94() + nn_UPSLan_01.Text + LazyStringTable.GetString94() + nn_ComSetting.Text;
                        GeneralTemp[4] = nn_UPSBox03Ip.Text + LazyStringTable.GetString94() + B1 + LazyStringTable.GetString94() + USBTemp + LazyStringTable.GetString94() + nn_UPSCom_01.Text + LazyStringTable.GetString94() + nn_ComSetting.Text;
                        GeneralTemp[5] = nn_UPSBox04Ip.Text + LazyStringTable.GetString94() + B1 + LazyStringTable.GetString94() + USBTemp + LazyStringTable.GetString94() + nn_UPSUSBCom01.Text + LazyStringTable.GetString94() + nn_ComSetting.Text;
                    }
                    else if (B1 == LazyStringTable.GetString511())
                    {
                        GeneralTemp[2] = nn_UPSBoxIP.Text + LazyStringTable.GetString94() + B1 + LazyStringTable.GetString94() + USBTemp + LazyStringTable.GetString1080();
                        GeneralTemp[3] = nn_UPSBox02Ip.Text + LazyStringTable.GetString94() + B1 + LazyStringTable.GetString94() + USBTemp + LazyStringTable.GetString1080();
                        GeneralTemp[4] = nn_UPSBox03Ip.Text + LazyStringTable.GetString94() + B1 + LazyStringTable.GetString94() + USBTemp + LazyStringTable.GetString1080();
                        GeneralTemp[5] = nn_UPSBox04Ip.Text + LazyStringTable.GetString94() + B1 + LazyStringTable.GetString94() + USBTemp + LazyStringTable.GetString1080();
                    }
                }
                string Path = Application.StartupPath + SetPath;

                // Records 1 to 5 are replaced together, so an entry for a box that is no longer
                // counted is overwritten with the marker.
                ReadSetFile[1] = GeneralTemp[1];
                ReadSetFile[2] = GeneralTemp[2];
                ReadSetFile[3] = GeneralTemp[3];
                ReadSetFile[4] = GeneralTemp[4];
                ReadSetFile[5] = GeneralTemp[5];

                // Record 6 is rebuilt from scratch: language index, then flag and minutes for
                // power-fail, flag and minutes for battery-low, then four fixed GetString513 and
                // GetString1081 pairs. Language_Changed later reads fields 0 to 12 of this record,
                // so it must split into at least 13 comma fields.
                string Temp01 = nn_Language.SelectedIndex.ToString();
                if (nn_PowerFail.Checked) Temp01 += LazyStringTable.GetString512(); else Temp01 += LazyStringTable.GetString513();
                Temp01 = Temp01 + LazyStringTable.GetString94() + nn_PowerFailMinutes.Text;
                if (nn_BatteryLow.Checked) Temp01 += LazyStringTable.GetString512(); else Temp01 += LazyStringTable.GetString513();
                Temp01 = Temp01 + LazyStringTable.GetString94() + nn_BatteryLowMinutes.Text;
                Temp01 += LazyStringTable.GetString513();
                Temp01 += LazyStringTable.GetString1081();
                Temp01 += LazyStringTable.GetString513();
                Temp01 += LazyStringTable.GetString1081();
                Temp01 += LazyStringTable.GetString513();
                Temp01 += LazyStringTable.GetString1081();
                Temp01 += LazyStringTable.GetString513();
                Temp01 += LazyStringTable.GetString1081();

                // Record 0 becomes GetString509 in local mode or the server address in client
                // mode.
                if (nn_LAN.Checked)
                {
                    ReadSetFile[0] = LazyStringTable.GetString509();
                }
                else if (nn_LANClient.Checked)
                {
                    ReadSetFile[0] = nn_LanServer.Text;
                }
                ReadSetFile[6] = Temp01;
                ReadSetFile[40] = nn_KeepDays.Text;
                if (nn_UseExec.Checked)
                {
                    ReadSetFile[41] = LazyStringTable.GetString180();
                    // With the exec option on, an empty path is refused. For empty text, PadLeft
                    // yields only spaces, which never match the allowed folder prefix, so the
                    // message shows and the save stops before anything is written. Any non-empty
                    // path passes this test; the folder and extension rules are applied when a
                    // file is picked or imported.
                    if (string.IsNullOrEmpty(nn_Execfile.Text.Trim()) && nn_Execfile.Text.PadLeft((Environment.GetFolderPath(Environment.SpecialFolder.CommonProgramFiles) + LazyStringTable.GetString1076()).Length).Substring(0, (Environment.GetFolderPath(Environment.SpecialFolder.CommonProgramFiles) + LazyStringTable.GetString1076()).Length) != Environment.GetFolderPath(Environment.SpecialFolder.CommonProgramFiles) + LazyStringTable.GetString1076())
                    {
                        MessageBox.Show(Form1.words[294]);
                        return;
                    }
                }
                else
                {
                    ReadSetFile[41] = LazyStringTable.GetString514();
                }
                Form1.execCheck = !nn_UseExec.Checked;
                ReadSetFile[42] = nn_Execfile.Text;
                // Record 62 becomes GetString1075 when the abnormal switch is checked and
                // GetString1082 when it is not. BuildData and the import treat only GetString1075
                // as checked.
                if (nn_AbnormalSwitch.Checked) ReadSetFile[62] = LazyStringTable.GetString1075(); else ReadSetFile[62] = LazyStringTable.GetString1082();
                string Temp05;
                // Exec minutes must be 0 to 5. With power-fail checked they may not exceed the
                // power-fail minutes, otherwise with battery-low checked they may not exceed the
                // battery-low minutes; for example, power-fail at 2 with exec at 3 is rejected.
                // Both minute texts are converted here, and the earlier defaults keep them
                // numeric.
                if (nn_UseExec.Checked)
                {
                    try
                    {
                        int ii = Convert.ToInt16(nn_ExecvPwr.Text), Temp02 = Convert.ToInt16(nn_PowerFailMinutes.Text), Temp03 = Convert.ToInt16(nn_BatteryLowMinutes.Text);
                        if (ii < 0 || ii > 5)
                        {
                            MessageBox.Show(Form1.words[186] + LazyStringTable.GetString0() + Form1.words[93] + LazyStringTable.GetString515());
                            CheckBool = false;
                            nn_ExecvPwr.Text = LazyStringTable.GetString59();
                            nn_ExecvPwr.Focus();
                            return;
                        }
                        if (nn_PowerFail.Checked)
                        {
                            if (Temp02 < ii)
                            {
                                MessageBox.Show(LazyStringTable.GetString516());
                                CheckBool = false;
                                nn_ExecvPwr.Text = LazyStringTable.GetString59();
                                nn_ExecvPwr.Focus();
                                return;
                            }
                        }
                        else if (nn_BatteryLow.Checked)
                        {
                            if (Temp03 < ii)
                            {
                                MessageBox.Show(LazyStringTable.GetString517());
                                CheckBool = false;
                                nn_ExecvPwr.Text = LazyStringTable.GetString59();
                                nn_ExecvPwr.Focus();
                                return;
                            }
                        }
                    }
                    catch
                    {
                        MessageBox.Show(Form1.words[186] + LazyStringTable.GetString0() + Form1.words[93] + LazyStringTable.GetString515());
                        CheckBool = false;
                        nn_ExecvPwr.Text = LazyStringTable.GetString59();
                        nn_ExecvPwr.Focus();
                        return;
                    }
                }
                // Records 43 to 46 hold the exec minutes, the exec power type (GetString180 for
                // the first list item), ACPI versus OS control (GetString180 for ACPI) and a fixed
                // GetString514.
                ReadSetFile[43] = nn_ExecvPwr.Text;
                if (nn_ExecPowerType.SelectedIndex == 0) ReadSetFile[44] = LazyStringTable.GetString180(); else ReadSetFile[44] = LazyStringTable.GetString514();
                if (nn_ACPIType.Checked) ReadSetFile[45] = LazyStringTable.GetString180();
                else ReadSetFile[45] = LazyStringTable.GetString514(); 
                Form1.acpiSwitch = nn_ACPIType.Checked;
                ReadSetFile[46] = LazyStringTable.GetString514();
                // Record 48 stores the OS type as its list index.
                ReadSetFile[48] = nn_OSType.SelectedIndex.ToString();
                // Records 49, 50, 53 and 64 all use GetString433 for checked and GetString520 for
                // unchecked, the values BuildData and the import compare against.
                if (nn_LogDaily.Checked)
                {
                    ReadSetFile[49] = LazyStringTable.GetString433();
                }
                else
                {
                    ReadSetFile[49] = LazyStringTable.GetString520();
                }
                if (nn_HibernationType.Checked)
                {
                    ReadSetFile[50] = LazyStringTable.GetString433();
                }
                else
                {
                    ReadSetFile[50] = LazyStringTable.GetString520();
                }
                if (nn_USBPortCheck.Checked)
                {
                    ReadSetFile[53] = LazyStringTable.GetString433();
                }
                else
                {
                    ReadSetFile[53] = LazyStringTable.GetString520();
                }
                // Record 53 becomes three comma fields: the USB-port-check flag, the wait-time
                // index and the USB-count index.
                ReadSetFile[53] += LazyStringTable.GetString94() + nn_AbnormalWaitTime.SelectedIndex.ToString() + LazyStringTable.GetString94() + nn_USBCount.SelectedIndex.ToString();
                if (nn_ABNormal.Checked)
                {
                    ReadSetFile[59] = LazyStringTable.GetString433();
                }
                else
                {
                    ReadSetFile[59] = LazyStringTable.GetString520();
                }
                // Record 59 becomes percent, flag and total minutes, the order in which the import
                // and BuildData split it.
                ReadSetFile[59] = nn_ABNormalPercent.Text + LazyStringTable.GetString94() + ReadSetFile[59] + LazyStringTable.GetString94() + nn_ABNormalTotalTime.Text;
                Temp05 = LazyStringTable.GetString59();
                // Record 56 is GetString518 or GetString519 followed directly by the delay text.
                // BuildData splits it on commas, taking the flag from field 0 and the delay from
                // field 1.
                if (nn_UPSCheck.Checked)
                {
                    Temp05 = LazyStringTable.GetString518();
                    Temp05 += nn_DelayTime.Text;
                }
                else
                {
                    Temp05 = LazyStringTable.GetString519();
                    Temp05 += nn_DelayTime.Text;
                }
                ReadSetFile[56] = Temp05;
                // Form1.AbnormalSwitch and record 64 both follow nn_SystemAbNormal.
                if (nn_SystemAbNormal.Checked)
                {
                    Form1.AbnormalSwitch = true;
                    ReadSetFile[64] = LazyStringTable.GetString433();
                }
                else
                {
                    Form1.AbnormalSwitch = false;
                    ReadSetFile[64] = LazyStringTable.GetString520();
                }
                // The Form1.C_* values mirror the abnormal-rule inputs. The earlier defaults make
                // these texts convert even when the rule is off.
                Form1.C_switch = nn_ABNormal.Checked;
                Form1.C_percent = Convert.ToInt16(nn_ABNormalPercent.Text);
                Form1.C_minute = Convert.ToInt16(nn_ABNormalTotalTime.Text);
                ReadSetFile[60] = nn_USBCount.SelectedIndex.ToString();
                Form1.HiberateSwitch = nn_HibernationType.Checked;

                // Encrypts, writes, then decodes again so that ReadSetFile is readable for the
                // record 48 test below.
                ReadSetFile = Encryption.AES.EncryptStringArray(ReadSetFile);
                System.IO.File.WriteAllLines(Path, ReadSetFile);
                ReadSetFile = Encryption.AES.DecryptStringArray(ReadSetFile);
                // acpiCheck and OSControl are both the inverse of the ACPI radio. OSControl is
                // then forced off when record 48 equals GetString28, after the command has been
                // sent.
                Form1.acpiCheck = !nn_ACPIType.Checked;
                Form1.OSControl = !nn_ACPIType.Checked;
                Form1.UPSControl = nn_UPSCheck.Checked;
                GeneralSetChange = true;
                CallNetClient.ClientSendCommand(LazyStringTable.GetString521());
                if (ReadSetFile[48] == LazyStringTable.GetString28())
                {
                    Form1.OSControl = false;
                }
                // The form closes only after a full save. Every failed check returns with the form
                // still open.
                this.Close();
            }
        }
        /// <summary>
        /// Gives defaults (GetString291, GetString27, GetString469, GetString28) to empty inputs of
        /// unchecked rules so that Save's numeric conversions do not throw on them. Boxes of
        /// checked rules are left empty so that their own validation reports them.
        /// </summary>
        private void newGeneralForm_CheckData()
        {
            if (!nn_PowerFail.Checked && nn_PowerFailMinutes.Text.Length < 1) nn_PowerFailMinutes.Text = LazyStringTable.GetString291();
            if (!nn_BatteryLow.Checked && nn_BatteryLowMinutes.Text.Length < 1) nn_BatteryLowMinutes.Text = LazyStringTable.GetString27();
            if (!nn_ABNormal.Checked && nn_ABNormalPercent.Text.Length < 1) nn_ABNormalPercent.Text = LazyStringTable.GetString469();
            if (!nn_ABNormal.Checked && nn_ABNormalTotalTime.Text.Length < 1) nn_ABNormalTotalTime.Text = LazyStringTable.GetString28();
        }
        /// <summary>
        /// Casts the argument to NetClient, so any other type throws InvalidCastException. Must be
        /// called before Save or an import.
        /// </summary>
        public void UseNet(object o)
        {
            CallNetClient = (NetClient)o;
        }
        /// <summary>
        /// Keeps the controls in line with the UPS type. Index 0 (local) enables the link method
        /// and COM controls, checks nn_LAN and enables one port selector per counted box. Index 1
        /// (client) disables them all and checks nn_LANClient. Checking a radio raises its handler,
        /// which sets this same index again; the value is unchanged, so no further event fires. For
        /// counts above one, the link method is forced to index 0.
        /// </summary>
        private void newGeneralForm_UPSType_Changed(object sender, EventArgs e)
        {
            if (nn_UPSType.SelectedIndex == 0)
            {
                nn_MethodCom.Enabled = true;
                nn_ComPort.Enabled = true;
                nn_ComSetting.Enabled = true;
                nn_LAN.Checked = true;
                if (nn_UPSBoxNumber.SelectedIndex == 0)
                {
                    nn_UPSSock_01.Enabled = true;
                    nn_UPSLan_01.Enabled = false;
                    nn_UPSCom_01.Enabled = false;
                    nn_UPSUSBCom01.Enabled = false;
                }
                if (nn_UPSBoxNumber.SelectedIndex == 1)
                {
                    nn_UPSSock_01.Enabled = true;
                    nn_UPSLan_01.Enabled = true;
                    nn_UPSCom_01.Enabled = false;
                    nn_UPSUSBCom01.Enabled = false;
                    nn_MethodCom.SelectedIndex = 0;
                }
                if (nn_UPSBoxNumber.SelectedIndex == 2)
                {
                    nn_UPSSock_01.Enabled = true;
                    nn_UPSLan_01.Enabled = true;
                    nn_UPSCom_01.Enabled = true;
                    nn_UPSUSBCom01.Enabled = false;
                    nn_MethodCom.SelectedIndex = 0;
                }
                if (nn_UPSBoxNumber.SelectedIndex == 3)
                {
                    nn_UPSSock_01.Enabled = true;
                    nn_UPSLan_01.Enabled = true;
                    nn_UPSCom_01.Enabled = true;
                    nn_UPSUSBCom01.Enabled = true;
                    nn_MethodCom.SelectedIndex = 0;
                }
                // The COM port and setting stay usable only with link method 0.
                if (nn_MethodCom.SelectedIndex == 0)
                { nn_ComPort.Enabled = true; nn_ComSetting.Enabled = true; }
                else
                { nn_ComPort.Enabled = false; nn_ComSetting.Enabled = false; }
            }
            if (nn_UPSType.SelectedIndex == 1)
            {
                nn_UPSSock_01.Enabled = false;
                nn_UPSLan_01.Enabled = false;
                nn_UPSCom_01.Enabled = false;
                nn_UPSUSBCom01.Enabled = false;
                nn_MethodCom.Enabled = false;
                nn_ComPort.Enabled = false;
                nn_ComSetting.Enabled = false;
                nn_LANClient.Checked = true;
                nn_UPSBoxNumber.Enabled = true;
            }
        }
        /// <summary>
        /// Link method 0 enables the COM port, COM setting, box count and first port selector.
        /// Method 1 disables them and forces the box count to index 0, which raises
        /// BoxNumber_Changed. That handler resets the method only for counts above one, so method 1
        /// stays selected.
        /// </summary>
        private void newGeneralForm_MethodCom_Changed(object sender, EventArgs e)
        {
            if (nn_MethodCom.SelectedIndex == 0)
            {
                nn_ComPort.Enabled = true;
                nn_ComSetting.Enabled = true;
                nn_UPSBoxNumber.Enabled = true;
                nn_UPSSock_01.Enabled = true;
            }
            if (nn_MethodCom.SelectedIndex == 1)
            {
                nn_ComPort.Enabled = false;
                nn_ComSetting.Enabled = false;
                nn_UPSSock_01.Enabled = false;
                nn_UPSBoxNumber.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Enables address boxes 1 to n for selected index n-1 and disables the rest. For counts
        /// above one it resets the link method to index 0, which raises MethodCom_Changed. Port
        /// selectors and COM controls are then enabled for local type and disabled for client type.
        /// For example, index 2 enables three address boxes and, for local type, nn_UPSSock_01,
        /// nn_UPSLan_01 and nn_UPSCom_01.
        /// </summary>
        private void newGeneralForm_UPSBoxNumber_Changed(object sender, EventArgs e)
        {
            if (nn_UPSBoxNumber.SelectedIndex == 0)
            {
                nn_UPSBoxIP.Enabled = true;
                nn_UPSBox02Ip.Enabled = false;
                nn_UPSBox03Ip.Enabled = false;
                nn_UPSBox04Ip.Enabled = false;
                if (nn_UPSType.SelectedIndex == 0)
                {
                    nn_UPSSock_01.Enabled = true;
                    nn_UPSLan_01.Enabled = false;
                    nn_UPSCom_01.Enabled = false;
                    nn_UPSUSBCom01.Enabled = false;
                    nn_MethodCom.Enabled = true;
                    if (nn_MethodCom.SelectedIndex == 0)
                    {
                        nn_ComPort.Enabled = true; nn_ComSetting.Enabled = true;
                    }
                    else
                    { nn_ComPort.Enabled = false; nn_ComSetting.Enabled = false; }
                }
                else if (nn_UPSType.SelectedIndex == 1)
                {
                    nn_UPSSock_01.Enabled = false;
                    nn_UPSLan_01.Enabled = false;
                    nn_UPSCom_01.Enabled = false;
                    nn_UPSUSBCom01.Enabled = false;
                    nn_MethodCom.Enabled = false;
                    nn_ComPort.Enabled = false;
                    nn_ComSetting.Enabled = false;
                }
            }
            if (nn_UPSBoxNumber.SelectedIndex == 1)
            {
                nn_UPSBoxIP.Enabled = true;
                nn_UPSBox02Ip.Enabled = true;
                nn_UPSBox03Ip.Enabled = false;
                nn_UPSBox04Ip.Enabled = false;
                nn_MethodCom.SelectedIndex = 0;
                if (nn_UPSType.SelectedIndex == 0)
                {
                    nn_UPSSock_01.Enabled = true;
                    nn_UPSLan_01.Enabled = true;
                    nn_UPSCom_01.Enabled = false;
                    nn_UPSUSBCom01.Enabled = false;
                    nn_MethodCom.Enabled = true;
                    nn_ComPort.Enabled = true;
                    nn_ComSetting.Enabled = true;
                }
                else if (nn_UPSType.SelectedIndex == 1)
                {
                    nn_UPSSock_01.Enabled = false;
                    nn_UPSLan_01.Enabled = false;
                    nn_UPSCom_01.Enabled = false;
                    nn_UPSUSBCom01.Enabled = false;
                    nn_MethodCom.Enabled = false;
                    nn_ComPort.Enabled = false;
                    nn_ComSetting.Enabled = false;
                }
            }
            if (nn_UPSBoxNumber.SelectedIndex == 2)
            {
                nn_UPSBoxIP.Enabled = true;
                nn_UPSBox02Ip.Enabled = true;
                nn_UPSBox03Ip.Enabled = true;
                nn_UPSBox04Ip.Enabled = false;
                nn_MethodCom.SelectedIndex = 0;
                if (nn_UPSType.SelectedIndex == 0)
                {
                    nn_UPSSock_01.Enabled = true;
                    nn_UPSLan_01.Enabled = true;
                    nn_UPSCom_01.Enabled = true;
                    nn_UPSUSBCom01.Enabled = false;
                    nn_MethodCom.Enabled = true;
                    nn_ComPort.Enabled = true;
                    nn_ComSetting.Enabled = true;
                }
                else if (nn_UPSType.SelectedIndex == 1)
                {
                    nn_UPSSock_01.Enabled = false;
                    nn_UPSLan_01.Enabled = false;
                    nn_UPSCom_01.Enabled = false;
                    nn_UPSUSBCom01.Enabled = false;
                    nn_MethodCom.Enabled = false;
                    nn_ComPort.Enabled = false;
                    nn_ComSetting.Enabled = false;
                }
            }
            if (nn_UPSBoxNumber.SelectedIndex == 3)
            {
                nn_UPSBoxIP.Enabled = true;
                nn_UPSBox02Ip.Enabled = true;
                nn_UPSBox03Ip.Enabled = true;
                nn_UPSBox04Ip.Enabled = true;
                nn_MethodCom.SelectedIndex = 0;
                if (nn_UPSType.SelectedIndex == 0)
                {
                    nn_UPSSock_01.Enabled = true;
                    nn_UPSLan_01.Enabled = true;
                    nn_UPSCom_01.Enabled = true;
                    nn_UPSUSBCom01.Enabled = true;
                    nn_MethodCom.Enabled = true;
                    nn_ComPort.Enabled = true;
                    nn_ComSetting.Enabled = true;
                }
                else if (nn_UPSType.SelectedIndex == 1)
                {
                    nn_UPSSock_01.Enabled = false;
                    nn_UPSLan_01.Enabled = false;
                    nn_UPSCom_01.Enabled = false;
                    nn_UPSUSBCom01.Enabled = false;
                    nn_MethodCom.Enabled = false;
                    nn_ComPort.Enabled = false;
                    nn_ComSetting.Enabled = false;
                }
            }
        }

        private void newGeneralForm_BuildUI()
        {
            // Lists the serial ports present when the form is built. The language entries that
            // follow must stay in table-column order, because item k is stored as index k and read
            // from column k+1.
            String[] ports = SerialPort.GetPortNames();
            for (int i = 0; i < ports.Length; i++)
            {
                nn_ComPort.Items.Add(ports[i]);
            }
            nn_Language.Items.Add(LazyStringTable.GetString522());
            nn_Language.Items.Add(LazyStringTable.GetString523());
            nn_Language.Items.Add(LazyStringTable.GetString524());
            nn_Language.Items.Add(LazyStringTable.GetString525());
            nn_Language.Items.Add(LazyStringTable.GetString526());
            nn_Language.Items.Add(LazyStringTable.GetString527());
            nn_Language.Items.Add(LazyStringTable.GetString528());
            nn_Language.Items.Add(LazyStringTable.GetString529());
            nn_Language.Items.Add(LazyStringTable.GetString530());
            nn_Language.Items.Add(LazyStringTable.GetString531());
            nn_Language.Items.Add(LazyStringTable.GetString532());
            nn_Language.Items.Add(LazyStringTable.GetString533());
            nn_Language.Items.Add(LazyStringTable.GetString534());
            nn_Language.Items.Add(LazyStringTable.GetString535());
            nn_Language.Items.Add(LazyStringTable.GetString536());
            newGeneralForm_FillLists();
        }

        /// <summary>
        /// Rebuilds the four lists whose items come from Form1.words, so it can run again after a
        /// language change. RefreshLanguage saves and restores the selected indices around this
        /// call. Setting nn_OSType to index 0 raises OSType_Changed.
        /// </summary>
        private void newGeneralForm_FillLists()
        {
            nn_OSType.Items.Clear();
            nn_OSType.Items.Add(Form1.words[235]);
            nn_OSType.Items.Add(Form1.words[236]);
            nn_OSType.Items.Add(Form1.words[237]);
            nn_OSType.SelectedIndex = 0;
            nn_AbnormalWaitTime.Items.Clear();
            nn_AbnormalWaitTime.Items.Add(Form1.words[224] + LazyStringTable.GetString1083() + Form1.words[228]);
            nn_AbnormalWaitTime.Items.Add(Form1.words[224] + LazyStringTable.GetString1084() + Form1.words[225]);
            nn_AbnormalWaitTime.Items.Add(Form1.words[224] + LazyStringTable.GetString1085() + Form1.words[225]);
            nn_AbnormalWaitTime.Items.Add(Form1.words[224] + LazyStringTable.GetString1086() + Form1.words[225]);
            nn_AbnormalWaitTime.Items.Add(Form1.words[224] + LazyStringTable.GetString1083() + Form1.words[227]);
            nn_AbnormalWaitTime.Items.Add(Form1.words[224] + LazyStringTable.GetString1087() + Form1.words[226]);
            nn_ExecPowerType.Items.Clear();
            nn_ExecPowerType.Items.Add(Form1.words[248]);
            nn_ExecPowerType.Items.Add(Form1.words[249]);
            nn_ExecPowerType.SelectedIndex = 0;
            nn_USBCount.Items.Clear();
            nn_USBCount.Items.Add(Form1.words[230]);
            nn_USBCount.Items.Add(LazyStringTable.GetString547());
            nn_USBCount.Items.Add(LazyStringTable.GetString548());
            nn_USBCount.Items.Add(LazyStringTable.GetString549());
            nn_USBCount.Items.Add(LazyStringTable.GetString550());
            nn_USBCount.Items.Add(LazyStringTable.GetString551());
        }

        /// <summary>
        /// Maps the decoded settings file onto the controls, and expects at least 65 records.
        /// Defaults are selected first, then record 0 sets mode and UPS type, records 2 to 5 fill
        /// addresses and port selectors, record 1 sets the box count, and later records set the
        /// shutdown, log and USB options. Each assignment raises the matching change handler, which
        /// also adjusts which controls are enabled.
        /// </summary>
        private void newGeneralForm_BuildData()
        {
            ReadSetFile = System.IO.File.ReadAllLines(Application.StartupPath + SetPath);
            ReadSetFile = Encryption.AES.DecryptStringArray(ReadSetFile);
            nn_UPSBoxNumber.SelectedIndex = 0;
            nn_MethodCom.SelectedIndex = 0;

            // Record 0 equal to GetString509 means local mode. Any other value is shown as the
            // server address.
            if (ReadSetFile[0] == LazyStringTable.GetString509())
            {
                nn_LAN.Checked = true;
                nn_UPSType.SelectedIndex = 0;
            }
            else
            {
                nn_LANClient.Checked = true;
                nn_LanServer.Text = ReadSetFile[0];
                nn_UPSType.SelectedIndex = 1;
            }

            // Only records with more than three comma fields are applied, so a marker entry for an
            // unused box is skipped. In box 1's record, field 2 is either GetString505, shown as
            // the link method, or a COM port name, in which case field 4 holds the COM setting.
            string[] Temp01 = ReadSetFile[2].Split(',');
            if (Temp01.Length > 3)
            {
                nn_UPSBoxIP.Text = Temp01[0];
                if (Temp01[2] == LazyStringTable.GetString505())
                {
                    nn_MethodCom.Text = Temp01[2];
                }
                else
                {
                    nn_MethodCom.Text = LazyStringTable.GetString553();
                    // Adds a saved port that is not currently attached so it can still be shown as
                    // the selection.
                    if (!nn_ComPort.Items.Contains(Temp01[2])) nn_ComPort.Items.Add(Temp01[2]);
                    nn_ComPort.Text = Temp01[2];
                    nn_ComSetting.Text = Temp01[4];
                }
                // The port selector is set only when field 1 is GetString510, the value Save
                // always writes.
                if (Temp01[1] == LazyStringTable.GetString510())
                {
                    nn_UPSSock_01.Text = Temp01[3];
                }
            }
            Temp01 = ReadSetFile[3].Split(',');
            if (Temp01.Length > 3)
            {
                nn_UPSBox02Ip.Text = Temp01[0];
                if (Temp01[1] == LazyStringTable.GetString510())
                {
                    nn_UPSLan_01.Text = Temp01[3];
                }
            }
            Temp01 = ReadSetFile[4].Split(',');
            if (Temp01.Length > 3)
            {
                nn_UPSBox03Ip.Text = Temp01[0];
                if (Temp01[1] == LazyStringTable.GetString510())
                {
                    nn_UPSCom_01.Text = Temp01[3];
                }
            }
            Temp01 = ReadSetFile[5].Split(',');
            if (Temp01.Length > 3)
            {
                nn_UPSBox04Ip.Text = Temp01[0];
                if (Temp01[1] == LazyStringTable.GetString510())
                {
                    nn_UPSUSBCom01.Text = Temp01[3];
                }
            }
            // Selecting the stored count raises BoxNumber_Changed, which enables the matching
            // address boxes and port selectors.
            nn_UPSBoxNumber.Text = ReadSetFile[1];
            Temp01 = ReadSetFile[6].Split(',');
            if (Temp01.Length > 3)
            {
                // Field 0 of record 6 is the language list index, and this selection is the one
                // LanguageSetFlag swallows. LanguageInd is one higher because column 0 of the
                // language table holds word numbers.
                nn_Language.SelectedIndex = (int)Convert.ToInt16(Temp01[0]);

                LanguageInd = (int)Convert.ToInt16(Temp01[0]) + 1;
                // Remembered so that Cancel can restore the language that was in force at load
                // time.
                FirstLanInd = LanguageInd;
                Single Dpi_X;
                using (Graphics screen = this.CreateGraphics()) Dpi_X = screen.DpiX;
                Single Dpi_Number = Convert.ToSingle(Dpi_X / 96d);
                newGeneralForm_SetFonts();

                // Fields 1 to 4 of record 6 are the power-fail and battery-low flags, each
                // followed by its minutes.
                if (Temp01[1] == LazyStringTable.GetString433())
                {
                    nn_PowerFail.Checked = true;
                }
                else
                {
                    nn_PowerFail.Checked = false;
                }
                nn_PowerFailMinutes.Text = Temp01[2];
                if (Temp01[3] == LazyStringTable.GetString433())
                {
                    nn_BatteryLow.Checked = true;
                }
                else
                {
                    nn_BatteryLow.Checked = false;
                }
                nn_BatteryLowMinutes.Text = Temp01[4];
                Form1.acpiSwitch = nn_UPSCheck.Checked;
                Form1.acpiCheck = !nn_UPSCheck.Checked;
            }
            // Records 40 to 44 are the keep days, the exec option flag (GetString180), the exec
            // path, the exec minutes and the exec power type.
            string Temp02 = ReadSetFile[40];
            nn_KeepDays.Text = Temp02;
            if (ReadSetFile[41] == LazyStringTable.GetString180())
            {
                nn_UseExec.Checked = true;
            }
            else
            {
                nn_UseExec.Checked = false;
            }
            Form1.execCheck = !nn_UseExec.Checked;
            nn_Execfile.Text = ReadSetFile[42];
            nn_ExecvPwr.Text = ReadSetFile[43];
            if (ReadSetFile[62] == LazyStringTable.GetString1075()) nn_AbnormalSwitch.Checked = true; else nn_AbnormalSwitch.Checked = false;
            if (ReadSetFile[44] == LazyStringTable.GetString180())
            {
                nn_ExecPowerType.SelectedIndex = 0;
            }
            else
            {
                nn_ExecPowerType.SelectedIndex = 1;
            }
            // Record 45 picks ACPI or OS control. Checking nn_ACPIType raises ACPI_CheckedChanged,
            // which disables the shutdown controls.
            if (ReadSetFile[45] == LazyStringTable.GetString180())
            {
                nn_ACPIType.Checked = true;
            }
            else
            {
                nn_OSControlType.Checked = true;
            }
            nn_ACPIBtn.Enabled = nn_ACPIType.Checked;
            Form1.acpiSwitch = nn_ACPIType.Checked;
            // When hibernation is allowed and record 48 equals GetString29, OS type index 2 is
            // selected. Otherwise record 48 is parsed as the index itself, so it must be a valid
            // list index. Index 1 or 2 raises OSType_Changed, which unchecks and disables the log,
            // hibernation and exec options.
            if (IsPwrHibernateAllowed() && ReadSetFile[48] == LazyStringTable.GetString29())
            {
                nn_OSType.SelectedIndex = 2;
            }
            else
            {
                nn_OSType.SelectedIndex = Convert.ToInt32(ReadSetFile[48]);
            }
            if (ReadSetFile[49] == LazyStringTable.GetString433())
            {
                nn_LogDaily.Checked = true;
            }
            else
            {
                nn_LogDaily.Checked = false;
            }
            if (ReadSetFile[50] == LazyStringTable.GetString433())
            {
                nn_HibernationType.Checked = true;
            }
            else
            {
                nn_HibernationType.Checked = false;
            }
            // Record 59 holds percent, flag and minutes. The numbers pass through Convert.ToInt16,
            // so leading zeros are dropped (05 shows as 5) and a non-number throws.
            string[] readUSB = ReadSetFile[59].Split(',');
            nn_ABNormalPercent.Text = Convert.ToInt16(readUSB[0]).ToString();
            if (readUSB[1] == LazyStringTable.GetString433())
            {
                nn_ABNormal.Checked = true;
            }
            else
            {
                nn_ABNormal.Checked = false;
            }
            nn_ABNormalTotalTime.Text = Convert.ToInt16(readUSB[2]).ToString();
            // Field 0 of record 53 is the USB port check flag. Field 1 is applied to
            // nn_AbnormalWaitTime further down.
            string[] readUPSUSBPortCheck = ReadSetFile[53].Split(',');
            if (readUPSUSBPortCheck[0] == LazyStringTable.GetString433())
            {
                nn_USBPortCheck.Checked = true;
            }
            else
            {
                nn_USBPortCheck.Checked = false;
            }
            // A field 0 flag in record 56 enables the delay controls, and the delay text from
            // field 1 is restored either way.
            Temp01 = ReadSetFile[56].Split(',');
            if (Temp01[0] == LazyStringTable.GetString433())
            {
                nn_UPSCheck.Checked = true;
                nn_DelayMinutes.Enabled = true;
                nn_DelayTime.Enabled = true;
                nn_DelayTime.Text = Temp01[1];
            }
            else
            {
                nn_UPSCheck.Checked = false;
                nn_DelayMinutes.Enabled = false;
                nn_DelayTime.Enabled = false;
                nn_DelayTime.Text = Temp01[1];
            }
            // These indices must fall within the six items FillLists puts in each list, or
            // SelectedIndex throws.
            nn_AbnormalWaitTime.SelectedIndex = (int)Convert.ToInt16(readUPSUSBPortCheck[1]);
            nn_USBCount.SelectedIndex = (int)Convert.ToInt16(ReadSetFile[60]);
            if (ReadSetFile[64].Equals(LazyStringTable.GetString433()))
            {
                nn_SystemAbNormal.Checked = true;
            }
            else
            {
                nn_SystemAbNormal.Checked = false;
            }
        }

        /// <summary>
        /// Restores the load-time language by reloading words from column FirstLanInd and selecting
        /// its list item. If that item differs from the current one, Language_Changed fires and
        /// writes the original language back into record 6, undoing an earlier immediate save.
        /// Other edits need no undo because only Save writes them.
        /// </summary>
        private void newGeneralForm_BtnCancel(object sender, EventArgs e)
        {
            LanguageInd = FirstLanInd;
            newGeneralForm_LoadLanguageWords(LanguageInd);
            nn_Language.SelectedIndex = LanguageInd - 1;
            this.Close();
        }

        /// <summary>
        /// Every language change after the first is applied and saved at once. Words are reloaded
        /// from column index+1, field 0 of record 6 is replaced with the new index, and the file is
        /// rewritten. The record is rebuilt from fields 0 to 12, so it needs at least 13 comma
        /// fields, and any fields after 12 are dropped.
        /// </summary>
        private void newGeneralForm_Language_Changed(object sender, EventArgs e)
        {
            if (LanguageSetFlag)
            {
                LanguageSetFlag = false;
            }
            else
            {
                int Temp03 = nn_Language.SelectedIndex + 1;
                String Path = Application.StartupPath + SetPath;
                LanguageInd = Temp03;
                newGeneralForm_LoadLanguageWords(Temp03);

                ReadSetFile = Encryption.AES.DecryptStringArray(System.IO.File.ReadAllLines(Path));
                String[] Temp01 = ReadSetFile[6].Split(',');
                Temp01[0] = nn_Language.SelectedIndex.ToString();
                ReadSetFile[6] = Temp01[0] + LazyStringTable.GetString94() + Temp01[1] + LazyStringTable.GetString94() + Temp01[2] + LazyStringTable.GetString94() + Temp01[3] + LazyStringTable.GetString94() + Temp01[4] + LazyStringTable.GetString94() + Temp01[5] + LazyStringTable.GetString94() + Temp01[6] + LazyStringTable.GetString94() + Temp01[7] + LazyStringTable.GetString94() + Temp01[8] + LazyStringTable.GetString94() + Temp01[9] + LazyStringTable.GetString94() + Temp01[10] + LazyStringTable.GetString94() + Temp01[11] + LazyStringTable.GetString94() + Temp01[12];
                ReadSetFile = Encryption.AES.EncryptStringArray(ReadSetFile);
                System.IO.File.WriteAllLines(Path, ReadSetFile);
                ReadSetFile = Encryption.AES.DecryptStringArray(ReadSetFile);
            }
        }

        /// <summary>
        /// Loads every row returned by the GetString556 query into Form1.words, using column 0 as
        /// the word number and column i as the text; for example, i = 3 reads the third language
        /// column. A DBNull in that column throws InvalidCastException on the string cast.
        /// Afterwards this form's fonts, texts and lists are refreshed.
        /// </summary>
        private void newGeneralForm_LoadLanguageWords(Int32 i)
        {
            int intVar;
            using (OleDbConnection _oleDB = new OleDbConnection(DataConnection.AccessDataConnection.ConnectionString))
            {
                _oleDB.Open();
                String strSql = LazyStringTable.GetString556();
                OleDbCommand _nnSqlStr = new OleDbCommand(strSql, _oleDB);
                OleDbDataReader _nnDb = _nnSqlStr.ExecuteReader();

                while (_nnDb.Read())
                {
                    intVar = Convert.ToInt32(_nnDb[0]);
                    Form1.words[intVar] = (String)_nnDb[i];
                }
                _nnDb.Close();
                _oleDB.Close();
                _nnSqlStr.Dispose();
            }
            newGeneralForm_RefreshLanguage();
        }

        /// <summary>
        /// Client mode forces UPS type index 1, which disables the local port and COM controls, and
        /// enables the server address box.
        /// </summary>
        private void newGeneralForm_LANClient_CheckedChanged(object sender, EventArgs e)
        {
            if (nn_LANClient.Checked)
            {
                nn_UPSType.SelectedIndex = 1;
                nn_LanServer.Enabled = true;
            }
            else
            {
                nn_LanServer.Enabled = false;
            }
        }

        /// <summary>
        /// Texts are applied on Load, after BuildData has set LanguageInd and the fonts.
        /// </summary>
        private void newGeneralForm_Load(object sender, EventArgs e)
        {
            newGeneralForm_SetTexts();
        }

        /// <summary>
        /// Copies labels from fixed positions of Form1.words onto the controls. LanguageInd 10
        /// gives the hibernation checkbox an 8-point font instead of 9.
        /// </summary>
        private void newGeneralForm_SetTexts()
        {
            this.Text = Form1.words[36];
            nn_UPSGB.Text = Form1.words[0];
            nn_UPSBoxNumberLabel.Text = Form1.words[1];
            nn_UPSTypeLabel.Text = Form1.words[2];
            nn_UPSBoxIPLabel.Text = Form1.words[3];
            nn_UPS01PortLabel.Text = Form1.words[5];
            nn_UPS02PortLabel.Text = Form1.words[5];
            nn_UPS03PortLabel.Text = Form1.words[5];
            nn_UPS04PortLabel.Text = Form1.words[5];
            nn_MethodComLabel.Text = Form1.words[6];
            nn_ComPortLabel.Text = Form1.words[7];
            nn_ComSettingLabel.Text = Form1.words[26];
            nn_ModeGB.Text = Form1.words[27];
            nn_LAN.Text = Form1.words[30];
            nn_LANClient.Text = Form1.words[31];
            nn_OtherGB.Text = Form1.words[11];
            nn_LanguageLabel.Text = Form1.words[12];
            nn_ShutdownGB.Text = Form1.words[13];
            nn_PowerFailMinuteLabel.Text = Form1.words[28];
            nn_BatteryLowMinuteLabel.Text = Form1.words[28];
            nn_PowerFailLabel.Text = Form1.words[14] + LazyStringTable.GetString1064() + Form1.words[246] + LazyStringTable.GetString1088();
            nn_BatteryLowLabel.Text = Form1.words[15] + LazyStringTable.GetString1064() + Form1.words[246] + LazyStringTable.GetString1089();
            nn_SaveBtn.Text = Form1.words[22];
            nn_CancelBtn.Text = Form1.words[23];
            nn_KeepDaysLabel.Text = Form1.words[83];
            nn_KeepDaysUnit.Text = LazyStringTable.GetString558() + Form1.words[84] + LazyStringTable.GetString559();
            nn_ExecvPwrMinuteLabel.Text = Form1.words[28];
            nn_ABNormalMinuteLabel.Text = Form1.words[28];
            nn_OSTypeLabel.Text = Form1.words[234];
            nn_USBPortCheckLabel.Text = Form1.words[223];
            nn_ABNormalLabel.Text = Form1.words[244];
            nn_ExecPowerTypeLabel.Text = Form1.words[247] + LazyStringTable.GetString94();
            nn_USBCountLabel.Text = Form1.words[229];
            nn_DelayMinutes.Text = Form1.words[251] + LazyStringTable.GetString84();
            nn_ABNormalTotalTimeLabel.Text = Form1.words[245] + LazyStringTable.GetString1064() + Form1.words[246] + LazyStringTable.GetString1090();
            nn_ACPIType.Text = Form1.words[232];
            nn_OSControlType.Text = Form1.words[233];
            nn_LogDaily.Text = Form1.words[238];
            if (LanguageInd == 10) nn_HibernationType.Font = new Font(LazyStringTable.GetString11(), 8f, FontStyle.Regular); else nn_HibernationType.Font = new Font(LazyStringTable.GetString11(), 9f, FontStyle.Regular);
            nn_HibernationType.Text = Form1.words[240];
            nn_UPSCheck.Text = Form1.words[250];
            nn_UseExec.Text = Form1.words[241];
            nn_ExecBrowseBtn.Text = Form1.words[242];
            nn_LogBtn.Text = Form1.words[239];
        }

        /// <summary>
        /// Sets fonts on the listed controls by language number. 11 switches to the GetString83
        /// font with a 7-point keep-days unit, 12 uses 12 points except for the keep-days label,
        /// and 99 leaves the OS type label's font unchanged. All others use 9-point GetString11.
        /// </summary>
        private void newGeneralForm_SetFonts()
        {
            Control[] fontControls = { nn_UPSGB, nn_UPSBoxNumberLabel, nn_UPSTypeLabel, nn_UPSBoxIPLabel, nn_UPS01PortLabel, nn_UPS02PortLabel, nn_UPS03PortLabel, nn_UPS04PortLabel, nn_MethodComLabel, nn_ComPortLabel, nn_USBPortCheckLabel, nn_ComSettingLabel, nn_ModeGB, nn_LAN, nn_LANClient, nn_OtherGB, nn_LanguageLabel, nn_ShutdownGB, nn_PowerFailMinuteLabel, nn_BatteryLowMinuteLabel, nn_PowerFailLabel, nn_BatteryLowLabel, nn_SaveBtn, nn_CancelBtn };
            string fontName = LazyStringTable.GetString11();
            float fontSize = 9f;
            float wakeUpSize = 9f;
            float wakeUpUnitSize = 9f;
            bool setOSTypeLabel = true;
            if (LanguageInd == 11)
            {
                fontName = LazyStringTable.GetString83();
                wakeUpUnitSize = 7f;
            }
            else if (LanguageInd == 99)
            {
                setOSTypeLabel = false;
            }
            else if (LanguageInd == 12)
            {
                fontSize = 12f;
                wakeUpUnitSize = 12f;
            }
            foreach (Control control in fontControls)
            {
                control.Font = new Font(fontName, fontSize, FontStyle.Regular);
            }
            if (setOSTypeLabel) nn_OSTypeLabel.Font = new Font(fontName, fontSize, FontStyle.Regular);
            nn_KeepDaysLabel.Font = new Font(fontName, wakeUpSize, FontStyle.Regular);
            nn_KeepDaysUnit.Font = new Font(fontName, wakeUpUnitSize, FontStyle.Regular);
        }

        /// <summary>
        /// Reapplies fonts and texts after Form1.words changes, notifies the owner, then refills
        /// the word-based lists while keeping each list's selection.
        /// </summary>
        private void newGeneralForm_RefreshLanguage()
        {
            Single Dpi_X;
            using (Graphics screen = this.CreateGraphics()) Dpi_X = screen.DpiX;
            Single Dpi_Number = Convert.ToSingle(Dpi_X / 96d);
            newGeneralForm_SetFonts();
            newGeneralForm_SetTexts();
            nn_SystemAbNormal.Text = Form1.words[243];
            GeneralSetting_LanChang.Invoke(true);
            // Indices are saved before FillLists clears the lists and restored afterwards. An
            // index of -1 is restored as -1.
            int[] selected = { nn_OSType.SelectedIndex, nn_AbnormalWaitTime.SelectedIndex, nn_ExecPowerType.SelectedIndex, nn_USBCount.SelectedIndex };
            newGeneralForm_FillLists();
            nn_OSType.SelectedIndex = selected[0];
            nn_AbnormalWaitTime.SelectedIndex = selected[1];
            nn_ExecPowerType.SelectedIndex = selected[2];
            nn_USBCount.SelectedIndex = selected[3];
        }

        /// <summary>
        /// The local mode radio forces UPS type index 0. The client radio handler covers the
        /// reverse direction.
        /// </summary>
        private void newGeneralForm_LAN_CheckedChanged(object sender, EventArgs e)
        {
            if (nn_LAN.Checked)
            {
                nn_UPSType.SelectedIndex = 0;
            }
        }

        private void newGeneralForm_KeyPress_IP01(object sender, KeyPressEventArgs e)
        {
            // Accepts '0' through 'Z' (digits, ':' through '@' and capitals), 'a' through 'z',
            // space and backspace. Any other key, including '.', is swallowed by setting Handled.
            bool allowed = (e.KeyChar > '/' && e.KeyChar < '[') || (e.KeyChar > '`' && e.KeyChar < '{') || e.KeyChar == ' ' || e.KeyChar == (char)Keys.Back;
            if (!allowed)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same filter as KeyPress_IP01, attached to the box 2 address.
        /// </summary>
        private void newGeneralForm_KeyPress_IP02(object sender, KeyPressEventArgs e)
        {
            bool allowed = (e.KeyChar > '/' && e.KeyChar < '[') || (e.KeyChar > '`' && e.KeyChar < '{') || e.KeyChar == ' ' || e.KeyChar == (char)Keys.Back;
            if (!allowed)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same filter as KeyPress_IP01, attached to the box 3 address.
        /// </summary>
        private void newGeneralForm_KeyPress_IP03(object sender, KeyPressEventArgs e)
        {
            bool allowed = (e.KeyChar > '/' && e.KeyChar < '[') || (e.KeyChar > '`' && e.KeyChar < '{') || e.KeyChar == ' ' || e.KeyChar == (char)Keys.Back;
            if (!allowed)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same filter as KeyPress_IP01, attached to the box 4 address.
        /// </summary>
        private void newGeneralForm_KeyPress_IP04(object sender, KeyPressEventArgs e)
        {
            bool allowed = (e.KeyChar > '/' && e.KeyChar < '[') || (e.KeyChar > '`' && e.KeyChar < '{') || e.KeyChar == ' ' || e.KeyChar == (char)Keys.Back;
            if (!allowed)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Re-lists the serial ports each time the list opens, so ports attached after load appear.
        /// </summary>
        private void newGeneralForm_ComPort_DropDown(object sender, EventArgs e)
        {
            nn_ComPort.Items.Clear();
            String[] ports = SerialPort.GetPortNames();
            for (int i = 0; i < ports.Length; i++) nn_ComPort.Items.Add((object)ports[i]);
        }
        /// <summary>
        /// Opens the file picker in the only folder the exec path may use. The FileOk handler
        /// enforces that folder.
        /// </summary>
        private void newGeneralForm_ExecBrowseBtn_Click(object sender, EventArgs e)
        {
            nn_FileOpen.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.CommonProgramFiles) + LazyStringTable.GetString1076();
            nn_FileOpen.ShowDialog();
        }

        /// <summary>
        /// Accepts the picked file only if its parent folder is exactly CommonProgramFiles plus
        /// GetString1076 and its extension is GetString1078. Otherwise a message is shown and
        /// nn_Execfile keeps its previous value. e.Cancel is not set, so the dialog closes either
        /// way.
        /// </summary>
        private void newGeneralForm_PathSet(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (System.IO.Path.GetDirectoryName(nn_FileOpen.FileName) != Environment.GetFolderPath(Environment.SpecialFolder.CommonProgramFiles) + LazyStringTable.GetString1076())
            {
                MessageBox.Show(LazyStringTable.GetString1077() + Environment.NewLine + Environment.GetFolderPath(Environment.SpecialFolder.CommonProgramFiles) + LazyStringTable.GetString1076(), Form1.words[119], MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (System.IO.Path.GetExtension(nn_FileOpen.FileName) != LazyStringTable.GetString1078())
            {
                MessageBox.Show(LazyStringTable.GetString1091(), Form1.words[119], MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
                nn_Execfile.Text = nn_FileOpen.FileName;
        }
        /// <summary>
        /// Enables or disables the shutdown panel together with its rule and exec inputs. ACPI mode
        /// calls it with false.
        /// </summary>
        private void newGeneralForm_SetShutdownEnabled(bool enable)
        {
            nn_ShutdownPanel.Enabled = enable;
            nn_OSType.Enabled = enable;
            nn_PowerFail.Enabled = enable;
            nn_BatteryLow.Enabled = enable;
            nn_ABNormal.Enabled = enable;
            nn_UseExec.Enabled = enable;
            nn_LogDaily.Enabled = enable;
            nn_PowerFailMinutes.Enabled = enable;
            nn_BatteryLowMinutes.Enabled = enable;
            nn_ABNormalTotalTime.Enabled = enable;
            nn_Execfile.Enabled = enable;

        }
        /// <summary>
        /// Starts the program named by GetString562 with Process.Start. A Win32Exception is shown
        /// in a message instead of propagating.
        /// </summary>
        private void newGeneralForm_ACPIBtn_Click(object sender, EventArgs e)
        {
            System.Diagnostics.ProcessStartInfo ratio = new ProcessStartInfo();
            try
            {
                ratio.FileName = LazyStringTable.GetString562();
                System.Diagnostics.Process.Start(ratio);
            }
            catch (System.ComponentModel.Win32Exception exc)
            {
                MessageBox.Show(Form1.words[119] + LazyStringTable.GetString84() + exc.Message, Form1.words[119], MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void newGeneralForm_LogBtn_Click(object sender, EventArgs e)
        {
            // Opens a new Log window only if none exists or the last one was disposed. Otherwise
            // it sets the open one TopMost.
            if ((nnLogForm == null) || nnLogForm.IsDisposed)
            {
                nnLogForm = new Log();
                nnLogForm.Show();
            }
            else nnLogForm.TopMost = true;
        }
        /// <summary>
        /// OS type 1 or 2 unchecks and disables the daily log, hibernation, exec and abnormal
        /// switch and disables the whole OS panel. Type 0 re-enables these controls but leaves them
        /// unchecked.
        /// </summary>
        private void newGeneralForm_OSType_Changed(object sender, EventArgs e)
        {
            if (nn_OSType.SelectedIndex == 2)
            {
                nn_LogDaily.Checked = false;
                nn_HibernationType.Checked = false;
                nn_UseExec.Checked = false;
                nn_AbnormalSwitch.Checked = false;                
                nn_LogDaily.Enabled = false;
                nn_HibernationType.Enabled = false;
                nn_UseExec.Enabled = false;
                nn_ExecBrowseBtn.Enabled = false;
                nn_Execfile.Enabled = false;
                nn_OSPanel.Enabled = false;
            }
            else if (nn_OSType.SelectedIndex == 1)
            {
                nn_LogDaily.Checked = false;
                nn_HibernationType.Checked = false;
                nn_UseExec.Checked = false;
                nn_AbnormalSwitch.Checked = false;
                nn_LogDaily.Enabled = false;
                nn_HibernationType.Enabled = false;
                nn_UseExec.Enabled = false;
                nn_ExecBrowseBtn.Enabled = false;
                nn_Execfile.Enabled = false;
                nn_OSPanel.Enabled = false;
            }
            else if (nn_OSType.SelectedIndex == 0)
            {
                nn_LogDaily.Enabled = true;
                nn_HibernationType.Enabled = true;
                nn_UseExec.Enabled = true;
                nn_ExecBrowseBtn.Enabled = true;
                nn_Execfile.Enabled = true;
                nn_OSPanel.Enabled = true;
            }
        }
        private void newGeneralForm_USBPortCheck_CheckedChanged2(object sender, EventArgs e)
        {
            // The wait-time list is usable only while USB port checking is on.
            nn_AbnormalWaitTime.Enabled = nn_USBPortCheck.Checked;
        }
        /// <summary>
        /// Raised whenever nn_ACPIType flips, including when nn_OSControlType is picked, since the
        /// two radios share a panel. ACPI mode disables the shutdown controls and enables its
        /// button. The notice appears only when switching away from OS control, after which
        /// acpiCheck stays false until OS control is chosen again.
        /// </summary>
        private void newGeneralForm_ACPI_CheckedChanged(object sender, EventArgs e)
        {
            nn_ACPIBtn.Enabled = nn_ACPIType.Checked;
            this.newGeneralForm_SetShutdownEnabled(!nn_ACPIType.Checked);
            if ((Form1.acpiCheck) && nn_ACPIType.Checked)
            {
                MessageBox.Show(LazyStringTable.GetString560(), LazyStringTable.GetString561());
                Form1.acpiCheck = false;
            }
            else if (nn_OSControlType.Checked) Form1.acpiCheck = true;
        }

        /// <summary>
        /// Toggles the delay label and list with the checkbox. Reassigning Checked to its current
        /// value raises no new event.
        /// </summary>
        private void newGeneralForm_UPSCheck_CheckedChanged(object sender, EventArgs e)
        {
            if (nn_UPSCheck.Checked)
            {
                nn_UPSCheck.Checked = true;
                nn_DelayMinutes.Enabled = true;
                nn_DelayTime.Enabled = true;
            }
            else
            {
                nn_UPSCheck.Checked = false;
                nn_DelayMinutes.Enabled = false;
                nn_DelayTime.Enabled = false;
            }
        }

        private void newGeneralForm_KeyPress_Digits(object sender, KeyPressEventArgs e)
        {
            // Lets only '0' through '9' and backspace through. The non-short-circuit | and & give
            // the same result as || and && on these bool comparisons.
            if ((e.KeyChar < '0' | e.KeyChar > '9') & !(e.KeyChar == (char)Keys.Back))
            {
                e.Handled = true;
            }
        }

        private void newGeneralForm_KeyPress_IPAddress(object sender, KeyPressEventArgs e)
        {
            // Same as the digit filter plus '.', for the server address box.
            if ((e.KeyChar < '0' | e.KeyChar > '9') & !(e.KeyChar == (char)Keys.Back) & !(e.KeyChar == '.') )
            {
                e.Handled = true;
            }
        }
        private void newGeneralForm_Execfile_TextChanged(object sender, EventArgs e)
        {
            // Shows a checked icon when a path is set and a blank one otherwise. nn_Execfile
            // itself is hidden, so this icon is the only visible sign of the path.
            nn_ExecFileIcon.Image = nn_Execfile.Text.Trim().Length < 1 ? UserInterface.Properties.Resources.blank_check_box : UserInterface.Properties.Resources.check_box_with_check_sign;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out every control and wires the handlers. The scrolling nn_MainPanel
        /// holds the UPS, mode, other and shutdown groups, with Save and Cancel below it on the
        /// form. The start states set here are what the other methods rely on: local mode, OS
        /// control, power-fail, USB port check and system abnormal checked, address boxes, port
        /// selectors and COM controls disabled, and nn_Execfile hidden. Layout is suspended during
        /// setup and resumed at the end.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(newGeneralForm));
            this.nn_SaveBtn = new Button();
            this.nn_OtherGB = new GroupBox();
            this.nn_SystemAbNormal = new CheckBox();
            this.nn_KeepDaysUnit = new Label();
            this.nn_KeepDays = new TextBox();
            this.nn_KeepDaysLabel = new Label();
            this.nn_Language = new ComboBox();
            this.nn_LanguageLabel = new Label();
            this.nn_ModeGB = new GroupBox();
            this.nn_LanServer = new TextBox();
            this.nn_LanServerLabel = new Label();
            this.nn_LANClient = new RadioButton();
            this.nn_LAN = new RadioButton();
            this.nn_UPSGB = new GroupBox();
            this.nn_USBCountLabel = new Label();
            this.nn_USBCount = new ComboBox();
            this.nn_USBPortCheckLabel = new Label();
            this.nn_USBPortCheck = new CheckBox();
            this.nn_AbnormalWaitTime = new ComboBox();
            this.nn_UPSLan_01 = new ComboBox();
            this.nn_UPSSock_01 = new ComboBox();
            this.nn_ComSettingLabel = new Label();
            this.nn_ComSetting = new ComboBox();
            this.nn_UPSUSBCom01 = new ComboBox();
            this.nn_UPSCom_01 = new ComboBox();
            this.nn_UPSBox04Ip = new TextBox();
            this.nn_UPSBoxIPLabel = new Label();
            this.nn_UPS04PortLabel = new Label();
            this.nn_UPSBoxNumber = new ComboBox();
            this.nn_UPSBoxIP = new TextBox();
            this.nn_ComPortLabel = new Label();
            this.nn_MethodComLabel = new Label();
            this.nn_UPS02PortLabel = new Label();
            this.nn_UPSType = new ComboBox();
            this.nn_UPSBox02Ip = new TextBox();
            this.nn_ComPort = new ComboBox();
            this.nn_UPSBox03Ip = new TextBox();
            this.nn_MethodCom = new ComboBox();
            this.nn_UPS01PortLabel = new Label();
            this.nn_UPS03PortLabel = new Label();
            this.nn_UPSBoxNumberLabel = new Label();
            this.nn_UPSTypeLabel = new Label();
            this.nn_ShutdownGB = new GroupBox();
            this.nn_ShutdownPanel = new Panel();
            this.nn_ACPIPanel = new Panel();
            this.nn_ACPIType = new RadioButton();
            this.nn_ACPIBtn = new Button();
            this.nn_OSControlType = new RadioButton();
            this.nn_DelayTime = new ComboBox();
            this.nn_DelayMinutes = new Label();
            this.nn_ExecPowerType = new ComboBox();
            this.nn_UPSCheck = new CheckBox();
            this.nn_OSType = new ComboBox();
            this.nn_ExecPowerTypeLabel = new Label();
            this.nn_OSTypeLabel = new Label();
            this.nn_OSPanel = new Panel();
            this.nn_ExecFileIcon = new PictureBox();
            this.nn_AbnormalSwitch = new CheckBox();
            this.nn_ExecvPwr = new TextBox();
            this.nn_ExecvPwrHint = new Label();
            this.nn_Execfile = new TextBox();
            this.nn_ExecBrowseBtn = new Button();
            this.nn_ExecvPwrMinuteLabel = new Label();
            this.nn_LogDaily = new CheckBox();
            this.nn_UseExec = new CheckBox();
            this.nn_HibernationType = new CheckBox();
            this.nn_LogBtn = new Button();
            this.nn_ConditionPanel = new Panel();
            this.nn_ABNormalTotalTimeLabel = new Label();
            this.nn_ABNormalTotalTime = new TextBox();
            this.nn_ABNormal = new CheckBox();
            this.nn_ABNormalPercent = new TextBox();
            this.nn_ABNormalPercentUnit = new Label();
            this.nn_PowerFailMinuteLabel = new Label();
            this.nn_ABNormalOrLabel = new Label();
            this.nn_PowerFailLabel = new Label();
            this.nn_ABNormalMinuteLabel = new Label();
            this.nn_ABNormalLabel = new Label();
            this.nn_BatteryLowLabel = new Label();
            this.nn_PowerFailMinutes = new TextBox();
            this.nn_PowerFail = new CheckBox();
            this.nn_BatteryLowMinuteLabel = new Label();
            this.nn_BatteryLowMinutes = new TextBox();
            this.nn_BatteryLow = new CheckBox();
            this.nn_Separator = new Label();
            this.nn_ExtraBtn = new Button();
            this.nn_MainPanel = new Panel();
            this.nn_CancelBtn = new Button();
            this.nn_FileOpen = new OpenFileDialog();
            this.nn_OtherGB.SuspendLayout();
            this.nn_ModeGB.SuspendLayout();
            this.nn_UPSGB.SuspendLayout();
            this.nn_ShutdownGB.SuspendLayout();
            this.nn_ShutdownPanel.SuspendLayout();
            this.nn_ACPIPanel.SuspendLayout();
            this.nn_OSPanel.SuspendLayout();
            ((ISupportInitialize)(this.nn_ExecFileIcon)).BeginInit();
            this.nn_ConditionPanel.SuspendLayout();
            this.nn_MainPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // nn_SaveBtn
            // 
            this.nn_SaveBtn.ImeMode = ImeMode.NoControl;
            this.nn_SaveBtn.Location = new Point(356, 503);
            this.nn_SaveBtn.Name = LazyStringTable.GetString564();
            this.nn_SaveBtn.Size = new Size(75, 27);
            this.nn_SaveBtn.TabIndex = 30;
            this.nn_SaveBtn.Text = LazyStringTable.GetString16();
            this.nn_SaveBtn.UseVisualStyleBackColor = true;
            this.nn_SaveBtn.Click += new EventHandler(this.newGeneralForm_BtnSave);
            // 
            // nn_OtherGB
            // 
            this.nn_OtherGB.Controls.Add(this.nn_SystemAbNormal);
            this.nn_OtherGB.Controls.Add(this.nn_KeepDaysUnit);
            this.nn_OtherGB.Controls.Add(this.nn_KeepDays);
            this.nn_OtherGB.Controls.Add(this.nn_KeepDaysLabel);
            this.nn_OtherGB.Controls.Add(this.nn_Language);
            this.nn_OtherGB.Controls.Add(this.nn_LanguageLabel);
            this.nn_OtherGB.Location = new Point(205, 296);
            this.nn_OtherGB.Name = LazyStringTable.GetString565();
            this.nn_OtherGB.Size = new Size(317, 122);
            this.nn_OtherGB.TabIndex = 73;
            this.nn_OtherGB.TabStop = false;
            this.nn_OtherGB.Text = LazyStringTable.GetString566();
            // 
            // nn_SystemAbNormal
            // 
            this.nn_SystemAbNormal.AutoSize = true;
            this.nn_SystemAbNormal.Checked = true;
            this.nn_SystemAbNormal.CheckState = CheckState.Checked;
            this.nn_SystemAbNormal.Location = new Point(53, 89);
            this.nn_SystemAbNormal.Name = LazyStringTable.GetString1092();
            this.nn_SystemAbNormal.Size = new Size(135, 16);
            this.nn_SystemAbNormal.TabIndex = 206;
            this.nn_SystemAbNormal.Text = LazyStringTable.GetString1093();
            this.nn_SystemAbNormal.UseVisualStyleBackColor = true;
            // 
            // nn_KeepDaysUnit
            // 
            this.nn_KeepDaysUnit.ImeMode = ImeMode.NoControl;
            this.nn_KeepDaysUnit.Location = new Point(194, 53);
            this.nn_KeepDaysUnit.Name = LazyStringTable.GetString567();
            this.nn_KeepDaysUnit.Size = new Size(115, 28);
            this.nn_KeepDaysUnit.TabIndex = 73;
            this.nn_KeepDaysUnit.Text = LazyStringTable.GetString568();
            this.nn_KeepDaysUnit.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // nn_KeepDays
            // 
            this.nn_KeepDays.Location = new Point(149, 56);
            this.nn_KeepDays.Name = LazyStringTable.GetString259();
            this.nn_KeepDays.Size = new Size(41, 22);
            this.nn_KeepDays.TabIndex = 72;
            this.nn_KeepDays.Text = LazyStringTable.GetString27();
            this.nn_KeepDays.KeyPress += new KeyPressEventHandler(this.newGeneralForm_KeyPress_Digits);
            // 
            // nn_KeepDaysLabel
            // 
            this.nn_KeepDaysLabel.ImeMode = ImeMode.NoControl;
            this.nn_KeepDaysLabel.Location = new Point(6, 53);
            this.nn_KeepDaysLabel.Name = LazyStringTable.GetString569();
            this.nn_KeepDaysLabel.Size = new Size(140, 27);
            this.nn_KeepDaysLabel.TabIndex = 24;
            this.nn_KeepDaysLabel.Text = LazyStringTable.GetString570();
            this.nn_KeepDaysLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // nn_Language
            // 
            this.nn_Language.DropDownStyle = ComboBoxStyle.DropDownList;
            this.nn_Language.FormattingEnabled = true;
            this.nn_Language.Location = new Point(107, 28);
            this.nn_Language.Name = LazyStringTable.GetString571();
            this.nn_Language.Size = new Size(128, 20);
            this.nn_Language.TabIndex = 23;
            this.nn_Language.SelectedIndexChanged += new EventHandler(this.newGeneralForm_Language_Changed);
            // 
            // nn_LanguageLabel
            // 
            this.nn_LanguageLabel.ImeMode = ImeMode.NoControl;
            this.nn_LanguageLabel.Location = new Point(3, 24);
            this.nn_LanguageLabel.Name = LazyStringTable.GetString572();
            this.nn_LanguageLabel.Size = new Size(101, 27);
            this.nn_LanguageLabel.TabIndex = 22;
            this.nn_LanguageLabel.Text = LazyStringTable.GetString573();
            this.nn_LanguageLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // nn_ModeGB
            // 
            this.nn_ModeGB.Controls.Add(this.nn_LanServer);
            this.nn_ModeGB.Controls.Add(this.nn_LanServerLabel);
            this.nn_ModeGB.Controls.Add(this.nn_LANClient);
            this.nn_ModeGB.Controls.Add(this.nn_LAN);
            this.nn_ModeGB.Location = new Point(3, 296);
            this.nn_ModeGB.Name = LazyStringTable.GetString574();
            this.nn_ModeGB.Size = new Size(196, 122);
            this.nn_ModeGB.TabIndex = 74;
            this.nn_ModeGB.TabStop = false;
            this.nn_ModeGB.Text = LazyStringTable.GetString575();
            // 
            // nn_LanServer
            // 
            this.nn_LanServer.Enabled = false;
            this.nn_LanServer.Location = new Point(57, 83);
            this.nn_LanServer.Name = LazyStringTable.GetString576();
            this.nn_LanServer.Size = new Size(104, 22);
            this.nn_LanServer.TabIndex = 7;
            this.nn_LanServer.KeyPress += new KeyPressEventHandler(this.newGeneralForm_KeyPress_IPAddress);
            // 
            // nn_LanServerLabel
            // 
            this.nn_LanServerLabel.Location = new Point(23, 83);
            this.nn_LanServerLabel.Name = LazyStringTable.GetString577();
            this.nn_LanServerLabel.Size = new Size(29, 27);
            this.nn_LanServerLabel.TabIndex = 6;
            this.nn_LanServerLabel.Text = LazyStringTable.GetString375();
            this.nn_LanServerLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // nn_LANClient
            // 
            this.nn_LANClient.Location = new Point(22, 52);
            this.nn_LANClient.Name = LazyStringTable.GetString373();
            this.nn_LANClient.Size = new Size(168, 28);
            this.nn_LANClient.TabIndex = 5;
            this.nn_LANClient.Text = LazyStringTable.GetString374();
            this.nn_LANClient.UseVisualStyleBackColor = true;
            this.nn_LANClient.CheckedChanged += new EventHandler(this.newGeneralForm_LANClient_CheckedChanged);
            // 
            // nn_LAN
            // 
            this.nn_LAN.Checked = true;
            this.nn_LAN.Location = new Point(22, 23);
            this.nn_LAN.Name = LazyStringTable.GetString371();
            this.nn_LAN.Size = new Size(168, 28);
            this.nn_LAN.TabIndex = 4;
            this.nn_LAN.TabStop = true;
            this.nn_LAN.Text = LazyStringTable.GetString372();
            this.nn_LAN.UseVisualStyleBackColor = true;
            this.nn_LAN.CheckedChanged += new EventHandler(this.newGeneralForm_LAN_CheckedChanged);
            // 
            // nn_UPSGB
            // 
            this.nn_UPSGB.Controls.Add(this.nn_USBCountLabel);
            this.nn_UPSGB.Controls.Add(this.nn_USBCount);
            this.nn_UPSGB.Controls.Add(this.nn_USBPortCheckLabel);
            this.nn_UPSGB.Controls.Add(this.nn_USBPortCheck);
            this.nn_UPSGB.Controls.Add(this.nn_AbnormalWaitTime);
            this.nn_UPSGB.Controls.Add(this.nn_UPSLan_01);
            this.nn_UPSGB.Controls.Add(this.nn_UPSSock_01);
            this.nn_UPSGB.Controls.Add(this.nn_ComSettingLabel);
            this.nn_UPSGB.Controls.Add(this.nn_ComSetting);
            this.nn_UPSGB.Controls.Add(this.nn_UPSUSBCom01);
            this.nn_UPSGB.Controls.Add(this.nn_UPSCom_01);
            this.nn_UPSGB.Controls.Add(this.nn_UPSBox04Ip);
            this.nn_UPSGB.Controls.Add(this.nn_UPSBoxIPLabel);
            this.nn_UPSGB.Controls.Add(this.nn_UPS04PortLabel);
            this.nn_UPSGB.Controls.Add(this.nn_UPSBoxNumber);
            this.nn_UPSGB.Controls.Add(this.nn_UPSBoxIP);
            this.nn_UPSGB.Controls.Add(this.nn_ComPortLabel);
            this.nn_UPSGB.Controls.Add(this.nn_MethodComLabel);
            this.nn_UPSGB.Controls.Add(this.nn_UPS02PortLabel);
            this.nn_UPSGB.Controls.Add(this.nn_UPSType);
            this.nn_UPSGB.Controls.Add(this.nn_UPSBox02Ip);
            this.nn_UPSGB.Controls.Add(this.nn_ComPort);
            this.nn_UPSGB.Controls.Add(this.nn_UPSBox03Ip);
            this.nn_UPSGB.Controls.Add(this.nn_MethodCom);
            this.nn_UPSGB.Controls.Add(this.nn_UPS01PortLabel);
            this.nn_UPSGB.Controls.Add(this.nn_UPS03PortLabel);
            this.nn_UPSGB.Controls.Add(this.nn_UPSBoxNumberLabel);
            this.nn_UPSGB.Controls.Add(this.nn_UPSTypeLabel);
            this.nn_UPSGB.Location = new Point(3, 12);
            this.nn_UPSGB.Name = LazyStringTable.GetString578();
            this.nn_UPSGB.Size = new Size(519, 278);
            this.nn_UPSGB.TabIndex = 72;
            this.nn_UPSGB.TabStop = false;
            this.nn_UPSGB.Text = LazyStringTable.GetString579();
            // 
            // nn_USBCountLabel
            // 
            this.nn_USBCountLabel.ImeMode = ImeMode.NoControl;
            this.nn_USBCountLabel.Location = new Point(280, 238);
            this.nn_USBCountLabel.Name = LazyStringTable.GetString836();
            this.nn_USBCountLabel.Size = new Size(108, 26);
            this.nn_USBCountLabel.TabIndex = 76;
            this.nn_USBCountLabel.Text = LazyStringTable.GetString1094();
            this.nn_USBCountLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // nn_USBCount
            // 
            this.nn_USBCount.DropDownStyle = ComboBoxStyle.DropDownList;
            this.nn_USBCount.FormattingEnabled = true;
            this.nn_USBCount.Location = new Point(409, 238);
            this.nn_USBCount.Name = LazyStringTable.GetString495();
            this.nn_USBCount.Size = new Size(96, 20);
            this.nn_USBCount.TabIndex = 75;
            // 
            // nn_USBPortCheckLabel
            // 
            this.nn_USBPortCheckLabel.ImeMode = ImeMode.NoControl;
            this.nn_USBPortCheckLabel.Location = new Point(253, 213);
            this.nn_USBPortCheckLabel.Name = LazyStringTable.GetString225();
            this.nn_USBPortCheckLabel.Size = new Size(108, 26);
            this.nn_USBPortCheckLabel.TabIndex = 74;
            this.nn_USBPortCheckLabel.Text = LazyStringTable.GetString582();
            this.nn_USBPortCheckLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // nn_USBPortCheck
            // 
            this.nn_USBPortCheck.AutoSize = true;
            this.nn_USBPortCheck.Checked = true;
            this.nn_USBPortCheck.CheckState = CheckState.Checked;
            this.nn_USBPortCheck.ImeMode = ImeMode.NoControl;
            this.nn_USBPortCheck.Location = new Point(369, 217);
            this.nn_USBPortCheck.Name = LazyStringTable.GetString354();
            this.nn_USBPortCheck.Size = new Size(15, 14);
            this.nn_USBPortCheck.TabIndex = 73;
            this.nn_USBPortCheck.UseVisualStyleBackColor = true;
            this.nn_USBPortCheck.CheckedChanged += new EventHandler(this.newGeneralForm_USBPortCheck_CheckedChanged2);
            // 
            // nn_AbnormalWaitTime
            // 
            this.nn_AbnormalWaitTime.DropDownStyle = ComboBoxStyle.DropDownList;
            this.nn_AbnormalWaitTime.FormattingEnabled = true;
            this.nn_AbnormalWaitTime.Location = new Point(409, 213);
            this.nn_AbnormalWaitTime.Name = LazyStringTable.GetString165();
            this.nn_AbnormalWaitTime.Size = new Size(96, 20);
            this.nn_AbnormalWaitTime.TabIndex = 72;
            // 
            // nn_UPSLan_01
            // 
            this.nn_UPSLan_01.DropDownStyle = ComboBoxStyle.DropDownList;
            this.nn_UPSLan_01.Enabled = false;
            this.nn_UPSLan_01.FormattingEnabled = true;
            this.nn_UPSLan_01.Items.AddRange(new object[] { LazyStringTable.GetString28(), LazyStringTable.GetString29(), LazyStringTable.GetString30(), LazyStringTable.GetString31() });
            this.nn_UPSLan_01.Location = new Point(367, 87);
            this.nn_UPSLan_01.Name = LazyStringTable.GetString583();
            this.nn_UPSLan_01.Size = new Size(78, 20);
            this.nn_UPSLan_01.TabIndex = 36;
            // 
            // nn_UPSSock_01
            // 
            this.nn_UPSSock_01.DropDownStyle = ComboBoxStyle.DropDownList;
            this.nn_UPSSock_01.Enabled = false;
            this.nn_UPSSock_01.FormattingEnabled = true;
            this.nn_UPSSock_01.Items.AddRange(new object[] { LazyStringTable.GetString28(), LazyStringTable.GetString29(), LazyStringTable.GetString30(), LazyStringTable.GetString31() });
            this.nn_UPSSock_01.Location = new Point(367, 52);
            this.nn_UPSSock_01.Name = LazyStringTable.GetString584();
            this.nn_UPSSock_01.Size = new Size(78, 20);
            this.nn_UPSSock_01.TabIndex = 34;
            // 
            // nn_ComSettingLabel
            // 
            this.nn_ComSettingLabel.ImeMode = ImeMode.NoControl;
            this.nn_ComSettingLabel.Location = new Point(5, 219);
            this.nn_ComSettingLabel.Name = LazyStringTable.GetString585();
            this.nn_ComSettingLabel.Size = new Size(135, 27);
            this.nn_ComSettingLabel.TabIndex = 71;
            this.nn_ComSettingLabel.Text = LazyStringTable.GetString586();
            this.nn_ComSettingLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // nn_ComSetting
            // 
            this.nn_ComSetting.DropDownStyle = ComboBoxStyle.DropDownList;
            this.nn_ComSetting.Enabled = false;
            this.nn_ComSetting.FormattingEnabled = true;
            this.nn_ComSetting.Items.AddRange(new object[] { LazyStringTable.GetString587(), LazyStringTable.GetString588(), LazyStringTable.GetString589() });
            this.nn_ComSetting.Location = new Point(143, 222);
            this.nn_ComSetting.Name = LazyStringTable.GetString590();
            this.nn_ComSetting.Size = new Size(82, 20);
            this.nn_ComSetting.TabIndex = 70;
            // 
            // nn_UPSUSBCom01
            // 
            this.nn_UPSUSBCom01.DropDownStyle = ComboBoxStyle.DropDownList;
            this.nn_UPSUSBCom01.Enabled = false;
            this.nn_UPSUSBCom01.FormattingEnabled = true;
            this.nn_UPSUSBCom01.Items.AddRange(new object[] { LazyStringTable.GetString28(), LazyStringTable.GetString29(), LazyStringTable.GetString30(), LazyStringTable.GetString31() });
            this.nn_UPSUSBCom01.Location = new Point(367, 153);
            this.nn_UPSUSBCom01.Name = LazyStringTable.GetString591();
            this.nn_UPSUSBCom01.Size = new Size(78, 20);
            this.nn_UPSUSBCom01.TabIndex = 40;
            // 
            // nn_UPSCom_01
            // 
            this.nn_UPSCom_01.DropDownStyle = ComboBoxStyle.DropDownList;
            this.nn_UPSCom_01.Enabled = false;
            this.nn_UPSCom_01.FormattingEnabled = true;
            this.nn_UPSCom_01.Items.AddRange(new object[] { LazyStringTable.GetString28(), LazyStringTable.GetString29(), LazyStringTable.GetString30(), LazyStringTable.GetString31() });
            this.nn_UPSCom_01.Location = new Point(367, 120);
            this.nn_UPSCom_01.Name = LazyStringTable.GetString596();
            this.nn_UPSCom_01.Size = new Size(78, 20);
            this.nn_UPSCom_01.TabIndex = 38;
            // 
            // nn_UPSBox04Ip
            // 
            this.nn_UPSBox04Ip.Enabled = false;
            this.nn_UPSBox04Ip.Location = new Point(143, 153);
            this.nn_UPSBox04Ip.Name = LazyStringTable.GetString598();
            this.nn_UPSBox04Ip.Size = new Size(82, 22);
            this.nn_UPSBox04Ip.TabIndex = 12;
            this.nn_UPSBox04Ip.Text = LazyStringTable.GetString599();
            this.nn_UPSBox04Ip.KeyPress += new KeyPressEventHandler(this.newGeneralForm_KeyPress_IP04);
            // 
            // nn_UPSBoxIPLabel
            // 
            this.nn_UPSBoxIPLabel.ImeMode = ImeMode.NoControl;
            this.nn_UPSBoxIPLabel.Location = new Point(70, 51);
            this.nn_UPSBoxIPLabel.Name = LazyStringTable.GetString601();
            this.nn_UPSBoxIPLabel.Size = new Size(70, 26);
            this.nn_UPSBoxIPLabel.TabIndex = 2;
            this.nn_UPSBoxIPLabel.Text = LazyStringTable.GetString602();
            this.nn_UPSBoxIPLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // nn_UPS04PortLabel
            // 
            this.nn_UPS04PortLabel.ImeMode = ImeMode.NoControl;
            this.nn_UPS04PortLabel.Location = new Point(235, 151);
            this.nn_UPS04PortLabel.Name = LazyStringTable.GetString604();
            this.nn_UPS04PortLabel.Size = new Size(125, 27);
            this.nn_UPS04PortLabel.TabIndex = 39;
            this.nn_UPS04PortLabel.Text = LazyStringTable.GetString605();
            this.nn_UPS04PortLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // nn_UPSBoxNumber
            // 
            this.nn_UPSBoxNumber.DropDownStyle = ComboBoxStyle.DropDownList;
            this.nn_UPSBoxNumber.FormattingEnabled = true;
            this.nn_UPSBoxNumber.Items.AddRange(new object[] { LazyStringTable.GetString28(), LazyStringTable.GetString29(), LazyStringTable.GetString30(), LazyStringTable.GetString31() });
            this.nn_UPSBoxNumber.Location = new Point(143, 22);
            this.nn_UPSBoxNumber.Name = LazyStringTable.GetString607();
            this.nn_UPSBoxNumber.Size = new Size(82, 20);
            this.nn_UPSBoxNumber.TabIndex = 1;
            this.nn_UPSBoxNumber.SelectedIndexChanged += new EventHandler(this.newGeneralForm_UPSBoxNumber_Changed);
            // 
            // nn_UPSBoxIP
            // 
            this.nn_UPSBoxIP.Enabled = false;
            this.nn_UPSBoxIP.Location = new Point(143, 53);
            this.nn_UPSBoxIP.Name = LazyStringTable.GetString268();
            this.nn_UPSBoxIP.Size = new Size(82, 22);
            this.nn_UPSBoxIP.TabIndex = 3;
            this.nn_UPSBoxIP.Text = LazyStringTable.GetString608();
            this.nn_UPSBoxIP.KeyPress += new KeyPressEventHandler(this.newGeneralForm_KeyPress_IP01);
            // 
            // nn_ComPortLabel
            // 
            this.nn_ComPortLabel.ImeMode = ImeMode.NoControl;
            this.nn_ComPortLabel.Location = new Point(235, 185);
            this.nn_ComPortLabel.Name = LazyStringTable.GetString609();
            this.nn_ComPortLabel.Size = new Size(125, 27);
            this.nn_ComPortLabel.TabIndex = 21;
            this.nn_ComPortLabel.Text = LazyStringTable.GetString610();
            this.nn_ComPortLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // nn_MethodComLabel
            // 
            this.nn_MethodComLabel.ImeMode = ImeMode.NoControl;
            this.nn_MethodComLabel.Location = new Point(5, 188);
            this.nn_MethodComLabel.Name = LazyStringTable.GetString611();
            this.nn_MethodComLabel.Size = new Size(135, 27);
            this.nn_MethodComLabel.TabIndex = 18;
            this.nn_MethodComLabel.Text = LazyStringTable.GetString612();
            this.nn_MethodComLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // nn_UPS02PortLabel
            // 
            this.nn_UPS02PortLabel.ImeMode = ImeMode.NoControl;
            this.nn_UPS02PortLabel.Location = new Point(235, 84);
            this.nn_UPS02PortLabel.Name = LazyStringTable.GetString613();
            this.nn_UPS02PortLabel.Size = new Size(125, 27);
            this.nn_UPS02PortLabel.TabIndex = 35;
            this.nn_UPS02PortLabel.Text = LazyStringTable.GetString605();
            this.nn_UPS02PortLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // nn_UPSType
            // 
            this.nn_UPSType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.nn_UPSType.FormattingEnabled = true;
            this.nn_UPSType.Items.AddRange(new object[] { LazyStringTable.GetString614(), LazyStringTable.GetString615() });
            this.nn_UPSType.Location = new Point(367, 22);
            this.nn_UPSType.Name = LazyStringTable.GetString616();
            this.nn_UPSType.Size = new Size(78, 20);
            this.nn_UPSType.TabIndex = 32;
            this.nn_UPSType.SelectedIndexChanged += new EventHandler(this.newGeneralForm_UPSType_Changed);
            // 
            // nn_UPSBox02Ip
            // 
            this.nn_UPSBox02Ip.Enabled = false;
            this.nn_UPSBox02Ip.Location = new Point(143, 87);
            this.nn_UPSBox02Ip.Name = LazyStringTable.GetString270();
            this.nn_UPSBox02Ip.Size = new Size(82, 22);
            this.nn_UPSBox02Ip.TabIndex = 6;
            this.nn_UPSBox02Ip.Text = LazyStringTable.GetString617();
            this.nn_UPSBox02Ip.KeyPress += new KeyPressEventHandler(this.newGeneralForm_KeyPress_IP02);
            // 
            // nn_ComPort
            // 
            this.nn_ComPort.DropDownStyle = ComboBoxStyle.DropDownList;
            this.nn_ComPort.Enabled = false;
            this.nn_ComPort.FormattingEnabled = true;
            this.nn_ComPort.Location = new Point(367, 187);
            this.nn_ComPort.Name = LazyStringTable.GetString622();
            this.nn_ComPort.Size = new Size(78, 20);
            this.nn_ComPort.TabIndex = 20;
            this.nn_ComPort.DropDown += new EventHandler(this.newGeneralForm_ComPort_DropDown);
            // 
            // nn_UPSBox03Ip
            // 
            this.nn_UPSBox03Ip.Enabled = false;
            this.nn_UPSBox03Ip.Location = new Point(143, 120);
            this.nn_UPSBox03Ip.Name = LazyStringTable.GetString272();
            this.nn_UPSBox03Ip.Size = new Size(82, 22);
            this.nn_UPSBox03Ip.TabIndex = 9;
            this.nn_UPSBox03Ip.Text = LazyStringTable.GetString623();
            this.nn_UPSBox03Ip.KeyPress += new KeyPressEventHandler(this.newGeneralForm_KeyPress_IP03);
            // 
            // nn_MethodCom
            // 
            this.nn_MethodCom.DropDownStyle = ComboBoxStyle.DropDownList;
            this.nn_MethodCom.FormattingEnabled = true;
            this.nn_MethodCom.Items.AddRange(new object[] { LazyStringTable.GetString553(), LazyStringTable.GetString505() });
            this.nn_MethodCom.Location = new Point(143, 190);
            this.nn_MethodCom.Name = LazyStringTable.GetString624();
            this.nn_MethodCom.Size = new Size(82, 20);
            this.nn_MethodCom.TabIndex = 19;
            this.nn_MethodCom.SelectedIndexChanged += new EventHandler(this.newGeneralForm_MethodCom_Changed);
            // 
            // nn_UPS01PortLabel
            // 
            this.nn_UPS01PortLabel.ImeMode = ImeMode.NoControl;
            this.nn_UPS01PortLabel.Location = new Point(235, 50);
            this.nn_UPS01PortLabel.Name = LazyStringTable.GetString626();
            this.nn_UPS01PortLabel.Size = new Size(125, 26);
            this.nn_UPS01PortLabel.TabIndex = 33;
            this.nn_UPS01PortLabel.Text = LazyStringTable.GetString605();
            this.nn_UPS01PortLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // nn_UPS03PortLabel
            // 
            this.nn_UPS03PortLabel.ImeMode = ImeMode.NoControl;
            this.nn_UPS03PortLabel.Location = new Point(235, 118);
            this.nn_UPS03PortLabel.Name = LazyStringTable.GetString627();
            this.nn_UPS03PortLabel.Size = new Size(125, 26);
            this.nn_UPS03PortLabel.TabIndex = 37;
            this.nn_UPS03PortLabel.Text = LazyStringTable.GetString605();
            this.nn_UPS03PortLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // nn_UPSBoxNumberLabel
            // 
            this.nn_UPSBoxNumberLabel.ImeMode = ImeMode.NoControl;
            this.nn_UPSBoxNumberLabel.Location = new Point(15, 21);
            this.nn_UPSBoxNumberLabel.Name = LazyStringTable.GetString628();
            this.nn_UPSBoxNumberLabel.Size = new Size(125, 26);
            this.nn_UPSBoxNumberLabel.TabIndex = 0;
            this.nn_UPSBoxNumberLabel.Text = LazyStringTable.GetString629();
            this.nn_UPSBoxNumberLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // nn_UPSTypeLabel
            // 
            this.nn_UPSTypeLabel.ImeMode = ImeMode.NoControl;
            this.nn_UPSTypeLabel.Location = new Point(229, 20);
            this.nn_UPSTypeLabel.Name = LazyStringTable.GetString630();
            this.nn_UPSTypeLabel.Size = new Size(132, 26);
            this.nn_UPSTypeLabel.TabIndex = 31;
            this.nn_UPSTypeLabel.Text = LazyStringTable.GetString631();
            this.nn_UPSTypeLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // nn_ShutdownGB
            // 
            this.nn_ShutdownGB.Controls.Add(this.nn_ShutdownPanel);
            this.nn_ShutdownGB.Controls.Add(this.nn_Separator);
            this.nn_ShutdownGB.Location = new Point(3, 424);
            this.nn_ShutdownGB.Name = LazyStringTable.GetString106();
            this.nn_ShutdownGB.Size = new Size(521, 541);
            this.nn_ShutdownGB.TabIndex = 67;
            this.nn_ShutdownGB.TabStop = false;
            this.nn_ShutdownGB.Text = LazyStringTable.GetString632();
            // 
            // nn_ShutdownPanel
            // 
            this.nn_ShutdownPanel.Controls.Add(this.nn_ACPIPanel);
            this.nn_ShutdownPanel.Controls.Add(this.nn_DelayTime);
            this.nn_ShutdownPanel.Controls.Add(this.nn_DelayMinutes);
            this.nn_ShutdownPanel.Controls.Add(this.nn_ExecPowerType);
            this.nn_ShutdownPanel.Controls.Add(this.nn_UPSCheck);
            this.nn_ShutdownPanel.Controls.Add(this.nn_OSType);
            this.nn_ShutdownPanel.Controls.Add(this.nn_ExecPowerTypeLabel);
            this.nn_ShutdownPanel.Controls.Add(this.nn_OSTypeLabel);
            this.nn_ShutdownPanel.Controls.Add(this.nn_OSPanel);
            this.nn_ShutdownPanel.Controls.Add(this.nn_ConditionPanel);
            this.nn_ShutdownPanel.Location = new Point(9, 21);
            this.nn_ShutdownPanel.Name = LazyStringTable.GetString1095();
            this.nn_ShutdownPanel.Size = new Size(506, 509);
            this.nn_ShutdownPanel.TabIndex = 197;
            // 
            // nn_ACPIPanel
            // 
            this.nn_ACPIPanel.BackColor = SystemColors.ControlLight;
            this.nn_ACPIPanel.Controls.Add(this.nn_ACPIType);
            this.nn_ACPIPanel.Controls.Add(this.nn_ACPIBtn);
            this.nn_ACPIPanel.Controls.Add(this.nn_OSControlType);
            this.nn_ACPIPanel.Location = new Point(3, 3);
            this.nn_ACPIPanel.Name = LazyStringTable.GetString467();
            this.nn_ACPIPanel.Size = new Size(352, 57);
            this.nn_ACPIPanel.TabIndex = 156;
            // 
            // nn_ACPIType
            // 
            this.nn_ACPIType.AutoSize = true;
            this.nn_ACPIType.Location = new Point(7, 12);
            this.nn_ACPIType.Name = LazyStringTable.GetString487();
            this.nn_ACPIType.Size = new Size(134, 16);
            this.nn_ACPIType.TabIndex = 114;
            this.nn_ACPIType.Text = LazyStringTable.GetString674();
            this.nn_ACPIType.TextAlign = ContentAlignment.MiddleCenter;
            this.nn_ACPIType.UseVisualStyleBackColor = true;
            this.nn_ACPIType.CheckedChanged += new EventHandler(this.newGeneralForm_ACPI_CheckedChanged);
            // 
            // nn_ACPIBtn
            // 
            this.nn_ACPIBtn.Enabled = false;
            this.nn_ACPIBtn.Location = new Point(237, 5);
            this.nn_ACPIBtn.Name = LazyStringTable.GetString274();
            this.nn_ACPIBtn.Size = new Size(75, 23);
            this.nn_ACPIBtn.TabIndex = 77;
            this.nn_ACPIBtn.Text = LazyStringTable.GetString675();
            this.nn_ACPIBtn.UseVisualStyleBackColor = true;
            this.nn_ACPIBtn.Click += new EventHandler(this.newGeneralForm_ACPIBtn_Click);
            // 
            // nn_OSControlType
            // 
            this.nn_OSControlType.AutoSize = true;
            this.nn_OSControlType.Checked = true;
            this.nn_OSControlType.Location = new Point(7, 34);
            this.nn_OSControlType.Name = LazyStringTable.GetString485();
            this.nn_OSControlType.Size = new Size(210, 16);
            this.nn_OSControlType.TabIndex = 78;
            this.nn_OSControlType.TabStop = true;
            this.nn_OSControlType.Text = LazyStringTable.GetString1096();
            this.nn_OSControlType.UseVisualStyleBackColor = true;
            // 
            // nn_DelayTime
            // 
            this.nn_DelayTime.DropDownStyle = ComboBoxStyle.DropDownList;
            this.nn_DelayTime.FormattingEnabled = true;
            this.nn_DelayTime.Items.AddRange(new object[] { LazyStringTable.GetString1097(), LazyStringTable.GetString1098(), LazyStringTable.GetString1099(), LazyStringTable.GetString1100(), LazyStringTable.GetString1101(), LazyStringTable.GetString1102(), LazyStringTable.GetString1103(), LazyStringTable.GetString1104(), LazyStringTable.GetString28(), LazyStringTable.GetString29(), LazyStringTable.GetString30(), LazyStringTable.GetString31(), LazyStringTable.GetString1105(), LazyStringTable.GetString293(), LazyStringTable.GetString294(), LazyStringTable.GetString295(), LazyStringTable.GetString296(), LazyStringTable.GetString291() });
            this.nn_DelayTime.Location = new Point(388, 465);
            this.nn_DelayTime.Name = LazyStringTable.GetString1106();
            this.nn_DelayTime.Size = new Size(65, 20);
            this.nn_DelayTime.TabIndex = 210;
            // 
            // nn_DelayMinutes
            // 
            this.nn_DelayMinutes.Location = new Point(10, 468);
            this.nn_DelayMinutes.Name = LazyStringTable.GetString826();
            this.nn_DelayMinutes.Size = new Size(350, 34);
            this.nn_DelayMinutes.TabIndex = 209;
            this.nn_DelayMinutes.Text = LazyStringTable.GetString1107();
            // 
            // nn_ExecPowerType
            // 
            this.nn_ExecPowerType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.nn_ExecPowerType.FormattingEnabled = true;
            this.nn_ExecPowerType.Items.AddRange(new object[] { LazyStringTable.GetString1108(), LazyStringTable.GetString1109() });
            this.nn_ExecPowerType.Location = new Point(288, 419);
            this.nn_ExecPowerType.Name = LazyStringTable.GetString330();
            this.nn_ExecPowerType.Size = new Size(194, 20);
            this.nn_ExecPowerType.TabIndex = 196;
            // 
            // nn_UPSCheck
            // 
            this.nn_UPSCheck.AutoSize = true;
            this.nn_UPSCheck.Location = new Point(12, 449);
            this.nn_UPSCheck.Name = LazyStringTable.GetString344();
            this.nn_UPSCheck.Size = new Size(89, 16);
            this.nn_UPSCheck.TabIndex = 208;
            this.nn_UPSCheck.Text = LazyStringTable.GetString1110();
            this.nn_UPSCheck.UseVisualStyleBackColor = true;
            this.nn_UPSCheck.CheckedChanged += new EventHandler(this.newGeneralForm_UPSCheck_CheckedChanged);
            // 
            // nn_OSType
            // 
            this.nn_OSType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.nn_OSType.FormattingEnabled = true;
            this.nn_OSType.Location = new Point(224, 68);
            this.nn_OSType.Name = LazyStringTable.GetString637();
            this.nn_OSType.Size = new Size(128, 20);
            this.nn_OSType.TabIndex = 163;
            this.nn_OSType.SelectedIndexChanged += new EventHandler(this.newGeneralForm_OSType_Changed);
            // 
            // nn_ExecPowerTypeLabel
            // 
            this.nn_ExecPowerTypeLabel.ImeMode = ImeMode.NoControl;
            this.nn_ExecPowerTypeLabel.Location = new Point(7, 415);
            this.nn_ExecPowerTypeLabel.Name = LazyStringTable.GetString250();
            this.nn_ExecPowerTypeLabel.Size = new Size(276, 27);
            this.nn_ExecPowerTypeLabel.TabIndex = 195;
            this.nn_ExecPowerTypeLabel.Text = LazyStringTable.GetString1111();
            this.nn_ExecPowerTypeLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // nn_OSTypeLabel
            // 
            this.nn_OSTypeLabel.ImeMode = ImeMode.NoControl;
            this.nn_OSTypeLabel.Location = new Point(3, 65);
            this.nn_OSTypeLabel.Name = LazyStringTable.GetString220();
            this.nn_OSTypeLabel.Size = new Size(213, 27);
            this.nn_OSTypeLabel.TabIndex = 160;
            this.nn_OSTypeLabel.Text = LazyStringTable.GetString638();
            this.nn_OSTypeLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // nn_OSPanel
            // 
            this.nn_OSPanel.BackColor = SystemColors.ButtonHighlight;
            this.nn_OSPanel.Controls.Add(this.nn_ExecFileIcon);
            this.nn_OSPanel.Controls.Add(this.nn_AbnormalSwitch);
            this.nn_OSPanel.Controls.Add(this.nn_ExecvPwr);
            this.nn_OSPanel.Controls.Add(this.nn_ExecvPwrHint);
            this.nn_OSPanel.Controls.Add(this.nn_Execfile);
            this.nn_OSPanel.Controls.Add(this.nn_ExecBrowseBtn);
            this.nn_OSPanel.Controls.Add(this.nn_ExecvPwrMinuteLabel);
            this.nn_OSPanel.Controls.Add(this.nn_LogDaily);
            this.nn_OSPanel.Controls.Add(this.nn_UseExec);
            this.nn_OSPanel.Controls.Add(this.nn_HibernationType);
            this.nn_OSPanel.Controls.Add(this.nn_LogBtn);
            this.nn_OSPanel.Location = new Point(3, 95);
            this.nn_OSPanel.Name = LazyStringTable.GetString1112();
            this.nn_OSPanel.Size = new Size(498, 156);
            this.nn_OSPanel.TabIndex = 198;
            // 
            // nn_ExecFileIcon
            // 
            this.nn_ExecFileIcon.Image = UserInterface.Properties.Resources.blank_check_box;
            this.nn_ExecFileIcon.Location = new Point(88, 127);
            this.nn_ExecFileIcon.Name = LazyStringTable.GetString20();
            this.nn_ExecFileIcon.Size = new Size(16, 16);
            this.nn_ExecFileIcon.SizeMode = PictureBoxSizeMode.AutoSize;
            this.nn_ExecFileIcon.TabIndex = 199;
            this.nn_ExecFileIcon.TabStop = false;
            // 
            // nn_AbnormalSwitch
            // 
            this.nn_AbnormalSwitch.AutoSize = true;
            this.nn_AbnormalSwitch.Location = new Point(10, 102);
            this.nn_AbnormalSwitch.Name = LazyStringTable.GetString109();
            this.nn_AbnormalSwitch.Size = new Size(204, 16);
            this.nn_AbnormalSwitch.TabIndex = 198;
            this.nn_AbnormalSwitch.Text = LazyStringTable.GetString1113();
            this.nn_AbnormalSwitch.UseVisualStyleBackColor = true;
            // 
            // nn_ExecvPwr
            // 
            this.nn_ExecvPwr.Location = new Point(155, 124);
            this.nn_ExecvPwr.Name = LazyStringTable.GetString263();
            this.nn_ExecvPwr.Size = new Size(59, 22);
            this.nn_ExecvPwr.TabIndex = 176;
            this.nn_ExecvPwr.KeyPress += new KeyPressEventHandler(this.newGeneralForm_KeyPress_Digits);
            // 
            // nn_ExecvPwrHint
            // 
            this.nn_ExecvPwrHint.Font = new Font(LazyStringTable.GetString11(), 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            this.nn_ExecvPwrHint.ForeColor = SystemColors.ButtonShadow;
            this.nn_ExecvPwrHint.ImeMode = ImeMode.NoControl;
            this.nn_ExecvPwrHint.Location = new Point(298, 127);
            this.nn_ExecvPwrHint.Name = LazyStringTable.GetString835();
            this.nn_ExecvPwrHint.Size = new Size(85, 16);
            this.nn_ExecvPwrHint.TabIndex = 197;
            this.nn_ExecvPwrHint.Text = LazyStringTable.GetString1114();
            this.nn_ExecvPwrHint.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // nn_Execfile
            // 
            this.nn_Execfile.Font = new Font(LazyStringTable.GetString11(), 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            this.nn_Execfile.Location = new Point(112, 124);
            this.nn_Execfile.Name = LazyStringTable.GetString262();
            this.nn_Execfile.Size = new Size(37, 23);
            this.nn_Execfile.TabIndex = 174;
            this.nn_Execfile.Visible = false;
            this.nn_Execfile.TextChanged += new EventHandler(this.newGeneralForm_Execfile_TextChanged);
            // 
            // nn_ExecBrowseBtn
            // 
            this.nn_ExecBrowseBtn.Location = new Point(7, 124);
            this.nn_ExecBrowseBtn.Name = LazyStringTable.GetString15();
            this.nn_ExecBrowseBtn.Size = new Size(75, 23);
            this.nn_ExecBrowseBtn.TabIndex = 175;
            this.nn_ExecBrowseBtn.Text = LazyStringTable.GetString646();
            this.nn_ExecBrowseBtn.UseVisualStyleBackColor = true;
            this.nn_ExecBrowseBtn.Click += new EventHandler(this.newGeneralForm_ExecBrowseBtn_Click);
            // 
            // nn_ExecvPwrMinuteLabel
            // 
            this.nn_ExecvPwrMinuteLabel.ImeMode = ImeMode.NoControl;
            this.nn_ExecvPwrMinuteLabel.Location = new Point(223, 122);
            this.nn_ExecvPwrMinuteLabel.Name = LazyStringTable.GetString645();
            this.nn_ExecvPwrMinuteLabel.Size = new Size(47, 27);
            this.nn_ExecvPwrMinuteLabel.TabIndex = 177;
            this.nn_ExecvPwrMinuteLabel.Text = LazyStringTable.GetString114();
            this.nn_ExecvPwrMinuteLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // nn_LogDaily
            // 
            this.nn_LogDaily.AutoSize = true;
            this.nn_LogDaily.Location = new Point(10, 12);
            this.nn_LogDaily.Name = LazyStringTable.GetString363();
            this.nn_LogDaily.Size = new Size(156, 16);
            this.nn_LogDaily.TabIndex = 165;
            this.nn_LogDaily.Text = LazyStringTable.GetString1115();
            this.nn_LogDaily.UseVisualStyleBackColor = true;
            // 
            // nn_UseExec
            // 
            this.nn_UseExec.ImeMode = ImeMode.NoControl;
            this.nn_UseExec.Location = new Point(10, 72);
            this.nn_UseExec.Name = LazyStringTable.GetString657();
            this.nn_UseExec.Size = new Size(483, 20);
            this.nn_UseExec.TabIndex = 173;
            this.nn_UseExec.Text = LazyStringTable.GetString1116();
            this.nn_UseExec.UseVisualStyleBackColor = true;
            // 
            // nn_HibernationType
            // 
            this.nn_HibernationType.AutoSize = true;
            this.nn_HibernationType.Location = new Point(10, 42);
            this.nn_HibernationType.Name = LazyStringTable.GetString365();
            this.nn_HibernationType.Size = new Size(308, 16);
            this.nn_HibernationType.TabIndex = 185;
            this.nn_HibernationType.Text = LazyStringTable.GetString639();
            this.nn_HibernationType.UseVisualStyleBackColor = true;
            // 
            // nn_LogBtn
            // 
            this.nn_LogBtn.AutoEllipsis = true;
            this.nn_LogBtn.Location = new Point(338, 9);
            this.nn_LogBtn.Name = LazyStringTable.GetString635();
            this.nn_LogBtn.Size = new Size(141, 23);
            this.nn_LogBtn.TabIndex = 168;
            this.nn_LogBtn.Text = LazyStringTable.GetString636();
            this.nn_LogBtn.UseVisualStyleBackColor = true;
            this.nn_LogBtn.Click += new EventHandler(this.newGeneralForm_LogBtn_Click);
            // 
            // nn_ConditionPanel
            // 
            this.nn_ConditionPanel.BackColor = SystemColors.ButtonHighlight;
            this.nn_ConditionPanel.Controls.Add(this.nn_ABNormalTotalTimeLabel);
            this.nn_ConditionPanel.Controls.Add(this.nn_ABNormalTotalTime);
            this.nn_ConditionPanel.Controls.Add(this.nn_ABNormal);
            this.nn_ConditionPanel.Controls.Add(this.nn_ABNormalPercent);
            this.nn_ConditionPanel.Controls.Add(this.nn_ABNormalPercentUnit);
            this.nn_ConditionPanel.Controls.Add(this.nn_PowerFailMinuteLabel);
            this.nn_ConditionPanel.Controls.Add(this.nn_ABNormalOrLabel);
            this.nn_ConditionPanel.Controls.Add(this.nn_PowerFailLabel);
            this.nn_ConditionPanel.Controls.Add(this.nn_ABNormalMinuteLabel);
            this.nn_ConditionPanel.Controls.Add(this.nn_ABNormalLabel);
            this.nn_ConditionPanel.Controls.Add(this.nn_BatteryLowLabel);
            this.nn_ConditionPanel.Controls.Add(this.nn_PowerFailMinutes);
            this.nn_ConditionPanel.Controls.Add(this.nn_PowerFail);
            this.nn_ConditionPanel.Controls.Add(this.nn_BatteryLowMinuteLabel);
            this.nn_ConditionPanel.Controls.Add(this.nn_BatteryLowMinutes);
            this.nn_ConditionPanel.Controls.Add(this.nn_BatteryLow);
            this.nn_ConditionPanel.Location = new Point(3, 257);
            this.nn_ConditionPanel.Name = LazyStringTable.GetString1117();
            this.nn_ConditionPanel.Size = new Size(498, 148);
            this.nn_ConditionPanel.TabIndex = 199;
            // 
            // nn_ABNormalTotalTimeLabel
            // 
            this.nn_ABNormalTotalTimeLabel.ImeMode = ImeMode.NoControl;
            this.nn_ABNormalTotalTimeLabel.Location = new Point(30, 114);
            this.nn_ABNormalTotalTimeLabel.Name = LazyStringTable.GetString823();
            this.nn_ABNormalTotalTimeLabel.Size = new Size(250, 24);
            this.nn_ABNormalTotalTimeLabel.TabIndex = 185;
            this.nn_ABNormalTotalTimeLabel.Text = LazyStringTable.GetString1118();
            this.nn_ABNormalTotalTimeLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // nn_ABNormalTotalTime
            // 
            this.nn_ABNormalTotalTime.Location = new Point(386, 113);
            this.nn_ABNormalTotalTime.Name = LazyStringTable.GetString256();
            this.nn_ABNormalTotalTime.Size = new Size(58, 22);
            this.nn_ABNormalTotalTime.TabIndex = 179;
            this.nn_ABNormalTotalTime.KeyPress += new KeyPressEventHandler(this.newGeneralForm_KeyPress_Digits);
            // 
            // nn_ABNormal
            // 
            this.nn_ABNormal.AutoSize = true;
            this.nn_ABNormal.ImeMode = ImeMode.NoControl;
            this.nn_ABNormal.Location = new Point(11, 90);
            this.nn_ABNormal.Name = LazyStringTable.GetString356();
            this.nn_ABNormal.Size = new Size(15, 14);
            this.nn_ABNormal.TabIndex = 181;
            this.nn_ABNormal.UseVisualStyleBackColor = true;
            // 
            // nn_ABNormalPercent
            // 
            this.nn_ABNormalPercent.Location = new Point(298, 85);
            this.nn_ABNormalPercent.Name = LazyStringTable.GetString253();
            this.nn_ABNormalPercent.Size = new Size(70, 22);
            this.nn_ABNormalPercent.TabIndex = 182;
            this.nn_ABNormalPercent.Text = LazyStringTable.GetString27();
            this.nn_ABNormalPercent.KeyPress += new KeyPressEventHandler(this.newGeneralForm_KeyPress_Digits);
            // 
            // nn_ABNormalPercentUnit
            // 
            this.nn_ABNormalPercentUnit.Font = new Font(LazyStringTable.GetString11(), 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            this.nn_ABNormalPercentUnit.ForeColor = SystemColors.ButtonShadow;
            this.nn_ABNormalPercentUnit.ImeMode = ImeMode.NoControl;
            this.nn_ABNormalPercentUnit.Location = new Point(391, 85);
            this.nn_ABNormalPercentUnit.Name = LazyStringTable.GetString245();
            this.nn_ABNormalPercentUnit.Size = new Size(57, 22);
            this.nn_ABNormalPercentUnit.TabIndex = 184;
            this.nn_ABNormalPercentUnit.Text = LazyStringTable.GetString1119();
            this.nn_ABNormalPercentUnit.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // nn_PowerFailMinuteLabel
            // 
            this.nn_PowerFailMinuteLabel.ImeMode = ImeMode.NoControl;
            this.nn_PowerFailMinuteLabel.Location = new Point(449, 13);
            this.nn_PowerFailMinuteLabel.Name = LazyStringTable.GetString665();
            this.nn_PowerFailMinuteLabel.Size = new Size(45, 26);
            this.nn_PowerFailMinuteLabel.TabIndex = 164;
            this.nn_PowerFailMinuteLabel.Text = LazyStringTable.GetString114();
            this.nn_PowerFailMinuteLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // nn_ABNormalOrLabel
            // 
            this.nn_ABNormalOrLabel.ImeMode = ImeMode.NoControl;
            this.nn_ABNormalOrLabel.Location = new Point(374, 84);
            this.nn_ABNormalOrLabel.Name = LazyStringTable.GetString240();
            this.nn_ABNormalOrLabel.Size = new Size(107, 26);
            this.nn_ABNormalOrLabel.TabIndex = 183;
            this.nn_ABNormalOrLabel.Text = LazyStringTable.GetString478();
            this.nn_ABNormalOrLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // nn_PowerFailLabel
            // 
            this.nn_PowerFailLabel.ImeMode = ImeMode.NoControl;
            this.nn_PowerFailLabel.Location = new Point(28, 11);
            this.nn_PowerFailLabel.Name = LazyStringTable.GetString667();
            this.nn_PowerFailLabel.Size = new Size(355, 26);
            this.nn_PowerFailLabel.TabIndex = 159;
            this.nn_PowerFailLabel.Text = LazyStringTable.GetString1120();
            this.nn_PowerFailLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // nn_ABNormalMinuteLabel
            // 
            this.nn_ABNormalMinuteLabel.ImeMode = ImeMode.NoControl;
            this.nn_ABNormalMinuteLabel.Location = new Point(448, 114);
            this.nn_ABNormalMinuteLabel.Name = LazyStringTable.GetString230();
            this.nn_ABNormalMinuteLabel.Size = new Size(46, 26);
            this.nn_ABNormalMinuteLabel.TabIndex = 180;
            this.nn_ABNormalMinuteLabel.Text = LazyStringTable.GetString114();
            this.nn_ABNormalMinuteLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // nn_ABNormalLabel
            // 
            this.nn_ABNormalLabel.ImeMode = ImeMode.NoControl;
            this.nn_ABNormalLabel.Location = new Point(29, 84);
            this.nn_ABNormalLabel.Name = LazyStringTable.GetString235();
            this.nn_ABNormalLabel.Size = new Size(419, 24);
            this.nn_ABNormalLabel.TabIndex = 178;
            this.nn_ABNormalLabel.Text = LazyStringTable.GetString1121();
            this.nn_ABNormalLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // nn_BatteryLowLabel
            // 
            this.nn_BatteryLowLabel.ImeMode = ImeMode.NoControl;
            this.nn_BatteryLowLabel.Location = new Point(30, 48);
            this.nn_BatteryLowLabel.Name = LazyStringTable.GetString662();
            this.nn_BatteryLowLabel.Size = new Size(340, 26);
            this.nn_BatteryLowLabel.TabIndex = 167;
            this.nn_BatteryLowLabel.Text = LazyStringTable.GetString1122();
            this.nn_BatteryLowLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // nn_PowerFailMinutes
            // 
            this.nn_PowerFailMinutes.Location = new Point(386, 15);
            this.nn_PowerFailMinutes.Name = LazyStringTable.GetString666();
            this.nn_PowerFailMinutes.Size = new Size(58, 22);
            this.nn_PowerFailMinutes.TabIndex = 162;
            this.nn_PowerFailMinutes.KeyPress += new KeyPressEventHandler(this.newGeneralForm_KeyPress_Digits);
            // 
            // nn_PowerFail
            // 
            this.nn_PowerFail.AutoSize = true;
            this.nn_PowerFail.Checked = true;
            this.nn_PowerFail.CheckState = CheckState.Checked;
            this.nn_PowerFail.ImeMode = ImeMode.NoControl;
            this.nn_PowerFail.Location = new Point(11, 16);
            this.nn_PowerFail.Name = LazyStringTable.GetString664();
            this.nn_PowerFail.Size = new Size(15, 14);
            this.nn_PowerFail.TabIndex = 166;
            this.nn_PowerFail.UseVisualStyleBackColor = true;
            // 
            // nn_BatteryLowMinuteLabel
            // 
            this.nn_BatteryLowMinuteLabel.ImeMode = ImeMode.NoControl;
            this.nn_BatteryLowMinuteLabel.Location = new Point(448, 50);
            this.nn_BatteryLowMinuteLabel.Name = LazyStringTable.GetString660();
            this.nn_BatteryLowMinuteLabel.Size = new Size(46, 26);
            this.nn_BatteryLowMinuteLabel.TabIndex = 170;
            this.nn_BatteryLowMinuteLabel.Text = LazyStringTable.GetString114();
            this.nn_BatteryLowMinuteLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // nn_BatteryLowMinutes
            // 
            this.nn_BatteryLowMinutes.Location = new Point(386, 50);
            this.nn_BatteryLowMinutes.Name = LazyStringTable.GetString661();
            this.nn_BatteryLowMinutes.Size = new Size(58, 22);
            this.nn_BatteryLowMinutes.TabIndex = 169;
            this.nn_BatteryLowMinutes.KeyPress += new KeyPressEventHandler(this.newGeneralForm_KeyPress_Digits);
            // 
            // nn_BatteryLow
            // 
            this.nn_BatteryLow.AutoSize = true;
            this.nn_BatteryLow.ImeMode = ImeMode.NoControl;
            this.nn_BatteryLow.Location = new Point(12, 54);
            this.nn_BatteryLow.Name = LazyStringTable.GetString659();
            this.nn_BatteryLow.Size = new Size(15, 14);
            this.nn_BatteryLow.TabIndex = 171;
            this.nn_BatteryLow.UseVisualStyleBackColor = true;
            // 
            // nn_Separator
            // 
            this.nn_Separator.BorderStyle = BorderStyle.Fixed3D;
            this.nn_Separator.Location = new Point(11, 81);
            this.nn_Separator.Name = LazyStringTable.GetString633();
            this.nn_Separator.Size = new Size(500, 2);
            this.nn_Separator.TabIndex = 122;
            this.nn_Separator.Text = LazyStringTable.GetString634();
            // 
            // nn_ExtraBtn
            // 
            this.nn_ExtraBtn.Location = new Point(84, 4);
            this.nn_ExtraBtn.Margin = new Padding(4);
            this.nn_ExtraBtn.Name = LazyStringTable.GetString120();
            this.nn_ExtraBtn.Size = new Size(184, 45);
            this.nn_ExtraBtn.TabIndex = 0;
            this.nn_ExtraBtn.Text = LazyStringTable.GetString1123();
            this.nn_ExtraBtn.UseVisualStyleBackColor = true;
            // 
            // nn_MainPanel
            // 
            this.nn_MainPanel.AutoScroll = true;
            this.nn_MainPanel.BackColor = SystemColors.ButtonFace;
            this.nn_MainPanel.Controls.Add(this.nn_ModeGB);
            this.nn_MainPanel.Controls.Add(this.nn_OtherGB);
            this.nn_MainPanel.Controls.Add(this.nn_UPSGB);
            this.nn_MainPanel.Controls.Add(this.nn_ShutdownGB);
            this.nn_MainPanel.Location = new Point(3, 0);
            this.nn_MainPanel.Name = LazyStringTable.GetString468();
            this.nn_MainPanel.Size = new Size(542, 500);
            this.nn_MainPanel.TabIndex = 42;
            // 
            // nn_CancelBtn
            // 
            this.nn_CancelBtn.ImeMode = ImeMode.NoControl;
            this.nn_CancelBtn.Location = new Point(457, 503);
            this.nn_CancelBtn.Name = LazyStringTable.GetString13();
            this.nn_CancelBtn.Size = new Size(75, 27);
            this.nn_CancelBtn.TabIndex = 43;
            this.nn_CancelBtn.Text = LazyStringTable.GetString273();
            this.nn_CancelBtn.UseVisualStyleBackColor = true;
            this.nn_CancelBtn.Click += new EventHandler(this.newGeneralForm_BtnCancel);
            // 
            // nn_FileOpen
            // 
            this.nn_FileOpen.Filter = LazyStringTable.GetString1124();
            this.nn_FileOpen.FileOk += new CancelEventHandler(this.newGeneralForm_PathSet);
            // 
            // newGeneralForm
            // 
            this.AutoScaleDimensions = new SizeF(96f, 96f);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.ClientSize = new Size(548, 564);
            this.Controls.Add(this.nn_CancelBtn);
            this.Controls.Add(this.nn_SaveBtn);
            this.Controls.Add(this.nn_MainPanel);
            this.Icon = ((Icon)(resources.GetObject(LazyStringTable.GetString21())));
            this.MaximizeBox = false;
            this.Name = LazyStringTable.GetString1125();
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = LazyStringTable.GetString678();
            this.Load += new EventHandler(this.newGeneralForm_Load);
            this.nn_OtherGB.ResumeLayout(false);
            this.nn_OtherGB.PerformLayout();
            this.nn_ModeGB.ResumeLayout(false);
            this.nn_ModeGB.PerformLayout();
            this.nn_UPSGB.ResumeLayout(false);
            this.nn_UPSGB.PerformLayout();
            this.nn_ShutdownGB.ResumeLayout(false);
            this.nn_ShutdownPanel.ResumeLayout(false);
            this.nn_ShutdownPanel.PerformLayout();
            this.nn_ACPIPanel.ResumeLayout(false);
            this.nn_ACPIPanel.PerformLayout();
            this.nn_OSPanel.ResumeLayout(false);
            this.nn_OSPanel.PerformLayout();
            ((ISupportInitialize)(this.nn_ExecFileIcon)).EndInit();
            this.nn_ConditionPanel.ResumeLayout(false);
            this.nn_ConditionPanel.PerformLayout();
            this.nn_MainPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
