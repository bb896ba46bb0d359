// Stand-in for DevExpress pivot grid fields, options and events (written from the program's calls only).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data.PivotGrid;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;

namespace DevExpress.Data.PivotGrid
{
    public enum PivotSummaryType
    {
        Count,
        Sum,
        Min,
        Max,
        Average,
        Custom
    }
}

namespace DevExpress.XtraPivotGrid
{
    #region Enums

    public enum PivotGroupInterval
    {
        Default,
        DateYear
    }

    public enum PivotArea
    {
        RowArea,
        ColumnArea,
        FilterArea,
        DataArea
    }

    [Flags]
    public enum PivotGridAllowedAreas
    {
        None = 0,
        RowArea = 1,
        ColumnArea = 2,
        FilterArea = 4,
        DataArea = 8,
        All = 15
    }

    public enum PivotRowTotalsLocation
    {
        Near,
        Far,
        Tree
    }

    #endregion

    #region Fields

    public class PivotGridFieldOptions
    {
        public DefaultBoolean AllowDrag { get; set; } = DefaultBoolean.Default;
        public bool AllowEdit { get; set; } = true;
        public DefaultBoolean AllowFilter { get; set; } = DefaultBoolean.Default;
        public bool ShowInCustomizationForm { get; set; } = true;
        public bool ShowInPrefilter { get; set; } = true;
    }

    /// <summary>The data field whose summaries order (and limit) a row/column field's values.</summary>
    public class PivotGridFieldSortBySummaryInfo
    {
        private readonly PivotGridFieldBase mOwner;
        private PivotGridField mField;

        internal PivotGridFieldSortBySummaryInfo(PivotGridFieldBase pOwner)
        {
            mOwner = pOwner;
        }

        public PivotGridField Field
        {
            get { return mField; }
            set { mField = value; mOwner.OnChanged(); }
        }
    }

    /// <summary>A pivot field: a data source column placed in the row, column, filter or data area.</summary>
    [DesignTimeVisible(false)]
    [ToolboxItem(false)]
    public class PivotGridFieldBase : Component
    {
        private string mFieldName = string.Empty;
        private string mCaption;
        private PivotArea mArea = PivotArea.FilterArea;
        private int mAreaIndex = -1;
        private bool mVisible = true;
        private PivotSummaryType mSummaryType = PivotSummaryType.Sum;
        private int mTopValueCount;
        private bool mTopValueShowOthers;
        private int mWidth = 100;

        public PivotGridFieldBase()
        {
            SortBySummaryInfo = new PivotGridFieldSortBySummaryInfo(this);
        }

        /// <summary>The pivot grid the field belongs to.</summary>
        public PivotGridControl PivotGrid { get; internal set; }

        public string Name { get; set; }

        /// <summary>DateYear groups a date field's rows by their year.</summary>
        public PivotGroupInterval GroupInterval { get; set; }

        public string FieldName
        {
            get { return mFieldName; }
            set { mFieldName = value ?? string.Empty; OnChanged(); }
        }

        public string Caption
        {
            get { return string.IsNullOrEmpty(mCaption) ? mFieldName : mCaption; }
            set { mCaption = value; OnChanged(); }
        }

        public PivotArea Area
        {
            get { return mArea; }
            set
            {
                if (mArea != value)
                {
                    mArea = value;
                    OnChanged();
                    PivotGrid?.RaiseFieldAreaChanged((PivotGridField)this);
                }
            }
        }

        public int AreaIndex
        {
            get { return mAreaIndex; }
            set { mAreaIndex = value; OnChanged(); }
        }

        public bool Visible
        {
            get { return mVisible; }
            set { mVisible = value; OnChanged(); }
        }

        public PivotSummaryType SummaryType
        {
            get { return mSummaryType; }
            set { mSummaryType = value; OnChanged(); }
        }

        public int TopValueCount
        {
            get { return mTopValueCount; }
            set { mTopValueCount = value; OnChanged(); }
        }

        public bool TopValueShowOthers
        {
            get { return mTopValueShowOthers; }
            set { mTopValueShowOthers = value; OnChanged(); }
        }

        public PivotGridFieldSortBySummaryInfo SortBySummaryInfo { get; }

        public int Width
        {
            get { return mWidth; }
            set { mWidth = value; OnChanged(); }
        }

        /// <summary>Column name of the field in drill-down data sources.</summary>
        public string OLAPDrillDownColumnName
        {
            get { return mFieldName; }
        }

        /// <summary>True when only the totals of this field's values are shown (deeper row fields collapsed).</summary>
        internal bool Collapsed { get; set; }

        internal void OnChanged()
        {
            PivotGrid?.OnLayoutChanged();
        }

        public override string ToString()
        {
            return Caption;
        }
    }

    public class PivotGridField : PivotGridFieldBase
    {
        public PivotGridField()
        {
        }

        public PivotGridField(string pFieldName, PivotArea pArea)
        {
            FieldName = pFieldName;
            Area = pArea;
        }

        public PivotGridAllowedAreas AllowedAreas { get; set; } = PivotGridAllowedAreas.All;

        public FormatInfo CellFormat { get; } = new FormatInfo();

        public FormatInfo GrandTotalCellFormat { get; } = new FormatInfo();

        public FormatInfo ValueFormat { get; } = new FormatInfo();

        public RepositoryItem FieldEdit { get; set; }

        public PivotGridFieldOptions Options { get; } = new PivotGridFieldOptions();

        /// <summary>Shows only the totals of this field's values.</summary>
        public void CollapseAll()
        {
            Collapsed = true;
            OnChanged();
        }

        /// <summary>The distinct values of the field in the (pre-filtered) data, sorted.</summary>
        public object[] GetUniqueValues()
        {
            return PivotGrid == null ? new object[0] : PivotGrid.GetUniqueValues(this);
        }
    }

    public class PivotGridFieldCollection : Collection<PivotGridField>
    {
        private readonly PivotGridControl mOwner;

        public PivotGridFieldCollection(PivotGridControl pOwner)
        {
            mOwner = pOwner;
        }

        public PivotGridField this[string pFieldName]
        {
            get { return this.FirstOrDefault(f => f.FieldName == pFieldName) ?? this.FirstOrDefault(f => f.Name == pFieldName); }
        }

        public void AddRange(PivotGridField[] pFields)
        {
            foreach (PivotGridField aField in pFields)
            {
                Add(aField);
            }
        }

        protected override void InsertItem(int index, PivotGridField item)
        {
            base.InsertItem(index, item);
            item.PivotGrid = mOwner;
            mOwner.OnLayoutChanged();
        }

        protected override void RemoveItem(int index)
        {
            this[index].PivotGrid = null;
            base.RemoveItem(index);
            mOwner.OnLayoutChanged();
        }

        protected override void ClearItems()
        {
            foreach (PivotGridField aField in this)
            {
                aField.PivotGrid = null;
            }
            base.ClearItems();
            mOwner.OnLayoutChanged();
        }
    }

    #endregion

    #region Format conditions and options

    /// <summary>Colours a data field's cells whose value meets the condition.</summary>
    public class PivotGridStyleFormatCondition
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public FormatConditionEnum Condition { get; set; }

        public PivotGridField Field { get; set; }

        public string FieldName { get; set; }

        public object Value1 { get; set; }

        public object Value2 { get; set; }

        internal bool Check(object pValue)
        {
            return StyleFormatCondition.CheckCondition(Condition, pValue, Value1, Value2);
        }
    }

    public class PivotGridFormatConditionCollection : Collection<PivotGridStyleFormatCondition>
    {
        private readonly PivotGridControl mOwner;

        public PivotGridFormatConditionCollection(PivotGridControl pOwner)
        {
            mOwner = pOwner;
        }

        public void AddRange(PivotGridStyleFormatCondition[] pConditions)
        {
            foreach (PivotGridStyleFormatCondition aCondition in pConditions)
            {
                Add(aCondition);
            }
        }

        protected override void InsertItem(int index, PivotGridStyleFormatCondition item)
        {
            base.InsertItem(index, item);
            mOwner.InvalidateCells();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            mOwner.InvalidateCells();
        }
    }

    public class PivotGridOptionsView
    {
        private readonly PivotGridControl mOwner;
        private PivotRowTotalsLocation mRowTotalsLocation = PivotRowTotalsLocation.Far;
        private bool mShowColumnGrandTotals = true;
        private bool mShowColumnTotals = true;
        private bool mShowRowGrandTotals = true;
        private bool mShowRowTotals = true;

        internal PivotGridOptionsView(PivotGridControl pOwner)
        {
            mOwner = pOwner;
        }

        public PivotRowTotalsLocation RowTotalsLocation
        {
            get { return mRowTotalsLocation; }
            set { mRowTotalsLocation = value; mOwner.OnLayoutChanged(); }
        }

        public bool ShowColumnGrandTotals
        {
            get { return mShowColumnGrandTotals; }
            set { mShowColumnGrandTotals = value; mOwner.OnLayoutChanged(); }
        }

        public bool ShowColumnTotals
        {
            get { return mShowColumnTotals; }
            set { mShowColumnTotals = value; mOwner.OnLayoutChanged(); }
        }

        public bool ShowRowGrandTotals
        {
            get { return mShowRowGrandTotals; }
            set { mShowRowGrandTotals = value; mOwner.OnLayoutChanged(); }
        }

        public bool ShowRowTotals
        {
            get { return mShowRowTotals; }
            set { mShowRowTotals = value; mOwner.OnLayoutChanged(); }
        }

        /// <summary>
        /// Unlike the other view options here, setting this in the stub does not call
        /// OnLayoutChanged, so the grid is not refreshed. DevExpress updates the control when its
        /// view options change.
        /// </summary>
        public bool ShowFilterHeaders { get; set; } = true;
    }

    public class PivotGridOptionsPrint
    {
        public bool MergeRowFieldValues { get; set; } = true;
        public bool UsePrintAppearance { get; set; }
    }

    /// <summary>A filter over the data source rows, as a criteria string ("[Qty] > 0").</summary>
    public class PivotGridPrefilter
    {
        private readonly PivotGridControl mOwner;
        private string mCriteriaString = string.Empty;

        internal PivotGridPrefilter(PivotGridControl pOwner)
        {
            mOwner = pOwner;
        }

        public string CriteriaString
        {
            get { return mCriteriaString; }
            set { mCriteriaString = value ?? string.Empty; mOwner.OnLayoutChanged(); }
        }

        /// <summary>Opens the dialog to edit the criteria.</summary>
        public void ChangePrefilterVisible()
        {
            // In this stub the call opens a small modal dialog with a single text box. Its text
            // replaces CriteriaString only when OK is pressed. DevExpress instead toggles its own
            // prefilter editor window.
            using (var aForm = new Form())
            using (var aText = new TextBox())
            using (var aOk = new Button())
            {
                aForm.Text = "Filter";
                aForm.FormBorderStyle = FormBorderStyle.FixedDialog;
                aForm.StartPosition = FormStartPosition.CenterParent;
                aForm.ClientSize = new Size(420, 70);
                aText.SetBounds(8, 8, 404, 22);
                aText.Text = mCriteriaString;
                aOk.SetBounds(332, 38, 80, 24);
                aOk.Text = "OK";
                aOk.DialogResult = DialogResult.OK;
                aForm.Controls.Add(aText);
                aForm.Controls.Add(aOk);
                aForm.AcceptButton = aOk;
                if (aForm.ShowDialog(mOwner.FindForm()) == DialogResult.OK)
                {
                    CriteriaString = aText.Text;
                }
            }
        }
    }

    #endregion

    #region Drill-down

    /// <summary>One source row under a pivot cell.</summary>
    public class PivotDrillDownDataRow
    {
        private readonly PivotDrillDownDataSource mSource;

        internal PivotDrillDownDataRow(PivotDrillDownDataSource pSource, int pIndex, int pListSourceRowIndex)
        {
            mSource = pSource;
            Index = pIndex;
            ListSourceRowIndex = pListSourceRowIndex;
        }

        public int Index { get; }

        /// <summary>Index of the row in the pivot grid's data source.</summary>
        public int ListSourceRowIndex { get; }

        public PivotDrillDownDataSource DataSource
        {
            get { return mSource; }
        }

        public object this[string pFieldName]
        {
            get { return mSource.GetValue(Index, pFieldName); }
            set { mSource.SetValue(Index, pFieldName, value); }
        }

        public object this[PivotGridField pField]
        {
            get { return mSource.GetValue(Index, pField); }
            set { mSource.SetValue(Index, pField, value); }
        }
    }

    /// <summary>The source rows under a pivot cell; a list of <see cref="PivotDrillDownDataRow"/> that grids can bind.</summary>
    public class PivotDrillDownDataSource : IList, ITypedList
    {
        private readonly IList mList;
        private readonly PropertyDescriptorCollection mProps;
        private readonly List<PivotDrillDownDataRow> mRows = new List<PivotDrillDownDataRow>();

        internal PivotDrillDownDataSource(IList pList, PropertyDescriptorCollection pProps, IEnumerable<int> pSourceIndexes)
        {
            mList = pList;
            mProps = pProps ?? PropertyDescriptorCollection.Empty;
            foreach (int aIndex in pSourceIndexes)
            {
                mRows.Add(new PivotDrillDownDataRow(this, mRows.Count, aIndex));
            }
        }

        public int RowCount
        {
            get { return mRows.Count; }
        }

        public PivotDrillDownDataRow this[int pIndex]
        {
            get { return mRows[pIndex]; }
        }

        public object GetValue(int pRowIndex, PivotGridField pField)
        {
            return GetValue(pRowIndex, pField?.FieldName);
        }

        public object GetValue(int pRowIndex, string pFieldName)
        {
            return GridDataHelper.GetValue(mList[mRows[pRowIndex].ListSourceRowIndex], pFieldName, mProps);
        }

        public void SetValue(int pRowIndex, PivotGridField pField, object pValue)
        {
            SetValue(pRowIndex, pField?.FieldName, pValue);
        }

        public void SetValue(int pRowIndex, string pFieldName, object pValue)
        {
            GridDataHelper.SetValue(mList[mRows[pRowIndex].ListSourceRowIndex], pFieldName, pValue, mProps);
        }

        #region IList

        object IList.this[int index]
        {
            get { return mRows[index]; }
            set { throw new NotSupportedException(); }
        }

        public int Count
        {
            get { return mRows.Count; }
        }

        public bool IsReadOnly
        {
            get { return true; }
        }

        public bool IsFixedSize
        {
            get { return true; }
        }

        public object SyncRoot
        {
            get { return this; }
        }

        public bool IsSynchronized
        {
            get { return false; }
        }

        public int Add(object value)
        {
            throw new NotSupportedException();
        }

        public void Clear()
        {
            throw new NotSupportedException();
        }

        public bool Contains(object value)
        {
            return mRows.Contains(value as PivotDrillDownDataRow);
        }

        public int IndexOf(object value)
        {
            return mRows.IndexOf(value as PivotDrillDownDataRow);
        }

        public void Insert(int index, object value)
        {
            throw new NotSupportedException();
        }

        public void Remove(object value)
        {
            throw new NotSupportedException();
        }

        public void RemoveAt(int index)
        {
            throw new NotSupportedException();
        }

        public void CopyTo(Array array, int index)
        {
            ((ICollection)mRows).CopyTo(array, index);
        }

        public IEnumerator GetEnumerator()
        {
            return mRows.GetEnumerator();
        }

        #endregion

        #region ITypedList

        public string GetListName(PropertyDescriptor[] listAccessors)
        {
            return string.Empty;
        }

        public PropertyDescriptorCollection GetItemProperties(PropertyDescriptor[] listAccessors)
        {
            var aProps = new List<PropertyDescriptor>();
            foreach (PropertyDescriptor aProp in mProps)
            {
                if (!typeof(IList).IsAssignableFrom(aProp.PropertyType) || aProp.PropertyType == typeof(byte[]))
                {
                    aProps.Add(new ColumnDescriptor(aProp.Name, aProp.PropertyType));
                }
            }
            return new PropertyDescriptorCollection(aProps.ToArray());
        }

        /// <summary>A drill-down column: reads the named value of a drill-down row.</summary>
        private class ColumnDescriptor : PropertyDescriptor
        {
            private readonly Type mType;

            public ColumnDescriptor(string pName, Type pType)
                : base(pName, null)
            {
                mType = pType;
            }

            public override Type ComponentType
            {
                get { return typeof(PivotDrillDownDataRow); }
            }

            public override bool IsReadOnly
            {
                get { return false; }
            }

            public override Type PropertyType
            {
                get { return mType; }
            }

            public override bool CanResetValue(object component)
            {
                return false;
            }

            public override object GetValue(object component)
            {
                return ((PivotDrillDownDataRow)component)[Name];
            }

            public override void ResetValue(object component)
            {
            }

            public override void SetValue(object component, object value)
            {
                ((PivotDrillDownDataRow)component)[Name] = value;
            }

            public override bool ShouldSerializeValue(object component)
            {
                return false;
            }
        }

        #endregion
    }

    #endregion

    #region Event arguments

    /// <summary>A pivot cell: its data field, row/column values and underlying rows.</summary>
    public class PivotCellEventArgs : EventArgs
    {
        private readonly Func<PivotDrillDownDataSource> mDrillDown;

        internal PivotCellEventArgs(PivotGridField pDataField, object pValue, int pColumnIndex, int pRowIndex, Func<PivotDrillDownDataSource> pDrillDown)
        {
            DataField = pDataField;
            Value = pValue;
            ColumnIndex = pColumnIndex;
            RowIndex = pRowIndex;
            mDrillDown = pDrillDown;
        }

        public PivotGridField DataField { get; }

        public object Value { get; }

        public int ColumnIndex { get; }

        public int RowIndex { get; }

        public PivotDrillDownDataSource CreateDrillDownDataSource()
        {
            return mDrillDown();
        }
    }

    public delegate void PivotCellEventHandler(object sender, PivotCellEventArgs e);

    public class PivotCellEditEventArgs : PivotCellEventArgs
    {
        internal PivotCellEditEventArgs(PivotCellEventArgs pCell, TextBoxBase pEdit)
            : base(pCell.DataField, pCell.Value, pCell.ColumnIndex, pCell.RowIndex, pCell.CreateDrillDownDataSource)
        {
            Edit = pEdit;
        }

        /// <summary>The editor open in the cell.</summary>
        public TextBoxBase Edit { get; }
    }

    public class EditValueChangedEventArgs : PivotCellEventArgs
    {
        internal EditValueChangedEventArgs(PivotCellEventArgs pCell, TextEdit pEditor)
            : base(pCell.DataField, pCell.Value, pCell.ColumnIndex, pCell.RowIndex, pCell.CreateDrillDownDataSource)
        {
            Editor = pEditor;
        }

        /// <summary>The editor holding the new value (the cell's old value is <see cref="PivotCellEventArgs.Value"/>).</summary>
        public TextEdit Editor { get; }
    }

    public delegate void EditValueChangedEventHandler(object sender, EditValueChangedEventArgs e);

    public class PivotGridCustomSummaryEventArgs : EventArgs
    {
        private readonly Func<PivotDrillDownDataSource> mDrillDown;

        internal PivotGridCustomSummaryEventArgs(PivotGridField pDataField, PivotGridField pColumnField, PivotGridField pRowField, Func<PivotDrillDownDataSource> pDrillDown)
        {
            DataField = pDataField;
            ColumnField = pColumnField;
            RowField = pRowField;
            mDrillDown = pDrillDown;
        }

        public PivotGridField DataField { get; }

        public PivotGridField ColumnField { get; }

        public PivotGridField RowField { get; }

        public object CustomValue { get; set; }

        public PivotDrillDownDataSource CreateDrillDownDataSource()
        {
            return mDrillDown();
        }
    }

    public delegate void PivotGridCustomSummaryEventHandler(object sender, PivotGridCustomSummaryEventArgs e);

    public class PivotFieldEventArgs : EventArgs
    {
        public PivotFieldEventArgs(PivotGridField pField)
        {
            Field = pField;
        }

        public PivotGridField Field { get; }
    }

    public delegate void PivotFieldEventHandler(object sender, PivotFieldEventArgs e);

    public class CustomEditValueEventArgs : EventArgs
    {
        public CustomEditValueEventArgs(PivotGridField pDataField, object pValue)
        {
            DataField = pDataField;
            Value = pValue;
        }

        public PivotGridField DataField { get; }

        public object Value { get; set; }
    }

    public delegate void CustomEditValueEventHandler(object sender, CustomEditValueEventArgs e);

    /// <summary>A row or column header value: its field and value.</summary>
    public class PivotFieldValueEventArgs : EventArgs
    {
        public PivotFieldValueEventArgs(PivotGridField pField, object pValue)
        {
            Field = pField;
            Value = pValue;
        }

        public PivotGridField Field { get; }

        public object Value { get; }
    }

    public class PivotGridHitInfo
    {
        internal PivotGridHitInfo(PivotFieldValueEventArgs pValueInfo)
        {
            ValueInfo = pValueInfo;
        }

        /// <summary>The header value under the point, or null.</summary>
        public PivotFieldValueEventArgs ValueInfo { get; }
    }

    public class PopupMenuShowingEventArgs : EventArgs
    {
        public PopupMenuShowingEventArgs(PivotGridHitInfo pHitInfo, DXPopupMenu pMenu)
        {
            HitInfo = pHitInfo;
            Menu = pMenu;
        }

        public PivotGridHitInfo HitInfo { get; }

        public DXPopupMenu Menu { get; }
    }

    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

    #endregion
}
