/*
 * Shows one dosing tank on a card and turns its buttons into operations on that tank. SetData
 * stores the model and repaints from it: the title from its No, the two auto-stop toggles from
 * ColdStop and HotStop, the level lamps from the linked main device, and each action button from
 * the tank's entry in OptManager.DosingStatus. Clicks pass the stored model to OptManager and show
 * any returned text or exception message as a toast, while toggle changes write 1 or 0 straight to
 * DosingData. SetData must run before any handler fires, because every handler reads mData.
 */
using FermentDb.Models;
using System;
using System.Windows.Forms;

namespace Ferment.Controls
{
    public partial class DosingCard : UserControl
    {
        /// <summary>
        /// Model last passed to SetData; it stays null until then, and every click and toggle
        /// handler dereferences it.
        /// </summary>
        private DosingModel mData;
        public DosingCard()
        {
            InitializeComponent();
        }
        public void SetData(DosingModel data)
        {
            mData = data;
            // The tank number follows the fixed prefix, so No 3 gives "加药罐3".
            vTitle.Text = string.Format("加药罐{0}", mData.No);
            vColdStop.IsChecked = data.ColdStop == 1;
            vHotStop.IsChecked = data.HotStop == 1;
            // The lamps are live only when HighLow is positive, the main device is registered and
            // its own HighLow flag is set; otherwise both show circleg. A HighLow of 3 or more
            // passes this test but matches neither inner branch, so both lamps keep their previous
            // images.
            if (mData.HighLow > 0 && FermentCore.DeviceManager.Mains.ContainsKey(mData.MainId) && FermentCore.DeviceManager.Mains[mData.MainId].HighLow)
            {
                // HighLow chooses the sensor pair on the main device: 1 reads AHigh and ALow, and
                // 2 reads BHigh and BLow.
                if (mData.HighLow == 1)
                {
                    if (FermentCore.DeviceManager.Mains[mData.MainId].AHigh)
                    {
                        // An active sensor shows circleo and an inactive one shows circlec.
                        vHigh.BackgroundImage = Properties.Resources.circleo;
                    }
                    else
                    {
                        vHigh.BackgroundImage = Properties.Resources.circlec;
                    }
                    if (FermentCore.DeviceManager.Mains[mData.MainId].ALow)
                    {
                        vLow.BackgroundImage = Properties.Resources.circleo;
                    }
                    else
                    {
                        vLow.BackgroundImage = Properties.Resources.circlec;
                    }
                }
                else if (mData.HighLow == 2)
                {
                    if (FermentCore.DeviceManager.Mains[mData.MainId].BHigh)
                    {
                        vHigh.BackgroundImage = Properties.Resources.circleo;
                    }
                    else
                    {
                        vHigh.BackgroundImage = Properties.Resources.circlec;
                    }
                    if (FermentCore.DeviceManager.Mains[mData.MainId].BLow)
                    {
                        vLow.BackgroundImage = Properties.Resources.circleo;
                    }
                    else
                    {
                        vLow.BackgroundImage = Properties.Resources.circlec;
                    }
                }
            }
            else
            {
                vHigh.BackgroundImage = Properties.Resources.circleg;
                vLow.BackgroundImage = Properties.Resources.circleg;
            }
            // A tank with no entry in DosingStatus shows all four action buttons as off (bc), the
            // same as a false flag.
            if (FermentCore.OptManager.DosingStatus.ContainsKey(mData.Id) && FermentCore.OptManager.DosingStatus[mData.Id].IsStir)
            {
                vStir.BackgroundImage = Properties.Resources.bo;
            }
            else
            {
                vStir.BackgroundImage = Properties.Resources.bc;
            }
            if (FermentCore.OptManager.DosingStatus.ContainsKey(mData.Id) && FermentCore.OptManager.DosingStatus[mData.Id].IsHot)
            {
                vHot.BackgroundImage = Properties.Resources.bo;
            }
            else
            {
                vHot.BackgroundImage = Properties.Resources.bc;
            }
            if (FermentCore.OptManager.DosingStatus.ContainsKey(mData.Id) && FermentCore.OptManager.DosingStatus[mData.Id].IsCold)
            {
                vCold.BackgroundImage = Properties.Resources.bo;
            }
            else
            {
                vCold.BackgroundImage = Properties.Resources.bc;
            }
            if (FermentCore.OptManager.DosingStatus.ContainsKey(mData.Id) && FermentCore.OptManager.DosingStatus[mData.Id].IsExpel)
            {
                vExpel.BackgroundImage = Properties.Resources.bo;
            }
            else
            {
                vExpel.BackgroundImage = Properties.Resources.bc;
            }
        }

        /// <summary>
        /// A non-empty return value is a message for the user, and null or empty shows nothing. An
        /// exception is caught and shown as a toast, so it never escapes the click.
        /// </summary>
        private void vStir_Click(object sender, EventArgs e)
        {
            try
            {
                var re = FermentCore.OptManager.DosingStir(mData);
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

        private void vCold_Click(object sender, EventArgs e)
        {
            try
            {
                var re = FermentCore.OptManager.DosingCold(mData);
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

        private void vHot_Click(object sender, EventArgs e)
        {
            try
            {
                var re = FermentCore.OptManager.DosingHot(mData);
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

        private void vExpel_Click(object sender, EventArgs e)
        {
            try
            {
                var re = FermentCore.OptManager.DosingExpel(mData);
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

        private void vHotStop_Changed(object sender, EventArgs e)
        {
            // Saves the new state at once, keyed by the tank's Id: 1 when checked and 0 otherwise.
            FermentDb.DosingData.HotStopStatus(mData.Id, vHotStop.IsChecked ? 1 : 0);
        }

        private void vColdStop_Changed(object sender, EventArgs e)
        {
            // Same as the hot toggle, but writes the cold auto-stop setting.
            FermentDb.DosingData.ColdStopStatus(mData.Id, vColdStop.IsChecked ? 1 : 0);
        }
    }
}
