/*
 * A modal form that edits one ComModel. SetData loads the record into the port, number and kind
 * fields. The confirm button checks the number, writes the fields back and stores the record as
 * new or edited depending on its Id. It then refreshes the device and monitor managers and raises
 * Saved. The port list comes from the serial ports present and is rebuilt each time it drops down,
 * and the number is entered on a numeric pad limited to 1 to 999.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;

namespace Ferment.Widgets {
    public partial class ComSave : Form {
        private FermentDb.Models.ComModel mData;

        public ComSave() {
            InitializeComponent();
            freshCom();
            vKind.Items.Add(ViewHelper.GetComKind(0));
            vKind.Items.Add(ViewHelper.GetComKind(1));
        }

        #region MOVE

        private Point mouseLocation;
        private bool isDragging;

        private void _MouseDown(object sender, MouseEventArgs e) {
            if (WindowState==FormWindowState.Maximized) {
                isDragging = false;
                return;
            }
            if (e.Button == MouseButtons.Left) {
                // Stores the negated grab point inside the top bar, which sits at the form's
                // origin because the form has no border. _MouseMove adds it to the screen cursor
                // to keep that point under the cursor. For example, a grab at (30,10) with the
                // cursor at (500,300) puts the window at (470,290).
                mouseLocation = new Point(-e.X, -e.Y);
                isDragging = true;
            }
        }

        private void _MouseMove(object sender, MouseEventArgs e) {
            if (isDragging) {
                var p = MousePosition;
                p.Offset(mouseLocation.X, mouseLocation.Y);
                Location = p;
            }
        }

        private void _MouseUp(object sender, MouseEventArgs e) {
            if (isDragging) {
                isDragging = false;
            }
        }

        #endregion
        #region INVOKE
        public Action Saved;
        #endregion
        #region API
        public void SetData(FermentDb.Models.ComModel data) {
            mData = data;
            dataToView();
        }
        private void freshCom() {
            vCom.Items.Clear();
            // The leading blank entry lets the port be left empty.
            vCom.Items.Add("");
            foreach (var v in SerialPort.GetPortNames()) {
                vCom.Items.Add(v);
            }
        }
        private void dataToView() {
            if (mData==null) {
                return;
            }
            if (mData.Id>0) {
                vTitle.Text = "编辑串口";
            } else {
                vTitle.Text = "新增串口";
            }
            vCom.Text = mData.Com;
            vNo.Text = mData.No.ToString();
            // The constructor gives vKind exactly two entries, so Kind must be -1, 0 or 1, or
            // setting SelectedIndex throws.
            vKind.SelectedIndex = mData.Kind;
        }
        private void setKeyboard(Control control, int place, double min, double max) {
            var key = new DmUI.NumKey();
            key.SetNum(0d);
            key.SetPlace(place);
            key.SetMin(min);
            key.SetMax(max);
            key.SetControl(control);
            key.Ok += (s, w) => {
                control.Text = w.ToString();
                key.Close();
            };
            key.ShowDialog();
            key.Dispose();
        }
        #endregion

        #region 事件
        private void vClose_Click(object sender, EventArgs e) {
            Close();
        }
        private void vNo_Click(object sender, EventArgs e) {
            setKeyboard(vNo, 0, 1, 999);
        }

        private void vSave_Click(object sender, EventArgs e) {
            if (mData==null) {
                return;
            }
            var no = int.Parse(vNo.Text);
            if (no==0) {
                DmUI.Toast.Show("请选择编号");
                return;
            }
            // The duplicate lookup runs with this record's Id passed alongside, and before any
            // field is changed, so a rejected save leaves mData untouched.
            if (FermentDb.ComData.IsNoExist(mData.Id,no)) {
                DmUI.Toast.Show("编号已存在");
                return;
            }
            mData.Com = vCom.Text;
            mData.No = no;
            mData.Kind = vKind.SelectedIndex;
            if (mData.Id>0) {
                FermentDb.ComData.ToEdit(mData);
            } else {
                FermentDb.ComData.ToAdd(mData);
            }
            // The managers are refreshed only after the record is stored. Saved fires before Close
            // so the caller can schedule its reload.
            FermentCore.DeviceManager.UpdateCom();
            FermentCore.MonitorManager.UpdateComTask();
            Saved?.Invoke();
            Close();
        }
        private void vCom_DropDown(object sender, EventArgs e) {
            freshCom();
        }
        #endregion
    }
}
