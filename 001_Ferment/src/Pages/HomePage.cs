/*
 * Shows one card per fermentation and dosing record, reloading both lists every 200 ms on a UI
 * timer. The panel holds all fermentation cards first and then all dosing cards, so each record's
 * list index maps straight to a control index. The tick handler either rebuilds the cards in that
 * order or only refreshes them, and disposing the page stops the timer.
 */
using DmUI.Controls;
using FermentDb;
using FermentDb.Models;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Ferment.Pages
{
    public partial class HomePage : UserControl
    {
        private Timer mTimer;
        /// <summary>
        /// Cleared whenever a tick throws, which forces the next tick to rebuild every card.
        /// </summary>
        private bool mIsInit = false;
        private List<FermentModel> mFerment;
        private List<DosingModel> mDosing;

        public HomePage()
        {
            InitializeComponent();
            initView();
        }

        private void initView()
        {
            // Ties the timer's lifetime to the page, so ticks stop once the page is disposed.
            this.Disposed += HomePage_Disposed;
            mTimer = new Timer();
            mTimer.Interval = 200;
            mTimer.Tick += MTimer_Tick;
            mTimer.Start();
        }

        private void HomePage_Disposed(object sender, EventArgs e)
        {
            mTimer.Dispose();

        }

        /// <summary>
        /// Each tick reloads both lists; cards are built on the first tick that completes and again
        /// after a tick that failed or a change in the number of tanks, and are only updated
        /// otherwise.
        /// </summary>
        private void MTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                mFerment = FermentData.GetList();
                mDosing = DosingData.GetList();
                if (!mIsInit || vContent.Controls.Count != mFerment.Count + mDosing.Count)
                {
                    ViewHelper.ClearControls(vContent);
                    for (int i = 0; i < mFerment.Count; i++)
                    {
                        Ferment.Controls.FermentCard ctrl = new Controls.FermentCard();
                        vContent.Controls.Add(ctrl);
                    }

                    for (int i = 0; i < mDosing.Count; i++)
                    {
                        Ferment.Controls.DosingCard ctrl = new Controls.DosingCard();
                        vContent.Controls.Add(ctrl);
                    }
                }
                // If the split between the two kinds shifts while the total stays the same, the as
                // cast returns null. SetData then throws, and the catch forces a rebuild on the
                // next tick.
                for (int i = 0; i < mFerment.Count; i++)
                {
                    (vContent.Controls[i] as Ferment.Controls.FermentCard).SetData(mFerment[i]);
                }

                // Dosing cards follow the fermentation cards: with 3 fermentation and 2 dosing
                // records, dosing record 0 goes to Controls[3].
                for (int i = 0; i < mDosing.Count; i++)
                {
                    (vContent.Controls[i + mFerment.Count] as Ferment.Controls.DosingCard).SetData(mDosing[i]);
                }

                mIsInit = true;
            }
            catch (Exception)
            {
                mIsInit = false;
            }
        }
    }
}
