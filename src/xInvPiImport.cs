/*
 * Imports a comma-delimited scan file into physical-inventory count records for one inventory
 * group. On Load the form fills the template lookup and restores the last file path and template.
 * Continue then reads the file line by line and splits each line with ParseLine. It matches the
 * barcode column against all barcodes held in memory, trying several altered forms of the code in
 * turn, and builds a cInvPiData for each matched item, adjusted by stock movements recorded after
 * the scan time. Repeat scans of an item are merged, unmatched codes are gathered as text, and the
 * result is left in static fields that the ShowForm methods return once the modal dialog closes.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using DevExpress.XtraEditors;
using WindowsApplication2.Helper_Classes;
using Model;
using System.Collections;
using System.Collections.Generic;
using System.IO;


namespace WindowsApplication2
{
    public partial class xInvPiImport : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Field separator used by ParseLine for unquoted fields.
        /// </summary>
        private string DelimChar = ",";
        /// <summary>
        /// Set to a double quote at the start of every ParseLine call; HelpCharEnd becomes a double
        /// quote followed by the separator, which marks the end of a quoted field.
        /// </summary>
        private string HelpChar = "";
        private string HelpCharEnd = "";
        /// <summary>
        /// Counts fields, but only while lineCount is 1, so it holds the column count of the first
        /// non-blank line.
        /// </summary>
        private int colCount = 0;
        /// <summary>
        /// Counts non-blank lines for the status label and for ParseLine's first-line check.
        /// </summary>
        private int lineCount = 0;
        /// <summary>
        /// Loop flag shared with ParseLine: ProcessImportFileLine sets it true, and ParseLine
        /// clears it when it returns the last field of inputLine.
        /// </summary>
        private bool notEndLine = true;
        /// <summary>
        /// A doubled double quote inside a quoted field is collapsed to one quote, as CSV escaping
        /// requires.
        /// </summary>
        private string replaceOld = Char.ConvertFromUtf32(34) + Char.ConvertFromUtf32(34);
        private string replaceNew = Char.ConvertFromUtf32(34);
        private PersistenceManager mPersMgr;
        private EntityList<InvPiTemplate> mInvPiTemplate;
        private EntityList<ReceiptDetail> mReceiptDetail;
        private EntityList<InvGroup> mInvGroup;
        private EntityList<CompanyLocation> mCompanyLocation;
        private EntityList<Barcodes> mBarcodes;
        private EntityList<Inventory> mInventory;
        private InvGroup bInvGroup = null;
        private CompanyLocation bLocation = null;
        /// <summary>
        /// Every parsed line (an ArrayList of field strings) in file order, whether or not it
        /// matched an item.
        /// </summary>
        private ArrayList mImportLines;
        /// <summary>
        /// Parsed lines whose barcode matched no barcode or no inventory item; itemsNotImported
        /// holds their codes as newline-separated text.
        /// </summary>
        private ArrayList mImportNotFound;
        private string itemsNotImported = "";
        /// <summary>
        /// Working result list; ConsolidateScans keeps at most one entry per InvGroupId and ItemNum
        /// pair.
        /// </summary>
        private List<cInvPiData> mInvPiData = null;
        /// <summary>
        /// Static so the ShowForm methods can read it after the dialog is disposed. The constructor
        /// resets it to an empty list, so closing the dialog any other way returns no data.
        /// </summary>
        private static List<cInvPiData> rData;
        /// <summary>
        /// Static for the same reason as rData; its ImportData and ItemsNotImported are filled only
        /// when Continue completes without an exception.
        /// </summary>
        private static cInvPiImportData mImportResult;
        private Int64 mInvGroupId = 0;
        private string inputLine;
        /// <summary>
        /// Column indexes come from the selected template and are used directly as zero-based
        /// indexes into a parsed line.
        /// </summary>
        private int mColBarcode = 0;
        private int mColQty = 0;
        /// <summary>
        /// Nullable because the scan time can come from one combined date-time column or from
        /// separate date and time columns; LoadImportScanTime prefers the combined one.
        /// </summary>
        private int? mColDateTime = null;
        private int? mColDate = null;
        private int? mColTime = null;
        /// <summary>
        /// The barcode text as read from the file; every CheckBarcode method derives its candidate
        /// from this original value, never from an earlier candidate.
        /// </summary>
        private string mSearchText;
        /// <summary>
        /// The current lookup candidate; the predicate in FindItemNumAlt reads this field each time
        /// it runs, so changing it between FindAll calls changes what is searched for.
        /// </summary>
        private string sBarcode;
        /// <summary>
        /// Accumulated elapsed times written to the trace after an import: 1 parsing, 5 barcode
        /// lookup, 2 the rest of line processing, 3 and 4 the timings kept by ProcessPiLine.
        /// </summary>
        private TimeSpan aSpan1;
        private TimeSpan aSpan2;
        private TimeSpan aSpan3;
        private TimeSpan aSpan4;
        private TimeSpan aSpan5;
        public xInvPiImport(PersistenceManager pPersMgr, Int64? pInvGroupId)
        {
            InitializeComponent();

            // Set the Program Name in the Title Bar
            this.Text = CompanySettings.Default.ProgramName;

            mPersMgr = pPersMgr;
            mInvGroupId = cConvert.ToInt64(pInvGroupId);
            // Resetting both static results here means closing the dialog without completing
            // Continue returns an empty list, or a fresh cInvPiImportData.
            mImportResult = new cInvPiImportData();
            rData = new List<cInvPiData>();
        }

        /// <summary>
        /// Uses the inventory group from CompanySettings; the static rData is read after Dispose,
        /// which works because it does not belong to the disposed instance.
        /// </summary>
        public static List<cInvPiData> ShowForm(PersistenceManager pPersMgr)
        {
            xInvPiImport frmLoc = new xInvPiImport(pPersMgr, CompanySettings.Default.InvGroupId);
            frmLoc.ShowDialog();
            frmLoc.Dispose();
            return rData;
        }

        public static List<cInvPiData> ShowForm(PersistenceManager pPersMgr, Int64? pInvGroupId)
        {
            xInvPiImport frmLoc = new xInvPiImport(pPersMgr, pInvGroupId);
            frmLoc.ShowDialog();
            frmLoc.Dispose();
            return rData;
        }

        /// <summary>
        /// Same dialog as ShowForm, but returns the import data together with the text of the codes
        /// that were not imported.
        /// </summary>
        public static cInvPiImportData ShowForm2(PersistenceManager pPersMgr, Int64? pInvGroupId)
        {
            xInvPiImport frmLoc = new xInvPiImport(pPersMgr, pInvGroupId);
            frmLoc.ShowDialog();
            frmLoc.Dispose();
            return mImportResult;
        }

        private void xInvPiImport_Load(object sender, EventArgs e)
        {
            // Order matters: ConfigureBindingSources creates the template list that LoadData
            // fills, and LoadDefault can only find the saved template once the list is loaded.
            ConfigureBindingSources();
            LoadData();
            LoadDefault();

            // Load the Inventory Group Record
            mInvGroup = new EntityList<InvGroup>();
            // bInvGroup and bLocation stay null if no record is found; LoadInvQty assigns them to
            // any quantity record it creates.
            mInvGroup.ReplaceRange(cPersistenceHelper.GetInvGroups_Store(mPersMgr, mInvGroupId));
            if (mInvGroup.Count > 0)
                bInvGroup = mInvGroup[0];

            // Load the Company Location Record
            mCompanyLocation = new EntityList<CompanyLocation>();
            mCompanyLocation.ReplaceRange(cPersistenceHelper.GetCompanyLocation_Wkst(mPersMgr, CompanySettings.Default.mNewPOLocation));
            if (mCompanyLocation.Count > 0)
                bLocation = mCompanyLocation[0];

            // Runs after LoadDefault, so a template restored from settings enables Continue at
            // once.
            CheckAllowContinue();
        }


        /// <summary>
        /// Configure the binding sources of the
        /// user objects.
        /// </summary>
        private void ConfigureBindingSources()
        {
            // Initialize entityLists
            mInvPiTemplate = new EntityList<InvPiTemplate>();
            mInvPiTemplateBS.DataSource = mInvPiTemplate;
            mImportLines = new ArrayList();
            mImportNotFound = new ArrayList();
            mInvPiData = new List<cInvPiData>();
        }
        
        /// <summary>
        /// Loads the data from the server.
        /// </summary>
        private void LoadData()
        {
            mInvPiTemplate.ReplaceRange(cPersistenceHelper.GetInvPiTemplate(mPersMgr, false));
        }

        private void LoadReceiptDetails()
        {
            // Covers the window from midnight thirty days ago up to now, and reuses mReceiptDetail
            // if it already exists.
            DateTime startDate = DateTime.Today.AddDays(-30);
            DateTime endDate = DateTime.Now;

            if (mReceiptDetail == null)
                mReceiptDetail = new EntityList<ReceiptDetail>();
            mReceiptDetail.ReplaceRange(cPersistenceHelper.GetReceiptDetail_StoreDate(mPersMgr, mInvGroupId, startDate, endDate));
        }
        
        /// <summary>
        /// BindingSource.Find returns -1 when the saved template Id is missing, for example after
        /// the template was deleted; the lookup then keeps showing its null text.
        /// </summary>
        private void LoadDefault()
        {
            //Load Default Settings
            mFileToImport_TE.Text = PiSettings.Default.ImportPath;

            //Load Template
            int iChk = mInvPiTemplateBS.Find("Id", PiSettings.Default.ImportTemplateId);
            if (iChk >= 0)
            {
                mTemplate_LUE.EditValue = mInvPiTemplate[iChk].Id;
            }
        }

        /// <summary>
        /// Called only after a successful import, so a failed attempt does not overwrite the stored
        /// path and template.
        /// </summary>
        private void SaveDefault()
        {
            //Save Default Settings
            PiSettings.Default.ImportPath = mFileToImport_TE.Text;
            PiSettings.Default.ImportTemplateId = cConvert.ToInt64(mTemplate_LUE.EditValue);
            PiSettings.Default.Save();

        }

        private void mSelectFileButton_Click(object sender, EventArgs e)
        {
            DialogResult rtn = openFileDialog1.ShowDialog();
            if (rtn == DialogResult.OK)
            {
                mFileToImport_TE.Text = openFileDialog1.FileName;
            }
        }

        /// <summary>
        /// Runs the whole import on the UI thread; any exception in loading, reading or parsing
        /// aborts it, shows the message and leaves the form open for another try.
        /// </summary>
        private void mContinueButton_Click(object sender, EventArgs e)
        {
            try
            {
                panelProcessing.Visible = true;
                // The working lists are cleared so a second attempt in the same dialog does not
                // add to the results of a failed first one.
                mInvPiData.Clear();
                mImportLines.Clear();
                mImportNotFound.Clear();
                LoadTemplateData();
                string testline = "";

                //Clear TimeSpan Variables
                aSpan1 = new TimeSpan();
                aSpan2 = new TimeSpan();
                aSpan3 = new TimeSpan();
                aSpan4 = new TimeSpan();
                aSpan5 = new TimeSpan();

                //Load Barcode collection
                mBarcodes = new EntityList<Barcodes>();
                // All barcodes and all inventory items are loaded once up front, so per-line
                // lookups are in-memory scans and not database calls.
                mBarcodes.ReplaceRange(cPersistenceHelper.GetBarcodes_All(mPersMgr));

                //Load Inventory collection
                mInventory = new EntityList<Inventory>();
                mInventory.ReplaceRange(cPersistenceHelper.GetInventory_All(mPersMgr));

                DateTime aTime1 = DateTime.Now;

                // Opened read-only; the using statements close the file even when a line throws.
                using (FileStream fs = new FileStream(mFileToImport_TE.Text, FileMode.Open, FileAccess.Read))
                using (StreamReader sr = new StreamReader(fs))
                while ((testline = sr.ReadLine()) != null)
                {
                    // Blank lines are skipped and not counted. Every other line, a header row
                    // included, goes through barcode lookup.
                    if (testline != "")
                    {
                        lineCount++;
                        string lineMesg = "Line " + lineCount.ToString();
                        labelStatus.Text = lineMesg;
                        // Refresh forces the panel to repaint; the loop blocks the message pump,
                        // so the label would not update otherwise.
                        panelProcessing.Refresh();
                        ProcessImportFileLine(testline);
                    }
                }
                TraceFns.WriteLineIf(true, "Parse Line Total Time: " + cConvert.ToTimeDuration(aSpan1));
                TraceFns.WriteLineIf(true, "Find Item Number Total Time: " + cConvert.ToTimeDuration(aSpan5));
                TraceFns.WriteLineIf(true, "Process Import Line Total Time: " + cConvert.ToTimeDuration(aSpan2));
                TraceFns.WriteLineIf(true, "Process PI Line Total Time: " + cConvert.ToTimeDuration(aSpan3));
                TraceFns.WriteLineIf(true, "Get InvStoreQty Record Total Time: " + cConvert.ToTimeDuration(aSpan4));
                TraceFns.WriteLineIf(true, "Read Import File Total Time: " + cConvert.ToTimeDuration(DateTime.Now.Subtract(aTime1)));

                SaveDefault();
                // rData is assigned only after the whole file is processed, so an exception
                // partway through never publishes partial data.
                rData = mInvPiData;

                // Package Import Result  Data
                mImportResult.ImportData = rData;
                mImportResult.ItemsNotImported = itemsNotImported;
                // Closing here ends ShowDialog, and the static ShowForm caller then reads rData or
                // mImportResult.
                this.Close();
            }
            catch (Exception ex)
            {
                // The panel is hidden so the input controls show again for another attempt.
                string testMesg = ex.Message;
                panelProcessing.Visible = false;
                XtraMessageBox.Show(testMesg);
            }
        }


        private void mCancelButton_Click(object sender, EventArgs e)
        {
            // Explicitly empties the result even if rData had been set earlier.
            rData = new List<cInvPiData>();
            this.Close();
        }

        private void mTemplate_Button_Click(object sender, EventArgs e)
        {
            // The template editor is modal; reloading afterwards shows added or renamed templates
            // in the lookup.
            xInvPiTemplateList.ShowForm(mPersMgr);
            LoadData();
        }

        private void CheckAllowContinue()
        {
            // Compares with the lookup's NullText from the designer, so the two strings must be
            // changed together.
            if (mTemplate_LUE.Text == "[No Template Selected]")
                mContinueButton.Enabled = false;
            else
                mContinueButton.Enabled = true;
        }

        /// <summary>
        /// ParseLine is called repeatedly on the shared inputLine field, each call removing one
        /// field, until it clears notEndLine. For example, abc,"x""y",5 yields the three fields
        /// abc, x"y and 5.
        /// </summary>
        private void ProcessImportFileLine(string pInput)
        {
            // Parse a line from the import file.
            // Then process the information found.
            DateTime aTime1 = DateTime.Now;
            inputLine = pInput;
            notEndLine = true;
            ArrayList currLine = new ArrayList();
            while (notEndLine)
            {
                currLine.Add(ParseLine());
            }
            aSpan1 = aSpan1.Add(DateTime.Now.Subtract(aTime1));
            ProcessImportLine(currLine);
            // Added after processing, so mImportLines holds matched and unmatched lines alike.
            mImportLines.Add(currLine);
        }
        
        /// <summary>
        /// Throws if no template is selected, because Find returns -1 and the list indexer then
        /// fails; Continue's catch reports that.
        /// </summary>
        private void LoadTemplateData()
        {
            // Column numbers come from the template chosen in the lookup.
            InvPiTemplate aTemplate = mInvPiTemplate[mInvPiTemplateBS.Find("Id", cConvert.ToInt64(mTemplate_LUE.EditValue))];
            // The barcode and quantity columns are required ints; the three time columns stay null
            // when the template leaves them empty.
            mColBarcode = cConvert.ToInt(aTemplate.ColNumBarcode);
            mColQty = cConvert.ToInt(aTemplate.ColNumQty);
            mColDateTime = cConvert.ToIntVar(aTemplate.ColNumDateTime);
            mColDate = cConvert.ToIntVar(aTemplate.ColNumDate);
            mColTime = cConvert.ToIntVar(aTemplate.ColNumTime);
        }

        /// <summary>
        /// A line is listed as not imported either when no barcode variant matches or when the
        /// barcode's item number has no Inventory record.
        /// </summary>
        private void ProcessImportLine(ArrayList pLine)
        {
            //Find the Item in the Barcode Table;
            DateTime aTime1 = DateTime.Now;

            // The cast assumes the line has at least mColBarcode + 1 fields; a shorter line throws
            // and stops the whole import.
            mSearchText = (string)pLine[mColBarcode];
            sBarcode = mSearchText;

            // sBarcode must equal mSearchText before this call, because the first lookup attempt
            // uses the code unchanged.
            long? itemnum = FindItemNumAlt();
            
            // Captures itemnum from the enclosing method, so it filters for the item found just
            // above.
            Predicate<Inventory> predicate = delegate(Inventory pItem)
            {
                if (pItem.ItemNum == itemnum)
                    return true;
                else
                    return false;
            };

            aSpan5 = aSpan5.Add(DateTime.Now.Subtract(aTime1));
            aTime1 = DateTime.Now;

            if (itemnum.HasValue)
            {
                List<Inventory> invItems = mInventory.FindAll(predicate);
                if (invItems.Count > 0)
                {
                    // If several inventory rows share the item number, only the first one found is
                    // used.
                    Inventory invItem = invItems[0];

                    ProcessImportItemAlt(pLine, invItem);
                }
                else
                {
                    mImportNotFound.Add(pLine);
                    // The separator goes before every entry except the first, so the text has no
                    // leading or trailing newline.
                    if (itemsNotImported != "")
                        itemsNotImported += Environment.NewLine;
                    itemsNotImported += mSearchText;
                }
            }
            else
            {
                mImportNotFound.Add(pLine);
                if (itemsNotImported != "")
                    itemsNotImported += Environment.NewLine;
                itemsNotImported += mSearchText;
            }
            aSpan2 = aSpan2.Add(DateTime.Now.Subtract(aTime1));
        }

        /// <summary>
        /// Same fallback chain as FindItemNumAlt but with one database query per attempt, stopping
        /// after CheckBarcode5.
        /// </summary>
        private Int64? FindItemNum()
        {
            // Because you are comparing using a string.Format
            // call to the database for the barcode.
            EntityList<Barcodes> barctbl = new EntityList<Barcodes>();
            // Only the first query uses the code padded to 20 characters; the later attempts query
            // the CheckBarcode results unpadded.
            sBarcode = mSearchText.PadRight(20, ' ');
            barctbl.ReplaceRange(cPersistenceHelper.GetBarcodes(mPersMgr, sBarcode));
            if (barctbl.Count > 0)
            {
                Barcodes barcode = barctbl[0];
                return barcode.ItemNum;
            }
            else
            {
                CheckBarcode2();
                barctbl.ReplaceRange(cPersistenceHelper.GetBarcodes(mPersMgr, sBarcode));
                if (barctbl.Count > 0)
                {
                    Barcodes barcode = barctbl[0];
                    return barcode.ItemNum;
                }
                else
                {
                    CheckBarcode3();
                    barctbl.ReplaceRange(cPersistenceHelper.GetBarcodes(mPersMgr, sBarcode));
                    if (barctbl.Count > 0)
                    {
                        Barcodes barcode = barctbl[0];
                        return barcode.ItemNum;
                    }
                    else
                    {
                        CheckBarcode4();
                        barctbl.ReplaceRange(cPersistenceHelper.GetBarcodes(mPersMgr, sBarcode));
                        if (barctbl.Count > 0)
                        {
                            Barcodes barcode = barctbl[0];
                            return barcode.ItemNum;
                        }
                        else
                        {
                            CheckBarcode5();
                            barctbl.ReplaceRange(cPersistenceHelper.GetBarcodes(mPersMgr, sBarcode));
                            if (barctbl.Count > 0)
                            {
                                Barcodes barcode = barctbl[0];
                                return barcode.ItemNum;
                            }
                            else
                            {
                                return null;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Tries up to six candidates in a fixed order, returning the item number of the first
        /// match: the code as read, the cBarcode.Validate result, the code without its last
        /// character, without its first character, with a leading zero added, and with two to six
        /// leading zeros removed.
        /// </summary>
        private Int64? FindItemNumAlt()
        {
            // Do the comparison against the barcodes
            // already loaded in memory.
            Predicate<Barcodes> predicate = delegate(Barcodes pBarcode)
            {
                // Both sides are trimmed, so padding in stored barcodes or in the file does not
                // stop a match.
                if (pBarcode == null)
                    return false;
                else if (pBarcode.Barcode.Trim() == sBarcode.Trim())
                    return true;
                else
                    return false;
            };

            List<Barcodes> barctbl = new List<Barcodes>();
            barctbl = mBarcodes.FindAll(predicate);

            if (barctbl.Count > 0)
            {
                Barcodes barcode = barctbl[0];
                return barcode.ItemNum;
            }
            else
            {
                // Each FindAll scans the whole in-memory barcode list again, so an unmatched code
                // costs six full scans.
                CheckBarcode2();
                barctbl = mBarcodes.FindAll(predicate);
                if (barctbl.Count > 0)
                {
                    Barcodes barcode = barctbl[0];
                    return barcode.ItemNum;
                }
                else
                {
                    CheckBarcode3();
                    barctbl = mBarcodes.FindAll(predicate);
                    if (barctbl.Count > 0)
                    {
                        Barcodes barcode = barctbl[0];
                        return barcode.ItemNum;
                    }
                    else
                    {
                        CheckBarcode4();
                        barctbl = mBarcodes.FindAll(predicate);
                        if (barctbl.Count > 0)
                        {
                            Barcodes barcode = barctbl[0];
                            return barcode.ItemNum;
                        }
                        else
                        {
                            CheckBarcode5();
                            barctbl = mBarcodes.FindAll(predicate);
                            if (barctbl.Count > 0)
                            {
                                Barcodes barcode = barctbl[0];
                                return barcode.ItemNum;
                            }
                            else
                            {
                                // If the code starts with fewer than two zeros, CheckBarcode6
                                // leaves sBarcode as CheckBarcode5 set it, and that candidate is
                                // searched again.
                                CheckBarcode6();
                                barctbl = mBarcodes.FindAll(predicate);
                                if (barctbl.Count > 0)
                                {
                                    Barcodes barcode = barctbl[0];
                                    return barcode.ItemNum;
                                }
                                else
                                {
                                    return null;
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Delegates to ProcessPiLine.
        /// </summary>
        private void ProcessImportItem(ArrayList pLine, Inventory pItem)
        {
            ProcessPiLine(pLine, pItem);
        }

        /// <summary>
        /// Builds one scan entry for a matched item and merges it into mInvPiData. A line that
        /// yields no scan time adds nothing here and is not listed as not imported.
        /// </summary>
        private void ProcessImportItemAlt(ArrayList pLine, Inventory pItem)
        {
            // Load Store Quantity Record.
            InvStoreQuantity aInvQty = LoadInvQty(pLine, pItem);
            DateTime? aScanTime = LoadImportScanTime(pLine);
            // Quotes are stripped before the conversion, so a quantity written as "3" converts the
            // same as 3.
            string tstring = (string)pLine[mColQty];
            tstring = tstring.Replace(Char.ConvertFromUtf32(34), "");
            Int64 scanQty = cConvert.ToInt64(tstring);
            if (aScanTime.HasValue)
            {
                // For an existing quantity record this becomes minus the sum of the audit deltas
                // after the scan; without one it is plus the received quantities after the scan.
                Int64 qtyAdjusted = 0;
                if (aInvQty != null)
                {
                    EntityList<InvQtyAudit> aList = new EntityList<InvQtyAudit>();
                    RdbQuery query = new RdbQuery(typeof(InvQtyAudit));
                    query.AddClause(cPersistenceHelper.CompanyCodeClause);
                    query.AddClause(InvQtyAudit.InvQtyIdEntityColumn, EntityQueryOp.EQ, aInvQty.Id);
                    // Between runs from the scanned time to now, so only changes recorded after
                    // the item was counted are picked up.
                    query.AddClause(InvQtyAudit.TimeStampEntityColumn, EntityQueryOp.Between, cConvert.ToDateTime(aScanTime), DateTime.Now);
                    aList.ReplaceRange(mPersMgr.GetEntities<InvQtyAudit>(query, QueryStrategy.Normal));
                    if (aList.Count > 0)
                    {
                        foreach (InvQtyAudit aRec in aList)
                        {
                            // Example: audit deltas of +5 and -2 since the scan give qtyAdjusted =
                            // -3.
                            qtyAdjusted -= cConvert.ToInt64(aRec.QtyDelta);
                        }
                    }
                    cInvPiData piData = new cInvPiData(aInvQty, scanQty, qtyAdjusted, (DateTime)aScanTime);
                    ConsolidateScans(piData);
                }
                else
                {
                    // Need to look in the Receipt Details for the number of units received AFTER the
                    // item had the transaction. These are units that have been RECEIVED, so they are part
                    // of the system level qty. no need to add them to the scanning count.
                    EntityList<ReceiptDetail> aList = new EntityList<ReceiptDetail>();
                    // Receipts are narrowed to this inventory group and item and to the
                    // scan-to-now window.
                    aList.ReplaceRange(cPersistenceHelper.GetReceiptDetail_StoreDate(mPersMgr, mInvGroupId, aScanTime, DateTime.Now, pItem.ItemNum));
                    if (aList.Count > 0)
                    {
                        foreach (ReceiptDetail aRec in aList)
                        {
                            qtyAdjusted += cConvert.ToInt64(aRec.Quantity);
                        }
                    }
                    cInvPiData piData = new cInvPiData(pItem, mInvGroupId, scanQty, qtyAdjusted, (DateTime)aScanTime);
                    ConsolidateScans(piData);
                }
            }
        }

        /// <summary>
        /// Resolves the quantity record, fills in its item and group links when they are missing,
        /// adds receipts made after the scan time, and merges the entry.
        /// </summary>
        private void ProcessPiLine(ArrayList pLine, Inventory pItem)
        {
            DateTime aTime1 = DateTime.Now;
            // Check to make sure that the InvQtyRec Store and Description
            // are not null.
            InvStoreQuantity aInvQty = LoadInvQty(pLine, pItem);

            aSpan4 = aSpan4.Add(DateTime.Now.Subtract(aTime1));
            aTime1 = DateTime.Now;

            // A null Description or StoreName is taken as a sign that the link to the item or
            // group is not loaded, so the in-memory item and group are attached.
            if (aInvQty.Description == null)
            {
                aInvQty.Inventory = pItem;
            }
            if (aInvQty.StoreName == null)
            {
                aInvQty.InvGroup = bInvGroup;
            }

            DateTime? aScanTime = LoadImportScanTime(pLine);
            string tstring = (string)pLine[mColQty];
            tstring = tstring.Replace(Char.ConvertFromUtf32(34), "");
            Int64 scanQty = cConvert.ToInt64(tstring);
            if (aScanTime.HasValue)
            {
                Int64 ReceiptAdjusted = 0;

                // Need to look in the Receipt Details for the number of units received AFTER the
                // item had the transaction. These are units that have been RECEIVED, so they are part
                // of the system level qty. no need to add them to the scanning count.
                EntityList<ReceiptDetail> aList = new EntityList<ReceiptDetail>();
                // Receipt quantities are added regardless of whether a quantity record exists; the
                // branch below only chooses which cInvPiData constructor is used.
                aList.ReplaceRange(cPersistenceHelper.GetReceiptDetail_StoreDate(mPersMgr, mInvGroupId, aScanTime, DateTime.Now, pItem.ItemNum));
                if (aList.Count > 0)
                {
                    foreach (ReceiptDetail aRec in aList)
                    {
                        ReceiptAdjusted += cConvert.ToInt64(aRec.Quantity);
                    }
                }

                if (aInvQty != null)
                {
                    cInvPiData piData = new cInvPiData(aInvQty, scanQty, ReceiptAdjusted, (DateTime)aScanTime);
                    ConsolidateScans(piData);
                }
                else
                {
                    cInvPiData piData = new cInvPiData(pItem, mInvGroupId, scanQty, ReceiptAdjusted, (DateTime)aScanTime);
                    ConsolidateScans(piData);
                }
            }
            aSpan3 = aSpan3.Add(DateTime.Now.Subtract(aTime1));
        }

        /// <summary>
        /// Merges by InvGroupId and ItemNum. Example: two lines for one item with quantities 3 and
        /// 4 leave one entry with QtyScanned 7.
        /// </summary>
        private void ConsolidateScans(cInvPiData piData)
        {
            Predicate<cInvPiData> predicate = delegate(cInvPiData pData)
            {
                // The predicate captures piData, so FindAll compares each existing entry against
                // the incoming one.
                if ((pData.InvGroupId == piData.InvGroupId) &&
                    (pData.ItemNum == piData.ItemNum))
                    return true;
                else
                    return false;
            };

            List<cInvPiData> Lpi = mInvPiData.FindAll(predicate);
            if (Lpi.Count > 0)
            {
                // Only the scanned quantity is added from later scans; the first entry keeps its
                // own scan time and adjustment.
                Lpi[0].QtyScanned += piData.QtyScanned;
                // A later scan can supply the quantity record Id when the first entry was built
                // without one; an Id already present is never replaced.
                if (Lpi[0].InvStoreQtyId == null)
                {
                    if (piData.InvStoreQtyId != null)
                        Lpi[0].InvStoreQtyId = piData.InvStoreQtyId;
                }
            }
            else
            {
                mInvPiData.Add(piData);
            }
        }

        /// <summary>
        /// Returns the first quantity record for this item and inventory group. If there is none,
        /// it logs a trace line and creates one through InvStoreQuantity.Create, linked to the
        /// item, the group and the location loaded on form load.
        /// </summary>
        private InvStoreQuantity LoadInvQty(ArrayList pLine, Inventory pItem)
        {
            EntityList<InvStoreQuantity> invQty = new EntityList<InvStoreQuantity>();
            invQty.ReplaceRange(cPersistenceHelper.GetInvStoreQuantity_ItemStore(mPersMgr, pItem.ItemNum, mInvGroupId));
            if (invQty.Count > 0)
            {
                return (InvStoreQuantity)invQty[0];
            }
            else
            {
                // Save Not Found Message
                string tstring = "Import PI Debug---- Store Quantity Record not found for Item: " + pItem.Sku.Trim() + ". At InvGroupId: " + mInvGroupId;
                TraceFns.WriteLineIf(true, tstring);

                // The location comes from CompanySettings.Default.mNewPOLocation, the same setting
                // used to load bLocation on form load.
                InvStoreQuantity tInvQty = InvStoreQuantity.Create(mPersMgr, CompanySettings.Default.mNewPOLocation, mInvGroupId, pItem.ItemNum, (Int64)0, cConvert.ToInt64(cCompany.CompanyCode), 0, 0, false);

                tInvQty.Inventory = pItem;
                tInvQty.InvGroup = bInvGroup;
                tInvQty.CompanyLocation = bLocation;
                // Min and Max are copied from the item when they can be read; any exception there
                // is swallowed, leaving them as Create set them.
                try
                {
                    tInvQty.Min = (decimal?)tInvQty.Inventory.Min;
                    tInvQty.Max = (decimal?)tInvQty.Inventory.Max;
                }
                catch
                {
                    //Ignore errors
                }
                return tInvQty;
            }
        }

        /// <summary>
        /// Returns null when the template has no date-time column and lacks either the date or the
        /// time column, so only one of the two is not enough.
        /// </summary>
        private DateTime? LoadImportScanTime(ArrayList pLine)
        {
            try
            {
                if (mColDateTime != null)
                {
                    // Quotes are stripped before parsing; Convert.ToDateTime follows the current
                    // culture, so the file's date order must match the machine settings.
                    string dtstr = (string)pLine[(int)mColDateTime];
                    dtstr = dtstr.Replace(Char.ConvertFromUtf32(34), "");
                    DateTime aTime = Convert.ToDateTime(dtstr);
                    return aTime;
                }
                else if ((mColDate != null) && (mColTime != null))
                {
                    // The date and time fields are joined with a space, for example 03/15/2024 and
                    // 14:30 become 03/15/2024 14:30 before parsing.
                    string dtstr = (string)pLine[(int)mColDate];
                    dtstr += " " + (string)pLine[(int)mColTime];
                    dtstr = dtstr.Replace(Char.ConvertFromUtf32(34), "");
                    DateTime aTime = Convert.ToDateTime(dtstr);
                    return aTime;
                }
            }
            catch
            {
                // Both a short line (index out of range) and an unparsable value end here, and
                // this message replaces the original one in Continue's error box.
                throw new Exception("DateTime not formatted correctly");
            }
            return null;
        }

        /// <summary>
        /// Creates the working lists first if the form has not yet been configured.
        /// </summary>
        private void BuildInvPiData(ArrayList pLine, InvStoreQuantity pInvQty)
        {
            if (mInvPiData == null)
                ConfigureBindingSources();
            cInvPiData aData = new cInvPiData(pInvQty, 0, 0, DateTime.Now);
        }

        /// <summary>
        /// Returns the next field of inputLine and removes it together with its separator. An
        /// unquoted field ends at the next comma; a quoted field ends at the next quote followed by
        /// a comma.
        /// </summary>
        private string ParseLine()
        {
            HelpChar = Char.ConvertFromUtf32(34);
            HelpCharEnd = Char.ConvertFromUtf32(34) + ",";
            string rtn = "";
            if (notEndLine)
            {
                try
                {
                    // An empty inputLine, left after a trailing comma, makes Substring throw; the
                    // catch below turns that into a final empty field and ends the line.
                    if (inputLine.Substring(0, 1) != HelpChar)
                    {
                        // No HelpCharacter
                        int endPos = inputLine.IndexOf(DelimChar);
                        // endPos 0 means an empty field such as the middle of a,,b, so rtn stays
                        // empty while the comma is still removed.
                        if (endPos > 0)
                        {
                            rtn = inputLine.Substring(0, endPos);
                        }
                        if (endPos >= 0)
                        {
                            inputLine = inputLine.Remove(0, endPos + 1);
                            // Fields are counted only on the first line, giving the file's column
                            // count.
                            if (lineCount == 1)
                            {
                                colCount++;
                            }
                        }
                        // With no comma left, the rest of the line is the last field.
                        if ((endPos < 0) && (inputLine.Length > 0))
                        {
                            rtn = inputLine;
                            notEndLine = false;
                        }
                    }
                    else
                    {
                        // HelpCharacter,  Ending " followed by , .

                        // Turn the "" into " .

                        inputLine = inputLine.Remove(0, 1);
                        // The opening quote has already been removed, so a doubled quote inside
                        // the field is not mistaken for the end marker unless a comma follows it.
                        // Example: x""y",5 gives endPos 4 and field x""y.
                        int endPos = inputLine.IndexOf(HelpCharEnd);
                        if (endPos > 0)
                        {
                            rtn = inputLine.Substring(0, endPos);
                            rtn = rtn.Replace(replaceOld, replaceNew);
                        }
                        if (endPos >= 0)
                        {
                            // Skips the closing quote and the comma, which is two characters.
                            inputLine = inputLine.Remove(0, endPos + 2);
                            if (lineCount == 1)
                            {
                                colCount++;
                            }
                        }
                        if ((endPos < 0) && (inputLine.Length > 0))
                        {
                            // For a quoted last field every quote character is removed, which also
                            // takes off the closing quote.
                            inputLine = inputLine.Replace(HelpChar, "");
                            rtn = inputLine;
                            notEndLine = false;
                        }
                    }
                }
                catch (Exception)
                {
                    // Any failure ends the line with an empty field instead of passing the
                    // exception up to the import.
                    rtn = "";
                    notEndLine = false;
                }
            }
            return rtn;
        }

        private void FormatBarcode()
        {
        }

        private void CheckBarcode()
        {
        }

        /// <summary>
        /// Uses cBarcode.Validate on the original code; a null result becomes an empty string so
        /// the trimmed comparison in FindItemNumAlt does not throw.
        /// </summary>
        private void CheckBarcode2()
        {
            cBarcode barc = new cBarcode();
            sBarcode = barc.Validate(mSearchText);
            if (sBarcode == null) sBarcode = "";
        }

        /// <summary>
        /// The Alt methods compute the same candidates as their counterparts but return them,
        /// leaving sBarcode untouched; they return an empty string when no candidate applies.
        /// </summary>
        private string CheckBarcode2Alt()
        {
            cBarcode barc = new cBarcode();
            string sText = barc.Validate(mSearchText);
            if (sText == null)
                sText = "";
            return sText;
        }

        private void CheckBarcode3()
        {
            // Discard the last character of the scanned code.
            if (mSearchText != null)
            {
                if (mSearchText.Length > 0)
                {
                    // Example: 0123456789012 becomes 012345678901. A one-character code becomes
                    // empty.
                    sBarcode = mSearchText.Substring(0, mSearchText.Length - 1);
                }
            }
        }
        private string CheckBarcode3Alt()
        {
            string rText = "";
            // Discard the last character of the scanned code.
            if (mSearchText != null)
            {
                if (mSearchText.Length > 0)
                {
                    rText = mSearchText.Substring(0, mSearchText.Length - 1);
                }
            }
            return rText;
        }
        private void CheckBarcode4()
        {
            // Discard the first character of the scanned code.
            if (mSearchText != null)
            {
                if (mSearchText.Length > 0)
                {
                    // Substring(1, Length - 1) drops only the first character, so 0123456789012
                    // becomes 123456789012.
                    sBarcode = mSearchText.Substring(1, mSearchText.Length - 1);
                }
            }
        }
        private string CheckBarcode4Alt()
        {
            string rText = "";
            // Discard the first character of the scanned code.
            if (mSearchText != null)
            {
                if (mSearchText.Length > 0)
                {
                    rText = mSearchText.Substring(1, mSearchText.Length - 1);
                }
            }
            return rText;
        }
        private void CheckBarcode5()
        {
            // Add a zero as the first character
            // and re-do the barcode search.
            //
            if (mSearchText != null)
            {
                if (mSearchText.Length > 0)
                {
                    // Example: 12345 becomes 012345. An empty or null code leaves sBarcode as the
                    // previous step set it.
                    sBarcode = "0" + mSearchText;
                }
            }
        }
        private string CheckBarcode5Alt()
        {
            // Add a zero as the first character
            // and re-do the barcode search.
            //
            string rText = "";
            if (mSearchText != null)
            {
                if (mSearchText.Length > 0)
                {
                    rText = "0" + mSearchText;
                }
            }
            return rText;
        }

        private void CheckBarcode6()
        {
            // Remove zeros from the front of the string
            if (mSearchText != null)
            {
                // Checked longest prefix first, so only up to six zeros are removed: 0000012 loses
                // five and becomes 12, and 00000001 loses six and becomes 01.
                if (mSearchText.StartsWith("000000"))
                    sBarcode = mSearchText.Substring(6, mSearchText.Length - 6);
                else
                    if (mSearchText.StartsWith("00000"))
                        sBarcode = mSearchText.Substring(5, mSearchText.Length - 5);
                    else
                        if (mSearchText.StartsWith("0000"))
                            sBarcode = mSearchText.Substring(4, mSearchText.Length - 4);
                        else
                            if (mSearchText.StartsWith("000"))
                                sBarcode = mSearchText.Substring(3, mSearchText.Length - 3);
                            else
                                if (mSearchText.StartsWith("00"))
                                    sBarcode = mSearchText.Substring(2, mSearchText.Length - 2);
            }
        }
        /// <summary>
        /// Returns an empty string when the code does not start with at least two zeros.
        /// </summary>
        private string CheckBarcode6Alt()
        {
            // Remove zeros from the front of the string
            string rText = "";
            if (mSearchText != null)
            {
                if (mSearchText.StartsWith("000000"))
                    rText = mSearchText.Substring(6, mSearchText.Length - 6);
                else
                    if (mSearchText.StartsWith("00000"))
                        rText = mSearchText.Substring(5, mSearchText.Length - 5);
                    else
                        if (mSearchText.StartsWith("0000"))
                            rText = mSearchText.Substring(4, mSearchText.Length - 4);
                        else
                            if (mSearchText.StartsWith("000"))
                                rText = mSearchText.Substring(3, mSearchText.Length - 3);
                            else
                                if (mSearchText.StartsWith("00"))
                                    rText = mSearchText.Substring(2, mSearchText.Length - 2);
            }
            return rText;
        }
       
        /// <summary>
        /// Keeps Continue enabled only while a template is chosen.
        /// </summary>
        private void mTemplate_LUE_EditValueChanged(object sender, EventArgs e)
        {
            CheckAllowContinue();
        }

    }
}
