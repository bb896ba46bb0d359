// Stand-in for DevExpress pivot grid control (written from the program's calls only).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using DevExpress.Data.PivotGrid;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraPivotGrid
{
    /// <summary>
    /// Pivot table: groups the data source rows by the row and column fields, computes each data field's
    /// summary per cell (Sum, Count, Average, Min, Max, Custom through CustomSummary) and shows the result
    /// in a hosted DataGridView.
    /// </summary>
    [ToolboxItem(true)]
    public class PivotGridControl : UserControl, ISupportInitialize, IPrintableTable
    {
        #region Axis items

        /// <summary>One row or column of the table: the values of the axis fields down to a level, or a total.</summary>
        private class AxisItem
        {
            public object[] Values;
            public bool IsTotal;
            public bool IsGrandTotal;
            public List<int> Rows = new List<int>();
        }

        /// <summary>A data column of the table: a column axis item and a data field.</summary>
        private class DataColumn
        {
            public AxisItem Column;
            public PivotGridField Field;
        }

        private const string cOthers = "Others";

        #endregion

        private readonly DataGridView mGrid;
        private object mDataSource;
        private string mDataMember = string.Empty;
        private IList mList;
        private IBindingList mBindingList;
        private PropertyDescriptorCollection mProps = PropertyDescriptorCollection.Empty;
        private int mInitCount;
        private int mUpdateCount;
        private bool mDirty = true;
        private bool mRefreshPosted;
        private bool mFilling;

        private List<int> mSourceRows = new List<int>();
        private List<PivotGridField> mRowFields = new List<PivotGridField>();
        private List<PivotGridField> mColumnFields = new List<PivotGridField>();
        private List<PivotGridField> mDataFields = new List<PivotGridField>();
        private List<AxisItem> mRowItems = new List<AxisItem>();
        private List<AxisItem> mColumnItems = new List<AxisItem>();
        private List<DataColumn> mDataColumns = new List<DataColumn>();
        private object[,] mValues = new object[0, 0];

        public PivotGridControl()
        {
            Fields = new PivotGridFieldCollection(this);
            FormatConditions = new PivotGridFormatConditionCollection(this);
            OptionsView = new PivotGridOptionsView(this);
            Prefilter = new PivotGridPrefilter(this);
            mGrid = new DataGridView
            {
                Dock = DockStyle.Fill,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AllowUserToResizeRows = false,
                RowHeadersVisible = false,
                SelectionMode = DataGridViewSelectionMode.CellSelect,
                BackgroundColor = SystemColors.Window,
                EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2
            };
            mGrid.CellDoubleClick += Grid_CellDoubleClick;
            mGrid.CellBeginEdit += Grid_CellBeginEdit;
            mGrid.EditingControlShowing += Grid_EditingControlShowing;
            mGrid.CellEndEdit += Grid_CellEndEdit;
            mGrid.CellMouseClick += Grid_CellMouseClick;
            mGrid.DataError += (s, e) => e.ThrowException = false;
            Controls.Add(mGrid);
        }

        #region Properties

        public object DataSource
        {
            get { return mDataSource; }
            set
            {
                if (mDataSource is BindingSource aOld)
                {
                    aOld.DataSourceChanged -= BindingSource_DataSourceChanged;
                }
                mDataSource = value;
                if (mDataSource is BindingSource aNew)
                {
                    aNew.DataSourceChanged += BindingSource_DataSourceChanged;
                }
                ReadDataSource();
            }
        }

        public string DataMember
        {
            get { return mDataMember; }
            set { mDataMember = value ?? string.Empty; ReadDataSource(); }
        }

        public PivotGridFieldCollection Fields { get; }

        public PivotGridFormatConditionCollection FormatConditions { get; }

        public PivotGridOptionsView OptionsView { get; }

        public PivotGridOptionsPrint OptionsPrint { get; } = new PivotGridOptionsPrint();

        public PivotGridPrefilter Prefilter { get; }

        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();

        public Rectangle CustomizationFormBounds { get; set; }

        /// <summary>Number of data cell columns (column items times data fields).</summary>
        public int ColumnCount
        {
            get { EnsureComputed(); return mDataColumns.Count; }
        }

        /// <summary>Number of data cell rows.</summary>
        public int RowCount
        {
            get { EnsureComputed(); return mRowItems.Count; }
        }

        #endregion

        #region Events

        public event PivotGridCustomSummaryEventHandler CustomSummary;

        public event PivotCellEventHandler CellDoubleClick;

        public event EditValueChangedEventHandler EditValueChanged;

        public event EventHandler<PivotCellEditEventArgs> ShownEditor;

        public event CustomEditValueEventHandler CustomEditValue;

        public event PopupMenuShowingEventHandler PopupMenuShowing;

        public event PivotFieldEventHandler FieldAreaChanged;

        public event PivotFieldEventHandler FieldFilterChanged;

        internal void RaiseFieldAreaChanged(PivotGridField pField)
        {
            if (mInitCount == 0)
            {
                FieldAreaChanged?.Invoke(this, new PivotFieldEventArgs(pField));
            }
        }

        #endregion

        #region Updating

        public void BeginInit()
        {
            mInitCount++;
        }

        public void EndInit()
        {
            if (mInitCount > 0)
            {
                mInitCount--;
            }
            if (mInitCount == 0)
            {
                ReadDataSource();
            }
        }

        public void BeginUpdate()
        {
            mUpdateCount++;
        }

        public void EndUpdate()
        {
            if (mUpdateCount > 0)
            {
                mUpdateCount--;
            }
            if (mUpdateCount == 0)
            {
                OnLayoutChanged();
            }
        }

        /// <summary>Re-reads the data source and recomputes the table.</summary>
        public void RefreshData()
        {
            ReadDataSource();
        }

        /// <summary>
        /// This stub recomputes at once on the calling thread, unlike DevExpress, where
        /// RefreshDataAsync processes the data in the background and returns before the new values
        /// are ready.
        /// </summary>
        public void RefreshDataAsync()
        {
            RefreshData();
        }

        private void BindingSource_DataSourceChanged(object sender, EventArgs e)
        {
            ReadDataSource();
        }

        private void ReadDataSource()
        {
            if (mBindingList != null)
            {
                mBindingList.ListChanged -= List_ListChanged;
                mBindingList = null;
            }
            mList = GridDataHelper.GetList(mDataSource, mDataMember);
            mProps = GridDataHelper.GetProperties(mList);
            mBindingList = mList as IBindingList;
            if (mBindingList != null)
            {
                mBindingList.ListChanged += List_ListChanged;
            }
            mDirty = true;
            Recompute();
        }

        private void List_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.Reset || e.ListChangedType == ListChangedType.PropertyDescriptorChanged)
            {
                mProps = GridDataHelper.GetProperties(mList);
            }
            OnLayoutChanged();
        }

        /// <summary>Marks the table for recomputing: at once when no window is shown, else once the UI is idle.</summary>
        internal void OnLayoutChanged()
        {
            mDirty = true;
            if (mInitCount > 0 || mUpdateCount > 0)
            {
                return;
            }
            if (IsHandleCreated && Visible)
            {
                if (!mRefreshPosted)
                {
                    mRefreshPosted = true;
                    BeginInvoke((MethodInvoker)(() =>
                    {
                        mRefreshPosted = false;
                        Recompute();
                    }));
                }
                return;
            }
            Recompute();
        }

        internal void InvalidateCells()
        {
            mGrid.Invalidate();
        }

        private void EnsureComputed()
        {
            if (mDirty)
            {
                Recompute();
            }
        }

        #endregion

        #region Computing

        private void Recompute()
        {
            if (mInitCount > 0 || mUpdateCount > 0)
            {
                return;
            }
            mDirty = false;
            int aCount = mList?.Count ?? 0;
            mSourceRows = new List<int>();
            string aCriteria = Prefilter.CriteriaString;
            for (int i = 0; i < aCount; i++)
            {
                if (string.IsNullOrEmpty(aCriteria) || GridDataHelper.EvaluateCriteria(aCriteria, f => GetSourceValue(i, f)))
                {
                    mSourceRows.Add(i);
                }
            }
            mRowFields = AreaFields(PivotArea.RowArea);
            mColumnFields = AreaFields(PivotArea.ColumnArea);
            mDataFields = AreaFields(PivotArea.DataArea);

            mRowItems = new List<AxisItem>();
            BuildAxis(mRowItems, mRowFields, 0, new object[0], mSourceRows, OptionsView.ShowRowTotals, OptionsView.RowTotalsLocation != PivotRowTotalsLocation.Far);
            if (mRowFields.Count == 0 || OptionsView.ShowRowGrandTotals)
            {
                mRowItems.Add(new AxisItem { Values = new object[0], IsTotal = true, IsGrandTotal = true, Rows = mSourceRows });
            }
            mColumnItems = new List<AxisItem>();
            BuildAxis(mColumnItems, mColumnFields, 0, new object[0], mSourceRows, OptionsView.ShowColumnTotals, false);
            if (mColumnFields.Count == 0 || OptionsView.ShowColumnGrandTotals)
            {
                mColumnItems.Add(new AxisItem { Values = new object[0], IsTotal = true, IsGrandTotal = true, Rows = mSourceRows });
            }
            mDataColumns = new List<DataColumn>();
            foreach (AxisItem aColumn in mColumnItems)
            {
                foreach (PivotGridField aField in mDataFields)
                {
                    mDataColumns.Add(new DataColumn { Column = aColumn, Field = aField });
                }
            }

            mValues = new object[mRowItems.Count, mDataColumns.Count];
            for (int r = 0; r < mRowItems.Count; r++)
            {
                var aRowSet = new HashSet<int>(mRowItems[r].Rows);
                var aByColumn = new Dictionary<AxisItem, List<int>>();
                foreach (AxisItem aColumn in mColumnItems)
                {
                    aByColumn[aColumn] = aColumn.IsGrandTotal ? mRowItems[r].Rows : aColumn.Rows.Where(aRowSet.Contains).ToList();
                }
                for (int c = 0; c < mDataColumns.Count; c++)
                {
                    DataColumn aData = mDataColumns[c];
                    mValues[r, c] = Summarize(aData.Field, aByColumn[aData.Column], LastField(mColumnFields, aData.Column), LastField(mRowFields, mRowItems[r]));
                }
            }
            FillGrid();
        }

        private List<PivotGridField> AreaFields(PivotArea pArea)
        {
            return Fields.Where(f => f.Visible && f.Area == pArea).OrderBy(f => f.AreaIndex < 0 ? int.MaxValue : f.AreaIndex).ThenBy(f => Fields.IndexOf(f)).ToList();
        }

        private static PivotGridField LastField(List<PivotGridField> pFields, AxisItem pItem)
        {
            return pItem.Values.Length > 0 ? pFields[pItem.Values.Length - 1] : null;
        }

        private object GetSourceValue(int pIndex, string pFieldName)
        {
            return GridDataHelper.GetValue(mList[pIndex], pFieldName, mProps);
        }

        /// <summary>A row's value of a row or column field, after the field's group interval.</summary>
        private object GetGroupValue(int pIndex, PivotGridField pField)
        {
            object aValue = GetSourceValue(pIndex, pField.FieldName);
            // DateYear is the only group interval applied in this stub; DevExpress also groups by
            // months, quarters, days, alphabetical and numeric ranges, while here every other
            // interval passes the raw source value through as its own group.
            if (pField.GroupInterval == PivotGroupInterval.DateYear && aValue is DateTime aDate)
            {
                return aDate.Year;
            }
            return aValue;
        }

        /// <summary>Adds the items of an axis below a prefix: each value of the level's field, its children and its total.</summary>
        private void BuildAxis(List<AxisItem> pItems, List<PivotGridField> pFields, int pLevel, object[] pPrefix, List<int> pRows, bool pTotals, bool pTotalsFirst)
        {
            if (pLevel >= pFields.Count)
            {
                return;
            }
            PivotGridField aField = pFields[pLevel];
            List<KeyValuePair<object, List<int>>> aGroups = GroupRows(aField, pRows);
            bool aLast = pLevel == pFields.Count - 1;
            foreach (KeyValuePair<object, List<int>> aGroup in aGroups)
            {
                object[] aValues = pPrefix.Concat(new[] { aGroup.Key }).ToArray();
                if (aLast || aField.Collapsed)
                {
                    pItems.Add(new AxisItem { Values = aValues, IsTotal = !aLast, Rows = aGroup.Value });
                    continue;
                }
                var aTotal = new AxisItem { Values = aValues, IsTotal = true, Rows = aGroup.Value };
                if (pTotals && pTotalsFirst)
                {
                    pItems.Add(aTotal);
                }
                BuildAxis(pItems, pFields, pLevel + 1, aValues, aGroup.Value, pTotals, pTotalsFirst);
                if (pTotals && !pTotalsFirst)
                {
                    pItems.Add(aTotal);
                }
            }
        }

        /// <summary>Groups rows by a field's value, sorted by value or by a data field's summary, limited to the top values.</summary>
        private List<KeyValuePair<object, List<int>>> GroupRows(PivotGridField pField, List<int> pRows)
        {
            var aGroups = new Dictionary<object, List<int>>(new ValueComparer());
            List<int> aNulls = null;
            foreach (int aIndex in pRows)
            {
                object aValue = GetGroupValue(aIndex, pField);
                if (aValue == null)
                {
                    (aNulls = aNulls ?? new List<int>()).Add(aIndex);
                    continue;
                }
                if (!aGroups.TryGetValue(aValue, out List<int> aList))
                {
                    aGroups[aValue] = aList = new List<int>();
                }
                aList.Add(aIndex);
            }
            List<KeyValuePair<object, List<int>>> aResult = aGroups.ToList();
            PivotGridField aSortField = pField.SortBySummaryInfo.Field;
            if (aSortField != null)
            {
                var aSummaries = aResult.ToDictionary(g => g.Key, g => Summarize(aSortField, g.Value, null, pField), new ValueComparer());
                // This stub always sorts a field's values by summary in descending order and by
                // value in ascending order, ignoring the field's sort order; DevExpress follows
                // the field's SortOrder in both cases.
                aResult.Sort((a, b) => GridDataHelper.CompareValues(aSummaries[b.Key], aSummaries[a.Key]));
            }
            else
            {
                aResult.Sort((a, b) => GridDataHelper.CompareValues(a.Key, b.Key));
            }
            if (aNulls != null)
            {
                aResult.Insert(0, new KeyValuePair<object, List<int>>(null, aNulls));
            }
            if (pField.TopValueCount > 0 && aResult.Count > pField.TopValueCount)
            {
                List<int> aOthers = aResult.Skip(pField.TopValueCount).SelectMany(g => g.Value).ToList();
                aResult = aResult.Take(pField.TopValueCount).ToList();
                if (pField.TopValueShowOthers)
                {
                    aResult.Add(new KeyValuePair<object, List<int>>(cOthers, aOthers));
                }
            }
            return aResult;
        }

        /// <summary>Compares group values by content (numbers of any type, strings, dates).</summary>
        private class ValueComparer : IEqualityComparer<object>
        {
            public new bool Equals(object x, object y)
            {
                return GridDataHelper.ValuesEqual(x, y);
            }

            public int GetHashCode(object obj)
            {
                if (obj == null)
                {
                    return 0;
                }
                if (GridDataHelper.IsNumber(obj))
                {
                    return Convert.ToDecimal(obj).GetHashCode();
                }
                return obj is string aText ? StringComparer.CurrentCultureIgnoreCase.GetHashCode(aText) : obj.GetHashCode();
            }
        }

        /// <summary>The summary of a data field over rows.</summary>
        private object Summarize(PivotGridField pField, List<int> pRows, PivotGridField pColumnField, PivotGridField pRowField)
        {
            if (pRows.Count == 0)
            {
                return null;
            }
            switch (pField.SummaryType)
            {
                case PivotSummaryType.Custom:
                    if (CustomSummary == null)
                    {
                        return null;
                    }
                    var aArgs = new PivotGridCustomSummaryEventArgs(pField, pColumnField, pRowField, () => new PivotDrillDownDataSource(mList, mProps, pRows));
                    CustomSummary(this, aArgs);
                    return aArgs.CustomValue;
                case PivotSummaryType.Count:
                    return pRows.Count(i => GetSourceValue(i, pField.FieldName) != null);
            }
            List<object> aValues = pRows.Select(i => GetSourceValue(i, pField.FieldName)).Where(v => v != null).ToList();
            if (aValues.Count == 0)
            {
                return null;
            }
            switch (pField.SummaryType)
            {
                case PivotSummaryType.Min:
                    return aValues.Aggregate((a, b) => GridDataHelper.CompareValues(a, b) <= 0 ? a : b);
                case PivotSummaryType.Max:
                    return aValues.Aggregate((a, b) => GridDataHelper.CompareValues(a, b) >= 0 ? a : b);
                case PivotSummaryType.Average:
                    return aValues.Where(GridDataHelper.IsNumber).Select(Convert.ToDecimal).DefaultIfEmpty(0m).Average();
                default:
                    if (!aValues.All(GridDataHelper.IsNumber))
                    {
                        return aValues.Count;
                    }
                    return aValues.Sum(v => Convert.ToDecimal(v));
            }
        }

        #endregion

        #region Reading values

        /// <summary>The value of a data cell (column index over column values times data fields, row index over row values).</summary>
        public object GetCellValue(int pColumnIndex, int pRowIndex)
        {
            EnsureComputed();
            return pColumnIndex >= 0 && pColumnIndex < mDataColumns.Count && pRowIndex >= 0 && pRowIndex < mRowItems.Count ? mValues[pRowIndex, pColumnIndex] : null;
        }

        /// <summary>The value of a row or column field at a row/column of the table (null for totals above its level).</summary>
        public object GetFieldValue(PivotGridField pField, int pLastLevelIndex)
        {
            EnsureComputed();
            int aLevel = mRowFields.IndexOf(pField);
            if (aLevel >= 0)
            {
                return pLastLevelIndex >= 0 && pLastLevelIndex < mRowItems.Count && aLevel < mRowItems[pLastLevelIndex].Values.Length ? mRowItems[pLastLevelIndex].Values[aLevel] : null;
            }
            aLevel = mColumnFields.IndexOf(pField);
            if (aLevel >= 0 && pLastLevelIndex >= 0 && pLastLevelIndex < mDataColumns.Count)
            {
                object[] aValues = mDataColumns[pLastLevelIndex].Column.Values;
                return aLevel < aValues.Length ? aValues[aLevel] : null;
            }
            return null;
        }

        /// <summary>All source rows that pass the prefilter.</summary>
        public PivotDrillDownDataSource CreateDrillDownDataSource()
        {
            EnsureComputed();
            return new PivotDrillDownDataSource(mList, mProps, mSourceRows);
        }

        /// <summary>The source rows under a data cell.</summary>
        public PivotDrillDownDataSource CreateDrillDownDataSource(int pColumnIndex, int pRowIndex)
        {
            EnsureComputed();
            return new PivotDrillDownDataSource(mList, mProps, CellRows(pColumnIndex, pRowIndex));
        }

        private List<int> CellRows(int pColumnIndex, int pRowIndex)
        {
            if (pRowIndex < 0 || pRowIndex >= mRowItems.Count || pColumnIndex < 0 || pColumnIndex >= mDataColumns.Count)
            {
                return new List<int>();
            }
            var aRowSet = new HashSet<int>(mRowItems[pRowIndex].Rows);
            return mDataColumns[pColumnIndex].Column.Rows.Where(aRowSet.Contains).ToList();
        }

        internal object[] GetUniqueValues(PivotGridField pField)
        {
            EnsureComputed();
            var aValues = new List<object>();
            var aSeen = new HashSet<object>(new ValueComparer());
            foreach (int aIndex in mSourceRows)
            {
                object aValue = GetGroupValue(aIndex, pField);
                if (aValue != null && aSeen.Add(aValue))
                {
                    aValues.Add(aValue);
                }
            }
            aValues.Sort(GridDataHelper.CompareValues);
            return aValues.ToArray();
        }

        #endregion

        #region Display

        private string ItemText(List<PivotGridField> pFields, AxisItem pItem, int pLevel)
        {
            if (pItem.IsGrandTotal)
            {
                return pLevel == 0 ? "Grand Total" : string.Empty;
            }
            if (pLevel >= pItem.Values.Length)
            {
                return string.Empty;
            }
            string aText = ValueText(pFields[pLevel], pItem.Values[pLevel]);
            return pItem.IsTotal && pLevel == pItem.Values.Length - 1 && pLevel < pFields.Count - 1 && !pFields[pLevel].Collapsed ? aText + " Total" : aText;
        }

        private static string ValueText(PivotGridField pField, object pValue)
        {
            if (pValue == null)
            {
                return string.Empty;
            }
            return pField.ValueFormat.FormatType != Utils.FormatType.None ? pField.ValueFormat.GetDisplayText(pValue) : Convert.ToString(pValue);
        }

        private string CellText(int pRow, int pColumn)
        {
            object aValue = mValues[pRow, pColumn];
            PivotGridField aField = mDataColumns[pColumn].Field;
            bool aGrand = mRowItems[pRow].IsGrandTotal || mDataColumns[pColumn].Column.IsGrandTotal;
            Utils.FormatInfo aFormat = aGrand && aField.GrandTotalCellFormat.FormatType != Utils.FormatType.None ? aField.GrandTotalCellFormat : aField.CellFormat;
            if (aValue == null)
            {
                return string.Empty;
            }
            return aFormat.FormatType != Utils.FormatType.None ? aFormat.GetDisplayText(aValue) : Convert.ToString(aValue);
        }

        private string ColumnHeader(DataColumn pData)
        {
            var aParts = new List<string>();
            for (int i = 0; i < pData.Column.Values.Length; i++)
            {
                aParts.Add(ItemText(mColumnFields, pData.Column, i));
            }
            if (pData.Column.IsGrandTotal && mColumnFields.Count > 0)
            {
                aParts.Add("Grand Total");
            }
            if (mDataFields.Count > 1 || aParts.Count == 0)
            {
                aParts.Add(pData.Field.Caption);
            }
            // This stub joins each data column's column-field values and its data field caption
            // into one header text with " | ", unlike DevExpress, which draws column field values
            // as nested header rows above the data fields.
            return string.Join(" | ", aParts.Where(p => p.Length > 0));
        }

        /// <summary>Texts of a row's field values; merged: a value equal to the row above (same parents) is left blank.</summary>
        private string[] RowHeaderTexts(int pRow, bool pMerge)
        {
            var aTexts = new string[RowHeaderCount];
            AxisItem aItem = mRowItems[pRow];
            AxisItem aPrevious = pRow > 0 ? mRowItems[pRow - 1] : null;
            bool aSameParents = pMerge && aPrevious != null && !aItem.IsTotal;
            for (int i = 0; i < aTexts.Length; i++)
            {
                aSameParents = aSameParents && i < aItem.Values.Length - 1 && i < aPrevious.Values.Length
                    && GridDataHelper.ValuesEqual(aItem.Values[i], aPrevious.Values[i]);
                aTexts[i] = aSameParents ? string.Empty : ItemText(mRowFields, aItem, i);
            }
            return aTexts;
        }

        private int RowHeaderCount
        {
            get { return Math.Max(1, mRowFields.Count); }
        }

        private void FillGrid()
        {
            mFilling = true;
            try
            {
                if (mGrid.IsCurrentCellInEditMode)
                {
                    mGrid.CancelEdit();
                }
                mGrid.Rows.Clear();
                mGrid.Columns.Clear();
                for (int i = 0; i < RowHeaderCount; i++)
                {
                    var aColumn = new DataGridViewTextBoxColumn
                    {
                        HeaderText = mRowFields.Count > 0 ? mRowFields[i].Caption : string.Empty,
                        ReadOnly = true,
                        SortMode = DataGridViewColumnSortMode.NotSortable,
                        Width = mRowFields.Count > 0 && mRowFields[i].Width > 0 ? mRowFields[i].Width : 100
                    };
                    aColumn.DefaultCellStyle.BackColor = SystemColors.Control;
                    mGrid.Columns.Add(aColumn);
                }
                foreach (DataColumn aData in mDataColumns)
                {
                    var aColumn = new DataGridViewTextBoxColumn
                    {
                        HeaderText = ColumnHeader(aData),
                        ReadOnly = !IsEditable(aData.Field),
                        SortMode = DataGridViewColumnSortMode.NotSortable,
                        Width = aData.Field.Width > 0 ? aData.Field.Width : 100
                    };
                    aColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    mGrid.Columns.Add(aColumn);
                }
                for (int r = 0; r < mRowItems.Count; r++)
                {
                    var aCells = new object[RowHeaderCount + mDataColumns.Count];
                    string[] aHeaders = RowHeaderTexts(r, true);
                    for (int i = 0; i < RowHeaderCount; i++)
                    {
                        aCells[i] = aHeaders[i];
                    }
                    for (int c = 0; c < mDataColumns.Count; c++)
                    {
                        aCells[RowHeaderCount + c] = CellText(r, c);
                    }
                    int aIndex = mGrid.Rows.Add(aCells);
                    if (mRowItems[r].IsTotal)
                    {
                        mGrid.Rows[aIndex].DefaultCellStyle.Font = new Font(mGrid.Font, FontStyle.Bold);
                    }
                    for (int c = 0; c < mDataColumns.Count; c++)
                    {
                        ApplyFormatConditions(mGrid.Rows[aIndex].Cells[RowHeaderCount + c], mDataColumns[c].Field, mValues[r, c]);
                    }
                }
            }
            finally
            {
                mFilling = false;
            }
        }

        private void ApplyFormatConditions(DataGridViewCell pCell, PivotGridField pField, object pValue)
        {
            foreach (PivotGridStyleFormatCondition aCondition in FormatConditions)
            {
                if (aCondition.Field != null && aCondition.Field != pField)
                {
                    continue;
                }
                if (aCondition.Check(pValue))
                {
                    if (!aCondition.Appearance.BackColor.IsEmpty)
                    {
                        pCell.Style.BackColor = aCondition.Appearance.BackColor;
                    }
                    if (!aCondition.Appearance.ForeColor.IsEmpty)
                    {
                        pCell.Style.ForeColor = aCondition.Appearance.ForeColor;
                    }
                }
            }
        }

        private static bool IsEditable(PivotGridField pField)
        {
            return pField.Options.AllowEdit && pField.FieldEdit != null;
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            EnsureComputed();
        }

        #endregion

        #region Cells and editing

        private PivotCellEventArgs CellArgs(int pGridRow, int pGridColumn)
        {
            int aColumn = pGridColumn - RowHeaderCount;
            if (pGridRow < 0 || pGridRow >= mRowItems.Count || aColumn < 0 || aColumn >= mDataColumns.Count)
            {
                return null;
            }
            return new PivotCellEventArgs(mDataColumns[aColumn].Field, mValues[pGridRow, aColumn], aColumn, pGridRow, () => CreateDrillDownDataSource(aColumn, pGridRow));
        }

        private void Grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            PivotCellEventArgs aArgs = CellArgs(e.RowIndex, e.ColumnIndex);
            if (aArgs != null)
            {
                CellDoubleClick?.Invoke(this, aArgs);
            }
        }

        private void Grid_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            PivotCellEventArgs aArgs = CellArgs(e.RowIndex, e.ColumnIndex);
            if (aArgs == null || !IsEditable(aArgs.DataField))
            {
                e.Cancel = true;
                return;
            }
            if (CustomEditValue != null)
            {
                var aEdit = new CustomEditValueEventArgs(aArgs.DataField, aArgs.Value);
                CustomEditValue(this, aEdit);
                mGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = Convert.ToString(aEdit.Value);
            }
        }

        private void Grid_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            PivotCellEventArgs aArgs = mGrid.CurrentCell == null ? null : CellArgs(mGrid.CurrentCell.RowIndex, mGrid.CurrentCell.ColumnIndex);
            if (aArgs != null && e.Control is TextBoxBase aText)
            {
                ShownEditor?.Invoke(this, new PivotCellEditEventArgs(aArgs, aText));
            }
        }

        private void Grid_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (mFilling)
            {
                return;
            }
            PivotCellEventArgs aArgs = CellArgs(e.RowIndex, e.ColumnIndex);
            if (aArgs == null)
            {
                return;
            }
            object aNewValue = mGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
            if (aNewValue is string aText && decimal.TryParse(aText, NumberStyles.Any, CultureInfo.CurrentCulture, out decimal aNumber))
            {
                aNewValue = aNumber;
            }
            // This stub hands the handler a temporary TextEdit that holds only the parsed value,
            // whatever the field's FieldEdit is, and disposes it right after the event; in
            // DevExpress the event's Editor is the actual in-place editor created from the field's
            // repository item.
            var aEditor = new TextEdit();
            aEditor.EditValue = aNewValue;
            EditValueChanged?.Invoke(this, new EditValueChangedEventArgs(aArgs, aEditor));
            aEditor.Dispose();
            OnLayoutChanged();
        }

        private void Grid_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right || PopupMenuShowing == null)
            {
                return;
            }
            PivotFieldValueEventArgs aValueInfo = null;
            if (e.RowIndex >= 0 && e.RowIndex < mRowItems.Count && e.ColumnIndex >= 0 && e.ColumnIndex < mRowFields.Count
                && e.ColumnIndex < mRowItems[e.RowIndex].Values.Length)
            {
                aValueInfo = new PivotFieldValueEventArgs(mRowFields[e.ColumnIndex], mRowItems[e.RowIndex].Values[e.ColumnIndex]);
            }
            else if (e.RowIndex < 0 && e.ColumnIndex >= RowHeaderCount && e.ColumnIndex - RowHeaderCount < mDataColumns.Count && mColumnFields.Count > 0)
            {
                AxisItem aColumn = mDataColumns[e.ColumnIndex - RowHeaderCount].Column;
                if (aColumn.Values.Length > 0)
                {
                    aValueInfo = new PivotFieldValueEventArgs(mColumnFields[aColumn.Values.Length - 1], aColumn.Values[aColumn.Values.Length - 1]);
                }
            }
            var aMenu = new DXPopupMenu();
            var aShowing = new PopupMenuShowingEventArgs(new PivotGridHitInfo(aValueInfo), aMenu);
            PopupMenuShowing(this, aShowing);
            if (aMenu.Items.Count > 0)
            {
                aMenu.CreateContextMenu().Show(mGrid, mGrid.PointToClient(Cursor.Position));
            }
        }

        #endregion

        #region Field list

        /// <summary>Shows the field list: each field's area and visibility can be changed.</summary>
        public void FieldsCustomization()
        {
            // This stub shows a modal dialog and applies the changes only when OK is pressed,
            // unlike DevExpress, whose Customization Form is a floating window where fields are
            // dragged between areas while the grid updates.
            using (var aForm = new Form())
            using (var aList = new DataGridView())
            using (var aOk = new Button())
            {
                aForm.Text = "Field List";
                aForm.StartPosition = FormStartPosition.Manual;
                aForm.Bounds = CustomizationFormBounds.IsEmpty ? new Rectangle(100, 100, 420, 460) : CustomizationFormBounds;
                aList.Dock = DockStyle.Fill;
                aList.AllowUserToAddRows = false;
                aList.RowHeadersVisible = false;
                aList.Columns.Add(new DataGridViewCheckBoxColumn { HeaderText = "Show", Width = 50 });
                aList.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "Field", ReadOnly = true, Width = 200 });
                var aArea = new DataGridViewComboBoxColumn { HeaderText = "Area", Width = 120 };
                aArea.Items.AddRange(Enum.GetNames(typeof(PivotArea)));
                aList.Columns.Add(aArea);
                List<PivotGridField> aFields = Fields.Where(f => f.Options.ShowInCustomizationForm).ToList();
                foreach (PivotGridField aField in aFields)
                {
                    aList.Rows.Add(aField.Visible, aField.Caption, aField.Area.ToString());
                }
                aOk.Text = "OK";
                aOk.Dock = DockStyle.Bottom;
                aOk.DialogResult = DialogResult.OK;
                aForm.Controls.Add(aList);
                aForm.Controls.Add(aOk);
                if (aForm.ShowDialog(FindForm()) == DialogResult.OK)
                {
                    aList.EndEdit();
                    BeginUpdate();
                    for (int i = 0; i < aFields.Count; i++)
                    {
                        aFields[i].Visible = Convert.ToBoolean(aList.Rows[i].Cells[0].Value);
                        aFields[i].Area = (PivotArea)Enum.Parse(typeof(PivotArea), Convert.ToString(aList.Rows[i].Cells[2].Value));
                    }
                    EndUpdate();
                }
            }
        }

        #endregion

        #region Layout

        /// <summary>Writes the fields' layout (area, index, visibility, width, summary, top values) and view options as XML.</summary>
        public void SaveLayoutToStream(Stream pStream)
        {
            using (XmlWriter aWriter = XmlWriter.Create(pStream, new XmlWriterSettings { CloseOutput = false }))
            {
                LayoutDocument().Save(aWriter);
            }
        }

        public void SaveLayoutToXml(string pPath)
        {
            LayoutDocument().Save(pPath);
        }

        public void RestoreLayoutFromStream(Stream pStream)
        {
            if (pStream == null || (pStream.CanSeek && pStream.Position >= pStream.Length))
            {
                return;
            }
            try
            {
                ApplyLayout(XDocument.Load(pStream));
            }
            catch (XmlException)
            {
            }
        }

        public void RestoreLayoutFromXml(string pPath)
        {
            if (!File.Exists(pPath))
            {
                return;
            }
            try
            {
                ApplyLayout(XDocument.Load(pPath));
            }
            catch (XmlException)
            {
            }
        }

        private XDocument LayoutDocument()
        {
            // This stub writes and reads its own PivotLayout XML with only these options and field
            // settings, unlike DevExpress, which serializes the full layout in its own XML format,
            // so layouts saved by the library are not restored here and the other way round.
            var aRoot = new XElement("PivotLayout",
                new XAttribute("RowTotalsLocation", OptionsView.RowTotalsLocation.ToString()),
                new XAttribute("ShowRowTotals", OptionsView.ShowRowTotals),
                new XAttribute("ShowRowGrandTotals", OptionsView.ShowRowGrandTotals),
                new XAttribute("ShowColumnTotals", OptionsView.ShowColumnTotals),
                new XAttribute("ShowColumnGrandTotals", OptionsView.ShowColumnGrandTotals),
                new XAttribute("Prefilter", Prefilter.CriteriaString));
            foreach (PivotGridField aField in Fields)
            {
                aRoot.Add(new XElement("Field",
                    new XAttribute("Name", aField.Name ?? string.Empty),
                    new XAttribute("FieldName", aField.FieldName),
                    new XAttribute("Area", aField.Area.ToString()),
                    new XAttribute("AreaIndex", aField.AreaIndex),
                    new XAttribute("Visible", aField.Visible),
                    new XAttribute("Width", aField.Width),
                    new XAttribute("SummaryType", aField.SummaryType.ToString()),
                    new XAttribute("TopValueCount", aField.TopValueCount),
                    new XAttribute("TopValueShowOthers", aField.TopValueShowOthers),
                    new XAttribute("SortBySummary", aField.SortBySummaryInfo.Field?.Name ?? aField.SortBySummaryInfo.Field?.FieldName ?? string.Empty)));
            }
            return new XDocument(aRoot);
        }

        private void ApplyLayout(XDocument pDocument)
        {
            XElement aRoot = pDocument.Root;
            if (aRoot == null || aRoot.Name != "PivotLayout")
            {
                return;
            }
            BeginUpdate();
            try
            {
                if (Enum.TryParse((string)aRoot.Attribute("RowTotalsLocation"), out PivotRowTotalsLocation aLocation))
                {
                    OptionsView.RowTotalsLocation = aLocation;
                }
                OptionsView.ShowRowTotals = (bool?)aRoot.Attribute("ShowRowTotals") ?? OptionsView.ShowRowTotals;
                OptionsView.ShowRowGrandTotals = (bool?)aRoot.Attribute("ShowRowGrandTotals") ?? OptionsView.ShowRowGrandTotals;
                OptionsView.ShowColumnTotals = (bool?)aRoot.Attribute("ShowColumnTotals") ?? OptionsView.ShowColumnTotals;
                OptionsView.ShowColumnGrandTotals = (bool?)aRoot.Attribute("ShowColumnGrandTotals") ?? OptionsView.ShowColumnGrandTotals;
                Prefilter.CriteriaString = (string)aRoot.Attribute("Prefilter") ?? string.Empty;
                foreach (XElement aElement in aRoot.Elements("Field"))
                {
                    PivotGridField aField = FindField((string)aElement.Attribute("Name"), (string)aElement.Attribute("FieldName"));
                    if (aField == null)
                    {
                        continue;
                    }
                    if (Enum.TryParse((string)aElement.Attribute("Area"), out PivotArea aArea))
                    {
                        aField.Area = aArea;
                    }
                    aField.AreaIndex = (int?)aElement.Attribute("AreaIndex") ?? aField.AreaIndex;
                    aField.Visible = (bool?)aElement.Attribute("Visible") ?? aField.Visible;
                    aField.Width = (int?)aElement.Attribute("Width") ?? aField.Width;
                    if (Enum.TryParse((string)aElement.Attribute("SummaryType"), out PivotSummaryType aSummary))
                    {
                        aField.SummaryType = aSummary;
                    }
                    aField.TopValueCount = (int?)aElement.Attribute("TopValueCount") ?? aField.TopValueCount;
                    aField.TopValueShowOthers = (bool?)aElement.Attribute("TopValueShowOthers") ?? aField.TopValueShowOthers;
                    string aSortBy = (string)aElement.Attribute("SortBySummary");
                    aField.SortBySummaryInfo.Field = string.IsNullOrEmpty(aSortBy) ? null : FindField(aSortBy, aSortBy);
                }
            }
            finally
            {
                EndUpdate();
            }
        }

        private PivotGridField FindField(string pName, string pFieldName)
        {
            return (string.IsNullOrEmpty(pName) ? null : Fields.FirstOrDefault(f => f.Name == pName)) ?? Fields.FirstOrDefault(f => f.FieldName == pFieldName);
        }

        #endregion

        #region Printing

        /// <summary>Prints the table as shown to the default printer.</summary>
        public void Print()
        {
            var aLink = new PrintableComponentLink(new PrintingSystem()) { Component = this };
            aLink.BuildDocument().Print(null, null, aLink.PrintingSystem, Name);
        }

        #endregion

        #region IPrintableTable

        public string[] GetPrintHeaders()
        {
            EnsureComputed();
            var aHeaders = new List<string>();
            for (int i = 0; i < RowHeaderCount; i++)
            {
                aHeaders.Add(mRowFields.Count > 0 ? mRowFields[i].Caption : string.Empty);
            }
            aHeaders.AddRange(mDataColumns.Select(ColumnHeader));
            return aHeaders.ToArray();
        }

        public IEnumerable<string[]> GetPrintRows()
        {
            EnsureComputed();
            var aRows = new List<string[]>();
            for (int r = 0; r < mRowItems.Count; r++)
            {
                var aCells = new List<string>(RowHeaderTexts(r, OptionsPrint.MergeRowFieldValues));
                for (int c = 0; c < mDataColumns.Count; c++)
                {
                    aCells.Add(CellText(r, c));
                }
                aRows.Add(aCells.ToArray());
            }
            return aRows;
        }

        #endregion
    }
}
