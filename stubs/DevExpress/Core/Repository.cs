// Stand-in for DevExpress XtraEditors.Repository items, the editors' Properties (written from the program's calls only).
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    #region RepositoryItem

    /// <summary>
    /// Settings and events of an editor. An editor owns one as its Properties; the grid may share one among cells.
    /// Changes are told to the owner through <see cref="PropertiesChanged"/>; events are raised with the editor as sender.
    /// </summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        private bool mReadOnly;
        private string mNullText = string.Empty;
        private int mInitCount;

        public RepositoryItem()
        {
            Appearance.Changed += (s, e) => OnPropertiesChanged();
        }

        internal event EventHandler PropertiesChanged;

        #region Properties

        public string Name { get; set; }

        /// <summary>
        /// AutoHeight, BorderStyle and the other plain auto-properties raise no PropertiesChanged
        /// in this stub, so an owning editor is not told of them, unlike DevExpress, whose items
        /// report such changes to their editors.
        /// </summary>
        public bool AutoHeight { get; set; } = true;

        public BorderStyles BorderStyle { get; set; }

        public object Tag { get; set; }

        public bool ReadOnly
        {
            get { return mReadOnly; }
            set { mReadOnly = value; OnPropertiesChanged(); }
        }

        public string NullText
        {
            get { return mNullText; }
            set { mNullText = value ?? string.Empty; OnPropertiesChanged(); }
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();

        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();

        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();

        public FormatInfo DisplayFormat { get; } = new FormatInfo();

        public FormatInfo EditFormat { get; } = new FormatInfo();

        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }

        /// <summary>The editor that owns these settings, if any.</summary>
        public Control OwnerEdit { get; internal set; }

        public bool IsLoading
        {
            get { return mInitCount > 0; }
        }

        #endregion

        #region Events

        public event EventHandler EditValueChanged;

        public event ChangingEventHandler EditValueChanging;

        public event ConvertEditValueEventHandler FormatEditValue;

        public event ConvertEditValueEventHandler ParseEditValue;

        public event EventHandler Click;

        public event KeyPressEventHandler KeyPress;

        public event KeyEventHandler KeyDown;

        public event CancelEventHandler Validating;

        internal void RaiseEditValueChanged(object pSender)
        {
            EditValueChanged?.Invoke(pSender, EventArgs.Empty);
        }

        /// <summary>Raises EditValueChanging; true when a handler cancelled the change.</summary>
        internal bool RaiseEditValueChanging(object pSender, ChangingEventArgs e)
        {
            EditValueChanging?.Invoke(pSender, e);
            return e.Cancel;
        }

        internal void RaiseFormatEditValue(object pSender, ConvertEditValueEventArgs e)
        {
            FormatEditValue?.Invoke(pSender, e);
        }

        internal void RaiseParseEditValue(object pSender, ConvertEditValueEventArgs e)
        {
            ParseEditValue?.Invoke(pSender, e);
        }

        internal bool HasFormatEditValue
        {
            get { return FormatEditValue != null; }
        }

        internal bool HasParseEditValue
        {
            get { return ParseEditValue != null; }
        }

        #endregion

        #region Methods

        public virtual string GetDisplayText(object pEditValue)
        {
            if (pEditValue == null || pEditValue == DBNull.Value)
            {
                return NullText;
            }
            return DisplayFormat.GetDisplayText(pEditValue);
        }

        public virtual void BeginInit()
        {
            mInitCount++;
        }

        public virtual void EndInit()
        {
            if (mInitCount > 0)
            {
                mInitCount--;
            }
            if (mInitCount == 0)
            {
                OnPropertiesChanged();
            }
        }

        public void BeginUpdate()
        {
            BeginInit();
        }

        public void EndUpdate()
        {
            EndInit();
        }

        protected void OnPropertiesChanged()
        {
            if (mInitCount == 0)
            {
                PropertiesChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        #endregion
    }

    #endregion

    #region Text editors

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private int mMaxLength;
        private char mPasswordChar;

        public MaskProperties Mask { get; } = new MaskProperties();

        public int MaxLength
        {
            get { return mMaxLength; }
            set { mMaxLength = value; OnPropertiesChanged(); }
        }

        public char PasswordChar
        {
            get { return mPasswordChar; }
            set { mPasswordChar = value; OnPropertiesChanged(); }
        }

        public bool UseSystemPasswordChar { get; set; }

        public CharacterCasing CharacterCasing { get; set; }

        public HorzAlignment HAlignment
        {
            get { return Appearance.TextOptions.HAlignment; }
            set { Appearance.TextOptions.HAlignment = value; }
        }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        public ScrollBars ScrollBars { get; set; } = ScrollBars.Vertical;

        public bool WordWrap { get; set; } = true;

        public bool AcceptsReturn { get; set; } = true;

        public bool AcceptsTab { get; set; }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        private TextEditStyles mTextEditStyle;

        public RepositoryItemButtonEdit()
        {
            Buttons.CollectionChanged += (s, e) => OnPropertiesChanged();
        }

        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();

        public TextEditStyles TextEditStyle
        {
            get { return mTextEditStyle; }
            set { mTextEditStyle = value; OnPropertiesChanged(); }
        }

        public event ButtonPressedEventHandler ButtonClick;

        public event ButtonPressedEventHandler ButtonPressed;

        /// <summary>Raises ButtonPressed and ButtonClick for a button of the editor.</summary>
        public void RaiseButtonClick(object pSender, EditorButton pButton)
        {
            // Both events fire at once from this single call in this stub, unlike DevExpress,
            // where ButtonPressed comes when the button is pressed and ButtonClick only after it
            // is released over the button.
            var e = new ButtonPressedEventArgs(pButton);
            ButtonPressed?.Invoke(pSender, e);
            ButtonClick?.Invoke(pSender, e);
        }
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public Size PopupFormSize { get; set; }

        public Size PopupFormMinSize { get; set; }

        public bool ShowPopupCloseButton { get; set; } = true;

        public event CloseUpEventHandler CloseUp;

        public event ClosedEventHandler Closed;

        public event EventHandler Popup;

        public event CancelEventHandler QueryPopUp;

        internal void RaiseCloseUp(object pSender, CloseUpEventArgs e)
        {
            CloseUp?.Invoke(pSender, e);
        }

        internal void RaiseClosed(object pSender, ClosedEventArgs e)
        {
            Closed?.Invoke(pSender, e);
        }

        internal void RaisePopup(object pSender)
        {
            Popup?.Invoke(pSender, EventArgs.Empty);
        }
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public RepositoryItemComboBox()
        {
            Items.CollectionChanged += (s, e) => OnPropertiesChanged();
        }

        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();

        public int DropDownRows { get; set; } = 7;

        public bool Sorted { get; set; }

        public event EventHandler SelectedIndexChanged;

        public event EventHandler SelectedValueChanged;

        internal void RaiseSelectedIndexChanged(object pSender)
        {
            SelectedIndexChanged?.Invoke(pSender, EventArgs.Empty);
            SelectedValueChanged?.Invoke(pSender, EventArgs.Empty);
        }
    }

    public class RepositoryItemMemoExEdit : RepositoryItemPopupBase
    {
        public bool ShowIcon { get; set; } = true;

        public ScrollBars ScrollBars { get; set; } = ScrollBars.Vertical;

        public bool WordWrap { get; set; } = true;
    }

    public class RepositoryItemPopupContainerEdit : RepositoryItemPopupBase
    {
        public PopupContainerControl PopupControl { get; set; }
    }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        private DateTime mMinValue = DateTime.MinValue;
        private DateTime mMaxValue = DateTime.MinValue;

        public DateTime MinValue
        {
            get { return mMinValue; }
            set { mMinValue = value; OnPropertiesChanged(); }
        }

        public DateTime MaxValue
        {
            get { return mMaxValue; }
            set { mMaxValue = value; OnPropertiesChanged(); }
        }

        public DefaultBoolean AllowNullInput { get; set; } = DefaultBoolean.Default;

        public RepositoryItemTimeEdit VistaTimeProperties { get; } = new RepositoryItemTimeEdit();

        public DefaultBoolean VistaDisplayMode { get; set; }

        public DefaultBoolean VistaEditTime { get; set; }

        public bool ShowClear { get; set; } = true;

        public bool ShowToday { get; set; } = true;
    }

    /// <summary>
    /// The time editor item adds nothing to the button editor in this stub, while the DevExpress
    /// time editor item brings its own time settings and formatting.
    /// </summary>
    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit
    {
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        private decimal mMinValue;
        private decimal mMaxValue;
        private decimal mIncrement = 1m;
        private bool mIsFloatValue = true;

        /// <summary>Lowest value; MinValue and MaxValue both 0 mean no limit.</summary>
        public decimal MinValue
        {
            get { return mMinValue; }
            set { mMinValue = value; OnPropertiesChanged(); }
        }

        public decimal MaxValue
        {
            get { return mMaxValue; }
            set { mMaxValue = value; OnPropertiesChanged(); }
        }

        public decimal Increment
        {
            get { return mIncrement; }
            set { mIncrement = value; OnPropertiesChanged(); }
        }

        public bool IsFloatValue
        {
            get { return mIsFloatValue; }
            set { mIsFloatValue = value; OnPropertiesChanged(); }
        }

        public bool AllowNullInput { get; set; }
    }

    #endregion

    #region Lookup

    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        private object mDataSource;
        private string mDisplayMember = string.Empty;
        private string mValueMember = string.Empty;

        public object DataSource
        {
            get { return mDataSource; }
            set { mDataSource = value; OnPropertiesChanged(); }
        }

        public string DisplayMember
        {
            get { return mDisplayMember; }
            set { mDisplayMember = value ?? string.Empty; OnPropertiesChanged(); }
        }

        public string ValueMember
        {
            get { return mValueMember; }
            set { mValueMember = value ?? string.Empty; OnPropertiesChanged(); }
        }

        #region Rows of the data source

        /// <summary>The rows of the data source, in list order.</summary>
        public IList GetRows()
        {
            if (mDataSource == null)
            {
                return new object[0];
            }
            return ListBindingHelper.GetList(mDataSource) as IList ?? ToList(ListBindingHelper.GetList(mDataSource) as IEnumerable);
        }

        private static IList ToList(IEnumerable pItems)
        {
            var aList = new ArrayList();
            if (pItems != null)
            {
                foreach (object aItem in pItems)
                {
                    aList.Add(aItem);
                }
            }
            return aList;
        }

        /// <summary>Reads a named field of a row (property, column or indexer); the row itself for an empty name.</summary>
        public object GetRowValue(object pRow, string pFieldName)
        {
            if (pRow == null)
            {
                return null;
            }
            if (string.IsNullOrEmpty(pFieldName))
            {
                return pRow;
            }
            PropertyDescriptor aProperty = null;
            if (mDataSource != null)
            {
                aProperty = ListBindingHelper.GetListItemProperties(mDataSource).Find(pFieldName, true);
            }
            if (aProperty == null || !aProperty.ComponentType.IsInstanceOfType(pRow))
            {
                aProperty = TypeDescriptor.GetProperties(pRow).Find(pFieldName, true);
            }
            if (aProperty != null)
            {
                try
                {
                    return aProperty.GetValue(pRow);
                }
                catch (Exception)
                {
                    return null;
                }
            }
            var aDataRow = pRow as System.Data.DataRow;
            if (aDataRow != null && aDataRow.Table.Columns.Contains(pFieldName))
            {
                return aDataRow[pFieldName];
            }
            return null;
        }

        /// <summary>The index of the first row whose ValueMember value equals the value, or -1.</summary>
        public int FindRowIndexByValue(object pValue)
        {
            if (pValue == null || pValue == DBNull.Value)
            {
                return -1;
            }
            IList aRows = GetRows();
            for (int i = 0; i < aRows.Count; i++)
            {
                if (ValuesEqual(GetRowValue(aRows[i], ValueMember), pValue))
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>Equality that treats numbers of different types and strings loosely, as a user sees them.</summary>
        internal static bool ValuesEqual(object pA, object pB)
        {
            if (Equals(pA, pB))
            {
                return true;
            }
            if (pA == null || pB == null || pA == DBNull.Value || pB == DBNull.Value)
            {
                return false;
            }
            if (IsNumber(pA) && IsNumber(pB))
            {
                try
                {
                    return Convert.ToDecimal(pA) == Convert.ToDecimal(pB);
                }
                catch (OverflowException)
                {
                    return false;
                }
            }
            if (pA is string || pB is string)
            {
                return string.Equals(Convert.ToString(pA), Convert.ToString(pB), StringComparison.Ordinal);
            }
            return false;
        }

        private static bool IsNumber(object pValue)
        {
            return pValue is byte || pValue is sbyte || pValue is short || pValue is ushort || pValue is int || pValue is uint
                || pValue is long || pValue is ulong || pValue is float || pValue is double || pValue is decimal;
        }

        /// <summary>The text shown for a value: the DisplayMember of its row, or NullText.</summary>
        public override string GetDisplayText(object pEditValue)
        {
            int aIndex = FindRowIndexByValue(pEditValue);
            if (aIndex < 0)
            {
                return pEditValue == null || pEditValue == DBNull.Value ? NullText : Convert.ToString(pEditValue);
            }
            return Convert.ToString(GetRowValue(GetRows()[aIndex], DisplayMember));
        }

        #endregion
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();

        public int AutoSearchColumnIndex { get; set; }

        public SearchMode SearchMode { get; set; }

        public bool ShowHeader { get; set; } = true;

        public bool ShowFooter { get; set; } = true;

        public int DropDownRows { get; set; } = 7;

        public object GetDataSourceValue(string pFieldName, int pRowIndex)
        {
            IList aRows = GetRows();
            return pRowIndex >= 0 && pRowIndex < aRows.Count ? GetRowValue(aRows[pRowIndex], pFieldName) : null;
        }
    }

    #endregion

    #region Others

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string mCaption = string.Empty;

        public string Caption
        {
            get { return mCaption; }
            set { mCaption = value ?? string.Empty; OnPropertiesChanged(); }
        }

        public CheckStyles CheckStyle { get; set; }

        public int RadioGroupIndex { get; set; } = -1;

        public bool AllowGrayed { get; set; }

        public object ValueChecked { get; set; } = true;

        public object ValueUnchecked { get; set; } = false;

        public object ValueGrayed { get; set; }

        public HorzAlignment GlyphAlignment { get; set; }

        public event EventHandler CheckedChanged;

        public event EventHandler CheckStateChanged;

        internal void RaiseCheckedChanged(object pSender)
        {
            CheckedChanged?.Invoke(pSender, EventArgs.Empty);
            CheckStateChanged?.Invoke(pSender, EventArgs.Empty);
        }
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        private int mMaximum = 100;
        private int mMinimum;
        private int mStep = 10;

        public int Maximum
        {
            get { return mMaximum; }
            set { mMaximum = value; OnPropertiesChanged(); }
        }

        public int Minimum
        {
            get { return mMinimum; }
            set { mMinimum = value; OnPropertiesChanged(); }
        }

        public int Step
        {
            get { return mStep; }
            set { mStep = value; OnPropertiesChanged(); }
        }

        public bool ShowTitle { get; set; }

        public bool PercentView { get; set; } = true;
    }

    public class RepositoryItemCollection : System.Collections.ObjectModel.Collection<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] pItems)
        {
            foreach (RepositoryItem aItem in pItems)
            {
                Add(aItem);
            }
        }
    }

    #endregion
}
