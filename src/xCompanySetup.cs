/*
 * Shows a modal dialog that loads the current user's company record through a persistence manager
 * and lets the user edit it, along with many per-user settings. On load it binds an entity list to
 * a binding source and fills it from the database. It then starts a checkpoint and copies values
 * from TestSettings, DebugSettings, CompanySettings, OptionalSettings and FormLayoutSettings into
 * the controls. Save writes the controls back to each settings store, saves them, and then pushes
 * entity changes through SaveAllChanges while the main form's timer is flagged to stop. Cancel
 * rolls the manager back to the checkpoint taken on load. Both buttons rely on the list and
 * checkpoint time that xCompanySetup_Load sets up.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Model;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.UI.WinForms;
using IdeaBlade.Util;
using WindowsApplication2.Helper_Classes;
using WindowsApplication2.Wizards;
using System.Collections.Specialized;
using System.Drawing.Printing;
using WindowsApplication2.Settings;


namespace WindowsApplication2
{
    public partial class xCompanySetup : XtraForm
    {
        /// <summary>
        /// Supplied by the caller rather than created here; every query, checkpoint, rollback and
        /// save in this form goes through it.
        /// </summary>
        private PersistenceManager mPersMgr;
        /// <summary>
        /// Holds the company rows whose CompanyCode matches the current user's; the form reads and
        /// writes only index 0.
        /// </summary>
        private EntityList<CompanyInfo> mCompanyInfo;
        /// <summary>
        /// Captured just before BeginCheckpoint, so Cancel can pass xMainForm.ResetAsyncCutoffTimes
        /// the same moment the rollback returns to.
        /// </summary>
        private DateTime mCheckpointTime;
        private PrinterSettings.StringCollection mPrinterNames;
        /// <summary>
        /// Its DataSource is set to mCompanyInfo in ConfigureBindingSources, so bound editors show
        /// the loaded entity.
        /// </summary>
        private BindingSource mCompanyInfoBS;
        private ControlBindingManager mCompanyInfoCBM;
        private TextEdit mCompanyNameTextEdit;
        private LabelControl mCompanyNameLabelControl;
        private CheckEdit mEmpRestrictStoreCheckEdit;
        private LabelControl mEmpRestrictStoreLabelControl;
        private SimpleButton mSaveButton;
        private SimpleButton mCancelButton;
        private TextEdit mD2LabelTextEdit;
        private TextEdit mD3LabelTextEdit;
        private TextEdit mD4LabelTextEdit;
        private LabelControl mD2LabelLabelControl;
        private LabelControl mD3LabelLabelControl;
        private LabelControl mD4LabelLabelControl;
        private CheckEdit mAllowStoreCreditCheckEdit;
        private CheckEdit mAllowCreditReturnCheckEdit;
        private CheckEdit mAllowCashReturnCheckEdit;
        private LabelControl mAllowStoreCreditLabelControl;
        private LabelControl mAllowCreditReturnLabelControl;
        private LabelControl mAllowCashReturnLabelControl;
        private TextEdit mAttr2LabelTextEdit;
        private LabelControl mAttr2LabelLabelControl;
        private CheckEdit mShowAttr2CheckEdit;
        private LabelControl mShowAttr2LabelControl;
        private Label mottoLabel;
        private MemoEdit mMotto_ME;
        private MemoEdit mEstimateDisclaimer_ME;
        private TextEdit mItemDescriptor1_TE;
        private TextEdit mItemDescriptor2_TE;
        private TextEdit mItemDescriptor3_TE;
        private TextEdit mItemDescriptor4_TE;
        private TextEdit mItemDescriptor5_TE;
        private GroupControl mServiceDescrip_GC;
        private LabelControl labelControl5;
        private LabelControl labelControl4;
        private LabelControl labelControl3;
        private LabelControl labelControl2;
        private LabelControl labelControl1;
        private LabelControl mEstimateDisclaimer_Label;
        private MemoEdit mServiceDisclaimer_ME;
        private LabelControl mServiceDisclaimer_Label;
        private CheckEdit mReturnRequiresCustomer_CE;
        private LabelControl labelControl6;
        private LabelControl labelControl7;
        private ComboBoxEdit mCommissionType_CE;
        private ComboBoxEdit mStartDayOfWeek_CB;
        private LabelControl labelControl8;
        private LabelControl labelControl9;
        private CheckEdit mSaleRequiresCustomer_CE;
        private MemoEdit mPoRemark_ME;
        private Label label1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage tabGeneral;
        private DevExpress.XtraTab.XtraTabPage tabSales;
        private DevExpress.XtraTab.XtraTabPage tabEstimate;
        private GroupControl groupControl1;
        private TextEdit mRecNotesLongLabel_TE;
        private LabelControl labelControl14;
        private TextEdit mRecNotes4Label_TE;
        private LabelControl labelControl13;
        private TextEdit mRecNotes3Label_TE;
        private LabelControl labelControl12;
        private TextEdit mRecNotes2Label_TE;
        private LabelControl labelControl11;
        private TextEdit mRecNotes1Label_TE;
        private LabelControl labelControl10;
        private TextEdit mUDF1_TE;
        private TextEdit mUDF2_TE;
        private LabelControl labelControl15;
        private LabelControl labelControl16;
        private LabelControl labelControl17;
        private CheckEdit checkBarcodeOnReceipt;
        private LabelControl labelControl18;
        private CheckEdit checkCompanyOnReceipt;
        private SimpleButton mItemChangeWizardButton;
        private DevExpress.XtraTab.XtraTabPage tabTesting;
        private LabelControl labelControl19;
        private CheckEdit checkAltInvStockReport;
        private CheckEdit checkDefectTransfer;
        private CheckEdit checkUseCashDrawerCount;
        private CheckEdit checkTaxAfterDiscount;
        private CheckEdit checkCopySaleCoupon;
        private CheckEdit checkInvPastStock;
        private CheckEdit checkEnableWebDashboard;
        private TextEdit mDomainKey_TE;
        private LabelControl labelDomainKey;
        private LabelControl labelControl21;
        private TextEdit mAttrLabel_TE;
        private LabelControl labelControl20;
        private LabelControl labelControl24;
        private TextEdit mUDF5_TE;
        private LabelControl labelControl22;
        private LabelControl labelControl23;
        private TextEdit mUDF4_TE;
        private TextEdit mUDF3_TE;
        private CheckEdit checkTestUsePoList_UC;
        private TextEdit textCustTrackDate1;
        private TextEdit textCustTrackDate2;
        private TextEdit textCustTrackDate3;
        private TextEdit textCustTrackDate4;
        private TextEdit textCustTrackDate5;
        private GroupControl groupCustomer;
        private LabelControl labelControl25;
        private LabelControl labelControl26;
        private LabelControl labelControl27;
        private LabelControl labelControl28;
        private LabelControl labelControl29;
        private CheckEdit checkConsolidatePO;
        private LabelControl labelControl30;
        private LabelControl labelControl31;
        private LabelControl labelControl32;
        private TextEdit textCustUdf1;
        private TextEdit textCustUdf2;
        private TextEdit textCustUdf3;
        private SimpleButton simpleButton1;
        private CheckEdit checkTestSaveMainStyleFirst;
        private SimpleButton buttonCompanyLogoLoad;
        private CheckEdit checkCompanyLogoUse;
        private CheckEdit checkTestUseAltCodeInBi;
        private CheckEdit checkUsePagedQueries;
        private SpinEdit spinInvPagedQueryCount;
        private LabelControl labelControl33;
        private CheckEdit checkTestAltInvFilter;
        private CheckEdit checkShowInventoryImport;
        private LabelControl labelControl34;
        private ComboBoxEdit LabelPrinterCBE;
        private LabelControl labelControl35;
        private ComboBoxEdit LabelSizeCBE;
        private LabelControl labelControl36;
        private SimpleButton buttonLayoutFolder;
        private TextEdit textLayoutFolder;
        private LabelControl labelLayoutFolder;
        private CheckEdit checkCacheFileFilterLoading;
        private CheckEdit checkUseMultipleSavedCacheFiles;
        private DevExpress.XtraTab.XtraTabPage tabBeta;
        private LabelControl labelControl37;
        private CheckEdit checkRecordInvQtyAsyncResults;
        private SpinEdit spinInvQtyRowHeight;
        private LabelControl labelControl38;
        private CheckEdit checkInvQtyAltAutoFilter;
        private CheckEdit checkReceiveMiscForceRefetch;
        private CheckEdit checkReceiveMiscDiscCheck;
        private CheckEdit checkReceiveMiscCheckDetached;
        private CheckEdit checkTransferIgnoreAvailQty;
        private CheckEdit checkReceiveMiscCreateNewItems;
        private CheckEdit checkEditItemCheckDBOnNewSku;
        private DevExpress.XtraTab.XtraTabPage tabDebug;
        private CheckEdit checkDebugAsync;
        private CheckEdit checkDebugEditItem;
        private CheckEdit checkAsyncStrategyTest;
        private CheckEdit checkTransferReceiveForOtherStores;
        private CheckEdit checkTestHistoryCutoff;
        private SpinEdit spinHistoryCutoff;
        private CheckEdit checkInvUpdateForceDatabase;
        private LabelControl labelControl39;
        private CheckEdit checkSalesBiIncludeOhQty;
        private CheckEdit checkDebugMemUsage;
        private CheckEdit checkDebugDbVersion;
        private CheckEdit checkDebugInitialLoad;
        private CheckEdit checkDebugProgramUpdate;
        private CheckEdit checkDebugConnection;

        private string folderPath = "";

        /// <summary>
        /// InitializeComponent builds the controls first; the constructor only stores the manager,
        /// and data loading waits for the Load handler.
        /// </summary>
        public xCompanySetup(PersistenceManager passedin)
            : base()
        {
            InitializeComponent();
            mPersMgr = passedin;
        }

        /// <summary>
        /// Order matters here: the binding is configured before LoadData so the rows land in an
        /// already-bound list, and the checkpoint is taken after loading so a rollback returns to
        /// the loaded state.
        /// </summary>
        void xCompanySetup_Load(object sender, EventArgs e)
        {
            Text = "Change Company Settings";
            ConfigureBindingSources();
            LoadData();

            // The timestamp and the checkpoint are taken back to back so they describe the same
            // point in time.
            mCheckpointTime = DateTime.Now;
            mPersMgr.BeginCheckpoint();
            // The motto is copied into the memo by hand rather than bound; mSaveButton_Click
            // copies it back onto the entity before saving.
            mMotto_ME.Text = mCompanyInfo[0].Motto;

            //is Enable Flag Set and is this program Enterprise
            CheckEnterpriseEnabled();

            //always open to the general tab
            xtraTabControl1.SelectedTabPage = tabGeneral;

            // With no company row, the testing tab stays hidden and none of its controls are
            // loaded from settings.
            if (mCompanyInfo.Count > 0)
            {
                // IsTesting is nullable; GetValueOrDefault turns null into false, so only an
                // explicit true shows the testing tab.
                var t = mCompanyInfo[0].IsTesting;
                //first test if testing column is TRUE
                //sonly then load and attempt to display the testing tab page
                if (t.GetValueOrDefault() && t != null)
                {
                    // These six checkboxes and the label printer and size lists are loaded only in
                    // this branch; otherwise they keep their designer values.
                    tabTesting.PageVisible = true;
                    checkUseCashDrawerCount.Checked = TestSettings.Default.UseCashDrawerCount;
                    checkCopySaleCoupon.Checked = TestSettings.Default.CopySaleCoupon;
                    checkInvPastStock.Checked = TestSettings.Default.InvPastStock;
                    checkTestUsePoList_UC.Checked = TestSettings.Default.UsePoList_UC;
                    checkConsolidatePO.Checked = TestSettings.Default.ConsolidatePo;
                    checkTestSaveMainStyleFirst.Checked = TestSettings.Default.SaveMainStyleFirst;

                    LoadLabelPrinter();
                    LoadLabelSize();
                }
                else
                {
                    //hide all the test...
                    tabTesting.PageVisible = false;
                }
            }
            else
                tabTesting.PageVisible = false;

            // The settings from here down are loaded whatever the testing flag says.
            checkUsePagedQueries.Checked = TestSettings.Default.UsePagedQueries;
            spinInvPagedQueryCount.Value = TestSettings.Default.InvPagedQuerySize;
            checkTestUseAltCodeInBi.Checked = TestSettings.Default.UseAltCodeInBi;
            checkTestAltInvFilter.Checked = TestSettings.Default.AltInvFilter;
            checkShowInventoryImport.Checked = TestSettings.Default.ShowInventoryImport;

            checkCacheFileFilterLoading.Checked = TestSettings.Default.CacheFileFilterLoading;
            checkRecordInvQtyAsyncResults.Checked = TestSettings.Default.RecordInvQtyAsyncResults;
            checkInvQtyAltAutoFilter.Checked = TestSettings.Default.InvQtyAltAutoFilter;
            checkReceiveMiscForceRefetch.Checked = TestSettings.Default.ReceiveMiscForceRefetch;
            checkReceiveMiscCheckDetached.Checked = TestSettings.Default.ReceiveMiscCheckDetached;
            checkTransferIgnoreAvailQty.Checked = TestSettings.Default.TransferIgnoreAvailQty;
            checkReceiveMiscCreateNewItems.Checked = TestSettings.Default.ReceiveMiscCreateNewItems;
            checkEditItemCheckDBOnNewSku.Checked = TestSettings.Default.EditItemCheckDBOnNewSku;
            checkAsyncStrategyTest.Checked = TestSettings.Default.AsyncStrategyTest;
            checkTestHistoryCutoff.Checked = TestSettings.Default.HistoryCutoff;
            checkInvUpdateForceDatabase.Checked = TestSettings.Default.InvUpdateForceDatabase;
            // The history cutoff count comes from CompanySettings, while its on/off checkbox comes
            // from TestSettings; Save writes each back to the same store it came from.
            spinHistoryCutoff.Value = CompanySettings.Default.HistoryCutoff;
            checkSalesBiIncludeOhQty.Checked = TestSettings.Default.SalesBiIncludeOhQty;

            checkDebugAsync.Checked = DebugSettings.Default.Async;
            checkDebugEditItem.Checked = DebugSettings.Default.EditItem;
            checkDebugMemUsage.Checked = DebugSettings.Default.MemoryUsage;
            checkDebugConnection.Checked = DebugSettings.Default.Connection;
            checkDebugInitialLoad.Checked = DebugSettings.Default.InitialLoad;
            checkDebugDbVersion.Checked = DebugSettings.Default.DatabaseVersion;
            checkDebugProgramUpdate.Checked = DebugSettings.Default.ProgramUpdate;

            checkCompanyLogoUse.Checked = CompanySettings.Default.CompanyLogo_Use;
            CheckCompanyLogoFile();

            LoadOptionalSettings();

            // The domain key fields follow the stored dashboard flag as it was at load time, not
            // the live state of the checkbox.
            labelDomainKey.Visible = OptionalSettings.Default.EnableWebDashBoard;
            mDomainKey_TE.Visible = OptionalSettings.Default.EnableWebDashBoard;

            textLayoutFolder.Text = CompanySettings.Default.LayoutFolderPath;
            checkUseMultipleSavedCacheFiles.Checked = CompanySettings.Default.UseMultipleSavedCacheFiles;
            checkTransferReceiveForOtherStores.Checked = CompanySettings.Default.TransferReceiveForOtherStores;
            // SpinEdit.Value is a decimal, so the stored row height is converted here, and Save
            // converts it back with cConvert.ToInt.
            spinInvQtyRowHeight.Value = cConvert.ToDecimal(FormLayoutSettings.Default.InventoryQuantitiesRowHeight);
        }

        /// <summary>
        /// A fresh list is created on each load, and the binding source is pointed at it so later
        /// changes to the list reach the bound controls.
        /// </summary>
        private void ConfigureBindingSources()
        {
            mCompanyInfo = new EntityList<CompanyInfo>();
            mCompanyInfoBS.DataSource = mCompanyInfo;
        }

        /// <summary>
        /// The query is filtered by the current user's CompanyCode, read through a cast to
        /// EmployeeDataRow. ReplaceRange swaps out the list's contents, so the list holds only this
        /// result.
        /// </summary>
        private void LoadData()
        {
            //initial setup of the Company Information Entity ( and attached entities)
            var q = new RdbQuery(typeof(CompanyInfo));
            q.AddClause("CompanyCode", EntityQueryOp.EQ,
                ((EmployeeDataRow)CommonUser.CurrentUser).CompanyCode);
            mCompanyInfo.ReplaceRange(mPersMgr.GetEntities<CompanyInfo>(q));
        }


        /// <summary>
        /// Loads the single web dashboard flag; SaveOptionalSettings below writes the same flag
        /// back.
        /// </summary>
        private void LoadOptionalSettings()
        {
            checkEnableWebDashboard.Checked = OptionalSettings.Default.EnableWebDashBoard;
        }

        /// <summary>
        /// Writes the checkbox to OptionalSettings and persists it at once, so the flag survives
        /// even if the database save later fails.
        /// </summary>
        private void SaveOptionalSettings()
        {
            OptionalSettings.Default.EnableWebDashBoard = checkEnableWebDashboard.Checked;
            OptionalSettings.Default.Save();
        }

        /// <summary>
        /// Shows the form modally and disposes it once it closes. The method returns true whichever
        /// button closed the dialog.
        /// </summary>
        public static bool ShowForm(PersistenceManager passedin)
        {
            var f = new xCompanySetup(passedin);
            var d = f.ShowDialog();
            f.Dispose();
            return true;
        }

        /// <summary>
        /// Flags autoLogoffOtherFormReset and rolls entity changes back to the checkpoint from
        /// load. Settings stores are not touched, so nothing entered on the form is written to
        /// them.
        /// </summary>
        private void mCancelButton_Click(object sender, EventArgs e)
        {
            CompanySettings.Default.autoLogoffOtherFormReset = true;
            //rollback all the changes
            try
            {
                TraceFns.WriteLineIf(DebugSettings.Default.EditItem, "Rolling back to last checkpoint.");
                // If RollbackCheckpoint throws, ResetAsyncCutoffTimes is skipped. The empty catch
                // swallows the exception, so the form still closes.
                mPersMgr.RollbackCheckpoint();
                xMainForm.ResetAsyncCutoffTimes(mCheckpointTime);

            }
            catch
            {
                //oppss.. no rollback
            }

            Close();
        }

        /// <summary>
        /// Saves in this order: motto onto the entity, TestSettings, DebugSettings, label layout,
        /// CompanySettings, OptionalSettings, then the database. Each settings store is saved
        /// before the entity save runs.
        /// </summary>
        private void mSaveButton_Click(object sender, EventArgs e)
        {
            CompanySettings.Default.autoLogoffOtherFormReset = true;
            // The motto must be on the entity before SaveAllChanges, otherwise the manager would
            // see no change to save.
            mCompanyInfo[0].Motto = mMotto_ME.Text;

            // Test Settings....
            TestSettings.Default.UseCashDrawerCount = checkUseCashDrawerCount.Checked;
            // This flag is written as true on every save; no control on the form feeds it.
            TestSettings.Default.SoApplyShipLocationTax = true;
            TestSettings.Default.CopySaleCoupon = checkCopySaleCoupon.Checked;
            TestSettings.Default.InvPastStock = checkInvPastStock.Checked;
            TestSettings.Default.UsePoList_UC = checkTestUsePoList_UC.Checked;
            TestSettings.Default.ConsolidatePo = checkConsolidatePO.Checked;
            TestSettings.Default.SaveMainStyleFirst = checkTestSaveMainStyleFirst.Checked;
            TestSettings.Default.UseAltCodeInBi = checkTestUseAltCodeInBi.Checked;
            TestSettings.Default.UsePagedQueries = checkUsePagedQueries.Checked;
            // The spin value is a decimal and is converted to int for storage; for example, 500
            // becomes 500.
            TestSettings.Default.InvPagedQuerySize = cConvert.ToInt(spinInvPagedQueryCount.Value);
            TestSettings.Default.AltInvFilter = checkTestAltInvFilter.Checked;
            TestSettings.Default.ShowInventoryImport = checkShowInventoryImport.Checked;
            TestSettings.Default.CacheFileFilterLoading = checkCacheFileFilterLoading.Checked;
            TestSettings.Default.RecordInvQtyAsyncResults = checkRecordInvQtyAsyncResults.Checked;
            TestSettings.Default.InvQtyAltAutoFilter = checkInvQtyAltAutoFilter.Checked;
            TestSettings.Default.ReceiveMiscForceRefetch = checkReceiveMiscForceRefetch.Checked;
            TestSettings.Default.ReceiveMiscCheckDetached = checkReceiveMiscCheckDetached.Checked;
            TestSettings.Default.TransferIgnoreAvailQty = checkTransferIgnoreAvailQty.Checked;
            TestSettings.Default.ReceiveMiscCreateNewItems = checkReceiveMiscCreateNewItems.Checked;
            TestSettings.Default.EditItemCheckDBOnNewSku = checkEditItemCheckDBOnNewSku.Checked;
            TestSettings.Default.AsyncStrategyTest = checkAsyncStrategyTest.Checked;
            TestSettings.Default.HistoryCutoff = checkTestHistoryCutoff.Checked;
            TestSettings.Default.InvUpdateForceDatabase = checkInvUpdateForceDatabase.Checked;
            TestSettings.Default.SalesBiIncludeOhQty = checkSalesBiIncludeOhQty.Checked;
            TestSettings.Default.Save(); // Save the user's settings to disk

            //setting for the Trace sections

            DebugSettings.Default.Async = checkDebugAsync.Checked;
            DebugSettings.Default.EditItem = checkDebugEditItem.Checked;
            DebugSettings.Default.MemoryUsage = checkDebugMemUsage.Checked;
            DebugSettings.Default.Connection = checkDebugConnection.Checked;
            DebugSettings.Default.DatabaseVersion = checkDebugDbVersion.Checked;
            DebugSettings.Default.InitialLoad = checkDebugInitialLoad.Checked;
            DebugSettings.Default.ProgramUpdate = checkDebugProgramUpdate.Checked;
            DebugSettings.Default.Save(); // Save the user's settings to disk

            SaveLabelSizeLayout();

            //assume the use logo change must be commited
            CompanySettings.Default.CompanyLogo_Use = checkCompanyLogoUse.Checked;
            CompanySettings.Default.LayoutFolderPath = textLayoutFolder.Text;
            CompanySettings.Default.UseMultipleSavedCacheFiles = checkUseMultipleSavedCacheFiles.Checked;
            CompanySettings.Default.TransferReceiveForOtherStores = checkTransferReceiveForOtherStores.Checked;
            CompanySettings.Default.HistoryCutoff = cConvert.ToInt(spinHistoryCutoff.Value);
            CompanySettings.Default.Save();

            // Optional Settings
            FormLayoutSettings.Default.InventoryQuantitiesRowHeight = cConvert.ToInt(spinInvQtyRowHeight.Value);
            CheckEnterpriseSaveFields();
            SaveOptionalSettings();

            // Settings are already on disk at this point, so a failed database save does not undo
            // them.
            SaveAllChanges();
            // Set after SaveAllChanges returns, even when that method reported errors, because it
            // handles failures itself and signals nothing back.
            CompanySettings.Default.CompanySettingsReturn = true;
            Close();
        }

        /// <summary>
        /// Shows a wait cursor while the item change wizard runs on the same persistence manager,
        /// then restores the default cursor.
        /// </summary>
        private void mItemChangeWizardButton_Click(object sender, EventArgs e)
        {
            CompanySettings.Default.autoLogoffOtherFormReset = true;
            Cursor = Cursors.WaitCursor;
            xInvChangeWizard.ShowWizard(mPersMgr);
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Copies the chosen image to a fixed name in a folder under CommonApplicationData and
        /// stores that path in CompanySettings.
        /// </summary>
        private void buttonCompanyLogoLoad_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.CheckFileExists = true;
            dialog.CheckPathExists = true;
            dialog.InitialDirectory = Environment.SpecialFolder.MyComputer.ToString();

            var t = dialog.ShowDialog();

            if (t == DialogResult.OK)
            {
                //copy the selected file to the correct directory and rename it as logo.xxx
                string file = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\DaldaRix";
                // The copy keeps only the source extension; for example, picking brand.png
                // produces LogoFile.png, replacing any earlier logo with that extension.
                string file2 = file + "\\LogoFile" + System.IO.Path.GetExtension(dialog.FileName);
                // The path is stored before the copy runs, so CompanySettings holds the new name
                // even if the copy then throws.
                CompanySettings.Default.CompanyLogoFile = file2;
                if (System.IO.File.Exists(dialog.FileName))
                {
                    // The copy overwrites any existing file, but it throws if the DaldaRix folder
                    // does not exist, because nothing here creates it.
                    System.IO.File.Copy(dialog.FileName, file2, true);
                    CompanySettings.Default.CompanyLogoFile = file2;
                    // The logo path is saved immediately, independent of the Save and Cancel
                    // buttons, so Cancel does not undo a logo change.
                    CompanySettings.Default.Save();
                }
            }

            // Runs even when the file dialog was cancelled, so the logo state is re-checked each
            // time the button is pressed.
            CheckCompanyLogoFile();
        }

        /// <summary>
        /// The notice box is modal, so the import starts only after the user dismisses it; the
        /// import runs on this form's persistence manager.
        /// </summary>
        private void buttonInventoryImport_Click(object sender, EventArgs e)
        {
            XtraMessageBox.Show("****BETA**** Inventory Import");
            cDataImportClass.InventoryImport(mPersMgr);
        }

        /// <summary>
        /// Same pattern as the import button: a modal notice first, then the update runs on this
        /// form's persistence manager.
        /// </summary>
        private void buttonInventoryUpdate_Click(object sender, EventArgs e)
        {
            XtraMessageBox.Show("****BETA**** Inventory Update");
            cDataImportClass.InventoryUpdate(mPersMgr);
        }
        /// <summary>
        /// Shows a modal notice, then runs the customer import on this form's persistence manager.
        /// </summary>
        private void buttonCustomerImport_Click(object sender, EventArgs e)
        {
            XtraMessageBox.Show("****BETA**** Customer Import");
            cDataImportClass.CustomerImport(mPersMgr);
        }

        /// <summary>
        /// Shows a modal notice, then runs the customer on-account update on this form's
        /// persistence manager.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            XtraMessageBox.Show("****BETA**** Customer On Acct Update");
            cDataImportClass.CustomerOnAccountUpdate(mPersMgr);
        }

        /// <summary>
        /// Shows a modal notice, then runs the vendor import on this form's persistence manager.
        /// </summary>
        private void buttonVendorImport_Click(object sender, EventArgs e)
        {
            XtraMessageBox.Show("****BETA**** Vendor Import");
            cDataImportClass.VendorImport(mPersMgr);
        }

        /// <summary>
        /// Raises xMainForm's stop flag for the duration of the save and raises the start flag on
        /// every path out. The demo branch sets it itself because its early return skips the end of
        /// the method.
        /// </summary>
        private void SaveAllChanges()
        {
            xMainForm.timerControlStop = true;

            // When the manager reports no changes, nothing is sent to the database and the method
            // just restarts the timer.
            if (mPersMgr.HasChanges())
            {
                if (mPersMgr.IsConnected)
                {
                    // In the demo version nothing is written; a new checkpoint is begun, the timer
                    // flag is raised, and the method returns.
                    if (CompanySettings.Default.isDemoVersion)
                    {
                        // Dont save, reset to last checkpoint
                        mPersMgr.BeginCheckpoint();
                        xMainForm.timerControlStart = true;
                        return;

                    }

                    try
                    {
                        // SaveChanges reports problems through its result. Exceptions of type
                        // PersistenceManagerSaveException go to the catch below, and any other
                        // type is not caught here.
                        var result = mPersMgr.SaveChanges();

                        // A non-null error list is handled here. An empty list also passes the
                        // Count check, so SaveErrorCorrect runs whenever the list exists, with the
                        // exception logged first if there is one.
                        if (result.EntitiesWithErrors != null)
                        {
                            if (!(result.EntitiesWithErrors.Count < 0))
                            {
                                if (result.Exception != null)
                                {
                                    cPersistenceHelper.WriteExceptionLog(result.Exception.Message, result.Exception.StackTrace);
                                }

                                cPersistenceHelper.SaveErrorCorrect(mPersMgr, result.EntitiesWithErrors);
                            }

                        }
                    }
                    catch (PersistenceManagerSaveException em)
                    {
                        // The exception is always logged before a message is chosen for the user.
                        cPersistenceHelper.WriteExceptionLog(em.Message, em.StackTrace);

                        // look for common error *not connected*
                        var semessage = "Save failed - This PersistenceManager is not currently connected " +
                                        "- Reconnect before attempting to save";
                        var em2 = em.SaveResult.Exception.ToString();
                        // The full exception text is compared to the fixed not-connected message:
                        // an exact match shows a short notice, and anything else shows the whole
                        // exception to the user.
                        if (em.SaveResult.Exception.ToString() == semessage)
                        {
                            XtraMessageBox.Show("Exception Caught");
                        }
                        else
                        {
                            XtraMessageBox.Show("Errors saving changes to database: \n\n" + em.SaveResult.Exception
                                );
                        }
                    }
                }
                else
                {
                    // When the manager is not connected, the method logs the attempt with a
                    // timestamp and begins a new checkpoint instead of saving.
                    cPersistenceHelper.WriteExceptionLog("No Connection",
                        "No Connection to Database " + DateTime.Now.ToString());
                    //...not connected / could not save
                    // reset back to last check point
                    mPersMgr.BeginCheckpoint();
                }
            }
            else
            {
                // nothing changed no need to save
            }

            // Reached on every path except the demo return, which raises this flag itself before
            // leaving.
            xMainForm.timerControlStart = true;
        }

        /// <summary>
        /// The cash and credit return options can be changed only while store credit is checked.
        /// Disabling them does not clear their checked state, so their values are still bound and
        /// saved.
        /// </summary>
        private void mAllowStoreCreditCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            CompanySettings.Default.autoLogoffOtherFormReset = true;
            mAllowCashReturnCheckEdit.Enabled = mAllowStoreCreditCheckEdit.Checked;
            mAllowCreditReturnCheckEdit.Enabled = mAllowStoreCreditCheckEdit.Checked;
        }

        private void ChangeLogoFile()
        {
        }
    }
}
