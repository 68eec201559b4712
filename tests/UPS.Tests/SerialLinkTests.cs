using System.Text;
using System.Threading;
using ConnectOBJ;
using Xunit;

namespace UPS.Tests
{
    public class SerialLinkTests
    {
        [Fact]
        public void Rs232FindsTheUpsWithQ1AndReadsItsStatusReply()
        {
            using (UpsSimulator ups = new UpsSimulator("load=42", "temp=31.5"))
            {
                RS232 device = new RS232(ups.Port, 2400);
                Assert.True(device.TestConnect("AP,1", true));
                Assert.True(device.IsConnect);

                device.SetCommand(new byte[] { 81, 49, 13 }, true);
                Thread.Sleep(600);
                Assert.Equal("(230.0 230.0 230.0 042 50.0 2.25 31.5 00000000\r", Encoding.ASCII.GetString(device.GetReceive()));
                Assert.Equal(new[] { "Q1", "Q1" }, ups.Commands());
                device.DisConnect();
            }
        }
    }
}
