// Stand-in for DevExpress XtraGrid grid view (written from the program's calls only).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
    #region Options and appearance

    public enum NewItemRowPosition
    {
        None,
        Top,
        Bottom
    }

    public class GridOptionsView
    {
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowAutoFilterRow { get; set; }
        public bool ShowDetailButtons { get; set; } = true;
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public NewItemRowPosition NewItemRowPosition { get; set; }
    }

    public class GridOptionsBehavior
    {
        public bool AutoPopulateColumns { get; set; } = true;
        public bool Editable { get; set; } = true;
    }

    public class GridOptionsSelection
    {
        public bool MultiSelect { get; set; }
    }

    public class GridViewAppearances
    {
        public AppearanceObject ColumnFilterButton { get; } = new AppearanceObject();
        public AppearanceObject ColumnFilterButtonActive { get; } = new AppearanceObject();
        public AppearanceObject Empty { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject FilterCloseButton { get; } = new AppearanceObject();
        public AppearanceObject FilterPanel { get; } = new AppearanceObject();
        public AppearanceObject FixedLine { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupButton { get; } = new AppearanceObject();
        public AppearanceObject GroupFooter { get; } = new AppearanceObject();
        public AppearanceObject GroupPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupRow { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();
        public AppearanceObject HorzLine { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject Preview { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject RowSeparator { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject TopNewRow { get; } = new AppearanceObject();
        public AppearanceObject VertLine { get; } = new AppearanceObject();
    }

    #endregion

    #region Event arguments

    public class CustomRowCellEditEventArgs : EventArgs
    {
        public CustomRowCellEditEventArgs(int pRowHandle, GridColumn pColumn, RepositoryItem pRepositoryItem)
        {
            RowHandle = pRowHandle;
            Column = pColumn;
            RepositoryItem = pRepositoryItem;
        }

        public int RowHandle { get; }

        public GridColumn Column { get; }

        public RepositoryItem RepositoryItem { get; set; }
    }

    public delegate void CustomRowCellEditEventHandler(object sender, CustomRowCellEditEventArgs e);

    public class InitNewRowEventArgs : EventArgs
    {
        public InitNewRowEventArgs(int pRowHandle)
        {
            RowHandle = pRowHandle;
        }

        public int RowHandle { get; }
    }

    public delegate void InitNewRowEventHandler(object sender, InitNewRowEventArgs e);

    #endregion

    /// <summary>
    /// Table view of a grid control. The shown rows are the source rows that pass the column filters,
    /// ordered by the grouped columns and then the sort; a row handle is the index in that list.
    /// </summary>
    public class GridView : ColumnView
    {
        private IList mList;
        private IBindingList mBindingList;
        private BindingSource mPositionSource;
        private PropertyDescriptorCollection mProps = PropertyDescriptorCollection.Empty;
        private List<int> mShown = new List<int>();
        private readonly List<GridColumn> mDisplayColumns = new List<GridColumn>();
        private readonly HashSet<int> mSelected = new HashSet<int>();
        private int mFocused = GridControl.InvalidRowHandle;
        private GridColumn mFocusedColumn;
        private int mNewRowSourceIndex = -1;
        private bool mSyncing;
        private bool mInternalChange;
        private bool mRowDirty;
        private bool mPushing;
        private bool mHasEditOverride;
        private object mEditOverride;
        private GridHostView mHookedGrid;
        private int mCurrentRowIndex = -1;
        private int mMarkedRowIndex = -1;

        public GridView()
        {
        }

        public GridView(GridControl pGrid)
        {
            pGrid.MainView = this;
        }

        #region Properties

        public GridOptionsView OptionsView { get; } = new GridOptionsView();

        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();

        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();

        public GridViewAppearances Appearance { get; } = new GridViewAppearances();

        public StyleFormatConditionCollection FormatConditions { get; } = new StyleFormatConditionCollection();

        public Rectangle CustomizationFormBounds { get; set; }

        public int RowHeight { get; set; } = -1;

        /// <summary>Number of grouped columns.</summary>
        public int GroupCount
        {
            get { return Columns.Count(c => c.GroupIndex >= 0); }
            set { }
        }

        /// <summary>Number of shown rows.</summary>
        public int RowCount
        {
            // Grouped columns only order the rows in this stub, so there are no group rows and
            // RowCount always equals DataRowCount. In DevExpress, grouping also shows group rows,
            // which have negative row handles and count toward RowCount but not toward
            // DataRowCount.
            get { return mShown.Count; }
        }

        /// <summary>Number of shown data rows.</summary>
        public int DataRowCount
        {
            get { return mShown.Count; }
        }

        /// <summary>The shown columns, in display order.</summary>
        public IList<GridColumn> VisibleColumns
        {
            get
            {
                return Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ThenBy(c => Columns.IndexOf(c)).ToList();
            }
        }

        public int FocusedRowHandle
        {
            get { return mFocused; }
            set { SetFocusedRow(value, true); }
        }

        public GridColumn FocusedColumn
        {
            get { return mFocusedColumn; }
            set
            {
                mFocusedColumn = value;
                SyncCurrentCellToGrid();
            }
        }

        /// <summary>The editor open in the focused cell, or null.</summary>
        public Control ActiveEditor
        {
            // DevExpress gives the focused cell's BaseEdit here. This stub gives the hosted
            // DataGridView's editing control, a plain WinForms control, so casts to DevExpress
            // editor types do not hold.
            get { return Grid?.EditingControl; }
        }

        private GridHostView Grid
        {
            get { return GridControl?.Grid; }
        }

        #endregion

        #region Events

        public event CellValueChangedEventHandler CellValueChanged;

        public event CellValueChangedEventHandler CellValueChanging;

        public event EventHandler ColumnFilterChanged;

        public event RowCellCustomDrawEventHandler CustomDrawCell;

        public event CustomRowCellEditEventHandler CustomRowCellEdit;

        public event CustomSummaryEventHandler CustomSummaryCalculate;

        public event EventHandler DoubleClick;

        public event EventHandler GotFocus;

        public event FocusedRowChangedEventHandler FocusedRowChanged;

        public event InitNewRowEventHandler InitNewRow;

        public event KeyPressEventHandler KeyPress;

        public event MouseEventHandler MouseDown;

        public event CancelEventHandler ShowingEditor;

        public event EventHandler ShownEditor;

        public event ValidateRowEventHandler ValidateRow;

        public event BaseContainerValidateEditorEventHandler ValidatingEditor;

        #endregion

        #region Rows

        private bool IsValidRowHandle(int pRowHandle)
        {
            return (pRowHandle >= 0 && pRowHandle < mShown.Count) || (pRowHandle == GridControl.NewItemRowHandle && mNewRowSourceIndex >= 0);
        }

        public bool IsNewItemRow(int pRowHandle)
        {
            return pRowHandle == GridControl.NewItemRowHandle;
        }

        public int GetDataSourceRowIndex(int pRowHandle)
        {
            if (pRowHandle >= 0 && pRowHandle < mShown.Count)
            {
                return mShown[pRowHandle];
            }
            if (pRowHandle == GridControl.NewItemRowHandle && mNewRowSourceIndex >= 0)
            {
                return mNewRowSourceIndex;
            }
            return GridControl.InvalidRowHandle;
        }

        public int GetFocusedDataSourceRowIndex()
        {
            return GetDataSourceRowIndex(mFocused);
        }

        /// <summary>Row handle of the row at a visible position.</summary>
        public int GetVisibleRowHandle(int pRowVisibleIndex)
        {
            // With no group rows in this stub, a visible index is used as the row handle
            // unchanged. In DevExpress the two differ once rows are grouped.
            return pRowVisibleIndex >= 0 && pRowVisibleIndex < mShown.Count ? pRowVisibleIndex : GridControl.InvalidRowHandle;
        }

        public int GetNextVisibleRow(int pRowHandle)
        {
            return pRowHandle >= 0 && pRowHandle + 1 < mShown.Count ? pRowHandle + 1 : GridControl.InvalidRowHandle;
        }

        public object GetRow(int pRowHandle)
        {
            int aIndex = GetDataSourceRowIndex(pRowHandle);
            return mList != null && aIndex >= 0 && aIndex < mList.Count ? mList[aIndex] : null;
        }

        public object GetFocusedRow()
        {
            return GetRow(mFocused);
        }

        public object GetRowCellValue(int pRowHandle, GridColumn pColumn)
        {
            return pColumn == null ? null : GetRowCellValue(pRowHandle, pColumn.FieldName);
        }

        public object GetRowCellValue(int pRowHandle, string pFieldName)
        {
            return GridDataHelper.GetValue(GetRow(pRowHandle), pFieldName, mProps);
        }

        public void SetRowCellValue(int pRowHandle, GridColumn pColumn, object pValue)
        {
            if (pColumn != null)
            {
                SetRowCellValueCore(pRowHandle, pColumn, pValue);
            }
        }

        public void SetRowCellValue(int pRowHandle, string pFieldName, object pValue)
        {
            GridColumn aColumn = Columns.ColumnByFieldName(pFieldName) ?? new GridColumn { FieldName = pFieldName };
            SetRowCellValueCore(pRowHandle, aColumn, pValue);
        }

        private void SetRowCellValueCore(int pRowHandle, GridColumn pColumn, object pValue)
        {
            object aRow = GetRow(pRowHandle);
            if (aRow == null)
            {
                return;
            }
            // CellValueChanging is raised here for every value set through this method, including
            // SetRowCellValue calls from code and each value pushed from the hosted grid.
            // DevExpress raises it while the user changes the value in a cell editor, not for
            // SetRowCellValue.
            CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(pRowHandle, pColumn, pValue));
            bool aOld = mInternalChange;
            mInternalChange = true;
            try
            {
                GridDataHelper.SetValue(aRow, pColumn.FieldName, pValue, mProps);
            }
            finally
            {
                mInternalChange = aOld;
            }
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(pRowHandle, pColumn, GetRowCellValue(pRowHandle, pColumn)));
            Grid?.Invalidate();
        }

        /// <summary>Re-reads the data source: row count, filters, sort.</summary>
        public override void RefreshData()
        {
            if (GridControl == null)
            {
                return;
            }
            ReadDataSource();
        }

        internal override void OnDataSourceChanged()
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
            mList = GridDataHelper.GetList(GridControl?.DataSource, GridControl?.DataMember);
            mProps = GridDataHelper.GetProperties(mList);
            mBindingList = mList as IBindingList;
            if (mBindingList != null)
            {
                mBindingList.ListChanged += List_ListChanged;
            }
            if (mPositionSource != null)
            {
                mPositionSource.PositionChanged -= BindingSource_PositionChanged;
            }
            mPositionSource = GridControl?.DataSource as BindingSource;
            if (mPositionSource != null)
            {
                mPositionSource.PositionChanged += BindingSource_PositionChanged;
            }
            ShowData();
        }

        /// <summary>
        /// The focused row follows the binding source's current row (code moving Position); while a typed
        /// value is pushed into its row, the hosted grid's current cell stays, so its edit isn't ended again.
        /// </summary>
        private void BindingSource_PositionChanged(object sender, EventArgs e)
        {
            int aHandle = mShown.IndexOf(mPositionSource.Position);
            if (!mInternalChange && aHandle >= 0 && aHandle != mFocused)
            {
                SetFocusedRow(aHandle, !mPushing);
            }
        }

        /// <summary>Creates the columns if none are defined, then shows the columns and rows.</summary>
        private void ShowData()
        {
            if (IsInitializing || GridControl == null || GridControl.IsInitializing)
            {
                return;
            }
            if (Columns.Count == 0 && OptionsBehavior.AutoPopulateColumns && mProps.Count > 0)
            {
                PopulateColumns();
            }
            BuildDisplayColumns();
            BuildRows();
        }

        /// <summary>Creates a visible column for each property of the data source's rows.</summary>
        private void PopulateColumns()
        {
            BeginInit();
            int aIndex = 0;
            foreach (PropertyDescriptor aProp in mProps)
            {
                if (typeof(IList).IsAssignableFrom(aProp.PropertyType) && aProp.PropertyType != typeof(byte[]))
                {
                    continue;
                }
                Columns.Add(new GridColumn { FieldName = aProp.Name, Caption = aProp.DisplayName, VisibleIndex = aIndex++ });
            }
            EndInitSilently();
        }

        private void List_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (mInternalChange)
            {
                Grid?.Invalidate();
                return;
            }
            if (e.ListChangedType == ListChangedType.ItemChanged)
            {
                Grid?.Invalidate();
                return;
            }
            if (e.ListChangedType == ListChangedType.PropertyDescriptorAdded || e.ListChangedType == ListChangedType.PropertyDescriptorDeleted
                || e.ListChangedType == ListChangedType.PropertyDescriptorChanged || e.ListChangedType == ListChangedType.Reset)
            {
                mProps = GridDataHelper.GetProperties(mList);
                if (Columns.Count == 0 && OptionsBehavior.AutoPopulateColumns && mProps.Count > 0)
                {
                    ShowData();
                    return;
                }
            }
            if (Grid != null && Grid.IsCurrentCellInEditMode && Grid.IsHandleCreated)
            {
                Grid.BeginInvoke((MethodInvoker)BuildRows);
                return;
            }
            BuildRows();
        }

        /// <summary>Computes the shown rows (filter, group order, sort) and refreshes the grid.</summary>
        private void BuildRows()
        {
            if (IsInitializing || GridControl == null || GridControl.IsInitializing)
            {
                return;
            }
            int aPrevSource = GetDataSourceRowIndex(mFocused);
            var aSelectedSources = new HashSet<int>(mSelected.Where(h => h >= 0 && h < mShown.Count).Select(h => mShown[h]));
            mNewRowSourceIndex = -1;
            mRowDirty = false;

            var aRows = new List<int>();
            int aCount = mList?.Count ?? 0;
            List<GridColumn> aFiltered = Columns.Where(c => c.FilterInfo != null && c.FilterInfo.Type != ColumnFilterType.None).ToList();
            for (int i = 0; i < aCount; i++)
            {
                if (PassesFilters(mList[i], aFiltered))
                {
                    aRows.Add(i);
                }
            }

            var aKeys = new List<KeyValuePair<GridColumn, ColumnSortOrder>>();
            foreach (GridColumn aColumn in Columns.Where(c => c.GroupIndex >= 0).OrderBy(c => c.GroupIndex))
            {
                aKeys.Add(new KeyValuePair<GridColumn, ColumnSortOrder>(aColumn, aColumn.SortOrder == ColumnSortOrder.Descending ? ColumnSortOrder.Descending : ColumnSortOrder.Ascending));
            }
            foreach (GridColumnSortInfo aSort in SortInfo)
            {
                if (aSort.Column != null && aKeys.All(k => k.Key != aSort.Column))
                {
                    aKeys.Add(new KeyValuePair<GridColumn, ColumnSortOrder>(aSort.Column, aSort.SortOrder));
                }
            }
            foreach (GridColumn aColumn in Columns.Where(c => c.SortOrder != ColumnSortOrder.None))
            {
                if (aKeys.All(k => k.Key != aColumn))
                {
                    aKeys.Add(new KeyValuePair<GridColumn, ColumnSortOrder>(aColumn, aColumn.SortOrder));
                }
            }
            if (aKeys.Count > 0)
            {
                var aValues = new Dictionary<int, object[]>();
                foreach (int aIndex in aRows)
                {
                    aValues[aIndex] = aKeys.Select(k => GridDataHelper.GetValue(mList[aIndex], k.Key.FieldName, mProps)).ToArray();
                }
                aRows.Sort((a, b) =>
                {
                    for (int k = 0; k < aKeys.Count; k++)
                    {
                        int aCompare = GridDataHelper.CompareValues(aValues[a][k], aValues[b][k]);
                        if (aCompare != 0)
                        {
                            return aKeys[k].Value == ColumnSortOrder.Descending ? -aCompare : aCompare;
                        }
                    }
                    return a.CompareTo(b);
                });
            }
            mShown = aRows;

            mSelected.Clear();
            for (int h = 0; h < mShown.Count; h++)
            {
                if (aSelectedSources.Contains(mShown[h]))
                {
                    mSelected.Add(h);
                }
            }
            int aFocus = aPrevSource >= 0 ? mShown.IndexOf(aPrevSource) : -1;
            if (aFocus < 0 && mShown.Count > 0)
            {
                aFocus = mFocused >= 0 ? Math.Min(mFocused, mShown.Count - 1) : 0;
            }
            int aOldFocus = mFocused;
            mFocused = aFocus >= 0 ? aFocus : GridControl.InvalidRowHandle;
            RefreshGrid();
            if (aOldFocus != mFocused)
            {
                FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(aOldFocus, mFocused));
            }
        }

        private bool PassesFilters(object pRow, List<GridColumn> pColumns)
        {
            foreach (GridColumn aColumn in pColumns)
            {
                ColumnFilterInfo aFilter = aColumn.FilterInfo;
                if (!string.IsNullOrEmpty(aFilter.FilterString))
                {
                    if (!GridDataHelper.EvaluateCriteria(aFilter.FilterString, f => GridDataHelper.GetValue(pRow, f, mProps)))
                    {
                        return false;
                    }
                }
                else if (aFilter.Type == ColumnFilterType.Value
                    && !GridDataHelper.ValuesEqual(GridDataHelper.GetValue(pRow, aColumn.FieldName, mProps), aFilter.Value))
                {
                    return false;
                }
            }
            return true;
        }

        #endregion

        #region Focus and selection

        private void SetFocusedRow(int pRowHandle, bool pSyncGrid)
        {
            int aOld = mFocused;
            mFocused = pRowHandle;
            if (pSyncGrid)
            {
                SyncCurrentCellToGrid();
            }
            int aSource = GetDataSourceRowIndex(pRowHandle);
            if (GridControl?.DataSource is BindingSource aBindingSource && aSource >= 0 && aSource < aBindingSource.Count && aBindingSource.Position != aSource)
            {
                bool aOldInternal = mInternalChange;
                mInternalChange = true;
                try
                {
                    aBindingSource.Position = aSource;
                }
                finally
                {
                    mInternalChange = aOldInternal;
                }
            }
            if (aOld != pRowHandle)
            {
                FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(aOld, pRowHandle));
            }
        }

        public int[] GetSelectedRows()
        {
            if (!OptionsSelection.MultiSelect)
            {
                return IsValidRowHandle(mFocused) ? new[] { mFocused } : new int[0];
            }
            return mSelected.OrderBy(h => h).ToArray();
        }

        public bool IsRowSelected(int pRowHandle)
        {
            return OptionsSelection.MultiSelect ? mSelected.Contains(pRowHandle) : pRowHandle == mFocused && IsValidRowHandle(pRowHandle);
        }

        public void SelectRow(int pRowHandle)
        {
            if (!OptionsSelection.MultiSelect)
            {
                FocusedRowHandle = pRowHandle;
                return;
            }
            if (pRowHandle >= 0 && pRowHandle < mShown.Count)
            {
                mSelected.Add(pRowHandle);
                SyncSelectionToGrid();
            }
        }

        public void UnselectRow(int pRowHandle)
        {
            if (mSelected.Remove(pRowHandle))
            {
                SyncSelectionToGrid();
            }
        }

        public void SelectAll()
        {
            if (!OptionsSelection.MultiSelect)
            {
                return;
            }
            for (int h = 0; h < mShown.Count; h++)
            {
                mSelected.Add(h);
            }
            SyncSelectionToGrid();
        }

        public void Focus()
        {
            Grid?.Focus();
        }

        /// <summary>Focuses the last row shown.</summary>
        public void MoveLastVisible()
        {
            if (mShown.Count > 0)
            {
                FocusedRowHandle = mShown.Count - 1;
            }
        }

        /// <summary>Focuses the row above the focused one.</summary>
        public void MovePrev()
        {
            if (mFocused > 0 && mFocused < mShown.Count)
            {
                FocusedRowHandle = mFocused - 1;
            }
        }

        #endregion

        #region Editing

        /// <summary>Opens the editor of the focused cell.</summary>
        public void ShowEditor()
        {
            GridHostView aGrid = Grid;
            if (aGrid == null)
            {
                return;
            }
            try
            {
                SyncCurrentCellToGrid();
                if (aGrid.CurrentCell != null && !aGrid.IsCurrentCellInEditMode)
                {
                    aGrid.BeginEdit(true);
                }
            }
            catch (InvalidOperationException)
            {
            }
        }

        private int RowIndexToHandle(int pRowIndex)
        {
            if (pRowIndex >= 0 && pRowIndex < mShown.Count)
            {
                return pRowIndex;
            }
            return pRowIndex == mShown.Count && HasNewItemRow ? GridControl.NewItemRowHandle : GridControl.InvalidRowHandle;
        }

        private int HandleToRowIndex(int pRowHandle)
        {
            if (pRowHandle >= 0 && pRowHandle < mShown.Count)
            {
                return pRowHandle;
            }
            return pRowHandle == GridControl.NewItemRowHandle && HasNewItemRow ? mShown.Count : -1;
        }

        /// <summary>True when the grid shows a new-item row below the rows (typing there adds a source row).</summary>
        private bool HasNewItemRow
        {
            get { return OptionsView.NewItemRowPosition != NewItemRowPosition.None && OptionsBehavior.Editable && mDisplayColumns.Count > 0 && CanAddNew; }
        }

        private bool CanAddNew
        {
            get
            {
                if (GridControl?.DataSource is BindingSource aBindingSource)
                {
                    return aBindingSource.AllowNew;
                }
                return mBindingList != null && mBindingList.AllowNew;
            }
        }

        /// <summary>Adds a source row for the new-item row.</summary>
        private void CreateNewRow()
        {
            bool aOld = mInternalChange;
            mInternalChange = true;
            try
            {
                object aItem = GridControl.DataSource is BindingSource aBindingSource ? aBindingSource.AddNew() : mBindingList?.AddNew();
                mNewRowSourceIndex = aItem == null ? -1 : mList.IndexOf(aItem);
            }
            finally
            {
                mInternalChange = aOld;
            }
            mFocused = GridControl.NewItemRowHandle;
            InitNewRow?.Invoke(this, new InitNewRowEventArgs(GridControl.NewItemRowHandle));
        }

        /// <summary>Commits the new-item row: its source row joins the shown rows.</summary>
        private void CommitNewRow()
        {
            if (mNewRowSourceIndex < 0)
            {
                return;
            }
            int aIndex = mNewRowSourceIndex;
            if (mList is ICancelAddNew aCancel)
            {
                bool aOld = mInternalChange;
                mInternalChange = true;
                try
                {
                    aCancel.EndNew(aIndex);
                }
                finally
                {
                    mInternalChange = aOld;
                }
            }
            mShown.Add(aIndex);
            mNewRowSourceIndex = -1;
            mFocused = mShown.Count - 1;
        }

        private void CancelNewRow()
        {
            if (mNewRowSourceIndex < 0)
            {
                return;
            }
            bool aOld = mInternalChange;
            mInternalChange = true;
            try
            {
                if (mList is ICancelAddNew aCancel)
                {
                    aCancel.CancelNew(mNewRowSourceIndex);
                }
                else if (mNewRowSourceIndex < mList.Count)
                {
                    mList.RemoveAt(mNewRowSourceIndex);
                }
            }
            finally
            {
                mInternalChange = aOld;
            }
            mNewRowSourceIndex = -1;
            mRowDirty = false;
        }

        private bool IsColumnReadOnly(GridColumn pColumn)
        {
            return pColumn == null || !OptionsBehavior.Editable || !pColumn.OptionsColumn.AllowEdit || pColumn.OptionsColumn.ReadOnly
                || (pColumn.ColumnEdit != null && pColumn.ColumnEdit.ReadOnly)
                || GridDataHelper.IsReadOnlyField(mProps, pColumn.FieldName);
        }

        #endregion

        #region Hit test

        /// <summary>What is at a point of the grid control (client coordinates).</summary>
        public GridHitInfo CalcHitInfo(Point pPoint)
        {
            var aInfo = new GridHitInfo();
            GridHostView aGrid = Grid;
            if (aGrid == null)
            {
                return aInfo;
            }
            Point aPoint = aGrid.Parent == null ? pPoint : aGrid.PointToClient(aGrid.Parent.PointToScreen(pPoint));
            DataGridView.HitTestInfo aHit = aGrid.HitTest(aPoint.X, aPoint.Y);
            switch (aHit.Type)
            {
                case DataGridViewHitTestType.Cell:
                    aInfo.HitTest = GridHitTest.RowCell;
                    break;
                case DataGridViewHitTestType.RowHeader:
                    aInfo.HitTest = GridHitTest.RowIndicator;
                    break;
                case DataGridViewHitTestType.ColumnHeader:
                    aInfo.HitTest = GridHitTest.Column;
                    break;
                case DataGridViewHitTestType.TopLeftHeader:
                    aInfo.HitTest = GridHitTest.ColumnButton;
                    break;
                default:
                    aInfo.HitTest = GridHitTest.EmptyRow;
                    break;
            }
            aInfo.RowHandle = aHit.RowIndex >= 0 ? RowIndexToHandle(aHit.RowIndex) : GridControl.InvalidRowHandle;
            aInfo.Column = aHit.ColumnIndex >= 0 && aHit.ColumnIndex < mDisplayColumns.Count ? mDisplayColumns[aHit.ColumnIndex] : null;
            return aInfo;
        }

        #endregion

        #region Layout

        /// <summary>Writes the columns' layout (visibility, order, width, group, sort, filter) as XML.</summary>
        public void SaveLayoutToStream(Stream pStream)
        {
            // The stub writes its own small XML (a GridLayout root holding Column and Sort
            // elements), which only RestoreLayoutFromStream here reads. It is not the DevExpress
            // layout format, and only column and sort settings are kept; view options and
            // appearances are not saved.
            var aRoot = new XElement("GridLayout");
            foreach (GridColumn aColumn in Columns)
            {
                aRoot.Add(new XElement("Column",
                    new XAttribute("Name", aColumn.Name ?? string.Empty),
                    new XAttribute("FieldName", aColumn.FieldName),
                    new XAttribute("Caption", aColumn.Caption),
                    new XAttribute("VisibleIndex", aColumn.VisibleIndex),
                    new XAttribute("Width", aColumn.Width),
                    new XAttribute("GroupIndex", aColumn.GroupIndex),
                    new XAttribute("SortOrder", aColumn.SortOrder.ToString()),
                    new XAttribute("Filter", aColumn.FilterInfo.FilterString ?? string.Empty)));
            }
            foreach (GridColumnSortInfo aSort in SortInfo)
            {
                if (aSort.Column != null)
                {
                    aRoot.Add(new XElement("Sort", new XAttribute("FieldName", aSort.Column.FieldName), new XAttribute("Name", aSort.Column.Name ?? string.Empty), new XAttribute("SortOrder", aSort.SortOrder.ToString())));
                }
            }
            using (XmlWriter aWriter = XmlWriter.Create(pStream, new XmlWriterSettings { CloseOutput = false }))
            {
                new XDocument(aRoot).Save(aWriter);
            }
        }

        /// <summary>Applies a layout written by <see cref="SaveLayoutToStream"/>, read from the stream's position.</summary>
        public void RestoreLayoutFromStream(Stream pStream)
        {
            XDocument aDocument;
            try
            {
                if (pStream == null || (pStream.CanSeek && pStream.Position >= pStream.Length))
                {
                    return;
                }
                aDocument = XDocument.Load(pStream);
            }
            catch (XmlException)
            {
                return;
            }
            if (aDocument.Root == null || aDocument.Root.Name != "GridLayout")
            {
                return;
            }
            BeginInit();
            try
            {
                foreach (XElement aElement in aDocument.Root.Elements("Column"))
                {
                    GridColumn aColumn = FindColumn((string)aElement.Attribute("Name"), (string)aElement.Attribute("FieldName"));
                    if (aColumn == null)
                    {
                        continue;
                    }
                    aColumn.VisibleIndex = (int?)aElement.Attribute("VisibleIndex") ?? aColumn.VisibleIndex;
                    aColumn.Width = (int?)aElement.Attribute("Width") ?? aColumn.Width;
                    aColumn.GroupIndex = (int?)aElement.Attribute("GroupIndex") ?? aColumn.GroupIndex;
                    if (Enum.TryParse((string)aElement.Attribute("SortOrder"), out ColumnSortOrder aOrder))
                    {
                        aColumn.SortOrder = aOrder;
                    }
                    string aFilter = (string)aElement.Attribute("Filter");
                    aColumn.FilterInfo = string.IsNullOrEmpty(aFilter) ? ColumnFilterInfo.Empty : new ColumnFilterInfo(ColumnFilterType.Custom, null, aFilter, aFilter);
                }
                var aSorts = new List<GridColumnSortInfo>();
                foreach (XElement aElement in aDocument.Root.Elements("Sort"))
                {
                    GridColumn aColumn = FindColumn((string)aElement.Attribute("Name"), (string)aElement.Attribute("FieldName"));
                    if (aColumn != null && Enum.TryParse((string)aElement.Attribute("SortOrder"), out ColumnSortOrder aOrder))
                    {
                        aSorts.Add(new GridColumnSortInfo(aColumn, aOrder));
                    }
                }
                SortInfo.Clear();
                SortInfo.AddRange(aSorts.ToArray());
            }
            finally
            {
                EndInit();
            }
        }

        private GridColumn FindColumn(string pName, string pFieldName)
        {
            GridColumn aColumn = string.IsNullOrEmpty(pName) ? null : Columns.FirstOrDefault(c => c.Name == pName);
            return aColumn ?? Columns.FirstOrDefault(c => c.FieldName == pFieldName && string.IsNullOrEmpty(c.Name) == string.IsNullOrEmpty(pName))
                ?? Columns.FirstOrDefault(c => c.FieldName == pFieldName);
        }

        #endregion

        #region Display text

        /// <summary>Text of a cell as shown (column edit, display format, CustomDrawCell).</summary>
        internal string GetRowCellDisplayText(int pRowHandle, GridColumn pColumn)
        {
            object aValue = GetRowCellValue(pRowHandle, pColumn);
            string aText = FormatValue(pColumn, aValue);
            if (CustomDrawCell != null)
            {
                // The stub raises CustomDrawCell only to let handlers change the display text,
                // with empty bounds and no painting. Setting Handled or drawing in the handler has
                // no effect, unlike DevExpress, which raises the event while painting the cell.
                var aArgs = new RowCellCustomDrawEventArgs(pRowHandle, pColumn, aValue, aText, Rectangle.Empty);
                CustomDrawCell(this, aArgs);
                aText = aArgs.DisplayText;
            }
            return aText;
        }

        private static string FormatValue(GridColumn pColumn, object pValue)
        {
            if (pColumn.ColumnEdit != null && (pColumn.ColumnEdit is RepositoryItemLookUpEditBase || !(pColumn.ColumnEdit is RepositoryItemTextEdit && pColumn.ColumnEdit.DisplayFormat.FormatType == FormatType.None)))
            {
                return pColumn.ColumnEdit.GetDisplayText(pValue);
            }
            if (pValue == null || pValue == DBNull.Value)
            {
                return string.Empty;
            }
            if (pColumn.DisplayFormat.FormatType != FormatType.None && !string.IsNullOrEmpty(pColumn.DisplayFormat.FormatString))
            {
                return pColumn.DisplayFormat.GetDisplayText(pValue);
            }
            return Convert.ToString(pValue);
        }

        internal string[] GetDisplayHeaders()
        {
            return mDisplayColumns.Select(c => c.GetTextCaption()).ToArray();
        }

        internal List<string[]> GetDisplayRows()
        {
            var aRows = new List<string[]>();
            for (int h = 0; h < mShown.Count; h++)
            {
                aRows.Add(mDisplayColumns.Select(c => GetRowCellDisplayText(h, c)).ToArray());
            }
            return aRows;
        }

        #endregion

        #region Hosted grid

        internal override void Attach(GridControl pGrid)
        {
            GridControl = pGrid;
            GridHostView aGrid = pGrid.Grid;
            if (mHookedGrid != aGrid)
            {
                mHookedGrid = aGrid;
                aGrid.CellValueNeeded += Grid_CellValueNeeded;
                aGrid.CellValuePushed += Grid_CellValuePushed;
                aGrid.CellFormatting += Grid_CellFormatting;
                aGrid.CellBeginEdit += Grid_CellBeginEdit;
                aGrid.CellValidating += Grid_CellValidating;
                aGrid.CellClick += Grid_CellClick;
                aGrid.EditingControlShowing += (s, e) => ShownEditor?.Invoke(this, EventArgs.Empty);
                aGrid.KeyDown += Grid_KeyDown;
                aGrid.CurrentCellChanged += Grid_CurrentCellChanged;
                aGrid.SelectionChanged += Grid_SelectionChanged;
                aGrid.DataError += (s, e) => e.ThrowException = false;
                aGrid.PreviewMouseDown += (s, e) => MouseDown?.Invoke(this, e);
                aGrid.DoubleClick += (s, e) => DoubleClick?.Invoke(this, e);
                aGrid.GotFocus += (s, e) => GotFocus?.Invoke(this, e);
                aGrid.KeyPress += (s, e) => KeyPress?.Invoke(this, e);
                aGrid.ColumnHeaderMouseClick += Grid_ColumnHeaderMouseClick;
            }
            ReadDataSource();
        }

        protected override void OnEndInit()
        {
            ShowData();
        }

        internal override void OnColumnChanged(GridColumn pColumn, bool pRowsChanged)
        {
            if (IsInitializing || GridControl == null || GridControl.IsInitializing)
            {
                return;
            }
            BuildDisplayColumns();
            if (pRowsChanged)
            {
                BuildRows();
                if (pColumn != null)
                {
                    ColumnFilterChanged?.Invoke(this, EventArgs.Empty);
                }
            }
            else
            {
                RefreshGrid();
            }
        }

        /// <summary>Builds the hosted grid's columns from the visible columns (grouped ones first).</summary>
        private void BuildDisplayColumns()
        {
            GridHostView aGrid = Grid;
            if (aGrid == null || IsInitializing || GridControl.IsInitializing)
            {
                return;
            }
            List<GridColumn> aColumns = Columns.Where(c => c.GroupIndex >= 0).OrderBy(c => c.GroupIndex).ToList();
            aColumns.AddRange(VisibleColumns.Where(c => c.GroupIndex < 0));
            // The field types (check box or text) are known once the data source is: the shown columns follow them.
            bool aSame = aColumns.Count == mDisplayColumns.Count && aColumns.SequenceEqual(mDisplayColumns) && aGrid.Columns.Count == aColumns.Count
                && aColumns.Select((c, i) => IsCheckColumn(c) == aGrid.Columns[i] is DataGridViewCheckBoxColumn).All(b => b);
            mSyncing = true;
            try
            {
                if (!aSame)
                {
                    if (aGrid.IsCurrentCellInEditMode)
                    {
                        aGrid.EndEdit();
                    }
                    aGrid.Columns.Clear();
                    mDisplayColumns.Clear();
                    foreach (GridColumn aColumn in aColumns)
                    {
                        DataGridViewColumn aGridColumn;
                        if (IsCheckColumn(aColumn))
                        {
                            aGridColumn = new DataGridViewCheckBoxColumn { ThreeState = GridDataHelper.GetFieldType(mProps, aColumn.FieldName) == typeof(bool?) };
                        }
                        else
                        {
                            aGridColumn = new DataGridViewTextBoxColumn();
                        }
                        aGridColumn.SortMode = DataGridViewColumnSortMode.Programmatic;
                        aGrid.Columns.Add(aGridColumn);
                        mDisplayColumns.Add(aColumn);
                    }
                }
                for (int i = 0; i < mDisplayColumns.Count; i++)
                {
                    GridColumn aColumn = mDisplayColumns[i];
                    DataGridViewColumn aGridColumn = aGrid.Columns[i];
                    aGridColumn.Name = aColumn.Name ?? aColumn.FieldName;
                    aGridColumn.HeaderText = aColumn.GetTextCaption();
                    aGridColumn.Width = Math.Max(aColumn.Width > 0 ? aColumn.Width : 75, 5);
                    aGridColumn.ReadOnly = IsColumnReadOnly(aColumn);
                    aGridColumn.Tag = aColumn;
                }
                // Only Row colors and, with EnableAppearanceOddRow, the OddRow back color reach
                // the hosted grid. EvenRow, FocusedRow, SelectedRow and the other appearances are
                // never applied, whereas DevExpress paints with them.
                if (!Appearance.Row.BackColor.IsEmpty)
                {
                    aGrid.RowsDefaultCellStyle.BackColor = Appearance.Row.BackColor;
                }
                if (!Appearance.Row.ForeColor.IsEmpty)
                {
                    aGrid.RowsDefaultCellStyle.ForeColor = Appearance.Row.ForeColor;
                }
                if (OptionsView.EnableAppearanceOddRow && !Appearance.OddRow.BackColor.IsEmpty)
                {
                    aGrid.AlternatingRowsDefaultCellStyle.BackColor = Appearance.OddRow.BackColor;
                }
                aGrid.MultiSelect = OptionsSelection.MultiSelect;
                if (RowHeight > 0)
                {
                    aGrid.RowTemplate.Height = RowHeight;
                }
            }
            finally
            {
                mSyncing = false;
            }
        }

        /// <summary>True for a column shown as a check box: a check editor, or a yes/no field with no editor of its own.</summary>
        private bool IsCheckColumn(GridColumn pColumn)
        {
            Type aType = GridDataHelper.GetFieldType(mProps, pColumn.FieldName);
            return pColumn.ColumnEdit is RepositoryItemCheckEdit || ((aType == typeof(bool) || aType == typeof(bool?)) && pColumn.ColumnEdit == null);
        }

        /// <summary>Sets the hosted grid's row count and focus/selection to the shown rows.</summary>
        private void RefreshGrid()
        {
            GridHostView aGrid = Grid;
            if (aGrid == null || IsInitializing || GridControl.IsInitializing)
            {
                return;
            }
            if (mDisplayColumns.Count == 0 && Columns.Count > 0)
            {
                BuildDisplayColumns();
            }
            mSyncing = true;
            try
            {
                if (aGrid.IsCurrentCellInEditMode)
                {
                    aGrid.CancelEdit();
                    aGrid.EndEdit();
                }
                aGrid.AllowUserToAddRows = false;
                int aRowCount = mShown.Count + (HasNewItemRow ? 1 : 0);
                // A grid with every column hidden has no cells to hold rows.
                if (aGrid.ColumnCount > 0 && aGrid.RowCount != aRowCount)
                {
                    if (aRowCount == 0)
                    {
                        aGrid.Rows.Clear();
                    }
                    else
                    {
                        aGrid.RowCount = aRowCount;
                    }
                }
                MarkNewItemRow(HasNewItemRow ? aRowCount - 1 : -1);
                mCurrentRowIndex = aGrid.CurrentCell?.RowIndex ?? -1;
                aGrid.Invalidate();
            }
            catch (InvalidOperationException)
            {
            }
            finally
            {
                mSyncing = false;
            }
            SyncCurrentCellToGrid();
            SyncSelectionToGrid();
        }

        private void SyncCurrentCellToGrid()
        {
            GridHostView aGrid = Grid;
            if (aGrid == null || mDisplayColumns.Count == 0)
            {
                return;
            }
            int aRow = HandleToRowIndex(mFocused);
            mSyncing = true;
            try
            {
                if (aRow < 0 || aRow >= aGrid.RowCount)
                {
                    return;
                }
                int aColumn = mFocusedColumn == null ? -1 : mDisplayColumns.IndexOf(mFocusedColumn);
                if (aColumn < 0)
                {
                    aColumn = aGrid.CurrentCell != null ? aGrid.CurrentCell.ColumnIndex : 0;
                }
                if (aGrid.CurrentCell == null || aGrid.CurrentCell.RowIndex != aRow || aGrid.CurrentCell.ColumnIndex != aColumn)
                {
                    aGrid.CurrentCell = aGrid.Rows[aRow].Cells[aColumn];
                }
            }
            catch (InvalidOperationException)
            {
            }
            catch (ArgumentException)
            {
            }
            finally
            {
                mSyncing = false;
            }
        }

        private void SyncSelectionToGrid()
        {
            GridHostView aGrid = Grid;
            if (aGrid == null || !OptionsSelection.MultiSelect)
            {
                return;
            }
            mSyncing = true;
            try
            {
                for (int r = 0; r < aGrid.RowCount && r < mShown.Count; r++)
                {
                    bool aSelected = mSelected.Contains(r);
                    if (aGrid.Rows[r].Selected != aSelected)
                    {
                        aGrid.Rows[r].Selected = aSelected;
                    }
                }
            }
            catch (InvalidOperationException)
            {
            }
            finally
            {
                mSyncing = false;
            }
        }

        private GridColumn DisplayColumn(int pIndex)
        {
            return pIndex >= 0 && pIndex < mDisplayColumns.Count ? mDisplayColumns[pIndex] : null;
        }

        private void Grid_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            GridColumn aColumn = DisplayColumn(e.ColumnIndex);
            int aHandle = RowIndexToHandle(e.RowIndex);
            if (aColumn == null || !IsValidRowHandle(aHandle))
            {
                return;
            }
            object aValue = GetRowCellValue(aHandle, aColumn);
            if (Grid.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn && !(aValue is bool))
            {
                aValue = aValue != null && Convert.ToBoolean(aValue);
            }
            // A lookup cell holds its text, as Mono parses a typed text to the type of the cell's value.
            e.Value = aColumn.ColumnEdit is RepositoryItemLookUpEditBase ? aColumn.ColumnEdit.GetDisplayText(aValue) : aValue;
        }

        private void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            GridColumn aColumn = DisplayColumn(e.ColumnIndex);
            int aHandle = RowIndexToHandle(e.RowIndex);
            if (aColumn == null || !IsValidRowHandle(aHandle))
            {
                return;
            }
            if (!(Grid.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn))
            {
                e.Value = GetRowCellDisplayText(aHandle, aColumn);
                e.FormattingApplied = true;
            }
            foreach (StyleFormatCondition aCondition in FormatConditions)
            {
                if (aCondition.Column == null || (!aCondition.ApplyToRow && aCondition.Column != aColumn))
                {
                    continue;
                }
                if (aCondition.Check(GetRowCellValue(aHandle, aCondition.Column)))
                {
                    if (!aCondition.Appearance.BackColor.IsEmpty)
                    {
                        e.CellStyle.BackColor = aCondition.Appearance.BackColor;
                    }
                    if (!aCondition.Appearance.ForeColor.IsEmpty)
                    {
                        e.CellStyle.ForeColor = aCondition.Appearance.ForeColor;
                    }
                }
            }
        }

        private void Grid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            GridHostView aGrid = Grid;
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && !aGrid.IsCurrentCellInEditMode && !aGrid.Columns[e.ColumnIndex].ReadOnly)
            {
                try
                {
                    aGrid.BeginEdit(true);
                }
                catch (InvalidOperationException)
                {
                }
            }
        }

        private void Grid_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            GridColumn aColumn = DisplayColumn(e.ColumnIndex);
            mFocusedColumn = aColumn;
            mFocused = RowIndexToHandle(e.RowIndex);
            if (IsColumnReadOnly(aColumn))
            {
                e.Cancel = true;
                return;
            }
            var aArgs = new CancelEventArgs();
            ShowingEditor?.Invoke(this, aArgs);
            if (aArgs.Cancel)
            {
                e.Cancel = true;
                return;
            }
            // The handler's RepositoryItem is not read back after the event, so assigning one does
            // not change the cell's editor here. In DevExpress, assigning e.RepositoryItem sets
            // the editor used for that cell.
            CustomRowCellEdit?.Invoke(this, new CustomRowCellEditEventArgs(mFocused, aColumn, aColumn.ColumnEdit));
        }

        private void Grid_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            GridHostView aGrid = Grid;
            GridColumn aColumn = DisplayColumn(e.ColumnIndex);
            mHasEditOverride = false;
            if (aColumn == null || !aGrid.IsCurrentCellInEditMode)
            {
                return;
            }
            DataGridViewCell aCell = aGrid.Rows[e.RowIndex].Cells[e.ColumnIndex];
            object aValue = e.FormattedValue;
            Type aType = GridDataHelper.GetFieldType(mProps, aColumn.FieldName);
            string aError = null;
            var aLookUp = aColumn.ColumnEdit as RepositoryItemLookUpEditBase;
            if (aLookUp != null)
            {
                // A lookup cell takes the text of one of its rows and stores that row's ValueMember; no text stores no value.
                string aText = Convert.ToString(aValue);
                bool aEmpty = aText.Length == 0 || aText == aLookUp.NullText;
                object aRow = aEmpty ? null : aLookUp.GetRows().Cast<object>().FirstOrDefault(r => Convert.ToString(aLookUp.GetRowValue(r, aLookUp.DisplayMember)) == aText);
                aValue = aLookUp.GetRowValue(aRow, aLookUp.ValueMember);
                aError = aRow == null && !aEmpty ? "Invalid value" : null;
            }
            try
            {
                aValue = GridDataHelper.ConvertTo(aValue, aType);
            }
            catch (Exception aException) when (aException is FormatException || aException is InvalidCastException || aException is OverflowException || aException is ArgumentException)
            {
                aError = "Invalid value";
            }
            if (aError == null && ValidatingEditor != null)
            {
                var aArgs = new BaseContainerValidateEditorEventArgs(aValue);
                ValidatingEditor(this, aArgs);
                if (!aArgs.Valid)
                {
                    aError = string.IsNullOrEmpty(aArgs.ErrorText) ? "Invalid value" : aArgs.ErrorText;
                }
                aValue = aArgs.Value;
            }
            if (aError != null)
            {
                e.Cancel = true;
                aCell.ErrorText = aError;
                return;
            }
            aCell.ErrorText = string.Empty;
            mEditOverride = aValue;
            mHasEditOverride = true;
        }

        private void Grid_CellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            GridColumn aColumn = DisplayColumn(e.ColumnIndex);
            if (aColumn == null)
            {
                return;
            }
            object aValue = mHasEditOverride ? mEditOverride : e.Value;
            mHasEditOverride = false;
            int aHandle = RowIndexToHandle(e.RowIndex);
            if (e.RowIndex >= mShown.Count && mNewRowSourceIndex < 0)
            {
                CreateNewRow();
                aHandle = GridControl.NewItemRowHandle;
            }
            if (!IsValidRowHandle(aHandle))
            {
                return;
            }
            mPushing = true;
            try
            {
                SetRowCellValueCore(aHandle, aColumn, aValue);
                mRowDirty = true;
            }
            catch (Exception aException) when (aException is FormatException || aException is InvalidCastException || aException is OverflowException || aException is ArgumentException)
            {
                Grid.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = aException.Message;
            }
            finally
            {
                mPushing = false;
            }
        }

        /// <summary>Leaving a changed row validates it; a new-item row then becomes a shown row.</summary>
        private void LeaveRow(int pRowIndex)
        {
            if (!mRowDirty || pRowIndex < 0)
            {
                return;
            }
            int aHandle = RowIndexToHandle(pRowIndex);
            var aArgs = new ValidateRowEventArgs(aHandle, GetRow(aHandle));
            ValidateRow?.Invoke(this, aArgs);
            if (pRowIndex < Grid.RowCount)
            {
                // An invalid row only gets a row error text in this stub, and focus still moves to
                // the other row. By default DevExpress shows the error and keeps focus on the
                // invalid row until it is fixed or the edit is cancelled.
                Grid.Rows[pRowIndex].ErrorText = aArgs.Valid ? string.Empty : (string.IsNullOrEmpty(aArgs.ErrorText) ? "Invalid row" : aArgs.ErrorText);
            }
            mRowDirty = false;
            if (aHandle == GridControl.NewItemRowHandle && mNewRowSourceIndex >= 0)
            {
                int aFocusedRow = Grid.CurrentCell?.RowIndex ?? -1;
                CommitNewRow();
                mSyncing = true;
                try
                {
                    Grid.RowCount = mShown.Count + 1;
                    MarkNewItemRow(mShown.Count);
                }
                catch (InvalidOperationException)
                {
                }
                finally
                {
                    mSyncing = false;
                }
                mFocused = RowIndexToHandle(aFocusedRow);
            }
        }

        /// <summary>Shows "*" in the row header of the new-item row only.</summary>
        private void MarkNewItemRow(int pRowIndex)
        {
            if (mMarkedRowIndex >= 0 && mMarkedRowIndex < Grid.RowCount && mMarkedRowIndex != pRowIndex)
            {
                Grid.Rows[mMarkedRowIndex].HeaderCell.Value = null;
            }
            if (pRowIndex >= 0 && pRowIndex < Grid.RowCount)
            {
                Grid.Rows[pRowIndex].HeaderCell.Value = "*";
            }
            mMarkedRowIndex = pRowIndex;
        }

        private void Grid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && mNewRowSourceIndex >= 0 && !Grid.IsCurrentCellInEditMode)
            {
                CancelNewRow();
                Grid.Invalidate();
            }
        }

        private void Grid_CurrentCellChanged(object sender, EventArgs e)
        {
            if (mSyncing || Grid.CurrentCell == null)
            {
                return;
            }
            mFocusedColumn = DisplayColumn(Grid.CurrentCell.ColumnIndex);
            int aRow = Grid.CurrentCell.RowIndex;
            if (aRow != mCurrentRowIndex)
            {
                int aPrevious = mCurrentRowIndex;
                mCurrentRowIndex = aRow;
                LeaveRow(aPrevious);
            }
            SetFocusedRow(RowIndexToHandle(aRow), false);
        }

        private void Grid_SelectionChanged(object sender, EventArgs e)
        {
            if (mSyncing || !OptionsSelection.MultiSelect)
            {
                return;
            }
            mSelected.Clear();
            foreach (DataGridViewRow aRow in Grid.SelectedRows)
            {
                if (aRow.Index >= 0 && aRow.Index < mShown.Count)
                {
                    mSelected.Add(aRow.Index);
                }
            }
        }

        private void Grid_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            GridColumn aColumn = DisplayColumn(e.ColumnIndex);
            if (aColumn == null || e.Button != MouseButtons.Left)
            {
                return;
            }
            ColumnSortOrder aOrder = aColumn.SortOrder == ColumnSortOrder.Ascending ? ColumnSortOrder.Descending : ColumnSortOrder.Ascending;
            BeginInit();
            SortInfo.Clear();
            foreach (GridColumn aOther in Columns)
            {
                if (aOther != aColumn && aOther.GroupIndex < 0)
                {
                    aOther.SortOrder = ColumnSortOrder.None;
                }
            }
            aColumn.SortOrder = aOrder;
            EndInit();
            Grid.Columns[e.ColumnIndex].HeaderCell.SortGlyphDirection = aOrder == ColumnSortOrder.Descending ? SortOrder.Descending : SortOrder.Ascending;
        }

        #endregion
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public enum GridHitTest
    {
        None,
        RowCell,
        RowIndicator,
        Column,
        ColumnButton,
        EmptyRow
    }

    /// <summary>What lies at a point of a grid view.</summary>
    public class GridHitInfo
    {
        public GridHitTest HitTest { get; set; }

        public int RowHandle { get; set; } = GridControl.InvalidRowHandle;

        public GridColumn Column { get; set; }

        public bool InRow
        {
            get { return HitTest == GridHitTest.RowCell || HitTest == GridHitTest.RowIndicator; }
        }

        public bool InRowCell
        {
            get { return HitTest == GridHitTest.RowCell; }
        }
    }
}
