/*
 * A borderless modal that asks for a password on a numeric pad in text mode. It raises Ok when the
 * entry equals the SETTING_PWD value that ConfigData returns at load. The entry is held in mFrom
 * and shown only masked. The form does not close itself on a match, and a mismatch does nothing,
 * so closing is left to Ok's subscribers or the close button.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Ferment.Widgets {
    public partial class Pwd : Form {
        private string mFrom;
        private string mPwd;

        public Pwd() {
            InitializeComponent();
        }
        #region MOVE

        private Point mouseLocation;
        private bool isDragging;

        private void _MouseDown(object sender, MouseEventArgs e) {
            if (WindowState==FormWindowState.Maximized) {
                isDragging = false;
                return;
            }
            if (e.Button == MouseButtons.Left) {
                mouseLocation = new Point(-e.X, -e.Y);
                isDragging = true;
            }
        }

        private void _MouseMove(object sender, MouseEventArgs e) {
            if (isDragging) {
                var p = MousePosition;
                p.Offset(mouseLocation.X, mouseLocation.Y);
                Location = p;
            }
        }

        private void _MouseUp(object sender, MouseEventArgs e) {
            if (isDragging) {
                isDragging = false;
            }
        }

        #endregion
        #region INVOKE
        public event Action Ok;
        #endregion

        private void vClose_Click(object sender, EventArgs e) {
            Close();
        }
        private void vOk_Click(object sender, EventArgs e) {
            // This is plain string equality between the typed text and the stored value.
            if (mFrom==mPwd) {
                Ok?.Invoke();
            }
        }
        private void vPwd_Click(object sender, EventArgs e) {
            var key = new DmUI.NumKey();
            key.SetControl(sender as Control);
            key.SetTextMode(true, true, string.Empty);
            key.TextOk += (w,t) => {
                mFrom = t.ToString();
                // Shows one ● per typed character, so four characters give ●●●●.
                vPwd.Text=string.Empty.PadLeft(mFrom.Length, '●');
                key.Close();
            };
            key.ShowDialog();
            key.Dispose();
        }

        private void Pwd_Load(object sender, EventArgs e) {
            // Read at Load, so the value is set before either button can be clicked.
            mPwd = FermentDb.ConfigData.GetOne("SETTING_PWD");
        }
    }
}
