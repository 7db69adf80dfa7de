// Replacement for the DmUI touch-screen control library (not served by any registry here): the
// keypad, the confirm dialog and the two message helpers that the Ferment forms use.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace DmUI
{
    /// <summary>
    /// A modal keypad. In number mode Ok gives the entered number when it lies within min..max;
    /// in text mode TextOk gives the text, masked on screen when asked. The caller closes it.
    /// </summary>
    public class NumKey : Form
    {
        private readonly Label mShow = new Label();
        private string mText = string.Empty;
        private int mPlace;
        private double mMin = double.MinValue;
        private double mMax = double.MaxValue;
        private bool mTextMode;
        private bool mMask;

        public event Action<object, double> Ok;
        public event Action<object, string> TextOk;

        public NumKey()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(256, 330);
            BackColor = Color.White;
            KeyPreview = true;
            mShow.SetBounds(8, 8, 240, 42);
            mShow.BackColor = Color.CornflowerBlue;
            mShow.Font = new Font("微软雅黑", 15F);
            mShow.TextAlign = ContentAlignment.MiddleRight;
            Controls.Add(mShow);
            var keys = new[] { "7", "8", "9", "4", "5", "6", "1", "2", "3", "-", "0", ".", "←", "取消", "确定" };
            for (int i = 0; i < keys.Length; i++)
            {
                var key = keys[i];
                var button = new Button { Text = key, Font = new Font("微软雅黑", 15F) };
                button.SetBounds(8 + i % 3 * 82, 58 + i / 3 * 54, 76, 48);
                button.Click += (s, e) => press(key);
                Controls.Add(button);
            }
            KeyPress += (s, e) => press(e.KeyChar == '\b' ? "←" : e.KeyChar.ToString());
        }

        /// <summary>
        /// Enter and Escape act as the confirm and cancel keys, whichever key has the focus.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Enter || keyData == Keys.Escape)
            {
                press(keyData == Keys.Enter ? "确定" : "取消");
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        public void SetNum(double num)
        {
            mText = num.ToString(CultureInfo.InvariantCulture);
            show();
        }

        public void SetPlace(int place)
        {
            mPlace = place;
        }

        public void SetMin(double min)
        {
            mMin = min;
        }

        public void SetMax(double max)
        {
            mMax = max;
        }

        /// <summary>
        /// Shows the keypad beside the control, on the screen.
        /// </summary>
        public void SetControl(Control control)
        {
            if (control == null)
            {
                return;
            }
            var at = control.PointToScreen(new Point(control.Width, 0));
            var screen = Screen.FromControl(control).WorkingArea;
            StartPosition = FormStartPosition.Manual;
            Location = new Point(Math.Max(screen.Left, Math.Min(at.X, screen.Right - Width)), Math.Max(screen.Top, Math.Min(at.Y, screen.Bottom - Height)));
        }

        public void SetTextMode(bool textMode)
        {
            SetTextMode(textMode, false, string.Empty);
        }

        public void SetTextMode(bool textMode, bool mask, string text)
        {
            mTextMode = textMode;
            mMask = mask;
            mText = text ?? string.Empty;
            show();
        }

        private void show()
        {
            mShow.Text = mMask ? new string('●', mText.Length) : mText;
        }

        private void press(string key)
        {
            if (key == "取消")
            {
                Close();
            }
            else if (key == "确定")
            {
                ok();
            }
            else if (key == "←")
            {
                mText = mText.Length > 0 ? mText.Substring(0, mText.Length - 1) : mText;
            }
            else if (mTextMode || (key.Length == 1 && "0123456789.-".Contains(key)))
            {
                // The first key replaces the starting number, as on a calculator.
                mText = !mTextMode && mText == "0" && key != "." ? key : mText + key;
            }
            show();
        }

        private void ok()
        {
            if (mTextMode)
            {
                TextOk?.Invoke(this, mText);
                return;
            }
            double value;
            if (!double.TryParse(mText, NumberStyles.Float, CultureInfo.InvariantCulture, out value))
            {
                Toast.Show("请输入数字");
                return;
            }
            value = Math.Round(value, mPlace);
            if (value < mMin || value > mMax)
            {
                Toast.Show(string.Format("请输入{0}到{1}之间的数", mMin, mMax));
                return;
            }
            Ok?.Invoke(this, value);
        }
    }

    /// <summary>
    /// A modal confirm dialog: OK is raised by the confirm key, and the caller closes it; the
    /// cancel key closes it.
    /// </summary>
    public class Choose : Form
    {
        private readonly Label mMessage = new Label();

        public event Action OK;

        public Choose()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(360, 180);
            BackColor = Color.White;
            mMessage.SetBounds(10, 20, 340, 60);
            mMessage.Font = new Font("微软雅黑", 15F);
            mMessage.TextAlign = ContentAlignment.MiddleCenter;
            Controls.Add(mMessage);
            var ok = new Button { Text = "确定", Font = new Font("微软雅黑", 15F) };
            ok.SetBounds(60, 110, 100, 44);
            ok.Click += (s, e) => OK?.Invoke();
            var cancel = new Button { Text = "取消", Font = new Font("微软雅黑", 15F) };
            cancel.SetBounds(200, 110, 100, 44);
            cancel.Click += (s, e) => Close();
            Controls.Add(ok);
            Controls.Add(cancel);
        }

        public void SetMessage(string message)
        {
            mMessage.Text = message;
        }
    }

    /// <summary>
    /// A short message that closes by itself after two seconds.
    /// </summary>
    public static class Toast
    {
        public static void Show(string text)
        {
            var form = new Form
            {
                FormBorderStyle = FormBorderStyle.None,
                StartPosition = FormStartPosition.CenterScreen,
                ShowInTaskbar = false,
                TopMost = true,
                BackColor = Color.FromArgb(64, 64, 64),
                ClientSize = new Size(360, 60)
            };
            form.Controls.Add(new Label
            {
                Text = text,
                Dock = DockStyle.Fill,
                ForeColor = Color.White,
                Font = new Font("微软雅黑", 15F),
                TextAlign = ContentAlignment.MiddleCenter
            });
            var timer = new Timer { Interval = 2000 };
            timer.Tick += (s, e) =>
            {
                timer.Dispose();
                form.Close();
            };
            form.Show();
            timer.Start();
        }
    }

    /// <summary>
    /// A message that stays until the operator dismisses it.
    /// </summary>
    public static class Helps
    {
        public static void Show(string text)
        {
            MessageBox.Show(text);
        }
    }
}
