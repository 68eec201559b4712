using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace UserInterface
{
    //シャットダウンの経過時間表示用フォーム（サービスの停電・バッテリー低下予告、停電制御画面のシステム強制関機）
    public partial class ShutdownForm : Form
    {
        //カウントダウン中
        public bool IsStart = false;

        //残り秒数
        public int nowSec = 0;

        //カウントダウン終了
        public bool timeUp = false;

        //停電制御画面から起動（終了時にこのPCを停止する）
        public bool ControlSwitch = false;

        //残り時間の上に出すForm1.wordsの番号（ShutdownUPSFormは219）
        protected int messageIndex = 245;

        [DllImport("kernel32.dll", ExactSpelling = true)]
        private static extern IntPtr GetCurrentProcess();

        [DllImport("advapi32.dll", ExactSpelling = true, SetLastError = true)]
        private static extern bool OpenProcessToken(IntPtr process, int access, ref IntPtr token);

        [DllImport("advapi32.dll", SetLastError = true)]
        private static extern bool LookupPrivilegeValue(string host, string name, ref long luid);

        [DllImport("advapi32.dll", ExactSpelling = true, SetLastError = true)]
        private static extern bool AdjustTokenPrivileges(IntPtr token, bool disableAll, ref TokenPrivilege newState, int length, IntPtr previous, IntPtr returnLength);

        [DllImport("user32.dll", ExactSpelling = true, SetLastError = true)]
        private static extern bool ExitWindowsEx(int flags, int reason);

        [DllImport("powrprof.dll", ExactSpelling = true)]
        private static extern bool SetSuspendState(bool hibernate, bool forceCritical, bool disableWakeEvent);

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        private struct TokenPrivilege
        {
            public int Count;
            public long Luid;
            public int Attributes;
        }

        public ShutdownForm()
        {
            InitializeComponent();
        }

        public void usenet(object o)
        {
        }

        //カウントダウン開始（Form1.wordsはここで読む）
        public void ShutdownStart(int seconds)
        {
            nowSec = seconds;
            timeUp = false;
            IsStart = true;
            lblMessage.Text = Form1.words[messageIndex];
            ShowTime();
            CountTimer.Enabled = true;
        }

        //カウントダウン取消し
        public void ShutdownStop()
        {
            CountTimer.Enabled = false;
            IsStart = false;
            nowSec = 0;
            this.Close();
        }

        private void ShowTime()
        {
            lblTime.Text = (nowSec / 60).ToString("00") + ":" + (nowSec % 60).ToString("00");
        }

        private void CountTimer_Tick(object sender, EventArgs e)
        {
            nowSec--;
            ShowTime();
            if (nowSec > 0) return;

            CountTimer.Enabled = false;
            IsStart = false;
            timeUp = true;
            if (ControlSwitch && Form1.OSControl)
            {
                if (Form1.HiberateSwitch)
                    SetSuspendState(true, true, true);
                else
                    PowerOff();
            }
            this.Close();
        }

        //このPCの電源を切る（SE_SHUTDOWN_NAME権限を有効にしてExitWindowsEx）
        private static void PowerOff()
        {
            IntPtr token = IntPtr.Zero;
            TokenPrivilege privilege;
            privilege.Count = 1;
            privilege.Luid = 0;
            privilege.Attributes = 2;
            OpenProcessToken(GetCurrentProcess(), 0x28, ref token);
            LookupPrivilegeValue(null, "SeShutdownPrivilege", ref privilege.Luid);
            AdjustTokenPrivileges(token, false, ref privilege, 0, IntPtr.Zero, IntPtr.Zero);
            ExitWindowsEx(1, 0);
        }
    }
}
