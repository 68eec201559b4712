using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Xunit;

namespace UPS.Tests
{
    // The service polling the UPS simulator, as README runs them: what a client on 8001 receives, what the database gets.
    public class PollingTests
    {
        [Fact]
        public void ClientReceivesTheStatusIdentityAndRatingOfTheUps()
        {
            using (UpsSimulator ups = new UpsSimulator("input=228.5", "load=42", "freq=49.9", "temp=31.5"))
            using (new RunningService(RunningService.UpsRow(1, ups)))
            using (ServiceClient client = new ServiceClient())
            {
                Assert.Equal("UA,APDATA,(2285 2285 2300 042 499 225 315 00000000\r", client.Receive(m => m.StartsWith("UA,APDATA,")));
                Assert.Equal("UA,BDATA,#UPSSIM          SIM-1000   V1.00     \r", client.Receive(m => m.StartsWith("UA,BDATA,")));
                Assert.Equal("UA,CDATA,#2300 004 0480 500\r", client.Receive(m => m.StartsWith("UA,CDATA,")));
            }
        }

        // line 2's port field USB: the service talks to the device node /dev/ttyUSB0, here the simulator's (root only); a
        // node that was there before is not this test's to replace
        [Fact]
        public void UsbUpsIsPolledThroughItsDeviceNode()
        {
            Assert.False(File.Exists("/dev/ttyUSB0") || File.Exists("/dev/ttyUSB0sim"), "/dev/ttyUSB0 or /dev/ttyUSB0sim is there already: the test would replace it");
            using (new UpsSimulator("--port", "/dev/ttyUSB0", "load=58", "model=USB-900"))
            using (new RunningService((2, "UPS1,AP,USB,1,2400")))
            using (ServiceClient client = new ServiceClient())
            {
                Assert.StartsWith("UA,APDATA,(2300 2300 2300 058 ", client.Receive(m => m.StartsWith("UA,APDATA,")));
                Assert.Contains(" USB-900 ", client.Receive(m => m.StartsWith("UA,BDATA,")));
            }
        }

        // line 6 without the PC-shutdown countdowns, whose events would come between
        [Fact]
        public void PowerFailAndBackAreLoggedWithTheReadingsOfTheFailure()
        {
            using (UpsSimulator ups = new UpsSimulator("load=42", "temp=31.5"))
            using (RunningService service = new RunningService(RunningService.UpsRow(1, ups), (6, "10,F,5,F,1,F,60,F,5,F,0,F,0")))
            using (ServiceClient client = new ServiceClient())
            {
                client.Receive(m => m.StartsWith("UA,APDATA,"));
                ups.Set("power=fail");
                client.Receive(m => m.StartsWith("UA,APDATA,(0000 0000 2300 042 500 ") && m.EndsWith(" 315 10000000\r"));
                client.Receive(m => true);
                client.Receive(m => true);  // by now a reading of the failure is saved
                ups.Set("power=ok");
                client.Receive(m => m.StartsWith("UA,APDATA,(2300 2300 2300 042 500 "));

                DataTable readings = service.Query("SELECT InputVoltage, OutputVoltage, LoadPercent, Frequency, Temperature FROM gongM0 WHERE InputVoltage = 0");
                Assert.Equal(new float[] { 0, 230, 42, 50, 31.5f }, readings.Rows[0].ItemArray.Select(Convert.ToSingle));
                Assert.Equal(new[] { "gongM1:10", "gongM1:1", "gongM1:9" }, Events(service));
            }
        }

        [Fact]
        public void TwoUpsesOnOneLineAreEachPolledAtTheirAddressAndTaggedWithTheirLetter()
        {
            using (UpsSimulator ups = new UpsSimulator("--ups", "1,2", "2:load=60"))
            using (RunningService service = new RunningService((1, "2"), RunningService.UpsRow(1, ups), RunningService.UpsRow(2, ups)))
            using (ServiceClient client = new ServiceClient())
            {
                Assert.Equal("UA,APDATA,(2300 2300 2300 025 500 225 250 00000000\r", client.Receive(m => m.StartsWith("UA,APDATA,")));
                Assert.Equal("UB,APDATA,(2300 2300 2300 060 500 225 250 00000000\r", client.Receive(m => m.StartsWith("UB,APDATA,")));
                Assert.Equal(new[] { "gongM1:10", "gongM2:10" }, Events(service));
            }
        }

        // other monitoring PCs on 8002: fifty that stay, and four that speak at once and leave, again and again while
        // the readings go out, one of them as soon as the first PC gets a reading; then one more gets the readings
        [Fact]
        public void MonitoringPcsComingAndGoingOn8002LeaveTheReadingsGoingOut()
        {
            using (UpsSimulator ups = new UpsSimulator())
            using (new RunningService(RunningService.UpsRow(1, ups)))
            using (ServiceClient client = new ServiceClient())
            {
                client.Receive(m => m.StartsWith("UA,APDATA,"));
                TcpClient[] staying = Enumerable.Range(0, 50).Select(pc => new TcpClient("127.0.0.1", 8002)).ToArray();
                staying[0].ReceiveTimeout = 10000;
                byte[] word = Encoding.ASCII.GetBytes("hello\r");
                byte[] buffer = new byte[1024];
                DateTime end = DateTime.Now.AddSeconds(8);
                Parallel.For(0, 4, pc =>
                {
                    while (DateTime.Now < end)
                        using (TcpClient remote = new TcpClient("127.0.0.1", 8002))
                        {
                            remote.GetStream().Write(word, 0, word.Length);
                            if (pc == 0)
                                staying[0].GetStream().Read(buffer, 0, buffer.Length);
                        }
                });

                using (TcpClient remote = new TcpClient("127.0.0.1", 8002))
                {
                    remote.ReceiveTimeout = 10000;
                    Assert.StartsWith("UA,", Encoding.ASCII.GetString(buffer, 0, remote.GetStream().Read(buffer, 0, buffer.Length)));
                }
                foreach (TcpClient remote in staying)
                    remote.Close();
            }
        }

        private static string[] Events(RunningService service)
        {
            return service.Query("SELECT Source, EventCode FROM EventLog").Rows.Cast<DataRow>().Select(r => r[0] + ":" + r[1]).ToArray();
        }

        // a reading with a field that is no number (the first poll's Q1 answered "... 0nan ...") fails that poll alone
        [Fact]
        public void PollingGoesOnAfterAGarbledReading()
        {
            using (UpsSimulator ups = new UpsSimulator("temp=nan"))
            using (new RunningService(RunningService.UpsRow(1, ups)))
            using (ServiceClient client = new ServiceClient())
            {
                for (int wait = 0; wait < 200 && ups.Commands().Count(c => c == "Q1") < 2; wait++)
                    System.Threading.Thread.Sleep(100);
                ups.Set("temp=31.5");
                Assert.EndsWith(" 315 00000000\r", client.Receive(m => m.StartsWith("UA,APDATA,")));
            }
        }
    }
}
