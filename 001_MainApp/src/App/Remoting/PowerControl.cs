using System;
using System.Runtime.InteropServices;
using System.Management;
using System.Net.Sockets;
using BatteryCapacityMappingTable;
using DataConnection;
using WindowsService1;
using DataOBJ;
using System.IO.Ports;
using NetFwTypeLib;

namespace App.Remoting
{
    class PowerControl
    {
        internal const int PrivilegeEnabled = 0x2;
        internal const int TokenQuery = 0x8;
        internal const int TokenAdjustPrivileges = 0x20;
        internal const string ShutdownPrivilegeName = "SeShutdownPrivilege";
        internal const int LogOffFlag = 0x0;
        internal const int ShutdownFlag = 0x1;
        internal const int RebootFlag = 0x2;
        internal const int ForceFlag = 0x4;
        internal const int PowerOffFlag = 0x8;
        internal const int ForceIfHungFlag = 0x10;

        [DllImport("kernel32.dll", ExactSpelling = true)]
        internal static extern IntPtr GetCurrentProcess();

        [DllImport("advapi32.dll", ExactSpelling = true, SetLastError = true)]
        internal static extern bool OpenProcessToken(IntPtr p0, Int32 p1, ref IntPtr p2);

        [DllImport("advapi32.dll", SetLastError = true)]
        internal static extern bool LookupPrivilegeValue(string p0, string p1, ref long p2);

        [DllImport("advapi32.dll", ExactSpelling = true, SetLastError = true)]
        internal static extern bool AdjustTokenPrivileges(IntPtr p0, bool p1, ref TokenPrivileges p2, Int32 p3, IntPtr p4, IntPtr p5);

        [DllImport("user32.dll", ExactSpelling = true, SetLastError = true)]
        internal static extern bool ExitWindowsEx(Int32 p0, Int32 p1);

        public void Shutdown(Int32 flags)
        {
            bool result;
            TokenPrivileges tokenPrivileges;
            IntPtr processHandle = GetCurrentProcess();
            IntPtr tokenHandle = IntPtr.Zero;

            result = OpenProcessToken(processHandle, /*TOKEN_ADJUST_PRIVILEGES | TOKEN_QUERY*/0x28, ref tokenHandle);
            tokenPrivileges.PrivilegeCount = 0x1;
            tokenPrivileges.Luid = 0L;
            tokenPrivileges.Attributes = /*SE_PRIVILEGE_ENABLED*/0x2;
            result = LookupPrivilegeValue(null, StringTable.CachedText145(), ref tokenPrivileges.Luid);
            result = AdjustTokenPrivileges(tokenHandle, false, ref tokenPrivileges, 0, IntPtr.Zero, IntPtr.Zero);
            result = ExitWindowsEx(flags, 0);
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        internal struct TokenPrivileges
        {
            public int PrivilegeCount;
            public long Luid;
            public int Attributes;
        }
    }
}
