/*
 * Checks OptManager's string answers for fermenter and dosing-tank operations on static state. The
 * tests clear OptManager.FermentStatus, which holds each tank's running operations, and
 * DeviceManager.Mains, which maps a main id to its board. AnswersWithoutADevice shows the order of
 * refusals: no port set, then no board for the main id, then a board that is not connected.
 * DeliverRefluxAndExpelLockEachOtherOut shows that any tank's running deliver, reflux or expel
 * blocks all three on another tank.
 */
using FermentCore;
using FermentDb.Models;
using FermentDevice;
using Xunit;

namespace Ferment.Tests
{
    public class OptManagerTests
    {
        /// <summary>
        /// Gives every port a distinct nonzero number, so no operation is refused for lack of a
        /// port; the dosing tank's out and pump ports are 11 and 12.
        /// </summary>
        private static FermentModel AllPorts(int id, int mainId)
        {
            return new FermentModel
            {
                Id = id, MainId = mainId, StirPort = 1, ColdPort = 2, HotPort = 3, HeatPort = 4, DosingPort = 5,
                OutPort = 6, RefluxPort = 7, PumpPort = 8, ExpelPort = 9, DeliverPort = 10,
                Dosing = new DosingModel { Id = 1, MainId = mainId, OutPort = 11, PumpPort = 12 }
            };
        }

        [Fact]
        public void AnswersWithoutADevice()
        {
            // Both collections are static and shared with other tests, so they are emptied before
            // anything is asserted.
            OptManager.FermentStatus.Clear();
            DeviceManager.Mains.Clear();
            // No port is set on the tank or its dosing model, so every operation stops at the
            // first check with the same answer.
            var none = new FermentModel { Id = 500, MainId = 7, Dosing = new DosingModel() };
            Assert.Equal("未配置", OptManager.FermentStir(none));
            Assert.Equal("未配置", OptManager.FermentCold(none));
            Assert.Equal("未配置", OptManager.FermentHot(none));
            Assert.Equal("未配置", OptManager.FermentHeat(none));
            Assert.Equal("未配置", OptManager.FermentDosing(none));
            Assert.Equal("未配置", OptManager.FermentDeliver(none));
            Assert.Equal("未配置", OptManager.FermentReflux(none));
            Assert.Equal("未配置", OptManager.FermentExpel(none));
            Assert.Equal("未配置", OptManager.DosingStir(none.Dosing));
            Assert.Equal("未配置", OptManager.DosingExpel(none.Dosing));

            // Ports are set but main id 7 has no board in DeviceManager.Mains, so the answer
            // changes.
            var tank = AllPorts(500, 7);
            Assert.Equal("系统出错", OptManager.FermentStir(tank));
            Assert.Equal("系统出错", OptManager.FermentDosing(tank));
            Assert.Equal("系统出错", OptManager.FermentExpel(tank));
            Assert.Equal("系统出错", OptManager.DosingCold(new DosingModel { MainId = 7, ColdPort = 1 }));

            // A bare Tank is registered without being connected, which gives the third answer for
            // both fermenter and dosing operations.
            DeviceManager.Mains[7] = new Tank();
            Assert.Equal("串口未连接", OptManager.FermentCold(tank));
            Assert.Equal("串口未连接", OptManager.FermentDeliver(tank));
            Assert.Equal("串口未连接", OptManager.DosingHot(new DosingModel { MainId = 7, HotPort = 1 }));
            // None of the refused calls leaves an entry in FermentStatus.
            Assert.Empty(OptManager.FermentStatus);
            DeviceManager.Mains.Clear();
        }

        [Fact]
        public void DeliverRefluxAndExpelLockEachOtherOut()
        {
            OptManager.FermentStatus.Clear();
            var tank = AllPorts(1, 7);
            var other = AllPorts(2, 7);
            // Tank 2 is marked as delivering by hand, with no board behind it; tank 1 must be
            // refused all three transfer operations.
            OptManager.FermentStatus[2] = new OptManager.FermentStatusInfo { IsDeliver = true };
            Assert.Equal("请停止其他输送操作", OptManager.FermentDeliver(tank));
            Assert.Equal("请停止其他输送操作", OptManager.FermentReflux(tank));
            Assert.Equal("请停止其他输送操作", OptManager.FermentExpel(tank));
            // The tank that holds the flag passes the lock, then fails only because main 7 has no
            // board.
            Assert.Equal("系统出错", OptManager.FermentDeliver(other));

            OptManager.FermentStatus[2] = new OptManager.FermentStatusInfo { IsReflux = true };
            Assert.Equal("请停止其他回流操作", OptManager.FermentDeliver(tank));
            Assert.Equal("请停止其他回流操作", OptManager.FermentReflux(tank));
            Assert.Equal("请停止其他回流操作", OptManager.FermentExpel(tank));
            Assert.Equal("系统出错", OptManager.FermentReflux(other));

            OptManager.FermentStatus[2] = new OptManager.FermentStatusInfo { IsExpel = true };
            Assert.Equal("请停止其他排污操作", OptManager.FermentDeliver(tank));
            Assert.Equal("请停止其他排污操作", OptManager.FermentReflux(tank));
            Assert.Equal("请停止其他排污操作", OptManager.FermentExpel(tank));
            Assert.Equal("系统出错", OptManager.FermentExpel(other));
            // Stir is outside this lock, so it reaches the missing-board answer even while another
            // tank expels.
            Assert.Equal("系统出错", OptManager.FermentStir(tank));
            OptManager.FermentStatus.Clear();
        }
    }
}
