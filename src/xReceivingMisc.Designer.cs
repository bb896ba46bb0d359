namespace WindowsApplication2 {
    public partial class xReceivingMisc : DevExpress.XtraEditors.XtraForm {
        private System.Windows.Forms.BindingSource mVendorBS;
        private System.Windows.Forms.BindingSource mReceiveDetailBS;
        private System.Windows.Forms.BindingSource mReceiveHeaderBS;
        private IdeaBlade.UI.WinForms.ControlBindingManager mReceiveHeaderCBM;
        private System.Windows.Forms.BindingSource mInvStoreQtyBS;
        private IdeaBlade.UI.WinForms.DotnetControls.DataGridViewBindingManager mReceiveDetailDGVBM;
        private System.Windows.Forms.BindingSource mInventoryBS;
        private DevExpress.XtraEditors.TextEdit mCompanyAddressStoreNumTextEdit;
        private DevExpress.XtraEditors.TextEdit mReceivingNumTextEdit;
        private DevExpress.XtraEditors.LookUpEdit mVendorLookUpEdit;
        private DevExpress.XtraEditors.LabelControl mCompanyAddressStoreNumLabelControl;
        private DevExpress.XtraEditors.LabelControl mReceivingNumLabelControl;
        private DevExpress.XtraEditors.LabelControl mVendorLabelControl;
        private DevExpress.XtraEditors.TextEdit mCompanyAddressAddressesAddress1TextEdit;
        private DevExpress.XtraEditors.TextEdit mCompanyAddressAddressesAddress2TextEdit;
        private DevExpress.XtraEditors.TextEdit mCompanyAddressAddressesZipCodesCityTextEdit;
        private DevExpress.XtraEditors.TextEdit mCompanyAddressAddressesZipCodesStateTextEdit;
        private DevExpress.XtraEditors.TextEdit mCompanyAddressAddressesZipCodesZipTextEdit;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl mCompanyAddressAddressesAddress1LabelControl;
        private DevExpress.XtraEditors.LabelControl mCompanyAddressAddressesAddress2LabelControl;
        private DevExpress.XtraEditors.LabelControl mCompanyAddressAddressesZipCodesCityLabelControl;
        private DevExpress.XtraEditors.LabelControl mCompanyAddressAddressesZipCodesStateLabelControl;
        private DevExpress.XtraEditors.LabelControl mCompanyAddressAddressesZipCodesZipLabelControl;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.SimpleButton mAcceptButton;
        private DevExpress.XtraEditors.SimpleButton mCloseButton;
        private DevExpress.XtraEditors.TextEdit mAddSkuTB;
        private DevExpress.XtraEditors.SimpleButton mAddItemButton;
        private DevExpress.XtraEditors.SimpleButton mRemoveItemButton;
        private DevExpress.XtraEditors.SimpleButton mItemListButton;
        private DevExpress.XtraGrid.Columns.GridColumn colItemNum;
        private DevExpress.XtraGrid.Columns.GridColumn colItemNum1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
        private DevExpress.XtraEditors.SimpleButton mPrintLabelButton;
        private DevExpress.XtraGrid.Columns.GridColumn colCost;
        private DevExpress.XtraGrid.Columns.GridColumn colExtCost;
        private DevExpress.XtraEditors.TextEdit mReceiveTotal_TE;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.Columns.GridColumn colVendorItemNumber;
        private DevExpress.XtraEditors.CheckEdit checkPrintDocOnReceive;
        private DevExpress.XtraEditors.SimpleButton mImportCountsButton;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ComboBoxEdit comboPriceOnPo;
        private DevExpress.XtraEditors.TextEdit textTotalItemCount;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraGrid.Columns.GridColumn colInventory;
        private DevExpress.XtraGrid.Columns.GridColumn colInventory1;
        private DevExpress.XtraGrid.Columns.GridColumn colInventory2;
        private DevExpress.XtraGrid.Columns.GridColumn colInventory3;
        private DevExpress.XtraEditors.TextEdit textTotalLineItems;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton buttonAddItem2;
        private DevExpress.XtraEditors.TextEdit textQuantity;
        private DevExpress.XtraEditors.TextEdit textBarcode;
        private DevExpress.XtraEditors.TextEdit mTotalFreightTextEdit;
        private DevExpress.XtraEditors.LabelControl mTotalFreightLabelControl;
        private DevExpress.XtraEditors.TextEdit textInvoiceNum;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.SimpleButton buttonCreateNewItem;
        private DevExpress.XtraGrid.Columns.GridColumn colInventory4;
        private DevExpress.XtraEditors.SimpleButton buttonPrintLabelAll;
        private DevExpress.XtraGrid.Columns.GridColumn colFreight;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer timer2;
        private DevExpress.XtraGrid.Columns.GridColumn colSize;
        private DevExpress.XtraGrid.Columns.GridColumn colAttribute;
        private DevExpress.XtraGrid.Columns.GridColumn colAttr2;
        private IdeaBlade.Persistence.PersistenceManager mPersMgr;
        private IdeaBlade.Persistence.EntityList<Model.ReceivingHeader> mReceiveHeader;
        private IdeaBlade.Persistence.EntityList<Model.ReceivingDetail> mReceiveDetail;
        private IdeaBlade.Persistence.EntityList<Model.ReceivingDetail> processedReceiveDetail;
        private IdeaBlade.Persistence.EntityList<Model.InvStoreQuantity> mInvStoreQty;
        private IdeaBlade.Persistence.EntityList<Model.InvStoreQuantity> processedInvQty;
        private IdeaBlade.Persistence.EntityList<Model.Inventory> mInventory;
        private IdeaBlade.Persistence.EntityList<Model.Vendor> mVendor;
        private IdeaBlade.Persistence.EntityList<Model.CompanyLocation> mCompanyLocation;
        private IdeaBlade.Persistence.EntityList<Model.InvSN> mInvSn;
        private IdeaBlade.Persistence.EntityList<Model.InvAvgCost> mInvAvgCost;
        private IdeaBlade.Persistence.EntityList<Model.InvQtyAudit> mInvQtyAudit;
        private static IdeaBlade.Persistence.EntityList<IdeaBlade.Persistence.Entity> saveList;
        private Model.Inventory mFoundItem;
        private Model.ReceivingHeader mHeader;
        private Model.ReceivingDetail mDetail;
        private System.Collections.ArrayList aTempSNs;
        private System.Collections.ArrayList processedDetails;
        private decimal aTotalCost;
        private decimal mCost;
        private int mCompanyCode;
        private int mPosition;
        private int saveAttemptsLeft;
        private string mSearchSku;
        private string sBarcode;
        private string searchBarcode;
        private decimal? searchQty;
        private decimal mQty;
        private string newItem;
        private bool isNewRow;
        private bool mVendorMismatch;
        private IdeaBlade.Persistence.DataSourceKeyStatus mDataSourceKeyStatus;
        private int timerCountdown;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
