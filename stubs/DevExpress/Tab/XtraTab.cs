// Stand-in for DevExpress XtraTab (written from the program's calls only).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    #region Event args

    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public delegate void TabPageChangingEventHandler(object sender, TabPageChangingEventArgs e);

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage pPrevPage, XtraTabPage pPage)
        {
            PrevPage = pPrevPage;
            Page = pPage;
        }

        public XtraTabPage Page { get; }

        public XtraTabPage PrevPage { get; }
    }

    public class TabPageChangingEventArgs : CancelEventArgs
    {
        public TabPageChangingEventArgs(XtraTabPage pPrevPage, XtraTabPage pPage)
        {
            PrevPage = pPrevPage;
            Page = pPage;
        }

        public XtraTabPage Page { get; }

        public XtraTabPage PrevPage { get; }
    }

    #endregion

    #region XtraTabPage

    public class XtraTabPage : TabPage
    {
        private bool mPageVisible = true;

        internal XtraTabControl mOwner;

        /// <summary>False takes the page out of its tab control (remembering its place); true puts it back.</summary>
        public bool PageVisible
        {
            get { return mPageVisible; }
            set
            {
                if (mPageVisible == value)
                {
                    return;
                }
                // Unlike DevExpress, where a hidden page stays in TabPages and only its header
                // disappears, this stub takes the page out of TabPages, so TabCount and the
                // indexes of later pages drop while it is hidden.
                mPageVisible = value;
                mOwner?.SetPageVisible(this, value);
            }
        }
    }

    #endregion

    #region XtraTabControl

    /// <summary>
    /// A TabControl whose selection is driven through SelectedTabPage and reported through
    /// SelectedPageChanging (cancellable) and SelectedPageChanged, whether the change comes
    /// from code or from a click on a tab.
    /// </summary>
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        private readonly List<XtraTabPage> mAllPages = new List<XtraTabPage>();
        private XtraTabPage mCurrent;
        private XtraTabPage mPendingSelection;
        private bool mInternalChange;
        private DefaultBoolean mShowTabHeader = DefaultBoolean.Default;

        public event TabPageChangedEventHandler SelectedPageChanged;

        public event TabPageChangingEventHandler SelectedPageChanging;

        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set
            {
                if (value == null || !TabPages.Contains(value))
                {
                    // The designer selects a page before adding the pages: selected once it arrives.
                    mPendingSelection = value;
                    return;
                }
                mPendingSelection = null;
                if (value == SelectedTab && value == mCurrent)
                {
                    return;
                }
                TabPageChangingEventArgs aChanging = new TabPageChangingEventArgs(mCurrent, value);
                SelectedPageChanging?.Invoke(this, aChanging);
                if (aChanging.Cancel)
                {
                    return;
                }
                mInternalChange = true;
                try
                {
                    SelectedTab = value;
                }
                finally
                {
                    mInternalChange = false;
                }
                RaiseChangedIfNew();
            }
        }

        public DefaultBoolean ShowTabHeader
        {
            get { return mShowTabHeader; }
            set
            {
                mShowTabHeader = value;
                // The header is squeezed to flat buttons one pixel high, and DisplayRectangle then
                // gives the page the whole client area, whereas DevExpress leaves the header out
                // altogether.
                if (value == DefaultBoolean.False)
                {
                    Appearance = TabAppearance.FlatButtons;
                    ItemSize = new Size(0, 1);
                    SizeMode = TabSizeMode.Fixed;
                }
                else
                {
                    Appearance = TabAppearance.Normal;
                    SizeMode = TabSizeMode.Normal;
                }
                PerformLayout();
            }
        }

        public override Rectangle DisplayRectangle
        {
            get
            {
                if (mShowTabHeader == DefaultBoolean.False)
                {
                    return ClientRectangle;
                }
                return base.DisplayRectangle;
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        private void RaiseChangedIfNew()
        {
            // Mono leaves the selected index past the end while the selected last page is taken out.
            XtraTabPage aNow = SelectedIndex < TabCount ? SelectedTab as XtraTabPage : null;
            if (aNow == mCurrent)
            {
                return;
            }
            XtraTabPage aPrev = mCurrent;
            mCurrent = aNow;
            SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(aPrev, aNow));
        }

        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            base.OnSelecting(e);
            if (mInternalChange || e.Cancel || e.Action != TabControlAction.Selecting)
            {
                return;
            }
            XtraTabPage aTarget = e.TabPage as XtraTabPage;
            if (aTarget == null || aTarget == mCurrent)
            {
                return;
            }
            TabPageChangingEventArgs aChanging = new TabPageChangingEventArgs(mCurrent, aTarget);
            SelectedPageChanging?.Invoke(this, aChanging);
            e.Cancel = aChanging.Cancel;
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (!mInternalChange)
            {
                RaiseChangedIfNew();
            }
        }

        #region Page visibility

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            XtraTabPage aPage = e.Control as XtraTabPage;
            if (aPage == null)
            {
                return;
            }
            aPage.mOwner = this;
            if (!mAllPages.Contains(aPage))
            {
                mAllPages.Add(aPage);
            }
            if (!aPage.PageVisible)
            {
                mInternalChange = true;
                try
                {
                    TabPages.Remove(aPage);
                }
                finally
                {
                    mInternalChange = false;
                }
                return;
            }
            if (aPage == mPendingSelection)
            {
                SelectedTabPage = aPage;
            }
            else if (mCurrent == null && SelectedTab == aPage)
            {
                RaiseChangedIfNew();
            }
        }

        protected override void OnControlRemoved(ControlEventArgs e)
        {
            base.OnControlRemoved(e);
            XtraTabPage aPage = e.Control as XtraTabPage;
            if (aPage == null)
            {
                return;
            }
            if (aPage.PageVisible)
            {
                // Taken out by the program: forget it.
                mAllPages.Remove(aPage);
                aPage.mOwner = null;
            }
            if (aPage == mCurrent)
            {
                RaiseChangedIfNew();
            }
        }

        /// <summary>Hides a page by taking it out of TabPages, or shows it again at its old place.</summary>
        internal void SetPageVisible(XtraTabPage pPage, bool pVisible)
        {
            if (!pVisible)
            {
                if (TabPages.Contains(pPage))
                {
                    TabPages.Remove(pPage);
                }
                return;
            }
            if (TabPages.Contains(pPage))
            {
                return;
            }
            int aIndex = 0;
            foreach (XtraTabPage aPage in mAllPages)
            {
                if (aPage == pPage)
                {
                    break;
                }
                if (TabPages.Contains(aPage))
                {
                    aIndex++;
                }
            }
            TabPages.Insert(aIndex, pPage);
        }

        #endregion
    }

    #endregion
}

