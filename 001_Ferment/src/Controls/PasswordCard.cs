/*
 * Lets the user change the password stored under the "SETTING_PWD" config key. Each password label
 * is filled from a NumKey dialog in text mode. The update button saves the new value only when the
 * old entry matches the stored value exactly and the new entry differs from it. Otherwise it shows
 * a toast and returns without saving.
 */
using DmUI;
using FermentDb;
using System;
using System.Windows.Forms;

namespace Ferment.Controls
{
    public partial class PasswordCard : UserControl
    {
        public PasswordCard()
        {
            InitializeComponent();
        }

        private void vUpdate_Click(object sender, EventArgs e)
        {
            var old = ConfigData.GetOne("SETTING_PWD");
            if(old != vOld.Text)
            {
                Toast.Show("原密码错误");
                return;
            }
            if (old == vNew.Text)
            {
                Toast.Show("密码相同");
                return;
            }
            ConfigData.UpdateValue("SETTING_PWD", vNew.Text);
            Toast.Show("保存成功");
        }

        /// <summary>
        /// The TextOk handler closes the dialog itself, which ends ShowDialog so the form can then
        /// be disposed.
        /// </summary>
        private void vOld_Click(object sender, EventArgs e)
        {
            var f = new NumKey();
            f.SetTextMode(true);
            f.TextOk += (s, t) =>
            {
                vOld.Text = t;
                f.Close();
            };
            f.ShowDialog();
            f.Dispose();
        }

        private void vNew_Click(object sender, EventArgs e)
        {
            var f = new NumKey();
            f.SetTextMode(true);
            f.TextOk += (s, t) =>
            {
                vNew.Text = t.ToString();
                f.Close();
            };
            f.ShowDialog();
            f.Dispose();
        }
    }
}
