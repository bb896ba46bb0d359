/*
 * Dialog that shows style items of a main inventory item in a pivot grid, with Size as rows,
 * Attribute as columns and Quantity as data. Each constructor picks a mode: single, from one
 * transfer header and detail, or multi, from a list of headers. On load, ConfigureBindingSources
 * creates and binds the lists, and LoadData fetches the inventory tied to the main item's ItemNum.
 * Then LoadStyleItems builds cInvStyle rows in single mode, or LoadStyleItems2 builds
 * cInvStyleTransfer rows with per-header quantities. In multi mode, double-clicking a cell opens a
 * drill-down grid whose headers are mapped back to pivot field captions.
 */
#region namespace imports
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using DevExpress.XtraPivotGrid;
using IdeaBlade.Persistence.Rdb;
using Model;
using IdeaBlade.Persistence;
using WindowsApplication2.Helper_Classes;
using DevExpress.XtraEditors;
#endregion

namespace WindowsApplication2
{
    public class xReceiveStyleItemTransfer : DevExpress.XtraEditors.XtraForm
    {
        #region private member variables to hold designtime entities and easyDatatables
        private PivotGridControl pivotStyleItems;

        private BindingSource mInvStyleBS;
        private BindingSource mInvStyleTransferBS;
        private PivotGridField fieldSize;
        private PivotGridField fieldAttribute;
        private PivotGridField fieldQuantity;

        private PersistenceManager mPersMgr;
        private TransferHeader mHeader;
        private TransferDetail mDetail;
        private Inventory mMainItem;
        private EntityList<TransferHeader> mTransferHeaders;
        private EntityList<TransferDetail> mTransferDetails;
        private EntityList<Model.Inventory> mInventory;

        private List<cInvStyle> mInvStyle;
        private List<cInvStyleTransfer> mInvStyleTransfer;        
        
        /// <summary>
        /// True only for the single-transfer constructor; it picks the loader in the Load handler
        /// and turns off drill-down on double-click.
        /// </summary>
        private bool isSingleTransfer;
        
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pivotStyleItems = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.fieldSize = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldAttribute = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldQuantity = new DevExpress.XtraPivotGrid.PivotGridField();
            this.mInvStyleTransferBS = new System.Windows.Forms.BindingSource(this.components);           
            this.mInvStyleBS = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pivotStyleItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvStyleTransferBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvStyleBS)).BeginInit();
            this.SuspendLayout();
            // 
            // pivotStyleItems
            // 
            this.pivotStyleItems.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pivotStyleItems.Cursor = System.Windows.Forms.Cursors.Default;
            this.pivotStyleItems.DataSource = this.mInvStyleTransferBS;
            this.pivotStyleItems.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.fieldSize,
            this.fieldAttribute,
            this.fieldQuantity});
            this.pivotStyleItems.Location = new System.Drawing.Point(12, 79);
            this.pivotStyleItems.Name = "pivotStyleItems";
            this.pivotStyleItems.Size = new System.Drawing.Size(737, 384);
            this.pivotStyleItems.TabIndex = 0;
            this.pivotStyleItems.CellDoubleClick += new DevExpress.XtraPivotGrid.PivotCellEventHandler(this.pivotStyleItems_CellDoubleClick);
            // 
            // fieldSize
            // 
            this.fieldSize.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea;
            this.fieldSize.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldSize.AreaIndex = 0;
            this.fieldSize.FieldName = "Size";
            this.fieldSize.Name = "fieldSize";
            // 
            // fieldAttribute
            // 
            this.fieldAttribute.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea;
            this.fieldAttribute.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldAttribute.AreaIndex = 0;
            this.fieldAttribute.FieldName = "Attribute";
            this.fieldAttribute.Name = "fieldAttribute";
            // 
            // fieldQuantity
            // 
            this.fieldQuantity.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
            this.fieldQuantity.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldQuantity.AreaIndex = 0;
            this.fieldQuantity.FieldName = "Quantity";
            this.fieldQuantity.Name = "fieldQuantity";
            // 
            // mInvStyleTransferBS
            // 
            this.mInvStyleTransferBS.DataSource = typeof(WindowsApplication2.Helper_Classes.cInvStyleTransfer);
            // 
            // mInvStyleBS
            // 
            this.mInvStyleBS.DataSource = typeof(WindowsApplication2.Helper_Classes.cInvStyle);
            // 
            // xReceiveStyleItemTransfer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(761, 538);
            this.Controls.Add(this.pivotStyleItems);
            this.Name = "xReceiveStyleItemTransfer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xReceiveStyleItemTransfer";
            this.Load += new System.EventHandler(this.xReceiveStyleItem_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pivotStyleItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvStyleTransferBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvStyleBS)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #region constructors and factory methods

        /// <summary>
        /// The main item is read from pDetail.Inventory, so pDetail must not be null.
        /// mTransferHeaders stays null in this mode until ConfigureBindingSources replaces it with
        /// an empty list.
        /// </summary>
        public xReceiveStyleItemTransfer(PersistenceManager pPersMgr, TransferHeader  pHeader, TransferDetail  pDetail)
        {
            InitializeComponent();
            this.Text = CompanySettings.Default.ProgramName;
            mPersMgr = pPersMgr;
            mHeader = pHeader;
            mDetail = pDetail;
            mMainItem = (Inventory)mDetail.Inventory;
            isSingleTransfer = true;
        }

        public xReceiveStyleItemTransfer(PersistenceManager pPersMgr, EntityList<TransferHeader> pHeaders, Inventory pMainItem )
        {
            InitializeComponent();
            this.Text = CompanySettings.Default.ProgramName;
            mPersMgr = pPersMgr;
            mTransferHeaders = pHeaders;
            mMainItem = pMainItem;
            isSingleTransfer = false;
        }

        /// <summary>
        /// Runs the multi-header dialog modally and disposes it once it closes.
        /// </summary>
        public static void ShowForm(PersistenceManager pPersMgr, EntityList<TransferHeader> pHeaders, Inventory pMainItem)
        {
            xReceiveStyleItemTransfer dlg = new xReceiveStyleItemTransfer(pPersMgr, pHeaders, pMainItem);            
            dlg.ShowDialog();
            dlg.Dispose();
        }

        #endregion

        #region form events

        /// <summary>
        /// The order matters: the lists must exist before LoadData fills mInventory, and mInventory
        /// must be filled before either loader walks it. In single mode the grid is switched from
        /// the designer's mInvStyleTransferBS to mInvStyleBS after the rows are built.
        /// </summary>
        private void xReceiveStyleItem_Load(object sender, EventArgs e)
        {
            ConfigureBindingSources();
            LoadData();
            if (isSingleTransfer)
            {
                LoadStyleItems();
                pivotStyleItems.DataSource = this.mInvStyleBS;
            }
            else
            {
                LoadStyleItems2();
            }

        }


        #endregion

        #region form methods

        private void ConfigureBindingSources()
        {
            // Keeps the headers from the multi constructor and substitutes an empty list when none
            // were given.
            mTransferHeaders = mTransferHeaders ?? new EntityList<Model.TransferHeader>();
            mTransferDetails = new EntityList<Model.TransferDetail>();
            mInventory = new EntityList<Inventory>();

            mInvStyle = new List<cInvStyle>();
            // The binding sources point at these same list instances, which the loaders fill
            // afterwards.
            this.mInvStyleBS.DataSource = mInvStyle;

            mInvStyleTransfer = new List<cInvStyleTransfer>();
            this.mInvStyleTransferBS.DataSource = mInvStyleTransfer;
        }

        private void LoadData()
        {            
            // ReplaceRange swaps out the whole contents, so mInventory holds only what the helper
            // returns for mMainItem.ItemNum.
            mInventory.ReplaceRange(cPersistenceHelper.GetInventory_StyleParentItem(mPersMgr, mMainItem.ItemNum));            
        }

        private void LoadStyleItems()
        {
            cInvStyle lInvStyle;

            foreach (Inventory iInventory in this.mInventory)
            {
                // Cost, price and the five Udf fields are copied from the main item, not from the
                // style item itself; Cost and Price go through cConvert.ToDecimal.
                lInvStyle = new cInvStyle(iInventory);
                lInvStyle.Cost = cConvert.ToDecimal(mMainItem.Cost);
                lInvStyle.Price = cConvert.ToDecimal(mMainItem.Price);
                lInvStyle.Udf1 = mMainItem.Udf1;
                lInvStyle.Udf2 = mMainItem.Udf2;
                lInvStyle.Udf3 = mMainItem.Udf3;
                lInvStyle.Udf4 = mMainItem.Udf4;
                lInvStyle.Udf5 = mMainItem.Udf5;
                
                mInvStyle.Add(lInvStyle);
            }

        }

        private void LoadStyleItems2()
        {
            EntityList<TransferDetail> lTransferDetails;
            RdbQuery lQuery;
            decimal lQty;
            cInvStyleTransfer lInvStyleTransfer;

            foreach (TransferHeader iHeader in this.mTransferHeaders)
            {
                // Adds one row per header and variant pair, so 2 headers and 3 variants give 6
                // rows. Each row carries the header's quantity of that variant.
                foreach (Inventory iInventory in this.mInventory)
                {
                    lTransferDetails = new EntityList<TransferDetail>();
                    lQuery = new RdbQuery(typeof(TransferDetail));
                    lQuery.AddClause("TransferId", EntityQueryOp.EQ, iHeader.TransferId);
                    lQuery.AddClause("ItemNum", EntityQueryOp.EQ, iInventory.ItemNum);
                    // CacheOnly searches only entities already held by mPersMgr, so a detail that
                    // was never loaded counts as absent and yields quantity 0.
                    lTransferDetails.ReplaceRange(mPersMgr.GetEntities<TransferDetail>(lQuery, QueryStrategy.CacheOnly));
                    lQty = 0;
                    // When several details match, only the first one's quantity is used.
                    if (lTransferDetails.Count >0)
                    {
                        lQty = cConvert.ToDecimal(lTransferDetails[0].Quantity);
                    }

                    // The row is built from the style item, the header's InvGroup_1 and the
                    // quantity found above.
                    lInvStyleTransfer = new cInvStyleTransfer(iInventory, iHeader.InvGroup_1, lQty);                    
                    mInvStyleTransfer.Add(lInvStyleTransfer);
                }
            }

        }
        #endregion

        private void pivotStyleItems_CellDoubleClick(object sender, PivotCellEventArgs e)
        {            
            // CreateDrillDownDataSource returns the source rows behind the clicked cell. In single
            // mode nothing happens.
            if (isSingleTransfer == false) ShowDrilldown(e.CreateDrillDownDataSource());
        }
        void ShowDrilldown(PivotDrillDownDataSource ds)
        {
            XtraForm frm = new XtraForm();            
            frm.Text = "Drill Down Form";
            // The title becomes the main item's trimmed Sku and Description only when the cell has
            // rows; otherwise the generic text stays.
            if (ds.RowCount > 0)
            {
                frm.Text = mMainItem.Sku.Trim() + " " + mMainItem.Description.Trim();
            }
            frm.StartPosition = FormStartPosition.CenterParent;
            DataGridView grd = new DataGridView();
            grd.Parent = frm;
            // The handler is attached before DataSource is set, so it fires when binding completes
            // and renames the columns.
            grd.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(grid_DataBindingComplete);
            grd.Dock = DockStyle.Fill;
            grd.DataSource = ds;
            frm.Width = 520;
            frm.Height = 300;
            frm.ShowDialog();
            frm.Dispose();
        }
        private void grid_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            DataGridView grid = (DataGridView)sender;
            for (int i = 0; i < grid.ColumnCount; i++)
            {
                DataGridViewColumn col = grid.Columns[i];
                col.HeaderText = GetHeaderText(col.Name);
            }
        }
        /// <summary>
        /// Returns the Caption of the first pivot field whose OLAPDrillDownColumnName equals the
        /// column name. With no match, the name is returned unchanged, so a column "Size" with no
        /// matching field keeps "Size" as its header.
        /// </summary>
        string GetHeaderText(string drilldownColumnName)
        {
            for (int i = 0; i < pivotStyleItems.Fields.Count; i++)
            {
                PivotGridField field = pivotStyleItems.Fields[i];
                if (field.OLAPDrillDownColumnName == drilldownColumnName)
                    return field.Caption;
            }
            return drilldownColumnName;
        }
    }
}
