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
        }
    }
}
