using FermentCore;
using FermentDb;
using FermentDb.Models;
using FermentDevice;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Ferment.Controls
{
    public partial class FermentCard : UserControl
    {
        /// <summary>
        /// The tank shown on this card. It is null until SetData runs.
        /// </summary>
        private FermentModel mData;
        public FermentCard()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Everything shown is read again from DeviceManager, the collectors and OptManager on each
        /// call, so calling it again with the same model redraws the card.
        /// </summary>
        public void SetData(FermentModel data)
        {
            mData = data;
            vTitle.Text = string.Format("发酵罐{0}", mData.No);
            // A stop shows as checked only when its field is exactly 1; any other value shows
            // unchecked.
            vHeatStop.IsChecked = data.HeatStop == 1;
            vColdStop.IsChecked = data.ColdStop == 1;
            vHotStop.IsChecked = data.HotStop == 1;
            vDeliverStop.IsChecked = data.DeliverStop == 1;
            vDosingStop.IsChecked = data.DosingStop == 1;
            // The level lights follow the same rule as DosingCard: HighLow 1 reads the A pair of
            // the tank's main unit, 2 its B pair, and grey means no fresh reading.
            if (mData.HighLow > 0 && DeviceManager.Mains.ContainsKey(mData.MainId) && DeviceManager.Mains[mData.MainId].HighLow)
            {
                var main = DeviceManager.Mains[mData.MainId];
                // A HighLow above 2 matches neither branch, so both lights keep whatever images
                // they already had.
                if (mData.HighLow == 1)
                {
                    vHigh.BackgroundImage = light(main.AHigh);
                    vLow.BackgroundImage = light(main.ALow);
                }
                else if (mData.HighLow == 2)
                {
                    vHigh.BackgroundImage = light(main.BHigh);
                    vLow.BackgroundImage = light(main.BLow);
                }
            }
            else
            {
                vHigh.BackgroundImage = Properties.Resources.circleg;
                vLow.BackgroundImage = Properties.Resources.circleg;
            }
            // ComTask polls the pH meter into the collector; GetPH keeps pH in Data[0] and the
            // temperature in Data[1].
            FermentCollector collector;
            FermentCollector.CollectorStatus status;
            // pH and temperature show only when the collector, the meter's address and a normal
            // state are all present; any miss shows dashes instead.
            if (DeviceManager.Collectors.TryGetValue(mData.CollectorId, out collector)
                && collector.StatusDict.TryGetValue(mData.PhAddr, out status)
                && status.State == FermentCollector.CollectorStatus.STATE_NORMAL)
            {
                // Rounded for display, so a reading of 7.2345 shows as 7.23 and a temperature of
                // 28.06 shows as 28.1℃.
                vPh.Text = string.Format("{0:0.00}", status.Data[0]);
                vTemp.Text = string.Format("{0:0.0}℃", status.Data[1]);
            }
            else
            {
                vPh.Text = "--";
                vTemp.Text = "--";
            }
            OptManager.FermentStatusInfo info;
            // A tank with no status entry yet gets a new default info, so the run lights still
            // draw.
            if (!OptManager.FermentStatus.TryGetValue(mData.Id, out info))
            {
                info = new OptManager.FermentStatusInfo();
            }
            vStir.BackgroundImage = running(info.IsStir);
            vCold.BackgroundImage = running(info.IsCold);
            vHot.BackgroundImage = running(info.IsHot);
            vHeat.BackgroundImage = running(info.IsHeat);
            vDosing.BackgroundImage = running(info.IsDosing);
            vDeliver.BackgroundImage = running(info.IsDeliver);
            vReflux.BackgroundImage = running(info.IsReflux);
            vExpel.BackgroundImage = running(info.IsExpel);
        }

        /// <summary>
        /// circleo means on and circlec off; the grey circleg for no reading is set directly in
        /// SetData.
        /// </summary>
        private static Image light(bool on)
        {
            return on ? Properties.Resources.circleo : Properties.Resources.circlec;
        }

        private static Image running(bool on)
        {
            return on ? Properties.Resources.bo : Properties.Resources.bc;
        }

        /// <summary>
        /// A non-empty answer is a message for the operator.
        /// </summary>
        private void operate(Func<FermentModel, string> opt)
        {
            // Any exception from the operation becomes a toast, so it never escapes the click
            // handler.
            try
            {
                var re = opt(mData);
                if (!string.IsNullOrEmpty(re))
                {
                    DmUI.Toast.Show(re);
                }
            }
            catch (Exception ex)
            {
                DmUI.Toast.Show(ex.Message);
            }
        }

        private void vStir_Click(object sender, EventArgs e)
        {
            operate(OptManager.FermentStir);
        }

        private void vCold_Click(object sender, EventArgs e)
        {
            operate(OptManager.FermentCold);
        }

        private void vHot_Click(object sender, EventArgs e)
        {
            operate(OptManager.FermentHot);
        }

        private void vHeat_Click(object sender, EventArgs e)
        {
            operate(OptManager.FermentHeat);
        }

        private void vDosing_Click(object sender, EventArgs e)
        {
            operate(OptManager.FermentDosing);
        }

        private void vDeliver_Click(object sender, EventArgs e)
        {
            operate(OptManager.FermentDeliver);
        }

        private void vReflux_Click(object sender, EventArgs e)
        {
            operate(OptManager.FermentReflux);
        }

        private void vExpel_Click(object sender, EventArgs e)
        {
            operate(OptManager.FermentExpel);
        }

        private void vHeatStop_Changed(object sender, EventArgs e)
        {
            // Each stop switch writes straight to the database, 1 for checked and 0 for not, the
            // same encoding SetData reads back.
            FermentData.HeatStopStatus(mData.Id, vHeatStop.IsChecked ? 1 : 0);
        }

        private void vColdStop_Changed(object sender, EventArgs e)
        {
            FermentData.ColdStopStatus(mData.Id, vColdStop.IsChecked ? 1 : 0);
        }

        private void vHotStop_Changed(object sender, EventArgs e)
        {
            FermentData.HotStopStatus(mData.Id, vHotStop.IsChecked ? 1 : 0);
        }

        private void vDeliverStop_Changed(object sender, EventArgs e)
        {
            FermentData.DeliverStopStatus(mData.Id, vDeliverStop.IsChecked ? 1 : 0);
        }

        private void vDosingStop_Changed(object sender, EventArgs e)
        {
            FermentData.DosingStopStatus(mData.Id, vDosingStop.IsChecked ? 1 : 0);
        }
    }
}
