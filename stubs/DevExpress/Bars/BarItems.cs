// Stand-in for DevExpress XtraBars items and links (written from the program's calls only).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraBars
{
    #region Enums and delegates

    public enum BarButtonStyle
    {
        Default,
        DropDown,
        Check
    }

    public enum BarCanDockStyle
    {
        Floating,
        Top,
        Bottom,
        Left,
        Right,
        All
    }

    public enum BarDockStyle
    {
        None,
        Top,
        Bottom,
        Left,
        Right,
        Standalone
    }

    public enum BarItemLinkAlignment
    {
        Default,
        Left,
        Right
    }

    public enum BarItemPaintStyle
    {
        Standard,
        Caption,
        CaptionInMenu,
        CaptionGlyph
    }

    public enum BarItemVisibility
    {
        Always,
        Never,
        OnlyInCustomizing,
        OnlyInRuntime
    }

    [Flags]
    public enum BarLinkUserDefines
    {
        None = 0,
        Caption = 1,
        Glyph = 2,
        PaintStyle = 4,
        Width = 8
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem pItem, BarItemLink pLink)
        {
            Item = pItem;
            Link = pLink;
        }

        public BarItem Item { get; }

        public BarItemLink Link { get; }
    }

    #endregion

    #region Links

    /// <summary>One appearance of an item on a bar, a menu or a sub-menu.</summary>
    public class BarItemLink
    {
        public BarItemLink(BarItem pItem)
        {
            Item = pItem;
            Visible = true;
        }

        public BarItem Item { get; }

        public bool BeginGroup { get; set; }

        public bool Visible { get; set; }

        public BarItemPaintStyle PaintStyle { get; set; }

        public string Caption
        {
            get { return Item.Caption; }
        }
    }

    public class BarItemLinkCollection : List<BarItemLink>
    {
    }

    /// <summary>A link as the designer writes it; turned into a <see cref="BarItemLink"/> when its owner is built.</summary>
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem pItem)
            : this(pItem, false)
        {
        }

        public LinkPersistInfo(BarItem pItem, bool pBeginGroup)
        {
            Item = pItem;
            BeginGroup = pBeginGroup;
            Visible = true;
        }

        public LinkPersistInfo(BarLinkUserDefines pUserDefines, BarItem pItem, BarItemPaintStyle pPaintStyle)
            : this(pItem, false)
        {
            UserDefines = pUserDefines;
            PaintStyle = pPaintStyle;
        }

        public LinkPersistInfo(BarLinkUserDefines pUserDefines, bool pBeginGroup, BarItem pItem, bool pMostRecentlyUsed)
            : this(pItem, pBeginGroup)
        {
            UserDefines = pUserDefines;
        }

        /// <summary>
        /// pCaption, pWidth, pGlyph, pMostRecentlyUsed and pVisibleUserDefined are ignored in this
        /// stub, so a link always shows its item's caption and glyph. In DevExpress, a link whose
        /// UserDefines include Caption or Glyph shows its own.
        /// </summary>
        public LinkPersistInfo(BarLinkUserDefines pUserDefines, BarItem pItem, string pCaption, bool pBeginGroup, bool pMostRecentlyUsed, bool pVisibleUserDefined, int pWidth, Image pGlyph, BarItemPaintStyle pPaintStyle)
            : this(pItem, pBeginGroup)
        {
            UserDefines = pUserDefines;
            PaintStyle = pPaintStyle;
        }

        public BarItem Item { get; }

        public bool BeginGroup { get; }

        public bool Visible { get; }

        public BarLinkUserDefines UserDefines { get; }

        public BarItemPaintStyle PaintStyle { get; }

        internal BarItemLink ToLink()
        {
            return new BarItemLink(Item) { BeginGroup = BeginGroup, Visible = Visible, PaintStyle = PaintStyle };
        }
    }

    public class LinksInfo : List<LinkPersistInfo>
    {
    }

    /// <summary>Owner of links (bar, popup menu, sub item): merges the designer's persist infos into the links once.</summary>
    internal static class cLinkOwner
    {
        internal static void MergeLinks(LinksInfo pInfos, BarItemLinkCollection pLinks, ref int pMerged)
        {
            for (; pMerged < pInfos.Count; pMerged++)
            {
                pLinks.Insert(pMerged, pInfos[pMerged].ToLink());
            }
        }

        /// <summary>Fills a menu's item list with one menu entry per link.</summary>
        internal static void FillMenu(ToolStripItemCollection pTarget, IEnumerable<BarItemLink> pLinks, List<ToolStripItem> pCreated)
        {
            foreach (BarItemLink aLink in pLinks)
            {
                if (aLink.BeginGroup && pTarget.Count > 0)
                {
                    pTarget.Add(new ToolStripSeparator());
                }
                ToolStripItem aView = aLink.Item.CreateMenuView(aLink);
                pTarget.Add(aView);
                pCreated.Add(aView);
            }
        }

        /// <summary>Fills a tool strip with one button/label per link.</summary>
        internal static void FillBar(ToolStripItemCollection pTarget, IEnumerable<BarItemLink> pLinks, List<ToolStripItem> pCreated)
        {
            foreach (BarItemLink aLink in pLinks)
            {
                if (aLink.BeginGroup && pTarget.Count > 0)
                {
                    pTarget.Add(new ToolStripSeparator());
                }
                ToolStripItem aView = aLink.Item.CreateBarView(aLink);
                pTarget.Add(aView);
                pCreated.Add(aView);
            }
        }

        /// <summary>Detaches the views built earlier from their items.</summary>
        internal static void Release(List<ToolStripItem> pCreated)
        {
            foreach (ToolStripItem aView in pCreated)
            {
                if (aView.Tag is BarItemLink aLink)
                {
                    aLink.Item.ReleaseView(aView);
                }
                aView.Dispose();
            }
            pCreated.Clear();
        }
    }

    #endregion

    #region Items

    /// <summary>
    /// Base of all bar items. Each link on a bar or menu gets its own ToolStripItem ("view");
    /// Caption, Enabled, Visibility, Glyph and Alignment changes are copied onto every view.
    /// </summary>
    [ToolboxItem(false)]
    public class BarItem : Component
    {
        private string mCaption = "";
        private bool mEnabled = true;
        private BarItemVisibility mVisibility = BarItemVisibility.Always;
        private Image mGlyph;
        private BarItemLinkAlignment mAlignment = BarItemLinkAlignment.Default;
        private readonly List<ToolStripItem> mViews = new List<ToolStripItem>();

        public event ItemClickEventHandler ItemClick;

        public string Name { get; set; }

        public int Id { get; set; }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public BorderStyles Border { get; set; }

        /// <summary>
        /// PaintStyle is stored but never read in this stub, so every view shows both its caption
        /// and its image. In DevExpress, the paint style decides whether a link draws the caption,
        /// the glyph or both.
        /// </summary>
        public BarItemPaintStyle PaintStyle { get; set; }

        public string Caption
        {
            get { return mCaption; }
            set
            {
                mCaption = value ?? "";
                UpdateViews();
            }
        }

        public bool Enabled
        {
            get { return mEnabled; }
            set
            {
                mEnabled = value;
                UpdateViews();
            }
        }

        public BarItemVisibility Visibility
        {
            get { return mVisibility; }
            set
            {
                mVisibility = value;
                UpdateViews();
            }
        }

        public Image Glyph
        {
            get { return mGlyph; }
            set
            {
                mGlyph = value;
                UpdateViews();
            }
        }

        public BarItemLinkAlignment Alignment
        {
            get { return mAlignment; }
            set
            {
                mAlignment = value;
                UpdateViews();
            }
        }

        /// <summary>Raises ItemClick as a click on the item's first link (or none) would.</summary>
        public void PerformClick()
        {
            OnItemClick(null);
        }

        public virtual void Refresh()
        {
            UpdateViews();
            foreach (ToolStripItem aView in mViews)
            {
                aView.Invalidate();
            }
        }

        protected internal virtual void OnItemClick(BarItemLink pLink)
        {
            if (!mEnabled)
            {
                return;
            }
            ItemClick?.Invoke(this, new ItemClickEventArgs(this, pLink));
        }

        protected virtual Image ViewImage
        {
            get { return mGlyph; }
        }

        internal virtual ToolStripItem CreateBarView(BarItemLink pLink)
        {
            ToolStripButton aView = new ToolStripButton();
            aView.Click += (s, e) => OnItemClick(pLink);
            return Attach(aView, pLink);
        }

        internal virtual ToolStripItem CreateMenuView(BarItemLink pLink)
        {
            ToolStripMenuItem aView = new ToolStripMenuItem();
            aView.Click += (s, e) => OnItemClick(pLink);
            return Attach(aView, pLink);
        }

        protected ToolStripItem Attach(ToolStripItem pView, BarItemLink pLink)
        {
            pView.Tag = pLink;
            pView.Name = Name;
            mViews.Add(pView);
            ApplyTo(pView);
            return pView;
        }

        internal void ReleaseView(ToolStripItem pView)
        {
            mViews.Remove(pView);
        }

        protected void UpdateViews()
        {
            foreach (ToolStripItem aView in mViews)
            {
                ApplyTo(aView);
            }
        }

        protected virtual void ApplyTo(ToolStripItem pView)
        {
            BarItemLink aLink = pView.Tag as BarItemLink;
            pView.Text = mCaption;
            pView.Enabled = mEnabled;
            // Only Never hides a view here, so OnlyInCustomizing items stay shown at run time. In
            // DevExpress, such items are hidden outside customization.
            pView.Available = mVisibility != BarItemVisibility.Never && (aLink == null || aLink.Visible);
            pView.Image = ViewImage;
            pView.Alignment = mAlignment == BarItemLinkAlignment.Right ? ToolStripItemAlignment.Right : ToolStripItemAlignment.Left;
            if (Appearance.Options.UseFont && Appearance.Font != null)
            {
                pView.Font = Appearance.Font;
            }
        }
    }

    public class BarButtonItem : BarItem
    {
        public BarButtonStyle ButtonStyle { get; set; }

        /// <summary>
        /// ActAsDropDown is ignored in this stub. In DevExpress, it makes a click anywhere on the
        /// button open its drop-down.
        /// </summary>
        public bool ActAsDropDown { get; set; }

        public PopupMenu DropDownControl { get; set; }

        internal override ToolStripItem CreateBarView(BarItemLink pLink)
        {
            if (ButtonStyle == BarButtonStyle.DropDown && DropDownControl != null)
            {
                ToolStripDropDownButton aView = new ToolStripDropDownButton();
                aView.DropDown = DropDownControl.Menu;
                aView.Click += (s, e) => OnItemClick(pLink);
                return Attach(aView, pLink);
            }
            return base.CreateBarView(pLink);
        }
    }

    public class BarLargeButtonItem : BarButtonItem
    {
        private Image mLargeGlyph;

        public Image LargeGlyph
        {
            get { return mLargeGlyph; }
            set
            {
                mLargeGlyph = value;
                UpdateViews();
            }
        }

        protected override Image ViewImage
        {
            get { return mLargeGlyph ?? Glyph; }
        }

        internal override ToolStripItem CreateBarView(BarItemLink pLink)
        {
            ToolStripItem aView = base.CreateBarView(pLink);
            aView.TextImageRelation = TextImageRelation.ImageAboveText;
            aView.ImageScaling = ToolStripItemImageScaling.None;
            return aView;
        }
    }

    public class BarCheckItem : BarItem
    {
        private bool mChecked;

        public bool Checked
        {
            get { return mChecked; }
            set
            {
                mChecked = value;
                UpdateViews();
            }
        }

        protected internal override void OnItemClick(BarItemLink pLink)
        {
            if (Enabled)
            {
                Checked = !Checked;
            }
            base.OnItemClick(pLink);
        }

        protected override void ApplyTo(ToolStripItem pView)
        {
            base.ApplyTo(pView);
            if (pView is ToolStripButton aButton)
            {
                aButton.Checked = mChecked;
            }
            else if (pView is ToolStripMenuItem aMenuItem)
            {
                aMenuItem.Checked = mChecked;
            }
        }
    }

    /// <summary>A text-only item: a label on a bar, a heading in a menu.</summary>
    public class BarStaticItem : BarItem
    {
        /// <summary>
        /// TextAlignment is ignored in this stub. In DevExpress, it aligns the static item's
        /// caption within the item.
        /// </summary>
        public StringAlignment TextAlignment { get; set; }

        internal override ToolStripItem CreateBarView(BarItemLink pLink)
        {
            ToolStripLabel aView = new ToolStripLabel();
            aView.Click += (s, e) => OnItemClick(pLink);
            return Attach(aView, pLink);
        }

        internal override ToolStripItem CreateMenuView(BarItemLink pLink)
        {
            return CreateBarView(pLink);
        }
    }

    /// <summary>An item that opens its own links as a sub-menu.</summary>
    public class BarSubItem : BarItem
    {
        private int mMerged;

        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();

        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();

        public BarItemLink AddItem(BarItem pItem)
        {
            BarItemLink aLink = new BarItemLink(pItem);
            ItemLinks.Add(aLink);
            return aLink;
        }

        internal override ToolStripItem CreateBarView(BarItemLink pLink)
        {
            ToolStripDropDownButton aView = new ToolStripDropDownButton();
            aView.DropDownOpening += (s, e) => FillDropDown(aView);
            FillDropDown(aView);
            return Attach(aView, pLink);
        }

        internal override ToolStripItem CreateMenuView(BarItemLink pLink)
        {
            ToolStripMenuItem aView = new ToolStripMenuItem();
            aView.DropDownOpening += (s, e) => FillDropDown(aView);
            FillDropDown(aView);
            return Attach(aView, pLink);
        }

        private void FillDropDown(ToolStripDropDownItem pView)
        {
            cLinkOwner.MergeLinks(LinksPersistInfo, ItemLinks, ref mMerged);
            List<ToolStripItem> aOld = new List<ToolStripItem>();
            foreach (ToolStripItem aChild in pView.DropDownItems)
            {
                aOld.Add(aChild);
            }
            pView.DropDownItems.Clear();
            cLinkOwner.Release(aOld);
            cLinkOwner.FillMenu(pView.DropDownItems, ItemLinks, new List<ToolStripItem>());
        }
    }

    public class BarLinkContainerItem : BarSubItem
    {
    }

    #endregion
}
