// Replacement for the DmUI touch-screen control library (not served by any registry here): the
// menu item and the two-state button that the Ferment forms use.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DmUI.Controls
{
    /// <summary>
    /// A menu item: the title over Bg, or over SelectedBg while it is checked. A click raises
    /// Checked; the owner decides which item is checked.
    /// </summary>
    public class CheckItem : UserControl
    {
        private readonly Label mTitle = new Label();
        private Image mBg;
        private Image mSelectedBg;
        private bool mIsChecked;

        public CheckItem()
        {
            BackgroundImageLayout = ImageLayout.Stretch;
            mTitle.Dock = DockStyle.Fill;
            mTitle.BackColor = Color.Transparent;
            mTitle.TextAlign = ContentAlignment.MiddleCenter;
            mTitle.Font = new Font("微软雅黑", 15F);
            mTitle.Click += (s, e) => OnClick(e);
            Controls.Add(mTitle);
        }

        public event EventHandler Checked;

        public string Title
        {
            get { return mTitle.Text; }
            set { mTitle.Text = value; }
        }

        public Color TitleColor
        {
            get { return mTitle.ForeColor; }
            set { mTitle.ForeColor = value; }
        }

        public Image Bg
        {
            get { return mBg; }
            set { mBg = value; showState(); }
        }

        public Image SelectedBg
        {
            get { return mSelectedBg; }
            set { mSelectedBg = value; showState(); }
        }

        public int Index { get; set; }

        public bool IsChecked
        {
            get { return mIsChecked; }
            set { mIsChecked = value; showState(); }
        }

        private void showState()
        {
            BackgroundImage = mIsChecked ? mSelectedBg : mBg;
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            Checked?.Invoke(this, e);
        }
    }

    /// <summary>
    /// A two-state button showing CheckedImg or UncheckedImg. A click toggles it and raises
    /// Changed; with IsHandle set, a click only raises Changed and leaves the state to the owner.
    /// Setting IsChecked from code raises nothing.
    /// </summary>
    public class CheckButton : Button
    {
        private Image mCheckedImg;
        private Image mUncheckedImg;
        private bool mIsChecked;

        public event EventHandler Changed;

        public Image CheckedImg
        {
            get { return mCheckedImg; }
            set { mCheckedImg = value; showState(); }
        }

        public Image UncheckedImg
        {
            get { return mUncheckedImg; }
            set { mUncheckedImg = value; showState(); }
        }

        public bool IsHandle { get; set; }

        public bool IsChecked
        {
            get { return mIsChecked; }
            set { mIsChecked = value; showState(); }
        }

        private void showState()
        {
            BackgroundImage = mIsChecked ? mCheckedImg : mUncheckedImg;
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (!IsHandle)
            {
                IsChecked = !IsChecked;
            }
            Changed?.Invoke(this, e);
        }
    }
}
