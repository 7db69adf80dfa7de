/*
 * Shows the version label and an exit button that stops the core manager before ending the
 * application.
 */
using System;
using System.Windows.Forms;

namespace Ferment.Pages
{
    public partial class SysPage : UserControl
    {
        public SysPage()
        {
            InitializeComponent();
            vVersion.Text = string.Format("版本{0}", "1.6");
        }
        private void vExit_Click(object sender, EventArgs e)
        {
            FermentCore.CoreManager.Stop();
            Application.Exit();
        }
    }
}
