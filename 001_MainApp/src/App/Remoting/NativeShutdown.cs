using System.Runtime.InteropServices;
using System;

#region C#

namespace App.Remoting
{
    class NativeShutdown
    {
        internal const string ShutdownPrivilegeName = "SeShutdownPrivilege";
        public const int ExitLogOff = 0;
        public const int ExitShutdown = 1;
        public const int ExitReboot = 2;
        public const int ExitForce = 4;
        public const int ExitPowerOff = 8;

        internal const int TokenDuplicateQuery = 10;
        public const int TokenNone = 0;
        public const int TokenAssignPrimary = 0x1;
        internal const int TokenDuplicate = 0x2;
        internal const int TokenQuery = 0x00000008;
        internal const int TokenAdjustPrivileges = 0x00000020;

        /*------------ LastError related API ------------*/
        [DllImport("kernel32.dll", EntryPoint = "GetLastError")]
        public static extern int GetLastError();

        /*------------Windows Version------------*/
        [DllImport("kernel32.dll", EntryPoint = "GetVersion")]
        public static extern int GetVersion();
        [DllImport("kernel32.dll", EntryPoint = "SetLastError")]
        public static extern int SetLastError(IntPtr nErrCode);

        /*------------ WindowsNT or win2K/XP ------------*/
        [DllImport("kernel32.dll", EntryPoint = "GetCurrentProcess")]
        public static extern IntPtr GetCurrentProcess();

        // Import function to open and submit program token, using for accessing objects, files, and code files.
        [DllImport("advapi32.dll", EntryPoint = "OpenProcessToken", ExactSpelling = true, SetLastError = true)]
        public static extern bool OpenProcessToken(
            IntPtr ProcessHandle, // handle to process
            int DesiredAccess, // desired access to process
            ref IntPtr TokenHandle // handle to open access token
        );

        // Registered Validation Function to Inquire shutdown privilege account
        [DllImport("advapi32.dll", EntryPoint = "LookupPrivilegeValue", SetLastError = true)]
        public static extern bool LookupPrivilegeValue(
            string lpSystemName, // address of string for system name 
            string lpName,		 // address of string for privilege to look up
            ref long lpLuid);    // address of locally unique identifier to receive privilege

        /*
		  Import AdjustTokenPrivileges to Have privilege to 
		  Enable or Disable Privileges in an Access Token. 
		*/
        [DllImport("advapi32.dll", EntryPoint = "AdjustTokenPrivileges", ExactSpelling = true, SetLastError = true)]
        public static extern bool AdjustTokenPrivileges(
            IntPtr TokenHandle, // handle to access token
            bool DisableAllPrivileges, // disable option
            ref TokenPrivileges NewState, // new state buffer
            int Zero, // size of previous state 
            IntPtr Null1, // address of previous state buffer 
            IntPtr Null2); // address of option for previous state

        /*
		  Import ExitWindowsEx API for shutting down PC
          remote/close, not force/force.
		*/
        [DllImport("user32.dll", EntryPoint = "ExitWindowsEx", ExactSpelling = true, SetLastError = true)]
        public static extern bool ExitWindowsEx(
            int uOptions, // shutdown option
            int dwReason); // reason for initiating shutdown


        public struct IntPair
        {
            public int First;
            public int Second;
        }

        public struct LuidAndAttributes
        {
            public long Luid;
            public int Attributes;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct TokenPrivileges
        {
            public int PrivilegeCount;                   // Count is the number of privileges
            public long Luid;
            public int Attributes;
        }
    }
}
#endregion
