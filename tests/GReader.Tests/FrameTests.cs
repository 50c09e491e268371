using DrataVel.Reader.Api.Utils;
using Xunit;

namespace GReader.Tests
{
    public class FrameTests
    {
        [Fact]
        public void Crc16_1021_MatchesStopFrame()
        {
            Assert.Equal(new byte[] { 0x88, 0x5A }, CRC16Util.makeCrc16_1021(new byte[] { 0x00, 0x01, 0x02, 0xFF, 0x00, 0x00 }));
        }
    }
}
