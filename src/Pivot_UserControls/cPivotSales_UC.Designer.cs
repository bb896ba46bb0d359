namespace WindowsApplication2.Pivot_UserControls
{
    public partial class cPivotSales_UC : DevExpress.XtraEditors.XtraUserControl
    {
        private System.Windows.Forms.BindingSource mReportDataBS;
        private DevExpress.XtraPrinting.PrintingSystem printingSystem1;
        private DevExpress.XtraPrinting.PrintableComponentLink printableComponentLink1;
        private System.Windows.Forms.SaveFileDialog exportDialog;
        private DevExpress.XtraEditors.LabelControl mLayoutName;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBox1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.CheckEdit ceEnableTop;
        private DevExpress.XtraEditors.ComboBoxEdit icbField2;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.CheckEdit ceTopValuesShowOthers;
        private DevExpress.XtraEditors.ComboBoxEdit icbField;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SpinEdit seTop;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraPivotGrid.PivotGridControl pivotGridControl1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldAttribute;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCashierName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCashierUsername;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCategory;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCost;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCustomerCode;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCustomerName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldDepartment;
        private DevExpress.XtraPivotGrid.PivotGridField fieldDescription;
        private DevExpress.XtraPivotGrid.PivotGridField fieldDetailType;
        private DevExpress.XtraPivotGrid.PivotGridField fieldExtCost;
        private DevExpress.XtraPivotGrid.PivotGridField fieldExtPrice;
        private DevExpress.XtraPivotGrid.PivotGridField fieldIsComplete;
        private DevExpress.XtraPivotGrid.PivotGridField fieldMargin;
        private DevExpress.XtraPivotGrid.PivotGridField fieldMarginPerc;
        private DevExpress.XtraPivotGrid.PivotGridField fieldPrice;
        private DevExpress.XtraPivotGrid.PivotGridField fieldQuantity;
        private DevExpress.XtraPivotGrid.PivotGridField fieldRecordNum;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSaleType;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSize;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSku;
        private DevExpress.XtraPivotGrid.PivotGridField fieldStoreName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSubcategory;
        private DevExpress.XtraPivotGrid.PivotGridField fieldWkstName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSaleDate21;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSaleDate1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSaleDate2;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSaleDate3;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSaleDate4;
        private DevExpress.XtraPivotGrid.PivotGridField fieldTax;
        private DevExpress.XtraPivotGrid.PivotGridField fieldTotalWithTax;
        private DevExpress.XtraPivotGrid.PivotGridField fieldVendor;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCustomerId;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCustomerFirstName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCustomerLastName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCustomerAddress1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCustomerAddress2;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCustomerCity;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCustomerState;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCustomerZip;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCustomerPhone;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCustomerMobile;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCustomerFax;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCustomerEmail;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCustomerSince;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCustomerLastSaleDate;
        private DevExpress.XtraPivotGrid.PivotGridField fieldDiscountAmount;
        private DevExpress.XtraPivotGrid.PivotGridField fieldOrigExtPrice;
        private DevExpress.XtraPivotGrid.PivotGridField fieldOrigPrice;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSaleCouponName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldDescription2;
        private DevExpress.XtraPivotGrid.PivotGridField fieldDescription3;
        private DevExpress.XtraPivotGrid.PivotGridField fieldDescription4;
        private DevExpress.XtraPivotGrid.PivotGridField fieldTotalWithTax1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldTotalWithTax2;
        private DevExpress.XtraPivotGrid.PivotGridField fieldTax1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldTax2;
        private DevExpress.XtraPivotGrid.PivotGridField fieldQuantity1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldQuantity2;
        private DevExpress.XtraPivotGrid.PivotGridField fieldPrice1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldPrice2;
        private DevExpress.XtraPivotGrid.PivotGridField fieldOrigPrice1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldOrigPrice2;
        private DevExpress.XtraPivotGrid.PivotGridField fieldOrigExtPrice1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldOrigExtPrice2;
        private DevExpress.XtraPivotGrid.PivotGridField fieldExtPrice1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldExtPrice2;
        private DevExpress.XtraPivotGrid.PivotGridField fieldExtCost1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldExtCost2;
        private DevExpress.XtraPivotGrid.PivotGridField fieldDiscountAmount1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldDiscountAmount2;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCost1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCost2;
        private DevExpress.XtraPivotGrid.PivotGridField fieldMargin1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldMargin2;
        private DevExpress.XtraPivotGrid.PivotGridField fieldMarginPerc1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldMarginPerc2;
        private DevExpress.XtraPivotGrid.PivotGridField fieldNotes1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldNotes2;
        private DevExpress.XtraPivotGrid.PivotGridField fieldNotes3;
        private DevExpress.XtraPivotGrid.PivotGridField fieldNotes4;
        private DevExpress.XtraPivotGrid.PivotGridField fieldNotesLong;
        private DevExpress.XtraPivotGrid.PivotGridField fieldUDF1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldUDF2;
        private DevExpress.XtraPivotGrid.PivotGridField fieldRecordNumFull;
        private DevExpress.XtraPivotGrid.PivotGridField fieldVendorAbvName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldVendorItemNum;
        private DevExpress.XtraPivotGrid.PivotGridField fieldDeptCatSubCat;
        private DevExpress.XtraPivotGrid.PivotGridField fieldAvgPrice;
        private DevExpress.XtraPivotGrid.PivotGridField fieldAvgCost;
        private DevExpress.XtraPivotGrid.PivotGridField fieldStyleDescription;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSkuDescription;
        private DevExpress.XtraPivotGrid.PivotGridField fieldAssociateName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldAssociateUsername;
        private DevExpress.XtraPivotGrid.PivotGridField fieldDiscountAmount3;
        private DevExpress.XtraPivotGrid.PivotGridField fieldDiscountPerc;
        private DevExpress.XtraPivotGrid.PivotGridField fieldIsFlashItem;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSaleWeek;
        private DevExpress.XtraPivotGrid.PivotGridField fieldAttribute2;
        private DevExpress.XtraPivotGrid.PivotGridField fieldUDF3;
        private DevExpress.XtraPivotGrid.PivotGridField fieldUDF4;
        private DevExpress.XtraPivotGrid.PivotGridField fieldUDF5;
        private DevExpress.XtraPivotGrid.PivotGridField fieldRegionName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldReferalName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldInitialMarkupExt;
        private DevExpress.XtraPivotGrid.PivotGridField fieldInitialMarkupPerc;
        private DevExpress.XtraPivotGrid.PivotGridField fieldMaintainedMarkup;
        private DevExpress.XtraPivotGrid.PivotGridField fieldInitialPriceAdj;
        private DevExpress.XtraPivotGrid.PivotGridField fieldInitialPriceExt;
        private DevExpress.XtraPivotGrid.PivotGridField fieldInitialMarkupExt1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldMarginPerc_Filter;
        private DevExpress.XtraPivotGrid.PivotGridField fieldMargin_Filter;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCost_Filter;
        private DevExpress.XtraPivotGrid.PivotGridField fieldExtCost_Filter;
        private DevExpress.XtraPivotGrid.PivotGridField fieldExtPrice_Filter;
        private DevExpress.XtraPivotGrid.PivotGridField fieldPrice_Filter;
        private DevExpress.XtraPivotGrid.PivotGridField fieldQuantity_Filter;
        private DevExpress.XtraPivotGrid.PivotGridField fieldDiscountPerc1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldTenderType;
        private DevExpress.XtraPivotGrid.PivotGridField fieldOnHandQty;
        private IdeaBlade.Persistence.PersistenceManager mPersMgr;
        private System.Collections.ArrayList mReportData;
        private System.Collections.ArrayList mReceiptType;
        private System.Collections.ArrayList factoryLayouts;
        private IdeaBlade.Persistence.EntityList<Model.ReceiptHeader> mReceiptHeader;
        private IdeaBlade.Persistence.EntityList<Model.SOHeader> mSOHeader;
        private IdeaBlade.Persistence.EntityList<Model.ServiceHeader> mServiceHeader;
        private System.DateTime mStart;
        private System.DateTime mEnd;
        private System.DateTime bStart;
        private System.DateTime bEnd;
        private DevExpress.Utils.Menu.DXMenuItem aMenuItem;
        private DevExpress.Utils.Menu.DXMenuItem menuColumnTotals;
        private DevExpress.Utils.Menu.DXMenuItem menuColumnGrandTotals;
        private DevExpress.Utils.Menu.DXMenuItem menuRowTotals;
        private DevExpress.Utils.Menu.DXMenuItem menuRowGrandTotals;
        private cPivotKpiAuto rKpiAuto;
        private long aCount;
        private long aCountTotal;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
