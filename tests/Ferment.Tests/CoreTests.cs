/*
 * Runs the control threads the way CoreManager starts them, against the device files, and checks
 * what reaches the board and the shared status. Plant builds a fresh database with one control
 * port, one collector port and one tank, then starts CoreManager and waits for the tank's main to
 * open. Each test calls Stop in a finally block, so the threads and level file are reset for the
 * next test even when an assert fails. Tests here and in FormTests that call Plant must call Stop
 * before another Plant, because both share CoreManager and DeviceManager state.
 */
using FermentCore;
using FermentDb;
using FermentDb.Models;
using System;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using Xunit;
using Status = FermentDevice.FermentCollector.CollectorStatus;

namespace Ferment.Tests
{
    /// <summary>
    /// The control threads as CoreManager runs them, against the device stand-in.
    /// </summary>
    public class CoreTests
    {
        /// <summary>
        /// Builds one tank on a fresh database and returns it with its new Id. The tank's pH is
        /// read from instrument address 3, whose registers give 7.12 and 25.3. Its stir valve is
        /// port 2 and its cold valve is port 4. OptManager's status is cleared so nothing carries
        /// over from an earlier test. All valves are closed once the main is open, so each test
        /// starts from shut valves.
        /// </summary>
        internal static FermentModel Plant(string levels)
        {
            TestDb.Fresh();
            Device.Levels(levels);
            Device.Registers("3: 0 0 712 0 253 0\n");
            ComData.ToAdd(new ComModel { No = 1, Kind = ComData.KIND_CTRL, Com = Device.BOARD });
            ComData.ToAdd(new ComModel { No = 2, Kind = ComData.KIND_COL, Com = Device.INSTRUMENTS });
            var ports = ComData.GetList();
            var tank = new FermentModel { No = 1, MainId = ports[0].Id, CollectorId = ports[1].Id, PhAddr = 3, HighLow = 1, StirPort = 2, ColdPort = 4, ColdStop = 1 };
            tank.Id = FermentData.ToAdd(tank);
            OptManager.FermentStatus.Clear();
            DeviceManager.UpdateCom();
            CoreManager.Start();
            // Fails the test if the main for this tank is not built and open within the default
            // eight seconds.
            Assert.True(Device.WaitFor(() => DeviceManager.Mains.ContainsKey(tank.MainId) && DeviceManager.Mains[tank.MainId].IsOpen));
            DeviceManager.Mains[tank.MainId].CloseValve(FermentDevice.Tank.ALL_VALVE);
            return tank;
        }

        /// <summary>
        /// Undoes Plant: stops CoreManager, waits for its threads to finish, then empties the level
        /// file so every switch reads off for the next test.
        /// </summary>
        internal static void Stop()
        {
            CoreManager.Stop();
            // The polling threads end after their current one-second pause.
            Thread.Sleep(1500);
            // An empty level file leaves every level switch off.
            Device.Levels("");
        }

        [Fact]
        public void StartOpensPortsAndPollsLevelsAndPh()
        {
            // A task whose main is not built yet tries again each second, not at once; measured
            // while no other thread polls a device.
            var early = new ComTask(new ComModel { Id = 999, Kind = ComData.KIND_CTRL });
            // Processor time over the two seconds must stay under one second. A task that retried
            // without pausing would use close to all of it.
            var cpu = Process.GetCurrentProcess().TotalProcessorTime;
            early.Start();
            Thread.Sleep(2000);
            early.Stop();
            Assert.True(Process.GetCurrentProcess().TotalProcessorTime - cpu < TimeSpan.FromSeconds(1));

            // With AHigh and BLow on, the tank's level check succeeds and its pH collector reads
            // normally.
            var tank = Plant("AHigh=1 BLow=1");
            try
            {
                var main = DeviceManager.Mains[tank.MainId];
                var col = DeviceManager.Collectors[tank.CollectorId];
                // Waits until the polling threads have read the level switches and the pH
                // instrument at least once.
                Assert.True(Device.WaitFor(() => main.HighLow && col.StatusDict.ContainsKey(3) && col.StatusDict[3].State == Status.STATE_NORMAL));
                // The fault flag must clear within three seconds once both devices answer.
                Assert.True(Device.WaitFor(() => !DeviceManager.IsFault, 3));
                Assert.True(col.IsOpen);
                Assert.Equal(new[] { true, false, false, true }, new[] { main.AHigh, main.ALow, main.BHigh, main.BLow });
                Assert.Equal(new[] { 7.12, 25.3 }, col.StatusDict[3].Data);
            }
            finally
            {
                Stop();
            }
        }

        [Fact]
        public void OperationsSwitchValvesAndLevelsStopThem()
        {
            // Starts with no level switch on, so no level stop fires until the test sets one.
            var tank = Plant("");
            try
            {
                // A tank listed first, on a main that is not built, leaves the level stops of the rest running.
                FermentData.ToAdd(new FermentModel { No = 0, MainId = 999, HighLow = 1, ColdStop = 1 });
                var main = DeviceManager.Mains[tank.MainId];
                // An empty answer means success. Each FermentStir call toggles the stir state and
                // valve 2, so the second call turns both off.
                Assert.Equal("", OptManager.FermentStir(tank));
                Assert.True(OptManager.FermentStatus[tank.Id].IsStir);
                Assert.True(main.QueryValve(2));
                Assert.Equal("", OptManager.FermentStir(tank));
                Assert.False(OptManager.FermentStatus[tank.Id].IsStir);
                Assert.False(main.QueryValve(2));

                // Cooling opens valve 4, the tank's ColdPort.
                Assert.Equal("", OptManager.FermentCold(tank));
                Assert.True(main.QueryValve(4));
                // Waits longer than one polling pass, which shows that cooling stays on while no
                // level switch is set.
                Thread.Sleep(1500);
                Assert.True(OptManager.FermentStatus[tank.Id].IsCold);
                // Turning on AHigh makes the polling thread end cooling for this tank, which has
                // HighLow and ColdStop set. This holds even though an unbuilt tank is listed
                // before it.
                Device.Levels("AHigh=1");
                Assert.True(Device.WaitFor(() => !OptManager.FermentStatus[tank.Id].IsCold));
                Assert.False(main.QueryValve(4));

                // Deliver and dosing answer a failure, and stay off, when one of their valves sticks.
                var full = new FermentModel { Id = tank.Id, MainId = tank.MainId, OutPort = 8, DeliverPort = 9, DosingPort = 10,
                    Dosing = new DosingModel { MainId = tank.MainId, OutPort = 11, PumpPort = 12 } };
                // Valve 9 is this model's DeliverPort, so the deliver operation fails.
                Device.Stuck("9");
                Assert.Equal("操作失败", OptManager.FermentDeliver(full));
                Assert.False(OptManager.FermentStatus[tank.Id].IsDeliver);
                // Valve 12 is the dosing tank's PumpPort, so the dosing operation fails.
                Device.Stuck("12");
                Assert.Equal("操作失败", OptManager.FermentDosing(full));
                Assert.False(OptManager.FermentStatus[tank.Id].IsDosing);
                // With no valve stuck, the same dosing call succeeds and its pump valve reads
                // open.
                Device.Stuck("");
                Assert.Equal("", OptManager.FermentDosing(full));
                Assert.True(main.QueryValve(12));
            }
            finally
            {
                // Clears the stuck list even on a failed assert, so later tests' valve commands
                // are not refused.
                Device.Stuck("");
                Stop();
            }
        }
    }
}
