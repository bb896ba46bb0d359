/*
 * Runs the form that edits an existing inventory item or creates a new one, working inside
 * checkpoints on a persistence manager passed in by the caller. The constructors only store the
 * manager, item, company and flags. Load opens checkpoints, builds entity lists bound to the
 * form's binding sources, fills them with the item's barcodes, store quantities, vendors, vendor
 * links, categories and departments, then takes the new-item or edit path and sets up the fields.
 * If any setup step throws, the checkpoints opened so far are rolled back and the form closes.
 * Several loads query with QueryStrategy.CacheOnly, so they see only entities already in the
 * manager's cache.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using IdeaBlade.Util;
using WindowsApplication2.Helper_Classes;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace WindowsApplication2 {
    public partial class xEditItem : DevExpress.XtraEditors.XtraForm {
        private System.ComponentModel.IContainer components = null;        
        /// <summary>
        /// if the user is creating or editing an item via the Inventory screen
        /// </summary>
        private bool isEdit = false;
        private bool genStep = true;
        private bool saveErrorCancel = false;
        /// <summary>
        /// Set true only at the end of a Load that finished without an exception, so it stays false
        /// when setup failed.
        /// </summary>
        private bool setupDone = false;
        private bool styleNotDone = true;
        /// <summary>
        /// Constructors 1 and 2 always set this to false; only constructor 3 takes it from its
        /// pUseAltSaveChanges argument.
        /// </summary>
        private bool useAltSaveChanges = false;
        /// <summary>
        /// command to include or exclude in active items from the list
        /// </summary>
        private bool mViewInactive = false;
        /// <summary>
        /// tracks if the Department code has been changed
        /// </summary>
        private bool mDepartmentChanged = false;
        /// <summary>
        /// tracks if the Category has been changed
        /// </summary>
        private bool mCategoryChanged = false;
        /// <summary>
        /// tracks if the vendor has been changed
        /// </summary>
        private bool mVendorChanged = false;
        /// <summary>
        /// tracks if the item description has been changed
        /// </summary>
        private bool mDescriptionChanged = false;
        /// <summary>
        /// tracks if the item description 2 has been changed
        /// </summary>
        private bool mDescription2Changed = false;
        /// <summary>
        /// tracks if the item description 3 has been changed
        /// </summary>
        private bool mDescription3Changed = false;
        /// <summary>
        /// tracks if the item description 4 has been changed
        /// </summary>
        private bool mDescription4Changed = false;
        /// <summary>
        /// tracks if the UDF1 field has been changed
        /// </summary>
        private bool mUdf1Changed = false;
        /// <summary>
        /// tracks if the UDF2 field is changed
        /// </summary>
        private bool mUdf2Changed = false;
        /// <summary>
        /// tracks if the UDF3 field has been changed
        /// </summary>
        private bool mUdf3Changed = false;
        /// <summary>
        /// tracks if the UDF4 field has been changed
        /// </summary>
        private bool mUdf4Changed = false;
        /// <summary>
        /// tracks if the UDF5 field has been changed
        /// </summary>
        private bool mUdf5Changed = false;
        private int IsInDesc = 0;
        private bool barcodeIsPrimary = false;
        private bool isNewRow2 = false;
        private string isNewItemNum = "";
        private bool uomEnterPressed = false;
        private int saveAttemptsMax = 5;
        private int saveAttempts = 0;
        private bool clearCategory = false;

        /// <summary>
        /// The class constructor
        /// initializes component
        /// </summary>
        public xEditItem(int mStartPosition, PersistenceManager passedin, long mCompany, bool mVInactive, bool mSysGen, bool mFromNewItem,
            string mNSku) {
            // The wait cursor set here is put back to the default at the end of Load, or in Load's
            // catch block if setup fails.
            this.Cursor = Cursors.WaitCursor;
            InitializeComponent();
            mPersMgr = passedin;
            // Only this constructor sets the start position and the inactive-view flag; it does
            // not set mEditItem, so the item-specific loads in LoadDataAlt are skipped unless
            // mEditItem is set elsewhere.
            mPosition = mStartPosition;
            mCompanyCode = mCompany;
            mViewInactive = mVInactive;
            mSysGenerated = mSysGen;
            mAutoNewItem = mFromNewItem;
            mNewSku = mNSku;
            useAltSaveChanges = false;
            passedVendor = null;
        } //public 

        /// <summary>
        /// 2. The class constructor
        /// initializes component
        /// </summary>
        public xEditItem(PersistenceManager passedin, Inventory edititem, long mCompany, bool mSysGen, bool mFromNewItem,
            string mNSku) {
            this.Cursor = Cursors.WaitCursor;
            InitializeComponent();
            mPersMgr = passedin;
            mEditItem = edititem;
            mCompanyCode = mCompany;
            mSysGenerated = mSysGen;
            mAutoNewItem = mFromNewItem;
            mNewSku = mNSku;
            useAltSaveChanges = false;
            passedVendor = null;
        } //public 

        /// <summary>
        /// 3. The class constructor
        /// initializes component
        /// </summary>
        public xEditItem(PersistenceManager passedin, CompanyInfo company, Inventory edititem, bool mSysGen, bool mFromNewItem,
            string mNSku, bool pUseAltSaveChanges) {
            this.Cursor = Cursors.WaitCursor;
            DateTime mStart = DateTime.Now;
            InitializeComponent();
            mPersMgr = passedin;
            mEditItem = edititem;
            mCompanyInfo = company;
            // The company code comes from cCompany rather than from the company argument, and Load
            // later overwrites both mCompanyCode and mCompanyInfo from the current user anyway.
            mCompanyCode = cConvert.ToInt64(cCompany.CompanyCode);
            mSysGenerated = mSysGen;
            mAutoNewItem = mFromNewItem;
            mNewSku = mNSku;
            useAltSaveChanges = pUseAltSaveChanges;
            passedVendor = null;
            // A null item forces the new-item path in Load, even if mFromNewItem was false.
            if(edititem == null) {
                mAutoNewItem = true;
            } //if          
            // Timing is written to the trace only when the EditItem debug setting is on; the same
            // guard applies to every trace line in this form.
            TraceFns.WriteLineIf(WindowsApplication2.Settings.DebugSettings.Default.EditItem, "EditItem initialization time: "
                + cConvert.ToTimeDuration(DateTime.Now.Subtract(mStart)));
        } //public

        /// <summary>
        /// Edit Item loaded
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xEditItem_Load(object sender, EventArgs e) {
            mStart = DateTime.Now;

            DateTime processStart = DateTime.Now;

            this.Text = CompanySettings.Default.ProgramName;
            this.Text += " - Edit Inventory";
            // Counts the checkpoints actually opened so the catch block can roll back exactly that
            // many and no more.
            int checkpoints = 0;
            try {
                InitializePersistanceManager();
                checkpoints++;
                mErrorSkus = new System.Collections.ArrayList();
                // Company code and company info are always replaced with the current user's,
                // whatever a constructor stored.
                mCompanyCode = (int)((EmployeeDataRow)(CommonUser.CurrentUser)).CompanyCode;
                mCompanyInfo = (((EmployeeDataRow)(CommonUser.CurrentUser)).CompanyInfo);

                // Uses the Alt pair of methods: ConfigureBindingSourcesAlt must run first because
                // LoadDataAlt adds into the lists it creates.
                ConfigureBindingSourcesAlt();
                LoadDataAlt();

                processStart = DateTime.Now;
                // A second checkpoint is opened after the data is loaded; a successful Load leaves
                // all three checkpoints open.
                mPersMgr.BeginCheckpoint();
                checkpoints++;
                TraceFns.WriteLineIf(WindowsApplication2.Settings.DebugSettings.Default.EditItem, "BeginCheckpoint 1 time: "
                    + cConvert.ToTimeDuration(DateTime.Now.Subtract(processStart)));

                mInventoryBS.Position = mPosition;
                CheckDescLabels();

                mCheckpointTime = DateTime.Now;

                processStart = DateTime.Now;
                mPersMgr.BeginCheckpoint();
                checkpoints++;
                TraceFns.WriteLineIf(WindowsApplication2.Settings.DebugSettings.Default.EditItem, "BeginCheckpoint 2 time: "
                    + cConvert.ToTimeDuration(DateTime.Now.Subtract(processStart)));

                CheckMultiVendor();

                processStart = DateTime.Now;

                // New-item path: CreateNewItem runs before LoadInvVend is called a second time, so
                // the vendor-link queries see whatever item state CreateNewItem leaves, and record
                // navigation is disabled because there is only the one item.
                if (mAutoNewItem == true) {
                    CreateNewItem();
                    LoadInvVend();
                    ChangeEditState(true);

                    buttonNext.Enabled = false;
                    buttonPrevious.Enabled = false;                    
                    tabRequired.PageVisible = true;
                    xtraTabControl1.SelectedTabPage = tabRequired;
                } else {
                    // Edit path starts read-only on the General tab, hides the Required tab and
                    // keeps the minimum price editor disabled.
                    ChangeEditState(false);
                    xtraTabControl1.SelectedTabPage = tabGeneral;
                    tabRequired.PageVisible = false;

                    mMinPriceTextEdit.Enabled = false;
                }//if (mAutoNewItem == true)

                TraceFns.WriteLineIf(WindowsApplication2.Settings.DebugSettings.Default.EditItem, "Check Create New Item time: "
                    + cConvert.ToTimeDuration(DateTime.Now.Subtract(processStart)));

                processStart = DateTime.Now;
                // These setup calls run on both paths, after the item has been positioned or
                // created; saved layout is restored last.
                InitializePricingGB();
                SetupGeneralFields();
                SetTabDescriptionLabels();
                SetDepartment();
                SetCategory();
                SetVendor();
                SetMfgPartNum();
                SetInvAvgCostField();
                LoadPrimaryBarcode();
                CheckSecurity();

                RestoreSavedLayout();

                TraceFns.WriteLineIf(WindowsApplication2.Settings.DebugSettings.Default.EditItem, "Setup Fields time: "
                    + cConvert.ToTimeDuration(DateTime.Now.Subtract(processStart)));

                setupDone = true;

                this.Cursor = Cursors.Default;

                TraceFns.WriteLineIf(WindowsApplication2.Settings.DebugSettings.Default.EditItem, "Edit Item Setup Total Time: "
                    + cConvert.ToTimeDuration(DateTime.Now.Subtract(mStart)));

            } catch (Exception ex) {
                // For example, if CheckMultiVendor throws, checkpoints is 3 and the loop calls
                // RollbackCheckpoint three times (3, 2, 1), then stops at 0. If
                // InitializePersistanceManager itself throws, the count is still 0 and nothing is
                // rolled back.
                TraceFns.WriteLineIf(WindowsApplication2.Settings.DebugSettings.Default.EditItem, "EditItem setup failed: "
                    + ex.ToString());
                while (checkpoints-- > 0) mPersMgr.RollbackCheckpoint();
                this.Cursor = Cursors.Default;
                XtraMessageBox.Show(ex.Message, this.Text);
                Close();
            } //try - catch

            mStart = DateTime.Now;
        } //private void xEditItem_Load

        #region Setup Methods

        /// <summary>
        /// Begins a checkpoint on the persistence manager
        /// </summary>
        private void InitializePersistanceManager() {
            // Opens the first of Load's checkpoints; Load counts it only after this returns.
            TraceFns.WriteLineIf(WindowsApplication2.Settings.DebugSettings.Default.EditItem, "Creating checkpoint.");
            mPersMgr.BeginCheckpoint();
        }//private void InitializePersistanceManager


        /// <summary>
        /// Creates new entitlists across the board that one would require to operate on inventory
        /// </summary>
        private void ConfigureBindingSources() {
            // Builds every list LoadData fills, including mInventoryAll, mLoc and the UOM lists
            // that the Alt version does not create, so LoadData must follow this method rather
            // than ConfigureBindingSourcesAlt.
            mInventory = new EntityList<Inventory>();
            mInventoryBS.DataSource = mInventory;

            mBarcodesList = new EntityList<Barcodes>();
            mBarcodesBS.DataSource = mBarcodesList;

            mVendor = new EntityList<Vendor>();
            mVendorBS.DataSource = mVendor;

            mDepartment = new EntityList<Departments>();
            mDepartmentBS.DataSource = mDepartment;

            mCategories = new EntityList<Categories>();
            mCategoriesBS.DataSource = mCategories;

            // mLocation, mInvChangeHistory and mInvChangeHistoryAll are created without a binding
            // source.
            mLocation = new EntityList<InvStoreQuantity>();
            mInventoryAll = new EntityList<Inventory>();
            mInventoryAllBS.DataSource = mInventoryAll;

            mLoc = new EntityList<CompanyLocation>();
            mLocationBS.DataSource = mLoc;

            mInvStoreQty = new EntityList<InvStoreQuantity>();
            mInventoryStoreQtyBS.DataSource = mInvStoreQty;

            mCompanyList = new EntityList<CompanyInfo>();
            mCompanyListBS.DataSource = mCompanyList;

            mSubCategory = new EntityList<SubCategory>();
            mSubCategoryBS.DataSource = mSubCategory;

            mInvSn = new EntityList<InvSN>();
            mInvSnBS.DataSource = mInvSn;

            mInvChangeHistory = new EntityList<InvChangeHistory>();
            mInvChangeHistoryAll = new EntityList<InvChangeHistory>();

            mNonInvStorePrice = new EntityList<NonInvStorePrice>();
            mNonInvStorePriceBS.DataSource = mNonInvStorePrice;

            mcNonInvStorePrice = new List<cNonInvStorePrice>();
            mcNonInvStorePriceBS.DataSource = mcNonInvStorePrice;

            mUOMSubItems = new EntityList<Inventory>();
            mUOMSubItemsBS.DataSource = mUOMSubItems;

            mUOMSubItemQty = new List<cUOMSubItemQty>();
            mUOMSubItemQtyBS.DataSource = mUOMSubItemQty;
        }//private void ConfigureBindingSources
        /// <summary>
        /// Creates new entitlists across the board that one would require to operate on inventory
        /// </summary>
        private void ConfigureBindingSourcesAlt() {
            // Creates a smaller set of lists than ConfigureBindingSources, adds mInvVend, and
            // hooks InventoryListChanged to the inventory binding source; each call adds another
            // handler, and Load calls it once.
            mInventory = new EntityList<Inventory>();
            mInventoryBS.DataSource = mInventory;
            mInventoryBS.ListChanged += new ListChangedEventHandler(InventoryListChanged);

            mBarcodesList = new EntityList<Barcodes>();
            mBarcodesBS.DataSource = mBarcodesList;

            // mLocation gets a fresh list but no binding source here.
            mLocation = new EntityList<InvStoreQuantity>();

            mInvStoreQty = new EntityList<InvStoreQuantity>();
            mInventoryStoreQtyBS.DataSource = mInvStoreQty;

            mCompanyList = new EntityList<CompanyInfo>();
            mCompanyListBS.DataSource = mCompanyList;

            mVendor = new EntityList<Vendor>();
            mVendorBS.DataSource = mVendor;

            mInvVend = new EntityList<InvVend>();
            mInvVendBS.DataSource = mInvVend;

            mCategories = new EntityList<Categories>();
            mCategoriesBS.DataSource = mCategories;

            mSubCategory = new EntityList<SubCategory>();
            mSubCategoryBS.DataSource = mSubCategory;

            mInvSn = new EntityList<InvSN>();
            mInvSnBS.DataSource = mInvSn;

            mDepartment = new EntityList<Departments>();
            mDepartmentBS.DataSource = mDepartment;

            mInvChangeHistory = new EntityList<InvChangeHistory>();
            mInvChangeHistoryAll = new EntityList<InvChangeHistory>();

            mNonInvStorePrice = new EntityList<NonInvStorePrice>();
            mNonInvStorePriceBS.DataSource = mNonInvStorePrice;

            mcNonInvStorePrice = new List<cNonInvStorePrice>();
            mcNonInvStorePriceBS.DataSource = mcNonInvStorePrice;
        }//private void ConfigureBindingSourcesAlt

        /// <summary>
        /// load all data in bulk
        /// </summary>
        private void LoadData() {
            DateTime processStart = DateTime.Now;
            // Selects the company's items that are neither web-only nor inactive, for
            // mInventoryAll.
            RdbQuery mTempQuery = new RdbQuery(typeof(Inventory));
            mTempQuery.AddClause("CompanyCode", EntityQueryOp.EQ, mCompanyCode);
            mTempQuery.AddClause("IsWebOnly", EntityQueryOp.EQ, false);
            mTempQuery.AddClause("Inactive", EntityQueryOp.EQ, false);

            RdbQuery mTempSubCatQuery = new RdbQuery(typeof(SubCategory));
            mTempSubCatQuery.AddClause("CompanyCode", EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);

            if (mEditItem != null) {
                mInventory.Add(mEditItem);
                // The two barcode calls differ only in the last argument, false then null;
                // ReplaceRange clears the list first and AddRange appends, so the list ends up
                // holding both results.
                mBarcodesList.ReplaceRange(WindowsApplication2.Helper_Classes.cPersistenceHelper
                    .GetBarcodes_ItemInactive(mPersMgr, mEditItem.ItemNum, false));
                mBarcodesList.AddRange(WindowsApplication2.Helper_Classes.cPersistenceHelper
                    .GetBarcodes_ItemInactive(mPersMgr, mEditItem.ItemNum, null));
            } //if
            mVendor.ReplaceRange(WindowsApplication2.Helper_Classes.cPersistenceHelper
                .GetVendor_All(mPersMgr));
            // Categories and departments depend on mEditItem, so mEditItem must already be set
            // when this runs.
            LoadCategories();
            mInventoryAll.ReplaceRange(mPersMgr.GetEntities<Inventory>(mTempQuery));
            mLoc.ReplaceRange(WindowsApplication2.Helper_Classes.cPersistenceHelper
                .GetCompanyLocation_All(mPersMgr));
            // LoadInvSn reads mEditItem.ItemNum without a null check, so this method needs an item
            // to edit.
            LoadInvSn();
            LoadDepartments();
            // CacheOnly returns only subcategories already in the manager's cache; the result is
            // sorted by Description.
            mSubCategory.ReplaceRange(mPersMgr.GetEntities<SubCategory>(mTempSubCatQuery, QueryStrategy.CacheOnly));
            mSubCategory.ApplySort("Description", ListSortDirection.Ascending, false);
            TraceFns.WriteLineIf(WindowsApplication2.Settings.DebugSettings.Default.EditItem, "LoadData Time: "
                + (DateTime.Now.Subtract(processStart)).TotalMilliseconds.ToString() + " milliseconds");
        } //private void LoadData

        /// <summary>
        /// load all data in bulk - alteration
        /// </summary>
        private void LoadDataAlt() {
            DateTime processStart = DateTime.Now;

            if (mEditItem != null) {
                mInventory.Add(mEditItem);
                // skuLength is the item's current SKU length, for example 6 for a six-character
                // SKU, or 15 when there is no item.
                skuLength = mEditItem.Sku.Length;
                // The store grids index the item's InvStoreQuantities by data source row, so
                // they show that list in its order.
                mInvStoreQty.ReplaceRange(mEditItem.InvStoreQuantities);
                mBarcodesList.ReplaceRange(WindowsApplication2.Helper_Classes.cPersistenceHelper
                    .GetBarcodes_ItemInactive(mPersMgr, mEditItem.ItemNum, false));
                mBarcodesList.AddRange(WindowsApplication2.Helper_Classes.cPersistenceHelper
                    .GetBarcodes_ItemInactive(mPersMgr, mEditItem.ItemNum, null));
            } else skuLength = 15;

            // Holds only the one company that Load has just taken from the current user.
            mCompanyList.Add(mCompanyInfo);

            // Only vendors returned for the false argument are listed, sorted by Company name.
            mVendor.ReplaceRange(WindowsApplication2.Helper_Classes.cPersistenceHelper
                .GetVendor_Inactive(mPersMgr, false));
            mVendor.ApplySort("Company", ListSortDirection.Ascending, false);
            LoadInvVend();

            LoadCategories();
            LoadDepartments();
            TraceFns.WriteLineIf(WindowsApplication2.Settings.DebugSettings.Default.EditItem, "LoadDataAlt Total Time: "
                + cConvert.ToTimeDuration(DateTime.Now.Subtract(processStart)));
        } //private void LoadData

        /// <summary>
        /// Just reloads the barcodes that are associated with the current item that I am manipulating
        /// </summary>
        private void ReloadBarcodes() {
            if (mEditItem != null) {
                mBarcodesList.ReplaceRange(WindowsApplication2.Helper_Classes.cPersistenceHelper
                    .GetBarcodes_ItemInactive(mPersMgr, mEditItem.ItemNum, false));
                mBarcodesList.AddRange(WindowsApplication2.Helper_Classes.cPersistenceHelper
                    .GetBarcodes_ItemInactive(mPersMgr, mEditItem.ItemNum, null));
            } //if
        } //private void ReloadBarcodes

        private void LoadGrid() {
            Inventory mInv = (Inventory)mInventoryBS.Current;
        } //private void LoadGrid

        private void LoadInvVend() {
            DateTime processStart = DateTime.Now;

            // Two cache-only queries gather the item's vendor links: one whose Inactive is null
            // and one whose Inactive is false. ReplaceRange then AddRange leaves the union in
            // mInvVend. With no item to edit, the ItemNum clause is left off and every link of the
            // company in the cache is loaded.
            RdbQuery mTempQueryActiveOnly = new RdbQuery(typeof(InvVend));
            mTempQueryActiveOnly.AddClause("CompanyCode", EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
            mTempQueryActiveOnly.AddClause("Inactive", EntityQueryOp.EQ, null);
            if (mEditItem != null) {
                mTempQueryActiveOnly.AddClause("ItemNum", EntityQueryOp.EQ, mEditItem.ItemNum);
            }
            mInvVend.ReplaceRange(mPersMgr.GetEntities<InvVend>(mTempQueryActiveOnly, QueryStrategy.CacheOnly));

            RdbQuery mTempQuery = new RdbQuery(typeof(InvVend));
            mTempQuery.AddClause("CompanyCode", EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
            mTempQuery.AddClause("Inactive", EntityQueryOp.EQ, false);
            if (mEditItem != null) mTempQuery.AddClause("ItemNum", EntityQueryOp.EQ, mEditItem.ItemNum);
            mInvVend.AddRange(mPersMgr.GetEntities<InvVend>(mTempQuery, QueryStrategy.CacheOnly));

            TraceFns.WriteLineIf(WindowsApplication2.Settings.DebugSettings.Default.EditItem, "LoadInvVend Time: "
                + cConvert.ToTimeDuration(DateTime.Now.Subtract(processStart)));
        } //private void LoadInvVend

        private void LoadInvSn() {
            // Uses QueryStrategy.Normal, so unlike the cache-only loads this one can go to the
            // data source. The spans bring in the related receipt and receiving detail rows with
            // the serial numbers. mEditItem must not be null.
            RdbQuery mTempQuery = new RdbQuery(typeof(InvSN));
            mTempQuery.AddClause("CompanyCode", EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
            mTempQuery.AddClause("ItemNum", EntityQueryOp.EQ, mEditItem.ItemNum);
            mTempQuery.AddSpan(EntityRelations.InvSN_ReceiptDetail);
            mTempQuery.AddSpan(EntityRelations.ReceivingDetail_InvSN);
            mInvSn.ReplaceRange(mPersMgr.GetEntities<InvSN>(mTempQuery, QueryStrategy.Normal));
        } //private void LoadInvSn

        private void LoadDepartments() {
            DateTime processStart = DateTime.Now;

            // Department lists for the false and the null argument are combined. The item's own
            // department is then added if neither list has it, and Contains prevents a duplicate.
            // The empty catch swallows any exception from reading mEditItem.Departments, for
            // example when mEditItem is null, and the list is still sorted.
            mDepartment.ReplaceRange(WindowsApplication2.Helper_Classes.cPersistenceHelper
                .GetDepartments_Inactive(mPersMgr, false));

            EntityList<Departments> mAllDept = new EntityList<Departments>();
            mAllDept.ReplaceRange(WindowsApplication2.Helper_Classes.cPersistenceHelper
                .GetDepartments_Inactive(mPersMgr, null));
            mDepartment.AddRange(mAllDept);
            try {
                Departments mDept = mEditItem.Departments;
                if(mDepartment.Contains(mDept) == false) mDepartment.Add(mDept);
            } catch {
            } //try - catch
            mDepartment.ApplySort("Description", ListSortDirection.Ascending, false);
            TraceFns.WriteLineIf(WindowsApplication2.Settings.DebugSettings.Default.EditItem, "LoadDepartments Time: "
                + (DateTime.Now.Subtract(processStart)).TotalMilliseconds.ToString() + " milliseconds");
        } //private void LoadDepartments

        /// <summary>
        /// load the categories according to the department
        /// </summary>
        private void LoadCategories() {
            // An item with a department gets that department's categories followed by those from
            // GetCategories_DepartmentNE. The return keeps the active-only fallback from replacing
            // them. With no item, or an item with no department, only active categories are
            // loaded.
            if (mEditItem != null) { 
                if (mEditItem.DepartmentCode != null) {
                    mCategories.ReplaceRange(WindowsApplication2.Helper_Classes.cPersistenceHelper
                        .GetCategories_Department(mPersMgr, mEditItem.DepartmentCode));
                    mCategories.AddRange(WindowsApplication2.Helper_Classes.cPersistenceHelper
                        .GetCategories_DepartmentNE(mPersMgr, mEditItem.DepartmentCode));
                    return;
                } //if
            } //if
            mCategories.ReplaceRange(WindowsApplication2.Helper_Classes.cPersistenceHelper
                .GetCategories_ActiveOnly(mPersMgr));
        } //private void LoadCategories

        /// <summary>
        /// Loads the store group prices of a non-inventory item, adding an entry for each group without a price.
        /// </summary>
        private void LoadNonInvStorePriceAlt() {
            // Does nothing unless the non-inventory box is checked, and builds the list only while
            // it is empty, so repeated calls do not add duplicates.
            if (mIsNonInventory_CE.Checked) {
                if (mcNonInvStorePrice.Count == 0) {
                    if (mNonInvStorePrice == null) mNonInvStorePrice = new EntityList<NonInvStorePrice>();
                    RdbQuery mTempQueryNIS = new RdbQuery(typeof(NonInvStorePrice));
                    mTempQueryNIS.AddClause(cPersistenceHelper.CompanyCodeClause);
                    // The item's existing prices come from the cache only and are wrapped in
                    // cNonInvStorePrice objects.
                    mTempQueryNIS.AddClause("ItemNum", EntityQueryOp.EQ, mEditItem.ItemNum);
                    mNonInvStorePrice.ReplaceRange(mPersMgr.GetEntities<NonInvStorePrice>(mTempQueryNIS, QueryStrategy.CacheOnly));
                    cNonInvStorePrice mcNonInvStorePriceTemp;
                    foreach (NonInvStorePrice mNonInvStorePriceTemp in mNonInvStorePrice) {
                        mcNonInvStorePriceTemp = new cNonInvStorePrice(mNonInvStorePriceTemp);
                        mcNonInvStorePrice.Add(mcNonInvStorePriceTemp);
                    } //foreach
                    EntityList<InvGroup> mInvGroups = new EntityList<InvGroup>();
                    mInvGroups.ReplaceRange(WindowsApplication2.Helper_Classes.cPersistenceHelper.GetInvGroups_All(mPersMgr));
                    // Any group with no price gets a new entry built from the group and the item.
                    // For example, with groups A, B and C and a stored price only for A, the list
                    // becomes A (existing), B (new), C (new). FindAll runs inside the same
                    // iteration, so the predicate always compares against the current mGroup.
                    foreach (InvGroup mGroup in mInvGroups) {
                        Predicate<NonInvStorePrice> mPredicate = delegate(NonInvStorePrice mNISPTemp) {
                            return (mNISPTemp.InvGroup.InvGroupCode == mGroup.InvGroupCode);
                        };//delegate
                        List<NonInvStorePrice> mNISPL = mNonInvStorePrice.FindAll(mPredicate);
                        if (mNISPL.Count <= 0) {
                            mcNonInvStorePriceTemp = new cNonInvStorePrice(mGroup, mEditItem);
                            mcNonInvStorePrice.Add(mcNonInvStorePriceTemp);
                        } //if
                    } //foreach
                } //if
                // The binding source is reassigned even when the list was already built, so the
                // grid is bound to the current list.
                mcNonInvStorePriceBS.DataSource = mcNonInvStorePrice;
            } //if
        } //private void LoadNonInvStorePriceAlt

        private void LoadPrimaryBarcode() {
            // Looks in the cache for the item's barcode whose value equals its SKU and takes the
            // first match as prBarcode; if there is no match, prBarcode keeps its previous value.
            if (mEditItem != null) {
                EntityList<Barcodes> TempBarcodes = new EntityList<Barcodes>();
                RdbQuery BarcodeQuery = new RdbQuery(typeof(Barcodes));
                BarcodeQuery.AddClause("CompanyCode", EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
                BarcodeQuery.AddClause("ItemNum", EntityQueryOp.EQ, mEditItem.ItemNum);
                BarcodeQuery.AddClause("Barcode", EntityQueryOp.EQ, mEditItem.Sku);
                TempBarcodes.ReplaceRange(mPersMgr.GetEntities<Barcodes>(BarcodeQuery, QueryStrategy.CacheOnly));
                if (TempBarcodes.Count > 0) {
                    prBarcode = TempBarcodes[0];
                } //if
            } //if
        } //private void LoadPrimaryBarcode

        /// <summary>
        /// Sets the pricing radio buttons on the UI based on the static price flag
        /// </summary>
        private void InitializePricingGB() {
            // The radio buttons follow the static-price checkbox, not the item, and both are set
            // explicitly so exactly one is checked before ChangePricingGB runs.
            if (mStaticPriceFlagCheckEdit.Checked) {
                mFixedPriceRB.Checked = true;
                mNonFixedPriceRB.Checked = false;
            } else {
                mFixedPriceRB.Checked = false;
                mNonFixedPriceRB.Checked = true;
            } //if (mEditItem.StaticPriceFlag == true)
            ChangePricingGB();
        } //private void InitializePricingGB()

        #endregion Setup Methods
    } //public partial class xEditItem : DevExpress.XtraEditors.XtraForm
} //namespace WindowsApplication2
