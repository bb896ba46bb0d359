// Stand-in for DevExpress XtraEditors controls (written from the program's calls only).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    #region Enums

    /// <summary>
    /// WinForms controls imitate the DevExpress editors, each built on the nearest standard
    /// control. Each editor keeps its settings on a repository item exposed as Properties. When
    /// that item reports a change, the editor rebuilds itself in OnPropertiesChanged.
    /// EditValueChanging, EditValueChanged and the button events all pass through that item. Value
    /// setters go through a SetEditValue that skips equal values, lets a Changing handler refuse
    /// the change, then records OldEditValue and raises Changed. An mSyncing or mSettingText flag
    /// keeps the control's own redisplay from being taken as user input.
    /// </summary>
    public enum ImageLocation
    {
        Default,
        TopLeft,
        TopCenter,
        TopRight,
        MiddleLeft,
        MiddleCenter,
        MiddleRight,
        BottomLeft,
        BottomCenter,
        BottomRight
    }

    public enum LabelAutoSizeMode
    {
        Default,
        None,
        Horizontal,
        Vertical
    }

    #endregion

    #region Helpers

    /// <summary>What the editors share: applying appearance and offering the extra editor buttons.</summary>
    internal static class EditorHelper
    {
        internal static ContentAlignment ToContentAlignment(HorzAlignment pAlignment)
        {
            switch (pAlignment)
            {
                case HorzAlignment.Center:
                    return ContentAlignment.MiddleCenter;
                case HorzAlignment.Far:
                    return ContentAlignment.MiddleRight;
                default:
                    return ContentAlignment.MiddleLeft;
            }
        }

        internal static HorizontalAlignment ToHorizontalAlignment(HorzAlignment pAlignment)
        {
            switch (pAlignment)
            {
                case HorzAlignment.Center:
                    return HorizontalAlignment.Center;
                case HorzAlignment.Far:
                    return HorizontalAlignment.Right;
                default:
                    return HorizontalAlignment.Left;
            }
        }

        /// <summary>
        /// Buttons other than the drop-down one (Delete, Plus, Ellipsis ...) are offered in the editor's context menu;
        /// choosing one raises Properties.ButtonClick as a click on the button does.
        /// </summary>
        internal static void UpdateButtonMenu(Control pEditor, RepositoryItemButtonEdit pProperties)
        {
            var aButtons = new List<EditorButton>();
            foreach (EditorButton aButton in pProperties.Buttons)
            {
                if (aButton.Visible && aButton.Kind != ButtonPredefines.Combo && aButton.Kind != ButtonPredefines.DropDown)
                {
                    aButtons.Add(aButton);
                }
            }
            if (aButtons.Count == 0)
            {
                if (pEditor.ContextMenuStrip != null && pEditor.ContextMenuStrip.Tag == pProperties)
                {
                    pEditor.ContextMenuStrip = null;
                }
                return;
            }
            // DevExpress draws these buttons inside the editor's box. In this stub none of them
            // appear there; they are offered only through this context menu, which replaces any
            // menu the editor already had.
            var aMenu = new ContextMenuStrip { Tag = pProperties };
            foreach (EditorButton aButton in aButtons)
            {
                EditorButton aThis = aButton;
                string aText = string.IsNullOrEmpty(aButton.Caption) ? ButtonText(aButton.Kind) : aButton.Caption;
                var aItem = new ToolStripMenuItem(aText) { Enabled = aButton.Enabled };
                aItem.Click += (s, e) => pProperties.RaiseButtonClick(pEditor, aThis);
                aMenu.Items.Add(aItem);
            }
            pEditor.ContextMenuStrip = aMenu;
        }

        private static string ButtonText(ButtonPredefines pKind)
        {
            switch (pKind)
            {
                case ButtonPredefines.Delete:
                    return "Clear";
                case ButtonPredefines.Plus:
                    return "Add";
                case ButtonPredefines.Ellipsis:
                    return "...";
                default:
                    return pKind.ToString();
            }
        }

        internal static bool IsNull(object pValue)
        {
            return pValue == null || pValue == DBNull.Value;
        }
    }

    #endregion

    #region Buttons, labels, panels

    public class SimpleButton : Button
    {
        public SimpleButton()
        {
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        /// <summary>
        /// Kept only in this stub, unlike DevExpress, where it places the button's image relative
        /// to its text.
        /// </summary>
        public ImageLocation ImageLocation { get; set; }

        /// <summary>
        /// Kept only in this stub: false does not stop the button taking focus, unlike DevExpress,
        /// where it does.
        /// </summary>
        public bool AllowFocus { get; set; } = true;

        public BorderStyles ButtonStyle { get; set; }
    }

    public class LabelControl : Label
    {
        private LabelAutoSizeMode mAutoSizeMode;

        public LabelControl()
        {
            AutoSize = true;
            Appearance.Changed += (s, e) => ApplyAppearance();
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public LabelAutoSizeMode AutoSizeMode
        {
            get { return mAutoSizeMode; }
            set
            {
                mAutoSizeMode = value;
                AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal;
            }
        }

        /// <summary>
        /// Kept only in this stub, which draws no border from it, unlike DevExpress's LabelControl.
        /// </summary>
        public BorderStyles BorderStyle { get; set; }

        public void ApplyAppearance()
        {
            Appearance.ApplyTo(this);
            TextAlign = EditorHelper.ToContentAlignment(Appearance.TextOptions.HAlignment);
        }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        private Image mContentImage;

        public PanelControl()
        {
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        public new BorderStyles BorderStyle { get; set; }

        /// <summary>
        /// Ignored in this stub: ContentImage is always centred, unlike DevExpress, which places it
        /// by this alignment.
        /// </summary>
        public ContentAlignment ContentImageAlignment { get; set; } = ContentAlignment.MiddleCenter;

        /// <summary>A picture drawn in the middle of the panel.</summary>
        public Image ContentImage
        {
            get { return mContentImage; }
            set
            {
                mContentImage = value;
                BackgroundImage = value;
                BackgroundImageLayout = ImageLayout.Center;
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class PopupContainerControl : PanelControl
    {
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        public GroupControl()
        {
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();

        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        /// <summary>
        /// Kept only in this stub: the group box caption still shows when this is false, unlike
        /// DevExpress, which hides the caption.
        /// </summary>
        public bool ShowCaption { get; set; } = true;

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    #endregion

    #region TextEdit family

    /// <summary>
    /// A text box whose EditValue is kept apart from its text: code may set any value (shown formatted),
    /// typing sets EditValue to the text. EditValueChanging/EditValueChanged fire for both.
    /// </summary>
    public class TextEdit : TextBox
    {
        private readonly RepositoryItemTextEdit mProperties;
        private object mEditValue;
        private bool mSettingText;

        public TextEdit()
        {
            mProperties = CreateProperties();
            mProperties.OwnerEdit = this;
            mProperties.PropertiesChanged += (s, e) => OnPropertiesChanged();
            // An empty editor bound to a text or nullable field gives the field null back (not
            // DBNull, which a typed property refuses and which would block validation).
            DataBindings.CollectionChanged += (s, e) =>
            {
                Binding aBinding = e.Element as Binding;
                if (aBinding != null && e.Action == CollectionChangeAction.Add)
                {
                    aBinding.DataSourceNullValue = null;
                    aBinding.Parse += (b, a) =>
                    {
                        if (a.Value is DBNull && (!a.DesiredType.IsValueType || Nullable.GetUnderlyingType(a.DesiredType) != null))
                        {
                            a.Value = null;
                        }
                    };
                }
            };
        }

        protected virtual RepositoryItemTextEdit CreateProperties()
        {
            return new RepositoryItemTextEdit();
        }

        public RepositoryItemTextEdit Properties
        {
            get { return mProperties; }
        }

        public UserLookAndFeel LookAndFeel
        {
            get { return mProperties.LookAndFeel; }
        }

        public object OldEditValue { get; private set; }

        public virtual object EditValue
        {
            get { return mEditValue; }
            set { SetEditValue(value, true); }
        }

        public bool IsModified { get; set; }

        public event EventHandler EditValueChanged
        {
            add { mProperties.EditValueChanged += value; }
            remove { mProperties.EditValueChanged -= value; }
        }

        public event ChangingEventHandler EditValueChanging
        {
            add { mProperties.EditValueChanging += value; }
            remove { mProperties.EditValueChanging -= value; }
        }

        /// <summary>Stores a value, shows it, and raises the change events; false when a handler refused it.</summary>
        protected bool SetEditValue(object pValue, bool pUpdateText)
        {
            if (Equals(pValue, mEditValue))
            {
                return true;
            }
            var aChanging = new ChangingEventArgs(mEditValue, pValue);
            if (mProperties.RaiseEditValueChanging(this, aChanging))
            {
                if (!pUpdateText)
                {
                    ShowText(mEditValue);
                }
                return false;
            }
            OldEditValue = mEditValue;
            mEditValue = aChanging.NewValue;
            if (pUpdateText || !Equals(aChanging.NewValue, pValue))
            {
                ShowText(mEditValue);
            }
            IsModified = true;
            mProperties.RaiseEditValueChanged(this);
            return true;
        }

        /// <summary>The text shown for a value.</summary>
        protected virtual string FormatValue(object pValue)
        {
            if (mProperties.HasFormatEditValue)
            {
                var e = new ConvertEditValueEventArgs(pValue);
                mProperties.RaiseFormatEditValue(this, e);
                if (e.Handled)
                {
                    return Convert.ToString(e.Value);
                }
            }
            if (EditorHelper.IsNull(pValue))
            {
                return string.Empty;
            }
            if (mProperties.DisplayFormat.FormatType != FormatType.None)
            {
                return mProperties.DisplayFormat.GetDisplayText(pValue);
            }
            if (mProperties.Mask.UseMaskAsDisplayFormat && !string.IsNullOrEmpty(mProperties.Mask.EditMask) && pValue is IFormattable)
            {
                try
                {
                    return ((IFormattable)pValue).ToString(mProperties.Mask.EditMask, CultureInfo.CurrentCulture);
                }
                catch (FormatException)
                {
                }
            }
            return Convert.ToString(pValue);
        }

        /// <summary>The value for a typed text.</summary>
        protected virtual object ParseText(string pText)
        {
            if (mProperties.HasParseEditValue)
            {
                var e = new ConvertEditValueEventArgs(pText);
                mProperties.RaiseParseEditValue(this, e);
                if (e.Handled)
                {
                    return e.Value;
                }
            }
            // Masks are not enforced while typing in this stub, unlike DevExpress, which restricts
            // input to the mask. Only a Numeric mask changes parsing here.
            if (mProperties.Mask.MaskType == Mask.MaskType.Numeric)
            {
                decimal aNumber;
                if (string.IsNullOrWhiteSpace(pText))
                {
                    return null;
                }
                if (decimal.TryParse(pText, NumberStyles.Any, CultureInfo.CurrentCulture, out aNumber))
                {
                    return aNumber;
                }
            }
            return pText;
        }

        private void ShowText(object pValue)
        {
            mSettingText = true;
            try
            {
                base.Text = FormatValue(pValue);
            }
            finally
            {
                mSettingText = false;
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            if (!mSettingText)
            {
                SetEditValue(ParseText(base.Text), false);
            }
            base.OnTextChanged(e);
        }

        protected virtual void OnPropertiesChanged()
        {
            ReadOnly = mProperties.ReadOnly;
            // DevExpress treats a MaxLength of 0 as no limit. In this stub, 0 falls back to the
            // text box's 32767-character cap.
            MaxLength = mProperties.MaxLength > 0 ? mProperties.MaxLength : 32767;
            if (!Multiline)
            {
                PasswordChar = mProperties.PasswordChar;
            }
            mProperties.Appearance.ApplyTo(this);
            TextAlign = EditorHelper.ToHorizontalAlignment(mProperties.Appearance.TextOptions.HAlignment);
            var aButtonEdit = mProperties as RepositoryItemButtonEdit;
            if (aButtonEdit != null)
            {
                EditorHelper.UpdateButtonMenu(this, aButtonEdit);
            }
        }

        /// <summary>Raises Properties.ButtonClick for a button, as clicking it does.</summary>
        public void PerformClick(EditorButton pButton)
        {
            (mProperties as RepositoryItemButtonEdit)?.RaiseButtonClick(this, pButton);
        }

        public void SelectAllText()
        {
            SelectAll();
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            Multiline = true;
            AcceptsReturn = true;
            ScrollBars = ScrollBars.Vertical;
            WordWrap = true;
        }

        protected override RepositoryItemTextEdit CreateProperties()
        {
            return new RepositoryItemMemoEdit();
        }

        public new RepositoryItemMemoEdit Properties
        {
            get { return (RepositoryItemMemoEdit)base.Properties; }
        }
    }

    public class ButtonEdit : TextEdit
    {
        protected override RepositoryItemTextEdit CreateProperties()
        {
            return new RepositoryItemButtonEdit();
        }

        public new RepositoryItemButtonEdit Properties
        {
            get { return (RepositoryItemButtonEdit)base.Properties; }
        }

        public event ButtonPressedEventHandler ButtonClick
        {
            add { Properties.ButtonClick += value; }
            remove { Properties.ButtonClick -= value; }
        }
    }

    public class PopupContainerEdit : ButtonEdit
    {
        protected override RepositoryItemTextEdit CreateProperties()
        {
            return new RepositoryItemPopupContainerEdit();
        }

        public new RepositoryItemPopupContainerEdit Properties
        {
            get { return (RepositoryItemPopupContainerEdit)base.Properties; }
        }
    }

    #endregion

    #region Check box

    /// <summary>A check box; EditValue is true/false (or the Properties' checked/unchecked values), null shows grey when allowed.</summary>
    public class CheckEdit : CheckBox
    {
        private readonly RepositoryItemCheckEdit mProperties = new RepositoryItemCheckEdit();
        private CheckState mLastState = CheckState.Unchecked;
        private bool mUpdating;

        public CheckEdit()
        {
            mProperties.OwnerEdit = this;
            mProperties.PropertiesChanged += (s, e) => OnPropertiesChanged();
        }

        public RepositoryItemCheckEdit Properties
        {
            get { return mProperties; }
        }

        public UserLookAndFeel LookAndFeel
        {
            get { return mProperties.LookAndFeel; }
        }

        public object EditValue
        {
            get
            {
                switch (CheckState)
                {
                    case CheckState.Checked:
                        return mProperties.ValueChecked;
                    case CheckState.Indeterminate:
                        return mProperties.ValueGrayed;
                    default:
                        return mProperties.ValueUnchecked;
                }
            }
            set
            {
                if (EditorHelper.IsNull(value) && mProperties.ValueGrayed == null)
                {
                    CheckState = mProperties.AllowGrayed ? CheckState.Indeterminate : CheckState.Unchecked;
                }
                else if (Equals(value, mProperties.ValueChecked) || (value is bool && (bool)value && Equals(mProperties.ValueChecked, true)))
                {
                    CheckState = CheckState.Checked;
                }
                else if (Equals(value, mProperties.ValueGrayed))
                {
                    CheckState = CheckState.Indeterminate;
                }
                else
                {
                    CheckState = CheckState.Unchecked;
                }
            }
        }

        public bool ReadOnly
        {
            get { return mProperties.ReadOnly; }
            set { mProperties.ReadOnly = value; }
        }

        public event EventHandler EditValueChanged
        {
            add { mProperties.EditValueChanged += value; }
            remove { mProperties.EditValueChanged -= value; }
        }

        public event ChangingEventHandler EditValueChanging
        {
            add { mProperties.EditValueChanging += value; }
            remove { mProperties.EditValueChanging -= value; }
        }

        protected override void OnClick(EventArgs e)
        {
            if (mProperties.ReadOnly)
            {
                return;
            }
            if (mProperties.CheckStyle == CheckStyles.Radio && mProperties.RadioGroupIndex >= 0 && Checked)
            {
                return;
            }
            base.OnClick(e);
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            UncheckRadioGroup();
            base.OnCheckedChanged(e);
            OnStateChanged();
        }

        protected override void OnCheckStateChanged(EventArgs e)
        {
            UncheckRadioGroup();
            base.OnCheckStateChanged(e);
            OnStateChanged();
        }

        /// <summary>
        /// A checked radio unchecks the others of its group before its own change is raised, so a
        /// handler of the newly checked one has the last word.
        /// </summary>
        private void UncheckRadioGroup()
        {
            if (mUpdating || !Checked || mProperties.RadioGroupIndex < 0 || Parent == null)
            {
                return;
            }
            mUpdating = true;
            try
            {
                foreach (Control aSibling in Parent.Controls)
                {
                    var aOther = aSibling as CheckEdit;
                    if (aOther != null && aOther != this && aOther.Properties.RadioGroupIndex == mProperties.RadioGroupIndex)
                    {
                        aOther.Checked = false;
                    }
                }
            }
            finally
            {
                mUpdating = false;
            }
        }

        /// <summary>Runs once per change of CheckState (the runtime may raise either event or both).</summary>
        private void OnStateChanged()
        {
            if (CheckState == mLastState)
            {
                return;
            }
            mLastState = CheckState;
            if (mUpdating)
            {
                return;
            }
            mProperties.RaiseCheckedChanged(this);
            mProperties.RaiseEditValueChanged(this);
        }

        protected virtual void OnPropertiesChanged()
        {
            if (!string.IsNullOrEmpty(mProperties.Caption) || Text == null)
            {
                Text = mProperties.Caption;
            }
            ThreeState = mProperties.AllowGrayed;
            mProperties.Appearance.ApplyTo(this);
        }
    }

    #endregion

    #region Combo box and lookup

    /// <summary>
    /// What the combo box and the lookup share: EditValue with its events, the popup calls and the close events,
    /// all kept on the editor's repository item.
    /// </summary>
    public abstract class PopupBaseEdit : ComboBox
    {
        protected object mEditValue;
        protected bool mSyncing;
        private string mShownText = string.Empty;

        protected abstract RepositoryItemPopupBase PopupProperties { get; }

        public UserLookAndFeel LookAndFeel
        {
            get { return PopupProperties.LookAndFeel; }
        }

        public object EditValue
        {
            get { return mEditValue; }
            set
            {
                if (SetEditValue(value))
                {
                    ShowValue();
                }
            }
        }

        public object OldEditValue { get; private set; }

        public event EventHandler EditValueChanged
        {
            add { PopupProperties.EditValueChanged += value; }
            remove { PopupProperties.EditValueChanged -= value; }
        }

        public event ChangingEventHandler EditValueChanging
        {
            add { PopupProperties.EditValueChanging += value; }
            remove { PopupProperties.EditValueChanging -= value; }
        }

        public event CloseUpEventHandler CloseUp
        {
            add { PopupProperties.CloseUp += value; }
            remove { PopupProperties.CloseUp -= value; }
        }

        public event ClosedEventHandler Closed
        {
            add { PopupProperties.Closed += value; }
            remove { PopupProperties.Closed -= value; }
        }

        public void ShowPopup()
        {
            DroppedDown = true;
        }

        public void ClosePopup()
        {
            DroppedDown = false;
        }

        public void PerformClick(EditorButton pButton)
        {
            PopupProperties.RaiseButtonClick(this, pButton);
        }

        protected bool SetEditValue(object pValue)
        {
            if (Equals(pValue, mEditValue))
            {
                return false;
            }
            var aChanging = new ChangingEventArgs(mEditValue, pValue);
            if (PopupProperties.RaiseEditValueChanging(this, aChanging))
            {
                ShowValue();
                return false;
            }
            OldEditValue = mEditValue;
            mEditValue = aChanging.NewValue;
            PopupProperties.RaiseEditValueChanged(this);
            return true;
        }

        /// <summary>Shows the current EditValue without raising value events.</summary>
        protected abstract void ShowValue();

        /// <summary>A list-only box raises no TextChanged for the row it shows: raised here, after EditValueChanged, as the editors do.</summary>
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (DropDownStyle == ComboBoxStyle.DropDownList && Text != mShownText)
            {
                mShownText = Text;
                OnTextChanged(e);
            }
        }

        protected override void OnDropDownClosed(EventArgs e)
        {
            base.OnDropDownClosed(e);
            // The CloseUp handler's AcceptValue and Value are ignored here, unlike DevExpress and
            // the DateEdit below, where AcceptValue false discards the chosen value. Closed always
            // reports Normal, even when the list was closed with Escape.
            PopupProperties.RaiseCloseUp(this, new CloseUpEventArgs(mEditValue));
            PopupProperties.RaiseClosed(this, new ClosedEventArgs(PopupCloseMode.Normal));
        }
    }

    /// <summary>
    /// A combo box listing Properties.Items; EditValue is the chosen item (an ImageComboBoxItem gives its Value)
    /// or, with a text editor, the typed text.
    /// </summary>
    public class ComboBoxEdit : PopupBaseEdit
    {
        private readonly RepositoryItemComboBox mProperties;

        public ComboBoxEdit()
        {
            mProperties = CreateProperties();
            mProperties.OwnerEdit = this;
            mProperties.PropertiesChanged += (s, e) => OnPropertiesChanged();
            OnPropertiesChanged();
        }

        protected virtual RepositoryItemComboBox CreateProperties()
        {
            return new RepositoryItemComboBox();
        }

        public RepositoryItemComboBox Properties
        {
            get { return mProperties; }
        }

        protected override RepositoryItemPopupBase PopupProperties
        {
            get { return mProperties; }
        }

        private static object ValueOf(object pItem)
        {
            var aImageItem = pItem as ImageComboBoxItem;
            return aImageItem != null ? aImageItem.Value : pItem;
        }

        private int FindItem(object pValue)
        {
            for (int i = 0; i < mProperties.Items.Count; i++)
            {
                object aItem = mProperties.Items[i];
                if (Equals(aItem, pValue) || Equals(ValueOf(aItem), pValue))
                {
                    return i;
                }
            }
            return -1;
        }

        protected override void ShowValue()
        {
            mSyncing = true;
            try
            {
                int aIndex = FindItem(mEditValue);
                if (aIndex >= 0)
                {
                    SelectedIndex = aIndex;
                }
                else
                {
                    SelectedIndex = -1;
                    if (DropDownStyle != ComboBoxStyle.DropDownList)
                    {
                        base.Text = EditorHelper.IsNull(mEditValue) ? string.Empty : Convert.ToString(mEditValue);
                    }
                }
            }
            finally
            {
                mSyncing = false;
            }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            if (!mSyncing && SelectedIndex >= 0 && SelectedIndex < mProperties.Items.Count)
            {
                SetEditValue(ValueOf(mProperties.Items[SelectedIndex]));
            }
            base.OnSelectedIndexChanged(e);
            if (!mSyncing)
            {
                mProperties.RaiseSelectedIndexChanged(this);
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            if (!mSyncing && DropDownStyle != ComboBoxStyle.DropDownList && SelectedIndex < 0)
            {
                SetEditValue(base.Text);
            }
            base.OnTextChanged(e);
        }

        protected virtual void OnPropertiesChanged()
        {
            mSyncing = true;
            try
            {
                DropDownStyle = mProperties.TextEditStyle == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
                Items.Clear();
                foreach (object aItem in mProperties.Items)
                {
                    Items.Add(aItem ?? string.Empty);
                }
                mProperties.Appearance.ApplyTo(this);
            }
            finally
            {
                mSyncing = false;
            }
            ShowValue();
            EditorHelper.UpdateButtonMenu(this, mProperties);
        }
    }

    /// <summary>
    /// A drop-down list of the rows of Properties.DataSource showing DisplayMember; EditValue is the ValueMember
    /// value of the chosen row. The data source's current position is left alone.
    /// </summary>
    public class LookUpEdit : PopupBaseEdit
    {
        private readonly RepositoryItemLookUpEdit mProperties = new RepositoryItemLookUpEdit();
        private IBindingList mWatchedList;
        private IList mRows = new object[0];

        public LookUpEdit()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            mProperties.OwnerEdit = this;
            mProperties.PropertiesChanged += (s, e) => OnPropertiesChanged();
        }

        #region Properties

        public RepositoryItemLookUpEdit Properties
        {
            get { return mProperties; }
        }

        protected override RepositoryItemPopupBase PopupProperties
        {
            get { return mProperties; }
        }

        /// <summary>The index of the chosen row in the data source, or -1.</summary>
        public int ItemIndex
        {
            get { return mProperties.FindRowIndexByValue(mEditValue); }
            set
            {
                EditValue = value >= 0 && value < mRows.Count ? mProperties.GetRowValue(mRows[value], mProperties.ValueMember) : null;
            }
        }

        public bool ReadOnly
        {
            get { return mProperties.ReadOnly; }
            set { mProperties.ReadOnly = value; }
        }

        /// <summary>The shown row's text; with no row for EditValue, Properties.NullText, as the box shows.</summary>
        public override string Text
        {
            get { return ItemIndex < 0 ? mProperties.NullText : base.Text; }
        }

        #endregion

        #region Methods

        /// <summary>A field of the chosen row.</summary>
        public object GetColumnValue(string pFieldName)
        {
            object aRow = GetSelectedDataRow();
            return aRow == null ? null : mProperties.GetRowValue(aRow, pFieldName);
        }

        public object GetSelectedDataRow()
        {
            int aIndex = mProperties.FindRowIndexByValue(mEditValue);
            return aIndex >= 0 && aIndex < mRows.Count ? mRows[aIndex] : null;
        }

        /// <summary>Selects the row of the current EditValue without raising value events.</summary>
        protected override void ShowValue()
        {
            mSyncing = true;
            try
            {
                int aIndex = mProperties.FindRowIndexByValue(mEditValue);
                SelectedIndex = aIndex < Items.Count ? aIndex : -1;
            }
            finally
            {
                mSyncing = false;
            }
        }

        /// <summary>Lists the data source's rows again.</summary>
        private void FillItems()
        {
            mSyncing = true;
            try
            {
                mRows = mProperties.GetRows();
                BeginUpdate();
                Items.Clear();
                foreach (object aRow in mRows)
                {
                    Items.Add(Convert.ToString(mProperties.GetRowValue(aRow, mProperties.DisplayMember)) ?? string.Empty);
                }
                EndUpdate();
            }
            finally
            {
                mSyncing = false;
            }
            ShowValue();
        }

        private void WatchList()
        {
            IBindingList aList = mProperties.DataSource == null ? null : ListBindingHelper.GetList(mProperties.DataSource) as IBindingList;
            if (aList == mWatchedList)
            {
                return;
            }
            if (mWatchedList != null)
            {
                mWatchedList.ListChanged -= WatchedList_ListChanged;
            }
            mWatchedList = aList;
            if (mWatchedList != null)
            {
                mWatchedList.ListChanged += WatchedList_ListChanged;
            }
        }

        private void WatchedList_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemChanged && e.NewIndex >= 0 && e.NewIndex < Items.Count && e.NewIndex < mRows.Count)
            {
                mSyncing = true;
                try
                {
                    Items[e.NewIndex] = Convert.ToString(mProperties.GetRowValue(mRows[e.NewIndex], mProperties.DisplayMember)) ?? string.Empty;
                }
                finally
                {
                    mSyncing = false;
                }
                return;
            }
            FillItems();
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            if (!mSyncing && !mProperties.ReadOnly && SelectedIndex >= 0 && SelectedIndex < mRows.Count)
            {
                SetEditValue(mProperties.GetRowValue(mRows[SelectedIndex], mProperties.ValueMember));
            }
            else if (!mSyncing && mProperties.ReadOnly)
            {
                ShowValue();
            }
            base.OnSelectedIndexChanged(e);
        }

        /// <summary>A box showing no row shows Properties.NullText.</summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (SelectedIndex < 0)
            {
                TextRenderer.DrawText(e.Graphics, mProperties.NullText, Font, new Rectangle(2, 0, Width - SystemInformation.VerticalScrollBarWidth - 4, Height), ForeColor, TextFormatFlags.VerticalCenter);
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete && e.Control && !mProperties.ReadOnly)
            {
                EditValue = null;
                e.Handled = true;
            }
            base.OnKeyDown(e);
        }

        protected virtual void OnPropertiesChanged()
        {
            WatchList();
            FillItems();
            mProperties.Appearance.ApplyTo(this);
            EditorHelper.UpdateButtonMenu(this, mProperties);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && mWatchedList != null)
            {
                mWatchedList.ListChanged -= WatchedList_ListChanged;
                mWatchedList = null;
            }
            base.Dispose(disposing);
        }

        #endregion
    }

    #endregion

    #region Date and numbers

    /// <summary>A date picker whose EditValue may be null (shown blank); DateTime gives DateTime.MinValue then.</summary>
    public class DateEdit : DateTimePicker
    {
        private readonly RepositoryItemDateEdit mProperties = new RepositoryItemDateEdit();
        private object mEditValue;
        private bool mSyncing;

        public DateEdit()
        {
            mProperties.OwnerEdit = this;
            mProperties.PropertiesChanged += (s, e) => OnPropertiesChanged();
            // An empty date bound to a nullable field gives the field null back, as TextEdit does
            // (DBNull would be refused by the typed property and block validation and closing).
            DataBindings.CollectionChanged += (s, e) =>
            {
                Binding aBinding = e.Element as Binding;
                if (aBinding != null && e.Action == CollectionChangeAction.Add)
                {
                    aBinding.DataSourceNullValue = null;
                }
            };
            ShowValue();
        }

        #region Properties

        public RepositoryItemDateEdit Properties
        {
            get { return mProperties; }
        }

        public UserLookAndFeel LookAndFeel
        {
            get { return mProperties.LookAndFeel; }
        }

        public object EditValue
        {
            get { return mEditValue; }
            set
            {
                object aValue = EditorHelper.IsNull(value) ? null : value;
                if (aValue is string)
                {
                    DateTime aParsed;
                    aValue = DateTime.TryParse((string)aValue, out aParsed) ? (object)aParsed : null;
                }
                if (SetEditValue(aValue))
                {
                    ShowValue();
                }
            }
        }

        public object OldEditValue { get; private set; }

        public DateTime DateTime
        {
            get { return mEditValue is DateTime ? (DateTime)mEditValue : DateTime.MinValue; }
            set { EditValue = value; }
        }

        public override string Text
        {
            get { return mEditValue == null ? string.Empty : base.Text; }
            set
            {
                DateTime aDate;
                EditValue = string.IsNullOrEmpty(value) || !DateTime.TryParse(value, out aDate) ? null : (object)aDate;
            }
        }

        public bool ReadOnly
        {
            get { return mProperties.ReadOnly; }
            set { mProperties.ReadOnly = value; }
        }

        #endregion

        #region Events

        public event EventHandler EditValueChanged
        {
            add { mProperties.EditValueChanged += value; }
            remove { mProperties.EditValueChanged -= value; }
        }

        public event ChangingEventHandler EditValueChanging
        {
            add { mProperties.EditValueChanging += value; }
            remove { mProperties.EditValueChanging -= value; }
        }

        public event EventHandler DateTimeChanged;

        public new event CloseUpEventHandler CloseUp
        {
            add { mProperties.CloseUp += value; }
            remove { mProperties.CloseUp -= value; }
        }

        public event ClosedEventHandler Closed
        {
            add { mProperties.Closed += value; }
            remove { mProperties.Closed -= value; }
        }

        #endregion

        #region Methods

        public void PerformClick(EditorButton pButton)
        {
            mProperties.RaiseButtonClick(this, pButton);
        }

        private bool SetEditValue(object pValue)
        {
            if (Equals(pValue, mEditValue))
            {
                return false;
            }
            var aChanging = new ChangingEventArgs(mEditValue, pValue);
            if (mProperties.RaiseEditValueChanging(this, aChanging))
            {
                ShowValue();
                return false;
            }
            OldEditValue = mEditValue;
            mEditValue = EditorHelper.IsNull(aChanging.NewValue) ? null : aChanging.NewValue;
            mProperties.RaiseEditValueChanged(this);
            DateTimeChanged?.Invoke(this, EventArgs.Empty);
            return true;
        }

        /// <summary>Shows the current EditValue (blank for null) without raising value events.</summary>
        private void ShowValue()
        {
            mSyncing = true;
            try
            {
                if (mEditValue is DateTime)
                {
                    DateTime aDate = (DateTime)mEditValue;
                    if (aDate < MinDate)
                    {
                        aDate = MinDate;
                    }
                    if (aDate > MaxDate)
                    {
                        aDate = MaxDate;
                    }
                    ApplyFormat();
                    Value = aDate;
                }
                else
                {
                    Format = DateTimePickerFormat.Custom;
                    CustomFormat = " ";
                }
            }
            finally
            {
                mSyncing = false;
            }
        }

        private void ApplyFormat()
        {
            string aFormat = mProperties.DisplayFormat.FormatType != FormatType.None ? mProperties.DisplayFormat.FormatString : null;
            if (string.IsNullOrEmpty(aFormat) || aFormat == "d")
            {
                Format = DateTimePickerFormat.Short;
            }
            else if (aFormat == "D")
            {
                Format = DateTimePickerFormat.Long;
            }
            else if (aFormat == "t" || aFormat == "T")
            {
                // Both t and T use the picker's Time format, which shows seconds, so "t" here does
                // not give the .NET short-time display.
                Format = DateTimePickerFormat.Time;
            }
            else
            {
                Format = DateTimePickerFormat.Custom;
                // In this stub, any one-letter pattern other than d, D, t or T shows short date
                // and short time, whatever standard format it names. For example, "f" is long date
                // with short time in .NET.
                CustomFormat = aFormat.Length == 1
                    ? CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern + " " + CultureInfo.CurrentCulture.DateTimeFormat.ShortTimePattern
                    : aFormat.Replace("{0:", string.Empty).Replace("}", string.Empty);
            }
        }

        protected override void OnValueChanged(EventArgs eventargs)
        {
            if (!mSyncing)
            {
                if (mProperties.ReadOnly)
                {
                    ShowValue();
                    return;
                }
                if (SetEditValue(Value))
                {
                    ShowValue();
                }
            }
            base.OnValueChanged(eventargs);
        }

        protected override void OnCloseUp(EventArgs eventargs)
        {
            base.OnCloseUp(eventargs);
            var e = new CloseUpEventArgs(mEditValue);
            mProperties.RaiseCloseUp(this, e);
            if (!e.AcceptValue)
            {
                EditValue = OldEditValue;
            }
            else if (!Equals(e.Value, mEditValue))
            {
                EditValue = e.Value;
            }
            mProperties.RaiseClosed(this, new ClosedEventArgs(PopupCloseMode.Normal));
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back) && e.Control && !mProperties.ReadOnly)
            {
                EditValue = null;
                e.Handled = true;
            }
            base.OnKeyDown(e);
        }

        protected virtual void OnPropertiesChanged()
        {
            mSyncing = true;
            try
            {
                MinDate = mProperties.MinValue > DateTimePicker.MinimumDateTime ? mProperties.MinValue : DateTimePicker.MinimumDateTime;
                MaxDate = mProperties.MaxValue > MinDate ? mProperties.MaxValue : DateTimePicker.MaximumDateTime;
                mProperties.Appearance.ApplyTo(this);
            }
            finally
            {
                mSyncing = false;
            }
            ShowValue();
            EditorHelper.UpdateButtonMenu(this, mProperties);
        }

        #endregion
    }

    /// <summary>A number box; EditValue and Value are the decimal shown. MinValue = MaxValue = 0 means no limit.</summary>
    public class SpinEdit : NumericUpDown
    {
        private readonly RepositoryItemSpinEdit mProperties = new RepositoryItemSpinEdit();
        private decimal mLastValue;
        private bool mSyncing;

        public SpinEdit()
        {
            mProperties.OwnerEdit = this;
            mProperties.PropertiesChanged += (s, e) => OnPropertiesChanged();
            OnPropertiesChanged();
        }

        public RepositoryItemSpinEdit Properties
        {
            get { return mProperties; }
        }

        public UserLookAndFeel LookAndFeel
        {
            get { return mProperties.LookAndFeel; }
        }

        public object EditValue
        {
            get { return Value; }
            set
            {
                decimal aValue = EditorHelper.IsNull(value) ? 0m : Convert.ToDecimal(value, CultureInfo.CurrentCulture);
                Value = Math.Max(Minimum, Math.Min(Maximum, aValue));
            }
        }

        public event EventHandler EditValueChanged
        {
            add { mProperties.EditValueChanged += value; }
            remove { mProperties.EditValueChanged -= value; }
        }

        public event ChangingEventHandler EditValueChanging
        {
            add { mProperties.EditValueChanging += value; }
            remove { mProperties.EditValueChanging -= value; }
        }

        public void PerformClick(EditorButton pButton)
        {
            mProperties.RaiseButtonClick(this, pButton);
        }

        protected override void OnValueChanged(EventArgs e)
        {
            if (mSyncing)
            {
                return;
            }
            var aChanging = new ChangingEventArgs(mLastValue, Value);
            if (mProperties.RaiseEditValueChanging(this, aChanging) || mProperties.ReadOnly)
            {
                mSyncing = true;
                try
                {
                    Value = mLastValue;
                }
                finally
                {
                    mSyncing = false;
                }
                return;
            }
            mLastValue = Value;
            base.OnValueChanged(e);
            mProperties.RaiseEditValueChanged(this);
        }

        protected virtual void OnPropertiesChanged()
        {
            mSyncing = true;
            try
            {
                bool aNoLimit = mProperties.MinValue == 0m && mProperties.MaxValue == 0m;
                Minimum = aNoLimit ? decimal.MinValue : mProperties.MinValue;
                Maximum = aNoLimit ? decimal.MaxValue : Math.Max(mProperties.MinValue, mProperties.MaxValue);
                Increment = mProperties.Increment;
                ReadOnly = mProperties.ReadOnly;
                DecimalPlaces = GetDecimalPlaces();
                mProperties.Appearance.ApplyTo(this);
                mLastValue = Value;
            }
            finally
            {
                mSyncing = false;
            }
            EditorHelper.UpdateButtonMenu(this, mProperties);
        }

        /// <summary>Decimals shown, from the mask or display format ("d" or "n0" none, "n2" two), two for float values.</summary>
        private int GetDecimalPlaces()
        {
            string aMask = !string.IsNullOrEmpty(mProperties.Mask.EditMask) ? mProperties.Mask.EditMask : mProperties.DisplayFormat.FormatString;
            if (!mProperties.IsFloatValue)
            {
                return 0;
            }
            if (!string.IsNullOrEmpty(aMask))
            {
                char aKind = char.ToLowerInvariant(aMask[0]);
                int aDigits;
                if (aKind == 'd')
                {
                    return 0;
                }
                // Only the digit count is taken from "c" and "p" masks. No currency symbol or
                // percent sign is shown, unlike a DevExpress mask display.
                if ((aKind == 'n' || aKind == 'f' || aKind == 'c' || aKind == 'p') && aMask.Length > 1 && int.TryParse(aMask.Substring(1), out aDigits))
                {
                    return Math.Min(aDigits, 10);
                }
            }
            return 2;
        }
    }

    #endregion

    #region Progress bars

    public class ProgressBarControl : ProgressBar
    {
        private readonly RepositoryItemProgressBar mProperties = new RepositoryItemProgressBar();

        public ProgressBarControl()
        {
            mProperties.OwnerEdit = this;
            mProperties.PropertiesChanged += (s, e) => OnPropertiesChanged();
        }

        public RepositoryItemProgressBar Properties
        {
            get { return mProperties; }
        }

        public UserLookAndFeel LookAndFeel
        {
            get { return mProperties.LookAndFeel; }
        }

        /// <summary>A bar or popup menu manager; kept only.</summary>
        public object MenuManager { get; set; }

        /// <summary>The bar's value, kept within Minimum and Maximum.</summary>
        public int Position
        {
            get { return Value; }
            set
            {
                int aValue = Math.Max(Minimum, Math.Min(Maximum, value));
                if (aValue != Value)
                {
                    Value = aValue;
                    PositionChanged?.Invoke(this, EventArgs.Empty);
                    mProperties.RaiseEditValueChanged(this);
                }
            }
        }

        public object EditValue
        {
            get { return Position; }
            set { Position = EditorHelper.IsNull(value) ? 0 : Convert.ToInt32(value, CultureInfo.CurrentCulture); }
        }

        public event EventHandler PositionChanged;

        public new void PerformStep()
        {
            Position += mProperties.Step;
        }

        protected virtual void OnPropertiesChanged()
        {
            Minimum = Math.Min(mProperties.Minimum, mProperties.Maximum);
            Maximum = Math.Max(mProperties.Minimum, mProperties.Maximum);
            Step = mProperties.Step;
        }
    }

    #endregion

    #region List box

    public class BaseListBoxControl : ListBox, ISupportInitialize
    {
        public BaseListBoxControl()
        {
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        /// <summary>The indices of the selected items.</summary>
        public new SelectedIndexCollection SelectedIndices
        {
            get { return new SelectedIndexCollection(this); }
        }

        public object GetItem(int pIndex)
        {
            return pIndex >= 0 && pIndex < Items.Count ? Items[pIndex] : null;
        }

        public string GetItemText(int pIndex)
        {
            return GetItemText(GetItem(pIndex));
        }

        public object GetItemValue(int pIndex)
        {
            object aItem = GetItem(pIndex);
            if (aItem == null || string.IsNullOrEmpty(ValueMember))
            {
                return aItem;
            }
            PropertyDescriptor aProperty = TypeDescriptor.GetProperties(aItem).Find(ValueMember, true);
            return aProperty != null ? aProperty.GetValue(aItem) : aItem;
        }

        public void SelectAll()
        {
            if (SelectionMode == SelectionMode.One || SelectionMode == SelectionMode.None)
            {
                return;
            }
            BeginUpdate();
            for (int i = 0; i < Items.Count; i++)
            {
                SetSelected(i, true);
            }
            EndUpdate();
        }

        public void UnSelectAll()
        {
            ClearSelected();
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public class SelectedIndexCollection : IEnumerable
        {
            private readonly ListBox mOwner;

            public SelectedIndexCollection(ListBox pOwner)
            {
                mOwner = pOwner;
            }

            public int Count
            {
                get { return mOwner.SelectedIndices.Count; }
            }

            public int this[int pIndex]
            {
                get { return mOwner.SelectedIndices[pIndex]; }
            }

            public bool Contains(int pIndex)
            {
                return mOwner.SelectedIndices.Contains(pIndex);
            }

            public IEnumerator GetEnumerator()
            {
                return mOwner.SelectedIndices.GetEnumerator();
            }
        }
    }

    public class ListBoxControl : BaseListBoxControl
    {
    }

    #endregion
}
