/*
 * Shows one transfer of defective items with its detail lines and, when the user answers Yes,
 * receives it into stock. ShowForm opens the form modally for a header, and the Load handler fills
 * the grid with that header's detail lines and copies header values into the text boxes. Receiving
 * marks the header received and adds each line's quantity to the defective quantity of the stock
 * row for that item and the destination inventory group, creating the row when none is found. The
 * changed rows are gathered in mInvQty, and SaveAllChanges saves header, stock rows and detail
 * lines in one call. If that fails, the receipt and the stock changes are taken back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using Model;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraReports.UI;
using WindowsApplication2.Helper_Classes;
using System.Data.SqlClient;

namespace WindowsApplication2
{
    /// <summary>
    /// Modal dialog. ShowForm creates it, waits for it to close and then disposes it.
    /// </summary>
    public class xTransferDefectReceive : XtraForm
    {

        #region Private Member Vars
        private System.Windows.Forms.BindingSource mDefectDetailBS;
        private GridControl mDefectDetailGC;
        private GridView mDefectDetailGV;
        private DevExpress.XtraGrid.Columns.GridColumn colItemNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription2;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription3;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription4;
        private DevExpress.XtraGrid.Columns.GridColumn colSize;
        private DevExpress.XtraGrid.Columns.GridColumn colAttribute;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraEditors.SimpleButton mReceiveButton;
        private DevExpress.XtraEditors.SimpleButton mCloseButton;
        private DevExpress.XtraEditors.TextEdit textDestStoreName;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit textTransNum;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit mUsername_TE;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraGrid.Columns.GridColumn colNotes;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryMemoNotes;
        private DevExpress.XtraGrid.Columns.GridColumn colAttr2;

        /// <summary>
        /// The caller's persistence manager. All queries, creates and saves go through it, and the
        /// form never disposes it.
        /// </summary>
        private PersistenceManager mPersMgr;
        /// <summary>
        /// The header being received, stored as passed in. LoadData skips the detail query when it
        /// is null.
        /// </summary>
        TransferDefectHeader bHeader;
        EntityList<TransferDefectHeader> mDefectHeader;
        EntityList<TransferDefectDetail> mDefectDetail;
        /// <summary>
        /// Stock rows changed by the current receive attempt. ProcessDetail fills it,
        /// SaveAllChanges saves it, and a failed attempt clears it so that a retry starts empty.
        /// </summary>
        EntityList<InvStoreQuantity> mInvQty;

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid is bound at design time to the TransferDefectDetail type and gets its rows at
        /// run time from ConfigureBindingSources. Every column but Notes is set not editable, so
        /// notes typed in the memo popup are the only grid edits, and they are saved with the
        /// detail lines on receive. The Attribute2 column reads through each detail's Inventory
        /// property and is not made visible here. Yes and No answer the question shown in
        /// labelControl3.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mDefectDetailBS = new System.Windows.Forms.BindingSource(this.components);
            this.mDefectDetailGC = new DevExpress.XtraGrid.GridControl();
            this.mDefectDetailGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colItemNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAttribute = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNotes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryMemoNotes = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.mReceiveButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCloseButton = new DevExpress.XtraEditors.SimpleButton();
            this.textDestStoreName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.textTransNum = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.mUsername_TE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.colAttr2 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.mDefectDetailBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDefectDetailGC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDefectDetailGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryMemoNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDestStoreName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTransNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUsername_TE.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mDefectDetailBS
            // 
            this.mDefectDetailBS.DataSource = typeof(Model.TransferDefectDetail);
            // 
            // mDefectDetailGC
            // 
            this.mDefectDetailGC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mDefectDetailGC.DataSource = this.mDefectDetailBS;
            this.mDefectDetailGC.Location = new System.Drawing.Point(12, 101);
            this.mDefectDetailGC.MainView = this.mDefectDetailGV;
            this.mDefectDetailGC.Name = "mDefectDetailGC";
            this.mDefectDetailGC.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryMemoNotes});
            this.mDefectDetailGC.ShowOnlyPredefinedDetails = true;
            this.mDefectDetailGC.Size = new System.Drawing.Size(817, 413);
            this.mDefectDetailGC.TabIndex = 1;
            this.mDefectDetailGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mDefectDetailGV});
            // 
            // mDefectDetailGV
            // 
            this.mDefectDetailGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colItemNumber,
            this.colDescription,
            this.colDescription2,
            this.colDescription3,
            this.colDescription4,
            this.colSize,
            this.colAttribute,
            this.colQuantity,
            this.colNotes,
            this.colAttr2});
            this.mDefectDetailGV.GridControl = this.mDefectDetailGC;
            this.mDefectDetailGV.Name = "mDefectDetailGV";
            this.mDefectDetailGV.OptionsView.ShowDetailButtons = false;
            this.mDefectDetailGV.OptionsView.ShowGroupPanel = false;
            // 
            // colItemNumber
            // 
            this.colItemNumber.FieldName = "ItemNumber";
            this.colItemNumber.Name = "colItemNumber";
            this.colItemNumber.OptionsColumn.AllowEdit = false;
            this.colItemNumber.OptionsColumn.ReadOnly = true;
            this.colItemNumber.Visible = true;
            this.colItemNumber.VisibleIndex = 0;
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
            this.colDescription3.Visible = true;
            this.colDescription3.VisibleIndex = 3;
            // 
            // colDescription4
            // 
            this.colDescription4.FieldName = "Description4";
            this.colDescription4.Name = "colDescription4";
            this.colDescription4.OptionsColumn.AllowEdit = false;
            this.colDescription4.OptionsColumn.ReadOnly = true;
            this.colDescription4.Visible = true;
            this.colDescription4.VisibleIndex = 4;
            // 
            // colSize
            // 
            this.colSize.FieldName = "Size";
            this.colSize.Name = "colSize";
            this.colSize.OptionsColumn.AllowEdit = false;
            this.colSize.OptionsColumn.ReadOnly = true;
            this.colSize.Visible = true;
            this.colSize.VisibleIndex = 5;
            // 
            // colAttribute
            // 
            this.colAttribute.FieldName = "Attribute";
            this.colAttribute.Name = "colAttribute";
            this.colAttribute.OptionsColumn.AllowEdit = false;
            this.colAttribute.OptionsColumn.ReadOnly = true;
            this.colAttribute.Visible = true;
            this.colAttribute.VisibleIndex = 6;
            // 
            // colQuantity
            // 
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.OptionsColumn.AllowEdit = false;
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 7;
            // 
            // colNotes
            // 
            this.colNotes.ColumnEdit = this.repositoryMemoNotes;
            this.colNotes.FieldName = "Notes";
            this.colNotes.Name = "colNotes";
            this.colNotes.Visible = true;
            this.colNotes.VisibleIndex = 8;
            // 
            // repositoryMemoNotes
            // 
            this.repositoryMemoNotes.AutoHeight = false;
            this.repositoryMemoNotes.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.repositoryMemoNotes.Name = "repositoryMemoNotes";
            this.repositoryMemoNotes.PopupFormSize = new System.Drawing.Size(300, 100);
            this.repositoryMemoNotes.ShowIcon = false;
            // 
            // mReceiveButton
            // 
            this.mReceiveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mReceiveButton.Location = new System.Drawing.Point(836, 12);
            this.mReceiveButton.Name = "mReceiveButton";
            this.mReceiveButton.Size = new System.Drawing.Size(75, 23);
            this.mReceiveButton.TabIndex = 8;
            this.mReceiveButton.Text = "Yes";
            this.mReceiveButton.Click += new System.EventHandler(this.mReceiveButton_Click);
            // 
            // mCloseButton
            // 
            this.mCloseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mCloseButton.Location = new System.Drawing.Point(836, 41);
            this.mCloseButton.Name = "mCloseButton";
            this.mCloseButton.Size = new System.Drawing.Size(75, 23);
            this.mCloseButton.TabIndex = 7;
            this.mCloseButton.Text = "No";
            this.mCloseButton.Click += new System.EventHandler(this.mCloseButton_Click);
            // 
            // textDestStoreName
            // 
            this.textDestStoreName.Location = new System.Drawing.Point(104, 38);
            this.textDestStoreName.Name = "textDestStoreName";
            this.textDestStoreName.Size = new System.Drawing.Size(226, 20);
            this.textDestStoreName.TabIndex = 12;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(15, 41);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(83, 13);
            this.labelControl2.TabIndex = 11;
            this.labelControl2.Text = "Destination Store";
            // 
            // textTransNum
            // 
            this.textTransNum.Enabled = false;
            this.textTransNum.Location = new System.Drawing.Point(104, 12);
            this.textTransNum.Name = "textTransNum";
            this.textTransNum.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textTransNum.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textTransNum.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textTransNum.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textTransNum.Size = new System.Drawing.Size(226, 20);
            this.textTransNum.TabIndex = 10;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(25, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(73, 13);
            this.labelControl1.TabIndex = 9;
            this.labelControl1.Text = "Defect Trans #";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(636, 15);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(194, 13);
            this.labelControl3.TabIndex = 13;
            this.labelControl3.Text = "Receive this transfer of defective items?";
            // 
            // mUsername_TE
            // 
            this.mUsername_TE.Location = new System.Drawing.Point(104, 65);
            this.mUsername_TE.Name = "mUsername_TE";
            this.mUsername_TE.Size = new System.Drawing.Size(226, 20);
            this.mUsername_TE.TabIndex = 14;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(50, 68);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 13);
            this.labelControl4.TabIndex = 15;
            this.labelControl4.Text = "Username";
            // 
            // colAttr2
            // 
            this.colAttr2.Caption = "Attribute2";
            this.colAttr2.FieldName = "Inventory.Attribute2";
            this.colAttr2.Name = "colAttr2";
            this.colAttr2.OptionsColumn.AllowEdit = false;
            // 
            // xTransferDefectReceive
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(923, 526);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.mUsername_TE);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.textDestStoreName);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.textTransNum);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.mReceiveButton);
            this.Controls.Add(this.mCloseButton);
            this.Controls.Add(this.mDefectDetailGC);
            this.Name = "xTransferDefectReceive";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xTransferDefectReceive";
            this.Load += new System.EventHandler(this.xTransferDefectReceive_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mDefectDetailBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDefectDetailGC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDefectDetailGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryMemoNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDestStoreName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTransNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUsername_TE.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.ComponentModel.IContainer components = null;
        #region Constructors

        /// <summary>
        /// Only stores its arguments. Nothing is read until the form loads, and the designer title
        /// is replaced by the program name.
        /// </summary>
        public xTransferDefectReceive(PersistenceManager pPersMgr, TransferDefectHeader pHeader)
        {
            InitializeComponent();
            this.Text = CompanySettings.Default.ProgramName;

            mPersMgr = pPersMgr;
            bHeader = pHeader;
        }

        #endregion

        #region Public  Member Functions

        /// <summary>
        /// Blocks until the form closes. The caller sees the outcome only through the header's
        /// IsReceived value and the persistence manager.
        /// </summary>
        public static void ShowForm(PersistenceManager pPersMgr,TransferDefectHeader pHeader)
        {
            xTransferDefectReceive objForm = new xTransferDefectReceive(pPersMgr, pHeader);
            objForm.ShowDialog();
            objForm.Dispose();
        }

        #endregion
        #region Private Member Functions

        /// <summary>
        /// ConfigureBindingSources must run first, because LoadData adds to the lists it creates
        /// and would otherwise hit null lists.
        /// </summary>
        private void xTransferDefectReceive_Load(object sender, EventArgs e)
        {
            ConfigureBindingSources();
            LoadData();
            SetFieldNames();

            textTransNum.Text = bHeader.DefectTransNum;
            textDestStoreName.Text = bHeader.StoreName_Dest;
            mUsername_TE.Text = bHeader.Username;
        }

        #endregion

        #region Data Load and Save Functions

        private void ConfigureBindingSources()
        {
            mDefectHeader = new EntityList<TransferDefectHeader>();
            mDefectDetail = new EntityList<TransferDefectDetail>();

            // Replaces the design-time type source, so the later ReplaceRange on this list is what
            // fills the grid.
            mDefectDetailBS.DataSource = mDefectDetail;
            mInvQty = new EntityList<InvStoreQuantity>();
        }

        private void LoadData()
        {
            if (bHeader != null)
            {
                
                mDefectHeader.Add(bHeader);
                RdbQuery query = new RdbQuery(typeof(TransferDefectDetail));
                query.AddClause(cPersistenceHelper.CompanyCodeClause);
                query.AddClause("TDHeaderId", EntityQueryOp.EQ, bHeader.Id);
                // Details are fetched from the database as well as the cache, so the lines of a
                // shipment the caller has not loaded yet are shown too.
                mDefectDetail.ReplaceRange(mPersMgr.GetEntities<TransferDefectDetail>(query, QueryStrategy.Normal));
            }

        }

        /// <summary>
        /// Column captions come from company settings, so the grid uses the company's own names for
        /// these fields.
        /// </summary>
        private void SetFieldNames()
        {
            colDescription2.Caption = cCompany.Description2Label;
            colDescription3.Caption = cCompany.Description3Label;
            colDescription4.Caption = cCompany.Description4Label;
            colAttribute.Caption = cCompany.AttributeLabel;
            colAttr2.Caption = cCompany.Attribute2Label;
        }
        #endregion

        private void mReceiveButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Set before the stock rows are changed, so the flag is saved in the same call as
                // the rows. Every failure path resets it.
                bHeader.IsReceived = true;
                foreach (TransferDefectDetail detail in mDefectDetail)
                {
                    ProcessDetail(detail);
                }

                // A failed save has been shown; the receipt is taken back as on an error below,
                // and the form stays open, to receive again or close. The stock rows are taken
                // back from a copy, as taking back a new row also takes it out of mInvQty.
                if (!SaveAllChanges())
                {
                    bHeader.IsReceived = false;
                    foreach (InvStoreQuantity qty in new List<InvStoreQuantity>(mInvQty)) qty.RejectChanges();
                    mInvQty.Clear();
                    return;
                }
                // Closes only after a successful save. The demo and not-connected paths of
                // SaveAllChanges also count as success.
                this.Close();

            }
            catch (Exception ex)
            {
                // Reached when ProcessDetail throws, or when SaveAllChanges rethrows an unexpected
                // error. The receipt is reverted just as it is after a refused save.
                bHeader.IsReceived = false;
                foreach (InvStoreQuantity qty in mInvQty) qty.RejectChanges();
                mInvQty.Clear();
                XtraMessageBox.Show("Errors receiving transfer: \n\n" + ex.Message);
            }
        }

        private void mCloseButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Adds one line's quantity to the destination's defective stock. For example, a stored
        /// DefectiveQty of 5 and a line Quantity of 3 give 8. A missing row is created first, so
        /// the same line gives 3.
        /// </summary>
        private void ProcessDetail(TransferDefectDetail pDetail)
        {

            EntityList<InvStoreQuantity> _invQty = new EntityList<InvStoreQuantity>();
            _invQty.ReplaceRange(cPersistenceHelper.GetInvStoreQuantity_ItemStore(
                mPersMgr, pDetail.ItemNum, bHeader.InvGroupIdDestination));

            if (_invQty.Count > 0)
            {
                // A null DefectiveQty counts as zero, so the sum below never starts from a null.
                if (!_invQty[0].DefectiveQty.HasValue) _invQty[0].DefectiveQty = 0; 
                _invQty[0].DefectiveQty = cConvert.ToInt64(_invQty[0].DefectiveQty) + cConvert.ToInt64(pDetail.Quantity);
                // Only the first row the lookup returns is changed, even if it returns several.
                mInvQty.Add(_invQty[0]);
            }
            else
            {
                // A new row takes its Min and Max from the line's Inventory record.
                Int32 xMin = cConvert.ToInt(pDetail.Inventory.Min);
                Int32 xMax = cConvert.ToInt(pDetail.Inventory.Max);
                InvStoreQuantity _invStQty = InvStoreQuantity.Create(mPersMgr, CompanySettings.Default.CurrentStoreNum
                    , cConvert.ToInt64(bHeader.InvGroupIdDestination), cConvert.ToInt64(pDetail.ItemNum)
                    , 0, cConvert.ToInt64(cCompany.CompanyCode), xMin, xMax, false);
                if (!_invStQty.DefectiveQty.HasValue) _invStQty.DefectiveQty = 0; 
                _invStQty.DefectiveQty = cConvert.ToInt64(_invStQty.DefectiveQty) + cConvert.ToInt64(pDetail.Quantity);
                mInvQty.Add(_invStQty);
            }

         }

        /// <summary>
        /// Returns false when the database refused the save; the failure has been shown.
        /// </summary>
        private bool SaveAllChanges()
        {
            // Stays true unless entity errors or a save exception are found. So no changes, demo
            // mode and a missing connection all return true.
            bool saved = true;
            // Stops the main form's timer while saving. Each way out restarts it: the demo return,
            // the rethrow and the end of the method.
            xMainForm.timerControlStop = true;
            if (mPersMgr.HasChanges())
            {
                if (mPersMgr.IsConnected)
                {
                    // If this is a demo then allow the objects to be saved through Checkpoint only
                    if (CompanySettings.Default.isDemoVersion)
                    {
                        // Demo mode only begins a checkpoint and writes nothing to the database,
                        // yet reports success.
                        mPersMgr.BeginCheckpoint();
                        xMainForm.timerControlStart = true;
                        return saved;
                    }

                    try
                    {
                        // The header, stock quantities and detail lines are saved together in one
                        // call, and its result is checked for entity errors.
                        List<Entity> toSave = new List<Entity>();
                        toSave.Add(bHeader);
                        foreach (InvStoreQuantity qty in mInvQty) toSave.Add(qty);
                        foreach (TransferDefectDetail detail in mDefectDetail) toSave.Add(detail);
                        // Saves only the listed entities. Other pending changes in the shared
                        // persistence manager are not saved by this call.
                        SaveResult result = mPersMgr.SaveChanges(toSave);
                        if (result.EntitiesWithErrors != null)
                        {
                            if (result.EntitiesWithErrors.Count > 0)
                            {
                                string msg = "Errors in entities. Error count: " + result.EntitiesWithErrors.Count.ToString();
                                TraceFns.WriteLineIf(true, msg);
                                XtraMessageBox.Show("Errors saving changes to database: \n\n" + msg);
                                saved = false;
                            }
                        }
                        else
                        {
                        }
                    }
                    catch (PersistenceManagerSaveException ex)
                    {
                        string msg = "Save failed - This PersistenceManager is not currently connected - Reconnect before attempting to save";
                        string errorMsg = ex.SaveResult.Exception.ToString();
                        // When the exception text equals the not-connected message, only a short
                        // notice is shown instead of the full text.
                        if (ex.SaveResult.Exception.ToString() == msg)
                        {
                            XtraMessageBox.Show("Exception Caught");
                        }
                        else
                        {
                            XtraMessageBox.Show("Errors saving changes to database: \n\n" + ex.SaveResult.Exception.ToString());
                        }
                        saved = false;
                    }
                    catch (Exception ex)
                    {
                        TraceFns.WriteLineIf(CompanySettings.Default.DebugLog, "Exception when saving: " + ex.Message + "\n----------" + ex.StackTrace);
                        xMainForm.timerControlStart = true;
                        // Rethrown to the receive handler, which reverts the receipt and shows
                        // ex.Message.
                        throw;
                    }
                }
                else
                {
                    TraceFns.WriteLineIf(CompanySettings.Default.DebugLog, "New Checkpoint");
                    // Without a connection, changes are kept under a new checkpoint instead of
                    // being saved, and the method still returns true.
                    mPersMgr.BeginCheckpoint();
                }
            }
            else
            {
            }
            xMainForm.timerControlStart = true;
            return saved;
        }
    }
}
