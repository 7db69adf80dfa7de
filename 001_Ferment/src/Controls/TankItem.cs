using DmUI;
using FermentDb;
using System;
using System.Windows.Forms;

namespace Ferment.Controls
{
    /// <summary>
    /// One ferment or dosing tank on its settings page: its number and control port, with edit
    /// and delete as ComItem has them. The page hands in what edit and delete do.
    /// </summary>
    public partial class TankItem : UserControl
    {
        public Action Edit;
        public Func<bool> CanDel;
        public Action Delete;
        public Action DataUpdated;

        public TankItem()
        {
            InitializeComponent();
        }

        public void SetData(int no, int mainId)
        {
            vNo.Text = string.Format("编号：{0}", no);
            var com = ComData.GetList(ComData.KIND_CTRL).Find(c => c.Id == mainId);
            vCom.Text = string.Format("端口：{0}", com != null ? com.Com : "无");
        }

        private void vEdit_Click(object sender, EventArgs e)
        {
            Edit?.Invoke();
        }

        private void vDel_Click(object sender, EventArgs e)
        {
            if (!CanDel())
            {
                Helps.Show("有关联配置，不能删除！");
                return;
            }
            var f = new Choose();
            f.SetMessage("确定删除？");
            f.OK += () =>
            {
                try
                {
                    Delete();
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
    }
}
