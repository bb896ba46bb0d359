/*
 * Declares a DevExpress user control that pairs a pivot grid with a chart, printing and export
 * components, editors for chart options, and a panel of top-value editors. Its fields also hold
 * data state: an IdeaBlade persistence manager, untyped lists, entity lists for three header
 * types, and two pairs of date bounds. The one method here, Dispose, releases the components
 * container only on an explicit dispose and then always hands control to the base control's
 * Dispose.
 */
namespace WindowsApplication2.Pivot_UserControls
{
    using System;
    using System.Collections;
    using System.Windows.Forms;
    using DevExpress.Utils.Menu;
    using DevExpress.XtraCharts;
    using DevExpress.XtraEditors;
    using DevExpress.XtraPivotGrid;
    using DevExpress.XtraPrinting;
    using IdeaBlade.Persistence;

    using Model;

    public partial class xPivotSales_UCTest : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// A WinForms BindingSource lets bound controls read the same list through one object, so
        /// replacing its DataSource changes what they show.
        /// </summary>
        private BindingSource mReportDataBS;
        /// <summary>
        /// A PrintingSystem gathers printable links such as printableComponentLink1 into one
        /// document that can be previewed, printed or exported.
        /// </summary>
        private PrintingSystem printingSystem1;
        /// <summary>
        /// SaveFileDialog.FileName is meaningful only when ShowDialog returns DialogResult.OK; a
        /// cancel leaves no usable path.
        /// </summary>
        private SaveFileDialog exportDialog;
        private LabelControl mLayoutName;
        /// <summary>
        /// Each PivotGridField below shows in the grid only when its Area is set and its FieldName
        /// matches a property of the rows in the data source.
        /// </summary>
        private PivotGridControl pivotGridControl1;
        private PivotGridField fieldAttribute;
        private PivotGridField fieldCashierName;
        private PivotGridField fieldCashierUsername;
        private PivotGridField fieldCategory;
        private PivotGridField fieldCost;
        private PivotGridField fieldCustomerCode;
        private PivotGridField fieldCustomerName;
        private PivotGridField fieldDepartment;
        private PivotGridField fieldDescription;
        private PivotGridField fieldDetailType;
        private PivotGridField fieldExtCost;
        private PivotGridField fieldExtPrice;
        private PivotGridField fieldIsComplete;
        private PivotGridField fieldMargin;
        private PivotGridField fieldMarginPerc;
        private PivotGridField fieldPrice;
        private PivotGridField fieldQuantity;
        private PivotGridField fieldRecordNum;
        private PivotGridField fieldSaleType;
        private PivotGridField fieldSize;
        private PivotGridField fieldSku;
        private PivotGridField fieldStoreName;
        private PivotGridField fieldSubcategory;
        private PivotGridField fieldWkstName;
        /// <summary>
        /// Several fields share a sale-date name; PivotGridField lets more than one field read the
        /// same column with its own settings.
        /// </summary>
        private PivotGridField fieldSaleDate21;
        private PivotGridField fieldSaleDate1;
        private PivotGridField fieldSaleDate2;
        private PivotGridField fieldSaleDate3;
        private PivotGridField fieldSaleDate4;
        private PivotGridField fieldTax;
        private PivotGridField fieldTotalWithTax;
        private PivotGridField fieldVendor;
        /// <summary>
        /// ChartControl can take a PivotGridControl as its DataSource, in which case its series
        /// follow the grid's cells.
        /// </summary>
        private ChartControl chartControl1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripComboBox toolStripComboBox1;
        private PanelControl panelControl1;
        /// <summary>
        /// Each of these seven chart option editors is a CheckEdit, whose Checked property gives a
        /// plain true or false.
        /// </summary>
        private CheckEdit chartRowGrandTotals_CE;
        private CheckEdit chartColumnGrandTotals_CE;
        private CheckEdit chartRowTotals_CE;
        private CheckEdit chartColumnTotals_CE;
        private CheckEdit chartSelectionOnly_CE;
        private CheckEdit chartGenerateSeriesColumns_CE;
        private CheckEdit chartPointTotals_CE;
        private LabelControl labelControl1;
        /// <summary>
        /// ComboBoxEdit returns the selected item as an object, so a caller must cast it to its
        /// expected type.
        /// </summary>
        private ComboBoxEdit chartType_CB;
        /// <summary>
        /// A PrintableComponentLink wraps one printable component, here usable for the pivot grid
        /// or the chart, and adds it to a PrintingSystem.
        /// </summary>
        private PrintableComponentLink printableComponentLink1;
        private PivotGridField fieldCustomerId;
        private PivotGridField fieldCustomerFirstName;
        private PivotGridField fieldCustomerLastName;
        private PivotGridField fieldCustomerAddress1;
        private PivotGridField fieldCustomerAddress2;
        private PivotGridField fieldCustomerCity;
        private PivotGridField fieldCustomerState;
        private PivotGridField fieldCustomerZip;
        private PivotGridField fieldCustomerPhone;
        private PivotGridField fieldCustomerMobile;
        private PivotGridField fieldCustomerFax;
        private PivotGridField fieldCustomerEmail;
        private PivotGridField fieldCustomerSince;
        private PivotGridField fieldCustomerLastSaleDate;
        private PanelControl panelControl2;
        private LabelControl labelControl2;
        /// <summary>
        /// SpinEdit keeps its Value as a decimal, so using it as a count requires a conversion such
        /// as Convert.ToInt32.
        /// </summary>
        private SpinEdit seTop;
        private CheckEdit ceTopValuesShowOthers;
        private ComboBoxEdit icbField;
        private LabelControl labelControl3;
        private ComboBoxEdit icbField2;
        private LabelControl labelControl4;
        private CheckEdit ceEnableTop;
        private PivotGridField fieldDiscountAmount;
        private PivotGridField fieldOrigExtPrice;
        private PivotGridField fieldOrigPrice;
        private PivotGridField fieldSaleCouponName;
        private PivotGridField fieldDescription2;
        private PivotGridField fieldDescription3;
        private PivotGridField fieldDescription4;
        private PivotGridField fieldTotalWithTax1;
        private PivotGridField fieldTotalWithTax2;
        private PivotGridField fieldTax1;
        private PivotGridField fieldTax2;
        private PivotGridField fieldQuantity1;
        private PivotGridField fieldQuantity2;
        private PivotGridField fieldPrice1;
        private PivotGridField fieldPrice2;
        private PivotGridField fieldOrigPrice1;
        private PivotGridField fieldOrigPrice2;
        private PivotGridField fieldOrigExtPrice1;
        private PivotGridField fieldOrigExtPrice2;
        private PivotGridField fieldExtPrice1;
        private PivotGridField fieldExtPrice2;
        private PivotGridField fieldExtCost1;
        private PivotGridField fieldExtCost2;
        private PivotGridField fieldDiscountAmount1;
        private PivotGridField fieldDiscountAmount2;
        private PivotGridField fieldCost1;
        private PivotGridField fieldCost2;
        private PivotGridField fieldMargin1;
        private PivotGridField fieldMargin2;
        private PivotGridField fieldMarginPerc1;
        private PivotGridField fieldMarginPerc2;
        /// <summary>
        /// An in-place repository editor; assigning it to a field's FieldEdit draws that field's
        /// cells as progress bars.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBar1;
        private PivotGridField fieldNotes1;
        private PivotGridField fieldNotes2;
        private PivotGridField fieldNotes3;
        private PivotGridField fieldNotes4;
        private PivotGridField fieldNotesLong;
        private PivotGridField fieldUDF1;
        private PivotGridField fieldUDF2;
        private PivotGridField fieldRecordNumFull;
        private PivotGridField fieldVendorAbvName;
        private PivotGridField fieldVendorItemNum;
        private PivotGridField fieldDeptCatSubCat;
        private PivotGridField fieldAvgPrice;
        private PivotGridField fieldAvgCost;
        private PivotGridField fieldStyleDescription;
        private PivotGridField fieldSkuDescription;
        private PivotGridField fieldAssociateName;
        private PivotGridField fieldAssociateUsername;
        private PivotGridField fieldDiscountAmount3;
        /// <summary>
        /// An in-place date editor, applied to a field through FieldEdit in the same way as the
        /// progress bar above.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private PivotGridField fieldDiscountPerc;
        private PivotGridField fieldIsFlashItem;
        private PivotGridField fieldSaleWeek;
        private PivotGridField fieldAttribute2;
        private PivotGridField fieldUDF3;
        private PivotGridField fieldUDF4;
        private PivotGridField fieldUDF5;
        private PivotGridField fieldRegionName;
        private PivotGridField fieldReferalName;
        private PivotGridField fieldInitialMarkupExt;
        private PivotGridField fieldInitialMarkupPerc;
        private PivotGridField fieldMaintainedMarkup;
        private PivotGridField fieldInitialPriceAdj;
        private PivotGridField fieldInitialPriceExt;
        private PivotGridField fieldInitialMarkupExt1;
        /// <summary>
        /// These seven fields carry a _Filter suffix next to the value fields with matching names,
        /// so one data column can appear under two names.
        /// </summary>
        private DevExpress.XtraPivotGrid.PivotGridField fieldMarginPerc_Filter;
        private DevExpress.XtraPivotGrid.PivotGridField fieldMargin_Filter;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCost_Filter;
        private DevExpress.XtraPivotGrid.PivotGridField fieldExtCost_Filter;
        private DevExpress.XtraPivotGrid.PivotGridField fieldExtPrice_Filter;
        private DevExpress.XtraPivotGrid.PivotGridField fieldPrice_Filter;
        private DevExpress.XtraPivotGrid.PivotGridField fieldQuantity_Filter;
      /// <summary>
      /// Stays null until assigned; calls through it before then throw NullReferenceException.
      /// </summary>
      private PersistenceManager mPersMgr; 
        /// <summary>
        /// Starts as an empty ArrayList rather than null, so Count reads 0 before any data arrives;
        /// its items are untyped and must be cast on the way out.
        /// </summary>
        private ArrayList mReportData = new ArrayList();
        private ArrayList mReceiptType = new ArrayList();
      /// <summary>
      /// Also created empty at construction, so enumerating it before it is filled loops zero times
      /// instead of failing.
      /// </summary>
      private ArrayList factoryLayouts = new ArrayList();
        /// <summary>
        /// Unlike the ArrayLists above, these three entity lists have no initializer and stay null
        /// until assigned.
        /// </summary>
        private EntityList<ReceiptHeader> mReceiptHeader;
        private EntityList<SOHeader> mSOHeader;
        private EntityList<ServiceHeader> mServiceHeader;
		/// <summary>
		/// Uninitialized DateTime fields hold DateTime.MinValue, so an unset bound reads as the
		/// earliest possible date rather than as an error.
		/// </summary>
		private DateTime mStart;
		private DateTime mEnd;

		/// <summary>
		/// A second start and end pair with the same MinValue default as the pair above.
		/// </summary>
		private DateTime bStart;
		private DateTime bEnd;

        /// <summary>
        /// With no access modifier these menu items are private, like the explicitly private
        /// fields.
        /// </summary>
        DXMenuItem aMenuItem;
        DXMenuItem menuColumnTotals;
        DXMenuItem menuColumnGrandTotals;
        DXMenuItem menuRowTotals;
        DXMenuItem menuRowGrandTotals;

        /// <summary>
        /// Null until assigned, like the persistence manager.
        /// </summary>
        private cPivotKpiAuto rKpiAuto;
        /// <summary>
        /// Both counters are long and start at 0.
        /// </summary>
        private long aCount;
        private long aCountTotal;

        /// <summary>
        /// Standard dispose pattern: disposing is true for an explicit Dispose call and false when
        /// called during finalization.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only when disposing is true, because managed objects
            // may already be finalized on the finalizer path.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base call runs in both cases so the underlying XtraUserControl can release its
            // window handle and child controls.
            base.Dispose(disposing);
        }
		}
}
