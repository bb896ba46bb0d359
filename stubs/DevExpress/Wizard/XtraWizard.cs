// Stand-in for DevExpress XtraWizard (written from the program's calls only).
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraWizard
{
    #region Event args

    public enum Direction
    {
        Forward,
        Backward
    }

    public delegate void WizardPageChangingEventHandler(object sender, WizardPageChangingEventArgs e);

    public delegate void WizardPageChangedEventHandler(object sender, WizardPageChangedEventArgs e);

    public delegate void WizardCommandButtonClickEventHandler(object sender, WizardCommandButtonClickEventArgs e);

    public class WizardPageChangingEventArgs : CancelEventArgs
    {
        public WizardPageChangingEventArgs(BaseWizardPage pPrevPage, BaseWizardPage pPage, Direction pDirection)
        {
            PrevPage = pPrevPage;
            Page = pPage;
            Direction = pDirection;
        }

        public BaseWizardPage PrevPage { get; }

        /// <summary>The page about to be shown; a handler may point it to another page.</summary>
        public BaseWizardPage Page { get; set; }

        public Direction Direction { get; }
    }

    public class WizardPageChangedEventArgs : EventArgs
    {
        public WizardPageChangedEventArgs(BaseWizardPage pPrevPage, BaseWizardPage pPage, Direction pDirection)
        {
            PrevPage = pPrevPage;
            Page = pPage;
            Direction = pDirection;
        }

        public BaseWizardPage PrevPage { get; }

        public BaseWizardPage Page { get; }

        public Direction Direction { get; }
    }

    public class WizardCommandButtonClickEventArgs : EventArgs
    {
        public WizardCommandButtonClickEventArgs(BaseWizardPage pPage)
        {
            Page = pPage;
        }

        public BaseWizardPage Page { get; }

        /// <summary>True stops the wizard's own move.</summary>
        public bool Handled { get; set; }
    }

    #endregion

    #region Pages

    [ToolboxItem(false)]
    public class BaseWizardPage : Panel
    {
        internal WizardControl mOwner;

        /// <summary>The text drawn at the top of welcome and completion pages.</summary>
        protected virtual string BodyText
        {
            get { return null; }
        }

        /// <summary>
        /// Draws only the page's Text as a bold title and its body text in plain black. In the
        /// DevExpress library, welcome and completion pages also show their ProceedText near the
        /// bottom, and this stub neither stores nor draws that text.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            string aBody = BodyText;
            if (aBody == null)
            {
                return;
            }
            using (Font aTitleFont = new Font(Font.FontFamily, Font.Size + 4, FontStyle.Bold))
            {
                e.Graphics.DrawString(Text ?? "", aTitleFont, Brushes.Black, new RectangleF(8, 8, Width - 16, 40));
            }
            e.Graphics.DrawString(aBody, Font, Brushes.Black, new RectangleF(8, 52, Width - 16, Height - 60));
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            mOwner?.UpdateChrome();
            Invalidate();
        }
    }

    /// <summary>An interior page: its Text and DescriptionText show in the wizard's header.</summary>
    [ToolboxItem(false)]
    public class WizardPage : BaseWizardPage
    {
        private bool mAllowNext = true;
        private bool mAllowBack = true;
        private string mDescriptionText = "";

        public bool AllowNext
        {
            get { return mAllowNext; }
            set
            {
                mAllowNext = value;
                mOwner?.UpdateChrome();
            }
        }

        public bool AllowBack
        {
            get { return mAllowBack; }
            set
            {
                mAllowBack = value;
                mOwner?.UpdateChrome();
            }
        }

        public string DescriptionText
        {
            get { return mDescriptionText; }
            set
            {
                mDescriptionText = value ?? "";
                mOwner?.UpdateChrome();
            }
        }
    }

    [ToolboxItem(false)]
    public class WelcomeWizardPage : BaseWizardPage
    {
        private string mIntroductionText = "";

        public string IntroductionText
        {
            get { return mIntroductionText; }
            set
            {
                mIntroductionText = value ?? "";
                Invalidate();
            }
        }

        protected override string BodyText
        {
            get { return mIntroductionText; }
        }
    }

    [ToolboxItem(false)]
    public class CompletionWizardPage : BaseWizardPage
    {
        private string mFinishText = "";

        public string FinishText
        {
            get { return mFinishText; }
            set
            {
                mFinishText = value ?? "";
                Invalidate();
            }
        }

        protected override string BodyText
        {
            get { return mFinishText; }
        }
    }

    /// <summary>The wizard's pages in the order they are walked.</summary>
    public class WizardPageCollection : Collection<BaseWizardPage>
    {
        private readonly WizardControl mOwner;

        internal WizardPageCollection(WizardControl pOwner)
        {
            mOwner = pOwner;
        }

        public void AddRange(BaseWizardPage[] pPages)
        {
            foreach (BaseWizardPage aPage in pPages)
            {
                Add(aPage);
            }
        }

        protected override void InsertItem(int index, BaseWizardPage item)
        {
            base.InsertItem(index, item);
            mOwner.OnPageAdded(item);
        }
    }

    #endregion

    #region WizardControl

    /// <summary>
    /// Shows one page at a time with a header (interior pages) and Back / Next / Finish / Cancel
    /// buttons. Next and Back move through Pages in order, raising SelectedPageChanging (whose
    /// handler may cancel or redirect the move) and SelectedPageChanged. Finish and Cancel raise
    /// FinishClick / CancelClick and close the form unless the handler cancels.
    /// </summary>
    public class WizardControl : UserControl, ISupportInitialize
    {
        private const int cHeaderHeight = 56;
        private const int cButtonsHeight = 44;

        private readonly Panel mHeader = new Panel();
        private readonly Label mTitle = new Label();
        private readonly Label mDescription = new Label();
        private readonly Panel mButtons = new Panel();
        private readonly Button mBackButton = new Button();
        private readonly Button mNextButton = new Button();
        private readonly Button mCancelButton = new Button();
        private BaseWizardPage mSelectedPage;

        public event WizardPageChangingEventHandler SelectedPageChanging;

        public event WizardPageChangedEventHandler SelectedPageChanged;

        public event CancelEventHandler CancelClick;

        public event CancelEventHandler FinishClick;

        public event WizardCommandButtonClickEventHandler NextClick;

        public event WizardCommandButtonClickEventHandler PrevClick;

        public WizardControl()
        {
            Pages = new WizardPageCollection(this);

            mTitle.Font = new Font(Font, FontStyle.Bold);
            mTitle.SetBounds(12, 8, 400, 20);
            mTitle.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right;
            mDescription.SetBounds(24, 30, 400, 20);
            mDescription.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right;
            mHeader.BackColor = Color.White;
            mHeader.Controls.Add(mTitle);
            mHeader.Controls.Add(mDescription);

            mBackButton.Text = "< Back";
            mNextButton.Text = "Next >";
            mCancelButton.Text = "Cancel";
            mBackButton.Anchor = mNextButton.Anchor = mCancelButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            mBackButton.Click += (s, e) => Back();
            mNextButton.Click += (s, e) => Next();
            mCancelButton.Click += (s, e) => Cancel();
            mButtons.Controls.Add(mBackButton);
            mButtons.Controls.Add(mNextButton);
            mButtons.Controls.Add(mCancelButton);

            Controls.Add(mHeader);
            Controls.Add(mButtons);
        }

        public WizardPageCollection Pages { get; }

        public BaseWizardPage SelectedPage
        {
            get { return mSelectedPage; }
            set
            {
                if (value == null || value == mSelectedPage)
                {
                    return;
                }
                Direction aDirection = Pages.IndexOf(value) >= Pages.IndexOf(mSelectedPage) ? Direction.Forward : Direction.Backward;
                MoveTo(value, aDirection);
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            UpdateChrome();
        }

        #region Navigation

        internal void OnPageAdded(BaseWizardPage pPage)
        {
            pPage.mOwner = this;
            if (pPage.Parent != this)
            {
                Controls.Add(pPage);
            }
            if (mSelectedPage == null)
            {
                mSelectedPage = pPage;
            }
            UpdateChrome();
        }

        private bool IsLast(BaseWizardPage pPage)
        {
            return pPage is CompletionWizardPage || Pages.IndexOf(pPage) == Pages.Count - 1;
        }

        /// <summary>Next button: the following page, or Finish on the last page.</summary>
        private void Next()
        {
            if (mSelectedPage == null)
            {
                return;
            }
            if (IsLast(mSelectedPage))
            {
                Finish();
                return;
            }
            if (mSelectedPage is WizardPage aPage && !aPage.AllowNext)
            {
                return;
            }
            WizardCommandButtonClickEventArgs aClick = new WizardCommandButtonClickEventArgs(mSelectedPage);
            NextClick?.Invoke(this, aClick);
            if (aClick.Handled)
            {
                return;
            }
            MoveTo(Pages[Pages.IndexOf(mSelectedPage) + 1], Direction.Forward);
        }

        private void Back()
        {
            int aIndex = Pages.IndexOf(mSelectedPage);
            if (aIndex <= 0)
            {
                return;
            }
            WizardCommandButtonClickEventArgs aClick = new WizardCommandButtonClickEventArgs(mSelectedPage);
            PrevClick?.Invoke(this, aClick);
            if (aClick.Handled)
            {
                return;
            }
            MoveTo(Pages[aIndex - 1], Direction.Backward);
        }

        private void MoveTo(BaseWizardPage pTarget, Direction pDirection)
        {
            BaseWizardPage aPrev = mSelectedPage;
            WizardPageChangingEventArgs aChanging = new WizardPageChangingEventArgs(aPrev, pTarget, pDirection);
            SelectedPageChanging?.Invoke(this, aChanging);
            if (aChanging.Cancel || aChanging.Page == null)
            {
                return;
            }
            mSelectedPage = aChanging.Page;
            UpdateChrome();
            SelectedPageChanged?.Invoke(this, new WizardPageChangedEventArgs(aPrev, mSelectedPage, pDirection));
        }

        private void Finish()
        {
            CancelEventArgs aArgs = new CancelEventArgs();
            FinishClick?.Invoke(this, aArgs);
            if (!aArgs.Cancel)
            {
                FindForm()?.Close();
            }
        }

        private void Cancel()
        {
            CancelEventArgs aArgs = new CancelEventArgs();
            CancelClick?.Invoke(this, aArgs);
            if (!aArgs.Cancel)
            {
                FindForm()?.Close();
            }
        }

        #endregion

        #region Layout

        /// <summary>Shows the selected page only and sets header text and button states for it.</summary>
        internal void UpdateChrome()
        {
            foreach (BaseWizardPage aPage in Pages)
            {
                aPage.Visible = aPage == mSelectedPage;
            }
            WizardPage aInterior = mSelectedPage as WizardPage;
            mHeader.Visible = aInterior != null;
            mTitle.Text = mSelectedPage?.Text ?? "";
            mDescription.Text = aInterior?.DescriptionText ?? "";
            int aIndex = Pages.IndexOf(mSelectedPage);
            mBackButton.Enabled = aIndex > 0 && (aInterior == null || aInterior.AllowBack);
            bool aLast = mSelectedPage != null && IsLast(mSelectedPage);
            mNextButton.Text = aLast ? "Finish" : "Next >";
            mNextButton.Enabled = aLast || aInterior == null || aInterior.AllowNext;
            PerformLayout();
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            Rectangle aClient = ClientRectangle;
            mHeader.SetBounds(0, 0, aClient.Width, cHeaderHeight);
            mButtons.SetBounds(0, aClient.Height - cButtonsHeight, aClient.Width, cButtonsHeight);
            int aRight = aClient.Width - 12;
            mCancelButton.SetBounds(aRight - 80, 10, 80, 25);
            mNextButton.SetBounds(aRight - 180, 10, 80, 25);
            mBackButton.SetBounds(aRight - 266, 10, 80, 25);
            int aTop = mHeader.Visible ? cHeaderHeight : 0;
            foreach (BaseWizardPage aPage in Pages)
            {
                aPage.SetBounds(0, aTop, aClient.Width, Math.Max(0, aClient.Height - cButtonsHeight - aTop));
            }
        }

        #endregion
    }

    #endregion
}
