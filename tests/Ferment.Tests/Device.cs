using System;
using System.IO;
using System.Threading;

namespace Ferment.Tests
{
    /// <summary>
    /// The device stand-in's files (stubs/device/start): its level switches and instrument
    /// registers, which it reads again at each query.
    /// </summary>
    public static class Device
    {
        public const string BOARD = "/dev/ttyUSB0";
        public const string INSTRUMENTS = "/dev/ttyUSB1";
        private static readonly string Dir = Environment.GetEnvironmentVariable("FERMENT_DEVICE_DIR") ?? "/tmp/ferment-device";

        public static void Levels(string text)
        {
            File.WriteAllText(Path.Combine(Dir, "levels"), text);
        }

        public static void Registers(string text)
        {
            File.WriteAllText(Path.Combine(Dir, "registers"), text);
        }

        /// <summary>
        /// Valves that the board answers with a zero result and leaves as they are.
        /// </summary>
        public static void Stuck(string valves)
        {
            File.WriteAllText(Path.Combine(Dir, "stuck"), valves);
        }

        public static bool WaitFor(Func<bool> condition, int seconds = 8)
        {
            var end = DateTime.Now.AddSeconds(seconds);
            while (DateTime.Now < end)
            {
                if (condition())
                {
                    return true;
                }
                Thread.Sleep(100);
            }
            return condition();
        }
    }
}
