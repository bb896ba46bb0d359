// Stand-in for DevExpress XtraGrid columns (written from the program's calls only).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    #region Enums

    public enum ColumnFilterType
    {
        None,
        Value,
        Custom,
        AutoFilter
    }

    public enum AutoFilterCondition
    {
        Default,
        Like,
        Equals,
        Contains
    }

    public enum FilterPopupMode
    {
        Default,
        List,
        CheckedList
    }

    #endregion

    #region Options

    public class OptionsColumn
    {
        private bool mAllowEdit = true;
        private bool mReadOnly;

        /// <summary>Called when AllowEdit or ReadOnly changes, so that a shown grid opens or closes the column's cells.</summary>
        internal Action Changed;

        public bool AllowEdit
        {
            get { return mAllowEdit; }
            set { mAllowEdit = value; Changed?.Invoke(); }
        }

        public bool ReadOnly
        {
            get { return mReadOnly; }
            set { mReadOnly = value; Changed?.Invoke(); }
        }

        public bool AllowShowHide { get; set; } = true;
        public bool ShowInCustomizationForm { get; set; } = true;
        public bool ShowInExpressionEditor { get; set; } = true;
    }

    public class OptionsColumnFilter
    {
        public bool AllowAutoFilter { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public AutoFilterCondition AutoFilterCondition { get; set; }
        public FilterPopupMode FilterPopupMode { get; set; }
    }

    #endregion

    /// <summary>A column filter: a criteria string ("[IsSold] = False") or a value to match.</summary>
    public class ColumnFilterInfo
    {
        public static readonly ColumnFilterInfo Empty = new ColumnFilterInfo();

        public ColumnFilterInfo()
        {
            Type = ColumnFilterType.None;
            FilterString = string.Empty;
            DisplayText = string.Empty;
        }

        public ColumnFilterInfo(ColumnFilterType pType, object pValue, string pFilterString, string pDisplayText)
        {
            Type = pType;
            Value = pValue;
            FilterString = pFilterString ?? string.Empty;
            DisplayText = pDisplayText ?? string.Empty;
        }

        public ColumnFilterType Type { get; }

        public object Value { get; }

        public string FilterString { get; }

        public string DisplayText { get; }
    }

    /// <summary>One column of a grid view, bound to a property by <see cref="FieldName"/>.</summary>
    [DesignTimeVisible(false)]
    [ToolboxItem(false)]
    public class GridColumn : Component
    {
        private string mCaption;
        private string mFieldName = string.Empty;
        private int mVisibleIndex = -1;
        private int mGroupIndex = -1;
        private int mWidth = 75;
        private ColumnFilterInfo mFilterInfo = ColumnFilterInfo.Empty;
        private ColumnSortOrder mSortOrder = ColumnSortOrder.None;
        private RepositoryItem mColumnEdit;

        public GridColumn()
        {
            OptionsColumn.Changed = () => Changed(false);
        }

        #region Properties

        /// <summary>The view the column belongs to.</summary>
        public ColumnView View { get; internal set; }

        public string Name { get; set; }

        public string Caption
        {
            get { return mCaption ?? string.Empty; }
            set { mCaption = value; Changed(false); }
        }

        /// <summary>Header text shown: the caption, or the field name when there is none.</summary>
        internal string GetTextCaption()
        {
            return string.IsNullOrEmpty(mCaption) ? mFieldName : mCaption;
        }

        public string FieldName
        {
            get { return mFieldName; }
            set { mFieldName = value ?? string.Empty; Changed(true); }
        }

        public bool Visible
        {
            get { return mVisibleIndex >= 0; }
            set
            {
                if (value == Visible)
                {
                    return;
                }
                if (value)
                {
                    int aMax = -1;
                    if (View != null)
                    {
                        foreach (GridColumn aColumn in View.Columns)
                        {
                            aMax = Math.Max(aMax, aColumn.mVisibleIndex);
                        }
                    }
                    mVisibleIndex = aMax + 1;
                }
                else
                {
                    mVisibleIndex = -1;
                }
                Changed(false);
            }
        }

        public int VisibleIndex
        {
            get { return mVisibleIndex; }
            set { mVisibleIndex = value < 0 ? -1 : value; Changed(false); }
        }

        public int GroupIndex
        {
            get { return mGroupIndex; }
            set { mGroupIndex = value < 0 ? -1 : value; Changed(true); }
        }

        /// <summary>
        /// Only the column's own field changes here; the view's SortInfo is left alone. In
        /// DevExpress, a column's SortOrder and the view's SortInfo always reflect each other.
        /// </summary>
        public ColumnSortOrder SortOrder
        {
            get { return mSortOrder; }
            set { mSortOrder = value; Changed(true); }
        }

        public int Width
        {
            get { return mWidth; }
            set { mWidth = value; Changed(false); }
        }

        public int MinWidth { get; set; }

        public int MaxWidth { get; set; }

        public RepositoryItem ColumnEdit
        {
            get { return mColumnEdit; }
            set { mColumnEdit = value; Changed(false); }
        }

        public FormatInfo DisplayFormat { get; } = new FormatInfo();

        public FormatInfo GroupFormat { get; } = new FormatInfo();

        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();

        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();

        public UnboundColumnType UnboundType { get; set; }

        public ColumnFilterInfo FilterInfo
        {
            get { return mFilterInfo; }
            set { mFilterInfo = value ?? ColumnFilterInfo.Empty; Changed(true); }
        }

        public void ClearFilter()
        {
            FilterInfo = ColumnFilterInfo.Empty;
        }

        #endregion

        private void Changed(bool pRowsChanged)
        {
            View?.OnColumnChanged(this, pRowsChanged);
        }

        public override string ToString()
        {
            return GetTextCaption();
        }
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        private readonly ColumnView mView;

        public GridColumnCollection(ColumnView pView)
        {
            mView = pView;
        }

        public GridColumn this[string pFieldName]
        {
            get { return ColumnByFieldName(pFieldName); }
        }

        public GridColumn ColumnByFieldName(string pFieldName)
        {
            return this.FirstOrDefault(c => string.Equals(c.FieldName, pFieldName, StringComparison.Ordinal))
                ?? this.FirstOrDefault(c => string.Equals(c.FieldName, pFieldName, StringComparison.OrdinalIgnoreCase));
        }

        public void AddRange(GridColumn[] pColumns)
        {
            foreach (GridColumn aColumn in pColumns)
            {
                Add(aColumn);
            }
        }

        protected override void InsertItem(int index, GridColumn item)
        {
            base.InsertItem(index, item);
            item.View = mView;
            mView?.OnColumnChanged(item, true);
        }

        protected override void RemoveItem(int index)
        {
            GridColumn aColumn = this[index];
            base.RemoveItem(index);
            aColumn.View = null;
            mView?.OnColumnChanged(aColumn, true);
        }

        protected override void ClearItems()
        {
            foreach (GridColumn aColumn in this)
            {
                aColumn.View = null;
            }
            base.ClearItems();
            mView?.OnColumnChanged(null, true);
        }
    }

    /// <summary>A sort of the rows by a column.</summary>
    public class GridColumnSortInfo
    {
        public GridColumnSortInfo()
        {
        }

        public GridColumnSortInfo(GridColumn pColumn, ColumnSortOrder pSortOrder)
        {
            Column = pColumn;
            SortOrder = pSortOrder;
        }

        public GridColumn Column { get; set; }

        public ColumnSortOrder SortOrder { get; set; }
    }

    public class GridColumnSortInfoCollection : Collection<GridColumnSortInfo>
    {
        private readonly ColumnView mView;

        public GridColumnSortInfoCollection(ColumnView pView)
        {
            mView = pView;
        }

        public void AddRange(GridColumnSortInfo[] pItems)
        {
            foreach (GridColumnSortInfo aItem in pItems)
            {
                Add(aItem);
            }
        }

        /// <summary>
        /// Adding a sort here only tells the view that rows changed; the column's SortOrder keeps
        /// its old value. In DevExpress, a column added to SortInfo reports that sort through its
        /// SortOrder.
        /// </summary>
        protected override void InsertItem(int index, GridColumnSortInfo item)
        {
            base.InsertItem(index, item);
            mView?.OnColumnChanged(null, true);
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            mView?.OnColumnChanged(null, true);
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            mView?.OnColumnChanged(null, true);
        }
    }
}
