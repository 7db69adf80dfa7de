/*
 * Drives the real screens through Ui's reflection helpers: fields are read by their control names
 * and handlers are invoked as a click would. Each test starts from TestDb.Fresh or from
 * CoreTests.Plant, and every planted setup is undone by CoreTests.Stop in a finally block. Modal
 * dialogs block the calling handler, so Ui.WhenShown arms a timer that answers the dialog from
 * inside its message loop. Its returned action runs after the handler returns, disposes the timer
 * and rethrows any failure raised in the dialog.
 */
using Ferment.Controls;
using Ferment.Pages;
using Ferment.Widgets;
using FermentCore;
using FermentDb;
using FermentDb.Models;
using Pond.Controls;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Ferment.Tests
{
    /// <summary>
    /// The screens as the main window joins them, under Xvfb.
    /// </summary>
    public class ScreenTests
    {
        [Fact]
        public void MainWindowOpensSettingsThroughThePassword()
        {
            TestDb.Fresh();
            using (var main = new MainForm())
            {
                var content = Ui.Get<Panel>(main, "vContent");
                Assert.IsType<HomePage>(content.Controls.Cast<Control>().Single());
                // vSetting_Click blocks in the Pwd dialog; the first code must leave the dialog
                // visible, the second lets the settings page open.
                var done = Ui.WhenShown<Pwd>(f =>
                {
                    Ui.Set(f, "mFrom", "000000");
                    Ui.Call(f, "vOk_Click");
                    Assert.True(f.Visible);
                    Ui.Set(f, "mFrom", "135790");
                    Ui.Call(f, "vOk_Click");
                });
                Ui.Call(main, "vSetting_Click");
                // Without this call the timer would stay alive and an assertion that failed inside
                // the dialog would be lost.
                done();
                var setting = (SettingPage)content.Controls.Cast<Control>().Single();
                // A view that the menu leaves is disposed, with its timer.
                var views = Ui.Get<Panel>(setting, "vContent");
                Ui.Call(setting, "VCom_Checked");
                var com = views.Controls.Cast<Control>().Single();
                Ui.Call(setting, "VSys_Checked");
                Assert.True(com.IsDisposed);
                Ui.Call(main, "vHome_Click");
                Assert.IsType<HomePage>(content.Controls.Cast<Control>().Single());
            }
        }

        [Fact]
        public void HomePageShowsACardPerTank()
        {
            TestDb.Fresh();
            FermentData.ToAdd(new FermentModel { No = 2 });
            FermentData.ToAdd(new FermentModel { No = 1 });
            DosingData.ToAdd(new DosingModel { No = 1 });
            var page = new HomePage();
            // The tick handler is called directly instead of waiting for the page's timer.
            Ui.Call(page, "MTimer_Tick");
            var cards = Ui.Get<FlowLayoutPanel>(page, "vContent").Controls.Cast<Control>().ToList();
            // Tanks were added as numbers 2 then 1, yet the cards come out by number, fermenters
            // before dosing tanks.
            Assert.Equal(new[] { "发酵罐1", "发酵罐2", "加药罐1" }, cards.Select(c => Ui.Get<Label>(c, "vTitle").Text));
            Assert.IsType<DosingCard>(cards[2]);
            // A tank added while the page is shown gets its card.
            FermentData.ToAdd(new FermentModel { No = 3 });
            Ui.Call(page, "MTimer_Tick");
            cards = Ui.Get<FlowLayoutPanel>(page, "vContent").Controls.Cast<Control>().ToList();
            Assert.Equal(new[] { "发酵罐1", "发酵罐2", "发酵罐3", "加药罐1" }, cards.Select(c => Ui.Get<Label>(c, "vTitle").Text));
            page.Dispose();
        }

        [Fact]
        public void DosingCardSwitchesValvesAndSavesItsStops()
        {
            var tank = CoreTests.Plant("");
            try
            {
                // The dosing tank shares the planted board's main id, so its stir port 6 is a
                // valve on that board.
                var dosing = new DosingModel { No = 1, MainId = tank.MainId, StirPort = 6 };
                dosing.Id = DosingData.ToAdd(dosing);
                var card = new DosingCard();
                card.SetData(dosing);
                // A click sets the dosing status and opens valve 6; the next click closes it
                // again.
                Ui.Click(card, "vStir");
                Assert.True(OptManager.DosingStatus[dosing.Id].IsStir);
                Assert.True(DeviceManager.Mains[tank.MainId].QueryValve(6));
                Ui.Click(card, "vStir");
                Assert.False(DeviceManager.Mains[tank.MainId].QueryValve(6));

                // Each stop click is written to the database at once; after cold, hot, cold the
                // saved values are 0 and 1.
                Ui.Click(card, "vColdStop");
                var saved = DosingData.GetList().Single();
                Assert.Equal(new[] { 1, 0 }, new[] { saved.ColdStop, saved.HotStop });
                Ui.Click(card, "vHotStop");
                Ui.Click(card, "vColdStop");
                saved = DosingData.GetList().Single();
                Assert.Equal(new[] { 0, 1 }, new[] { saved.ColdStop, saved.HotStop });
            }
            finally
            {
                CoreTests.Stop();
            }
        }

        [Fact]
        public void DeviceMainDrivesTheBoard()
        {
            // CoreTests.Plant connects a board for a tank and passes it the given setting text.
            var tank = CoreTests.Plant("BHigh=1");
            try
            {
                var board = DeviceManager.Mains[tank.MainId];
                using (var f = new DeviceMain())
                {
                    f.SetData(ComData.GetList().First());
                    f.Show();
                    // The polling thread's level queries reach the log on the form's own thread.
                    var log = Ui.Get<RichTextBox>(f, "vLog");
                    var threads = new List<int>();
                    log.TextChanged += (s, e) => threads.Add(Thread.CurrentThread.ManagedThreadId);
                    // DoEvents pumps the form's messages so that log writes marshalled from the
                    // polling thread run; the ids recorded by TextChanged must all match the test
                    // thread.
                    Assert.True(Device.WaitFor(() => { Application.DoEvents(); return log.Text.Contains("获取高低位成功"); }));
                    Assert.All(threads.ToArray(), t => Assert.Equal(Thread.CurrentThread.ManagedThreadId, t));
                    Ui.Text(f, "vNum", 3);
                    Ui.Call(f, "vOpen_Click");
                    Assert.True(board.QueryValve(3));
                    Ui.Call(f, "vClose_Click");
                    Assert.False(board.QueryValve(3));
                    Ui.Text(f, "vTotal", 5);
                    // With a total of 5, valves 1 to 5 open and valve 6 stays closed.
                    Ui.Call(f, "vOrderOpen_Click");
                    Assert.True(board.QueryValve(5) && !board.QueryValve(6));
                    Ui.Call(f, "vOrderClose_Click");
                    Assert.False(board.QueryValve(1));
                    Ui.Call(f, "vAllOpen_Click");
                    Assert.True(board.QueryValve(30));
                    Ui.Call(f, "vAllClose_Click");
                    Assert.False(board.QueryValve(30));
                    Ui.Call(f, "vHighLow_Click");
                    Assert.True(board.BHigh && !board.AHigh);
                    // Pending log writes are pumped before the log text is checked.
                    Application.DoEvents();
                    Assert.Contains("打开阀3成功", log.Text);
                    f.Close();
                }
                // Closing the form takes the board out of debug mode.
                Assert.False(board.IsDebug);
            }
            finally
            {
                CoreTests.Stop();
            }
        }

        [Fact]
        public void ComItemDeletesOnlyAPortNoTankUses()
        {
            TestDb.Fresh();
            ComData.ToAdd(new ComModel { No = 1, Kind = ComData.KIND_COL, Com = Device.INSTRUMENTS });
            var port = ComData.GetList().Single();
            var item = new ComItem();
            item.SetData(port);
            Assert.Equal("类型：采集", Ui.Get<Label>(item, "vKind").Text);
            int updated = 0;
            item.DataUpdated += () => updated++;
            // The delete handler asks for confirmation in a DmUI.Choose dialog, and its confirm
            // button is clicked there.
            var done = Ui.WhenShown<DmUI.Choose>(f => f.Controls.OfType<Button>().First(b => b.Text == "确定").PerformClick());
            Ui.Call(item, "vDel_Click");
            done();
            Assert.Empty(ComData.GetList());
            // DataUpdated is raised once, after the port is removed.
            Assert.Equal(1, updated);
        }
    }
}
