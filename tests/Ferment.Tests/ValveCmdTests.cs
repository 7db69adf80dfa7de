/*
 * Checks the byte frames built by ValveCmd.GetCmd. Each frame has 9 leading bytes, then 5 bytes
 * per command, then a check byte and 0x6C. The check byte is the XOR of every byte between the
 * first byte and the last two.
 */
using FermentDevice;
using System.Linq;
using Xunit;

namespace Ferment.Tests
{
    public class ValveCmdTests
    {
        /// <summary>
        /// XORs from index 1 to Length - 3, leaving out the first byte and the check and end bytes.
        /// </summary>
        private static byte Bcc(byte[] frame)
        {
            byte bcc = 0;
            for (int i = 1; i < frame.Length - 2; i++)
            {
                bcc ^= frame[i];
            }
            return bcc;
        }

        [Fact]
        public void OneCommandFrame()
        {
            var frame = ValveCmd.GetCmd(0x01020304, Tank.ADDR, ValveCmd.CmdType.SLAVE_CMD_VALVE, 1, 0x1234);
            // The id 0x01020304 comes out as 1, 2, 3, 4, and the value 0x1234 as 0x12, 0x34. Each
            // command is a type byte, the port, the value high byte first, and 0.
            Assert.Equal(new byte[] { 0xC6, 0x10, 1, 2, 3, 4, 0x0A, 0x00, 1, 0x11, 1, 0x12, 0x34, 0 }, frame.Take(14));
            Assert.Equal(16, frame.Length);
            Assert.Equal(Bcc(frame), frame[14]);
            Assert.Equal(0x6C, frame[15]);
        }

        [Fact]
        public void SeveralCommandFrames()
        {
            var q = ValveCmd.CmdType.SLAVE_CMD_QUERY;
            var v = ValveCmd.CmdType.SLAVE_CMD_VALVE;
            var two = ValveCmd.GetCmd(10001, 0x0A00, v, 1, 3, q, 0x23, 4);
            var three = ValveCmd.GetCmd(10001, 0x0A00, v, 1, 3, q, 0x23, 4, v, 0, 0xFF00);
            var four = ValveCmd.GetCmd(10001, 0x0A00, v, 1, 3, q, 0x23, 4, v, 0, 0xFF00, q, 0x22, 0xFF);
            Assert.Equal(new byte[] { 0xC6, 0x0E, 0, 0, 0x27, 0x11, 0x0A, 0, 2, 0x11, 1, 0, 3, 0, 0x10, 0x23, 0, 4, 0 }, two.Take(19));
            Assert.Equal(new byte[] { 3, 0x11, 1, 0, 3, 0, 0x10, 0x23, 0, 4, 0, 0x11, 0, 0xFF, 0, 0 }, three.Skip(8).Take(16));
            // Index 8 holds the count 4, and the fourth command starts at 9 + 5 * 3 = 24.
            Assert.Equal(new byte[] { 4, 0x10, 0x22, 0, 0xFF, 0 }, new[] { four[8], four[24], four[25], four[26], four[27], four[28] });
            foreach (var frame in new[] { two, three, four })
            {
                // For four commands this gives 9 + 20 + 2 = 31 bytes.
                Assert.Equal(9 + 5 * frame[8] + 2, frame.Length);
                Assert.Equal(Bcc(frame), frame[frame.Length - 2]);
                Assert.Equal(0x6C, frame[frame.Length - 1]);
            }
        }
    }
}
