/*
 * Creates the WinForms pages, cards and dialogs and drives their private click handlers and fields
 * by name through the Ui helper. Each test then checks what was saved to the database or sent to
 * the board. Most tests start from TestDb.Fresh. The stir test reuses CoreTests.Plant and
 * CoreTests.Stop, because the card acts through OptManager on a running main. The add-page tests
 * register a dialog handler with Ui.WhenShown before clicking add, so the modal save dialog is
 * filled and saved while it is open.
 */
using Ferment.Controls;
using Ferment.Pages;
using Ferment.Widgets;
using FermentCore;
using FermentDb;
using FermentDb.Models;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Ferment.Tests
{
    /// <summary>
    /// The real forms, created under Xvfb.
    /// </summary>
    public class FormTests
    {
        /// <summary>
        /// Ok is raised only when mFrom matches the stored password. After the password changes to
        /// 2468, the first-start default is refused as well.
        /// </summary>
        [Fact]
        public void PwdRaisesOkOnlyForTheStoredPassword()
        {
            TestDb.Fresh();
            ConfigData.UpdateValue(ConfigData.SETTING_PWD, "2468");
            using (var f = new Pwd())
            {
                int ok = 0;
                f.Ok += () => ok++;
                f.Show();
                // The first click, with nothing entered, must not raise Ok.
                Ui.Call(f, "vOk_Click");
                Ui.Set(f, "mFrom", "135790");
                Ui.Call(f, "vOk_Click");
                Assert.Equal(0, ok);
                Ui.Set(f, "mFrom", "2468");
                Ui.Call(f, "vOk_Click");
                Assert.Equal(1, ok);
            }
        }

        /// <summary>
        /// Covers three cases: a new port is saved, a second port reusing No 4 is refused, and
        /// editing keeps the port's Id.
        /// </summary>
        [Fact]
        public void ComSaveAddsEditsAndRefusesAUsedNo()
        {
            TestDb.Fresh();
            try
            {
                var f = new ComSave();
                f.SetData(new ComModel());
                Ui.Text(f, "vNo", 4);
                Ui.Get<ComboBox>(f, "vKind").SelectedIndex = ComData.KIND_COL;
                Ui.Call(f, "vSave_Click");
                var port = ComData.GetList().Single();
                Assert.Equal(new object[] { 4, ComData.KIND_COL }, new object[] { port.No, port.Kind });

                f = new ComSave();
                f.SetData(new ComModel());
                Ui.Text(f, "vNo", 4);
                // The number is already used, so nothing is added and the form still shows the add
                // title.
                Ui.Call(f, "vSave_Click");
                Assert.Single(ComData.GetList());
                Assert.Equal("新增串口", Ui.Get<Label>(f, "vTitle").Text);

                f = new ComSave();
                // Passing an existing port switches the form to its edit title.
                f.SetData(port);
                Assert.Equal("编辑串口", Ui.Get<Label>(f, "vTitle").Text);
                Ui.Text(f, "vNo", 5);
                Ui.Get<ComboBox>(f, "vKind").SelectedIndex = ComData.KIND_CTRL;
                Ui.Call(f, "vSave_Click");
                var edited = ComData.GetList().Single();
                Assert.Equal(new object[] { port.Id, 5, ComData.KIND_CTRL }, new object[] { edited.Id, edited.No, edited.Kind });
            }
            finally
            {
                // Stops MonitorManager even when an assert fails.
                MonitorManager.Stop();
            }
        }

        /// <summary>
        /// The password changes only when the old field matches the stored value and the new value
        /// differs from it.
        /// </summary>
        [Fact]
        public void PasswordCardChangesThePasswordOnlyWhenAllowed()
        {
            TestDb.Fresh();
            var card = new PasswordCard();
            Ui.Text(card, "vOld", "111111");
            Ui.Text(card, "vNew", "2468");
            Ui.Call(card, "vUpdate_Click");
            Assert.Equal("135790", ConfigData.GetOne(ConfigData.SETTING_PWD));
            // Old and new both equal the stored value, so the stored password stays the same.
            Ui.Text(card, "vOld", "135790");
            Ui.Text(card, "vNew", "135790");
            Ui.Call(card, "vUpdate_Click");
            Assert.Equal("135790", ConfigData.GetOne(ConfigData.SETTING_PWD));
            Ui.Text(card, "vNew", "2468");
            Ui.Call(card, "vUpdate_Click");
            Assert.Equal("2468", ConfigData.GetOne(ConfigData.SETTING_PWD));
        }

        /// <summary>
        /// Clicking a switch sets only its own column, and a second click clears it again. For
        /// example, with i = 2 (vHotStop) the saved stops are 0, 0, 1, 0, 0.
        /// </summary>
        [Fact]
        public void FermentCardStopSwitchesWriteTheirOwnColumn()
        {
            TestDb.Fresh();
            var tank = new FermentModel { No = 3 };
            tank.Id = FermentData.ToAdd(tank);
            var card = new FermentCard();
            card.SetData(tank);
            // The card title shows the tank's No, 3 here.
            Assert.Equal("发酵罐3", Ui.Get<Label>(card, "vTitle").Text);
            var switches = new[] { "vHeatStop", "vColdStop", "vHotStop", "vDeliverStop", "vDosingStop" };
            for (int i = 0; i < switches.Length; i++)
            {
                Ui.Click(card, switches[i]);
                var saved = FermentData.GetList().Single();
                var stops = new[] { saved.HeatStop, saved.ColdStop, saved.HotStop, saved.DeliverStop, saved.DosingStop };
                Assert.Equal(Enumerable.Range(0, 5).Select(n => n == i ? 1 : 0), stops);
                Ui.Click(card, switches[i]);
                saved = FermentData.GetList().Single();
                Assert.Equal(0, saved.HeatStop + saved.ColdStop + saved.HotStop + saved.DeliverStop + saved.DosingStop);
            }
        }

        [Fact]
        public void FermentCardTogglesStirOnTheBoard()
        {
            // Plant starts the core threads, so the card's stir button acts on a real main.
            var tank = CoreTests.Plant("");
            try
            {
                var card = new FermentCard();
                card.SetData(tank);
                Ui.Click(card, "vStir");
                Assert.True(OptManager.FermentStatus[tank.Id].IsStir);
                Assert.True(DeviceManager.Mains[tank.MainId].QueryValve(2));
                // SetData redraws the button from the status, so its image's first pixel must be
                // the asserted colour while stirring.
                card.SetData(tank);
                Assert.Equal(Color.FromArgb(46, 160, 64), ((Bitmap)Ui.Get<Button>(card, "vStir").BackgroundImage).GetPixel(0, 0));
                Ui.Click(card, "vStir");
                Assert.False(OptManager.FermentStatus[tank.Id].IsStir);
                Assert.False(DeviceManager.Mains[tank.MainId].QueryValve(2));
            }
            finally
            {
                CoreTests.Stop();
            }
        }

        [Fact]
        public void FermentPageAddsATankWithItsFieldsAndDefaultStops()
        {
            TestDb.Fresh();
            ComData.ToAdd(new ComModel { No = 1, Kind = ComData.KIND_CTRL, Com = Device.BOARD });
            ComData.ToAdd(new ComModel { No = 2, Kind = ComData.KIND_COL, Com = Device.INSTRUMENTS });
            var dosingId = DosingData.ToAdd(new DosingModel { No = 1 });
            var ports = ComData.GetList();
            var page = new FermentPage();
            page.CreateControl();
            // WhenShown registers a handler for the modal FermentSave that the add click opens.
            // The test calls done after the click, before checking the database.
            var done = Ui.WhenShown<FermentSave>(f =>
            {
                Assert.Equal("新增发酵罐", Ui.Get<Label>(f, "vTitle").Text);
                Ui.Text(f, "vNo", 7);
                // Main index 0 is ports[0], collector index 1 is ports[1], and dosing index 1 is
                // the only dosing tank, as the edit form confirms below.
                Ui.Get<ComboBox>(f, "vMain").SelectedIndex = 0;
                Ui.Get<ComboBox>(f, "vCollector").SelectedIndex = 1;
                Ui.Get<ComboBox>(f, "vDosing").SelectedIndex = 1;
                Ui.Get<ComboBox>(f, "vHighLow").SelectedIndex = 2;
                Ui.Text(f, "vPhAddr", 3);
                Ui.Text(f, "vColdPort", 4);
                Ui.Text(f, "vDeliverPort", 30);
                Ui.Call(f, "vSave_Click");
            });
            Ui.Call(page, "vAdd_Click");
            done();
            // Lets the page process pending messages before its tank list is counted.
            Application.DoEvents();
            Assert.Single(Ui.Get<FlowLayoutPanel>(page, "vContent").Controls.OfType<TankItem>());
            var tank = FermentData.GetList().Single();
            Assert.Equal(new[] { 7, ports[0].Id, ports[1].Id, dosingId, 2, 3, 4, 30, 0 },
                new[] { tank.No, tank.MainId, tank.CollectorId, tank.DosingId, tank.HighLow, tank.PhAddr, tank.ColdPort, tank.DeliverPort, tank.HotPort });
            // Stops left unset take their defaults: heat, cold and hot on, deliver and dosing off.
            // HotPort left blank saves as 0.
            Assert.Equal(new[] { 1, 1, 1, 0, 0 }, new[] { tank.HeatStop, tank.ColdStop, tank.HotStop, tank.DeliverStop, tank.DosingStop });

            var edit = new FermentSave();
            edit.SetData(tank);
            Assert.Equal("编辑发酵罐", Ui.Get<Label>(edit, "vTitle").Text);
            Assert.Equal(1, Ui.Get<ComboBox>(edit, "vDosing").SelectedIndex);
            Ui.Text(edit, "vHotPort", 5);
            // Editing keeps the Id, number and collector and changes only HotPort to 5.
            Ui.Call(edit, "vSave_Click");
            var edited = FermentData.GetList().Single();
            Assert.Equal(new[] { tank.Id, 7, 5, ports[1].Id }, new[] { edited.Id, edited.No, edited.HotPort, edited.CollectorId });

            // Reusing No 7 is refused, and saving a reset form is refused too, so one tank
            // remains.
            var used = new FermentSave();
            used.SetData(new FermentModel());
            Ui.Text(used, "vNo", 7);
            Ui.Call(used, "vSave_Click");
            used.SetData(new FermentModel());
            Ui.Call(used, "vSave_Click");
            Assert.Single(FermentData.GetList());
        }

        [Fact]
        public void DosingPageAddsADosingTankWithItsFieldsAndDefaultStops()
        {
            TestDb.Fresh();
            ComData.ToAdd(new ComModel { No = 1, Kind = ComData.KIND_CTRL, Com = Device.BOARD });
            var page = new DosingPage();
            page.CreateControl();
            var done = Ui.WhenShown<DosingSave>(f =>
            {
                // High/low index 1 saves HighLow 1, and the stir port is left blank.
                Ui.Text(f, "vNo", 2);
                Ui.Get<ComboBox>(f, "vMain").SelectedIndex = 0;
                Ui.Get<ComboBox>(f, "vHighLow").SelectedIndex = 1;
                Ui.Text(f, "vOutPort", 8);
                Ui.Text(f, "vPumpPort", 9);
                Ui.Call(f, "vSave_Click");
            });
            Ui.Call(page, "vAdd_Click");
            done();
            Application.DoEvents();
            Assert.Single(Ui.Get<FlowLayoutPanel>(page, "vContent").Controls.OfType<TankItem>());
            var dosing = DosingData.GetList().Single();
            // StirPort defaults to 0, and the cold and hot stops default to on.
            Assert.Equal(new[] { 2, ComData.GetList().Single().Id, 1, 8, 9, 0, 1, 1 },
                new[] { dosing.No, dosing.MainId, dosing.HighLow, dosing.OutPort, dosing.PumpPort, dosing.StirPort, dosing.ColdStop, dosing.HotStop });

            var edit = new DosingSave();
            edit.SetData(dosing);
            Ui.Text(edit, "vStirPort", 3);
            Ui.Call(edit, "vSave_Click");
            var edited = DosingData.GetList().Single();
            Assert.Equal(new[] { dosing.Id, 2, 3 }, new[] { edited.Id, edited.No, edited.StirPort });

            // A second dosing tank reusing No 2 is refused.
            var used = new DosingSave();
            used.SetData(new DosingModel());
            Ui.Text(used, "vNo", 2);
            Ui.Call(used, "vSave_Click");
            Assert.Single(DosingData.GetList());
        }
    }
}
