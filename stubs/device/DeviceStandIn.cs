// Device stand-in: plays the valve/level board and the Modbus RTU instruments on the far ends of
// this machine's pseudo-terminal pairs, so the program's own serial code runs against real ports.
// It is no model of the real hardware. The level switches and the instrument registers come from
// two small text files that it reads again at each query; every frame in and out is logged.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Modbus.Device;

namespace DeviceStandIn
{
    public static class Program
    {
        private const int MAX_VALVE = 30;
        private static readonly object LogLock = new object();
        private static string sDir;
        private static readonly bool[] Valves = new bool[MAX_VALVE + 1];

        /// <summary>
        /// Arguments: the folder of the text files and the log, the board's pty end, the
        /// instruments' pty end.
        /// </summary>
        public static void Main(string[] args)
        {
            sDir = args[0];
            var board = new Thread(() => Serve(args[1], Board)) { IsBackground = true };
            var instruments = new Thread(() => Serve(args[2], Instruments)) { IsBackground = true };
            board.Start();
            instruments.Start();
            board.Join();
            instruments.Join();
        }

        private static void Serve(string path, Action<Stream> serve)
        {
            using (var stream = new FileStream(path, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1))
            {
                Log(path + " ready");
                while (true)
                {
                    serve(stream);
                }
            }
        }

        private static byte[] Read(Stream stream, int count)
        {
            var buf = new byte[count];
            for (int done = 0; done < count;)
            {
                var n = stream.Read(buf, done, count - done);
                if (n <= 0)
                {
                    throw new EndOfStreamException();
                }
                done += n;
            }
            return buf;
        }

        private static void Send(Stream stream, string who, byte[] frame)
        {
            stream.Write(frame, 0, frame.Length);
            stream.Flush();
            Log(who + " sent " + BitConverter.ToString(frame));
        }

        private static void Log(string text)
        {
            lock (LogLock)
            {
                var line = DateTime.Now.ToString("HH:mm:ss.fff") + " " + text;
                Console.WriteLine(line);
                File.AppendAllText(Path.Combine(sDir, "device.log"), line + Environment.NewLine);
            }
        }

        #region valve/level board

        /// <summary>
        /// One frame: C6, length, id (4), address (2), count, five bytes a command, BCC, 6C. The
        /// answer keeps the layout of a one-command frame, byte 13 carrying the result.
        /// </summary>
        private static void Board(Stream stream)
        {
            if (Read(stream, 1)[0] != 0xC6)
            {
                return;
            }
            var head = Read(stream, 8);
            var frame = new byte[] { 0xC6 }.Concat(head).Concat(Read(stream, head[7] * 5 + 2)).ToArray();
            Log("board got " + BitConverter.ToString(frame));
            if (frame[frame.Length - 1] != 0x6C || Bcc(frame) != frame[frame.Length - 2] || head[7] == 0)
            {
                Log("board dropped a broken frame");
                return;
            }
            if (frame[6] != 0x0A || frame[7] != 0x00)
            {
                return;
            }
            var reply = new byte[16];
            Array.Copy(frame, reply, 13);
            reply[1] = 0x10;
            reply[8] = 1;
            reply[13] = Answer(frame[9], frame[10], (ushort)(frame[11] << 8 | frame[12]));
            reply[14] = Bcc(reply);
            reply[15] = 0x6C;
            Send(stream, "board", reply);
        }

        private static byte Bcc(byte[] frame)
        {
            byte bcc = 0;
            for (int i = 1; i < frame.Length - 2; i++)
            {
                bcc ^= frame[i];
            }
            return bcc;
        }

        private static byte Answer(byte cmd, byte param, ushort value)
        {
            lock (Valves)
            {
                if (cmd == 0x11)
                {
                    if (Stuck().Contains(value))
                    {
                        Log("valve " + value + " stuck");
                        return 0;
                    }
                    for (int i = 1; i <= MAX_VALVE; i++)
                    {
                        if (value == 0xFF00 || value == i)
                        {
                            Valves[i] = param == 1;
                        }
                    }
                    Log("valves open: " + string.Join(",", Enumerable.Range(1, MAX_VALVE).Where(i => Valves[i])));
                    return 1;
                }
                if (cmd == 0x10 && param == 0x23)
                {
                    return (byte)(value >= 1 && value <= MAX_VALVE && Valves[value] ? 1 : 0);
                }
                if (cmd == 0x10 && param == 0x22)
                {
                    return Switches();
                }
                return 1;
            }
        }

        /// <summary>
        /// The file "stuck" names valves that do not switch, such as "7 12": a command for one of
        /// them is answered with a zero result and changes nothing.
        /// </summary>
        private static List<int> Stuck()
        {
            var file = Path.Combine(sDir, "stuck");
            var text = File.Exists(file) ? File.ReadAllText(file) : string.Empty;
            return text.Split(new[] { ' ', '\n', '\r', '\t' }, StringSplitOptions.RemoveEmptyEntries).Select(int.Parse).ToList();
        }

        /// <summary>
        /// The file "levels" holds words such as "AHigh=1 ALow=0 BHigh=0 BLow=1", 1 for a switch
        /// that is on. In the answer, bit 3 to bit 0 are B high, B low, A high, A low, and a set
        /// bit means that switch is off.
        /// </summary>
        private static byte Switches()
        {
            var file = Path.Combine(sDir, "levels");
            var text = File.Exists(file) ? File.ReadAllText(file) : string.Empty;
            var on = text.Split(new[] { ' ', '\n', '\r', '\t' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(w => w.Split('='))
                .Where(kv => kv.Length == 2 && kv[1].Trim() == "1")
                .Select(kv => kv[0].Trim().ToLowerInvariant()).ToList();
            var names = new[] { "alow", "ahigh", "blow", "bhigh" };
            byte bits = 0;
            for (int i = 0; i < names.Length; i++)
            {
                if (!on.Contains(names[i]))
                {
                    bits |= (byte)(1 << i);
                }
            }
            return bits;
        }

        #endregion

        #region Modbus RTU instruments

        /// <summary>
        /// Answers function 3 for each slave address that the file "registers" names, one line a
        /// slave: "address: r0 r1 r2 ...". Other addresses stay silent, as an absent instrument does.
        /// </summary>
        private static void Instruments(Stream stream)
        {
            var request = Read(stream, 8);
            while (!Crc.IsValid(request))
            {
                request = request.Skip(1).Concat(Read(stream, 1)).ToArray();
            }
            Log("instruments got " + BitConverter.ToString(request));
            List<ushort> registers;
            if (!Registers().TryGetValue(request[0], out registers))
            {
                return;
            }
            int start = request[2] << 8 | request[3];
            int count = request[4] << 8 | request[5];
            byte[] reply;
            if (request[1] != 3)
            {
                reply = new byte[] { request[0], (byte)(request[1] | 0x80), 1 };
            }
            else if (count == 0 || start + count > registers.Count)
            {
                reply = new byte[] { request[0], 0x83, 2 };
            }
            else
            {
                reply = new byte[] { request[0], 3, (byte)(count * 2) }
                    .Concat(registers.Skip(start).Take(count).SelectMany(r => new[] { (byte)(r >> 8), (byte)r })).ToArray();
            }
            Send(stream, "instruments", Crc.Append(reply));
        }

        private static Dictionary<int, List<ushort>> Registers()
        {
            var result = new Dictionary<int, List<ushort>>();
            var file = Path.Combine(sDir, "registers");
            if (!File.Exists(file))
            {
                return result;
            }
            foreach (var line in File.ReadAllLines(file))
            {
                var parts = line.Split(':');
                if (parts.Length == 2)
                {
                    result[int.Parse(parts[0].Trim())] = parts[1].Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries)
                        .Select(ushort.Parse).ToList();
                }
            }
            return result;
        }

        #endregion
    }
}
