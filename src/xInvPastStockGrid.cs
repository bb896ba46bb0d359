/*
 * Shows, as a read-only grid, each active inventory item's quantity on a chosen past day for one
 * inventory group, and can export the grid to CSV. On load the form first runs a filter dialog; if
 * the user accepts it, ConfigureBindingSources, LoadData and ProcessData run in that order,
 * because the later two fill the lists the first creates. ProcessData picks each item's quantity
 * from an audit in the chosen day, else from the earliest matching later audit's old value, else
 * from the current on-hand figure. The grid reads cInvPastStock rows through mInvPastStockBS.
 */
using System;
using System.Windows.Forms;

namespace WindowsApplication2
{
    public class xInvPastStockGrid : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        // Custom Variables
        private IdeaBlade.Persistence.PersistenceManager mPersMgr;
        /// <summary>
        /// Active inventory items, filled by LoadData; ProcessData builds one row for each of them
        /// that has a quantity record.
        /// </summary>
        private IdeaBlade.Persistence.EntityList<Model.Inventory> mInventory;
        /// <summary>
        /// The rows shown in the grid; ConfigureBindingSources makes this list the binding source's
        /// data before ProcessData adds to it.
        /// </summary>
        private System.Collections.Generic.List<cInvPastStock> mInvPastStock;
        private DevExpress.XtraGrid.GridControl mInvPastStockGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mInvPastStockGV;
        private System.Windows.Forms.BindingSource mInvPastStockBS;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colStoreName;
        private DevExpress.XtraGrid.Columns.GridColumn colSku;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription2;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription3;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription4;
        private DevExpress.XtraGrid.Columns.GridColumn colSize;
        private DevExpress.XtraGrid.Columns.GridColumn colAttribute;
        private DevExpress.XtraGrid.Columns.GridColumn colAttribute2;
        private DevExpress.XtraGrid.Columns.GridColumn colDepartment;
        private DevExpress.XtraGrid.Columns.GridColumn colCategory;
        private DevExpress.XtraGrid.Columns.GridColumn colVendorName;
        private DevExpress.XtraGrid.Columns.GridColumn colVendorAbvName;
        private DevExpress.XtraGrid.Columns.GridColumn colDep_Cat_Sub;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colCost;
        private DevExpress.XtraGrid.Columns.GridColumn colExtCost;
        private DevExpress.XtraGrid.Columns.GridColumn colPriceLevel1;
        private DevExpress.XtraGrid.Columns.GridColumn colPriceLevel2;
        private DevExpress.XtraGrid.Columns.GridColumn colPriceLevel3;
        private DevExpress.XtraGrid.Columns.GridColumn colPriceLevel4;
        private DevExpress.XtraGrid.Columns.GridColumn colPriceLevel5;
        private DevExpress.XtraEditors.SimpleButton buttonClose;

        /// <summary>
        /// The caption set by InitializeComponent is replaced here with the program name from
        /// company settings.
        /// </summary>
        public xInvPastStockGrid(IdeaBlade.Persistence.PersistenceManager pPersMgr)
        {
            InitializeComponent();
            this.Text = CompanySettings.Default.ProgramName;
            mPersMgr = pPersMgr;
        }

        /// <summary>
        /// Opens the form modally and disposes it once the dialog closes, so callers need not keep
        /// a reference.
        /// </summary>
        public static void ShowForm(IdeaBlade.Persistence.PersistenceManager pPersMgr)
        {
            xInvPastStockGrid c = new xInvPastStockGrid(pPersMgr);
            c.ShowDialog();
            c.Dispose();
        }

        private void xInvPastStockGrid_Load(object sender, EventArgs e)
        {
            // A false result from the filter dialog closes the form before any data is loaded.
            if (WindowsApplication2.Filter_Forms.xFilterForm6a.ShowForm(this.mPersMgr))
            {
                this.Cursor = Cursors.WaitCursor;
                this.ConfigureBindingSources();
                this.LoadData();
                this.ProcessData();
                this.Cursor = Cursors.Default;
            }
            else
            {
                this.Close();
            }
        }

        private void ConfigureBindingSources()
        {
            // New, empty lists on each call, so the grid never shows rows from an earlier load.
            this.mInventory = new IdeaBlade.Persistence.EntityList<Model.Inventory>();
            this.mInvPastStock = new System.Collections.Generic.List<cInvPastStock>();
            // Bind Grid to Data Source
            this.mInvPastStockBS.DataSource = this.mInvPastStock;
        }

        private void LoadData()
        {
            this.mInventory.ReplaceRange(WindowsApplication2.Helper_Classes.cPersistenceHelper.GetInventory_Active(this.mPersMgr));
        }

        private void ProcessData()
        {
            DateTime endDate;
            DateTime startDate;

            // Taken only to trace how long ProcessData takes.
            DateTime StartTime = DateTime.Now;

            startDate = CompanySettings.Default.mDateFilter1start;

            // The range covers the whole chosen day: a start at midnight gives an end of
            // 23:59:59.999 on that same day.
            endDate = startDate.AddDays(1);
            endDate = endDate.AddMilliseconds(-1);

            // Lets load all qty table information to get previous qty for item not found in inv qty audit table.
            IdeaBlade.Persistence.EntityList<Model.InvStoreQuantity> invQuantityTable = new IdeaBlade.Persistence.EntityList<Model.InvStoreQuantity>();
            // Current per-group quantity records, the last fallback when an item has no audit on
            // or after the chosen day.
            invQuantityTable.ReplaceRange(WindowsApplication2.Helper_Classes.cPersistenceHelper.GetInvStoreQuantity_Active(this.mPersMgr, false));

            // Lets load the inv qty audit table with just the records from the report date range
            IdeaBlade.Persistence.EntityList<Model.InvQtyAudit> invOldQuantityTable = new IdeaBlade.Persistence.EntityList<Model.InvQtyAudit>();
            // Audits inside the chosen day, requested in descending order, so the Find below takes
            // the first match in that order.
            invOldQuantityTable.ReplaceRange(WindowsApplication2.Helper_Classes.cPersistenceHelper.GetInvQtyAudit_Date(this.mPersMgr, startDate, endDate, System.ComponentModel.ListSortDirection.Descending));

            // Lets load the inv qty audit table with all future audits
            IdeaBlade.Persistence.EntityList<Model.InvQtyAudit> invOldQuantityTable2 = new IdeaBlade.Persistence.EntityList<Model.InvQtyAudit>();
            // Audits from the end of the chosen day up to five days ahead; a change made after the
            // day still tells, through its old value, what the quantity was on that day.
            invOldQuantityTable2.ReplaceRange(WindowsApplication2.Helper_Classes.cPersistenceHelper.GetInvQtyAudit_Date(this.mPersMgr, endDate, DateTime.Now.AddDays(5)));

            foreach (Model.Inventory invItem in this.mInventory)
            {
                // Scans the whole quantity table for each item, keeping only records for this item
                // in the group picked in the filter settings.
                System.Collections.Generic.List<Model.InvStoreQuantity> qtyTable = invQuantityTable.FindAll(delegate(Model.InvStoreQuantity pQty)
                {
                    if (pQty.ItemNum == invItem.ItemNum && pQty.InvGroupId == Settings.FilterSettings.Default.SingleInvGroupId) return true;
                    else return false;
                }
                );

                // An item with no quantity record in that group adds no row to the grid.
                if (qtyTable.Count > 0)
                {
                    Model.InvQtyAudit invQtyAudit = invOldQuantityTable.Find(delegate(Model.InvQtyAudit pAudit)
                    {
                        // Only the first matching quantity record is checked; any further matches
                        // are ignored.
                        if (pAudit.InvQtyId == qtyTable[0].Id) return true;
                        else return false;
                    }
                    );

                    if (invQtyAudit != null)
                    {
                        // An audit within the day gives the quantity after that change.
                        cInvPastStock cipItem = new cInvPastStock(invItem, Helper_Classes.cConvert.ToDecimal(invQtyAudit.QtyNew), Settings.FilterSettings.Default.SingleInvGroupName);
                        this.mInvPastStock.Add(cipItem);
                    }
                    else
                    {
                        // No audit within the day, so the first later audit for the same quantity
                        // record is tried.
                        invQtyAudit = invOldQuantityTable2.Find(delegate(Model.InvQtyAudit pAudit)
                        {
                            if (pAudit.InvQtyId == qtyTable[0].Id) return true;
                            else return false;
                        }
                        );

                        if (invQtyAudit != null)
                        {
                            // A later audit's old value is the quantity that stood before that
                            // change.
                            cInvPastStock cipItem = new cInvPastStock(invItem, Helper_Classes.cConvert.ToDecimal(invQtyAudit.QtyOld), Settings.FilterSettings.Default.SingleInvGroupName);
                            this.mInvPastStock.Add(cipItem);
                        }
                        else
                        {
                            // With no audit on or after the day, the current on-hand quantity is
                            // taken as the past one.
                            cInvPastStock cipItem = new cInvPastStock(invItem, Helper_Classes.cConvert.ToDecimal(qtyTable[0].LocationOHQty), Settings.FilterSettings.Default.SingleInvGroupName);
                            this.mInvPastStock.Add(cipItem);
                        }
                    }
                }
            }

            // Written only when the performance debug setting is on.
            IdeaBlade.Util.TraceFns.WriteLineIf(Settings.DebugSettings.Default.DebugPerform, "ProcessData Time: " + DateTime.Now.Subtract(StartTime).TotalMilliseconds.ToString() + " milliseconds.");
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void buttonExportCSV_Click(object sender, EventArgs e)
        {
            string path = string.Empty;

            System.Windows.Forms.SaveFileDialog dialog = new System.Windows.Forms.SaveFileDialog();
            dialog.Filter = "CSV Files (*.csv)|*.csv";
            dialog.CreatePrompt = true;
            dialog.Title = "Export CSV File To";

            try
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // A new printing link is built for each export; it renders the grid as it is
                    // now, with its visible columns and any auto-filter applied.
                    DevExpress.XtraPrinting.PrintableComponentLink componentLink1 =
                        new DevExpress.XtraPrinting.PrintableComponentLink(new DevExpress.XtraPrinting.PrintingSystem());
                    componentLink1.Component = this.mInvPastStockGC;
                    componentLink1.CreateDocument();
                    // Fields in the exported file are separated by a comma and a space.
                    componentLink1.PrintingSystem.ExportOptions.Csv.Separator = ", ";
                    componentLink1.PrintingSystem.ExportToCsv(dialog.FileName);
                }
            }
            catch (Exception ex)
            {
                // Any failure while building or writing the file is shown to the user and leaves
                // the form open.
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                // The dialog is disposed whether the user cancels, the export succeeds or it
                // fails.
                dialog.Dispose();
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only managed components in the container are released, and only when called from
            // Dispose rather than a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(xInvPastStockGrid));
            this.mInvPastStockBS = new System.Windows.Forms.BindingSource(this.components);
            this.mInvPastStockGC = new DevExpress.XtraGrid.GridControl();
            this.mInvPastStockGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoreName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSku = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAttribute = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAttribute2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepartment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVendorName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVendorAbvName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDep_Cat_Sub = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPriceLevel1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPriceLevel2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPriceLevel3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPriceLevel4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPriceLevel5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.buttonClose = new DevExpress.XtraEditors.SimpleButton();
            this.buttonExportCSV = new DevExpress.XtraEditors.SimpleButton();
            this.printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            this.printableComponentLink1 = new DevExpress.XtraPrinting.PrintableComponentLink(this.components);
            this.colExtCost = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.mInvPastStockBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvPastStockGC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvPastStockGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).BeginInit();
            this.SuspendLayout();
            // 
            // mInvPastStockBS
            // 
            this.mInvPastStockBS.DataSource = typeof(WindowsApplication2.cInvPastStock);
            // 
            // mInvPastStockGC
            // 
            this.mInvPastStockGC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mInvPastStockGC.DataSource = this.mInvPastStockBS;
            this.mInvPastStockGC.Location = new System.Drawing.Point(13, 13);
            this.mInvPastStockGC.MainView = this.mInvPastStockGV;
            this.mInvPastStockGC.Name = "mInvPastStockGC";
            this.mInvPastStockGC.Size = new System.Drawing.Size(921, 634);
            this.mInvPastStockGC.TabIndex = 0;
            this.mInvPastStockGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mInvPastStockGV});
            // 
            // mInvPastStockGV
            // 
            this.mInvPastStockGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colQuantity,
            this.colStoreName,
            this.colSku,
            this.colDescription,
            this.colDescription2,
            this.colDescription3,
            this.colDescription4,
            this.colSize,
            this.colAttribute,
            this.colAttribute2,
            this.colDepartment,
            this.colCategory,
            this.colVendorName,
            this.colVendorAbvName,
            this.colDep_Cat_Sub,
            this.colPrice,
            this.colCost,
            this.colPriceLevel1,
            this.colPriceLevel2,
            this.colPriceLevel3,
            this.colPriceLevel4,
            this.colPriceLevel5,
            this.colExtCost});
            this.mInvPastStockGV.GridControl = this.mInvPastStockGC;
            this.mInvPastStockGV.Name = "mInvPastStockGV";
            this.mInvPastStockGV.OptionsView.ShowAutoFilterRow = true;
            this.mInvPastStockGV.OptionsView.ShowDetailButtons = false;
            // 
            // colQuantity
            // 
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.OptionsColumn.AllowEdit = false;
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 5;
            // 
            // colStoreName
            // 
            this.colStoreName.FieldName = "StoreName";
            this.colStoreName.Name = "colStoreName";
            this.colStoreName.OptionsColumn.AllowEdit = false;
            // 
            // colSku
            // 
            this.colSku.FieldName = "Sku";
            this.colSku.Name = "colSku";
            this.colSku.OptionsColumn.AllowEdit = false;
            this.colSku.OptionsColumn.ReadOnly = true;
            this.colSku.Visible = true;
            this.colSku.VisibleIndex = 0;
            // 
            // colDescription
            // 
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colDescription.OptionsColumn.ReadOnly = true;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 1;
            // 
            // colDescription2
            // 
            this.colDescription2.FieldName = "Description2";
            this.colDescription2.Name = "colDescription2";
            this.colDescription2.OptionsColumn.AllowEdit = false;
            this.colDescription2.OptionsColumn.ReadOnly = true;
            this.colDescription2.Visible = true;
            this.colDescription2.VisibleIndex = 2;
            // 
            // colDescription3
            // 
            this.colDescription3.FieldName = "Description3";
            this.colDescription3.Name = "colDescription3";
            this.colDescription3.OptionsColumn.AllowEdit = false;
            this.colDescription3.OptionsColumn.ReadOnly = true;
            // 
            // colDescription4
            // 
            this.colDescription4.FieldName = "Description4";
            this.colDescription4.Name = "colDescription4";
            this.colDescription4.OptionsColumn.AllowEdit = false;
            this.colDescription4.OptionsColumn.ReadOnly = true;
            // 
            // colSize
            // 
            this.colSize.FieldName = "Size";
            this.colSize.Name = "colSize";
            this.colSize.OptionsColumn.AllowEdit = false;
            this.colSize.OptionsColumn.ReadOnly = true;
            this.colSize.Visible = true;
            this.colSize.VisibleIndex = 3;
            // 
            // colAttribute
            // 
            this.colAttribute.FieldName = "Attribute";
            this.colAttribute.Name = "colAttribute";
            this.colAttribute.OptionsColumn.AllowEdit = false;
            this.colAttribute.OptionsColumn.ReadOnly = true;
            this.colAttribute.Visible = true;
            this.colAttribute.VisibleIndex = 4;
            // 
            // colAttribute2
            // 
            this.colAttribute2.FieldName = "Attribute2";
            this.colAttribute2.Name = "colAttribute2";
            this.colAttribute2.OptionsColumn.AllowEdit = false;
            this.colAttribute2.OptionsColumn.ReadOnly = true;
            // 
            // colDepartment
            // 
            this.colDepartment.FieldName = "Department";
            this.colDepartment.Name = "colDepartment";
            this.colDepartment.OptionsColumn.AllowEdit = false;
            this.colDepartment.OptionsColumn.ReadOnly = true;
            // 
            // colCategory
            // 
            this.colCategory.FieldName = "Category";
            this.colCategory.Name = "colCategory";
            this.colCategory.OptionsColumn.AllowEdit = false;
            this.colCategory.OptionsColumn.ReadOnly = true;
            // 
            // colVendorName
            // 
            this.colVendorName.FieldName = "VendorName";
            this.colVendorName.Name = "colVendorName";
            this.colVendorName.OptionsColumn.AllowEdit = false;
            this.colVendorName.OptionsColumn.ReadOnly = true;
            // 
            // colVendorAbvName
            // 
            this.colVendorAbvName.FieldName = "VendorAbvName";
            this.colVendorAbvName.Name = "colVendorAbvName";
            this.colVendorAbvName.OptionsColumn.AllowEdit = false;
            this.colVendorAbvName.OptionsColumn.ReadOnly = true;
            // 
            // colDep_Cat_Sub
            // 
            this.colDep_Cat_Sub.FieldName = "Dep_Cat_Sub";
            this.colDep_Cat_Sub.Name = "colDep_Cat_Sub";
            this.colDep_Cat_Sub.OptionsColumn.AllowEdit = false;
            this.colDep_Cat_Sub.OptionsColumn.ReadOnly = true;
            // 
            // colPrice
            // 
            this.colPrice.FieldName = "Price";
            this.colPrice.Name = "colPrice";
            this.colPrice.OptionsColumn.AllowEdit = false;
            this.colPrice.OptionsColumn.ReadOnly = true;
            // 
            // colCost
            // 
            this.colCost.FieldName = "Cost";
            this.colCost.Name = "colCost";
            this.colCost.OptionsColumn.AllowEdit = false;
            this.colCost.OptionsColumn.ReadOnly = true;
            // 
            // colPriceLevel1
            // 
            this.colPriceLevel1.FieldName = "PriceLevel1";
            this.colPriceLevel1.Name = "colPriceLevel1";
            this.colPriceLevel1.OptionsColumn.AllowEdit = false;
            this.colPriceLevel1.OptionsColumn.ReadOnly = true;
            // 
            // colPriceLevel2
            // 
            this.colPriceLevel2.FieldName = "PriceLevel2";
            this.colPriceLevel2.Name = "colPriceLevel2";
            this.colPriceLevel2.OptionsColumn.AllowEdit = false;
            this.colPriceLevel2.OptionsColumn.ReadOnly = true;
            // 
            // colPriceLevel3
            // 
            this.colPriceLevel3.FieldName = "PriceLevel3";
            this.colPriceLevel3.Name = "colPriceLevel3";
            this.colPriceLevel3.OptionsColumn.AllowEdit = false;
            this.colPriceLevel3.OptionsColumn.ReadOnly = true;
            // 
            // colPriceLevel4
            // 
            this.colPriceLevel4.FieldName = "PriceLevel4";
            this.colPriceLevel4.Name = "colPriceLevel4";
            this.colPriceLevel4.OptionsColumn.AllowEdit = false;
            this.colPriceLevel4.OptionsColumn.ReadOnly = true;
            // 
            // colPriceLevel5
            // 
            this.colPriceLevel5.FieldName = "PriceLevel5";
            this.colPriceLevel5.Name = "colPriceLevel5";
            this.colPriceLevel5.OptionsColumn.AllowEdit = false;
            this.colPriceLevel5.OptionsColumn.ReadOnly = true;
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.Location = new System.Drawing.Point(940, 12);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 1;
            this.buttonClose.Text = "Close";
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // buttonExportCSV
            // 
            this.buttonExportCSV.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonExportCSV.Location = new System.Drawing.Point(940, 41);
            this.buttonExportCSV.Name = "buttonExportCSV";
            this.buttonExportCSV.Size = new System.Drawing.Size(75, 23);
            this.buttonExportCSV.TabIndex = 2;
            this.buttonExportCSV.Text = "Export CSV";
            this.buttonExportCSV.Click += new System.EventHandler(this.buttonExportCSV_Click);
            // 
            // printingSystem1
            // 
            this.printingSystem1.Links.AddRange(new object[] {
            this.printableComponentLink1});
            // 
            // printableComponentLink1
            // 
            this.printableComponentLink1.Component = this.mInvPastStockGC;
            this.printableComponentLink1.ImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("printableComponentLink1.ImageCollection.ImageStream")));
            this.printableComponentLink1.PrintingSystem = this.printingSystem1;
            this.printableComponentLink1.PrintingSystemBase = this.printingSystem1;
            // 
            // colExtCost
            // 
            this.colExtCost.FieldName = "ExtCost";
            this.colExtCost.Name = "colExtCost";
            this.colExtCost.OptionsColumn.AllowEdit = false;
            this.colExtCost.Visible = true;
            this.colExtCost.VisibleIndex = 6;
            // 
            // xInvPastStockGrid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1027, 659);
            this.ControlBox = false;
            this.Controls.Add(this.buttonExportCSV);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.mInvPastStockGC);
            this.Name = "xInvPastStockGrid";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xInvPastStockGrid";
            this.Load += new System.EventHandler(this.xInvPastStockGrid_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mInvPastStockBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvPastStockGC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvPastStockGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// These controls are created and wired in InitializeComponent; the export button's Click
        /// handler is buttonExportCSV_Click.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton buttonExportCSV;
        private DevExpress.XtraPrinting.PrintingSystem printingSystem1;
        private DevExpress.XtraPrinting.PrintableComponentLink printableComponentLink1;
    }
}
