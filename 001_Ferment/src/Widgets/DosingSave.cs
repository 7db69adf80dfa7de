/*
 * Edits one dosing-tank record in a borderless dialog. SetData loads a model into the controls,
 * and numeric fields are typed through an on-screen keyboard. The save button checks the number,
 * writes every field back into the same model, adds or edits it by Id, raises Saved and closes.
 * The control-port list is read once, as the form is built, so combo index i maps to mMains[i].
 * SetData must be called before saving, since mData starts null.
 */
using FermentDb;
using FermentDb.Models;
using FermentDevice;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Ferment.Widgets {
    public partial class DosingSave : Form {
        private DosingModel mData;
        private List<ComModel> mMains = ComData.GetList(ComData.KIND_CTRL);

        /// <summary>
        /// vMain lists the control ports; vHighLow's index is the stored HighLow.
        /// </summary>
        public DosingSave() {
            InitializeComponent();
            foreach (var v in mMains) {
                vMain.Items.Add(string.Format("{0} {1}", v.No, v.Com));
            }
            vHighLow.Items.AddRange(new object[] { "无", "A", "B" });
        }
        #region INVOKE
        public Action Saved;
        #endregion
        #region API
        public void SetData(DosingModel data) {
            mData = data;
            dataToView();
        }
        private void dataToView() {
            vTitle.Text = mData.Id > 0 ? "编辑加药罐" : "新增加药罐";
            vNo.Text = mData.No.ToString();
            // FindIndex returns -1 when MainId matches no port, such as 0 on a new record, which
            // leaves the combo unselected rather than throwing.
            vMain.SelectedIndex = mMains.FindIndex(c => c.Id == mData.MainId);
            // The combo holds the three items added in the constructor, so a stored HighLow
            // outside -1..2 makes this assignment throw.
            vHighLow.SelectedIndex = mData.HighLow;
            vHotPort.Text = mData.HotPort.ToString();
            vColdPort.Text = mData.ColdPort.ToString();
            vStirPort.Text = mData.StirPort.ToString();
            vOutPort.Text = mData.OutPort.ToString();
            vPumpPort.Text = mData.PumpPort.ToString();
            vExpelPort.Text = mData.ExpelPort.ToString();
        }
        #endregion

        #region 事件
        private void vClose_Click(object sender, EventArgs e) {
            Close();
        }
        private void vNo_Click(object sender, EventArgs e) {
            ViewHelper.SetKeyboard(vNo, 0, 1, 999);
        }
        private void vPort_Click(object sender, EventArgs e) {
            ViewHelper.SetKeyboard(sender as Control, 0, 0, Tank.MAX_PORT);
        }
        private void vSave_Click(object sender, EventArgs e) {
            var no = int.Parse(vNo.Text);
            // "0" is the label's initial text, so a number that was never entered is rejected
            // here.
            if (no == 0) {
                DmUI.Toast.Show("请选择编号");
                return;
            }
            if (DosingData.IsNoExist(mData.Id, no)) {
                DmUI.Toast.Show("编号已存在");
                return;
            }
            mData.No = no;
            // An empty selection saves MainId 0, which dataToView shows again as no selection.
            mData.MainId = vMain.SelectedIndex >= 0 ? mMains[vMain.SelectedIndex].Id : 0;
            mData.HighLow = Math.Max(vHighLow.SelectedIndex, 0);
            mData.HotPort = int.Parse(vHotPort.Text);
            mData.ColdPort = int.Parse(vColdPort.Text);
            mData.StirPort = int.Parse(vStirPort.Text);
            mData.OutPort = int.Parse(vOutPort.Text);
            mData.PumpPort = int.Parse(vPumpPort.Text);
            mData.ExpelPort = int.Parse(vExpelPort.Text);
            // Id > 0 marks a stored record, the same test dataToView uses for the title.
            if (mData.Id > 0) {
                DosingData.ToEdit(mData);
            } else {
                DosingData.ToAdd(mData);
            }
            Saved?.Invoke();
            Close();
        }
        #endregion
    }
}
