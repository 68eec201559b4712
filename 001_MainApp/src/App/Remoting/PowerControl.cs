/*
 * Lets the running process end or restart the Windows session. Shutdown opens the current
 * process's token and looks up one privilege by name. It enables that privilege with
 * AdjustTokenPrivileges, then passes the caller's flags straight to ExitWindowsEx. The flag
 * constants are bit values meant to be combined with OR into that argument, and TokenPrivileges is
 * the single-entry structure the adjust call reads.
 */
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
        internal static extern bool OpenProcessToken(IntPtr processHandle, Int32 desiredAccess, ref IntPtr tokenHandle);

        [DllImport("advapi32.dll", SetLastError = true)]
        internal static extern bool LookupPrivilegeValue(string systemName, string privilegeName, ref long luid);

        [DllImport("advapi32.dll", ExactSpelling = true, SetLastError = true)]
        internal static extern bool AdjustTokenPrivileges(IntPtr tokenHandle, bool disableAllPrivileges, ref TokenPrivileges newState, Int32 bufferLength, IntPtr previousState, IntPtr returnLength);

        [DllImport("user32.dll", ExactSpelling = true, SetLastError = true)]
        internal static extern bool ExitWindowsEx(Int32 flags, Int32 reason);

        public void Shutdown(Int32 flags)
        {
            bool result;
            TokenPrivileges tokenPrivileges;
            IntPtr processHandle = GetCurrentProcess();
            IntPtr tokenHandle = IntPtr.Zero;

            // TokenAdjustPrivileges | TokenQuery gives 0x20 | 0x8 = 0x28, so the token is opened
            // for both changing and reading privileges.
            result = OpenProcessToken(processHandle, TokenAdjustPrivileges | TokenQuery, ref tokenHandle);
            // One entry is enabled: Attributes = PrivilegeEnabled (0x2), and the Luid is filled in
            // by the lookup on the next call.
            tokenPrivileges.PrivilegeCount = 0x1;
            tokenPrivileges.Luid = 0L;
            tokenPrivileges.Attributes = PrivilegeEnabled;
            result = LookupPrivilegeValue(null, StringTable.CachedText145(), ref tokenPrivileges.Luid);
            // A zero buffer length and null previous-state pointers mean the earlier privilege
            // state is not returned.
            result = AdjustTokenPrivileges(tokenHandle, false, ref tokenPrivileges, 0, IntPtr.Zero, IntPtr.Zero);
            // The reason code is 0, and flags are used as given; for example ShutdownFlag |
            // ForceFlag = 0x1 | 0x4 = 0x5.
            result = ExitWindowsEx(flags, 0);
        }

        /// <summary>
        /// Pack = 1 places the 8-byte Luid right after the 4-byte count with no padding, for 16
        /// bytes in all.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        internal struct TokenPrivileges
        {
            public int PrivilegeCount;
            public long Luid;
            public int Attributes;
        }
    }
}
