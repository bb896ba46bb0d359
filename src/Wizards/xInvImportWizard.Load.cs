/*
 * Partial class of the inventory import wizard form that handles setup and page navigation. The
 * constructor stores the persistence manager and the rows read from the import file. Load fills
 * the target column names, binds the data, shows one mapping editor per file column and checks the
 * first row. The Next buttons step through four tab pages: map columns, preview, confirm and
 * results. A Next button advances only when its helper call returns true, after it has built the
 * next page's data. The results grid can be exported to CSV or Excel.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using IdeaBlade.Persistence;

using WindowsApplication2.Helper_Classes;
using WindowsApplication2.Settings;

using Model;

namespace WindowsApplication2.Wizards
{
    public partial class xInvImportWizard
    {
        #region Fields
        private System.ComponentModel.IContainer components;
        private PersistenceManager mPersMgr;
        /// <summary>
        /// Raw rows from the import file, supplied by the constructor and bound to mDataImportBS on
        /// load.
        /// </summary>
        private List<cDataImportData> mImportData;
        private List<cDataImportConvert> mConvertData;
        private List<cDataImportConvert> mConfirmData;
        private List<cDataImportConvert> mImported;
        private List<cDataImportConvert> mImportErrorList;
        private EntityList<Inventory> existingInventory;
        private EntityList<Inventory> mInventory;
        private EntityList<Departments> mDepartment;
        private EntityList<Categories> mCategory;
        private EntityList<SubCategory> mSubCategory;
        private EntityList<Vendor> mVendor;
        private EntityList<InvVend> mInvVend;
        private EntityList<Barcodes> mBarcodes;
        private ArrayList mColNames;
        private ArrayList mColNamesSimple;
        /// <summary>
        /// Paired Create and Found lists per entity kind (inventory, department, category,
        /// subcategory, vendor).
        /// </summary>
        private ArrayList tempInventoryCreate;
        private ArrayList tempInventoryFound;
        private ArrayList tempDepartmentCreate;
        private ArrayList tempDepartmentFound;
        private ArrayList tempCategoryCreate;
        private ArrayList tempCategoryFound;
        private ArrayList tempSubCategoryCreate;
        private ArrayList tempSubCategoryFound;
        private ArrayList tempVendorCreate;
        private ArrayList tempVendorFound;
        private int tempCount;
        private int inventoryCreated;
        private int inventorySkipped;
        private int processedCount;
        private int processedTotal;
        /// <summary>
        /// One flag per wizard page, cleared on every load and passed by ref into the helper's
        /// GoToPage so it can update them.
        /// </summary>
        private bool NextPressedTab01;
        private bool NextPressedTab02;
        private bool NextPressedTab03;
        private bool NextPressedTab04;
        #endregion

        public xInvImportWizard(PersistenceManager pPersMgr, List<cDataImportData> importData)
        {
            InitializeComponent();

            this.Text = CompanySettings.Default.ProgramName + " - Inventory Import Wizard. Company: " +
                cCompany.CompanyName;
            mPersMgr = pPersMgr;
            mImportData = importData;
            // With the tab headers hidden, the user can only change pages through the wizard's
            // buttons, which call GoToPage.
            xtraTabControl2.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
        }

        #region Step 1. Map the file columns
        private void xInvImportWizard_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // LoadColNames must run before CheckFirstRow, because it fills mColNamesSimple through
            // its out parameter and CheckFirstRow reads it.
            LoadColNames();
            mDataImportBS.DataSource = (object)mImportData;
            ConfigureBindingSources();
            MakeColVisible();
            CheckFirstRow();

            NextPressedTab01 = false;
            NextPressedTab02 = false;
            NextPressedTab03 = false;
            NextPressedTab04 = false;
            Cursor.Current = Cursors.Default;
        }

        private void ConfigureBindingSources()
        {
            // The inventory list starts empty and backs mInventoryBS, so entities added to it
            // later show through that binding source.
            mInventory = new EntityList<Inventory>();
            mInventoryBS.DataSource = (object)mInventory;
            // mInvVend is created empty here and is not bound to any binding source.
            mInvVend = new EntityList<InvVend>();

            // Every barcode on file backs mBarcodesBS, so AddBarcode can refuse a barcode already used.
            mBarcodes = new EntityList<Barcodes>();
            mBarcodes.ReplaceRange(cPersistenceHelper.GetBarcodes_All(mPersMgr));
            mBarcodesBS.DataSource = (object)mBarcodes;
        }

        private void LoadColNames()
        {
            // These names and their order are what each column editor can choose from. mColNames
            // feeds the lookups, and the simple form is returned alongside for CheckFirstRow.
            string[] names = new string[] { "Item Number", "Barcode", "Barcode2", "Barcode3", "Barcode4",
                "Description", "Description2", "Description3", "Description4", "Size", "Attribute",
                "Attribute 2", "Department", "Category", "SubCategory", "Vendor", "Vendor Abv Name",
                "Vendor ItemNum", "Mfg PartNum", "Cost", "Price", "MSRP", "Min Price", "Price Level 1",
                "Store Price", "Quantity", "Min", "Max", "Is Taxable", "Is Flash Item", "UDF 1", "UDF 2",
                "UDF 3", "UDF 4", "UDF 5", "Long Notes", "Internal Notes" };

            mColNames = cImportWizardHelper.LoadColNames(names, out mColNamesSimple);
            mColNamesBS.DataSource = mColNames;
        }

        /// <summary>
        /// A new array is built on each call, and its order must match the grid column and label
        /// arrays in MakeColVisible. For example, index 0 pairs mCol01Edit with colCol01 and
        /// labelCol01, so all three arrays must keep 25 entries in step.
        /// </summary>
        private LookUpEdit[] ColEdits()
        {
            return new LookUpEdit[] { mCol01Edit, mCol02Edit, mCol03Edit, mCol04Edit, mCol05Edit,
                mCol06Edit, mCol07Edit, mCol08Edit, mCol09Edit, mCol10Edit, mCol11Edit, mCol12Edit,
                mCol13Edit, mCol14Edit, mCol15Edit, mCol16Edit, mCol17Edit, mCol18Edit, mCol19Edit,
                mCol20Edit, mCol21Edit, mCol22Edit, mCol23Edit, mCol24Edit, mCol25Edit };
        }

        private void MakeColVisible()
        {
            // The count passed is one more than the stored aColCount setting; a setting of 9
            // passes 10.
            cImportWizardHelper.MakeColVisible(TempSettings.Default.aColCount + 1,
                new DevExpress.XtraGrid.Columns.GridColumn[] {
                colCol01, colCol02, colCol03, colCol04, colCol05, colCol06, colCol07, colCol08, colCol09,
                colCol10, colCol11, colCol12, colCol13, colCol14, colCol15, colCol16, colCol17, colCol18,
                colCol19, colCol20, colCol21, colCol22, colCol23, colCol24, colCol25 },
                new LabelControl[] {
                labelCol01, labelCol02, labelCol03, labelCol04, labelCol05, labelCol06, labelCol07,
                labelCol08, labelCol09, labelCol10, labelCol11, labelCol12, labelCol13, labelCol14,
                labelCol15, labelCol16, labelCol17, labelCol18, labelCol19, labelCol20, labelCol21,
                labelCol22, labelCol23, labelCol24, labelCol25 },
                ColEdits());
        }

        private void CheckFirstRow()
        {
            cImportWizardHelper.CheckFirstRow(mImportData, mColNamesSimple, ColEdits());
        }
        #endregion

        #region Buttons
        private void GoToPage(DevExpress.XtraTab.XtraTabPage pPage)
        {
            // All four pages and all four flags are always passed, whichever page is the target.
            cImportWizardHelper.GoToPage(xtraTabControl2, pPage, tab01MapColumns, tab02PreviewItems, tab03ConfirmItems, tab04Results,
                ref NextPressedTab01, ref NextPressedTab02, ref NextPressedTab03, ref NextPressedTab04);
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void buttonNext_Click(object sender, EventArgs e)
        {
            // CreateConvertTable runs before SetPreviewColumns inside the step. The page changes
            // only if RunStep returns true, so a failed or rejected step leaves the user on the
            // mapping page.
            if (cImportWizardHelper.RunStep(delegate { CreateConvertTable(); SetPreviewColumns(); }, panelProcessing))
                GoToPage(tab02PreviewItems);
        }

        private void buttonSelectAll_Preview_Click(object sender, EventArgs e)
        {
            // Select All marks for creation only rows whose ItemNum has no value. Rows that have
            // an ItemNum keep whatever ConfirmCreate value they already had.
            cImportWizardHelper.SetRows(mConvertData,
                delegate(cDataImportConvert vData) { if (!vData.ItemNum.HasValue) vData.ConfirmCreate = true; }, mConvertDataGV);
        }

        private void buttonSelectNone_Preview_Click(object sender, EventArgs e)
        {
            // Select None clears ConfirmCreate on every row, including rows that have an ItemNum.
            cImportWizardHelper.SetRows(mConvertData,
                delegate(cDataImportConvert vData) { vData.ConfirmCreate = false; }, mConvertDataGV);
        }

        private void buttonPrevious_Preview_Click(object sender, EventArgs e)
        {
            GoToPage(tab01MapColumns);
        }

        private void buttonNext_Preview_Click(object sender, EventArgs e)
        {
            // The confirm table is rebuilt on each press, before its columns are set, and the page
            // then changes unconditionally.
            LoadConfirmTable();
            SetConfirmColumns();
            GoToPage(tab03ConfirmItems);
        }

        private void buttonPrevious_Confirm_Click(object sender, EventArgs e)
        {
            GoToPage(tab02PreviewItems);
        }

        private void buttonNext_Confirm_Click(object sender, EventArgs e)
        {
            // The delegate processes the items, hides the confirm processing panel and sets the
            // results columns, in that order. The results page opens only when RunOnRows returns
            // true.
            if (cImportWizardHelper.RunOnRows(mConfirmData, "There are no items to create.",
                delegate { ProcessImportItems(); panelProcessing_Confirm.Visible = false; SetResultsColumns(); }))
                GoToPage(tab04Results);
        }

        private void buttonExportCSV_Click(object sender, EventArgs e)
        {
            ExportResults("CSV Files (*.csv)|*.csv", true);
        }

        private void buttonExportExcel_Click(object sender, EventArgs e)
        {
            ExportResults("Excel Files (*.xls)|*.xls", false);
        }

        /// <summary>
        /// One routine serves both export buttons: pCsv picks CSV when true and XLS when false, and
        /// pFilter sets the dialog's file filter.
        /// </summary>
        private void ExportResults(string pFilter, bool pCsv)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = pFilter;
            sfd.Title = "Export Import Results To";
            try
            {
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    // The printable document is built from the link only after a file is chosen,
                    // so cancelling the dialog exports nothing.
                    printableComponentLink1.CreateDocument();
                    if (pCsv)
                        printableComponentLink1.PrintingSystem.ExportToCsv(sfd.FileName);
                    else
                        printableComponentLink1.PrintingSystem.ExportToXls(sfd.FileName);
                }
            }
            catch (Exception ex)
            {
                // Any error from building or exporting is shown to the user rather than thrown.
                XtraMessageBox.Show(ex.Message);
            }
            finally
            {
                // The dialog is disposed whether the export succeeds, fails or is cancelled.
                sfd.Dispose();
            }
        }
        #endregion
    }
}
