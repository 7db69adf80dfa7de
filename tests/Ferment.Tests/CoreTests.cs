using FermentCore;
using FermentDb;
using FermentDb.Models;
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
            Assert.True(Device.WaitFor(() => DeviceManager.Mains.ContainsKey(tank.MainId) && DeviceManager.Mains[tank.MainId].IsOpen));
            DeviceManager.Mains[tank.MainId].CloseValve(FermentDevice.Tank.ALL_VALVE);
            return tank;
        }

        internal static void Stop()
        {
            CoreManager.Stop();
            // The polling threads end after their current one-second pause.
            Thread.Sleep(1500);
            Device.Levels("");
        }

        [Fact]
        public void StartOpensPortsAndPollsLevelsAndPh()
        {
            var tank = Plant("AHigh=1 BLow=1");
            try
            {
                var main = DeviceManager.Mains[tank.MainId];
                var col = DeviceManager.Collectors[tank.CollectorId];
                Assert.True(Device.WaitFor(() => main.HighLow && col.StatusDict.ContainsKey(3) && col.StatusDict[3].State == Status.STATE_NORMAL));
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
            var tank = Plant("");
            try
            {
                var main = DeviceManager.Mains[tank.MainId];
                Assert.Equal("", OptManager.FermentStir(tank));
                Assert.True(OptManager.FermentStatus[tank.Id].IsStir);
                Assert.True(main.QueryValve(2));
                Assert.Equal("", OptManager.FermentStir(tank));
                Assert.False(OptManager.FermentStatus[tank.Id].IsStir);
                Assert.False(main.QueryValve(2));

                Assert.Equal("", OptManager.FermentCold(tank));
                Assert.True(main.QueryValve(4));
                Thread.Sleep(1500);
                Assert.True(OptManager.FermentStatus[tank.Id].IsCold);
                Device.Levels("AHigh=1");
                Assert.True(Device.WaitFor(() => !OptManager.FermentStatus[tank.Id].IsCold));
                Assert.False(main.QueryValve(4));
            }
            finally
            {
                Stop();
            }
        }
    }
}
