/*
 * Runs a modal dialog that turns a list of needed item quantities into one or more inventory
 * transfers, drawing from locations the user picks one at a time. On load it opens a persistence
 * checkpoint, copies each incoming row into a cSOTransfer row, and shows the same rows in a pivot
 * grid. Picking a location reads that location's cached on-hand quantities and proposes, for each
 * row, the smaller of the quantity still needed and the quantity on hand. Accept writes a transfer
 * header plus one detail for each positive proposal and subtracts what was sent. It then either
 * saves and closes once nothing remains, or narrows the rows and waits for another location.
 * Cancel rolls back to the checkpoint, and ShowForm returns aResult, which becomes true only when
 * every quantity is covered and is cleared again if the save throws.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraPivotGrid;
using Model;
using WindowsApplication2.Helper_Classes;
using IdeaBlade.Persistence;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using IdeaBlade.Util;
using DevExpress.Utils;
using IdeaBlade.Persistence.Rdb;
using DevExpress.XtraGrid.Views.Grid;
using System.Collections;
using WindowsApplication2.Settings;
using DevExpress.XtraPrinting;

namespace WindowsApplication2
{
    /// <summary>
    /// Holds the session state shared by the load, selection, Accept and Cancel handlers;
    /// aInvGroup, mHeader and each row's Quantity change as locations are used.
    /// </summary>
    public class xSO_TO : XtraForm
    {
        #region Local Variables

        private BindingSource mInvGroupBS;
        private BindingSource mSODetailBS;
        private LookUpEdit lookUpEdit1;
        private BindingSource mSOTransferBS;
        private GridControl gridControl1;
        private GridView gridView1;
        private GridColumn colCategory;
        private GridColumn colQtyTemp;
        private GridColumn colQuantity;
        private GridColumn colDescription;
        private GridColumn colSku;
        private BindingSource mInvStoreQtyBS;
        private SimpleButton mAcceptButton;
        private SimpleButton mCancelButton;
        private LabelControl labelControl1;
        private LabelControl mNoticeLabel;
        private GridColumn colQtyTrans;
        private BindingSource mInvQtyBS;

        /// <summary>
        /// Persistence manager passed in by the caller; the checkpoint, cache queries, entity
        /// creation and save all go through this one object.
        /// </summary>
        PersistenceManager mPersMgr;
        EntityList<InvGroup> mInvGroup;
        /// <summary>
        /// Locations already used for a transfer in this session; Accept refuses any location found
        /// here, so each location gets at most one header.
        /// </summary>
        EntityList<InvGroup> mInvUsed;
        EntityList<InvStoreQuantity> mInvStoreQty;
        EntityList<InvStoreQuantity> mInvQty;
        /// <summary>
        /// Caller's rows of item number, barcode and needed quantity (JITValue); they seed both the
        /// transfer rows and the pivot grid and are not changed here.
        /// </summary>
        EntityList<InvStoreQuantity> mJITValues;
        EntityList<TransferHeader> mTransferHeader;
        EntityList<TransferDetail> mTransferDetail;
        CompanyInfo mCompany;

        /// <summary>
        /// Location chosen in the lookup and used as the transfer source; null when the selection
        /// is cleared.
        /// </summary>
        InvGroup aInvGroup;
        /// <summary>
        /// Location named by CompanySettings, fetched from the cache in LoadData and read in
        /// CreateTransferHeader.
        /// </summary>
        InvGroup cInvGroup;
        /// <summary>
        /// Header made by the latest CreateTransferHeader; CreateTransferDetail copies its
        /// TransferId, so a header must exist before any detail is made.
        /// </summary>
        TransferHeader mHeader;

        /// <summary>
        /// Scratch list used by FilterSOTransfer while the binding source is emptied and refilled.
        /// </summary>
        ArrayList aSOTransfer;
        /// <summary>
        /// Needed item numbers, used as the In clause when loading a location's quantities.
        /// </summary>
        ArrayList aItems;

        /// <summary>
        /// Static, so the value outlives each dialog; ShowForm clears it first. It reports true only
        /// after every quantity is filled and saved, false after Cancel or the close box.
        /// </summary>
        static bool aResult = false;

        /// <summary>
        /// Time the dialog loaded, passed to xMainForm.ResetAsyncCutoffTimes on Cancel.
        /// </summary>
        DateTime mFallback;
        private PivotGridControl pivotGridControl1;
        private PivotGridField fieldInvName;
        private PivotGridField fieldItemNumber;
        private PivotGridField fieldLocationOHQty;
        private PivotGridField fieldDescription;
        #endregion
        #region Windows Form Code

        protected override void Dispose(bool disposing)
        {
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
            DevExpress.XtraPivotGrid.PivotGridStyleFormatCondition pivotGridStyleFormatCondition1 = new DevExpress.XtraPivotGrid.PivotGridStyleFormatCondition();
            this.fieldLocationOHQty = new DevExpress.XtraPivotGrid.PivotGridField();
            this.mInvGroupBS = new System.Windows.Forms.BindingSource(this.components);
            this.mSODetailBS = new System.Windows.Forms.BindingSource(this.components);
            this.lookUpEdit1 = new DevExpress.XtraEditors.LookUpEdit();
            this.mSOTransferBS = new System.Windows.Forms.BindingSource(this.components);
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQtyTemp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSku = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQtyTrans = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mInvStoreQtyBS = new System.Windows.Forms.BindingSource(this.components);
            this.mAcceptButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.mNoticeLabel = new DevExpress.XtraEditors.LabelControl();
            this.mInvQtyBS = new System.Windows.Forms.BindingSource(this.components);
            this.pivotGridControl1 = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.fieldInvName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldItemNumber = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDescription = new DevExpress.XtraPivotGrid.PivotGridField();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSODetailBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSOTransferBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvStoreQtyBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvQtyBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // fieldLocationOHQty
            // 
            this.fieldLocationOHQty.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldLocationOHQty.AreaIndex = 0;
            this.fieldLocationOHQty.FieldName = "LocationOHQty";
            this.fieldLocationOHQty.Name = "fieldLocationOHQty";
            // 
            // mInvGroupBS
            // 
            this.mInvGroupBS.DataSource = typeof(InvGroup);
            // 
            // mSODetailBS
            // 
            this.mSODetailBS.DataSource = typeof(Model.SODetail);
            // 
            // lookUpEdit1
            // 
            this.lookUpEdit1.Location = new System.Drawing.Point(13, 76);
            this.lookUpEdit1.Name = "lookUpEdit1";
            this.lookUpEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.lookUpEdit1.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "DisplayName", 67, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.lookUpEdit1.Properties.DataSource = this.mInvGroupBS;
            this.lookUpEdit1.Properties.DisplayMember = "DisplayName";
            this.lookUpEdit1.Properties.NullText = "Select Inventory Location....";
            this.lookUpEdit1.Properties.ValueMember = "InvGroupId";
            this.lookUpEdit1.Size = new System.Drawing.Size(194, 20);
            this.lookUpEdit1.TabIndex = 0;
            this.lookUpEdit1.EditValueChanged += new System.EventHandler(this.lookUpEdit1_EditValueChanged);
            // 
            // mSOTransferBS
            // 
            this.mSOTransferBS.DataSource = typeof(cSOTransfer);
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.DataSource = this.mSOTransferBS;
            this.gridControl1.Location = new System.Drawing.Point(12, 234);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(195, 320);
            this.gridControl1.TabIndex = 1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridControl1.Visible = false;
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCategory,
            this.colQtyTemp,
            this.colQuantity,
            this.colDescription,
            this.colSku,
            this.colQtyTrans});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colCategory
            // 
            this.colCategory.Caption = "Category";
            this.colCategory.FieldName = "Category";
            this.colCategory.Name = "colCategory";
            this.colCategory.OptionsColumn.AllowEdit = false;
            this.colCategory.Visible = true;
            this.colCategory.VisibleIndex = 2;
            // 
            // colQtyTemp
            // 
            this.colQtyTemp.Caption = "Qty on hand";
            this.colQtyTemp.FieldName = "QtyTemp";
            this.colQtyTemp.Name = "colQtyTemp";
            this.colQtyTemp.OptionsColumn.AllowEdit = false;
            this.colQtyTemp.Visible = true;
            this.colQtyTemp.VisibleIndex = 4;
            // 
            // colQuantity
            // 
            this.colQuantity.Caption = "Quantity";
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.OptionsColumn.AllowEdit = false;
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 3;
            // 
            // colDescription
            // 
            this.colDescription.Caption = "Description";
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 1;
            // 
            // colSku
            // 
            this.colSku.Caption = "Item Num";
            this.colSku.FieldName = "Sku";
            this.colSku.Name = "colSku";
            this.colSku.OptionsColumn.AllowEdit = false;
            this.colSku.Visible = true;
            this.colSku.VisibleIndex = 0;
            // 
            // colQtyTrans
            // 
            this.colQtyTrans.Caption = "Qty to Trans";
            this.colQtyTrans.FieldName = "QtyTrans";
            this.colQtyTrans.Name = "colQtyTrans";
            this.colQtyTrans.Visible = true;
            this.colQtyTrans.VisibleIndex = 5;
            // 
            // mInvStoreQtyBS
            // 
            this.mInvStoreQtyBS.DataSource = typeof(Model.InvStoreQuantity);
            // 
            // mAcceptButton
            // 
            this.mAcceptButton.Location = new System.Drawing.Point(132, 130);
            this.mAcceptButton.Name = "mAcceptButton";
            this.mAcceptButton.Size = new System.Drawing.Size(75, 23);
            this.mAcceptButton.TabIndex = 2;
            this.mAcceptButton.Text = "Accept";
            this.mAcceptButton.Click += new System.EventHandler(this.mAcceptButton_Click);
            // 
            // mCancelButton
            // 
            this.mCancelButton.Location = new System.Drawing.Point(132, 160);
            this.mCancelButton.Name = "mCancelButton";
            this.mCancelButton.Size = new System.Drawing.Size(75, 23);
            this.mCancelButton.TabIndex = 3;
            this.mCancelButton.Text = "Cancel";
            this.mCancelButton.Click += new System.EventHandler(this.mCancelButton_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(13, 56);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(80, 13);
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = "Select Inventory";
            // 
            // mNoticeLabel
            // 
            this.mNoticeLabel.Appearance.Options.UseTextOptions = true;
            this.mNoticeLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mNoticeLabel.Location = new System.Drawing.Point(12, 189);
            this.mNoticeLabel.Name = "mNoticeLabel";
            this.mNoticeLabel.Size = new System.Drawing.Size(161, 39);
            this.mNoticeLabel.TabIndex = 5;
            this.mNoticeLabel.Text = "Items Remaining.\r\nSelect another Inventory location\r\nto create another transfer.";
            this.mNoticeLabel.Visible = false;
            // 
            // mInvQtyBS
            // 
            this.mInvQtyBS.DataSource = typeof(InvStoreQuantity);
            // 
            // pivotGridControl1
            // 
            this.pivotGridControl1.Cursor = System.Windows.Forms.Cursors.Default;
            this.pivotGridControl1.DataSource = this.mInvQtyBS;
            this.pivotGridControl1.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.fieldInvName,
            this.fieldItemNumber,
            this.fieldLocationOHQty,
            this.fieldDescription});
            pivotGridStyleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Less;
            pivotGridStyleFormatCondition1.Field = this.fieldLocationOHQty;
            pivotGridStyleFormatCondition1.FieldName = "fieldLocationOHQty";
            pivotGridStyleFormatCondition1.Value1 = 0;
            this.pivotGridControl1.FormatConditions.AddRange(new DevExpress.XtraPivotGrid.PivotGridStyleFormatCondition[] {
            pivotGridStyleFormatCondition1});
            this.pivotGridControl1.Location = new System.Drawing.Point(213, 12);
            this.pivotGridControl1.Name = "pivotGridControl1";
            this.pivotGridControl1.Size = new System.Drawing.Size(530, 542);
            this.pivotGridControl1.TabIndex = 6;

            // 
            // fieldInvName
            // 
            this.fieldInvName.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldInvName.AreaIndex = 0;
            this.fieldInvName.FieldName = "InvName";
            this.fieldInvName.Name = "fieldInvName";
            // 
            // fieldItemNumber
            // 
            this.fieldItemNumber.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldItemNumber.AreaIndex = 0;
            this.fieldItemNumber.FieldName = "ItemNumber";
            this.fieldItemNumber.Name = "fieldItemNumber";
            // 
            // fieldDescription
            // 
            this.fieldDescription.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldDescription.AreaIndex = 1;
            this.fieldDescription.FieldName = "Description";
            this.fieldDescription.Name = "fieldDescription";
            // 
            // xSO_TO
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(755, 566);
            this.ControlBox = false;
            this.Controls.Add(this.pivotGridControl1);
            this.Controls.Add(this.mNoticeLabel);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.mCancelButton);
            this.Controls.Add(this.mAcceptButton);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.lookUpEdit1);
            this.Name = "xSO_TO";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xSO_TO";
            this.Load += new System.EventHandler(this.xSO_TO_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSODetailBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSOTransferBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvStoreQtyBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvQtyBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Keeps the caller's manager, needed rows and company; no data is read until Load, and the
        /// title is the program name plus a fixed suffix.
        /// </summary>
        public xSO_TO(PersistenceManager passedin, EntityList<InvStoreQuantity> pJITValues, CompanyInfo aCompany)
        {
            InitializeComponent();

            mPersMgr = passedin;
            mJITValues = pJITValues;
            mCompany = aCompany;

            this.Text = CompanySettings.Default.ProgramName;
            this.Text += " - SOs - Create Transfers";
        }

        /// <summary>
        /// Order matters: the lists must exist before LoadData fills them, and the checkpoint opens
        /// before any transfer is created so that Cancel can undo them all. LoadInvQty also fills
        /// aItems before any location can be picked.
        /// </summary>
        private void xSO_TO_Load(object sender, EventArgs e)
        {
            ConfigureBindingSources();
            LoadData();
            mFallback = DateTime.Now;
            mPersMgr.BeginCheckpoint();
            LoadSOTransfer();
            LoadInvQty();
        }

        /// <summary>
        /// Creates fresh, empty entity lists and binds the group and quantity lists to the binding
        /// sources that the lookup and pivot grid already use; calling it again drops whatever the
        /// lists held.
        /// </summary>
        private void ConfigureBindingSources()
        {
            mInvGroup = new EntityList<InvGroup>();
            mInvGroupBS.DataSource = mInvGroup;

            mInvUsed = new EntityList<InvGroup>();

            mInvStoreQty = new EntityList<InvStoreQuantity>();
            mInvStoreQtyBS.DataSource = mInvStoreQty;

            mInvQty = new EntityList<InvStoreQuantity>();
            mInvQtyBS.DataSource = mInvQty;

            mTransferHeader = new EntityList<TransferHeader>();
            mTransferDetail = new EntityList<TransferDetail>();
        }

        private void LoadData()
        {
            #region Get Inventory Groups

            mInvGroup.ReplaceRange(cPersistenceHelper.GetInvGroups_Store(mPersMgr, CompanySettings.Default.InvGroupId));

            #endregion
            #region Get Current Inv Group Entity

            // Looks up the configured location for the current user's company in the cache only,
            // with no database trip; cInvGroup is null if it is not cached.
            RdbQuery query = new RdbQuery(typeof(InvGroup));
            query.AddClause("CompanyCode", EntityQueryOp.EQ,
                ((EmployeeDataRow)CommonUser.CurrentUser).CompanyCode);
            query.AddClause("InvGroupId", EntityQueryOp.EQ, CompanySettings.Default.InvGroupId);

            cInvGroup = mPersMgr.GetEntity<InvGroup>(query, QueryStrategy.CacheOnly);

            #endregion
        }

        /// <summary>
        /// Clears the static result before each run, shows the dialog modally, then disposes it and
        /// returns the value left by Accept, the save or Cancel.
        /// </summary>
        public static bool ShowForm(PersistenceManager mPersMgr, EntityList<InvStoreQuantity> pJITValues, CompanyInfo aCompany)
        {
            aResult = false;
            xSO_TO frm = new xSO_TO(mPersMgr, pJITValues, aCompany);
            DialogResult result = frm.ShowDialog();

            frm.Dispose();
            return aResult;
        }

        #endregion
        #region Methods

        /// <summary>
        /// Builds one row per needed entry, recording its index in sPosition and setting
        /// invPosition to -1 with nothing on hand until a location is chosen; Quantity is the
        /// still-needed amount that each Accept reduces.
        /// </summary>
        private void LoadSOTransfer()
        {
            for (int i = 0; i < mJITValues.Count; i++)
            {
                cSOTransfer item = new cSOTransfer();

                item.sPosition = i;
                item.invPosition = -1;
                item.Sku = mJITValues[i].Barcode;
                item.ItemNum = mJITValues[i].ItemNum;
                item.Quantity = mJITValues[i].JITValue;
                item.QtyTemp = 0;
                item.Description = mJITValues[i].Description;
                item.Category = mJITValues[i].Category;
                item.Department = mJITValues[i].Department;

                mSOTransferBS.Add(item);
            }
        }

        /// <summary>
        /// Keeps only rows that still need stock, so remaining quantities 6, 0, 3 become 6, 3; rows
        /// are copied aside first because the binding source is cleared before they are added back.
        /// </summary>
        private void FilterSOTransfer()
        {
            aSOTransfer = new ArrayList();
            for (int i = 0; i < mSOTransferBS.Count; i++)
            {
                if (((cSOTransfer)mSOTransferBS[i]).Quantity > 0)
                {
                    aSOTransfer.Add((cSOTransfer)mSOTransferBS[i]);
                }
            }

            mSOTransferBS.Clear();

            for (int i = 0; i < aSOTransfer.Count; i++)
            {
                mSOTransferBS.Add((cSOTransfer)aSOTransfer[i]);
            }
        }

        /// <summary>
        /// A cleared or empty selection (ItemIndex -1, as from the Delete button) only nulls
        /// aInvGroup, which makes Accept refuse to run; earlier proposals stay on the rows.
        /// </summary>
        private void lookUpEdit1_EditValueChanged(object sender, EventArgs e)
        {
            if (lookUpEdit1.ItemIndex < 0)
            {
                aInvGroup = null;
                return;
            }

            // ItemIndex is used directly as an index into mInvGroup, because the lookup's data
            // source wraps that list.
            aInvGroup = mInvGroup[lookUpEdit1.ItemIndex];

            // Quantities must be loaded before SetQtyOnHand searches them; the notice is hidden
            // because the remaining rows get fresh proposals from this location.
            LoadStoreQuantities();
            SetQtyOnHand();

            mNoticeLabel.Visible = false;
            this.Refresh();
        }

        /// <summary>
        /// Replaces the on-hand rows with the cached rows for the selected location, limited to the
        /// item numbers in aItems; an item the location has no row for simply does not appear.
        /// </summary>
        private void LoadStoreQuantities()
        {
            mInvStoreQty.Clear();

            RdbQuery query = new RdbQuery(typeof(InvStoreQuantity));
            query.AddClause("ItemNum", EntityQueryOp.In, aItems);
            query.AddClause("InvGroupId", EntityQueryOp.EQ, aInvGroup.InvGroupId);

            mInvStoreQty.ReplaceRange(mPersMgr.GetEntities<InvStoreQuantity>(query, QueryStrategy.CacheOnly));
        }

        /// <summary>
        /// Collects every needed item number for LoadStoreQuantities and puts the needed rows into
        /// the pivot grid, whose LocationOHQty cells are formatted when below zero.
        /// </summary>
        private void LoadInvQty()
        {
            aItems = new ArrayList();
            foreach (InvStoreQuantity sq in mJITValues)
            {
                aItems.Add(sq.ItemNum);
            }

            mInvQty.ReplaceRange(mJITValues);
        }

        /// <summary>
        /// Proposes QtyTrans as the lesser of Quantity and on hand, matching each row by item
        /// number against the first on-hand row found. Need 10 with 4 on hand gives 4, and need 3
        /// with 8 on hand gives 3. A row with no on-hand entry gets 0, and a negative count gives a
        /// negative proposal; CreateTransferDetail skips both.
        /// </summary>
        private void SetQtyOnHand()
        {
            for (int i = 0; i < mSOTransferBS.Count; i++)
            {
                long itemnum = ((cSOTransfer)mSOTransferBS[i]).ItemNum;
                int pos = mInvStoreQtyBS.Find("ItemNum", itemnum);
                if (pos >= 0)
                {
                    ((cSOTransfer)mSOTransferBS[i]).invPosition = pos;
                    ((cSOTransfer)mSOTransferBS[i]).QtyTemp = ((InvStoreQuantity)mInvStoreQtyBS[pos]).LocationOHQty.Value;

                    if (((cSOTransfer)mSOTransferBS[i]).Quantity > ((cSOTransfer)mSOTransferBS[i]).QtyTemp)
                    {
                        ((cSOTransfer)mSOTransferBS[i]).QtyTrans = ((cSOTransfer)mSOTransferBS[i]).QtyTemp;
                    }
                    else
                    {
                        ((cSOTransfer)mSOTransferBS[i]).QtyTrans = ((cSOTransfer)mSOTransferBS[i]).Quantity;
                    }
                }
                else
                {
                    ((cSOTransfer)mSOTransferBS[i]).invPosition = -1;
                    ((cSOTransfer)mSOTransferBS[i]).QtyTemp = 0;
                    ((cSOTransfer)mSOTransferBS[i]).QtyTrans = 0;
                }
            }
        }

        /// <summary>
        /// The location is marked used before the transfer is made, so even a location that covers
        /// nothing cannot be picked twice. When the remaining total reaches zero, the result is set
        /// and everything is saved. Otherwise the rows still needing stock are kept, and the notice
        /// asks for another location.
        /// </summary>
        private void mAcceptButton_Click(object sender, EventArgs e)
        {
            if ((aInvGroup == null))
            {
                string message = "You must select a store to transfer from.";
                XtraMessageBox.Show(message);
            }
            else if (mInvUsed.Contains(aInvGroup))
            {
                XtraMessageBox.Show("Select another Inventory location to create another transfer.");
            }
            else
            {
                mInvUsed.Add(aInvGroup);

                CreateTransfer();

                if (CheckRemainingQty())
                {
                    aResult = true;
                    SaveAllChanges();
                    this.Close();
                }
                else
                {
                    FilterSOTransfer();
                    mNoticeLabel.Visible = true;
                }
            }

        }

        /// <summary>
        /// Sums the still-needed quantities and reports true when the total is zero or less, so 6 +
        /// 0 + 3 = 9 gives false, and an empty row list counts as finished.
        /// </summary>
        private bool CheckRemainingQty()
        {
            long qty = 0;
            for (int i = 0; i < mSOTransferBS.Count; i++)
            {
                qty += ((cSOTransfer)mSOTransferBS[i]).Quantity;
            }
            if (qty > 0)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// A header is always written, even when no row has a positive proposal; a detail follows
        /// only for each row whose QtyTrans is above zero.
        /// </summary>
        private void CreateTransfer()
        {
            CreateTransferHeader();
            for (int i = 0; i < mSOTransferBS.Count; i++)
            {
                CreateTransferDetail((cSOTransfer)mSOTransferBS[i]);
            }
        }

        /// <summary>
        /// Creates the header for the current store and user, with the selected location as the
        /// source and the configured group as the process id. It then assigns a new transfer number
        /// and records the header in the journal.
        /// </summary>
        private void CreateTransferHeader()
        {
            if (mTransferHeader == null)
            {
                ConfigureBindingSources();
            }
            
            string storenum = CompanySettings.Default.CurrentStoreNum;
            long companycode = ((EmployeeDataRow)CommonUser.CurrentUser).CompanyCode.Value;
            long emplyeeid = ((EmployeeDataRow)CommonUser.CurrentUser).EmployeeId;
            long processid = CompanySettings.Default.InvGroupId;

            TransferHeader header = TransferHeader.Create(mPersMgr, storenum,
                companycode,                emplyeeid,                  aInvGroup.InvGroupId,                 processid);

            long numb = 1000 + cInvGroup.TransferHeaders.Count;
            string name = cInvGroup.DisplayName + numb.ToString();
            
            ((TransferHeaderDataRow)header).TransferNum = cTransfers.GetNewTransferNum(mPersMgr);

            mTransferHeader.Add(header);
            mHeader = header;
            cPersistenceHelper.WriteTransferToJournal(mPersMgr, header);
        }

        /// <summary>
        /// For a positive proposal, adds a detail linked to mHeader and subtracts the amount sent,
        /// so need 10 with 4 sent leaves 6 for the next location. Zero or negative proposals add
        /// nothing and leave Quantity unchanged.
        /// </summary>
        private void CreateTransferDetail(cSOTransfer aItem)
        {
            if (mTransferDetail == null)
            {
                ConfigureBindingSources();
            }

            long companycode = ((EmployeeDataRow)CommonUser.CurrentUser).CompanyCode.Value;

            long qty = 0;
            qty = aItem.QtyTrans;
            if (qty > 0)
            {
                TransferDetail _detail = TransferDetail.Create(mPersMgr, companycode, aItem.ItemNum,
                                        qty);
                _detail.TransferId = mHeader.TransferId;
                mTransferDetail.Add(_detail);

                int position = (int)aItem.invPosition;

                aItem.Quantity = aItem.Quantity - qty;
            }

        }

        /// <summary>
        /// Pauses the main form's timer so entities are not refreshed during the save, and restarts
        /// it on every path. In the demo setting, or with no connection, nothing is written and a
        /// new checkpoint is begun instead. A save result that carries an error list is logged and
        /// handed to SaveErrorCorrect. A thrown save exception clears aResult and is shown to the
        /// user.
        /// </summary>
        private void SaveAllChanges()
        {
            #region Stopping the Timer Control so that Entities cannot be refreshed

            xMainForm.timerControlStop = true;

            #endregion

            if (mPersMgr.HasChanges())
            {
                if (mPersMgr.IsConnected)
                {
                    if (CompanySettings.Default.isDemoVersion)
                    {
                        mPersMgr.BeginCheckpoint();
                        xMainForm.timerControlStart = true;
                        return;
                    }

                    #region Trying to save

                    try
                    {
                        SaveResult results = mPersMgr.SaveChanges();

                        // Check for Errors
                        if (results.EntitiesWithErrors != null)
                        {
                            if (results.EntitiesWithErrors.Count >= 0)
                            {
                                if (results.Exception != null)
                                {
                                    cPersistenceHelper.WriteExceptionLog(results.Exception.Message, results.Exception.StackTrace);
                                }

                                cPersistenceHelper.SaveErrorCorrect(mPersMgr, results.EntitiesWithErrors);
                            }
                        }
                    }
                        #region Catching the Error and Handling it

                    catch (PersistenceManagerSaveException ex)
                    {
                        // An exception was caught
                        aResult = false;
                        cPersistenceHelper.WriteExceptionLog(ex.Message, ex.StackTrace);
                        string truemessage = "Save failed - This PersistenceManager is not currently connected - Reconnect before attempting to save";
                        string message = ex.SaveResult.Exception.ToString();
                        // Compares the exception text with a fixed disconnected-save message to
                        // choose a short notice instead of the full error text.
                        if (ex.SaveResult.Exception.ToString() == truemessage)
                        {
                            //just continue to the next time
                            XtraMessageBox.Show("Exception Caught");
                        }
                        else
                        {
                            // Handle the error that was thrown here.
                            XtraMessageBox.Show("Errors saving changes to database: \n\n" +
                                ex.SaveResult.Exception.ToString());
                        }
                    }
                    #endregion
                    #endregion
                }
                else
                {
                    cPersistenceHelper.WriteExceptionLog("No Connection", "No Connection to Database " + DateTime.Now.ToString());
                    mPersMgr.BeginCheckpoint();
                }
            }
            else
            {

            }

            #region Resuming the timer control to refresh the entities

            xMainForm.timerControlStart = true;

            #endregion
        }

        /// <summary>
        /// Rolls the manager back to the checkpoint begun at Load, which undoes every header and
        /// detail created in the session. It then resets the main form's async cutoff times to the
        /// load time and reports false.
        /// </summary>
        private void mCancelButton_Click(object sender, EventArgs e)
        {
            #region Debug

            IdeaBlade.Util.TraceFns.WriteLineIf(DebugSettings.Default.EditItem, "Rolling back to last checkpoint.");

            #endregion

            mPersMgr.RollbackCheckpoint();
            xMainForm.ResetAsyncCutoffTimes(mFallback);
            aResult = false;
            this.Close();
        }

        #endregion

    }

}
