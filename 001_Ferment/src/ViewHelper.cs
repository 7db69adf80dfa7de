using FermentDb;
using System.Windows.Forms;

namespace Ferment
{
    public static class ViewHelper
    {
        /// <summary>
        /// 串口类型名称
        /// </summary>
        public static string GetComKind(int kind)
        {
            return kind == ComData.KIND_COL ? "采集" : "控制";
        }

        /// <summary>
        /// A keypad beside the control, starting at 0 within min..max; the control's text changes
        /// only when Ok fires.
        /// </summary>
        public static void SetKeyboard(Control control, int place, double min, double max)
        {
            var key = new DmUI.NumKey();
            key.SetNum(0d);
            key.SetPlace(place);
            key.SetMin(min);
            key.SetMax(max);
            key.SetControl(control);
            key.Ok += (s, w) =>
            {
                control.Text = w.ToString();
                key.Close();
            };
            key.ShowDialog();
            key.Dispose();
        }

        /// <summary>
        /// Disposes every control of the panel but keep, which is only taken out. A control that
        /// is just removed is never disposed: its handles stay, and a page's timer goes on.
        /// </summary>
        public static void ClearControls(Control panel, Control keep = null)
        {
            panel.Controls.Remove(keep);
            while (panel.Controls.Count > 0)
            {
                panel.Controls[0].Dispose();
            }
        }
    }
}
