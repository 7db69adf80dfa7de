/*
 * Shows each stored port record as a tile placed after a fixed add button, and keeps the tiles
 * current with a 500 ms timer that runs on the UI thread. loadData rebuilds the whole panel from
 * ComData. The add dialog's Saved callback and each tile's DataUpdated set mIsLoad, so the next
 * tick rebuilds the panel instead of only pushing mList back into the existing tiles.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Ferment.Widgets;
using FermentDb;
using FermentDb.Models;

namespace Ferment.Pages {
    public partial class ComPage : UserControl {
        private List<ComModel> mList;
        private Timer mTimer;
        private bool mIsLoad;
        public ComPage() {
            InitializeComponent();
            loadData();

            mTimer = new Timer();
            mTimer.Interval = 500;
            mTimer.Tick += MTimer_Tick;
            mTimer.Start();
            Disposed += (s, e) => mTimer.Dispose();
        }
        #region AJAX
        private void MTimer_Tick(object sender, EventArgs e) {
            try {
                if (mIsLoad) {
                    loadData();
                    mIsLoad = false;
                } else {
                    // The loop relies on vAdd being child 0 with the tiles following in mList
                    // order, so tile i sits at index i + 1.
                    for (int i = 0; i < mList.Count; i++) {
                        (vContent.Controls[i + 1] as Pond.Controls.ComItem).SetData(mList[i]);
                    }
                }
            } catch {

            }
        }
        #endregion
        #region 事件
        private void vAdd_Click(object sender, EventArgs e) {
            var f = new ComSave();
            f.SetData(new ComModel());
            f.Saved += () => {
                mIsLoad = true;
            };
            f.ShowDialog();
            f.Dispose();
        }
        #endregion
        #region VIEW
        private void loadData() {
            ViewHelper.ClearControls(vContent, vAdd);
            vContent.Controls.Add(vAdd);

            // This replaces mList while the tiles are rebuilt from it, so the refresh loop and the
            // tiles stay the same length.
            mList = ComData.GetList(-1);
            foreach (var v in mList) {
                var com = new Pond.Controls.ComItem();
                com.SetData(v);
                com.DataUpdated += () => {
                    mIsLoad = true;
                };
                vContent.Controls.Add(com);
            }

        }
        #endregion
    }
}
