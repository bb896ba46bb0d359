// Stand-in for DevExpress XtraBars bar manager, bars and popup menus (written from the program's calls only).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    #region BarManager

    /// <summary>
    /// Holds the bars and items of a form. On EndInit every bar is built as a ToolStrip and placed
    /// in the form's dock control for its side (or on the form itself).
    /// </summary>
    public class BarManager : Component, ISupportInitialize
    {
        private bool mInitializing;
        private bool mBuilt;

        public BarManager()
        {
        }

        public BarManager(IContainer pContainer)
        {
            pContainer?.Add(this);
        }

        public bool AllowCustomization { get; set; }

        public bool AllowQuickCustomization { get; set; }

        public List<Bar> Bars { get; } = new List<Bar>();

        public BarAndDockingController Controller { get; set; }

        public List<BarDockControl> DockControls { get; } = new List<BarDockControl>();

        public Docking.DockManager DockManager { get; set; }

        public Control Form { get; set; }

        public List<BarItem> Items { get; } = new List<BarItem>();

        /// <summary>
        /// MainMenu is only stored here. In DevExpress, the bar named here is drawn as the form's
        /// main menu.
        /// </summary>
        public Bar MainMenu { get; set; }

        public int MaxItemId { get; set; }

        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();

        public void BeginInit()
        {
            mInitializing = true;
        }

        public void EndInit()
        {
            mInitializing = false;
            Build();
        }

        /// <summary>Builds (or rebuilds) every bar and docks it.</summary>
        internal void Build()
        {
            if (mInitializing)
            {
                return;
            }
            // Bars are placed in list order, and DockRow, DockCol and OptionsBar are never read.
            // In DevExpress, DockRow and DockCol set each bar's row and position within its dock.
            foreach (Bar aBar in Bars)
            {
                aBar.Manager = this;
                aBar.Build();
                Place(aBar);
            }
            mBuilt = true;
        }

        internal bool Built
        {
            get { return mBuilt; }
        }

        private void Place(Bar pBar)
        {
            DockStyle aSide = ToDockStyle(pBar.DockStyle);
            BarDockControl aDock = DockControls.Find(d => d.Dock == aSide);
            Control aParent = (Control)aDock ?? Form;
            if (aParent == null)
            {
                return;
            }
            pBar.Dock = aSide;
            if (pBar.Parent != aParent)
            {
                aParent.Controls.Add(pBar);
            }
            if (aDock != null && !aDock.mSized)
            {
                // The dock control takes the bar's height (or width) whenever the bar resizes itself.
                aDock.mSized = true;
                pBar.SizeChanged += (s, e) => FitDock(aDock, pBar);
            }
            if (aDock != null)
            {
                FitDock(aDock, pBar);
            }
        }

        private static void FitDock(BarDockControl pDock, Bar pBar)
        {
            if (pDock.Dock == DockStyle.Top || pDock.Dock == DockStyle.Bottom)
            {
                pDock.Height = pBar.Height;
            }
            else
            {
                pDock.Width = pBar.Width;
            }
        }

        private static DockStyle ToDockStyle(BarDockStyle pStyle)
        {
            switch (pStyle)
            {
                case BarDockStyle.Bottom:
                    return DockStyle.Bottom;
                case BarDockStyle.Left:
                    return DockStyle.Left;
                case BarDockStyle.Right:
                    return DockStyle.Right;
                default:
                    // Standalone and None both dock at the top in this stub. In DevExpress, a bar
                    // whose DockStyle is None floats at FloatLocation instead of docking.
                    return DockStyle.Top;
            }
        }
    }

    public class BarAndDockingController : Component, ISupportInitialize
    {
        public BarAndDockingController()
        {
        }

        public BarAndDockingController(IContainer pContainer)
        {
            pContainer?.Add(this);
        }

        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        public BarAndDockingControllerPropertiesBar PropertiesBar { get; } = new BarAndDockingControllerPropertiesBar();

        public void BeginInit()
        {
        }

        /// <summary>
        /// The controller's LookAndFeel and PropertiesBar are never applied in this stub. In
        /// DevExpress, the controller's settings style the bars that use it.
        /// </summary>
        public void EndInit()
        {
        }
    }

    public class BarAndDockingControllerPropertiesBar
    {
        public bool AllowLinkLighting { get; set; }
    }

    #endregion

    #region Bar and dock control

    public class OptionsBar
    {
        public bool AllowQuickCustomization { get; set; }

        public bool DrawDragBorder { get; set; }

        public bool MultiLine { get; set; }

        public bool UseWholeRow { get; set; }
    }

    /// <summary>A tool bar: a ToolStrip with one button, drop-down button or label per link.</summary>
    [ToolboxItem(false)]
    public class Bar : ToolStrip
    {
        private int mMerged;
        private readonly List<ToolStripItem> mCreated = new List<ToolStripItem>();

        public Bar()
        {
            GripStyle = ToolStripGripStyle.Hidden;
            DockStyle = BarDockStyle.Top;
        }

        public BarManager Manager { get; internal set; }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public string BarName { get; set; }

        public BarCanDockStyle CanDockStyle { get; set; }

        public int DockCol { get; set; }

        public int DockRow { get; set; }

        public BarDockStyle DockStyle { get; set; }

        public Point FloatLocation { get; set; }

        public Size FloatSize { get; set; }

        public OptionsBar OptionsBar { get; } = new OptionsBar();

        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();

        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();

        public BarItemLink AddItem(BarItem pItem)
        {
            BarItemLink aLink = new BarItemLink(pItem);
            ItemLinks.Add(aLink);
            if (Manager != null && Manager.Built)
            {
                Build();
            }
            return aLink;
        }

        internal void Build()
        {
            cLinkOwner.MergeLinks(LinksPersistInfo, ItemLinks, ref mMerged);
            SuspendLayout();
            Items.Clear();
            cLinkOwner.Release(mCreated);
            if (Appearance.Options.UseFont && Appearance.Font != null)
            {
                Font = Appearance.Font;
            }
            cLinkOwner.FillBar(Items, ItemLinks, mCreated);
            ResumeLayout();
            FitHeight();
        }

        /// <summary>Makes the bar as tall as its tallest button (some runtimes keep a tool strip at text height).</summary>
        private void FitHeight()
        {
            int aHeight = 0;
            foreach (ToolStripItem aItem in Items)
            {
                aHeight = Math.Max(aHeight, aItem.GetPreferredSize(Size.Empty).Height + aItem.Margin.Vertical);
            }
            aHeight += Padding.Vertical + 2;
            if (aHeight > Height)
            {
                AutoSize = false;
                Height = aHeight;
            }
        }
    }

    /// <summary>The strip of form edge a bar docks into.</summary>
    [ToolboxItem(false)]
    public class BarDockControl : Panel
    {
        internal bool mSized;
    }

    #endregion

    #region PopupMenu

    /// <summary>A context menu built from its links; shown by ShowPopup or as a drop-down button's menu.</summary>
    public class PopupMenu : Component, ISupportInitialize
    {
        private int mMerged;
        private ContextMenuStrip mMenu;
        private readonly List<ToolStripItem> mCreated = new List<ToolStripItem>();

        public PopupMenu()
        {
        }

        public PopupMenu(IContainer pContainer)
        {
            pContainer?.Add(this);
        }

        public BarManager Manager { get; set; }

        public string Name { get; set; }

        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();

        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();

        public BarItemLink AddItem(BarItem pItem)
        {
            BarItemLink aLink = new BarItemLink(pItem);
            ItemLinks.Add(aLink);
            return aLink;
        }

        public void AddItems(BarItem[] pItems)
        {
            foreach (BarItem aItem in pItems)
            {
                AddItem(aItem);
            }
        }

        /// <summary>Opens the menu at a screen point.</summary>
        public void ShowPopup(Point pScreenPoint)
        {
            Menu.Show(pScreenPoint);
        }

        /// <summary>The ContextMenuStrip showing this popup; its items are rebuilt each time it opens.</summary>
        internal ContextMenuStrip Menu
        {
            get
            {
                if (mMenu == null)
                {
                    mMenu = new ContextMenuStrip();
                    mMenu.Opening += (s, e) => Rebuild();
                    Rebuild();
                }
                return mMenu;
            }
        }

        private void Rebuild()
        {
            cLinkOwner.MergeLinks(LinksPersistInfo, ItemLinks, ref mMerged);
            mMenu.SuspendLayout();
            mMenu.Items.Clear();
            cLinkOwner.Release(mCreated);
            cLinkOwner.FillMenu(mMenu.Items, ItemLinks, mCreated);
            mMenu.ResumeLayout();
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void Dispose(bool pDisposing)
        {
            if (pDisposing && mMenu != null)
            {
                mMenu.Dispose();
                mMenu = null;
            }
            base.Dispose(pDisposing);
        }
    }

    #endregion
}
