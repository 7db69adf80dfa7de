/*
 * Drives Tank and FermentCollector directly on the device ports, without CoreManager. The board
 * tests check valve commands, the cached valve map, the failure counter and the four level
 * switches. The instrument tests decode each reading kind from register files written before each
 * read. They also show which state is kept or set when an address stays silent, replies short, or
 * the port is closed. Tests clear the stuck and level files in finally, because the device reads
 * them again on every query.
 */
using FermentDevice;
using System.Linq;
using Xunit;
using Status = FermentDevice.FermentCollector.CollectorStatus;

namespace Ferment.Tests
{
    public class DeviceTests
    {
        [Fact]
        public void TankSwitchesAndQueriesValves()
        {
            var tank = new Tank();
            // Each valve call below needs the port open first.
            tank.Open(Device.BOARD);
            try
            {
                Assert.True(tank.IsOpen);
                // Closing every valve first makes the open and closed checks below independent of
                // earlier tests.
                Assert.True(tank.CloseValve(Tank.ALL_VALVE));
                Assert.True(tank.OpenValve(5));
                // GetValveStatus returns the state held in the Valves map. QueryValve reduces it
                // to open or not.
                Assert.Equal(ValveCmd.ValveParam.SLAVE_VALVE_OPEN, tank.GetValveStatus(5));
                Assert.True(tank.QueryValve(5));
                Assert.False(tank.QueryValve(6));
                Assert.True(tank.CloseValve(5));
                Assert.False(tank.QueryValve(5));
                // ALL_VALVE sets every entry in Valves, so valve 30 reads open without ever being
                // addressed.
                Assert.True(tank.OpenValve(Tank.ALL_VALVE));
                Assert.True(tank.Valves.Values.All(v => v == ValveCmd.ValveParam.SLAVE_VALVE_OPEN));
                Assert.True(tank.QueryValve(30));
                Assert.True(tank.CloseValve(Tank.ALL_VALVE));
                Assert.True(tank.Valves.Values.All(v => v == ValveCmd.ValveParam.SLAVE_VALVE_CLOSE));
                Assert.False(tank.QueryValve(1));
                // Every command so far was accepted, so no failure has been counted.
                Assert.Equal(0, tank.FailCount);

                // A valve that the board answers with a zero result keeps its last state.
                Device.Stuck("7");
                Assert.False(tank.OpenValve(7));
                Assert.Equal(ValveCmd.ValveParam.SLAVE_VALVE_CLOSE, tank.GetValveStatus(7));
                Device.Stuck("");
                Assert.True(tank.OpenValve(7));
                Device.Stuck("7");
                Assert.False(tank.CloseValve(7));
                Assert.Equal(ValveCmd.ValveParam.SLAVE_VALVE_OPEN, tank.GetValveStatus(7));
                // The two refused commands, one open and one close on valve 7, are the only
                // failures counted.
                Assert.Equal(2, tank.FailCount);
            }
            finally
            {
                // Clears the stuck list so valve 7 is not refused in later tests.
                Device.Stuck("");
                tank.Close();
            }
        }

        [Fact]
        public void TankReadsEachLevelSwitch()
        {
            var tank = new Tank();
            // Before Open, reading the levels fails.
            Assert.False(tank.GetHighLow());
            tank.Open(Device.BOARD);
            try
            {
                // Each case turns on one switch and leaves the others out; a switch missing from
                // the file reads off. The last case shows that explicit zeros read off too.
                var cases = new[]
                {
                    new { Levels = "AHigh=1", On = new[] { true, false, false, false } },
                    new { Levels = "ALow=1", On = new[] { false, true, false, false } },
                    new { Levels = "BHigh=1", On = new[] { false, false, true, false } },
                    new { Levels = "BLow=1", On = new[] { false, false, false, true } },
                    new { Levels = "AHigh=1 ALow=0 BHigh=0 BLow=1", On = new[] { true, false, false, true } },
                };
                foreach (var c in cases)
                {
                    Device.Levels(c.Levels);
                    Assert.True(tank.GetHighLow());
                    Assert.True(tank.HighLow);
                    // Switch order in the array is AHigh, ALow, BHigh, BLow.
                    Assert.Equal(c.On, new[] { tank.AHigh, tank.ALow, tank.BHigh, tank.BLow });
                }
            }
            finally
            {
                tank.Close();
                Device.Levels("");
            }
        }

        [Fact]
        public void CollectorDecodesEachReading()
        {
            // O2 registers: 1.5f = 0x3FC0 0000, 0.25f = 0x3E80 0000, 20f = 0x41A0 0000.
            Device.Registers("1: 253 201 0 0\n2: 16320 0 16000 0 16800 0\n3: 712 253 0 0 0 0\n4: 0 0 7 8 1500 9 10 0\n5: 150 275 301\n6: 0 0 712 0 253 0\n");
            var col = new FermentCollector();
            col.Open(Device.INSTRUMENTS);
            try
            {
                // Each reading kind uses its own address, so one register file serves all six
                // calls.
                Assert.True(col.GetTemp(1));
                Assert.True(col.GetO2(2));
                Assert.True(col.GetYH(3));
                Assert.True(col.GetDeep(4));
                Assert.True(col.GetNH(5));
                Assert.True(col.GetPH(6));
                // Worked values from the registers: temperature 253 and 201 give 25.3 and 20.1,
                // and pH or YH 712 and 253 give 7.12 and 25.3. Deep 1500 gives 1.5, and NH 150,
                // 275 and 301 give 1.5, 2.75 and 30.1, with the two missing values read as 0.
                Assert.Equal(new[] { 25.3, 20.1 }, col.StatusDict[1].Data);
                Assert.Equal(new[] { 1.5, 25, 20 }, col.StatusDict[2].Data);
                Assert.Equal(new[] { 7.12, 25.3 }, col.StatusDict[3].Data);
                Assert.Equal(new[] { 1.5, 7, 8, 9, 10 }, col.StatusDict[4].Data);
                Assert.Equal(new[] { 1.5, 2.75, 30.1, 0, 0 }, col.StatusDict[5].Data);
                Assert.Equal(new[] { 7.12, 25.3 }, col.StatusDict[6].Data);
                Assert.True(col.StatusDict.Values.All(s => s.State == Status.STATE_NORMAL));

                // A silent address times out and keeps its last good reading.
                Device.Registers("");
                Assert.False(col.GetPH(6));
                Assert.Equal(Status.STATE_TIMEOUT, col.StatusDict[6].State);
                Assert.Equal(new[] { 7.12, 25.3 }, col.StatusDict[6].Data);
                // Too few registers: an exception reply.
                Device.Registers("6: 0 0 712\n");
                Assert.False(col.GetPH(6));
                Assert.Equal(Status.STATE_TIMEOUT, col.StatusDict[6].State);
            }
            finally
            {
                col.Close();
            }
            // After Close, the same read fails with STATE_COM instead of STATE_TIMEOUT.
            Assert.False(col.GetPH(6));
            Assert.Equal(Status.STATE_COM, col.StatusDict[6].State);
        }
    }
}
