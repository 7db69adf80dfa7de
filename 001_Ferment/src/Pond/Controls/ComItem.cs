/*
 * Shows one port record as a card. SetData copies the record's number, port and kind into labels
 * and looks up its runtime status in the device manager. The edit, delete and settings icons open
 * dialogs for that record. DataUpdated is raised after a save or a successful delete so the owner
 * can reload. SetData must run before any click, since every handler reads mData.
 */
using DmUI;
using FermentDb;
using FermentDb.Models;
using System;
using System.Windows.Forms;

namespace Pond.Controls
{
    public partial class ComItem : UserControl
    {
        private ComModel mData;
        public Action DataUpdated;
        public ComItem()
        {
            InitializeComponent();
        }

        public void SetData(ComModel data)
        {
            mData = data;
            // The settings icon is shown only for kind 0 records.
            if(mData.Kind == 0)
            {
                vSetting.Visible = true;
            }
            else
            {
                vSetting.Visible = false;
            }
            vNo.Text = string.Format("编号：{0}", mData.No);
            vCom.Text = string.Format("端口：{0}", mData.Com);
            vKind.Text = string.Format("类型：{0}", Ferment.ViewHelper.GetComKind(mData.Kind));
            // Kind 1 takes its status from Collectors and any other kind from Mains, both keyed by
            // record Id. A null Error shows as normal, and no entry shows as not running.
            if (mData.Kind == 1)
            {
                if (FermentCore.DeviceManager.Collectors.ContainsKey(mData.Id))
                {
                    vStatus.Text = string.Format("状态：{0}", FermentCore.DeviceManager.Collectors[mData.Id].Error ?? "正常");
                }
                else
                {
                    vStatus.Text = "状态：未运行";
                }
            }
            else
            {
                if(FermentCore.DeviceManager.Mains.ContainsKey(mData.Id))
                {
                    vStatus.Text = string.Format("状态：{0}", FermentCore.DeviceManager.Mains[mData.Id].Error ?? "正常");
                }
                else
                {
                    vStatus.Text = "状态：未运行";
                }
            }
        }

        private void vEdit_Click(object sender, EventArgs e)
        {
            var f = new Ferment.Widgets.ComSave();
            f.SetData(mData);
            f.Saved += () =>
            {
                DataUpdated?.Invoke();
            };
            f.ShowDialog();
            f.Dispose();

        }

        private void vDel_Click(object sender, EventArgs e)
        {
            // A record that CanDel reports as linked to other configuration is refused before the
            // confirmation dialog opens.
            if (!ComData.CanDel(mData.Id))
            {
                Helps.Show("有关联配置，不能删除！");
                return; 
            }
            var f = new Choose();
            f.SetMessage("确定删除？");
            f.OK += () =>
            {
                // If ToDelete throws, the dialog stays open with the reason and DataUpdated is not
                // raised.
                try
                {
                    ComData.ToDelete(mData.Id);
                    f.Close();
                    DataUpdated?.Invoke();
                }
                catch (Exception ex)
                {
                    Helps.Show(ex.Message);
                }
            };
            f.ShowDialog();
            f.Dispose();
        }

        /// <summary>
        /// Nothing is raised after this dialog closes, so the card's labels are not refreshed.
        /// </summary>
        private void vSetting_Click(object sender, EventArgs e)
        {
            var f = new Ferment.Widgets.DeviceMain();
            f.SetData(mData);
            f.ShowDialog();
            f.Dispose();
        }
    }
}
