// Replacement for the NModbus4 library (not served by any registry here): a Modbus RTU master
// on a SerialPort with only the members that FermentCollector calls.
using System;
using System.IO;
using System.IO.Ports;

namespace Modbus.IO
{
    public class ModbusTransport
    {
        private readonly SerialPort mPort;

        internal ModbusTransport(SerialPort port)
        {
            mPort = port;
        }

        /// <summary>
        /// Milliseconds to wait for a reply; it is the port's own read timeout.
        /// </summary>
        public int ReadTimeout
        {
            get { return mPort.ReadTimeout; }
            set { mPort.ReadTimeout = value; }
        }
    }
}

namespace Modbus.Device
{
    using Modbus.IO;

    public interface IModbusSerialMaster
    {
        ModbusTransport Transport { get; }

        ushort[] ReadHoldingRegisters(byte slaveAddress, ushort startAddress, ushort numberOfPoints);
    }

    public class ModbusSerialMaster : IModbusSerialMaster
    {
        private const byte READ_HOLDING_REGISTERS = 3;
        private readonly SerialPort mPort;

        private ModbusSerialMaster(SerialPort port)
        {
            mPort = port;
            Transport = new ModbusTransport(port);
        }

        public static ModbusSerialMaster CreateRtu(SerialPort serialPort)
        {
            return new ModbusSerialMaster(serialPort);
        }

        public ModbusTransport Transport { get; private set; }

        /// <summary>
        /// Sends function 3 and returns the registers of the reply. A reply that does not come
        /// within Transport.ReadTimeout throws TimeoutException; a bad CRC, a reply from another
        /// slave or an exception reply throws IOException.
        /// </summary>
        public ushort[] ReadHoldingRegisters(byte slaveAddress, ushort startAddress, ushort numberOfPoints)
        {
            var request = Crc.Append(new byte[] { slaveAddress, READ_HOLDING_REGISTERS,
                (byte)(startAddress >> 8), (byte)startAddress, (byte)(numberOfPoints >> 8), (byte)numberOfPoints });
            mPort.DiscardInBuffer();
            mPort.Write(request, 0, request.Length);

            var head = read(3);
            // An exception reply carries function | 0x80 and one exception code, then the CRC.
            var rest = (head[1] & 0x80) != 0 ? read(2) : read(head[2] + 2);
            var reply = new byte[head.Length + rest.Length];
            head.CopyTo(reply, 0);
            rest.CopyTo(reply, head.Length);
            if (!Crc.IsValid(reply))
            {
                throw new IOException("Modbus reply with a bad CRC");
            }
            if (head[0] != slaveAddress || (head[1] & 0x7F) != READ_HOLDING_REGISTERS)
            {
                throw new IOException("Modbus reply to another request");
            }
            if ((head[1] & 0x80) != 0)
            {
                throw new IOException("Modbus exception reply, code " + head[2]);
            }
            if (head[2] != numberOfPoints * 2)
            {
                throw new IOException("Modbus reply with the wrong register count");
            }
            var registers = new ushort[numberOfPoints];
            for (int i = 0; i < numberOfPoints; i++)
            {
                registers[i] = (ushort)((reply[3 + i * 2] << 8) | reply[4 + i * 2]);
            }
            return registers;
        }

        private byte[] read(int count)
        {
            var buf = new byte[count];
            int done = 0;
            while (done < count)
            {
                done += mPort.Read(buf, done, count - done);
            }
            return buf;
        }
    }

    internal static class Crc
    {
        /// <summary>
        /// Modbus CRC-16 (polynomial 0xA001 reflected, start 0xFFFF), low byte first on the wire.
        /// </summary>
        public static ushort Compute(byte[] data, int length)
        {
            ushort crc = 0xFFFF;
            for (int i = 0; i < length; i++)
            {
                crc ^= data[i];
                for (int bit = 0; bit < 8; bit++)
                {
                    crc = (crc & 1) != 0 ? (ushort)((crc >> 1) ^ 0xA001) : (ushort)(crc >> 1);
                }
            }
            return crc;
        }

        public static byte[] Append(byte[] frame)
        {
            var crc = Compute(frame, frame.Length);
            var result = new byte[frame.Length + 2];
            frame.CopyTo(result, 0);
            result[frame.Length] = (byte)crc;
            result[frame.Length + 1] = (byte)(crc >> 8);
            return result;
        }

        public static bool IsValid(byte[] frame)
        {
            var crc = Compute(frame, frame.Length - 2);
            return frame[frame.Length - 2] == (byte)crc && frame[frame.Length - 1] == (byte)(crc >> 8);
        }
    }
}

namespace Modbus.Utility
{
    public static class ModbusUtility
    {
        /// <summary>
        /// A float from two registers, the first one the high word.
        /// </summary>
        public static float GetSingle(ushort highOrderValue, ushort lowOrderValue)
        {
            return BitConverter.ToSingle(BitConverter.GetBytes(((uint)highOrderValue << 16) | lowOrderValue), 0);
        }
    }
}
