// Stand-in for DevExpress XtraGrid base views and their events (written from the program's calls only).
using System;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    #region Views

    /// <summary>A view of a grid control's data.</summary>
    [DesignTimeVisible(false)]
    [ToolboxItem(false)]
    public abstract class BaseView : Component, ISupportInitialize
    {
        private int mInitCount;

        public string Name { get; set; }

        /// <summary>The grid control showing this view.</summary>
        public GridControl GridControl { get; set; }

        protected bool IsInitializing
        {
            get { return mInitCount > 0; }
        }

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
                OnEndInit();
            }
        }

        /// <summary>Ends an update started by <see cref="BeginInit"/> without applying it.</summary>
        protected void EndInitSilently()
        {
            if (mInitCount > 0)
            {
                mInitCount--;
            }
        }

        protected virtual void OnEndInit()
        {
        }

        /// <summary>Re-reads the rows from the data source.</summary>
        public abstract void RefreshData();

        /// <summary>Called by the grid control when its data source changes.</summary>
        internal abstract void OnDataSourceChanged();

        /// <summary>Called by the grid control when this view becomes its main view.</summary>
        internal abstract void Attach(GridControl pGrid);
    }

    /// <summary>A view with columns.</summary>
    public abstract class ColumnView : BaseView
    {
        protected ColumnView()
        {
            Columns = new GridColumnCollection(this);
            SortInfo = new GridColumnSortInfoCollection(this);
        }

        public GridColumnCollection Columns { get; }

        public GridColumnSortInfoCollection SortInfo { get; }

        /// <summary>Called when a column's layout, sort, group or filter changes.</summary>
        internal abstract void OnColumnChanged(GridColumn pColumn, bool pRowsChanged);
    }

    #endregion

    #region Event arguments

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int pRowHandle, GridColumn pColumn, object pValue)
        {
            RowHandle = pRowHandle;
            Column = pColumn;
            Value = pValue;
        }

        public int RowHandle { get; }

        public GridColumn Column { get; }

        public object Value { get; }
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int pPrevFocusedRowHandle, int pFocusedRowHandle)
        {
            PrevFocusedRowHandle = pPrevFocusedRowHandle;
            FocusedRowHandle = pFocusedRowHandle;
        }

        public int PrevFocusedRowHandle { get; }

        public int FocusedRowHandle { get; }
    }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class ValidateRowEventArgs : EventArgs
    {
        public ValidateRowEventArgs(int pRowHandle, object pRow)
        {
            RowHandle = pRowHandle;
            Row = pRow;
        }

        public int RowHandle { get; }

        public object Row { get; }

        public bool Valid { get; set; } = true;

        public string ErrorText { get; set; } = string.Empty;
    }

    public delegate void ValidateRowEventHandler(object sender, ValidateRowEventArgs e);

    public class RowCellCustomDrawEventArgs : EventArgs
    {
        /// <summary>
        /// This stub carries no Graphics, Cache or Appearance, unlike DevExpress, whose custom-draw
        /// arguments give a handler these to paint the cell; here a handler can only change
        /// DisplayText or set Handled.
        /// </summary>
        public RowCellCustomDrawEventArgs(int pRowHandle, GridColumn pColumn, object pCellValue, string pDisplayText, Rectangle pBounds)
        {
            RowHandle = pRowHandle;
            Column = pColumn;
            CellValue = pCellValue;
            DisplayText = pDisplayText;
            Bounds = pBounds;
        }

        public int RowHandle { get; }

        public GridColumn Column { get; }

        public object CellValue { get; }

        public string DisplayText { get; set; }

        public Rectangle Bounds { get; }

        public bool Handled { get; set; }
    }

    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);

    #endregion
}
