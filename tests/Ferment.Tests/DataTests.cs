/*
 * Checks the database layer on a fresh file for each test. The areas covered are first-start
 * creation of the tables and settings, and the upgrade from a version-1 database. Ports, tanks and
 * dosing tanks are also checked for ordering, number uniqueness, deletion and their links. Each
 * column-level stop update and the config read and write calls are covered too. Init from
 * CoreManager is the entry that creates or upgrades the schema, and the other tests rely on
 * TestDb.Fresh to provide it.
 */
using FermentDb;
using FermentDb.Models;
using SqlSugar;
using System;
using System.Linq;
using Xunit;

namespace Ferment.Tests
{
    public class DataTests
    {
        [Fact]
        public void FirstStartCreatesTablesAndSettings()
        {
            // Use returns the database file path. The file must not exist yet, so Init takes the
            // first-start path.
            var file = TestDb.Use();
            Assert.False(System.IO.File.Exists(file));
            FermentCore.CoreManager.Init();
            // First start writes database version 2 and the default password, and leaves the port,
            // tank and dosing tables empty.
            Assert.Equal("2", ConfigData.GetOne(ConfigData.DB_VERSION));
            Assert.Equal("135790", ConfigData.GetOne(ConfigData.SETTING_PWD));
            Assert.Empty(ComData.GetList());
            Assert.Empty(FermentData.GetList());
            Assert.Empty(DosingData.GetList());
        }

        [Fact]
        public void VersionOneDatabaseIsUpgraded()
        {
            // Only the config table exists here, holding a version-1 row. Init must bring it to
            // version 2 and add the password.
            TestDb.Use();
            var db = DataManager.GetDb();
            db.CodeFirst.InitTables(new Type[] { typeof(ConfigModel) });
            db.Insertable(new ConfigModel { Key = ConfigData.DB_VERSION, Value = "1" }).ExecuteCommand();
            FermentCore.CoreManager.Init();
            Assert.Equal("2", ConfigData.GetOne(ConfigData.DB_VERSION));
            Assert.Equal("135790", ConfigData.GetOne(ConfigData.SETTING_PWD));
            // Exactly two config rows remain: the version and the password.
            Assert.Equal(2, ConfigData.GetAll().Count);
        }

        /// <summary>
        /// Ports are inserted out of order (3, 1, 2) to show that GetList sorts by No, with or
        /// without a kind filter.
        /// </summary>
        [Fact]
        public void PortsListByKindAndNoAndKeepUniqueNo()
        {
            TestDb.Fresh();
            ComData.ToAdd(new ComModel { No = 3, Kind = ComData.KIND_COL, Com = "/dev/ttyUSB1" });
            ComData.ToAdd(new ComModel { No = 1, Kind = ComData.KIND_CTRL, Com = "/dev/ttyUSB0" });
            ComData.ToAdd(new ComModel { No = 2, Kind = ComData.KIND_CTRL, Com = "/dev/ttyUSB2" });
            Assert.Equal(new[] { 1, 2, 3 }, ComData.GetList().Select(c => c.No));
            Assert.Equal(new[] { 1, 2 }, ComData.GetList(ComData.KIND_CTRL).Select(c => c.No));
            var col = ComData.GetList(ComData.KIND_COL).Single();
            Assert.Equal("/dev/ttyUSB1", col.Com);

            // IsNoExist(id, no) is true only when a row other than id already uses that number.
            // The port's own Id excludes itself, while id 0 checks against all rows.
            Assert.False(ComData.IsNoExist(col.Id, 3));
            Assert.True(ComData.IsNoExist(0, 3));
            col.No = 4;
            col.Com = "/dev/ttyUSB3";
            ComData.ToEdit(col);
            Assert.Equal("/dev/ttyUSB3", ComData.GetList(ComData.KIND_COL).Single().Com);
            // After the edit moves the collector to No 4, number 3 is free again.
            Assert.False(ComData.IsNoExist(0, 3));

            var ctrl = ComData.GetList(ComData.KIND_CTRL).First();
            // CanDel turns false once any tank refers to the port. The first reference is as
            // MainId; the second, on a tank whose MainId 99 matches no port, is as CollectorId.
            Assert.True(ComData.CanDel(ctrl.Id));
            FermentData.ToAdd(new FermentModel { No = 1, MainId = ctrl.Id });
            Assert.False(ComData.CanDel(ctrl.Id));
            FermentData.ToAdd(new FermentModel { No = 2, MainId = 99, CollectorId = col.Id });
            Assert.False(ComData.CanDel(col.Id));

            // ToDelete removes the collector although CanDel refused it, so callers must check
            // CanDel themselves.
            ComData.ToDelete(col.Id);
            Assert.Equal(new[] { 1, 2 }, ComData.GetList().Select(c => c.No));
        }

        /// <summary>
        /// GetList orders tanks by No and fills Dosing only for a tank whose DosingId is set.
        /// </summary>
        [Fact]
        public void TanksCarryTheirDosingTankAndSaveStopsOneColumnAtATime()
        {
            TestDb.Fresh();
            var dosingId = DosingData.ToAdd(new DosingModel { No = 5, MainId = 1, OutPort = 7, PumpPort = 8, ColdStop = 1, HotStop = 1 });
            var id = FermentData.ToAdd(new FermentModel { No = 2, MainId = 1, DosingId = dosingId, HeatStop = 1, ColdStop = 1, HotStop = 1 });
            FermentData.ToAdd(new FermentModel { No = 1, MainId = 1 });
            var list = FermentData.GetList();
            Assert.Equal(new[] { 1, 2 }, list.Select(f => f.No));
            Assert.Null(list[0].Dosing);
            Assert.Equal(8, list[1].Dosing.PumpPort);
            Assert.True(FermentData.IsNoExist(0, 2));
            Assert.False(FermentData.IsNoExist(id, 2));
            Assert.True(DosingData.IsNoExist(0, 5));
            Assert.False(DosingData.IsNoExist(dosingId, 5));

            // Each stop setter writes only its own column. Starting from heat 1, cold 1, hot 1,
            // deliver 0 and dosing 0, these four calls give 0, 0, 1, 1, 1, with hot untouched.
            FermentData.HeatStopStatus(id, 0);
            FermentData.DeliverStopStatus(id, 1);
            FermentData.DosingStopStatus(id, 1);
            FermentData.ColdStopStatus(id, 0);
            var tank = FermentData.GetList().Single(f => f.Id == id);
            Assert.Equal(new[] { 0, 0, 1, 1, 1 }, new[] { tank.HeatStop, tank.ColdStop, tank.HotStop, tank.DeliverStop, tank.DosingStop });
            // Only HotStop changes. The DosingId link survives the column updates.
            FermentData.HotStopStatus(id, 0);
            tank = FermentData.GetList().Single(f => f.Id == id);
            Assert.Equal(new[] { 0, 0, 0, 1, 1 }, new[] { tank.HeatStop, tank.ColdStop, tank.HotStop, tank.DeliverStop, tank.DosingStop });
            Assert.Equal(dosingId, tank.DosingId);

            // The dosing tank's stop setters likewise leave HotStop and OutPort as they were.
            DosingData.ColdStopStatus(dosingId, 0);
            var dosing = DosingData.GetList().Single();
            Assert.Equal(new[] { 0, 1, 7 }, new[] { dosing.ColdStop, dosing.HotStop, dosing.OutPort });
            DosingData.HotStopStatus(dosingId, 0);
            Assert.Equal(0, DosingData.GetList().Single().HotStop);

            // Deleting the linked tank and its dosing tank leaves the unlinked tank No 1.
            FermentData.ToDelete(id);
            DosingData.ToDelete(dosingId);
            Assert.Single(FermentData.GetList());
            Assert.Empty(DosingData.GetList());
        }

        [Fact]
        public void SettingsChangeAndReadBack()
        {
            TestDb.Fresh();
            // UpdateValue overwrites the key, but AddOne on an existing key keeps the old value.
            ConfigData.UpdateValue(ConfigData.SETTING_PWD, "2468");
            Assert.Equal("2468", ConfigData.GetOne(ConfigData.SETTING_PWD));
            ConfigData.AddOne(ConfigData.SETTING_PWD, "1111");
            Assert.Equal("2468", ConfigData.GetOne(ConfigData.SETTING_PWD));
            // GetByKeys skips keys with no row instead of returning them empty, so one entry comes
            // back.
            var some = ConfigData.GetByKeys(new System.Collections.Generic.List<string> { ConfigData.DB_VERSION, "NONE" });
            Assert.Equal("2", some[ConfigData.DB_VERSION]);
            Assert.Single(some);
            // GetOne on a missing key throws instead of returning null.
            Assert.Throws<NullReferenceException>(() => ConfigData.GetOne("NONE"));
        }
    }
}
