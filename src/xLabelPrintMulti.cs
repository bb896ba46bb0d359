/*
 * Shows a dialog that turns the lines of a purchase order, a receiving or a transfer into one
 * label row each, reusing saved per-item preferences from LabelSettings that are matched by item
 * number. On load, the three detail lists are made non-null, the rows are built, and the label and
 * printer combo lists are filled, in that order. mLabelPref is the grid's data source, and
 * mLabelPrefFull holds every saved preference. Often both hold the same objects, so edits made in
 * the grid change the saved entries directly. Print merges the rows back into the full list, saves
 * it, and prints the visible rows in grid order.
 */
#region Imports
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using IdeaBlade.Persistence;
using Model;
using WindowsApplication2.Helper_Classes;
using WindowsApplication2.Settings;
using System.Drawing.Printing;
#endregion

namespace WindowsApplication2
{
    public partial class xLabelPrintMulti : DevExpress.XtraEditors.XtraForm
    {
        #region Attributes
        
        private PersistenceManager mPersMgr;
        private EntityList<PODetail> mPoDetail;
        private EntityList<ReceivingDetail> mReceiveDetail;
        private EntityList<TransferDetail> mTransferDetail;
        /// <summary>
        /// Rows shown in the grid. Print reads them by data source index, so the list must stay the
        /// object bound in ConfigureBindingSources.
        /// </summary>
        private List<cLabelPref> mLabelPref;
        /// <summary>
        /// Every saved preference, one per item number after Print merges. LoadData reuses its
        /// entries as grid rows when item numbers match.
        /// </summary>
        private List<cLabelPref> mLabelPrefFull;

        private string mStoreName;

        /// <summary>
        /// Set only by the purchase order constructor. When true, quantities come from QtyDue
        /// instead of Quantity.
        /// </summary>
        bool isReceive = false;

        //Load printer names
        PrinterSettings.StringCollection mPrinterNames;
        #endregion

        #region Methods
        //Constructors
        public xLabelPrintMulti(PersistenceManager pPersMgr, EntityList<PODetail> pDetails, string storename, bool pIsReceive)
        {
            InitializeComponent();
            this.Text = CompanySettings.Default.ProgramName;

            mPersMgr = pPersMgr;
            // Each constructor sets only one of the three detail lists. The others stay null until
            // ConfigureBindingSources replaces them.
            mPoDetail = pDetails;
            isReceive = pIsReceive;
            mStoreName = storename;
        }
        public xLabelPrintMulti(PersistenceManager pPersMgr, EntityList<ReceivingDetail> pDetails, string storename)
        {
            InitializeComponent();
            this.Text = CompanySettings.Default.ProgramName;

            mPersMgr = pPersMgr;
            mReceiveDetail = pDetails;
            mStoreName = storename;
        }
        public xLabelPrintMulti(PersistenceManager pPersMgr, EntityList<TransferDetail> pDetails, string storename)
        {
            InitializeComponent();
            this.Text = CompanySettings.Default.ProgramName;

            mPersMgr = pPersMgr;
            mTransferDetail = pDetails;
            mStoreName = storename;
        }

        //Show form methods - used for printing multiple labels
        public static void ShowForm(PersistenceManager pPersMgr, EntityList<PODetail> pDetails, string storename, bool pIsReceive)
        {
            xLabelPrintMulti vForm = new xLabelPrintMulti(pPersMgr, pDetails, storename, pIsReceive);
            // ShowDialog blocks until Print or Cancel closes the form, so Dispose runs only
            // afterwards.
            vForm.ShowDialog();
            vForm.Dispose();
        }
        //Show form methods - used for printing multiple labels
        public static void ShowForm(PersistenceManager pPersMgr, EntityList<ReceivingDetail> pDetails, string storename)
        {
            xLabelPrintMulti vForm = new xLabelPrintMulti(pPersMgr, pDetails, storename);
            vForm.ShowDialog();
            vForm.Dispose();
        }
        //Show form methods - used for printing multiple labels
        public static void ShowForm(PersistenceManager pPersMgr, EntityList<TransferDetail> pDetails, string storename)
        {
            xLabelPrintMulti vForm = new xLabelPrintMulti(pPersMgr, pDetails, storename);
            vForm.ShowDialog();
            vForm.Dispose();
        }

        //Load event
        private void xLabelPrintMulti_Load(object sender, EventArgs e)
        {
            // ConfigureBindingSources must run first: LoadData loops over all three detail lists
            // and adds to mLabelPref, which must already exist and be bound.
            ConfigureBindingSources();
            LoadData();
            LoadLabelSize();
            LoadLabelPrinter();
        }
        //Configure binding sources
        private void ConfigureBindingSources()
        {
            // Empty lists make the unused loops in LoadData run zero times instead of throwing on
            // null.
            if (mPoDetail == null)
                mPoDetail = new EntityList<PODetail>();

            if (mReceiveDetail == null)
                mReceiveDetail = new EntityList<ReceivingDetail>();
                
            if (mTransferDetail == null)
                mTransferDetail = new EntityList<TransferDetail>();

            mLabelPref = new List<cLabelPref>();
            mLabelPrefBS.DataSource = mLabelPref;

            mLabelPrefFull = new List<cLabelPref>();
        }
        //Add existing label preferences from the label settings.
        private void LoadData()
        {
            // Saved preferences are kept as an ArrayList and can be null when nothing was saved.
            // The foreach cast throws if any element is not a cLabelPref.
            ArrayList vArray = LabelSettings.Default.ItemLabelPref;
            if (vArray == null)
                vArray = new ArrayList();

            mLabelPrefFull = new List<cLabelPref>();
            foreach (cLabelPref ipref in vArray)
                mLabelPrefFull.Add(ipref);

            Predicate<cLabelPref> vPred;
            List<cLabelPref> vList;
            cLabelPref vPref;

            //Add data using PO parameter
            foreach (PODetail vDetail in mPoDetail)
            {
                vPred = delegate(cLabelPref pLabel) { return pLabel.ItemNum.Equals(vDetail.ItemNum); };
                vList = mLabelPrefFull.FindAll(vPred);
                if (vList.Count > 0 && !mLabelPref.Contains(vList[0]))
                {
                    // Quantity goes through ToInt16 and is overwritten by QtyDue when receiving.
                    vList[0].Quantity = cConvert.ToInt16(vDetail.Quantity);

                    if (isReceive == true)
                        vList[0].Quantity = cConvert.ToInt16(vDetail.QtyDue);

                    vList[0].Update(vDetail);
                    vList[0].StoreName = mStoreName;
                    mLabelPref.Add(vList[0]);
                }
                else
                {
                    vPref = new cLabelPref(vDetail);
                    // A further line of an item already shown gets its own row, with the saved
                    // printer and label.
                    if (vList.Count > 0)
                    {
                        vPref.PrinterName = vList[0].PrinterName;
                        vPref.LabelName = vList[0].LabelName;
                    }
                    vPref.Quantity = cConvert.ToInt16(vDetail.Quantity);

                    if (isReceive == true)
                        vPref.Quantity = cConvert.ToInt16(vDetail.QtyDue);

                    vPref.StoreName = mStoreName;

                    mLabelPref.Add(vPref);
                }
            }

            //Add data using Receive parameter
            foreach (ReceivingDetail vDetail in mReceiveDetail)
            {
                vPred = delegate(cLabelPref pLabel) { return pLabel.ItemNum.Equals(vDetail.ItemNum); };
                vList = mLabelPrefFull.FindAll(vPred);
                // Unlike the purchase order loop there is no Contains check, so the matched saved
                // object is added for every line with that item number.
                if (vList.Count > 0)
                {
                    vList[0].Quantity = cConvert.ToInt16(vDetail.Quantity);
                    vList[0].Update(vDetail);
                    vList[0].StoreName = mStoreName;
                    mLabelPref.Add(vList[0]);
                }
                else
                {
                    vPref = new cLabelPref(vDetail);
                    vPref.Quantity = cConvert.ToInt16(vDetail.Quantity);
                    vPref.StoreName = mStoreName;
                    mLabelPref.Add(vPref);
                }
            }

            //Add data using Transfer parameter
            foreach (TransferDetail vDetail in mTransferDetail)
            {
                vPred = delegate(cLabelPref pLabel) { return pLabel.ItemNum.Equals(vDetail.ItemNum); };
                vList = mLabelPrefFull.FindAll(vPred);
                if (vList.Count > 0)
                {
                    // The cast to decimal? picks the cConvert overload that the other quantities
                    // use.
                    vList[0].Quantity = cConvert.ToInt16((decimal?)vDetail.Quantity);
                    vList[0].Update(vDetail);
                    vList[0].StoreName = mStoreName;
                    mLabelPref.Add(vList[0]);
                }
                else
                {
                    vPref = new cLabelPref(vDetail);
                    vPref.Quantity = cConvert.ToInt16((decimal?)vDetail.Quantity);
                    vPref.StoreName = mStoreName;
                    mLabelPref.Add(vPref);
                }
            }
        }
        private void LoadLabelSize()
        {
            // Fixed sizes come first, then names from LabelSettings, then report file names.
            // Whichever string is chosen is stored in the row's LabelName.
            repositoryLabelSize.Items.Add("1.25W x 1.00L");
            repositoryLabelSize.Items.Add("1.2W x 0.85L");
            repositoryLabelSize.Items.Add(LabelSettings.Default.Size1_19x1_00_2Across);
            repositoryLabelSize.Items.Add(LabelSettings.Default.Size2_25x1_25);
            repositoryLabelSize.Items.Add(LabelSettings.Default.Size2_25x1_37);
            repositoryLabelSize.Items.Add(LabelSettings.Default.Size2_20x0_50);
            repositoryLabelSize.Items.Add(LabelSettings.Default.Size2_20x0_50noBarcode);
            repositoryLabelSize.Items.Add(LabelSettings.Default.Size2_20x0_50LargeFont);

            //Add label reports, .repx files
            string vFileDir = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            // Builds CommonApplicationData\<CompanyName>\Reports\Label.
            vFileDir = vFileDir + @"\" + CompanySettings.Default.CompanyName
                + @"\Reports\Label";
            // The version without a trailing slash is used for the directory calls. The version
            // with the slash is stripped from each full path, so "...\Reports\Label\Shelf.repx"
            // becomes "Shelf.repx".
            string vFileDirOrig = vFileDir;
            vFileDir += @"\";
            //If directory does not exist, create it
            if (!Directory.Exists(vFileDirOrig))
            {
                // On a first run the folder is created empty, so only the fixed sizes are offered.
                Directory.CreateDirectory(vFileDirOrig);
            }

            string[] vReportFiles;
            // GetFiles returns full paths from this folder only; subfolders are not searched.
            vReportFiles = Directory.GetFiles(vFileDirOrig, "*.repx");
            foreach (string vReportFile in vReportFiles)
            {
                string vFileName = vReportFile.Replace(vFileDir, "");
                repositoryLabelSize.Items.Add(vFileName);
            }
        }
        private void LoadLabelPrinter()
        {
            // Printer names are read fresh on each load and fill the printer combo for every row.
            mPrinterNames = PrinterSettings.InstalledPrinters;
            for (int i = 0; i < mPrinterNames.Count; i++)
            {
                repositoryPrinterName.Items.Add(mPrinterNames[i].ToString());
            }
        }

        //Cancel button
        private void mCancelButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        //Print button
        private void mPrintButton_Click(object sender, EventArgs e)
        {
            //Create new recordest if needed based on edits
            Predicate<cLabelPref> vPred;
            List<cLabelPref> vList;
            // Each grid row replaces the first saved entry with the same item number and is
            // appended to the end. With rows A (the saved object) and a second A, the first pass
            // removes and re-adds the saved object. The second pass removes that same object and
            // adds the new one, so only the later row for A is kept.
            foreach (cLabelPref item in mLabelPref)
            {
                vPred = delegate(cLabelPref pLabel) { return pLabel.ItemNum.Equals(item.ItemNum); };
                vList = mLabelPrefFull.FindAll(vPred);
                if (vList.Count > 0)
                {
                    mLabelPrefFull.Remove(vList[0]);
                }
                mLabelPrefFull.Add(item);
            }

            //Save label preferences
            ArrayList vArray = new ArrayList();
            foreach (cLabelPref item in mLabelPrefFull)
            {
                vArray.Add(item);
            }

            //Generate print data
            List<cLabelPref> vPref = new List<cLabelPref>();
            // Walks rows in their displayed order, with sorting and filtering applied, and maps
            // each handle back to its index in mLabelPref. Rows that are filtered out are not
            // printed.
            int rowHandle = gridView1.GetVisibleRowHandle(0);
            while (rowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
            {
                vPref.Add(mLabelPref[gridView1.GetDataSourceRowIndex(rowHandle)]);
                rowHandle = gridView1.GetNextVisibleRow(rowHandle);
            }
            // Preferences are saved before printing, and even when no row is visible.
            LabelSettings.Default.ItemLabelPref = vArray;
            LabelSettings.Default.Save();

            // Printing is skipped when no rows are visible.
            if (vPref.Count > 0)
            {
                cLabel vLabel = new cLabel();
                vLabel.CreateMultiLabelsAlt(vPref);
            }

            // The form closes after printing, which returns control to ShowForm.
            this.Close();
        }
        #endregion
    }
}
