/*
 * Runs a small modal dialog that adds one barcode to an item for a company, using a persistence
 * manager supplied by the caller. On load it fills a company-wide barcode list, then either
 * creates a barcode straight from the passed SKU (auto-add) or waits for the user to type one.
 * Entered text is padded with spaces to 20 characters and uppercased before the duplicate check,
 * and a new Barcodes entity is created, added to the list and the dialog closed. The static entry
 * points construct the form, show it modally and dispose it, and AddBarcodeAlt hands back the
 * created entity through a static field.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Model;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using DevExpress;
using DevExpress.XtraEditors;

using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2 {
    public partial class xBarcodeAdd : XtraForm {
        private PersistenceManager mPersMgr;
        
        private EntityList<Barcodes> mBarcodes;

        private string mNewBarcode;
        private string mNewBarcode2;
        private int mPosition;
        private long mCompanyCode;
        private long mItemNum;
        private string mSku;
        private Boolean mAutoAdd;

        /// <summary>
        /// Set only when not in auto-add mode, together with the checkpoint begun at load, so that
        /// cancel can roll back to it and reset the main form's cutoff times from the same moment.
        /// </summary>
        private DateTime mCheckpointTime;

        /// <summary>
        /// Static, so it is shared by every instance of the dialog: AddNewItem sets it, the cancel
        /// handler clears it, and AddBarcodeAlt reads it after ShowDialog returns.
        /// </summary>
        private static Barcodes mReturnBarcode;


        public xBarcodeAdd(PersistenceManager passedin, long mSelectedItemNum, long mCompany, string Sku, Boolean AutoAdd) {
            InitializeComponent();
            mPersMgr = passedin;
            mItemNum = mSelectedItemNum;
            mCompanyCode = mCompany;
            mSku = Sku;
            mAutoAdd = AutoAdd;
        }

        /// <summary>
        /// Load
        /// </summary>
        private void xBarcodeAdd_Load(object sender, EventArgs e) {
            this.Text = CompanySettings.Default.ProgramName;
            this.Text += " - Add Barcode";

            // The order matters: the list must exist before LoadData fills it, and the list must
            // be loaded before CreateBarcode runs its duplicate search.
            InitializePersistanceManager();
            // Create objects that will contain the data (EntityList)
            // and configure BindingSources
            ConfigureBindingSources();
            // Do initial data retrieval.
            LoadData();

            // A checkpoint is begun only for manual entry, so cancelling rolls back just the
            // changes made while this dialog was open; auto-add has no checkpoint to roll back.
            if (!mAutoAdd) {
                mCheckpointTime = DateTime.Now;
                mPersMgr.BeginCheckpoint();
            }

            if (mAutoAdd) {
                // In auto-add the SKU is used without user input; when the barcode is new,
                // AddNewItem closes the form while it is still loading.
                CreateBarcode();
            }
        }

        private void InitializePersistanceManager() {
        }

        /// <summary>
        /// Creates an empty collection and sets bindings
        /// </summary>
        private void ConfigureBindingSources() {
            mBarcodes = new EntityList<Barcodes>();
            mBarcodesBS.DataSource = mBarcodes;
        }

        /// <summary>
        /// Perform data retrieval operations during initalization processing
        /// </summary>
        private void LoadData() {
            RdbQuery qry2 = new RdbQuery(typeof(Barcodes));
            qry2.AddClause("CompanyCode", EntityQueryOp.EQ, mCompanyCode);
            // Holds every barcode of the company, not only those of this item, so the duplicate
            // check in CreateBarcode covers the whole company.
            mBarcodes.ReplaceRange(mPersMgr.GetEntities<Barcodes>(qry2));
        }

        public static bool AddBarcode(PersistenceManager passedin, long mSelectedItemNum, long mCompany, string Sku, Boolean AutoAdd) {
            xBarcodeAdd _dlog = new xBarcodeAdd(passedin, mSelectedItemNum, mCompany, Sku, AutoAdd);
            DialogResult result = _dlog.ShowDialog();
            _dlog.Dispose();

            return false;
        }

        /// <summary>
        /// The return value is whatever the static field holds once the modal dialog closes: the
        /// new entity after a successful add, or null after cancel.
        /// </summary>
        public static Barcodes AddBarcodeAlt(PersistenceManager passedin, long mSelectedItemNum, long mCompany, string Sku, Boolean AutoAdd) {
            xBarcodeAdd _dlog = new xBarcodeAdd(passedin, mSelectedItemNum, mCompany, Sku, AutoAdd);
            DialogResult result = _dlog.ShowDialog();
            _dlog.Dispose();

            return mReturnBarcode;
        }

        private void mAddButton_Click(object sender, EventArgs e) {
            CreateBarcodeAlt();
        }

        private void CreateBarcode() {
            if (mAutoAdd) mNewBarcode = mSku;
            else mNewBarcode = mBarcodeTB.Text;

            String str = "";
            // Pads up to 20 characters to match the stored field width; for "ab12" the loop runs
            // 16 times, giving "AB12" followed by 16 spaces after uppercasing. Text of 20 or more
            // characters gets no padding.
            for (int i = 0; i < 20 - mNewBarcode.Length; i++) {
                str += " ";
            }

            mNewBarcode2 = mNewBarcode + str;

            mNewBarcode2 = mNewBarcode2.ToUpperInvariant();

            // Find out if the UPC already exists in our Barcodes

            mPosition = mBarcodesBS.Find("Barcode", mNewBarcode2);

            // BindingSource.Find returns -1 when no row's Barcode equals the padded value, so any
            // index of zero or more means a duplicate and the form stays open.
            if (mPosition >= 0) {
                XtraMessageBox.Show("Barcode already in use");
            }
            else {
                if (mAutoAdd) // If scanner was used...
                {
                    AddNewItem(mSku);
                }
                else {
                    AddNewItem(mNewBarcode2);
                }

                if (mAutoAdd)
                    return;
            }
        }

        private void CreateBarcodeAlt() {
            
            if (mAutoAdd) mNewBarcode = mSku;
            else mNewBarcode = mBarcodeTB.Text;

            //CHECK IF USING AN OLD BARCODE (INACTIVE)
            string str = "";

            // Blank or whitespace-only input returns without a message and leaves the dialog open.
            if (mNewBarcode.Trim() == "")
            {
                return;
            }

            for (int i = 0; i < 20 - mNewBarcode.Length; i++)
            {
                str += " ";
            }

            mNewBarcode2 = mNewBarcode + str;

            mNewBarcode2 = mNewBarcode2.ToUpperInvariant();

            EntityList<Barcodes> BarcodeCheck = new EntityList<Barcodes>();
            // The results of the two helper lookups, with false and with null, are merged into one
            // list before the check below.
            BarcodeCheck.ReplaceRange(cPersistenceHelper.GetBarcodes_Inactive(mPersMgr, mNewBarcode2, false));
            BarcodeCheck.AddRange(cPersistenceHelper.GetBarcodes_Inactive(mPersMgr, mNewBarcode2, null));

            Boolean notallinactive = false;

            if (BarcodeCheck.Count > 0)
            {
                foreach (Barcodes barcode in BarcodeCheck)
                {
                    // A match blocks the add only when its inventory item counts as active, with a
                    // null Inactive flag treated as active; if every match belongs to inactive
                    // inventory, the barcode may be reused.
                    if (barcode.Inventory.Inactive == null || barcode.Inventory.Inactive == false)
                    {
                        notallinactive = true;
                        break;
                    }
                }
            }

            if (notallinactive)
            {
                XtraMessageBox.Show("Barcode already in use");
            }
            else {
                if (mAutoAdd) // If scanner was used...
                {
                    AddNewItem(mSku);
                }
                else {
                    AddNewItem(mNewBarcode2);
                }

                if (mAutoAdd)
                    return;
            }
        }

        /// <summary>
        /// Inserts a new item at the end of the list, creates a barcode item,
        /// and makes the new row the current row.
        /// </summary>
        private void AddNewItem(string NewBarcode) {
            // Initialize EntityLists if they are null (this is the first time through)
            if (mBarcodes == null) {
                ConfigureBindingSources();
            }
            else {
                // Since were using data bound controls end any edits in process.
                mBarcodesBS.EndEdit();
            }


            // Get the new row's index.
            int rowNdx = mBarcodes.Count;

            // Create the new barcode.
            Barcodes newBar = Barcodes.Create(mPersMgr, NewBarcode, mCompanyCode, mItemNum);
            // Set explicitly so the new record is active.
            newBar.Inactive = false;

            // Add the new row to the barcodes list
            mBarcodes.Add(newBar);

            // Pass the new barcode to the calling form
            mReturnBarcode = newBar;

            // Move to the new row.
            mBarcodesBS.MoveLast();

            // Closing after a successful add ends ShowDialog in the static entry points, which
            // then read the static return field.
            this.Close();
        }

        /// <summary>
        /// Performs save operation for entities
        /// </summary>
        private void SaveAllChanges() {
            if (mPersMgr.HasChanges()) {
                if (mPersMgr.IsConnected) {
                    // If demo version, start a new checkpoint instead of saving
                    if (CompanySettings.Default.isDemoVersion) {
                        // In demo mode nothing is written to the database; a new checkpoint is
                        // begun instead.
                        mPersMgr.BeginCheckpoint();
                    }
                    else {
                        // Saves the changes to the database.
                        try {
                            SaveResult result = mPersMgr.SaveChanges();

                            // Save errors are logged when an exception is attached, and the
                            // entities with errors are passed to the helper for correction.
                            if (result.EntitiesWithErrors != null) {
                                if (result.EntitiesWithErrors.Count >= 0) {
                                    if (result.Exception != null)
                                        cPersistenceHelper.WriteExceptionLog(result.Exception.Message, result.Exception.StackTrace);
                                    // Correct Save Errors
                                    cPersistenceHelper.SaveErrorCorrect(mPersMgr, result.EntitiesWithErrors);
                                }
                            }

                        }
                        catch (PersistenceManagerSaveException exc) {
                            cPersistenceHelper.WriteExceptionLog(exc.Message, exc.StackTrace);
                            String str = "Save failed - This PersistenceManager is not currently connected - Reconnect before attempting to save";
                            string sss = exc.SaveResult.Exception.ToString();

                            // A save failure whose exception text equals the disconnected message
                            // gets a short notice; any other failure shows the full exception
                            // text.
                            if (exc.SaveResult.Exception.ToString() == str) {
                                XtraMessageBox.Show("Exception Caught");
                            }
                            else {
                                XtraMessageBox.Show("Errors saving changes to database: \n\n" + exc.SaveResult.Exception.ToString());
                            }
                        }
                    }
                }
                else {
                    // With no connection the failure is logged with the current time and a new
                    // checkpoint is begun in place of a save.
                    cPersistenceHelper.WriteExceptionLog("No Connection", "No Connection to Database " + DateTime.Now.ToString());
                    mPersMgr.BeginCheckpoint();
                }
            }
        }

        private void mCancelButton_Click(object sender, EventArgs e) {
            // Writes the trace line only when the EditItem debug setting is on.
            TraceFns.WriteLineIf(Settings.DebugSettings.Default.EditItem, "Rolling back to last checkpoint.");

            // Clear the return barcode
            mReturnBarcode = null;

            // Rollback and the cutoff reset depend on the checkpoint from load, which exists only
            // outside auto-add mode.
            if (!mAutoAdd) {
                mPersMgr.RollbackCheckpoint();
                xMainForm.ResetAsyncCutoffTimes(mCheckpointTime);
            }

            this.Close();
        }
    }
}
