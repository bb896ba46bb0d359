using System;
using System.Collections;
using System.Linq;
using System.Text;
using System.IO;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using Model;
using DevExpress.XtraEditors;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2.ExportSetFiles
{
    /// <summary>
    /// Runs one export set: it builds POS, AP and optionally AR files, logs the totals, and records
    /// or reruns a batch. Its state is per run and is reset by ConfigureBindingSources.
    /// </summary>
    public class cExportRun
    {
        #region Member Variables

        private PersistenceManager mPersMgr;
        private ExportSet mExportSet;
        private ExportHistory mExportHistoryRerun;

        private EntityList<ExportStores> mExportStores;
        private EntityList<ExportLog> mExportLog;
        private EntityList<ExportHistory> mExportHistory;
        private EntityList<Model.COAExport> mCOAExport;
        private EntityList<ReceiptHeader> mReceiptHeader;
        private EntityList<SOHeader> mSOHeader;
        private EntityList<SOPayment> mSOPayment;
        private EntityList<ReceivingHeader> mReceiveHeader;
        private ArrayList mStoreIds;
        private DateTime mStartTime;
        private DateTime? mEndTime;

        private cExportPOSTotals mExportPOSTotals;
        private cExportPOSTotals mExportPOSTotalsSum;
        private cExportARTotals mExportARTotals;
        private long mBatchNum = 0;

        // Default directory and file names for the exported files.
        private string exportDir = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\";
        private string exportPOSFileName = @"C:\DaldaRix_POS_Export.txt";
        private string exportAPFileName = "";
        private string exportARFileName = "";

        private string fileContentsPOS = "";
        private string fileContentsAP = "";
        private string fileContentsAR = "";
        private string fileHeaderPOS = "";
        private string fileHeaderAP = "";
        private string fileHeaderAR = "";
        private bool firstLineIIF = true;

        private string fileLastLinePOS_iif = "";
        private string fileLastLineAPAR_iif = "";
        private string fileFieldDelim = "";
        private string fileExtension = "";
        private bool fileIsIIF = false;

        // Lists for exporting.
        private ArrayList mFileLines1;
        private ArrayList mFileLines2;
        private ArrayList mFileLines3;
        private ArrayList mFileLinesAP;

        // Used to determine what type of export is occurring.
        int exportType = 0;

        #endregion

        #region Constructor

        /// <summary>
        /// Starts exporting of a manual export set, and writes the export file once.
        /// </summary>
        public bool StartExport(PersistenceManager pPersMgr, ExportSet pExportSet)
        {
            // Set member variables for persistence manager and export set.
            mPersMgr = pPersMgr;
            mExportSet = pExportSet;
            string logString = "";

            fileContentsPOS = "";
            fileContentsAP = "";
            fileContentsAR = "";

            // Configure data for binding sources.
            ConfigureBindingSources();

            // Find the export date range.
            FindDateRange();

            // Start POS export if no error occurs while finding a valid date range.
            if (mEndTime != null)
            {
                // 1. Add starting point to log.
                logString = "Export Started. Export Set: " + mExportSet.Name + ", begin= " + mStartTime.ToString()
                    + ", end= " + mEndTime.ToString();
                AddToExportLog(logString, false);

                // 2. Load data from database.
                LoadData();
                FindStoreIds();

                // 3. Pull the .csv, tab, or comma delimited line.
                FormatFieldDelim();

                // 4. Format the file headers.
                FormatFileHeaders();

                // Export type of 1 means POS export.
                exportType = 1;

                // 5. Load POS data to calculate main totals.
                LoadDependantDataPOS();
                // The batch number is read only after the POS totals are built, but before
                // BuildExportFile, because the file name built there ends with mBatchNum.
                CycleThroughPOS();

                // 8. Take the batch number from the export set.
                mBatchNum = mExportSet.BatchCount;

                // 10. Also write POS export file.
                BuildExportFile();

                // Export type of 2 means AP export.
                exportType = 2;

                // 6. Load AP data to calculate main totals.
                LoadDependantDataAP();
                CycleThroughAP();

                // 11. Also write AP export file.
                BuildExportFileAP();

                // Export type of 3 means AR export.
                if (mExportSet.IsInternalAR == false)
                {
                    // 7. Load AR data to calculate main total.
                    exportType = 3;
                    CycleThroughAR();

                    // 12. Also write AR export file.
                    BuildExportFileAR();
                }

                // 13. After each export run, record in export set history.
                RecordExportHistory();
            }
            else
            {
                // A null end date from the filter dialog means no export. Only this log entry is
                // made and then saved.
                logString = "No cutoff date selected, or export canceled by user.";
                AddToExportLog(logString, false);
            }

            // Finish, and save all records to the database.
            SaveAllChanges();

            // The method always returns true, whether the export was canceled or an error was
            // logged.
            return true;
        }

        /// <summary>
        /// Reruns a previous export from its history record.
        /// </summary>
        public bool RerunExport(PersistenceManager pPersMgr, ExportSet pExportSet, ExportHistory pHistory)
        {
            // Set member variables for persistence manager and export set.
            mPersMgr = pPersMgr;
            mExportSet = pExportSet;
            mExportHistoryRerun = pHistory;

            string logString = "";

            fileContentsPOS = "";
            fileContentsAP = "";
            fileContentsAR = "";

            // Configure data for binding sources.
            ConfigureBindingSources();

            mStartTime = cConvert.ToDateTime(pHistory.StartDateTime);
            mEndTime = pHistory.EndDateTime;

            // Start POS export if no error occurs while finding a valid date range.
            if (mEndTime != null)
            {
                // 1. Add starting point to log.
                logString = "POS Export Started. Export Set: " + mExportSet.Name + ", begin= " + mStartTime.ToString()
                    + ", end= " + mEndTime.ToString();
                AddToExportLog(logString, false);

                // 2. Load data from database.
                FindStoreIds();
                LoadData();
                // Store ids are appended, never cleared here. Each call adds every location of
                // every included group again.
                FindStoreIds();

                // 3. Pull the .csv, tab, or comma delimited line.
                FormatFieldDelim();

                // 4. Format the file headers.
                FormatFileHeaders();

                // Export type of 1 means POS export.
                exportType = 1;

                // 5. Load POS data to calculate main totals.
                LoadDependantDataPOS();
                CycleThroughPOS();
                // BuildExportFileRerun writes mFileLines3, which holds the merged lines of every
                // receipt and deposit in the run.

                // 10. Also write POS export file.
                mBatchNum = mExportHistoryRerun.BatchNum.Value;
                // The batch number comes from the history record, so a rerun on the same day
                // writes to the same file names as the original run. File.WriteAllText replaces
                // those files.
                BuildExportFileRerun();

                // Export type of 2 means AP export.
                exportType = 2;
                LoadDependantDataAP();
                CycleThroughAP();
                BuildExportFileAP();

                // Export type of 3 means AR export.
                if (mExportSet.IsInternalAR == false)
                {
                    // 7. Load AR data to calculate main total.
                    exportType = 3;
                    CycleThroughAR();
                    BuildExportFileAR();
                }
            }
            else
            {
                logString = "No cutoff date selected, or export canceled by user.";
                AddToExportLog(logString, false);
            }

            // A rerun neither records history nor calls SaveAllChanges, so its log rows stay
            // unsaved here.
            return true;
        }

        #endregion

        #region Configure Binding Sources

        public void ConfigureBindingSources()
        {
            mExportStores = new EntityList<ExportStores>();
            mExportLog = new EntityList<ExportLog>();
            mExportHistory = new EntityList<ExportHistory>();
            mCOAExport = new EntityList<Model.COAExport>();
            mReceiptHeader = new EntityList<ReceiptHeader>();
            mSOHeader = new EntityList<SOHeader>();
            mSOPayment = new EntityList<SOPayment>();
            mStoreIds = new ArrayList();

            mFileLines1 = new ArrayList();
            mFileLines2 = new ArrayList();
            mFileLines3 = new ArrayList();
            mFileLinesAP = new ArrayList();

            mExportPOSTotals = new cExportPOSTotals();
            mReceiveHeader = new EntityList<ReceivingHeader>();
        }

        /// <summary>
        /// Finds all store ids for the export set being exported.
        /// </summary>
        public void FindStoreIds()
        {
            foreach (ExportStores store in mExportStores)
            {
                if (store.Include == true)
                {
                    foreach (CompanyLocation location in store.InvGroup.CompanyLocations)
                    {
                        mStoreIds.Add(location.LocationId);
                    }
                }
            }
        }
        
        /// <summary>
        /// Export stores must be loaded before FindStoreIds, or no ids are found.
        /// </summary>
        public void LoadData()
        {
            mExportStores.ReplaceRange(mExportSet.ExportStoreses);
            mCOAExport.ReplaceRange(mExportSet.COAExports);
        }

        /// <summary>
        /// Loads all the receipts from the specificied start and stop time.
        /// </summary>
        private void LoadDependantDataPOS()
        {
            // Only receipts with status 0 or 1 are loaded.
            ArrayList statusList = new ArrayList();
            statusList.Add(0);
            statusList.Add(1);

            // All three queries use the same store ids and the same start and end time.
            mReceiptHeader.ReplaceRange(cPersistenceHelper.GetReceiptHeader(mPersMgr, mStoreIds, mStartTime, mEndTime, statusList));
            mSOHeader.ReplaceRange(cPersistenceHelper.GetSOHeader(mPersMgr, mStoreIds, mStartTime, mEndTime));
            mSOPayment.ReplaceRange(cPersistenceHelper.GetSOPayment_Wkst(mPersMgr, mStoreIds, mStartTime, mEndTime));
        }
        
        /// <summary>
        /// Loads all the Accounts Payable receipts from the specificied start and stop time.
        /// </summary>
        private void LoadDependantDataAP()
        {
            mReceiveHeader.ReplaceRange(cPersistenceHelper.GetReceivingHeader(mPersMgr, mStoreIds, mStartTime, mEndTime));
        }

        #endregion

        #region Find export date range

        /// <summary>
        /// Get DateTime range from last export, and get an end date from the user.
        /// </summary>
        private void FindDateRange()
        {
            // Get different types of time from export set table, and start and end times.
            mStartTime = mExportSet.LastExportCutoff;

            // Show the date filter dialog and set the selected date to the member variable.
            mEndTime = xExportDateFilter.ShowFilter(mExportSet.LastExportCutoff);
        }

        /// <summary>
        /// Reads both times with .Value, so they must be set on the history record.
        /// </summary>
        private void FindDateRangeRerun()
        {
            // Get different types of time from export set table, and start and end times.
            mStartTime = mExportHistoryRerun.StartDateTime.Value;
            mEndTime = mExportHistoryRerun.EndDateTime.Value;
        }

        #endregion

        #region Public Start Export Run

        /// <summary>
        /// Formats the file header based on export field delimiter.
        /// </summary>
        private void FormatFileHeaders()
        {
            if (fileIsIIF == false)
            {
                fileHeaderPOS = "AccNumber" + fileFieldDelim + "AccName" + fileFieldDelim + "Amount" + fileFieldDelim + "Date";
                fileHeaderAP = "AccNumber" + fileFieldDelim + "AccName" + fileFieldDelim + "Amount" + fileFieldDelim + "VendName" + fileFieldDelim + "VendNumber" + fileFieldDelim + "Date";
                fileHeaderAR = "AccNumber" + fileFieldDelim + "AccName" + fileFieldDelim + "Amount" + fileFieldDelim + "CustName" + fileFieldDelim + "CustNumber" + fileFieldDelim + "Date";
            }
            else if (fileIsIIF == true)
            {
                fileHeaderPOS = "!TRNS" + fileFieldDelim + "TRNSID" + fileFieldDelim + "TRNSTYPE" + fileFieldDelim + "DATE" + fileFieldDelim + "ACCNT"
                    + fileFieldDelim + "NAME" + fileFieldDelim + "CLASS" + fileFieldDelim + "AMOUNT" + fileFieldDelim + "DOCNUM" + fileFieldDelim + "MEMO";
                fileHeaderPOS += Environment.NewLine;
                fileHeaderPOS += "!SPL" + fileFieldDelim + "SPLID" + fileFieldDelim + "TRNSTYPE" + fileFieldDelim + "DATE" + fileFieldDelim + "ACCNT" + fileFieldDelim + 
                    "NAME" + fileFieldDelim + "CLASS" + fileFieldDelim + "AMOUNT" + fileFieldDelim + "DOCNUM" + fileFieldDelim + "MEMO";
                fileHeaderPOS += Environment.NewLine;
                fileHeaderPOS += "!ENDTRNS" + fileFieldDelim + fileFieldDelim + fileFieldDelim + fileFieldDelim + fileFieldDelim + 
                    fileFieldDelim + fileFieldDelim + fileFieldDelim + fileFieldDelim;
                // The closing lines are appended with +=, so each call on the same instance adds
                // another ENDTRNS line.
                fileLastLinePOS_iif += Environment.NewLine;
                fileLastLinePOS_iif += "ENDTRNS" + fileFieldDelim + fileFieldDelim + fileFieldDelim + fileFieldDelim + fileFieldDelim + 
                    fileFieldDelim + fileFieldDelim + fileFieldDelim + fileFieldDelim;

                fileHeaderAP = "!TRNS" + fileFieldDelim + "TRNSID" + fileFieldDelim + "TRNSTYPE" + fileFieldDelim + "DATE" + fileFieldDelim + "ACCNT" 
                    + fileFieldDelim + "NAME" + fileFieldDelim + "CLASS" + fileFieldDelim + "AMOUNT" + fileFieldDelim + "DOCNUM" + fileFieldDelim + "MEMO";
                fileHeaderAP += Environment.NewLine;
                fileHeaderAP += "!SPL" + fileFieldDelim + "TRNSID" + fileFieldDelim + "TRNSTYPE" + fileFieldDelim + "DATE" + fileFieldDelim + "ACCNT" + fileFieldDelim + 
                    "NAME" + fileFieldDelim + "CLASS" + fileFieldDelim + "AMOUNT" + fileFieldDelim + "DOCNUM" + fileFieldDelim + "MEMO";
                fileHeaderAP += Environment.NewLine;
                fileHeaderAP += "!ENDTRNS" + fileFieldDelim + fileFieldDelim + fileFieldDelim + fileFieldDelim + fileFieldDelim + 
                    fileFieldDelim + fileFieldDelim + fileFieldDelim + fileFieldDelim;

                // AR shares the AP header layout, including the TRNSID column in the SPL row.
                fileHeaderAR = fileHeaderAP;
                fileLastLineAPAR_iif += Environment.NewLine;
                fileLastLineAPAR_iif += "ENDTRNS" + fileFieldDelim + fileFieldDelim + fileFieldDelim + fileFieldDelim + fileFieldDelim + 
                    fileFieldDelim + fileFieldDelim + fileFieldDelim + fileFieldDelim;
            }
        }

        /// <summary>
        /// This function is used to determine how each file is formatted.
        /// </summary>
        private void FormatFieldDelim()
        {
            // The delimiter setting is matched on exact text. Any unknown value falls back to a
            // tab-delimited .txt file.
            if (mExportSet.FieldDelimiter == ".iif File")
            {
                fileExtension = ".iif";
                fileFieldDelim = "\t";
                fileIsIIF = true;
            }
            else if (mExportSet.FieldDelimiter == ".csv File")
            {
                fileExtension = ".csv";
                fileFieldDelim = ",";
                fileIsIIF = false;
            }
            else if (mExportSet.FieldDelimiter == "TAB Delimeted Text")
            {
                fileExtension = ".txt";
                fileFieldDelim = "\t";
                fileIsIIF = false;
            }
            else if (mExportSet.FieldDelimiter == "Comma Delimited Text")
            {
                fileExtension = ".txt";
                fileFieldDelim = ",";
                fileIsIIF = false;
            }
            else
            {
                fileExtension = ".txt";
                fileFieldDelim = "\t";
                fileIsIIF = false;
            }
        }

        #endregion

        #region Cycle through POS, and calculated totals

        /// <summary>
        /// Cycles through the dependant POS data and determines total POS export accounting totals.
        /// </summary>
        private void CycleThroughPOS()
        {
            // Create output log string.
            string logString = "";

            // Initialize file output
            string header = fileHeaderPOS;
            fileContentsPOS += header;

            // try catch certain parts of the function to test for exceptions.

            try
            {
                // Create a new POS sum total to be tallied.
                mExportPOSTotalsSum = new cExportPOSTotals();

                // Cycle through all receipt headers
                foreach (ReceiptHeader header1 in mReceiptHeader)
                {
                    mExportPOSTotals = new cExportPOSTotals();
                    // The customer name is set only for a receipt from an on-account customer with
                    // an account number. The name then labels the AR Charge and AR Payment lines
                    // for that receipt.
                    if (header1.CustomerCode != null && header1.Customer.AccountNumber != "" && header1.Customer.AllowOnAccount == true)
                    {
                        // Set customer name if receipt is an AR receipt.
                        mExportPOSTotals.CustomerName = header1.Customer.FullName;
                    }

                    // Tally subtotal.
                    if (header1.SubTotal != null)
                    {
                        mExportPOSTotals.Subtotal += header1.SubTotal.Value;
                    }

                    // Tally tax.
                    if (header1.Tax != null)
                    {
                        mExportPOSTotals.SalesTax += header1.Tax.Value;
                    }

                    // Tally total.
                    try
                    {
                        // Any failure while adding Total is ignored, and the receipt keeps the
                        // totals it has so far.
                        mExportPOSTotals.Total += header1.Total;
                    }
                    catch
                    {
                    }

                    // Tally cost of goods from detail.
                    foreach (ReceiptDetail detail in header1.ReceiptDetails)
                    {
                        if (detail.Cost != null && detail.Quantity != null)
                        {
                            decimal costOfGoods = detail.Cost.Value * detail.Quantity.Value;
                            mExportPOSTotals.CostOfGoods += costOfGoods;
                        }

                        // An AR payment line is moved out of sales and into ARPayment. For
                        // example, a receipt with Total 120 that holds a 20 AR payment leaves
                        // Subtotal and Total 20 lower and ARPayment at 20.
                        if (detail.Inventory.IsARPayment == true)
                        {
                            mExportPOSTotals.Subtotal -= detail.ExtPrice.Value;
                            mExportPOSTotals.Total -= detail.ExtPrice.Value;
                            mExportPOSTotals.ARPayment += detail.ExtPrice.Value;
                        }
                    }

                    // Loop through tenders to determine totals.
                    foreach (ReceiptTender tender in header1.ReceiptTenders)
                    {
                        if (tender.Amount != null)
                        {
                            // Cash tender
                            if (tender.TenderType == "Cash")
                            {
                                mExportPOSTotals.Cash += tender.Amount.Value;
                            }

                            // Credit card sub tender.
                            else if (tender.TenderType == "Credit Card")
                            {
                                // Credit tender, pull the meta data under the header object.
                                mExportPOSTotals.Credit += tender.Amount.Value;

                                // The tender amount is always added to Credit. Only the first
                                // charge with a known card type adds it to a brand, because of the
                                // break. A tender whose charges have no known type adds to no
                                // brand.
                                foreach (ReceiptCharge charge in tender.ReceiptCharges)
                                {
                                    if (charge.CardType == "VISA")
                                    {
                                        mExportPOSTotals.Visa += tender.Amount.Value;
                                        break;
                                    }
                                    if (charge.CardType == "MC" || charge.CardType == "M/C")
                                    {
                                        mExportPOSTotals.MasterCard += tender.Amount.Value;
                                        break;
                                    }
                                    if (charge.CardType == "DISC" || charge.CardType == "DCVR")
                                    {
                                        mExportPOSTotals.Discover += tender.Amount.Value;
                                        break;
                                    }
                                    if (charge.CardType == "AMEX")
                                    {
                                        mExportPOSTotals.AMEX += tender.Amount.Value;
                                        break;
                                    }
                                }
                            }

                            // Check tender
                            else if (tender.TenderType == "Check")
                            {
                                mExportPOSTotals.Check += tender.Amount.Value;
                            }

                            // AR Charge tender
                            else if (tender.TenderType == "AR Charge")
                            {
                                mExportPOSTotals.OnAccount += tender.Amount.Value;
                            }

                            // Gift Card tender
                            else if (tender.TenderType == "Gift Card")
                            {
                                mExportPOSTotals.GiftCards += tender.Amount.Value;
                            }

                            // Store Credit tender
                            else if (tender.TenderType == "Store Credit")
                            {
                                mExportPOSTotals.StoreCredit += tender.Amount.Value;
                            }
                        }
                    }
                    
                    // Add to the calculated receipt totals only the part for this individual receipt to the POS sum totals
                    UpdateExportPOSTotalsSum();

                    // Write the text for this receipt in the export file.
                    ConstructExportPOSFile();
                }

                foreach (SOPayment header1 in mSOPayment)
                {
                    mExportPOSTotals = new cExportPOSTotals();
                    if (header1.Amount != null)
                    {
                        //do the SO Deposit first
                        mExportPOSTotals.SODeposits += header1.Amount.Value;
                        mExportPOSTotals.Total += header1.Amount.Value;
                        // A deposit without a tax value counts as having no tax.
                        mExportPOSTotals.SalesTax += header1.Tax.GetValueOrDefault();
                        // The subtotal is the deposit less its tax. For example, Amount 108 with
                        // Tax 8 adds 100 to Subtotal.
                        mExportPOSTotals.Subtotal += header1.Amount.Value - header1.Tax.GetValueOrDefault();

                        // Loop through tenders to determine totals.
                        // Cash tender
                        if (header1.TenderType == "Cash")
                        {
                            mExportPOSTotals.Cash += header1.Amount.Value;
                        }

                        // Credit card sub tender.
                        else if (header1.TenderType == "Credit Card")
                        {
                            // Credit tender, pull the meta data under the header object.
                            mExportPOSTotals.Credit += header1.Amount.Value;

                            foreach (ReceiptCharge charge in header1.ReceiptCharges)
                            {
                                if (charge.CardType == "VISA")
                                {
                                    mExportPOSTotals.Visa += header1.Amount.Value;
                                    break;
                                }
                                if (charge.CardType == "MC" || charge.CardType == "M/C")
                                {
                                    mExportPOSTotals.MasterCard += header1.Amount.Value;
                                    break;
                                }
                                if (charge.CardType == "DISC" || charge.CardType == "DCVR")
                                {
                                    mExportPOSTotals.Discover += header1.Amount.Value;
                                    break;
                                }
                                if (charge.CardType == "AMEX")
                                {
                                    mExportPOSTotals.AMEX += header1.Amount.Value;
                                    break;
                                }
                            }
                        }

                        // Check tender
                        else if (header1.TenderType == "Check")
                        {
                            mExportPOSTotals.Check += header1.Amount.Value;
                        }

                        // AR Charge tender
                        else if (header1.TenderType == "On Account")
                        {
                            mExportPOSTotals.OnAccount += header1.Amount.Value;
                        }

                        // Gift Card tender
                        else if (header1.TenderType == "Gift Card")
                        {
                            mExportPOSTotals.GiftCards += header1.Amount.Value;
                        }
                    }

                    // Add to the calculated receipt totals only the part for this individual receipt to the POS sum totals
                    UpdateExportPOSTotalsSum();

                    // Write the text for this receipt in the export file.
                    ConstructExportPOSFile();
                }
            }
            catch
            {
                logString = "Error calculating POS Totals.";
                AddToExportLog(logString, true);
            }
        }

        /// <summary>
        /// Folds the totals of a single receipt or deposit into the running sum for the log.
        /// </summary>
        private void UpdateExportPOSTotalsSum()
        {
            mExportPOSTotalsSum.AMEX += mExportPOSTotals.AMEX;
            mExportPOSTotalsSum.ARPayment += mExportPOSTotals.ARPayment;
            mExportPOSTotalsSum.Cash += mExportPOSTotals.Cash;
            mExportPOSTotalsSum.Check += mExportPOSTotals.Check;
            mExportPOSTotalsSum.CostOfGoods += mExportPOSTotals.CostOfGoods;
            mExportPOSTotalsSum.Credit += mExportPOSTotals.Credit;
            mExportPOSTotalsSum.Discover += mExportPOSTotals.Discover;
            mExportPOSTotalsSum.GiftCards += mExportPOSTotals.GiftCards;
            mExportPOSTotalsSum.MasterCard += mExportPOSTotals.MasterCard;
            mExportPOSTotalsSum.OnAccount += mExportPOSTotals.OnAccount;
            mExportPOSTotalsSum.SalesTax += mExportPOSTotals.SalesTax;
            mExportPOSTotalsSum.SODeposits += mExportPOSTotals.SODeposits;
            mExportPOSTotalsSum.StoreCredit += mExportPOSTotals.StoreCredit;
            mExportPOSTotalsSum.Subtotal += mExportPOSTotals.Subtotal;
            mExportPOSTotalsSum.Total += mExportPOSTotals.Total;
            mExportPOSTotalsSum.Visa += mExportPOSTotals.Visa;
        }

        private void UpdateExportPOSLog()
        {
            string logString = "";
            // ARPayment was taken out of Total per receipt, so it is added back here. For example,
            // a Total of 100 and ARPayment of 20 give 120.
            decimal totalTransactions = mExportPOSTotalsSum.Total + mExportPOSTotalsSum.ARPayment;
            logString = "  Total Transactions: $" + totalTransactions.ToString();
            AddToExportLog(logString, false);
            logString = "   Total Sales: $" + mExportPOSTotalsSum.Subtotal.ToString();
            AddToExportLog(logString, false);
            logString = "   Total Taxes: $" + mExportPOSTotalsSum.SalesTax.ToString();
            AddToExportLog(logString, false);
            logString = "   Total AR Payment: $" + mExportPOSTotalsSum.ARPayment.ToString();
            AddToExportLog(logString, false);
            logString = "   Total SO Deposits: $" + mExportPOSTotalsSum.SODeposits.ToString();
            AddToExportLog(logString, false);

            // OnAccount is kept out of the POS payments and only added to the overall payment
            // figure.
            decimal totalPOSPayments = mExportPOSTotalsSum.Cash + mExportPOSTotalsSum.Credit + mExportPOSTotalsSum.Check + mExportPOSTotalsSum.GiftCards;
            decimal totalPayments = totalPOSPayments + mExportPOSTotalsSum.OnAccount;
            logString = "  Total Payments: $" + totalPayments.ToString();
            AddToExportLog(logString, false);
            logString = "   Total POS Payments: $" + totalPOSPayments.ToString();
            AddToExportLog(logString, false);
            logString = "   Total AR Charge: $" + mExportPOSTotalsSum.OnAccount.ToString();
            AddToExportLog(logString, false);
            logString = "  Total Cost of Goods: $" + mExportPOSTotalsSum.CostOfGoods.ToString();
            AddToExportLog(logString, false);
            logString = "  Total Inventory Sold: $" + mExportPOSTotalsSum.CostOfGoods.ToString();
        }

        /// <summary>
        /// Create the text for a single POS export line based on the accounting options/exports.
        /// </summary>
        private void ConstructExportPOSFile()
        {
            // The type is forced to POS, because only chart-of-accounts entries with export type 1
            // belong in this file.
            exportType = 1;

            // Clear the old list of export lines.
            mFileLines1.Clear();

            // Loop over the selected export line items.
            foreach (Model.COAExport COAExport in mCOAExport)
            {
                // Only use export line items meant for POS export.
                if (COAExport.ChartOfAccounts.ExportType == exportType && COAExport.COAId != null)
                {
                    decimal amount = 0;

                    cExportFileLineData lineData = new cExportFileLineData();

                    // Fill in information known about the selected export line item for this POS export summary.
                    lineData.AccountNum = COAExport.GLAccountNumber;
                    lineData.AccountName = COAExport.AccountName;

                    if (!COAExport.COAImport.IsNullEntity)
                    {
                        lineData.QBAccountName = COAExport.COAImport.AccountName;
                    }
                    else
                    { 
                        lineData.QBAccountName = COAExport.AccountName;
                    }

                    // The line date is the moment of export, not the date of the receipt.
                    lineData.ExportDate = DateTime.Now;

                    // Fill in the export total from the sum export text and figure out which one to do.
                    if (lineData.AccountName == "Cash")
                    {
                        lineData.Amount = mExportPOSTotals.Cash;
                    }
                    else if (lineData.AccountName == "Check")
                    {
                        lineData.Amount = mExportPOSTotals.Check;
                    }
                    else if (lineData.AccountName == "Visa")
                    {
                        // The visa export amount is normally part of the generic credit card. However,
                        // if the visa specific card type were found to be greater than zero seperate them out.
                        if (mExportPOSTotals.Visa == amount && mExportPOSTotals.MasterCard == amount && mExportPOSTotals.Discover == amount && mExportPOSTotals.AMEX == amount)
                        {
                            lineData.Amount = mExportPOSTotals.Credit;
                        }
                        else
                        {
                            lineData.Amount = mExportPOSTotals.Visa;
                        }
                    }
                    else if (lineData.AccountName == "MasterCard")
                    {
                        lineData.Amount = mExportPOSTotals.MasterCard;
                    }
                    else if (lineData.AccountName == "Discover")
                    {
                        lineData.Amount = mExportPOSTotals.Discover;
                    }
                    else if (lineData.AccountName == "AMEX")
                    {
                        lineData.Amount = mExportPOSTotals.AMEX;
                    }
                    else if (lineData.AccountName == "AR Charge")
                    {
                        lineData.Amount = mExportPOSTotals.OnAccount;
                        lineData.SubName = mExportPOSTotals.CustomerName;
                    }
                    else if (lineData.AccountName == "SO Deposits")
                    {
                        lineData.Amount = mExportPOSTotals.SODeposits;
                    }
                    else if (lineData.AccountName == "SO Merchandise Sales")
                    {
                        // amount is 0 here, so the account gets the negated total as the opposite
                        // side of the entry. For example, SODeposits 50 gives -50.
                        lineData.Amount = amount - mExportPOSTotals.SODeposits;
                    }
                    else if (lineData.AccountName == "Gift Card")
                    {
                        lineData.Amount = mExportPOSTotals.GiftCards;
                    }
                    else if (lineData.AccountName == "Sales Tax")
                    {
                        // Sales tax is sold much the same way as merchandise.
                        lineData.Amount = amount - mExportPOSTotals.SalesTax;
                        lineData.QBVendName = "State Sales Tax";
                    }
                    else if (lineData.AccountName == "Cost of Goods Sold")
                    {
                        lineData.Amount = mExportPOSTotals.CostOfGoods;
                    }
                    else if (lineData.AccountName == "Receipt Inventory")
                    {
                        lineData.Amount = amount - mExportPOSTotals.CostOfGoods;
                    }
                    else if (lineData.AccountName == "Merchandise Sales")
                    {
                        lineData.Amount = amount - mExportPOSTotals.Subtotal;
                    }
                    else if (lineData.AccountName == "AR Payment")
                    {
                        lineData.Amount = amount - mExportPOSTotals.ARPayment;
                        lineData.SubName = mExportPOSTotals.CustomerName;
                    }

                    // Add items to the list of export lines if the amount is nonzero.
                    if (lineData.Amount != amount)
                    {
                        mFileLines1.Add(lineData);
                    }
                }
            }

            mFileLines2.Clear();

            // Merge the lines that share an account number.
            foreach (cExportFileLineData lineData1 in mFileLines1)
            {
                int pos = -1;
                for (int c = 0; c < mFileLines2.Count; c++)
                {
                    if (lineData1.AccountNum == ((cExportFileLineData)mFileLines2[c]).AccountNum)
                    {
                        pos = c;
                        break;
                    }
                }
                if (pos >= 0)
                {
                    ((cExportFileLineData)mFileLines2[pos]).Amount += lineData1.Amount;
                }
                else
                {
                    mFileLines2.Add(lineData1);
                }
            }

            // mFileLines3 is never cleared in this class, so it collects the merged lines of every
            // receipt and deposit in the run.
            foreach (cExportFileLineData lineData1 in mFileLines2)
            {
                mFileLines3.Add(lineData1);
            }
        }

        /// <summary>
        /// Builds the export file based on its previously built text and writes to a temporary location.
        /// </summary>
        private void BuildExportFile()
        {
            // Create output log string.
            string logString = "";

            // Write file to POS temporary location.
            foreach (cExportFileLineData lineData in mFileLines3)
            {
                fileContentsPOS += BuildExportLine(lineData);
            }

            if (fileIsIIF == true)
            {
                fileContentsPOS += fileLastLinePOS_iif;
            }

            try
            {
                // Open file stream, write and close.
                exportPOSFileName = BuildExportFileName();
                // Encoding.Default is the system ANSI code page, and an existing file is
                // overwritten.
                File.WriteAllText(exportPOSFileName, fileContentsPOS, System.Text.Encoding.Default);

                // Update log POS totals after export and write to log.
                UpdateExportPOSLog();
                logString = " POS Export Completed at: " + DateTime.Now.ToString();
                AddToExportLog(logString, false);
            }
            catch
            {
                logString = "Error writing POS export file.";
                AddToExportLog(logString, true);
            }
        }

        /// <summary>
        /// Builds the export file based on its previously built text and writes to a temporary location.
        /// </summary>
        private void BuildExportFileRerun()
        {
            // Create output log string.
            string logString = "";

            // Write file to POS temporary location.
            foreach (cExportFileLineData lineData in mFileLines3)
            {
                fileContentsPOS += BuildExportLine(lineData);
            }

            if (fileIsIIF == true)
            {
                fileContentsPOS += fileLastLinePOS_iif;
            }

            try
            {
                // Open file stream, write and close.
                exportPOSFileName = BuildExportFileName();
                File.WriteAllText(exportPOSFileName, fileContentsPOS, System.Text.Encoding.Default);

                // Write completion to log.
                logString = "POS Export Completed at: " + DateTime.Now.ToString();
                AddToExportLog(logString, false);
            }
            catch
            {
                logString = "Error writing export file.";
                AddToExportLog(logString, true);
            }
        }

        #endregion

        #region Write Strings To File

        /// <summary>
        /// Based on the values loaded from a COA export setup, constructs a string.
        /// </summary>
        private string BuildExportLine(cExportFileLineData aLineData)
        {
            string returnString = "";

            if (fileIsIIF == false)
            {
                // Each line starts with a line break, so the header is written without a trailing
                // one.
                returnString += Environment.NewLine;
                returnString += aLineData.AccountNum;
                returnString += fileFieldDelim;
                returnString += aLineData.AccountName;
                returnString += fileFieldDelim;
                returnString += aLineData.Amount.ToString();
                returnString += fileFieldDelim;
                returnString += aLineData.ExportDate.ToShortDateString();
            }
            else if (fileIsIIF == true)
            {
                returnString += Environment.NewLine;
                // Only the first line after firstLineIIF is set becomes TRNS, and every later line
                // becomes SPL. The POS path never resets the flag, so the whole POS file is one
                // transaction.
                if (firstLineIIF == true)
                {
                    returnString += "TRNS";
                    firstLineIIF = false;
                }
                else
                {
                    returnString += "SPL";
                }
                returnString += fileFieldDelim;
                returnString += fileFieldDelim;
                returnString += "GENERAL JOURNAL";
                returnString += fileFieldDelim;
                returnString += aLineData.ExportDate.ToShortDateString();
                returnString += fileFieldDelim;
                returnString += aLineData.QBAccountName;
                returnString += fileFieldDelim;
                // The name column holds the sales tax vendor for the Sales Tax line. Otherwise it
                // holds the customer name, but only when AR is exported to its own file.
                if (aLineData.AccountName == "Sales Tax")
                {
                    returnString += aLineData.QBVendName;
                }
                else if (mExportSet.IsInternalAR == false)
                {
                    returnString += aLineData.SubName;
                }
                returnString += fileFieldDelim;
                returnString += fileFieldDelim;
                returnString += aLineData.Amount.ToString();
                returnString += fileFieldDelim;
                returnString += fileFieldDelim;
            }

            // Return the received string.
            return returnString;
        }

        /// <summary>
        /// Closes the open IIF transaction block.
        /// </summary>
        private string AddExportLineFinishIIF()
        {
            string returnString = Environment.NewLine;
            returnString += "ENDTRNS";
            return returnString;
        }

        /// <summary>
        /// Based on the values loaded from a COA export setup, constructs a string for AP or AR.
        /// </summary>
        private string BuildExportLineAPAR(cExportFileLineData aLineData)
        {
            string returnString = "";

            returnString += Environment.NewLine;
            if (fileIsIIF == false)
            {
                returnString += aLineData.AccountNum;
                returnString += fileFieldDelim;
                returnString += aLineData.AccountName;
                returnString += fileFieldDelim;
                returnString += aLineData.Amount.ToString();
                returnString += fileFieldDelim;
                returnString += aLineData.SubName;
                returnString += fileFieldDelim;
                returnString += aLineData.SubNumber;
                returnString += fileFieldDelim;
                returnString += aLineData.ExportDate.ToShortDateString();
            }
            else if (fileIsIIF == true)
            {
                if (firstLineIIF == true)
                {
                    returnString += "TRNS";
                    firstLineIIF = false;
                }
                else
                {
                    returnString += "SPL";
                }
                returnString += fileFieldDelim;
                returnString += fileFieldDelim;
                returnString += "BILL";
                returnString += fileFieldDelim;
                returnString += aLineData.ExportDate.ToShortDateString();
                returnString += fileFieldDelim;
                returnString += aLineData.QBAccountName;
                returnString += fileFieldDelim;
                returnString += aLineData.SubName;
                returnString += fileFieldDelim;
                returnString += fileFieldDelim;
                returnString += aLineData.Amount.ToString();
                returnString += fileFieldDelim;
                returnString += fileFieldDelim;
            }

            // Add total to export log.
            string logString = "   Total " + aLineData.AccountName + ": $" + aLineData.Amount.ToString();
            // Every AP or AR line also writes its amount to the export log.
            AddToExportLog(logString, false);

            // Return the received string.
            return returnString;
        }

        /// <summary>
        /// Add a string to the export settings log.
        /// </summary>
        /// <param name="aEvent">String value of log event.</param>
        private void AddToExportLog(string aEvent, bool isError)
        {
            // If the binding source isn't configured, configure.
            if (mExportLog == null)
            {
                // Creates the lists on demand, so logging works even before the run has set them
                // up.
                ConfigureBindingSources();
            }

            // Add the log event to the binding source collection.
            Model.ExportLog exportLog = Model.ExportLog.Create(mPersMgr, aEvent, isError, mExportSet.Id);
            mExportLog.Add(exportLog);
        }

        #endregion

        #region AP And AR Exports

        /// <summary>
        /// Cycles through the dependant Account Payable data and determines total AP export accounting totals.
        /// </summary>
        private void CycleThroughAP()
        {
            // Initialize our string output.
            fileContentsAP = fileHeaderAP;

            // Create output log string.
            string logString = "";

            // try catch certain parts of the function to test for exceptions.
            try
            {
                // Values needed for export.
                string accountName1 = "";
                string account1 = "";
                string account1QB = "";
                string accountName2 = "";
                string account2 = "";
                string account2QB = "";

                decimal amount = 0;

                // If an account name appears more than once, the last match supplies the account
                // values. If no match exists, the account fields stay empty.
                foreach (Model.COAExport COAExport in mCOAExport)
                {
                    // Find the Accounts Payable and Voucher Inventory accounts.
                    if (COAExport.ChartOfAccounts.Name == "Accounts Payable")
                    {
                        accountName1 = COAExport.ChartOfAccounts.Name;

                        if (!COAExport.COAImport.IsNullEntity)
                        {
                            account1 = COAExport.COAImport.AccountNumber;
                            account1QB = COAExport.COAImport.AccountName;
                        }
                    }
                    else if (COAExport.ChartOfAccounts.Name == "Voucher Inventory")
                    {
                        accountName2 = COAExport.ChartOfAccounts.Name;

                        if (!COAExport.COAImport.IsNullEntity)
                        {
                            account2 = COAExport.COAImport.AccountNumber;
                            account2QB = COAExport.COAImport.AccountName;
                        }
                    }
                }

                // Track whether a transaction has already been written.
                bool firstLine = false;
                // The flag is reset so that the first AP line starts a new transaction.
                firstLineIIF = true;

                // Loop through all vendor account line items.
                foreach (ReceivingHeader header in mReceiveHeader)
                {
                    if (!header.Vendor.IsNullEntity)
                    {
                        // Receivings without a vendor, with an empty vendor abbreviation, or with
                        // no total cost are skipped.
                        if (header.Vendor.VendorAbvName != "")
                        {
                            // Ensure header item is non-null.
                            if (header.TotalCost != null)
                            {
                                // Construct AP lines.
                                if (firstLine == true && fileIsIIF == true)
                                {
                                    // Only IIF files close each transaction with ENDTRNS and
                                    // repeat the header.
                                    fileContentsAP += AddExportLineFinishIIF();
                                    fileContentsAP += Environment.NewLine;
                                    fileContentsAP += fileHeaderAP;
                                    firstLineIIF = true;
                                }

                                // Build one export line AP.
                                cExportFileLineData COAExport = new cExportFileLineData();
                                COAExport.AccountName = accountName1;
                                COAExport.AccountNum = account1;
                                COAExport.QBAccountName = account1QB;
                                COAExport.SubName = header.Vendor.Company.Trim();
                                COAExport.SubNumber = header.Vendor.VendorAbvName.Trim();
                                COAExport.ExportDate = DateTime.Now;

                                // Load value of AP export.
                                COAExport.Amount = decimal.Round(header.TotalCost.Value, 2);

                                if (COAExport.Amount != amount)
                                {
                                    // Write a export file line
                                    fileContentsAP += BuildExportLineAPAR(COAExport);
                                }


                                cExportFileLineData COAExport2 = new cExportFileLineData();
                                COAExport2.AccountName = accountName2;
                                COAExport2.AccountNum = account2;
                                COAExport2.QBAccountName = account2QB;
                                COAExport2.SubName = "";
                                COAExport2.SubNumber = "";
                                COAExport2.ExportDate = DateTime.Now;

                                // Load value of AP export.
                                COAExport2.Amount = amount - decimal.Round(header.TotalCost.Value, 2);

                                if (COAExport2.Amount != amount)
                                {
                                    // Write a export file line
                                    fileContentsAP += BuildExportLineAPAR(COAExport2);
                                }

                                firstLine = true;
                            }
                        }
                    }
                }
            }
            catch
            {
                logString = "Error calculating AP Exports.";
                AddToExportLog(logString, true);
            }
        }

        /// <summary>
        /// The IIF closing line is appended before writing. A failed write only logs an error and
        /// the run goes on.
        /// </summary>
        private void BuildExportFileAP()
        {
            // Create output log string.
            string logString = "";

            if (fileIsIIF == true)
            {
                fileContentsAP += fileLastLineAPAR_iif;
            }

            try
            {
                // Open file stream, write and close.
                exportAPFileName = BuildExportFileName();
                File.WriteAllText(exportAPFileName, fileContentsAP, System.Text.Encoding.Default);
                logString = "AP Export Completed at: " + DateTime.Now.ToString();
                AddToExportLog(logString, false);
            }
            catch
            {
                logString = "Error writing AP export file.";
                AddToExportLog(logString, true);
            }
        }

        /// <summary>
        /// Cycles through the dependant Account Receivable data and determines total AR export accounting totals.
        /// </summary>
        private void CycleThroughAR()
        {
            // Create output log string.
            string logString = "";

            // Initialize our string output.
            fileContentsAR += fileHeaderAR;

            // try catch certain parts of the function to test for exceptions.
            try
            {
                // Create a new AR total.
                mExportARTotals = new cExportARTotals();

                // Only receipts of customers allowed on account are counted.
                foreach (ReceiptHeader header in mReceiptHeader)
                {
                    // Customer is dereferenced whenever CustomerCode is set, so the two must be
                    // loaded together.
                    if (header.CustomerCode != null && header.Customer.AllowOnAccount == true)
                    {
                        // Loop through all of the customer tenders.
                        foreach (ReceiptTender tender in header.ReceiptTenders)
                        {
                            // Add to the On Account total only if it could be found.
                            if (tender.TenderType == "AR Charge")
                            {
                                mExportARTotals.OnAccount += tender.Amount.Value;
                                mExportARTotals.Subtotal += tender.Amount.Value;
                                // The tax is split in proportion to the tender's share of the
                                // receipt. For example, 40 of a Total of 100 with Tax 8 gives 3.2.
                                // A Total of zero throws, and the catch below logs an error and
                                // stops the loop.
                                decimal percent = tender.Amount.Value / header.Total;
                                decimal tax = header.Tax.Value * percent;
                                mExportARTotals.SalesTax += tax;
                            }
                        }

                        decimal arPaymentSum = 0;

                        // loop through the entire receipt details and record the Ar Payment lines summed.
                        foreach (ReceiptDetail detail in header.ReceiptDetails)
                        {
                            if (detail.Inventory.IsARPayment == true)
                            {
                                mExportARTotals.ARPayment += detail.ExtPrice.Value;
                                mExportARTotals.Subtotal2 += detail.ExtPrice.Value;
                                // AR payment tax uses the same proportion. For example, an
                                // ExtPrice of 25 of a Total of 100 with Tax 8 gives 2.
                                decimal percent = detail.ExtPrice.Value / header.Total;
                                decimal tax = header.Tax.Value * percent;
                                mExportARTotals.ARPaymentTax += tax;
                            }
                        }
                    }
                }

            }
            catch
            {
                logString = "Error calculating AR Exports.";
                AddToExportLog(logString, true);
            }
        }

        /// <summary>
        /// Create the text for a single POS export line based on the accounting options/exports.
        /// </summary>
        private void ConstructARExport()
        {
            // Only POS lines are in this file.
            exportType = 1;

            string header = fileHeaderPOS;
            fileContentsAP += header;

            // Remaining AR data.
            decimal amount = 0;
            foreach (Model.COAExport COAExport2 in mCOAExport)
            {
                // Only use export line items meant for POS export.
                if (COAExport2.ChartOfAccounts.ExportType == 1 && COAExport2.COAId != null)
                {
                    amount = 0;
                    cExportFileLineData lineData = new cExportFileLineData();

                    // Fill in information known about the selected export line item for this POS export summary.
                    lineData.AccountNum = COAExport2.GLAccountNumber;
                    lineData.AccountName = COAExport2.AccountName;

                    if (!COAExport2.COAImport.IsNullEntity)
                    {
                        lineData.QBAccountName = COAExport2.COAImport.AccountName;
                    }
                    else
                    {
                        lineData.QBAccountName = COAExport2.AccountName;
                    }

                    lineData.ExportDate = DateTime.Now;

                    // Fill in the export total from the sum export text and figure out which one to do.
                    if (lineData.AccountName == "AR Charge")
                    {
                        lineData.Amount = mExportPOSTotals.OnAccount;
                        lineData.QBVendName = "AR Charge";
                    }
                    else if (lineData.AccountName == "Sales Tax")
                    {
                        // Sales tax is sold much the same way as merchandise.
                        lineData.Amount = amount - mExportPOSTotals.SalesTax;
                        lineData.QBVendName = "State Sales Tax";
                    }
                    else if (lineData.AccountName == "Merchandise Sales")
                    {
                        lineData.Amount = amount - mExportPOSTotals.Subtotal;
                    }
                }
            }            
        }

        /// <summary>
        /// As with AP, the closing IIF line goes last, and a write failure is logged but not
        /// raised.
        /// </summary>
        private void BuildExportFileAR()
        {
            // Create output log string.
            string logString = "";

            if (fileIsIIF == true)
            {
                fileContentsAR += fileLastLineAPAR_iif;
            }

            try
            {
                // Open file stream, write and close.
                exportARFileName = BuildExportFileName();
                File.WriteAllText(exportARFileName, fileContentsAR, System.Text.Encoding.Default);
                logString = "AR Export Completed at: " + DateTime.Now.ToString();
                AddToExportLog(logString, false);
            }
            catch
            {
                logString = "Error writing AR export file.";
                AddToExportLog(logString, true);
            }
        }

        #endregion

        private string BuildExportFileName()
        {
            string exportString = "";

            // get export directory
            if (ExportSettings.Default.ExportDirectory != "")
            {
                exportString += ExportSettings.Default.ExportDirectory + "\\";
            }
            else
            {
                exportString += exportDir;
            }

            // export string
            exportString += mExportSet.Name + "_";

            // get export type
            if (exportType == 1)
            {
                // export POS
                exportString += "POS_";
            }
            else if (exportType == 2)
            {
                // export AP
                exportString += "AP_";
            }
            else if (exportType == 3)
            {
                // export AR
                exportString += "AR_";
            }

            // export the date
            exportString += DateTime.Today.Day.ToString() + "-" + DateTime.Today.Month.ToString() + "-" + DateTime.Today.Year.ToString() + "_";
            
            // append the batch number
            exportString += mBatchNum.ToString();

            // get the file extension
            exportString += fileExtension;

            // return the string
            return exportString;
        }

        /// <summary>
        /// This is only called after mEndTime has been checked for a value, which is what makes
        /// mEndTime.Value safe to read here.
        /// </summary>
        private void RecordExportHistory()
        {
            // Run if there was an acceptable export data range chosen.
            try
            {
                // If the binding source isn't configured, configure.
                if (mExportHistory == null)
                {
                    ConfigureBindingSources();
                }

                // Add the start and stop to the binding source so it is saved into the database.
                ExportHistory newExportSetHistory = ExportHistory.Create(mPersMgr, mExportSet.Id, mStartTime, mEndTime.Value, mExportSet.BatchCount);
                newExportSetHistory.ExportSetId = mExportSet.Id;
                newExportSetHistory.StartDateTime = mStartTime;
                newExportSetHistory.EndDateTime = mEndTime;
                newExportSetHistory.BatchNum = mExportSet.BatchCount;
                mExportHistory.Add(newExportSetHistory);
            }
            catch
            {
                string logString = "   Error recording export batch in history.";
                AddToExportLog(logString, true);
            }
        }

        #region Saving Changes

        /// <summary>
        /// Saves all changes to database if there are any pending changes.
        /// </summary>
        private void SaveAllChanges()
        {
            // Nothing is saved unless the manager reports pending changes, such as new log or
            // history rows.
            if (mPersMgr.HasChanges())
            {
                if (mPersMgr.IsConnected)
                {
                    // In the demo version a checkpoint is begun instead of saving, so nothing
                    // reaches the database.
                    if (CompanySettings.Default.isDemoVersion == true)
                    {
                        mPersMgr.BeginCheckpoint();
                    }
                    else
                    {
                        try
                        {
                            // Persist the changes to the database.
                            mPersMgr.SaveChanges();
                            TraceFns.WriteLineIf(true, "Changes saved to database successfully");
                        }
                        catch (PersistenceManagerSaveException pe)
                        {
                            string strOne = "Save failed - This PersistenceManager is not currently connected - Reconnect before attempting to save";
                            string strTwo = pe.SaveResult.Exception.ToString();

                            // This branch is taken only when the exception text equals the message
                            // exactly.
                            if (pe.SaveResult.Exception.ToString() == strOne)
                            {
                                XtraMessageBox.Show("Exception Caught");
                            }
                            else
                            {
                                XtraMessageBox.Show("Errors saving changes to database: \n\n" +
                                    pe.SaveResult.Exception.ToString());
                            }
                        }
                    }
                }
                else
                {
                    // When disconnected, a checkpoint is begun instead of saving.
                    mPersMgr.BeginCheckpoint();
                }
            }
        }

        #endregion
    }
}
