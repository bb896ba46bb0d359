/*
 * Declares the state of a DevExpress XtraForm subclass: IdeaBlade binding managers and WinForms
 * BindingSource objects, DevExpress editors, labels, buttons and grid columns, and an IdeaBlade
 * PersistenceManager with EntityList collections of the Model.POHeader, Model.PODetail,
 * Model.Vendor, Model.Inventory, Model.InvStoreQuantity, Model.Addresses and Model.ZipCodes
 * entities. The only behavior here is the Dispose override, which frees the form's components
 * container and then runs the base XtraForm cleanup.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
namespace WindowsApplication2
{
    public partial class xPurchaseOrderEditForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Two binding layers sit side by side: IdeaBlade's ControlBindingManager and
        /// DataGridViewBindingManager, and plain System.Windows.Forms BindingSource instances, one
        /// per entity list or lookup.
        /// </summary>
        IdeaBlade.UI.WinForms.ControlBindingManager mPOHeaderCBM;
        BindingSource mPOHeaderBS;
        BindingSource mVendorBS;
        /// <summary>
        /// This manager comes from IdeaBlade's DotnetControls namespace, which targets the standard
        /// DataGridView, while the grid declared below is a DevExpress GridControl.
        /// </summary>
        IdeaBlade.UI.WinForms.DotnetControls.DataGridViewBindingManager mPODetailDGVBM;
        BindingSource mPODetailBS;
        BindingSource mInventoryBS;
        DevExpress.XtraEditors.GroupControl mShipAddress;
        DevExpress.XtraEditors.TextEdit mCompanyAddressStoreNumTextEdit;
        DevExpress.XtraEditors.TextEdit mPONumTextEdit;
        DevExpress.XtraEditors.LookUpEdit mVendorLookUpEdit;
        DevExpress.XtraEditors.LabelControl mCompanyAddressStoreNumLabelControl;
        DevExpress.XtraEditors.LabelControl mPONumLabelControl;
        DevExpress.XtraEditors.LabelControl mVendorLabelControl;
        DevExpress.XtraEditors.LabelControl mAddressesAddress1LabelControl;
        DevExpress.XtraEditors.LabelControl mAddressesAddress2LabelControl;
        DevExpress.XtraEditors.LabelControl mAddressesZipCodesZipLabelControl;
        DevExpress.XtraEditors.LabelControl mAddressesZipCodesCityLabelControl;
        DevExpress.XtraEditors.LabelControl mAddressesZipCodesStateLabelControl;
        DevExpress.XtraEditors.SimpleButton mSaveButton;
        DevExpress.XtraEditors.SimpleButton mCancelButton;
        /// <summary>
        /// A single GridControl can host more than one view, which is why one grid field is paired
        /// with two GridView fields.
        /// </summary>
        DevExpress.XtraGrid.GridControl gridControl1;
        DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        DevExpress.XtraEditors.TextEdit mAddSkuTB;
        DevExpress.XtraEditors.SimpleButton mAddItemButton;
        DevExpress.XtraEditors.SimpleButton mRemoveItemButton;
        DevExpress.XtraEditors.CheckEdit mInactiveCheckEdit;
        DevExpress.XtraEditors.CheckEdit mIsLockedCheckEdit;
        DevExpress.XtraEditors.LabelControl mIsLockedLabelControl;
        DevExpress.XtraEditors.TextEdit mGrandTotalTB;
        /// <summary>
        /// GridColumn needs no namespace prefix because of the using directive for
        /// DevExpress.XtraGrid.Columns; every other DevExpress type here is written with its full
        /// name.
        /// </summary>
        GridColumn colItemNum;
        GridColumn colDescription;
        GridColumn colCost;
        GridColumn colQuantity;
        GridColumn colExtCost;
        DevExpress.XtraEditors.TextEdit mItemCostTextEdit;
        DevExpress.XtraEditors.LabelControl labelTotalCost;
        DevExpress.XtraEditors.SimpleButton SavePaidButton;
        /// <summary>
        /// Repository items are in-place editors that grid columns can use for their cells, not
        /// standalone controls on the form.
        /// </summary>
        DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        GridColumn colLastCost;
        DevExpress.XtraEditors.DateEdit mCancelDateDateEdit;
        DevExpress.XtraEditors.DateEdit mOrderDateTimeDateEdit;
        DevExpress.XtraEditors.LabelControl mCancelDateLabelControl;
        DevExpress.XtraEditors.LabelControl mOrderDateTimeLabelControl;
        DevExpress.XtraEditors.MemoEdit mCommentMemoEdit;
        DevExpress.XtraEditors.LabelControl mCommentLabelControl;
        DevExpress.XtraEditors.SimpleButton mBackOrderButton;
        DevExpress.XtraEditors.SimpleButton mItemListButton;
        BindingSource mInventoryListBS;
        BindingSource mAddressesBS;
        BindingSource mZipCodesBS;
        DevExpress.XtraEditors.TextEdit xAddress1TB;
        DevExpress.XtraEditors.TextEdit xAddress2TB;
        DevExpress.XtraEditors.TextEdit xCityTB;
        DevExpress.XtraEditors.TextEdit xStateTB;
        DevExpress.XtraEditors.TextEdit xZipTB;
        DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
        GridColumn colQtyDue;
        GridColumn colQtyFullfiled;
        DevExpress.XtraEditors.SimpleButton SaveAndPrintButton;
        DevExpress.XtraEditors.CheckEdit mPlannedCB;
        GridColumn colQtyReceiveTemp;
        BindingSource mInvStoreQtyBS;
        DevExpress.XtraEditors.TextEdit mFreightTextEdit;
        DevExpress.XtraEditors.LabelControl labelFreight;
        DevExpress.XtraEditors.TextEdit mTotalTextEdit;
        DevExpress.XtraEditors.LabelControl labelSubTotal;
        DevExpress.XtraEditors.TextEdit mTermsTextEdit;
        DevExpress.XtraEditors.LabelControl mTermsLabelControl;
        GridColumn colNotes;
        DevExpress.XtraEditors.TextEdit mSONumTextEdit;
        DevExpress.XtraEditors.LabelControl mSONumLabelControl;
        DevExpress.XtraEditors.SimpleButton simpleButton2;
        DevExpress.XtraEditors.SimpleButton simpleButton1;
        DevExpress.XtraEditors.SimpleButton mVoidButton;
        DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryNotesME;
        DevExpress.XtraEditors.MemoEdit xPoMessage_ME;
        DevExpress.XtraEditors.LabelControl labelControl1;
        DevExpress.XtraEditors.TextEdit mFOB_TE;
        DevExpress.XtraEditors.TextEdit mConfirmNum_TE;
        DevExpress.XtraEditors.LabelControl labelControl2;
        DevExpress.XtraEditors.LabelControl labelControl3;
        GridColumn colVendorItemNumber;
        GridColumn colItemSize;
        GridColumn colItemAttribute;
        DevExpress.XtraEditors.SimpleButton mImportCountsButton;
        DevExpress.XtraEditors.CheckEdit checkShowRetailOnPo;
        DevExpress.XtraEditors.ComboBoxEdit comboPriceOnPo;
        DevExpress.XtraEditors.LabelControl labelControl4;
        DevExpress.XtraEditors.SimpleButton buttonConsolidatedTransfers;
        DevExpress.XtraEditors.TextEdit textTotalItemCount;
        DevExpress.XtraEditors.LabelControl labelControl5;
        DevExpress.XtraEditors.TextEdit textTotalLineItems;
        DevExpress.XtraEditors.LabelControl labelControl6;
        GridColumn colDescription2;
        GridColumn colCategory;
        GridColumn colDepartment;
        DevExpress.XtraEditors.SimpleButton buttonCreateNewItem;
        GridColumn colAttr2;
        /// <summary>
        /// The entity lists below are typed collections of Model entities, and the single Model
        /// references further down hold one entity each.
        /// </summary>
        IdeaBlade.Persistence.PersistenceManager mPersMgr;
        IdeaBlade.Persistence.EntityList<Model.POHeader> mPOHeader;
        IdeaBlade.Persistence.EntityList<Model.PODetail> mPODetail;
        /// <summary>
        /// mPODetail, mBackOrderDetail and mRemovedItems share the Model.PODetail type, so any
        /// detail row can be placed in any of the three lists; they stay separate collections.
        /// </summary>
        IdeaBlade.Persistence.EntityList<Model.PODetail> mBackOrderDetail;
        IdeaBlade.Persistence.EntityList<Model.PODetail> mRemovedItems;
        IdeaBlade.Persistence.EntityList<Model.Vendor> mVendor;
        IdeaBlade.Persistence.EntityList<Model.Inventory> mInventory;
        IdeaBlade.Persistence.EntityList<Model.Inventory> mInventoryList;
        IdeaBlade.Persistence.EntityList<Model.InvStoreQuantity> mInvStoreQty;
        IdeaBlade.Persistence.EntityList<Model.Addresses> mAddresses;
        IdeaBlade.Persistence.EntityList<Model.Addresses> mAddressFind;
        IdeaBlade.Persistence.EntityList<Model.ZipCodes> mZipCodes;
        Model.POHeader bHeader;
        Model.Inventory mFoundItem;
        Model.Addresses aAddress;
        /// <summary>
        /// Fields left unassigned start at their language defaults: the bool flags are false,
        /// mPosition, mCompanyCode, mAddressId, mNextPONum and mZipId are 0, the string fields and
        /// entity references are null, and mResult is the DialogResult member with value 0, which
        /// is None.
        /// </summary>
        bool mVendorMismatch;
        Model.POHeader mBackOrderHeader;
        Model.POHeader mAutoPOHeader;
        bool mAutoPO;
        int mPosition;
        int mCompanyCode;
        long mAddressId;
        long mNextPONum;
        string mSearchSku;
        DialogResult mResult;
        bool mAutoAdd;
        long mZipId;
        string mCity;
        string mState;
        string mZipCodeVar;
        /// <summary>
        /// DataSourceKeyStatus is an IdeaBlade type, held here as a single value rather than an
        /// entity.
        /// </summary>
        IdeaBlade.Persistence.DataSourceKeyStatus mDataSourceKeyStatus;
        /// <summary>
        /// An unassigned DateTime field holds DateTime.MinValue and an unassigned TimeSpan holds
        /// TimeSpan.Zero; subtracting one DateTime from another yields a TimeSpan.
        /// </summary>
        DateTime mStart;
        DateTime mEnd;
        TimeSpan mDuration;
        DateTime mFallback;

        /// <summary>
        /// The disposing flag is true only on an explicit Dispose call, so the components container
        /// is released then and left alone on the finalizer path; the null check lets Dispose
        /// succeed when no container was ever assigned.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            // The base call runs whether or not disposing is true, so XtraForm always gets to
            // release its own handle and child controls after the container is handled.
            base.Dispose(disposing);
        }
    }
}
