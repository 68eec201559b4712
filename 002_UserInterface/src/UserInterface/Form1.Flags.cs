/*
 * Holds the flags, defaults and display forms that Form1 shares as static state, so every Form1
 * instance and any code that reaches these fields reads and writes the same values. The arrays and
 * ShutdownForm objects are built once, when Form1's static fields are first initialized.
 */
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Microsoft.Win32;
using Microsoft.Office.Interop.Excel;
using System.Security.Principal;

namespace UserInterface
{
    public partial class Form1 : Form
    {
        // 診断モード
        public static bool[] abnormalFlg = new bool[5];
        /// <summary>
        /// Fixed at three entries, all starting false, so indexes run only from 0 to 2.
        /// </summary>
        public static bool[] cancelFlg = new bool[3];

        // デバッグ用
        public static string[] words = new string[400];

        // サーバ名
        public static string[] MachineName = new string[4] { "localhost", "(local)", "Server", "SOLLEREN-SOLLEREN" };
        
        // 選択した行数
        private static int currentRow = 0;

        // サスペンド状態
        private static bool IsSuspended = false;

        // 選択した通信経路
        public static int LanIndex = 0;

        // ACPIスイッチ初期状態格納用
        public static bool acpiSwitch = false;
        
        // ハイバネートスイッチ初期状態格納用
        public static bool HiberateSwitch = false;
        
        // イベントログ採取
        public static bool LogSwitch = true;

        // 異常時シャットダウン機能
        public static bool AbnormalSwitch = true;

        // UPS連動機能用
        public static bool UPSControl = true;
        /// <summary>
        /// Starts enabled, like UPSControl.
        /// </summary>
        public static bool OSControl = true;
        /// <summary>
        /// Starts disabled, unlike the two switches above it.
        /// </summary>
        public static bool OutputControl = false;

        // プロセス起動権限
        public static bool AdministratorRights = false;

        // 起動完了用
        public static bool acpiCheck = false;
        /// <summary>
        /// Starts false, like acpiCheck.
        /// </summary>
        public static bool execCheck = false;

        // シャットダウン表示用フォームの初期化
        public static ShutdownForm Shutdown = new ShutdownForm();
        /// <summary>
        /// Each of these is a separate ShutdownForm instance.
        /// </summary>
        public static ShutdownForm ShutdownPF = new ShutdownForm();
        public static ShutdownForm ShutdownBatL = new ShutdownForm();
        public static ShutdownForm ShutdownBatCL = new ShutdownForm();

        // シャットダウンの経過時間表示用フォームの初期化
        public static ShutdownUPSForm UPSShutdown = new ShutdownUPSForm();

        // シャットダウンの測定時間用
        public static bool C_switch = false;        // シャットダウンの時間検証インターフェイス用
        /// <summary>
        /// Defaults to 40.
        /// </summary>
        public static int C_percent = 40;           // バッテリーの閾値
        /// <summary>
        /// Defaults to 99.
        /// </summary>
        public static int C_minute = 99;            // バッテリー駆動可能時間
    }
}
