// Stand-in for DevExpress XtraGrid grid control (written from the program's calls only).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraGrid
{
    #region Format conditions

    public enum FormatConditionEnum
    {
        None,
        Equal,
        NotEqual,
        Between,
        NotBetween,
        Less,
        Greater,
        GreaterOrEqual,
        LessOrEqual,
        Expression
    }

    /// <summary>Colours a cell (or its row) when the column's value meets the condition.</summary>
    public class StyleFormatCondition
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public bool ApplyToRow { get; set; }

        public GridColumn Column { get; set; }

        public FormatConditionEnum Condition { get; set; }

        public object Value1 { get; set; }

        public object Value2 { get; set; }

        /// <summary>True when the value meets the condition.</summary>
        internal bool Check(object pValue)
        {
            return CheckCondition(Condition, pValue, Value1, Value2);
        }

        internal static bool CheckCondition(FormatConditionEnum pCondition, object pValue, object pValue1, object pValue2)
        {
            switch (pCondition)
            {
                case FormatConditionEnum.Equal:
                    return GridDataHelper.ValuesEqual(pValue, pValue1);
                case FormatConditionEnum.NotEqual:
                    return !GridDataHelper.ValuesEqual(pValue, pValue1);
                case FormatConditionEnum.Less:
                    return pValue != null && GridDataHelper.CompareValues(pValue, pValue1) < 0;
                case FormatConditionEnum.Greater:
                    return pValue != null && GridDataHelper.CompareValues(pValue, pValue1) > 0;
                case FormatConditionEnum.GreaterOrEqual:
                    return pValue != null && GridDataHelper.CompareValues(pValue, pValue1) >= 0;
                case FormatConditionEnum.LessOrEqual:
                    return pValue != null && GridDataHelper.CompareValues(pValue, pValue1) <= 0;
                case FormatConditionEnum.Between:
                    return pValue != null && GridDataHelper.CompareValues(pValue, pValue1) >= 0 && GridDataHelper.CompareValues(pValue, pValue2) <= 0;
                case FormatConditionEnum.NotBetween:
                    return pValue != null && (GridDataHelper.CompareValues(pValue, pValue1) < 0 || GridDataHelper.CompareValues(pValue, pValue2) > 0);
                default:
                    return false;
            }
        }
    }

    public class StyleFormatConditionCollection : Collection<StyleFormatCondition>
    {
        public void AddRange(StyleFormatCondition[] pConditions)
        {
            foreach (StyleFormatCondition aCondition in pConditions)
            {
                Add(aCondition);
            }
        }
    }

    #endregion

    #region Levels

    /// <summary>A detail level (master-detail relation): its template view shows the focused master row's list named RelationName.</summary>
    public class GridLevelNode
    {
        public BaseView LevelTemplate { get; set; }

        public string RelationName { get; set; }

        public GridLevelNodeCollection Nodes { get; } = new GridLevelNodeCollection();
    }

    public class GridLevelNodeCollection : Collection<GridLevelNode>
    {
        public void AddRange(GridLevelNode[] pNodes)
        {
            foreach (GridLevelNode aNode in pNodes)
            {
                Add(aNode);
            }
        }
    }

    public class GridLevelTree : GridLevelNode
    {
    }

    #endregion

    /// <summary>
    /// Data grid: shows its DataSource through its main view in a hosted DataGridView
    /// (virtual mode: grid row index = row handle of the view).
    /// </summary>
    [ToolboxItem(true)]
    public class GridControl : UserControl, ISupportInitialize, IPrintableTable
    {
        #region Constants

        public const int InvalidRowHandle = int.MinValue;

        public const int NewItemRowHandle = -2147483647;

        #endregion

        private object mDataSource;
        private string mDataMember = string.Empty;
        private BaseView mMainView;
        private int mInitCount;
        private GridControl mDetailGrid;

        public GridControl()
        {
            Grid = new GridHostView();
            Grid.Dock = DockStyle.Fill;
            Controls.Add(Grid);
        }

        #region Properties

        /// <summary>The hosted WinForms grid that shows the main view.</summary>
        internal GridHostView Grid { get; }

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
                OnDataSourceChanged();
            }
        }

        public string DataMember
        {
            get { return mDataMember; }
            set { mDataMember = value ?? string.Empty; OnDataSourceChanged(); }
        }

        public BaseView MainView
        {
            get
            {
                if (mMainView == null)
                {
                    MainView = new GridView();
                }
                return mMainView;
            }
            set
            {
                mMainView = value;
                if (mMainView != null)
                {
                    if (!ViewCollection.Contains(mMainView))
                    {
                        ViewCollection.Add(mMainView);
                    }
                    mMainView.Attach(this);
                }
            }
        }

        public List<BaseView> ViewCollection { get; } = new List<BaseView>();

        public GridLevelTree LevelTree { get; } = new GridLevelTree();

        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();

        public bool ShowOnlyPredefinedDetails { get; set; }

        public DefaultBoolean AllowRestoreSelectionAndFocusedRow { get; set; }

        internal bool IsInitializing
        {
            get { return mInitCount > 0; }
        }

        #endregion

        #region Methods

        /// <summary>Re-reads the data source into the main view.</summary>
        public void RefreshDataSource()
        {
            mMainView?.RefreshData();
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
                OnDataSourceChanged();
                AddDetailGrid();
            }
        }

        /// <summary>
        /// A level with a template and a relation gets a grid docked under the master rows: its template view
        /// shows the list in the focused master row's property named by the relation.
        /// </summary>
        private void AddDetailGrid()
        {
            GridLevelNode aLevel = LevelTree.Nodes.FirstOrDefault(n => n.LevelTemplate != null && !string.IsNullOrEmpty(n.RelationName));
            if (aLevel == null || mDetailGrid != null || !(mMainView is GridView aMaster))
            {
                return;
            }
            mDetailGrid = new GridControl { Dock = DockStyle.Bottom, Height = Height / 2 };
            Controls.Add(mDetailGrid);
            mDetailGrid.MainView = aLevel.LevelTemplate;
            aMaster.FocusedRowChanged += (s, e) =>
            {
                object aRow = aMaster.GetFocusedRow();
                mDetailGrid.DataSource = aRow == null ? null : TypeDescriptor.GetProperties(aRow)[aLevel.RelationName]?.GetValue(aRow);
            };
        }

        private void OnDataSourceChanged()
        {
            // A data source set before the main view (as the designers do) makes no view of its own
            // until the grid is shown: a view made then would stay hooked to the hosted grid.
            if (mInitCount == 0 && (mMainView != null || mShownOnce))
            {
                MainView.OnDataSourceChanged();
            }
        }

        private void BindingSource_DataSourceChanged(object sender, EventArgs e)
        {
            OnDataSourceChanged();
        }

        private bool mShownOnce;

        /// <summary>
        /// The first time the grid is shown it reads its data source again: a form may fill a plain
        /// list (one that tells of no changes) after binding it, while it loads.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible && !mShownOnce)
            {
                mShownOnce = true;
                OnDataSourceChanged();
            }
        }

        #endregion

        #region IPrintableTable

        public string[] GetPrintHeaders()
        {
            return (MainView as GridView)?.GetDisplayHeaders() ?? new string[0];
        }

        public IEnumerable<string[]> GetPrintRows()
        {
            return (MainView as GridView)?.GetDisplayRows() ?? new List<string[]>();
        }

        #endregion
    }

    /// <summary>The WinForms grid hosted by <see cref="GridControl"/>; mouse-down goes to the view first.</summary>
    internal class GridHostView : DataGridView
    {
        public GridHostView()
        {
            VirtualMode = true;
            AutoGenerateColumns = false;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToResizeRows = false;
            RowHeadersWidth = 24;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            MultiSelect = false;
            BackgroundColor = SystemColors.Window;
            EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
        }

        /// <summary>Raised before the grid handles a mouse press; set Handled to stop it.</summary>
        public event MouseEventHandler PreviewMouseDown;

        protected override void OnMouseDown(MouseEventArgs e)
        {
            DXMouseEventArgs aArgs = DXMouseEventArgs.GetMouseArgs(e);
            PreviewMouseDown?.Invoke(this, aArgs);
            if (!aArgs.Handled)
            {
                base.OnMouseDown(e);
            }
        }
    }
}
