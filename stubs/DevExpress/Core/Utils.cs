// Stand-in for DevExpress Utils and Data shared types (written from the program's calls only).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    #region Enums

    public enum DefaultBoolean
    {
        True,
        False,
        Default
    }

    public enum HorzAlignment
    {
        Default,
        Near,
        Center,
        Far
    }

    public enum VertAlignment
    {
        Default,
        Top,
        Center,
        Bottom
    }

    public enum FormatType
    {
        None,
        Numeric,
        DateTime,
        Custom
    }

    public enum WordWrap
    {
        Default,
        Wrap,
        NoWrap
    }

    public enum Trimming
    {
        Default,
        None,
        Character,
        Word,
        EllipsisCharacter,
        EllipsisWord,
        EllipsisPath
    }

    #endregion

    #region Format

    /// <summary>A format string and kind, applied with <see cref="GetDisplayText"/>.</summary>
    public class FormatInfo
    {
        public FormatType FormatType { get; set; }

        public string FormatString { get; set; } = string.Empty;

        public string GetDisplayText(object pValue)
        {
            if (pValue == null || pValue == DBNull.Value)
            {
                return string.Empty;
            }
            if (FormatType != FormatType.None && !string.IsNullOrEmpty(FormatString))
            {
                try
                {
                    string aFormat = FormatString.Contains("{") ? FormatString : "{0:" + FormatString + "}";
                    return string.Format(aFormat, pValue);
                }
                catch (FormatException)
                {
                }
            }
            return Convert.ToString(pValue);
        }
    }

    #endregion

    #region Appearance

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseTextOptions { get; set; }
        public bool UseImage { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
        public Trimming Trimming { get; set; }
    }

    /// <summary>Colours, font and text options of a control or an element; <see cref="Changed"/> tells the owner.</summary>
    public class AppearanceObject
    {
        private Color mBackColor = Color.Empty;
        private Color mBackColor2 = Color.Empty;
        private Color mBorderColor = Color.Empty;
        private Color mForeColor = Color.Empty;
        private Font mFont;

        public event EventHandler Changed;

        public AppearanceOptions Options { get; } = new AppearanceOptions();

        public TextOptions TextOptions { get; } = new TextOptions();

        /// <summary>
        /// In this stub, setting BackColor, and likewise BorderColor, ForeColor and Font below,
        /// leaves the matching Options.Use flag as it was. In DevExpress, assigning one of these
        /// turns its Use flag on, so code that relies on that sees the flag still false here.
        /// </summary>
        public Color BackColor
        {
            get { return mBackColor; }
            set { mBackColor = value; OnChanged(); }
        }

        public Color BackColor2
        {
            get { return mBackColor2; }
            set { mBackColor2 = value; OnChanged(); }
        }

        public Color BorderColor
        {
            get { return mBorderColor; }
            set { mBorderColor = value; OnChanged(); }
        }

        public Color ForeColor
        {
            get { return mForeColor; }
            set { mForeColor = value; OnChanged(); }
        }

        public Font Font
        {
            get { return mFont; }
            set { mFont = value; OnChanged(); }
        }

        public Image Image { get; set; }

        protected void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Copies the set colours and font onto a WinForms control.</summary>
        public void ApplyTo(Control pControl)
        {
            if (pControl == null)
            {
                return;
            }
            if (mFont != null)
            {
                pControl.Font = mFont;
            }
            if (!mBackColor.IsEmpty && mBackColor.A == 255)
            {
                pControl.BackColor = mBackColor;
            }
            if (!mForeColor.IsEmpty)
            {
                pControl.ForeColor = mForeColor;
            }
        }
    }

    public class SerializableAppearanceObject : AppearanceObject
    {
    }

    #endregion

    #region Small types

    [Serializable]
    public struct PointFloat
    {
        public PointFloat(float pX, float pY)
        {
            X = pX;
            Y = pY;
        }

        public float X { get; set; }

        public float Y { get; set; }

        public PointF ToPointF()
        {
            return new PointF(X, Y);
        }
    }

    public class KeyShortcut
    {
        public KeyShortcut()
        {
        }

        public KeyShortcut(Keys pKey)
        {
            Key = pKey;
        }

        public Keys Key { get; set; }

        public static KeyShortcut Empty { get; } = new KeyShortcut();
    }

    /// <summary>Holder of an image list read from resources.</summary>
    [Serializable]
    public class ImageCollectionStreamer
    {
    }

    public class ImageCollection
    {
        public ImageCollectionStreamer ImageStream { get; set; }

        public List<Image> Images { get; } = new List<Image>();
    }

    public class DXMouseEventArgs : MouseEventArgs
    {
        public DXMouseEventArgs(MouseButtons pButtons, int pClicks, int pX, int pY, int pDelta)
            : base(pButtons, pClicks, pX, pY, pDelta)
        {
        }

        public bool Handled { get; set; }

        public static DXMouseEventArgs GetMouseArgs(MouseEventArgs e)
        {
            return e as DXMouseEventArgs ?? new DXMouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta);
        }
    }

    #endregion
}

namespace DevExpress.Utils.Menu
{
    public class DXMenuItem
    {
        public DXMenuItem()
        {
        }

        public DXMenuItem(string pCaption)
        {
            Caption = pCaption;
        }

        public DXMenuItem(string pCaption, EventHandler pClick)
            : this(pCaption)
        {
            if (pClick != null)
            {
                Click += pClick;
            }
        }

        public string Caption { get; set; }

        public bool Enabled { get; set; } = true;

        public bool Visible { get; set; } = true;

        public bool BeginGroup { get; set; }

        public object Tag { get; set; }

        public event EventHandler Click;

        /// <summary>Raises Click, as a user's choice of the item does.</summary>
        public void OnClick()
        {
            Click?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Builds a WinForms menu item that raises this item's Click.</summary>
        public virtual ToolStripMenuItem CreateToolStripItem()
        {
            var aItem = new ToolStripMenuItem(Caption) { Enabled = Enabled, Visible = Visible, Tag = this };
            aItem.Click += (s, e) => OnClick();
            return aItem;
        }
    }

    public class DXMenuItemCollection : Collection<DXMenuItem>
    {
    }

    public class DXSubMenuItem : DXMenuItem
    {
        public DXSubMenuItem()
        {
        }

        public DXSubMenuItem(string pCaption)
            : base(pCaption)
        {
        }

        public DXMenuItemCollection Items { get; } = new DXMenuItemCollection();

        public override ToolStripMenuItem CreateToolStripItem()
        {
            var aItem = base.CreateToolStripItem();
            foreach (DXMenuItem aChild in Items)
            {
                aItem.DropDownItems.Add(aChild.CreateToolStripItem());
            }
            return aItem;
        }

        /// <summary>Builds a context menu of the items.</summary>
        public ContextMenuStrip CreateContextMenu()
        {
            var aMenu = new ContextMenuStrip();
            foreach (DXMenuItem aChild in Items)
            {
                aMenu.Items.Add(aChild.CreateToolStripItem());
            }
            return aMenu;
        }
    }

    public class DXPopupMenu : DXSubMenuItem
    {
    }

}

namespace DevExpress.Data
{
    public enum ColumnSortOrder
    {
        None,
        Ascending,
        Descending
    }

    public enum UnboundColumnType
    {
        Bound,
        Integer,
        Decimal,
        DateTime,
        String,
        Boolean,
        Object
    }

    public enum CustomSummaryProcess
    {
        Start,
        Calculate,
        Finalize
    }

    public class CustomSummaryEventArgs : EventArgs
    {
        public CustomSummaryProcess SummaryProcess { get; set; }

        public object FieldValue { get; set; }

        public object TotalValue { get; set; }

        public bool TotalValueReady { get; set; }

        public int RowHandle { get; set; }

        public object Item { get; set; }

        public bool IsTotalSummary { get; set; }

        public bool IsGroupSummary { get; set; }
    }

    public delegate void CustomSummaryEventHandler(object sender, CustomSummaryEventArgs e);
}
