/*
 * Builds byte frames for the valve and sensor protocol. Each frame holds a start byte, a header
 * byte, a 4-byte message id, a 2-byte address, and a byte equal to the number of command blocks.
 * Then come the 5-byte command blocks, an XOR check byte and an end byte. The four GetCmd
 * overloads differ only in packing one to four blocks, and getBcc fills in the check byte after
 * the array is assembled.
 */
using System;
using System.Text;

namespace FermentDevice
{
    public class ValveCmd
    {
        #region enum

        /// <summary>
        /// The byte values of these enums are written directly into frames.
        /// </summary>
        public enum CmdType : byte
        {
            /** 查询 */
            SLAVE_CMD_QUERY = 0x10,
            /** 阀门控制 */
            SLAVE_CMD_VALVE = 0x11,
            /** 地址设置 */
            SLAVE_CMD_ADR = 0x12
        };

        public enum ValveParam : byte
        {
            SLAVE_VALVE_CLOSE = 0,
            SLAVE_VALVE_OPEN = 1
        };
        public enum QueryParam : byte
        {
            SLAVE_QRY_ONLINE = 0x21,
            SLAVE_QRY_SENSOR = 0x22,
            SLAVE_QRY_VALVE = 0x23,

        };
        public enum AddrParam : byte
        {   /** 取消 */
            SLAVE_ADR_CANCEL = 0x31,
            /** 地址设置 */
            SLAVE_ADR_SET = 0x32
        };
        #endregion enum

        #region 变量

        private const byte START = 0xC6;
        private const byte END = 0x6C;


        #endregion 变量

        #region 方法

        /// <summary>
        /// XORs every byte from index 1 up to the one before the check slot, so the start byte, the
        /// check byte and the end byte are left out. It writes the result into the second-to-last
        /// byte and returns the same array. For example, if 0x10 and 0x01 were the only bytes
        /// covered, the check byte would be 0x11.
        /// </summary>
        private static byte[] getBcc(byte[] cmd)
        {
            int bcc = 0;
            for (int i = 1; i < cmd.Length - 2; i++)
            {
                bcc = bcc ^ cmd[i];
            }
            cmd[cmd.Length - 2] = (byte)bcc;
            return cmd;
        }

        #endregion 方法

        #region ValveFun

        public static byte[] GetCmd(int messageId, ushort addr, CmdType cmd, byte param, ushort value)
        {
            // On a little-endian host BitConverter puts the low byte first, so writing m[3] down
            // to m[0] sends the id most significant byte first; addr and value are ordered the
            // same way.
            var m = BitConverter.GetBytes(messageId);
            var a = BitConverter.GetBytes(addr);
            var v = BitConverter.GetBytes(value);
            // The result is 16 bytes long, which is the length MultiPort.GetRes requires before it
            // calls a reply callback.
            return getBcc(new byte[] { START, 0x10,
            m[3], m[2], m[1], m[0],
            a[1], a[0], 0x01,
                (byte)cmd, param, v[1], v[0], 0x00,
                0x00, END });
        }

        /// <summary>
        /// Uses the same layout with two blocks, giving 21 bytes. Its header byte is 0x0E rather
        /// than 0x10, as in the three- and four-block overloads.
        /// </summary>
        public static byte[] GetCmd(int messageId, ushort addr, CmdType cmd, byte param, ushort value, CmdType cmd1, byte param1, ushort value1)
        {
            var m = BitConverter.GetBytes(messageId);
            var a = BitConverter.GetBytes(addr);
            var v = BitConverter.GetBytes(value);
            var v1 = BitConverter.GetBytes(value1);
            return getBcc(new byte[] { START, 0x0E,
            m[3], m[2], m[1], m[0],
            a[1], a[0], 0x02,
                (byte)cmd, param, v[1], v[0], 0x00,
                (byte)cmd1, param1, v1[1], v1[0], 0x00,
                0x00, END });
        }

        public static byte[] GetCmd(int messageId, ushort addr, CmdType cmd, byte param, ushort value, CmdType cmd1, byte param1, ushort value1, CmdType cmd2, byte param2, ushort value2)
        {
            var m = BitConverter.GetBytes(messageId);
            var a = BitConverter.GetBytes(addr);
            var v = BitConverter.GetBytes(value);
            var v1 = BitConverter.GetBytes(value1);
            var v2 = BitConverter.GetBytes(value2);
            return getBcc(new byte[] { START, 0x0E,
            m[3], m[2], m[1], m[0],
            a[1], a[0], 0x03,
                (byte)cmd, param, v[1], v[0], 0x00,
                (byte)cmd1, param1, v1[1], v1[0], 0x00,
                (byte)cmd2, param2, v2[1], v2[0], 0x00,
                0x00, END });
        }
        public static byte[] GetCmd(int messageId, ushort addr, CmdType cmd, byte param, ushort value, CmdType cmd1, byte param1, ushort value1, CmdType cmd2, byte param2, ushort value2,
            CmdType cmd3, byte param3, ushort value3)
        {
            var m = BitConverter.GetBytes(messageId);
            var a = BitConverter.GetBytes(addr);
            var v = BitConverter.GetBytes(value);
            var v1 = BitConverter.GetBytes(value1);
            var v2 = BitConverter.GetBytes(value2);
            var v3 = BitConverter.GetBytes(value3);
            return getBcc(new byte[] { START, 0x0E,
            m[3], m[2], m[1], m[0],
            a[1], a[0], 0x04,
                (byte)cmd, param, v[1], v[0], 0x00,
                (byte)cmd1, param1, v1[1], v1[0], 0x00,
                (byte)cmd2, param2, v2[1], v2[0], 0x00,
                (byte)cmd3, param3, v3[1], v3[0], 0x00,
                0x00, END });
        }

        #endregion
    }
}
