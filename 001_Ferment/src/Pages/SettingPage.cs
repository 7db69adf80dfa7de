/*
 * Switches the settings content between four views chosen from a left-hand menu of check items.
 * Each item's Checked handler first marks that item alone as checked through setItem. It then
 * clears the content panel and adds a new page docked to fill it. The constructor does the same
 * for the fermentation view, so a view shows from the start.
 */
using System;
using System.Windows.Forms;

namespace Ferment.Pages
{
    public partial class SettingPage : UserControl
    {
        public SettingPage()
        {
            InitializeComponent();
            vFerment.Checked += VFerment_Checked;
            vDosing.Checked += VDosing_Checked;
            vSys.Checked += VSys_Checked;
            vCom.Checked += VCom_Checked;
            toFerment();

        }

        private void toFerment()
        {
            setItem(vFerment);
            // Each switch disposes the shown view and builds a fresh one, so views keep no state
            // between visits.
            ViewHelper.ClearControls(vContent);
            vContent.Controls.Add(new FermentPage()
            {
                Dock = DockStyle.Fill
            });
        }

        private void VFerment_Checked(object sender, EventArgs e)
        {
            toFerment();
        }

        private void VDosing_Checked(object sender, EventArgs e)
        {
            setItem(vDosing);
            ViewHelper.ClearControls(vContent);
            vContent.Controls.Add(new DosingPage()
            {
                Dock = DockStyle.Fill
            });
        }

        private void VSys_Checked(object sender, EventArgs e)
        {
            setItem(vSys);
            ViewHelper.ClearControls(vContent);
            vContent.Controls.Add(new SysPage()
            {
                Dock = DockStyle.Fill
            });
        }

        private void VCom_Checked(object sender, EventArgs e)
        {
            setItem(vCom);
            ViewHelper.ClearControls(vContent);
            vContent.Controls.Add(new ComPage()
            {
                Dock = DockStyle.Fill
            });
        }

        /// <summary>
        /// Walks every menu control as a CheckItem, so the menu must hold nothing else. It checks
        /// only the control that is the same instance as ctrl and clears all others.
        /// </summary>
        private void setItem(UserControl ctrl)
        {
            foreach (DmUI.Controls.CheckItem item in vMenu.Controls)
            {
                // Casting both sides to object forces a reference comparison.
                if ((object)item == (object)ctrl)
                {
                    item.IsChecked = true;
                    continue;
                }
                item.IsChecked = false;
            }
        }
    }
}
