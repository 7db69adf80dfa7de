/*
 * Runs a borderless debug window for one mainboard, looked up in DeviceManager.Mains by the Id of
 * the ComModel given to SetData. SetData must be called before the form loads: Load subscribes to
 * that device's Log event and sets IsDebug, and FormClosed undoes both. The buttons send open or
 * close valve commands for one port, for ports 1 to N in turn, or once with 0xFF00, and they show
 * four high/low flags as images. Log lines are queued onto the UI thread with BeginInvoke and
 * appended to the rich text box, which then scrolls to its end.
 */
using DmUI;
using FermentCore;
using FermentDb.Models;
using FermentDevice;
using System;
using System.Windows.Forms;

namespace Ferment.Widgets
{
    public partial class DeviceMain : Form
    {
        /// <summary>
        /// Record of the device under test; its Id is the key into DeviceManager.Mains for every
        /// command. It stays null until SetData runs.
        /// </summary>
        ComModel mData;
        public DeviceMain()
        {
            InitializeComponent();

            // Set after InitializeComponent so it replaces the CenterScreen value the designer
            // assigns.
            StartPosition = FormStartPosition.CenterParent;
        }

        public void SetData(ComModel data)
        {
            this.mData = data;
        }

        private void vBack_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Shows the NumKey pad modally, starting at 0 with the given decimal places and min/max
        /// limits. On Ok it writes the value into the control's text and closes the pad. The
        /// Dispose call is needed because a form shown with ShowDialog is not disposed when it
        /// closes.
        /// </summary>
        private void setKeyboard(Control control, int place, double min, double max)
        {
            var numKey = new NumKey();
            numKey.SetNum(0);
            numKey.SetPlace(place);
            numKey.SetMin(min);
            numKey.SetMax(max);
            numKey.SetControl(control);
            numKey.Ok += (s, w) =>
            {
                control.Text = w.ToString();
                numKey.Close();
            };
            numKey.ShowDialog();
            numKey.Dispose();
        }

        private void vNum_Click(object sender, EventArgs e)
        {
            // Zero places gives whole numbers, and 1..999 always fits the ushort that ushort.Parse
            // produces in the valve handlers.
            setKeyboard(vNum, 0, 1, 999);
        }

        private void vTotal_Click(object sender, EventArgs e)
        {
            setKeyboard(vTotal, 0, 1, 999);
        }

        private void vOpen_Click(object sender, EventArgs e)
        {
            try
            {
                // The port comes from the label text that the keypad limits to 1..999. A parse
                // error or an unknown Id throws, and the catch shows it.
                DeviceManager.Mains[this.mData.Id].OpenValve(ushort.Parse(vNum.Text));
            }
            catch (Exception ex)
            {
                Toast.Show(ex.Message);
            }
        }
        private void DeviceMain_Load(object sender, EventArgs e)
        {
            // If SetData was not called, no log is hooked up. Every handler that reads mData.Id
            // then fails inside its catch, which shows the error.
            if (null != this.mData)
            {
                ((Com)DeviceManager.Mains[this.mData.Id]).Log += DeviceMain_Log;
                ((Com)DeviceManager.Mains[this.mData.Id]).IsDebug = true;
            }
        }
        private void DeviceMain_Log(string log)
        {
            // Each line is stamped with the local time down to milliseconds, followed by '|' and
            // the message, and ends with a newline so entries stay on separate lines.
            string line = string.Format("{0:yyyy-MM-dd HH:mm:ss fff}", DateTime.Now) + "|" + log + "\n";
            BeginInvoke((Action)(() => vLog.AppendText(line)));
        }

        private void vLog_ContentsResized(object sender, ContentsResizedEventArgs e)
        {
            // ContentsResized fires when appended text grows the content. Moving the caret to the
            // end before ScrollToCaret keeps the newest line in view.
            vLog.SelectionStart = vLog.Text.Length;
            vLog.ScrollToCaret();
        }

        private void vClearLog_Click(object sender, EventArgs e)
        {
            this.vLog.Text = string.Empty;
        }

        private void vClose_Click(object sender, EventArgs e)
        {
            try
            {
                DeviceManager.Mains[this.mData.Id].CloseValve(ushort.Parse(vNum.Text));
            }
            catch (Exception ex)
            {
                Toast.Show(ex.Message);
            }
        }

        private void vOrderOpen_Click(object sender, EventArgs e)
        {
            try
            {
                ushort total = ushort.Parse(vTotal.Text);
                // The counter starts at 0 and sends i + 1, so ports are numbered from 1. With
                // total 30 it sends ports 1 through 30, but if port 5 returns false the loop stops
                // and ports 6 to 30 are never sent.
                for (ushort i = 0; i < total; i++)
                {
                    if (!DeviceManager.Mains[this.mData.Id].OpenValve((ushort)(i + 1)))
                    {
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                Toast.Show(ex.Message);
            }
        }

        private void vOrderClose_Click(object sender, EventArgs e)
        {
            try
            {
                ushort total = ushort.Parse(vTotal.Text);
                for (ushort i = 0; i < total; i++)
                {
                    if (!DeviceManager.Mains[this.mData.Id].CloseValve((ushort)(i + 1)))
                    {
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                Toast.Show(ex.Message);
            }
        }

        private void vAllOpen_Click(object sender, EventArgs e)
        {
            try
            {
                // Sends a single command with 0xFF00 instead of looping over the ports the way
                // vOrderOpen does.
                DeviceManager.Mains[this.mData.Id].OpenValve((ushort)0xFF00);
            }
            catch (Exception ex)
            {
                Toast.Show(ex.Message);
            }
        }

        private void vAllClose_Click(object sender, EventArgs e)
        {
            try
            {
                DeviceManager.Mains[this.mData.Id].CloseValve((ushort)0xFF00);
            }
            catch (Exception ex)
            {
                Toast.Show(ex.Message);
            }
        }

        private void DeviceBoard_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Uses the same null guard as Load. The empty catch means closing the form never
                // shows an error, even when the Id is not in Mains.
                if (null != this.mData)
                {
                    ((Com)DeviceManager.Mains[this.mData.Id]).Log -= DeviceMain_Log;
                    ((Com)DeviceManager.Mains[this.mData.Id]).IsDebug = false;
                }
            }
            catch (Exception)
            {
            }
        }

        private void vHighLow_Click(object sender, EventArgs e)
        {
            try
            {
                // GetHighLow is called before the four flags are read. After it, each true flag
                // shows circleo and each false flag shows circlec.
                DeviceManager.Mains[this.mData.Id].GetHighLow();
                vAHigh.BackgroundImage = DeviceManager.Mains[this.mData.Id].AHigh ? Properties.Resources.circleo : Properties.Resources.circlec;
                vALow.BackgroundImage = DeviceManager.Mains[this.mData.Id].ALow ? Properties.Resources.circleo : Properties.Resources.circlec;
                vBHigh.BackgroundImage = DeviceManager.Mains[this.mData.Id].BHigh ? Properties.Resources.circleo : Properties.Resources.circlec;
                vBLow.BackgroundImage = DeviceManager.Mains[this.mData.Id].BLow ? Properties.Resources.circleo : Properties.Resources.circlec;
            }
            catch (Exception ex)
            {
                Toast.Show(ex.Message);
            }
        }

        private void vClose1_Click(object sender, EventArgs e)
        {
            // The form has no border, so this title-bar picture is its close control.
            this.Close();
        }
    }
}
