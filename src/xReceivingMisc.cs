/*
 * Runs a modal form for receiving miscellaneous stock into one location. On load it fills entity
 * lists from the persistence manager, opens a checkpoint, creates an unsaved ReceivingHeader and
 * loads that header's detail rows into grid-bound lists. Accept and Save finish the receipt,
 * journal a newly added header and then call SaveAllChanges. SaveAllChanges gathers the Added and
 * Modified entities into the shared saveList, saves them, retries through SaveErrorCorrect and,
 * behind test settings, logs and re-checks InvStoreQuantity rows around the save. Close instead
 * removes the new header and its details from the manager.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using IdeaBlade.Util;
using Model;
using AppHelper;
using System.Collections;
using DevExpress.XtraPrinting;
using Settings = WindowsApplication2.Settings;
using WindowsApplication2.Helper_Classes;
using IdeaBlade.Persistence.Rdb;
using DevExpress.XtraEditors;

namespace WindowsApplication2 {

    public partial class xReceivingMisc : DevExpress.XtraEditors.XtraForm {

        bool mVendorMismatchDrop = false;

        decimal mOrderQty = 0;

        ArrayList mOrderItems = new System.Collections.ArrayList();


        /// <summary>
        /// Connection progress for ConnectOrDisconnect: the server flag is set once Connect
        /// succeeds, and the database flag only after the data source key check succeeds.
        /// </summary>
        private bool mConnectedToPersistenceServer = false;
        private bool mConnectedToDatabase = false;

        /// <summary>
        /// Only stores the manager and sets the title; all loading waits for the Load event. Every
        /// construction also sets the shared ReceiveMiscCreating setting to true.
        /// </summary>
        public xReceivingMisc(PersistenceManager passedin) {
            InitializeComponent();

            mPersMgr = passedin;

            this.Text = CompanySettings.Default.ProgramName;
            this.Text += " - Misc Receiving";

            CompanySettings.Default.ReceiveMiscCreating = true;
        }

        private void xReceivingMisc_Load(object sender, EventArgs e) {

            // Overwrites the title the constructor set, so the suffix shown is " - Receive Misc".
            this.Text = CompanySettings.Default.ProgramName;
            this.Text += " - Receive Misc";
            // With a remote persistence service the address field is labelled as a store number,
            // otherwise as a workstation.
            if (mPersMgr.UsesRemotePersistenceService) {
                mCompanyAddressStoreNumLabelControl.Text = "Store Number";
            }
            else {
                mCompanyAddressStoreNumLabelControl.Text = "Workstation";
            }

            InitializePersistanceManager();

            mCompanyCode = (int)((EmployeeDataRow)CommonUser.CurrentUser).CompanyCode.Value;
            // Must run before LoadData, which fills the lists created here with ReplaceRange.
            ConfigureBindingSources();
            LoadData();

            checkPrintDocOnReceive.Checked = Settings.WkstSettings.Default.PrintOnReceive;

            // The checkpoint is opened before the new header is created, so the header and
            // everything added later lie after it.
            mPersMgr.BeginCheckpoint();

            // AddNewReceiveHeader sets mHeader, which the next calls rely on; LoadDetail queries
            // by mHeader.ReceivingNum, so it has to come after.
            AddNewReceiveHeader();
            SetVendor();
            LoadDetail();

            aTotalCost = 0;
            aTempSNs = new ArrayList();

            RestoreSavedLayout();
            SetShowPriceComboBox();
            SetFieldNames();
            CheckSecurity();

            SetEditability(false);

            textTotalItemCount.Text = mHeader.TotalItemCount.ToString();
            textTotalLineItems.Text = mReceiveDetail.Count.ToString();

            // Caps the retries in SaveAllChanges: each call takes one off, and a retry happens
            // only while the count is still zero or above. Starting from 5, calls leave 4, 3, 2, 1
            // and 0 and still retry, and the sixth call reaches -1 and stops.
            saveAttemptsLeft = 5;

            // CheckSecurity below may still disable the button; this line only decides whether it
            // is shown.
            buttonCreateNewItem.Visible = WindowsApplication2.Settings.TestSettings.Default.ReceiveMiscCreateNewItems;

            timer1.Start();
        }

        private void InitializePersistanceManager() {

        }

        /// <summary>
        /// Creates fresh lists and binds them to their binding sources, so calling it again drops
        /// whatever the earlier lists held from the bindings. processedReceiveDetail,
        /// processedInvQty, mCompanyLocation and the serial, average-cost and audit lists stay in
        /// memory with no binding source. saveList is also reset here and, since the static
        /// EditReceivingAlt returns it, is shared by every instance.
        /// </summary>
        private void ConfigureBindingSources() {
            mReceiveHeader = new EntityList<ReceivingHeader>();
            this.mReceiveHeaderBS.DataSource = mReceiveHeader;

            mReceiveDetail = new EntityList<ReceivingDetail>();
            this.mReceiveDetailBS.DataSource = mReceiveDetail;

            processedReceiveDetail = new EntityList<ReceivingDetail>();

            mInvStoreQty = new EntityList<InvStoreQuantity>();
            this.mInvStoreQtyBS.DataSource = mInvStoreQty;

            processedInvQty = new EntityList<InvStoreQuantity>();

            mInventory = new EntityList<Inventory>();
            this.mInventoryBS.DataSource = mInventory;

            this.mVendor = new EntityList<Vendor>();
            this.mVendorBS.DataSource = mVendor;

            this.mCompanyLocation = new EntityList<CompanyLocation>();

            this.mInvSn = new EntityList<InvSN>();
            this.mInvAvgCost = new EntityList<InvAvgCost>();

            this.mInvQtyAudit = new EntityList<InvQtyAudit>();


            saveList = new EntityList<Entity>();
        }

        /// <summary>
        /// Each list's contents are replaced rather than appended to, so a second call leaves no
        /// duplicates. Headers and the company location are filtered on the mNewPOLocation setting,
        /// store quantities on InvGroupId, and all inventory rows are loaded.
        /// </summary>
        private void LoadData() {

            RdbQuery wkstQuery = new RdbQuery(typeof(ReceivingHeader));
            wkstQuery.AddClause("LocationId", EntityQueryOp.EQ, CompanySettings.Default.mNewPOLocation);
            mReceiveHeader.ReplaceRange(mPersMgr.GetEntities<ReceivingHeader>(wkstQuery));

            mInvStoreQty.ReplaceRange(WindowsApplication2.Helper_Classes.cPersistenceHelper.GetInvStoreQuantity_Store(mPersMgr, CompanySettings.Default.InvGroupId));
            mInventory.ReplaceRange(WindowsApplication2.Helper_Classes.cPersistenceHelper.GetInventory_All(mPersMgr));
            mVendor.ReplaceRange(WindowsApplication2.Helper_Classes.cPersistenceHelper.GetVendor_Inactive(mPersMgr, false));
            mCompanyLocation.ReplaceRange(WindowsApplication2.Helper_Classes.cPersistenceHelper.GetCompanyLocation_Wkst(mPersMgr, CompanySettings.Default.mNewPOLocation.ToString()));
        }

        /// <summary>
        /// Replaces mReceiveDetail with the rows for the current header's number at the
        /// mNewPOLocation location; mHeader must already be set.
        /// </summary>
        private void LoadDetail() {

            RdbQuery detailQuery = new RdbQuery(typeof(ReceivingDetail));
            detailQuery.AddClause("LocationId", EntityQueryOp.EQ, CompanySettings.Default.mNewPOLocation);
            detailQuery.AddClause("ReceivingNum", EntityQueryOp.EQ, mHeader.ReceivingNum);
            mReceiveDetail.ReplaceRange(mPersMgr.GetEntities<ReceivingDetail>(detailQuery));
        }

        /// <summary>
        /// Same query as the overload above, but for a receiving number given by the caller instead
        /// of mHeader's.
        /// </summary>
        private void LoadDetail(long pReceiveNum) {

            RdbQuery detailQuery = new RdbQuery(typeof(ReceivingDetail));
            detailQuery.AddClause("LocationId", EntityQueryOp.EQ, CompanySettings.Default.mNewPOLocation);
            detailQuery.AddClause("ReceivingNum", EntityQueryOp.EQ, pReceiveNum);
            mReceiveDetail.ReplaceRange(mPersMgr.GetEntities<ReceivingDetail>(detailQuery));
        }

        /// <summary>
        /// Only the detail rows are reloaded; the header, inventory and vendor lists keep their
        /// contents.
        /// </summary>
        private void ReloadData() {

            LoadDetail();
        }

        /// <summary>
        /// Grid captions come from the company's configured labels, so the description and
        /// attribute columns show that company's own names.
        /// </summary>
        private void SetFieldNames() {

            // Set column names here
            colInventory.Caption = cCompany.Description2Label;
            colInventory1.Caption = cCompany.Description3Label;
            colInventory2.Caption = cCompany.Description4Label;
            colAttribute.Caption = cCompany.AttributeLabel;
            colAttr2.Caption = cCompany.Attribute2Label;
        }

        private void CheckSecurity() {

            // Enabled comes from Sec_AddItems, while Visible was set in Load from a test setting,
            // so the button needs both to be usable.
            buttonCreateNewItem.Enabled = cEmployee.Sec_AddItems;

            
            // Every column whose field name contains "Cost" (case-sensitive) is hidden for users
            // without SeeItemCost and also left out of the customization form, so they cannot
            // bring it back.
            foreach (DevExpress.XtraGrid.Columns.GridColumn mColumn in gridView1.Columns) {

                if (mColumn.FieldName.Contains("Cost")) {
                    mColumn.Visible = cEmployee.SeeItemCost;
                    mColumn.OptionsColumn.ShowInCustomizationForm = cEmployee.SeeItemCost;
                }
            }
        }

        /// <summary>
        /// Shows the form modally and disposes it; the result is true whatever the dialog returned.
        /// </summary>
        public static bool EditReceiving(PersistenceManager passedin) {

            xReceivingMisc vEditRcvng = new xReceivingMisc(passedin);
            DialogResult vDlgResult = vEditRcvng.ShowDialog();
            vEditRcvng.Dispose();

            return true;
        }

        /// <summary>
        /// After the dialog closes, returns the shared saveList holding the entities gathered by
        /// the last SaveAllChanges. If this dialog ran no save, it is the empty list made during
        /// Load.
        /// </summary>
        public static EntityList<Entity> EditReceivingAlt(PersistenceManager passedin) {

            xReceivingMisc vEditRcvng = new xReceivingMisc(passedin);
            DialogResult vDlgResult = vEditRcvng.ShowDialog();
            vEditRcvng.Dispose();

            return saveList;
        }

        /// <summary>
        /// Connects to or disconnects from the persistence server and the database.
        /// </summary>
        private void ConnectOrDisconnect() {

            //Default is to initially connect with the server and try to connect to the database
            if (mConnectedToDatabase) {

                // Disconnect both the persistence server and the database, in that order
                mPersMgr.Disconnect();

                // Update the flags
                mConnectedToDatabase = false;
                // Both flags are cleared, so the next call takes the connect branch and reconnects
                // the server first.
                mConnectedToPersistenceServer = false;
            }
            else {

                // Always try to connect the persistent server first
                if (!mConnectedToPersistenceServer) {
                    mPersMgr.Connect();

                    // Check that persistent server is available 
                    if (!mPersMgr.IsConnected) {
                        // If the server connection fails, both flags stay false and the database
                        // is not tried.
                        NoConnectionMessage();
                        return;
                    }

                    // Otherwise, connected ok with the persistent server, so set our flag
                    mConnectedToPersistenceServer = true;
                }

                // The database check runs only once the server is connected; its status is kept in
                // mDataSourceKeyStatus.
                mDataSourceKeyStatus = mPersMgr.CheckDataSourceKey("Default");

                if (mDataSourceKeyStatus == DataSourceKeyStatus.Success) {    // Successfully connected to the database                  
                    mConnectedToDatabase = true;
                    // On success the lists are rebuilt and reloaded before SaveReceiving runs, so
                    // anything held in the old lists is no longer bound to the form.
                    mCompanyCode = (int)CommonUser.CurrentUser.CompanyCode.Value;
                    ConfigureBindingSources();
                    LoadData();

                    SaveReceiving();

                }
                else {
                    // Could not connect to Database.
                    NoConnectionMessage();
                }
            }
        }

        /// <summary>
        /// Checks to see if you are connected to the database and displays a message if not
        /// </summary>
        private void CheckConnection() {
            // Only failure is reported; on success nothing happens.
            mDataSourceKeyStatus = mPersMgr.CheckDataSourceKey("Default");

            if (mDataSourceKeyStatus == DataSourceKeyStatus.Success) {    // Successfully connected to the database                  


            }
            else {
                // Could not connect to Database.
                NoConnectionMessage();
            }
        }

        private void NoConnectionMessage() {
            System.Windows.Forms.MessageBox.Show("Connection unavailable \n\nPlease try again later.");
        }




        //- - - - - - - - - - - - - - - - - - - - 

        private void mCloseButton_Click(object sender, EventArgs e) {

            // Discards the receipt. Each detail is taken off both the bound list and the manager,
            // always from index 0 until the list is empty, and then the header is removed the same
            // way. The new header and its details are therefore not left in the manager for a
            // later save.
            TraceFns.WriteLineIf(Settings.DebugSettings.Default.EditItem, "Rolling back to last checkpoint.");

            while (mReceiveDetail.Count > 0) {
                ReceivingDetail rDetail = mReceiveDetail[0];
                mReceiveDetail.Remove(rDetail);
                rDetail.RemoveFromManager();
                rDetail = null;
            }

            mReceiveHeader.Remove(mHeader);
            mHeader.RemoveFromManager();

            // The layout is saved before closing on this path and on Accept.
            SaveCurrentLayout();
            this.Close();
        }

        private void mAcceptButton_Click(object sender, EventArgs e) {

            // CheckVendor gates the whole accept; when it fails nothing is saved and the form
            // stays open.
            if (CheckVendor()) {
                ComputeTotal();

                SaveShowPriceComboBox();
                UpdateQuantities();


                if (checkPrintDocOnReceive.Checked) {
                    Helper_Classes.cReprint vReprint = new Helper_Classes.cReprint();
                    vReprint.ReprintVendorReceiving(mPersMgr, this.mHeader);
                }

                // The checkbox state is stored so the next form can restore it in Load.
                Settings.WkstSettings.Default.PrintOnReceive = checkPrintDocOnReceive.Checked;

                // Tested before SaveAllChanges, while the header is still marked Added, so only a
                // newly created receipt is written to the journal.
                if (mHeader.RowState == System.Data.DataRowState.Added)
                    WindowsApplication2.Helper_Classes.cPersistenceHelper.WriteReceivingToJournal(mPersMgr, mHeader);

                SaveAllChanges();



                SaveCurrentLayout();
                this.Close();
            }
            else {
                XtraMessageBox.Show("Vendor cannot be blank");
            }
        }
        /// <summary>
        /// Unlike Accept, this path runs SaveReceiving and skips the vendor check, totals, quantity
        /// updates, printing and the layout save.
        /// </summary>
        private void nSaveCloseButton_Click(object sender, EventArgs e) {

            //Save the current data
            SaveReceiving();

            if (mHeader.RowState == System.Data.DataRowState.Added)
                WindowsApplication2.Helper_Classes.cPersistenceHelper.WriteReceivingToJournal(mPersMgr, mHeader);

            SaveAllChanges();

            this.Close();
        }

        // Save changes to database
        private void SaveAllChanges() {

            // Turn the timer in main form off - no refresh possible
            xMainForm.timerControlStop = true;

            // Start time for the elapsed-time trace at the end.
            DateTime startTimer = DateTime.Now;

            // Taken off before any work, so each recursive retry below uses up one attempt.
            saveAttemptsLeft--;

            // Cache all changes and save them to database
            if (mPersMgr.HasChanges()) {
                if (mPersMgr.IsConnected) {
                    // In demo mode nothing is written: a new checkpoint is opened, the main form's
                    // timer is released and the method returns early, skipping the timing trace.
                    if (CompanySettings.Default.isDemoVersion) {
                        mPersMgr.BeginCheckpoint();
                        xMainForm.timerControlStart = true;
                        return;
                    }
                    else {

                        try {
                            Helper_Classes.cPersistenceHelper.WriteReceiveProcessToJournal();

                            //Checks to see if processedInvQty contains any unchanged or detached rows - one or more of these rows
                            //often will go missing before a save is attempted.
                            Predicate<InvStoreQuantity> findRow = delegate(InvStoreQuantity pQty) {
                                // Unchanged and Detached both count as reverted here, while Added
                                // and Modified rows are left alone.
                                if (pQty.RowState == DataRowState.Unchanged)
                                    return true;
                                else if (pQty.RowState == DataRowState.Detached) {
                                    return true;
                                }
                                else
                                    return false;
                            };
                            // vList holds the reverted rows; the same variable is reused later for
                            // the detached check.
                            List<InvStoreQuantity> vList = processedInvQty.FindAll(findRow);
                            if (vList.Count > 0) {
                                string aText = "One or more InvStoreQuantity Records Reverted before Save.";
                                Helper_Classes.cPersistenceHelper.WriteReceiveProcessToJournal(aText);
                                TraceFns.WriteLineIf(true, aText);

                                // if mReceiveDetail contains a record for it, then readd!!
                                foreach (InvStoreQuantity vQty in vList) {
                                    aText = "Sku: " + vQty.Barcode.PadRight(20, ' ') + ", Current On Hand: " + Helper_Classes.cConvert.ToString((decimal?)vQty.LocationOHQty) + ", RowState: " + vQty.RowState.ToString();

                                    // An Unchanged row has lost its received quantity, so it is
                                    // rebuilt from every detail with the same barcode, each
                                    // detail's quantity being added to the current on-hand. For
                                    // example, on-hand 10 and a detail of 3 gives 13, with
                                    // LastRcvd set to now and LastRcvdQty set to 3. With several
                                    // matching details, each adds its amount and the last one sets
                                    // LastRcvdQty.
                                    if (vQty.RowState == DataRowState.Unchanged) {

                                        Predicate<ReceivingDetail> findSku = delegate(ReceivingDetail pDetail) {
                                            if (pDetail.Barcode == vQty.Barcode)
                                                return true;
                                            else
                                                return false;
                                        };

                                        List<ReceivingDetail> vDetailList = mReceiveDetail.FindAll(findSku);
                                        foreach (ReceivingDetail vDetail in vDetailList) {

                                            try {
                                                long anOrigQty = Helper_Classes.cConvert.ToInt64(vDetail.Quantity);
                                                long aCurrentQty = Helper_Classes.cConvert.ToInt64(vQty.LocationOHQty);
                                                decimal aQty = Helper_Classes.cConvert.ToInt64(vDetail.Quantity);
                                                decimal aRecCost = mCost * aQty;

                                                vQty.LocationOHQty = aCurrentQty + anOrigQty;
                                                vQty.LastRcvd = DateTime.Now;
                                                vQty.LastRcvdQty = anOrigQty;

                                                TraceFns.WriteLineIf(true, "Record readjusted.");
                                            }
                                            catch {
                                                // A failure on one detail is traced, and the loop
                                                // goes on to the next.
                                                TraceFns.WriteLineIf(true, "Could not adjust record.");
                                            }
                                        }
                                    }
                                    else if (vQty.RowState == DataRowState.Detached) {
                                        // A Detached row is put back into the manager so that it
                                        // is picked up among the manager's entities for the save.
                                        try {
                                            vQty.AddToManager();
                                            TraceFns.WriteLineIf(true, "Record readded to manager. Item: " + vQty.ItemNum_Description);
                                        }
                                        catch {
                                            TraceFns.WriteLineIf(true, "Could not readd record to manager. Item: " + vQty.ItemNum_Description);
                                        }
                                    }
                                }
                            }

                            // Logs each processed row's on-hand before the save, to compare with
                            // the "Qty After Save" lines below.
                            foreach (InvStoreQuantity vQty in processedInvQty) {
                                string aText = "Sku: " + vQty.Barcode.PadRight(20, ' ') + ", Current On Hand: " + Helper_Classes.cConvert.ToString((decimal?)vQty.LocationOHQty) + ", Qty Before Save";
                                Helper_Classes.cPersistenceHelper.WriteReceiveProcessToJournal(aText);
                            }

                            // Load the disc check errors before anything is saved
                            List<cInvQtyErrorCheck> preErrorCheck = new List<cInvQtyErrorCheck>();
                            // Snapshots are taken before SaveChanges so FindQtyDiscrepancies can
                            // compare against them afterwards. With the setting off the list stays
                            // empty, and FindQtyDiscrepancies returns at once anyway.
                            if (WindowsApplication2.Settings.TestSettings.Default.ReceiveMiscDiscCheck) {
                                foreach (InvStoreQuantity vQty in processedInvQty) {
                                    cInvQtyErrorCheck anErrorItem = new cInvQtyErrorCheck(vQty);
                                    preErrorCheck.Add(anErrorItem);
                                }
                            }


                            if (saveList == null)
                                saveList = new EntityList<Entity>();

                            //Default method uses Added and Modified Flags.
                            saveList.ReplaceRange(mPersMgr.GetEntities(DataRowState.Added));
                            saveList.AddRange(mPersMgr.GetEntities(DataRowState.Modified));

                            // The list passed to SaveChanges holds only the manager's Added and
                            // Modified entities, built by ReplaceRange and then AddRange; deleted
                            // entities are not gathered.
                            SaveResult sr = mPersMgr.SaveChanges(saveList);
                            if (sr.EntitiesWithErrors != null) {
                                // When errors come back, any exception is logged and
                                // SaveErrorCorrect tries to repair the failing entities. If it
                                // reports success and attempts remain, the whole method runs again
                                // and this call returns at once, so the later checks and the timer
                                // release happen in the innermost call.
                                if (sr.EntitiesWithErrors.Count > -1) {
                                    if (sr.Exception != null)
                                        Helper_Classes.cPersistenceHelper.WriteExceptionLog(sr.Exception.Message, sr.Exception.StackTrace);

                                    bool errorCorrected = Helper_Classes.cPersistenceHelper.SaveErrorCorrect(mPersMgr, sr.EntitiesWithErrors);
                                    if (errorCorrected && saveAttemptsLeft >= 0) {
                                        SaveAllChanges();
                                        return;
                                    }
                                }
                            }

                            //Create a new predicate to see if any InvStoreQty records are detached.
                            if (WindowsApplication2.Settings.TestSettings.Default.ReceiveMiscCheckDetached) {
                                // Behind a test setting, rows that became Detached during the save
                                // are put back into the manager; they are not saved again here.
                                Predicate<InvStoreQuantity> findRowD = delegate(InvStoreQuantity pQty) {

                                    if (pQty.RowState == DataRowState.Detached) {
                                        return true;
                                    }
                                    else
                                        return false;
                                };

                                vList = processedInvQty.FindAll(findRowD);
                                if (vList.Count > 0) {
                                    string aText = "One or more InvStoreQuantity Records Became Detached.";
                                    Helper_Classes.cPersistenceHelper.WriteReceiveProcessToJournal(aText);
                                    TraceFns.WriteLineIf(true, aText);

                                    foreach (InvStoreQuantity vQty in vList) {

                                        if (vQty.RowState == DataRowState.Detached) {
                                            try {
                                                vQty.AddToManager();
                                                TraceFns.WriteLineIf(true, "Record readded to manager. Item: " + vQty.ItemNum_Description);
                                            }
                                            catch {
                                                TraceFns.WriteLineIf(true, "Could not readd record to manager. Item: " + vQty.ItemNum_Description);
                                            }
                                        }
                                    }
                                }
                            }

                            foreach (InvStoreQuantity vQty in processedInvQty) {
                                string aText = "Sku: " + vQty.Barcode.PadRight(20, ' ') + ", Current On Hand: " + Helper_Classes.cConvert.ToString((decimal?)vQty.LocationOHQty) + ", Qty After Save";
                                Helper_Classes.cPersistenceHelper.WriteReceiveProcessToJournal(aText);
                            }

                            // Compared once right after the save and again after the optional
                            // refetch, so the journal shows quantities before and after rows are
                            // reloaded.
                            FindQtyDiscrepancies(preErrorCheck);

                            //Force refetch
                            if (WindowsApplication2.Settings.TestSettings.Default.ReceiveMiscForceRefetch) {
                                DateTime startTimerRef = DateTime.Now;
                                try {
                                    // Reloads the saved entities from the database, overwriting
                                    // in-memory values; any failure is ignored and only the
                                    // elapsed time is traced.
                                    mPersMgr.RefetchEntities(saveList, MergeStrategy.OverwriteChanges);
                                }
                                catch {
                                }
                                TraceFns.WriteLineIf(true, "ForceRefetch Time: " + Helper_Classes.cConvert.ToTimeDuration(DateTime.Now.Subtract(startTimerRef)));
                            }

                            FindQtyDiscrepancies(preErrorCheck);
                        }
                        catch (IdeaBlade.Persistence.PersistenceManagerSaveException ex) {
                            // The exception is logged, then the message is compared with the
                            // persistence manager's not-connected text to tell a lost connection
                            // apart from data errors.
                            Helper_Classes.cPersistenceHelper.WriteExceptionLog(ex.Message, ex.StackTrace);

                            string nonConnectMsg = "Save failed - This PersistenceManager is not currently connected - Reconnect before attempting to save";

                            if (ex.SaveResult.Exception.ToString() == nonConnectMsg) {
                                XtraMessageBox.Show("Exception Caught");
                            }
                            else {
                                // Data errors get the same SaveErrorCorrect retry as above,
                                // limited by saveAttemptsLeft; only when no retry is made is the
                                // error shown.
                                if (ex.SaveResult.EntitiesWithErrors != null) {
                                    if (ex.SaveResult.EntitiesWithErrors.Count > -1) {
                                        if (ex.SaveResult.Exception != null)
                                            Helper_Classes.cPersistenceHelper.WriteExceptionLog(ex.SaveResult.Exception.Message, ex.SaveResult.Exception.StackTrace);

                                        bool errorCorrected = Helper_Classes.cPersistenceHelper.SaveErrorCorrect(mPersMgr, ex.SaveResult.EntitiesWithErrors);
                                        if (errorCorrected && saveAttemptsLeft >= 0) {
                                            SaveAllChanges();
                                            return;
                                        }
                                    }
                                }

                                XtraMessageBox.Show("Errors saving changes to database: \n\n" + ex.SaveResult.Exception.ToString());
                            }
                        }
                    }
                }
                else {
                    // Without a connection nothing is saved: the failure is logged with the time
                    // and a new checkpoint is opened. The method then falls through to the timing
                    // trace and the timer release.
                    Helper_Classes.cPersistenceHelper.WriteExceptionLog("No Connection", "No Connection to Database " + DateTime.Now.ToString());

                    mPersMgr.BeginCheckpoint();
                }
            }
            else {
            }
            TraceFns.WriteLineIf(true, "SaveAllChanges Time: " + Helper_Classes.cConvert.ToTimeDuration(DateTime.Now.Subtract(startTimer)));

            // Ok to enable again. 
            xMainForm.timerControlStart = true;
        }

        private void FindQtyDiscrepancies(List<cInvQtyErrorCheck> errorCheck) {

            // Do not use without option turned on
            if (!WindowsApplication2.Settings.TestSettings.Default.ReceiveMiscDiscCheck)
                return;

            // For each processed row it looks for snapshots with the same barcode. When one
            // exists, it counts the row and logs the first snapshot's on-hand as the expected
            // value beside the row's current one. The two quantities are not compared, so the
            // count rises for any row whose barcode has a snapshot.
            int aDiscrepancyCount = 0;
            foreach (InvStoreQuantity vQty in processedInvQty) {

                Predicate<cInvQtyErrorCheck> invalidChecker = delegate(cInvQtyErrorCheck pQtyReceive) {
                    if (pQtyReceive.Barcode == vQty.Barcode)
                        return true;
                    else
                        return false;
                };

                List<cInvQtyErrorCheck> invalidReceives = errorCheck.FindAll(invalidChecker);
                if (invalidReceives.Count > 0) {
                    aDiscrepancyCount++;
                    string aString = "Discrepancy found in in item: " + vQty.ItemNum_Description
                        + ", Qty Should Be: " + cConvert.ToString((decimal?)invalidReceives[0].LocationOHQty)
                        + ", Qty Is: " + cConvert.ToString((decimal?)vQty.LocationOHQty);

                    cPersistenceHelper.WriteReceiveProcessToJournal(aString);
                    TraceFns.WriteLineIf(true, aString);
                }

                // This trace is inside the loop, so it is written once per processed row with the
                // running count.
                TraceFns.WriteLineIf(true, "Discrepancy Count: " + aDiscrepancyCount.ToString());
            }
        }

        private void AddNewReceiveHeader() {
            // If the lists were never built they are built now; otherwise any edit pending in the
            // header binding source is committed before the new header is added.
            if (mReceiveHeader == null) {
                ConfigureBindingSources();
            }
            else {
                mReceiveHeaderBS.EndEdit();
            }


            // This method does not insert into database until the save is done
            ReceivingHeader mEntity = ReceivingHeader.CreateMisc(mPersMgr, CompanySettings.Default.mNewPOLocation, GetNewReceiveNum(), CompanySettings.Default.mNewPOAddressID, ((EmployeeDataRow)CommonUser.CurrentUser).EmployeeId, "");
            // Records in the shared settings which location the current misc receipt belongs to.
            CompanySettings.Default.ReceiveMiscCurrentLocId = CompanySettings.Default.mNewPOLocation;

            mHeader = mEntity;
            mReceiveHeader.Add(mEntity);
            // Moving to the last row makes the new header the current one for controls bound to
            // mReceiveHeaderBS.
            mReceiveHeaderBS.MoveLast();
        }


    }
}
