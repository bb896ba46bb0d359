/*
 * Shows, in a modal dialog, the inventory items a sale or coupon would affect, and lets the user
 * export them to Excel or CSV or open a landscape print preview. Each of the three constructors
 * sets up the state one way: from a header alone, from a header plus an explicit filter list, or
 * from a loose filter list with a name and flags and no header. On Load the grid's binding source
 * gets a fresh list, LoadData fills it, and the labels switch from "Sale" to "Coupon" wording when
 * the auto-apply flag is false. The Excel export and the print preview share the designer's
 * printable link over the grid and build the same page header text.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using IdeaBlade.Persistence;

using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Grid;

using Model;

using WindowsApplication2.Helper_Classes;
using WindowsApplication2.Pivot_UserControls;
using WindowsApplication2.Wizards;

namespace WindowsApplication2
{
    public partial class xSaleCouponPreviewItems : DevExpress.XtraEditors.XtraForm
    {
        #region Attributes

        /// <summary>
        /// Passed in by the caller and used for every inventory query in LoadData.
        /// </summary>
        private IdeaBlade.Persistence.PersistenceManager mPersMgr;

        /// <summary>
        /// Bound to the grid. It is created in ConfigureBindingSources and refilled with
        /// ReplaceRange, so the bound list object itself never changes.
        /// </summary>
        private IdeaBlade.Persistence.EntityList<Inventory> mInventory;

        /// <summary>
        /// Set only by the second constructor. When it is null and a header exists, LoadData falls
        /// back to the header's own filters.
        /// </summary>
        private IdeaBlade.Persistence.EntityList<SaleCouponFilter> mFilters;
        /// <summary>
        /// Set only by the header-less constructor. LoadData uses it only when mHeader is null.
        /// </summary>
        private List<cSaleCouponFilter> bFilters;

        /// <summary>
        /// Null only when the header-less constructor was used, and that decides which branch
        /// LoadData takes.
        /// </summary>
        private SaleCouponHeader mHeader;

        /// <summary>
        /// Becomes "[Not Set]" on Load when it is empty. It is appended to the name label and to
        /// the printed header.
        /// </summary>
        private String displayName;
        /// <summary>
        /// Empty when there is no header, so the printed header then ends in "Store: " with no
        /// store after it.
        /// </summary>
        private String storeName;

        /// <summary>
        /// True gives "Sale" wording in the labels and headers; false gives "Coupon".
        /// </summary>
        private Boolean isAutoApply = false;
        /// <summary>
        /// When true, LoadData loads all active inventory and ignores any filters.
        /// </summary>
        private Boolean isWholeReceipt = false;

        #endregion

        #region Constructors

        /// <summary>
        /// The header, its DisplayName and its InvGroup's DisplayName must all be non-null, because
        /// each one is read and trimmed here.
        /// </summary>
        public xSaleCouponPreviewItems(PersistenceManager pPersMgr, SaleCouponHeader pHeader)
        {
            InitializeComponent();

            // Replaces the title text set in InitializeComponent with the program name from
            // settings.
            Text = CompanySettings.Default.ProgramName;

            mPersMgr = pPersMgr;

            mHeader = pHeader;

            displayName = pHeader.DisplayName.Trim();
            storeName = pHeader.InvGroup.DisplayName.Trim();

            isAutoApply = cConvert.ToBool(pHeader.IsAutoApply);
            isWholeReceipt = cConvert.ToBool(pHeader.IsWholeReceipt);
        }

        /// <summary>
        /// Same as the header-only constructor, but the filters given here are used in place of the
        /// header's own filters.
        /// </summary>
        public xSaleCouponPreviewItems(PersistenceManager pPersMgr, SaleCouponHeader pHeader, EntityList<SaleCouponFilter> pFilters)
        {
            InitializeComponent();

            Text = CompanySettings.Default.ProgramName;

            mPersMgr = pPersMgr;

            mHeader = pHeader;

            mFilters = pFilters;

            displayName = pHeader.DisplayName.Trim();
            storeName = pHeader.InvGroup.DisplayName.Trim();

            isAutoApply = cConvert.ToBool(pHeader.IsAutoApply);
            isWholeReceipt = cConvert.ToBool(pHeader.IsWholeReceipt);
        }

        /// <summary>
        /// There is no header here, so the store name stays empty and pIsSale becomes the
        /// auto-apply flag.
        /// </summary>
        public xSaleCouponPreviewItems(PersistenceManager pPersMgr, List<cSaleCouponFilter> pFilters, String saleName, Boolean pIsSale, Boolean pIsWholeReceipt)
        {
            InitializeComponent();

            Text = CompanySettings.Default.ProgramName;

            mPersMgr = pPersMgr;

            bFilters = pFilters;

            displayName = saleName;

            storeName = "";

            isAutoApply = pIsSale;

            isWholeReceipt = pIsWholeReceipt;
        }

        #endregion

        #region Methods

        /// <summary>
        /// ShowDialog does not dispose the form when it closes, so each ShowForm overload disposes
        /// it explicitly afterwards.
        /// </summary>
        public static void ShowForm(PersistenceManager pPersMgr, SaleCouponHeader pHeader)
        {

            xSaleCouponPreviewItems frm = new xSaleCouponPreviewItems(pPersMgr, pHeader);
            frm.ShowDialog();
            frm.Dispose();
        }

        public static void ShowForm(PersistenceManager pPersMgr, SaleCouponHeader pHeader, EntityList<SaleCouponFilter> pFilters)
        {

            xSaleCouponPreviewItems frm = new xSaleCouponPreviewItems(pPersMgr, pHeader, pFilters);
            frm.ShowDialog();
            frm.Dispose();
        }

        public static void ShowForm(PersistenceManager pPersMgr, List<cSaleCouponFilter> pFilters, String saleName, Boolean pIsSale, Boolean pIsWholeReceipt)
        {

            xSaleCouponPreviewItems frm = new xSaleCouponPreviewItems(pPersMgr, pFilters, saleName, pIsSale, pIsWholeReceipt);
            frm.ShowDialog();
            frm.Dispose();
        }
        #endregion

        #region Functions

        /// <summary>
        /// ConfigureBindingSources must run before LoadData, because mInventory is null until it
        /// has run.
        /// </summary>
        private void xSaleCouponPreviewItems_Load(object sender, EventArgs e){

            if (displayName == "")
            {
                displayName = "[Not Set]";
            }
            // Initialize used classes
            ConfigureBindingSources();

            LoadData();

            if (isAutoApply == true)
            {
                // no change
            }
            else
            {
                // Turns "Sale Name: " into "Coupon Name: " and the word "Sale" in the description
                // label into "Coupon".
                labelName.Text = labelName.Text.Replace("Sale", "Coupon");
                labelAffected.Text = labelAffected.Text.Replace("Sale", "Coupon");
            }

            // The name is appended after the Replace calls, so a name that contains "Sale" is not
            // rewritten.
            labelName.Text = labelName.Text + displayName;
        }


        /// <summary>
        /// Replaces the designer's typeof(Model.Inventory) schema source with a real, initially
        /// empty list.
        /// </summary>
        private void ConfigureBindingSources()
        {
            this.mInventory = new EntityList<Inventory>();
            this.mInventoryBS.DataSource = this.mInventory;
        }

        /// <summary>
        /// Chooses the source. Whole-receipt loads all active inventory; otherwise, with a header,
        /// explicit filters win over the header's filters, scoped by the header's InvGroupId;
        /// without a header, bFilters are used with no group scope.
        /// </summary>
        private void LoadData()
        {
            if (mHeader != null)
            {
                if (isWholeReceipt == true)
                {
                    this.mInventory.ReplaceRange(cPersistenceHelper.GetInventory_Active(this.mPersMgr));
                }
                else
                {
                    if (mFilters != null)
                    {
                        this.mInventory.ReplaceRange(cInventory.GetSaleCouponEligable(this.mPersMgr, mFilters, mHeader.InvGroupId));
                    }
                    else
                    {
                        // The header's filters are copied into a new EntityList so they match the
                        // EntityList overload used with explicit filters.
                        EntityList<SaleCouponFilter> lFilters = new EntityList<SaleCouponFilter>();
                        lFilters.ReplaceRange(mHeader.SaleCouponFilters);

                        this.mInventory.ReplaceRange(cInventory.GetSaleCouponEligable(this.mPersMgr, lFilters, mHeader.InvGroupId));
                    }
                }
            }
            else
            {
                if (isWholeReceipt == true)
                {
                    this.mInventory.ReplaceRange(cPersistenceHelper.GetInventory_Active(this.mPersMgr));
                }
                else
                {
                    this.mInventory.ReplaceRange(cInventory.GetSaleCouponEligable(mPersMgr, bFilters));
                }
            }
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The dialog is disposed in finally, whether the user cancels, the export succeeds or it
        /// throws. Any exception is shown as a message box.
        /// </summary>
        private void btnExportExcel_Click(object sender, EventArgs e)
        {
            String sFileName = string.Empty;
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "Excel files (*.xls)|*.xls";
            sfd.CreatePrompt = true;
            sfd.Title = "Export Excel File To";
            try
            {

                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    ExportOptions lOptions = printableComponentLink1.PrintingSystem.ExportOptions;
                    String fExport = sfd.FileName;

                    String lHeaderText = "";

                    if (isAutoApply == true)
                    {
                        lHeaderText += "Sale";
                    }
                    else
                    {
                        lHeaderText += "Coupon";
                    }
                    // For example, a coupon with displayName "Spring" and storeName "Main" gives
                    // "Coupon: Spring, Store: Main, Preview Items".
                    lHeaderText = lHeaderText + ": " + displayName;

                    try
                    {
                        lHeaderText = lHeaderText + ", Store: " + storeName;
                    }
                    catch { }
                    lHeaderText += ", Preview Items";

                    // The header is rebuilt on every export and replaces whatever header the
                    // shared link held before, including one set by PrintPreview.
                    printableComponentLink1.PageHeaderFooter = (DevExpress.XtraPrinting.PageHeaderFooter)cPivotPrintHelper.BuildPivotHeaderFooter((DevExpress.XtraPrinting.PageHeaderFooter)printableComponentLink1.PageHeaderFooter, lHeaderText);

                    // The document is regenerated from the grid's current rows before export, so
                    // the file matches what the grid shows now.
                    printableComponentLink1.CreateDocument();

                    printableComponentLink1.PrintingSystem.ExportToXls(fExport);
                }
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                sfd.Dispose();
            }
        }

        /// <summary>
        /// A new link and printing system are used, so the CSV carries none of the page header or
        /// margins set on the shared link.
        /// </summary>
        private void btnExportCsv_Click(object sender, EventArgs e)
        {
            String sFileName = string.Empty;
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "CSV Files (*.csv)|*.csv";
            sfd.CreatePrompt = true;
            sfd.Title = "Export CSV File To";
            try
            {

                if (sfd.ShowDialog() == DialogResult.OK)
                {

                    DevExpress.XtraPrinting.PrintableComponentLink printableComponentLink = new DevExpress.XtraPrinting.PrintableComponentLink(new DevExpress.XtraPrinting.PrintingSystem());

                    printableComponentLink.Component = mInventoryGC;
                    printableComponentLink.CreateDocument();

                    // Fields are separated by a comma followed by a space.
                    printableComponentLink.PrintingSystem.ExportOptions.Csv.Separator = ", ";


                    printableComponentLink.PrintingSystem.ExportToCsv(sfd.FileName);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                sfd.Dispose();
            }
        }

        private void buttonPrintPreview_Click(object sender, EventArgs e)
        {
            PrintPreview();
        }

        /// <summary>
        /// Builds the same header text as the Excel export, then sets 50-unit margins on every side
        /// and landscape orientation before showing the preview.
        /// </summary>
        private void PrintPreview()
        {
            try
            {

                ExportOptions lOptions = printableComponentLink1.PrintingSystem.ExportOptions;

                String lHeaderText = "";

                if (isAutoApply == true)
                {
                    lHeaderText += "Sale";
                }
                else
                {
                    lHeaderText += "Coupon";
                }
                lHeaderText = lHeaderText + ": " + displayName.Trim();

                try
                {
                    lHeaderText = lHeaderText + ", Store: " + storeName;
                }
                catch{}
                lHeaderText += ", Preview Items";

                // Setting this on the shared link also affects a later Excel export until that
                // export rebuilds the header.
                printableComponentLink1.PageHeaderFooter = cPivotPrintHelper.BuildPivotHeaderFooter((DevExpress.XtraPrinting.PageHeaderFooter)printableComponentLink1.PageHeaderFooter, lHeaderText);

                //Adjust page margins
                printableComponentLink1.Margins.Bottom = 50;
                printableComponentLink1.Margins.Left = 50;
                printableComponentLink1.Margins.Right = 50;
                printableComponentLink1.Margins.Top = 50;

                printableComponentLink1.Landscape = true;

                // The document must be created after the header, margins and orientation are set,
                // or the preview would not show them.
                printableComponentLink1.CreateDocument();

                printableComponentLink1.ShowPreviewDialog();
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Trims only the displayed text of the description, description 2, department, category
        /// and vendor columns. The bound values are unchanged, and the other columns are not
        /// trimmed.
        /// </summary>
        private void mInventoryGV_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.Column == colDescription
                    || e.Column == colDescription2
                    || e.Column == colDeptName
                    || e.Column == colCategoryName
                    || e.Column == colVendorName)
            {
                try
                {
                    e.DisplayText = cConvert.ToString(e.DisplayText).Trim();
                }
                catch { }
            }
        }

        #endregion
    }
}
