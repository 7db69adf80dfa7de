using Ferment.Pages;
using Ferment.Widgets;
using System;
using System.Windows.Forms;

namespace Ferment
{
    public partial class MainForm : Form
    {
        public MainForm()
        {
            InitializeComponent();
            show(new HomePage());
        }

        /// <summary>
        /// Replaces the shown page; the old one is disposed, which stops its timer.
        /// </summary>
        private void show(UserControl page)
        {
            ViewHelper.ClearControls(vContent);
            page.Dock = DockStyle.Fill;
            vContent.Controls.Add(page);
        }

        private void vHome_Click(object sender, EventArgs e)
        {
            // A new HomePage each time; show disposes the one it replaces.
            show(new HomePage());
        }

        private void vSetting_Click(object sender, EventArgs e)
        {
            var f = new Pwd();
            // The settings page opens only when the password dialog raises Ok; closing it any
            // other way leaves the current page shown.
            f.Ok += () =>
            {
                f.Close();
                show(new SettingPage());
            };
            f.ShowDialog();
            f.Dispose();
        }
    }
}
