using System.Collections;
using App.Remoting;
using Xunit;

namespace UPS.Tests
{
    public class ModbusFrameTests
    {
        [Fact]
        public void ChecksumIsTheModbusCrcLowByteFirstAndValidatesItsFrame()
        {
            PacketProcessor processor = new PacketProcessor();
            ArrayList frame = new ArrayList { 1, 3, 0, 0, 0, 10 };
            processor.AppendChecksum(ref frame);
            Assert.Equal(0xC5L, System.Convert.ToInt64(frame[6]));
            Assert.Equal(0xCDL, System.Convert.ToInt64(frame[7]));

            Assert.True(processor.ValidateFrame(new byte[] { 1, 3, 0, 0, 0, 10, 0xC5, 0xCD }));
            Assert.False(processor.ValidateFrame(new byte[] { 1, 3, 0, 0, 0, 10, 0xCD, 0xC5 }));
        }
    }
}
