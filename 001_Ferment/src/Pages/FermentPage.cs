using System;
using System.Windows.Forms;
using Ferment.Controls;
using Ferment.Widgets;
using FermentDb;
using FermentDb.Models;

namespace Ferment.Pages {
    public partial class FermentPage : UserControl {
        public FermentPage() {
            InitializeComponent();
            loadData();
        }
        #region 事件
        /// <summary>
        /// A new tank starts with the stops that FermentModel gives as 默认为1.
        /// </summary>
        private void vAdd_Click(object sender, EventArgs e) {
            edit(new FermentModel { HeatStop = 1, ColdStop = 1, HotStop = 1 });
        }
        private void edit(FermentModel data) {
            var f = new FermentSave();
            f.SetData(data);
            // Saving leads to reload, which rebuilds the tank list after the dialog's callback has
            // returned.
            f.Saved += reload;
            f.ShowDialog();
            f.Dispose();
        }
        #endregion
        #region VIEW
        /// <summary>
        /// Called from inside a dialog's callback, so the rebuild waits until that returns.
        /// </summary>
        private void reload() {
            BeginInvoke(new Action(loadData));
        }
        private void loadData() {
            // The add tile is spared from disposal and put back first, so it stays at the head of
            // the list.
            ViewHelper.ClearControls(vContent, vAdd);
            vContent.Controls.Add(vAdd);
            foreach (var v in FermentData.GetList()) {
                // The lambdas capture this pass's v, so every item edits and deletes its own tank.
                var item = new TankItem {
                    Edit = () => edit(v),
                    CanDel = () => FermentData.CanDel(v.Id),
                    Delete = () => FermentData.ToDelete(v.Id),
                    DataUpdated = reload
                };
                item.SetData(v.No, v.MainId);
                vContent.Controls.Add(item);
            }
        }
        #endregion
    }
}
