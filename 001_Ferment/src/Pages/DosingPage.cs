using System;
using System.Windows.Forms;
using Ferment.Controls;
using Ferment.Widgets;
using FermentDb;
using FermentDb.Models;

namespace Ferment.Pages {
    public partial class DosingPage : UserControl {
        public DosingPage() {
            InitializeComponent();
            loadData();
        }
        #region 事件
        /// <summary>
        /// A new dosing tank starts with the stops that DosingModel gives as 默认为1.
        /// </summary>
        private void vAdd_Click(object sender, EventArgs e) {
            edit(new DosingModel { ColdStop = 1, HotStop = 1 });
        }
        private void edit(DosingModel data) {
            var f = new DosingSave();
            f.SetData(data);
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
            ViewHelper.ClearControls(vContent, vAdd);
            vContent.Controls.Add(vAdd);
            foreach (var v in DosingData.GetList()) {
                var item = new TankItem {
                    Edit = () => edit(v),
                    CanDel = () => DosingData.CanDel(v.Id),
                    Delete = () => DosingData.ToDelete(v.Id),
                    DataUpdated = reload
                };
                item.SetData(v.No, v.MainId);
                vContent.Controls.Add(item);
            }
        }
        #endregion
    }
}
