// Fields of the item editor that its other parts use and none declares (the program's own code, written from its calls).
using System;
using System.Collections;
using System.Collections.Generic;
using DevExpress.XtraPivotGrid;
using IdeaBlade.Persistence;
using Model;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2
{
    public partial class xEditItem
    {
        #region Global Scope Private Variables/Objects

        private PersistenceManager mPersMgr;
        /// <summary>The item being edited (the current row of mInventoryBS).</summary>
        private Inventory mEditItem;
        /// <summary>The item handed back to the caller after a save.</summary>
        private static Inventory mReturnItem;
        private Inventory mSelected;
        private long mSelectedItemNum;
        /// <summary>Vendor given by CreateNewItem for a new item; null otherwise.</summary>
        internal Vendor passedVendor;
        private Vendor nVendor;
        private string nVendorCode = "";
        private Barcodes prBarcode;
        private CompanyInfo mCompanyInfo;
        private long mCompanyCode;

        private EntityList<Inventory> mInventory;
        private EntityList<Inventory> mInventoryAll;
        private EntityList<Inventory> mUOMSubItems;
        private EntityList<Inventory> mDuplicates;
        private EntityList<Barcodes> mBarcodes;
        private EntityList<Barcodes> mBarcodesList;
        private EntityList<InvVend> mInvVend;
        private EntityList<Vendor> mVendor;
        private EntityList<Departments> mDepartment;
        private EntityList<Categories> mCategories;
        private EntityList<SubCategory> mSubCategory;
        private EntityList<CompanyLocation> mLoc;
        private EntityList<InvStoreQuantity> mLocation;
        private EntityList<InvStoreQuantity> mInvStoreQty;
        private EntityList<CompanyInfo> mCompanyList;
        private EntityList<InvSN> mInvSn;
        private EntityList<InvChangeHistory> mInvChangeHistory;
        private EntityList<InvChangeHistory> mInvChangeHistoryAll;
        private EntityList<NonInvStorePrice> mNonInvStorePrice;
        private List<cNonInvStorePrice> mcNonInvStorePrice;
        private List<cUOMSubItemQty> mUOMSubItemQty;
        private ArrayList mStyleGrid;
        private ArrayList mKpiData;
        private ArrayList mErrorSkus;
        private PivotGridField fieldAttribute2;

        private int mPosition = 0;
        private int mCount = 0;
        private long mGenSku = 0;
        private string mNewSku = "";
        private string mSkuToCreate = "";
        private bool mSysGenerated = false;
        private bool mAutoNewItem = false;
        private bool isNewRow = false;
        private int skuLength = 15;
        private string drilldownText = "";
        private DateTime mStart = DateTime.Now;
        private DateTime mCheckpointTime = DateTime.Now;

        // Prices and cost when the item was loaded; a save records the ones that changed.
        private decimal? oldCost;
        private decimal? oldPrice;
        private decimal? oldPriceLevel1;
        private decimal? oldPriceLevel2;
        private decimal? oldPriceLevel3;
        private decimal? oldPriceLevel4;
        private decimal? oldPriceLevel5;

        #endregion
    }
}
