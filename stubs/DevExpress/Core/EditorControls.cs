// Stand-in for DevExpress XtraEditors.Controls, Mask and DXErrorProvider types (written from the program's calls only).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    #region Enums

    public enum BorderStyles
    {
        Default,
        NoBorder,
        Simple,
        Flat,
        HotFlat,
        UltraFlat,
        Style3D,
        Office2003
    }

    public enum ButtonPredefines
    {
        Glyph,
        Combo,
        Delete,
        Ellipsis,
        Plus,
        Minus,
        OK,
        Close,
        Up,
        Down,
        Left,
        Right,
        DropDown
    }

    public enum CheckStyles
    {
        Standard,
        Radio
    }

    public enum EditValueChangedFiringMode
    {
        Default,
        Buffered
    }

    public enum SearchMode
    {
        OnlyInPopup,
        AutoComplete,
        AutoFilter,
        AutoSearch
    }

    public enum TextEditStyles
    {
        Standard,
        DisableTextEditor,
        HideTextEditor
    }

    #endregion

    #region Buttons and items

    public class EditorButton
    {
        public EditorButton()
            : this(ButtonPredefines.Ellipsis)
        {
        }

        public EditorButton(ButtonPredefines pKind)
        {
            Kind = pKind;
        }

        /// <summary>
        /// pAppearance and pSuperTip are ignored here, while the real EditorButton keeps them as
        /// its Appearance and SuperTip.
        /// </summary>
        public EditorButton(ButtonPredefines pKind, string pCaption, int pWidth, bool pEnabled, bool pVisible, bool pIsLeft,
            ImageLocation pImageLocation, Image pImage, KeyShortcut pShortcut, AppearanceObject pAppearance,
            string pToolTip, object pTag, object pSuperTip)
            : this(pKind)
        {
            Caption = pCaption;
            Width = pWidth;
            Enabled = pEnabled;
            Visible = pVisible;
            IsLeft = pIsLeft;
            ImageLocation = pImageLocation;
            Image = pImage;
            Shortcut = pShortcut;
            ToolTip = pToolTip;
            Tag = pTag;
        }

        public ButtonPredefines Kind { get; set; }

        public string Caption { get; set; } = string.Empty;

        public int Width { get; set; } = -1;

        public bool Enabled { get; set; } = true;

        public bool Visible { get; set; } = true;

        public bool IsLeft { get; set; }

        public ImageLocation ImageLocation { get; set; }

        public Image Image { get; set; }

        public KeyShortcut Shortcut { get; set; }

        public string ToolTip { get; set; }

        public object Tag { get; set; }

        public int Index { get; internal set; }
    }

    /// <summary>The buttons of an editor; empty means the editor's plain drop-down or ellipsis button.</summary>
    public class EditorButtonCollection : Collection<EditorButton>
    {
        internal event EventHandler CollectionChanged;

        public void AddRange(EditorButton[] pButtons)
        {
            foreach (EditorButton aButton in pButtons)
            {
                Items.Add(aButton);
            }
            OnCollectionChanged();
        }

        protected override void InsertItem(int index, EditorButton item)
        {
            base.InsertItem(index, item);
            OnCollectionChanged();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            OnCollectionChanged();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            OnCollectionChanged();
        }

        private void OnCollectionChanged()
        {
            for (int i = 0; i < Count; i++)
            {
                this[i].Index = i;
            }
            CollectionChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>An item with a caption and a value; the list shows the caption.</summary>
    public class ImageComboBoxItem
    {
        public ImageComboBoxItem()
            : this(string.Empty, null, -1)
        {
        }

        public ImageComboBoxItem(object pValue)
            : this(Convert.ToString(pValue), pValue, -1)
        {
        }

        public ImageComboBoxItem(string pDescription, object pValue, int pImageIndex)
        {
            Description = pDescription;
            Value = pValue;
            ImageIndex = pImageIndex;
        }

        public string Description { get; set; }

        public object Value { get; set; }

        public int ImageIndex { get; set; }

        public override string ToString()
        {
            return Description ?? string.Empty;
        }
    }

    /// <summary>The items of a combo box editor; the owner is told of every change.</summary>
    public class ComboBoxItemCollection : Collection<object>
    {
        internal event EventHandler CollectionChanged;

        public void AddRange(object[] pItems)
        {
            foreach (object aItem in pItems)
            {
                Items.Add(aItem);
            }
            OnCollectionChanged();
        }

        public void AddRange(ICollection pItems)
        {
            foreach (object aItem in pItems)
            {
                Items.Add(aItem);
            }
            OnCollectionChanged();
        }

        /// <summary>
        /// BeginUpdate and EndUpdate do nothing in this stub, so each insert, remove, set or clear
        /// made between them still raises CollectionChanged at once, while in XtraEditors the
        /// changes made between the two calls are reported once, at EndUpdate.
        /// </summary>
        public void BeginUpdate()
        {
        }

        public void EndUpdate()
        {
        }

        protected override void InsertItem(int index, object item)
        {
            base.InsertItem(index, item);
            OnCollectionChanged();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            OnCollectionChanged();
        }

        protected override void SetItem(int index, object item)
        {
            base.SetItem(index, item);
            OnCollectionChanged();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            OnCollectionChanged();
        }

        private void OnCollectionChanged()
        {
            CollectionChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    public class LookUpColumnInfo
    {
        public LookUpColumnInfo()
        {
        }

        public LookUpColumnInfo(string pFieldName)
            : this(pFieldName, pFieldName)
        {
        }

        public LookUpColumnInfo(string pFieldName, string pCaption)
        {
            FieldName = pFieldName;
            Caption = pCaption;
        }

        public LookUpColumnInfo(string pFieldName, int pWidth)
            : this(pFieldName, pFieldName)
        {
            Width = pWidth;
        }

        public LookUpColumnInfo(string pFieldName, int pWidth, string pCaption)
            : this(pFieldName, pCaption)
        {
            Width = pWidth;
        }

        public LookUpColumnInfo(string pFieldName, string pCaption, int pWidth)
            : this(pFieldName, pCaption)
        {
            Width = pWidth;
        }

        public LookUpColumnInfo(string pFieldName, string pCaption, int pWidth, FormatType pFormatType, string pFormatString,
            bool pVisible, HorzAlignment pAlignment)
            : this(pFieldName, pCaption, pWidth)
        {
            FormatType = pFormatType;
            FormatString = pFormatString;
            Visible = pVisible;
            Alignment = pAlignment;
        }

        public LookUpColumnInfo(string pFieldName, string pCaption, int pWidth, FormatType pFormatType, string pFormatString,
            bool pVisible, HorzAlignment pAlignment, ColumnSortOrder pSortOrder)
            : this(pFieldName, pCaption, pWidth, pFormatType, pFormatString, pVisible, pAlignment)
        {
            SortOrder = pSortOrder;
        }

        public string FieldName { get; set; }

        public string Caption { get; set; }

        public int Width { get; set; }

        public FormatType FormatType { get; set; }

        public string FormatString { get; set; }

        public bool Visible { get; set; } = true;

        public HorzAlignment Alignment { get; set; }

        public ColumnSortOrder SortOrder { get; set; }
    }

    public class LookUpColumnInfoCollection : Collection<LookUpColumnInfo>
    {
        public void AddRange(LookUpColumnInfo[] pColumns)
        {
            foreach (LookUpColumnInfo aColumn in pColumns)
            {
                Add(aColumn);
            }
        }

        public LookUpColumnInfo this[string pFieldName]
        {
            get
            {
                foreach (LookUpColumnInfo aColumn in this)
                {
                    if (aColumn.FieldName == pFieldName)
                    {
                        return aColumn;
                    }
                }
                return null;
            }
        }
    }

    #endregion

    #region Event args and delegates

    public class BaseContainerValidateEditorEventArgs : EventArgs
    {
        public BaseContainerValidateEditorEventArgs(object pValue)
        {
            Value = pValue;
        }

        public object Value { get; set; }

        public bool Valid { get; set; } = true;

        public string ErrorText { get; set; }
    }

    public delegate void BaseContainerValidateEditorEventHandler(object sender, BaseContainerValidateEditorEventArgs e);

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton pButton)
        {
            Button = pButton;
        }

        public EditorButton Button { get; }
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class ChangingEventArgs : CancelEventArgs
    {
        public ChangingEventArgs(object pOldValue, object pNewValue)
        {
            OldValue = pOldValue;
            NewValue = pNewValue;
        }

        public object OldValue { get; }

        public object NewValue { get; set; }
    }

    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);

    public enum PopupCloseMode
    {
        Normal,
        Cancel,
        Immediate,
        ButtonClick,
        CloseUpKey
    }

    public class ClosedEventArgs : EventArgs
    {
        public ClosedEventArgs(PopupCloseMode pCloseMode)
        {
            CloseMode = pCloseMode;
        }

        public PopupCloseMode CloseMode { get; }
    }

    public delegate void ClosedEventHandler(object sender, ClosedEventArgs e);

    public class CloseUpEventArgs : EventArgs
    {
        public CloseUpEventArgs(object pValue)
            : this(pValue, true)
        {
        }

        public CloseUpEventArgs(object pValue, bool pAcceptValue)
        {
            Value = pValue;
            AcceptValue = pAcceptValue;
        }

        public object Value { get; set; }

        public bool AcceptValue { get; set; }

        public PopupCloseMode CloseMode { get; set; }
    }

    public delegate void CloseUpEventHandler(object sender, CloseUpEventArgs e);

    public class ConvertEditValueEventArgs : EventArgs
    {
        public ConvertEditValueEventArgs(object pValue)
        {
            Value = pValue;
        }

        public object Value { get; set; }

        public bool Handled { get; set; }
    }

    public delegate void ConvertEditValueEventHandler(object sender, ConvertEditValueEventArgs e);

    #endregion
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType
    {
        None,
        DateTime,
        DateTimeAdvancingCaret,
        Numeric,
        RegEx,
        Regular,
        Simple,
        Custom
    }

    public class MaskProperties
    {
        public string EditMask { get; set; } = string.Empty;

        public MaskType MaskType { get; set; }

        public bool UseMaskAsDisplayFormat { get; set; }

        public bool IgnoreMaskBlank { get; set; } = true;

        public bool SaveLiteral { get; set; } = true;

        public char PlaceHolder { get; set; } = '_';
    }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public enum ValidationMode
    {
        Default,
        Auto,
        Manual
    }

    public enum ErrorType
    {
        None,
        Default,
        Information,
        Warning,
        Critical,
        User1,
        User2,
        User3,
        User4,
        User5,
        User6,
        User7,
        User8,
        User9
    }

    /// <summary>Keeps an error text per control and shows it with a WinForms ErrorProvider.</summary>
    public class DXErrorProvider : Component, ISupportInitialize
    {
        private readonly Dictionary<Control, string> mErrors = new Dictionary<Control, string>();
        private readonly ErrorProvider mProvider = new ErrorProvider();

        public DXErrorProvider()
        {
        }

        public DXErrorProvider(IContainer pContainer)
            : this()
        {
            pContainer?.Add(this);
        }

        public ContainerControl ContainerControl
        {
            get { return mProvider.ContainerControl; }
            set { mProvider.ContainerControl = value; }
        }

        public bool HasErrors
        {
            get { return mErrors.Count > 0; }
        }

        public void SetError(Control pControl, string pErrorText)
        {
            SetError(pControl, pErrorText, ErrorType.Default);
        }

        /// <summary>
        /// pErrorType is ignored, so every error shows with the single icon of the WinForms
        /// ErrorProvider, while DXErrorProvider picks a different icon for information, warning and
        /// critical errors.
        /// </summary>
        public void SetError(Control pControl, string pErrorText, ErrorType pErrorType)
        {
            if (pControl == null)
            {
                return;
            }
            if (string.IsNullOrEmpty(pErrorText))
            {
                mErrors.Remove(pControl);
            }
            else
            {
                mErrors[pControl] = pErrorText;
            }
            mProvider.SetError(pControl, pErrorText ?? string.Empty);
        }

        public string GetError(Control pControl)
        {
            string aText;
            return pControl != null && mErrors.TryGetValue(pControl, out aText) ? aText : string.Empty;
        }

        public void ClearErrors()
        {
            foreach (Control aControl in new List<Control>(mErrors.Keys))
            {
                mProvider.SetError(aControl, string.Empty);
            }
            mErrors.Clear();
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                mProvider.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    public class DXValidationProvider : DXErrorProvider
    {
        public DXValidationProvider()
        {
        }

        public DXValidationProvider(IContainer pContainer)
            : base(pContainer)
        {
        }

        /// <summary>
        /// ValidationMode is only stored and nothing validates any control, while the real
        /// DXValidationProvider in Auto mode checks a control's rules as it loses focus.
        /// </summary>
        public ValidationMode ValidationMode { get; set; }
    }
}
