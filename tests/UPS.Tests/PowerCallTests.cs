using System;
using System.IO;
using App.Remoting;
using Xunit;

namespace UPS.Tests
{
    public class PowerCallTests
    {
        [Fact]
        public void ShutdownGoesThroughTheTokenCallsToExitWindowsEx()
        {
            string log = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "power-calls.log");
            File.Delete(log);

            new PowerControl().Shutdown(1);

            string[] calls = File.ReadAllLines(log);
            Assert.Equal(5, calls.Length);
            Assert.EndsWith("LookupPrivilegeValue(null, SeShutdownPrivilege)", calls[2]);
            Assert.EndsWith("ExitWindowsEx(1, 0)", calls[4]);
        }
    }
}
