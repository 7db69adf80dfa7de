/*
 * An editor form for one fermenter record. SetData stores the model and copies its fields into the
 * controls. The save click checks the number, writes the controls back into that same model
 * object, and stores it as an edit or an add. The control-port, collector and dosing-tank lists
 * are loaded once per form, and the constructor, dataToView and vSave_Click all share them, so
 * each list position lines up with a combo item. SetData must run before a save, since vSave_Click
 * reads and writes mData.
 */
using FermentDb;
using FermentDb.Models;
using FermentDevice;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Ferment.Widgets {
    public partial class FermentSave : Form {
        private FermentModel mData;
        /// <summary>
        /// These lists are read when the form is created, so records added or removed while it is
        /// open do not appear in the combos.
        /// </summary>
        private List<ComModel> mMains = ComData.GetList(ComData.KIND_CTRL);
        private List<ComModel> mCollectors = ComData.GetList(ComData.KIND_COL);
        private List<DosingModel> mDosings = DosingData.GetList();

        /// <summary>
        /// vMain lists the control ports; vCollector and vDosing start with 无, so their index less
        /// one points into the list. vHighLow's index is the stored HighLow.
        /// </summary>
        public FermentSave() {
            InitializeComponent();
            foreach (var v in mMains) {
                vMain.Items.Add(string.Format("{0} {1}", v.No, v.Com));
            }
            vCollector.Items.Add("无");
            foreach (var v in mCollectors) {
                vCollector.Items.Add(string.Format("{0} {1}", v.No, v.Com));
            }
            vDosing.Items.Add("无");
            foreach (var v in mDosings) {
                vDosing.Items.Add(string.Format("加药罐{0}", v.No));
            }
            vHighLow.Items.AddRange(new object[] { "无", "A", "B" });
        }
        #region INVOKE
        /// <summary>
        /// Raised only after the record has been stored and just before Close, so the owner can
        /// reload its data.
        /// </summary>
        public Action Saved;
        #endregion
        #region API
        public void SetData(FermentModel data) {
            mData = data;
            dataToView();
        }
        private void dataToView() {
            vTitle.Text = mData.Id > 0 ? "编辑发酵罐" : "新增发酵罐";
            vNo.Text = mData.No.ToString();
            // FindIndex gives -1 when MainId matches no port, for example 0 on a new record, which
            // leaves vMain with nothing selected.
            vMain.SelectedIndex = mMains.FindIndex(c => c.Id == mData.MainId);
            // When nothing matches, -1 + 1 = 0 selects 无; the collector at list position 2 shows
            // as item 3.
            vCollector.SelectedIndex = mCollectors.FindIndex(c => c.Id == mData.CollectorId) + 1;
            vPhAddr.Text = mData.PhAddr.ToString();
            vDosing.SelectedIndex = mDosings.FindIndex(d => d.Id == mData.DosingId) + 1;
            // HighLow must be 0, 1 or 2, the three items added in the constructor, or
            // SelectedIndex rejects it.
            vHighLow.SelectedIndex = mData.HighLow;
            vHotPort.Text = mData.HotPort.ToString();
            vColdPort.Text = mData.ColdPort.ToString();
            vStirPort.Text = mData.StirPort.ToString();
            vHeatPort.Text = mData.HeatPort.ToString();
            vDosingPort.Text = mData.DosingPort.ToString();
            vOutPort.Text = mData.OutPort.ToString();
            vRefluxPort.Text = mData.RefluxPort.ToString();
            vPumpPort.Text = mData.PumpPort.ToString();
            vExpelPort.Text = mData.ExpelPort.ToString();
            vDeliverPort.Text = mData.DeliverPort.ToString();
        }
        #endregion

        #region 事件
        private void vClose_Click(object sender, EventArgs e) {
            Close();
        }
        private void vNo_Click(object sender, EventArgs e) {
            ViewHelper.SetKeyboard(vNo, 0, 1, 999);
        }
        private void vPhAddr_Click(object sender, EventArgs e) {
            ViewHelper.SetKeyboard(vPhAddr, 0, 1, 247);
        }
        private void vPort_Click(object sender, EventArgs e) {
            // 0 leaves the valve not configured.
            ViewHelper.SetKeyboard(sender as Control, 0, 0, Tank.MAX_PORT);
        }

        /// <summary>
        /// The checks run before mData changes, as in ComSave.
        /// </summary>
        private void vSave_Click(object sender, EventArgs e) {
            // A value of 0 here means no number has been chosen yet.
            var no = int.Parse(vNo.Text);
            if (no == 0) {
                DmUI.Toast.Show("请选择编号");
                return;
            }
            if (FermentData.IsNoExist(mData.Id, no)) {
                DmUI.Toast.Show("编号已存在");
                return;
            }
            mData.No = no;
            // Nothing selected (-1) stores 0.
            mData.MainId = vMain.SelectedIndex >= 0 ? mMains[vMain.SelectedIndex].Id : 0;
            // Item 0 is 无 and stores 0; item 3 reads mCollectors[2].
            mData.CollectorId = vCollector.SelectedIndex > 0 ? mCollectors[vCollector.SelectedIndex - 1].Id : 0;
            mData.PhAddr = int.Parse(vPhAddr.Text);
            mData.DosingId = vDosing.SelectedIndex > 0 ? mDosings[vDosing.SelectedIndex - 1].Id : 0;
            // Math.Max turns an unselected -1 into 0, the 无 choice.
            mData.HighLow = Math.Max(vHighLow.SelectedIndex, 0);
            mData.HotPort = int.Parse(vHotPort.Text);
            mData.ColdPort = int.Parse(vColdPort.Text);
            mData.StirPort = int.Parse(vStirPort.Text);
            mData.HeatPort = int.Parse(vHeatPort.Text);
            mData.DosingPort = int.Parse(vDosingPort.Text);
            mData.OutPort = int.Parse(vOutPort.Text);
            mData.RefluxPort = int.Parse(vRefluxPort.Text);
            mData.PumpPort = int.Parse(vPumpPort.Text);
            mData.ExpelPort = int.Parse(vExpelPort.Text);
            mData.DeliverPort = int.Parse(vDeliverPort.Text);
            // An Id above 0 means the record already exists, so it is edited; otherwise it is
            // added.
            if (mData.Id > 0) {
                FermentData.ToEdit(mData);
            } else {
                FermentData.ToAdd(mData);
            }
            Saved?.Invoke();
            Close();
        }
        #endregion
    }
}
