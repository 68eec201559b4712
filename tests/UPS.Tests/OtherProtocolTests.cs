using System;
using System.IO;
using System.Reflection;
using System.Threading;
using App.Remoting;
using Xunit;

namespace UPS.Tests
{
    // The service's poller with its UPS (settings line 2) on the simulator in the Modbus (MB) or the extended (EX)
    // protocol. The settings beside the service are the shipped ones with that row (the shipped file comes back after
    // each test); the shipped database is made afresh in a temporary folder. OnPoll is called as the poll timer does.
    public class OtherProtocolTests : IDisposable
    {
        // Modbus RTU request for 12 registers from 0x1000 at address 1; its CRC as the Modbus standard gives it
        private const string Read1000 = "01 03 10 00 00 0C 41 0F";

        private readonly string settings = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Setting.ini");
        private readonly byte[] shipped;
        private readonly string folder = DatabaseTests.MakeDatabase();
        private UpsSimulator ups;
        private PortPoller poller;

        public OtherProtocolTests()
        {
            shipped = File.ReadAllBytes(settings);
        }

        public void Dispose()
        {
            File.WriteAllBytes(settings, shipped);
            ups?.Dispose();
            AppDomain.CurrentDomain.SetData("DataDirectory", null);
            Directory.Delete(folder, true);
        }

        [Fact]
        public void ModbusUpsIsPolledFrameByFrameAndItsRepliesUnpacked()
        {
            Start("MB", "power=fail");
            Poll(3);
            Assert.Equal("T", Processor().LabelSetA()[7]);  // b7 (utility fail) from register 0x1000

            Poll(9);
            Assert.Equal(new[] { Read1000, "01 03 10 20 00 04 41 03", "01 03 10 40 00 04 41 1D", "01 03 10 60 00 30 41 00",
                "01 03 10 E0 00 20 41 24", "01 06 15 B0 00 01 4D E1" }, ups.Commands());
        }

        [Fact]
        public void ModbusReplyWithABadCrcIsRefusedAndTheUpsAskedAgain()
        {
            Start("MB", "power=fail", "bad_crc=1");
            Poll(3);
            Assert.Equal("F", Processor().LabelSetA()[7]);

            Poll(5);  // three polls with no reply, then the UPS is connected again and asked from the first frame
            Assert.Equal(new[] { Read1000, Read1000 }, ups.Commands());
        }

        [Fact]
        public void UpsOffAndCancelQueuedForAnExtendedProtocolUpsReachIt()
        {
            Start("EX");
            Call("QueueUpsOff", "5", "1", true);  // as OnUpsOffTimer does when the UPS off may go
            Poll(1);  // sends it after the PC shutdown that goes with it (10 s; setting 48 = 1: no OS action)
            Call("QueueCancelShutdown", "1", true);  // as on power restored
            Poll(1);

            Assert.Equal(new[] { "S05", "Q1", "C" }, ups.Commands());
        }

        private void Start(string protocol, params string[] state)
        {
            ups = new UpsSimulator(state);
            string[] lines = Encryption.AES.DecryptStringArray(File.ReadAllLines(settings));
            lines[2] = "UPS1," + protocol + "," + ups.Port + ",1,9600";
            lines[48] = "1";
            File.WriteAllLines(settings, Encryption.AES.EncryptStringArray(lines));
            poller = new PortPoller();
        }

        private void Poll(int times)
        {
            for (int i = 0; i < times; i++)
            {
                Call("OnPoll", null, EventArgs.Empty);
                Thread.Sleep(200);
            }
        }

        private void Call(string method, params object[] arguments)
        {
            typeof(PortPoller).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(poller, arguments);
        }

        private PacketProcessor Processor()
        {
            return (PacketProcessor)typeof(PortPoller).GetField("packetProcessor", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(poller);
        }
    }
}
