/*
 * Shows one serial-numbered inventory record in a modal dialog and can preview the sale receipt it
 * belongs to. The record passed in is placed in a one-item entity list, which a BindingSource and
 * an IdeaBlade ControlBindingManager bind to the editors by property path, including related paths
 * such as Inventory.Description and ReceivingDetail.InvGroup.DisplayName. The receipt button is
 * enabled only when the record carries a receipt detail id. Its handler walks from the record to
 * the receipt header, builds the header text, queries the tender rows and opens a report preview.
 * The persistence manager from the constructor is used only for that tender query.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Utils;
using System.Collections.Generic;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.UI.WinForms;
using Model;

namespace WindowsApplication2
{
    /// <summary>
    /// Dialog form whose editors are filled through data binding rather than by setting values in
    /// code.
    /// </summary>
    public class xInvSnHist : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Typed to InvSN at design time so the bindings resolve; at load its DataSource is
        /// replaced by mInvSn.
        /// </summary>
        private System.Windows.Forms.BindingSource mInvSnBS;
        /// <summary>
        /// Maps each editor to a property path on InvSN through mInvSnBS; the descriptors added in
        /// InitializeComponent decide which field each editor shows.
        /// </summary>
        private IdeaBlade.UI.WinForms.ControlBindingManager mInvSnCBM;
        private DevExpress.XtraEditors.TextEdit mItemNumberTextEdit;
        private DevExpress.XtraEditors.TextEdit mInventoryDescriptionTextEdit;
        private DevExpress.XtraEditors.TextEdit mInventorySizeTextEdit;
        private DevExpress.XtraEditors.TextEdit mInventoryAttributeTextEdit;
        private DevExpress.XtraEditors.DateEdit mReceiveDateDateEdit;
        private DevExpress.XtraEditors.TextEdit mReceivingDetailReceivingNumTextEdit;
        private DevExpress.XtraEditors.DateEdit mSaleDateDateEdit;
        private DevExpress.XtraEditors.TextEdit mStoreNameTextEdit;
        private DevExpress.XtraEditors.TextEdit mWkstNameTextEdit;
        private DevExpress.XtraEditors.TextEdit mReceiptNumberTextEdit;
        private DevExpress.XtraEditors.TextEdit mCustomerNameTextEdit;
        private DevExpress.XtraEditors.TextEdit mReceivingDetailInvGroupDisplayNameTextEdit;
        private DevExpress.XtraEditors.LabelControl mItemNumberLabelControl;
        private DevExpress.XtraEditors.LabelControl mInventoryDescriptionLabelControl;
        private DevExpress.XtraEditors.LabelControl mInventorySizeLabelControl;
        private DevExpress.XtraEditors.LabelControl mInventoryAttributeLabelControl;
        private DevExpress.XtraEditors.LabelControl mReceiveDateLabelControl;
        private DevExpress.XtraEditors.LabelControl mReceivingDetailReceivingNumLabelControl;
        private DevExpress.XtraEditors.LabelControl mSaleDateLabelControl;
        private DevExpress.XtraEditors.LabelControl mStoreNameLabelControl;
        private DevExpress.XtraEditors.LabelControl mWkstNameLabelControl;
        private DevExpress.XtraEditors.LabelControl mReceiptNumberLabelControl;
        private DevExpress.XtraEditors.LabelControl mCustomerNameLabelControl;
        private DevExpress.XtraEditors.LabelControl mReceivingDetailInvGroupDisplayNameLabelControl;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.SimpleButton mCloseButton;
        private DevExpress.XtraEditors.SimpleButton mReceiptButton;
        /// <summary>
        /// Used to fetch ReceiptTender rows when a receipt is built.
        /// </summary>
        private PersistenceManager mPersMgr;
        /// <summary>
        /// The record on display, and the starting point for the receipt lookup
        /// ReceiptDetail.ReceiptHeader.
        /// </summary>
        private Model.InvSN bInvSn;
        /// <summary>
        /// One-item list created in the Load handler; it is the binding source's data.
        /// </summary>
        private EntityList<Model.InvSN> mInvSn;

        /// <summary>
        /// Runs InitializeComponent first, then replaces the designer title "xInvSnList". Data is
        /// not bound here; that waits for the Load event.
        /// </summary>
        public xInvSnHist(PersistenceManager aPersMgr, Model.InvSN aInvSn)
        {
            InitializeComponent();
            this.Text = CompanySettings.Default.ProgramName;
            this.Text += " - Serial Number History";
            mPersMgr = aPersMgr;
            bInvSn = aInvSn;
        }

        /// <summary>
        /// The binding source and binding manager are created with this.components, so disposing
        /// the container releases both.
        /// </summary>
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
        /// The top panel at y 12 holds the item fields, the one at 122 the receiving fields, and
        /// the one at 211 the sale fields. The two buttons are anchored top-right so they keep to
        /// the right edge when the form is resized.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mItemNumberLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mItemNumberTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mInventoryDescriptionLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mInventoryDescriptionTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mInventorySizeLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mInventorySizeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mInventoryAttributeLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mInventoryAttributeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mReceiveDateLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mReceiveDateDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.mReceivingDetailReceivingNumLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mReceivingDetailReceivingNumTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mSaleDateLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mSaleDateDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.mStoreNameLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mStoreNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mWkstNameLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mWkstNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mReceiptNumberLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mReceiptNumberTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mCustomerNameLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mCustomerNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mReceivingDetailInvGroupDisplayNameLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mReceivingDetailInvGroupDisplayNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.mInvSnBS = new System.Windows.Forms.BindingSource(this.components);
            this.mInvSnCBM = new IdeaBlade.UI.WinForms.ControlBindingManager(this.components);
            this.mCloseButton = new DevExpress.XtraEditors.SimpleButton();
            this.mReceiptButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mItemNumberTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInventoryDescriptionTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInventorySizeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInventoryAttributeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReceiveDateDateEdit.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReceiveDateDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReceivingDetailReceivingNumTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSaleDateDateEdit.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSaleDateDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mStoreNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mWkstNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReceiptNumberTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCustomerNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReceivingDetailInvGroupDisplayNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mInvSnBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvSnCBM)).BeginInit();
            this.SuspendLayout();
            // 
            // mItemNumberLabelControl
            // 
            this.mItemNumberLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mItemNumberLabelControl.Location = new System.Drawing.Point(5, 5);
            this.mItemNumberLabelControl.Name = "mItemNumberLabelControl";
            this.mItemNumberLabelControl.Size = new System.Drawing.Size(100, 20);
            this.mItemNumberLabelControl.TabIndex = 0;
            this.mItemNumberLabelControl.Text = "Item Number";
            // 
            // mItemNumberTextEdit
            // 
            this.mItemNumberTextEdit.Location = new System.Drawing.Point(109, 5);
            this.mItemNumberTextEdit.Name = "mItemNumberTextEdit";
            this.mItemNumberTextEdit.Size = new System.Drawing.Size(150, 20);
            this.mItemNumberTextEdit.TabIndex = 1;
            // 
            // mInventoryDescriptionLabelControl
            // 
            this.mInventoryDescriptionLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mInventoryDescriptionLabelControl.Location = new System.Drawing.Point(5, 29);
            this.mInventoryDescriptionLabelControl.Name = "mInventoryDescriptionLabelControl";
            this.mInventoryDescriptionLabelControl.Size = new System.Drawing.Size(100, 20);
            this.mInventoryDescriptionLabelControl.TabIndex = 2;
            this.mInventoryDescriptionLabelControl.Text = "Description";
            // 
            // mInventoryDescriptionTextEdit
            // 
            this.mInventoryDescriptionTextEdit.Location = new System.Drawing.Point(109, 29);
            this.mInventoryDescriptionTextEdit.Name = "mInventoryDescriptionTextEdit";
            this.mInventoryDescriptionTextEdit.Size = new System.Drawing.Size(150, 20);
            this.mInventoryDescriptionTextEdit.TabIndex = 3;
            // 
            // mInventorySizeLabelControl
            // 
            this.mInventorySizeLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mInventorySizeLabelControl.Location = new System.Drawing.Point(5, 53);
            this.mInventorySizeLabelControl.Name = "mInventorySizeLabelControl";
            this.mInventorySizeLabelControl.Size = new System.Drawing.Size(100, 20);
            this.mInventorySizeLabelControl.TabIndex = 4;
            this.mInventorySizeLabelControl.Text = "Size";
            // 
            // mInventorySizeTextEdit
            // 
            this.mInventorySizeTextEdit.Location = new System.Drawing.Point(109, 53);
            this.mInventorySizeTextEdit.Name = "mInventorySizeTextEdit";
            this.mInventorySizeTextEdit.Size = new System.Drawing.Size(150, 20);
            this.mInventorySizeTextEdit.TabIndex = 5;
            // 
            // mInventoryAttributeLabelControl
            // 
            this.mInventoryAttributeLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mInventoryAttributeLabelControl.Location = new System.Drawing.Point(5, 77);
            this.mInventoryAttributeLabelControl.Name = "mInventoryAttributeLabelControl";
            this.mInventoryAttributeLabelControl.Size = new System.Drawing.Size(100, 20);
            this.mInventoryAttributeLabelControl.TabIndex = 6;
            this.mInventoryAttributeLabelControl.Text = "Attribute";
            // 
            // mInventoryAttributeTextEdit
            // 
            this.mInventoryAttributeTextEdit.Location = new System.Drawing.Point(109, 77);
            this.mInventoryAttributeTextEdit.Name = "mInventoryAttributeTextEdit";
            this.mInventoryAttributeTextEdit.Size = new System.Drawing.Size(150, 20);
            this.mInventoryAttributeTextEdit.TabIndex = 7;
            // 
            // mReceiveDateLabelControl
            // 
            this.mReceiveDateLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mReceiveDateLabelControl.Location = new System.Drawing.Point(5, 5);
            this.mReceiveDateLabelControl.Name = "mReceiveDateLabelControl";
            this.mReceiveDateLabelControl.Size = new System.Drawing.Size(100, 20);
            this.mReceiveDateLabelControl.TabIndex = 8;
            this.mReceiveDateLabelControl.Text = "Receive Date";
            // 
            // mReceiveDateDateEdit
            // 
            this.mReceiveDateDateEdit.EditValue = null;
            this.mReceiveDateDateEdit.Location = new System.Drawing.Point(109, 5);
            this.mReceiveDateDateEdit.Name = "mReceiveDateDateEdit";
            this.mReceiveDateDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mReceiveDateDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.mReceiveDateDateEdit.Size = new System.Drawing.Size(150, 20);
            this.mReceiveDateDateEdit.TabIndex = 9;
            // 
            // mReceivingDetailReceivingNumLabelControl
            // 
            this.mReceivingDetailReceivingNumLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mReceivingDetailReceivingNumLabelControl.Location = new System.Drawing.Point(5, 57);
            this.mReceivingDetailReceivingNumLabelControl.Name = "mReceivingDetailReceivingNumLabelControl";
            this.mReceivingDetailReceivingNumLabelControl.Size = new System.Drawing.Size(100, 20);
            this.mReceivingDetailReceivingNumLabelControl.TabIndex = 10;
            this.mReceivingDetailReceivingNumLabelControl.Text = "Receiving Number";
            // 
            // mReceivingDetailReceivingNumTextEdit
            // 
            this.mReceivingDetailReceivingNumTextEdit.Location = new System.Drawing.Point(109, 57);
            this.mReceivingDetailReceivingNumTextEdit.Name = "mReceivingDetailReceivingNumTextEdit";
            this.mReceivingDetailReceivingNumTextEdit.Size = new System.Drawing.Size(150, 20);
            this.mReceivingDetailReceivingNumTextEdit.TabIndex = 11;
            // 
            // mSaleDateLabelControl
            // 
            this.mSaleDateLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mSaleDateLabelControl.Location = new System.Drawing.Point(5, 5);
            this.mSaleDateLabelControl.Name = "mSaleDateLabelControl";
            this.mSaleDateLabelControl.Size = new System.Drawing.Size(100, 20);
            this.mSaleDateLabelControl.TabIndex = 12;
            this.mSaleDateLabelControl.Text = "Sale Date";
            // 
            // mSaleDateDateEdit
            // 
            this.mSaleDateDateEdit.EditValue = null;
            this.mSaleDateDateEdit.Location = new System.Drawing.Point(109, 5);
            this.mSaleDateDateEdit.Name = "mSaleDateDateEdit";
            this.mSaleDateDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mSaleDateDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.mSaleDateDateEdit.Size = new System.Drawing.Size(150, 20);
            this.mSaleDateDateEdit.TabIndex = 13;
            // 
            // mStoreNameLabelControl
            // 
            this.mStoreNameLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mStoreNameLabelControl.Location = new System.Drawing.Point(5, 29);
            this.mStoreNameLabelControl.Name = "mStoreNameLabelControl";
            this.mStoreNameLabelControl.Size = new System.Drawing.Size(100, 20);
            this.mStoreNameLabelControl.TabIndex = 14;
            this.mStoreNameLabelControl.Text = "Store Name";
            // 
            // mStoreNameTextEdit
            // 
            this.mStoreNameTextEdit.Location = new System.Drawing.Point(109, 29);
            this.mStoreNameTextEdit.Name = "mStoreNameTextEdit";
            this.mStoreNameTextEdit.Size = new System.Drawing.Size(150, 20);
            this.mStoreNameTextEdit.TabIndex = 15;
            // 
            // mWkstNameLabelControl
            // 
            this.mWkstNameLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mWkstNameLabelControl.Location = new System.Drawing.Point(5, 53);
            this.mWkstNameLabelControl.Name = "mWkstNameLabelControl";
            this.mWkstNameLabelControl.Size = new System.Drawing.Size(100, 20);
            this.mWkstNameLabelControl.TabIndex = 16;
            this.mWkstNameLabelControl.Text = "Wkst Name";
            // 
            // mWkstNameTextEdit
            // 
            this.mWkstNameTextEdit.Location = new System.Drawing.Point(109, 53);
            this.mWkstNameTextEdit.Name = "mWkstNameTextEdit";
            this.mWkstNameTextEdit.Size = new System.Drawing.Size(150, 20);
            this.mWkstNameTextEdit.TabIndex = 17;
            // 
            // mReceiptNumberLabelControl
            // 
            this.mReceiptNumberLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mReceiptNumberLabelControl.Location = new System.Drawing.Point(5, 77);
            this.mReceiptNumberLabelControl.Name = "mReceiptNumberLabelControl";
            this.mReceiptNumberLabelControl.Size = new System.Drawing.Size(100, 20);
            this.mReceiptNumberLabelControl.TabIndex = 18;
            this.mReceiptNumberLabelControl.Text = "Receipt Number";
            // 
            // mReceiptNumberTextEdit
            // 
            this.mReceiptNumberTextEdit.Location = new System.Drawing.Point(109, 77);
            this.mReceiptNumberTextEdit.Name = "mReceiptNumberTextEdit";
            this.mReceiptNumberTextEdit.Size = new System.Drawing.Size(150, 20);
            this.mReceiptNumberTextEdit.TabIndex = 19;
            // 
            // mCustomerNameLabelControl
            // 
            this.mCustomerNameLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mCustomerNameLabelControl.Location = new System.Drawing.Point(5, 101);
            this.mCustomerNameLabelControl.Name = "mCustomerNameLabelControl";
            this.mCustomerNameLabelControl.Size = new System.Drawing.Size(100, 20);
            this.mCustomerNameLabelControl.TabIndex = 20;
            this.mCustomerNameLabelControl.Text = "Customer Name";
            // 
            // mCustomerNameTextEdit
            // 
            this.mCustomerNameTextEdit.Location = new System.Drawing.Point(109, 101);
            this.mCustomerNameTextEdit.Name = "mCustomerNameTextEdit";
            this.mCustomerNameTextEdit.Size = new System.Drawing.Size(150, 20);
            this.mCustomerNameTextEdit.TabIndex = 21;
            // 
            // mReceivingDetailInvGroupDisplayNameLabelControl
            // 
            this.mReceivingDetailInvGroupDisplayNameLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mReceivingDetailInvGroupDisplayNameLabelControl.Location = new System.Drawing.Point(5, 31);
            this.mReceivingDetailInvGroupDisplayNameLabelControl.Name = "mReceivingDetailInvGroupDisplayNameLabelControl";
            this.mReceivingDetailInvGroupDisplayNameLabelControl.Size = new System.Drawing.Size(100, 20);
            this.mReceivingDetailInvGroupDisplayNameLabelControl.TabIndex = 22;
            this.mReceivingDetailInvGroupDisplayNameLabelControl.Text = "Store";
            // 
            // mReceivingDetailInvGroupDisplayNameTextEdit
            // 
            this.mReceivingDetailInvGroupDisplayNameTextEdit.Location = new System.Drawing.Point(109, 31);
            this.mReceivingDetailInvGroupDisplayNameTextEdit.Name = "mReceivingDetailInvGroupDisplayNameTextEdit";
            this.mReceivingDetailInvGroupDisplayNameTextEdit.Size = new System.Drawing.Size(150, 20);
            this.mReceivingDetailInvGroupDisplayNameTextEdit.TabIndex = 23;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.mReceiveDateLabelControl);
            this.panelControl1.Controls.Add(this.mReceiveDateDateEdit);
            this.panelControl1.Controls.Add(this.mReceivingDetailReceivingNumLabelControl);
            this.panelControl1.Controls.Add(this.mReceivingDetailInvGroupDisplayNameTextEdit);
            this.panelControl1.Controls.Add(this.mReceivingDetailReceivingNumTextEdit);
            this.panelControl1.Controls.Add(this.mReceivingDetailInvGroupDisplayNameLabelControl);
            this.panelControl1.Location = new System.Drawing.Point(12, 122);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(274, 83);
            this.panelControl1.TabIndex = 24;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.mSaleDateLabelControl);
            this.panelControl2.Controls.Add(this.mSaleDateDateEdit);
            this.panelControl2.Controls.Add(this.mStoreNameLabelControl);
            this.panelControl2.Controls.Add(this.mCustomerNameTextEdit);
            this.panelControl2.Controls.Add(this.mStoreNameTextEdit);
            this.panelControl2.Controls.Add(this.mCustomerNameLabelControl);
            this.panelControl2.Controls.Add(this.mWkstNameLabelControl);
            this.panelControl2.Controls.Add(this.mReceiptNumberTextEdit);
            this.panelControl2.Controls.Add(this.mWkstNameTextEdit);
            this.panelControl2.Controls.Add(this.mReceiptNumberLabelControl);
            this.panelControl2.Location = new System.Drawing.Point(12, 211);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(274, 127);
            this.panelControl2.TabIndex = 25;
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.mItemNumberLabelControl);
            this.panelControl3.Controls.Add(this.mItemNumberTextEdit);
            this.panelControl3.Controls.Add(this.mInventoryDescriptionLabelControl);
            this.panelControl3.Controls.Add(this.mInventoryDescriptionTextEdit);
            this.panelControl3.Controls.Add(this.mInventorySizeLabelControl);
            this.panelControl3.Controls.Add(this.mInventorySizeTextEdit);
            this.panelControl3.Controls.Add(this.mInventoryAttributeLabelControl);
            this.panelControl3.Controls.Add(this.mInventoryAttributeTextEdit);
            this.panelControl3.Location = new System.Drawing.Point(12, 12);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(274, 104);
            this.panelControl3.TabIndex = 26;
            // 
            // mInvSnBS
            // 
            this.mInvSnBS.DataSource = typeof(Model.InvSN);
            // 
            // mInvSnCBM
            // 
            this.mInvSnCBM.BindingSource = this.mInvSnBS;
            this.mInvSnCBM.BoundType = typeof(Model.InvSN);
            this.mInvSnCBM.Descriptors.Add(new IdeaBlade.UI.WinForms.ControlBindingDescriptor(this.mItemNumberTextEdit, typeof(Model.InvSN), "ItemNumber"));
            this.mInvSnCBM.Descriptors.Add(new IdeaBlade.UI.WinForms.ControlBindingDescriptor(this.mInventoryDescriptionTextEdit, typeof(Model.InvSN), "Inventory.Description"));
            this.mInvSnCBM.Descriptors.Add(new IdeaBlade.UI.WinForms.ControlBindingDescriptor(this.mInventorySizeTextEdit, typeof(Model.InvSN), "Inventory.Size"));
            this.mInvSnCBM.Descriptors.Add(new IdeaBlade.UI.WinForms.ControlBindingDescriptor(this.mInventoryAttributeTextEdit, typeof(Model.InvSN), "Inventory.Attribute"));
            this.mInvSnCBM.Descriptors.Add(new IdeaBlade.UI.WinForms.ControlBindingDescriptor(this.mReceiveDateDateEdit, typeof(Model.InvSN), "ReceiveDate"));
            this.mInvSnCBM.Descriptors.Add(new IdeaBlade.UI.WinForms.ControlBindingDescriptor(this.mReceivingDetailReceivingNumTextEdit, typeof(Model.InvSN), "ReceivingDetail.ReceivingNum"));
            this.mInvSnCBM.Descriptors.Add(new IdeaBlade.UI.WinForms.ControlBindingDescriptor(this.mSaleDateDateEdit, typeof(Model.InvSN), "SaleDate"));
            this.mInvSnCBM.Descriptors.Add(new IdeaBlade.UI.WinForms.ControlBindingDescriptor(this.mStoreNameTextEdit, typeof(Model.InvSN), "StoreName"));
            this.mInvSnCBM.Descriptors.Add(new IdeaBlade.UI.WinForms.ControlBindingDescriptor(this.mWkstNameTextEdit, typeof(Model.InvSN), "WkstName"));
            this.mInvSnCBM.Descriptors.Add(new IdeaBlade.UI.WinForms.ControlBindingDescriptor(this.mReceiptNumberTextEdit, typeof(Model.InvSN), "ReceiptNumber"));
            this.mInvSnCBM.Descriptors.Add(new IdeaBlade.UI.WinForms.ControlBindingDescriptor(this.mCustomerNameTextEdit, typeof(Model.InvSN), "CustomerName"));
            this.mInvSnCBM.Descriptors.Add(new IdeaBlade.UI.WinForms.ControlBindingDescriptor(this.mReceivingDetailInvGroupDisplayNameTextEdit, typeof(Model.InvSN), "ReceivingDetail.InvGroup.DisplayName"));
            // 
            // mCloseButton
            // 
            this.mCloseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mCloseButton.Location = new System.Drawing.Point(297, 12);
            this.mCloseButton.Name = "mCloseButton";
            this.mCloseButton.Size = new System.Drawing.Size(104, 23);
            this.mCloseButton.TabIndex = 27;
            this.mCloseButton.Text = "Close";
            this.mCloseButton.Click += new System.EventHandler(this.mCloseButton_Click);
            // 
            // mReceiptButton
            // 
            this.mReceiptButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mReceiptButton.Location = new System.Drawing.Point(297, 41);
            this.mReceiptButton.Name = "mReceiptButton";
            this.mReceiptButton.Size = new System.Drawing.Size(104, 23);
            this.mReceiptButton.TabIndex = 28;
            this.mReceiptButton.Text = "Reprint Receipt";
            this.mReceiptButton.Click += new System.EventHandler(this.mReceiptButton_Click);
            // 
            // xInvSnHist
            // 
            this.ClientSize = new System.Drawing.Size(413, 351);
            this.ControlBox = false;
            this.Controls.Add(this.mReceiptButton);
            this.Controls.Add(this.mCloseButton);
            this.Controls.Add(this.panelControl3);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Name = "xInvSnHist";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xInvSnList";
            this.Load += new System.EventHandler(this.xInvSnHist_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mItemNumberTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInventoryDescriptionTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInventorySizeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInventoryAttributeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReceiveDateDateEdit.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReceiveDateDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReceivingDetailReceivingNumTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSaleDateDateEdit.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSaleDateDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mStoreNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mWkstNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReceiptNumberTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCustomerNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReceivingDetailInvGroupDisplayNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mInvSnBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvSnCBM)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// ShowDialog blocks until the form closes, and a modal form is only hidden on close, so
        /// Dispose is called here. The dialog result is not read and the method returns true in
        /// every case.
        /// </summary>
        public static bool ShowForm(PersistenceManager aPersMgr, Model.InvSN aInvSn)
        {
            xInvSnHist f = new xInvSnHist( aPersMgr, aInvSn );
            DialogResult result = f.ShowDialog();
            f.Dispose();
            return true;
        }

		/// <summary>
		/// Order matters: the list must exist and be bound before LoadData adds to it. The receipt
		/// button needs ReceiptDetailId because the receipt code follows
		/// bInvSn.ReceiptDetail.ReceiptHeader.
		/// </summary>
		private void xInvSnHist_Load( object sender, EventArgs e )
		{
		    ConfigureBindingSources();
			LoadData();
            mReceiptButton.Enabled = bInvSn.ReceiptDetailId.HasValue;
		}

		/// <summary>
		/// Swapping the DataSource from the InvSN type to a live list lets the binding manager show
		/// the list's current item.
		/// </summary>
		private void ConfigureBindingSources()
		{
		    mInvSn = new EntityList<InvSN>();
		    mInvSnBS.DataSource = mInvSn;
		}

		/// <summary>
		/// The only item added becomes the current item, so every bound editor shows bInvSn.
		/// </summary>
		private void LoadData()
		{
		    mInvSn.Add( bInvSn );
		}

        /// <summary>
        /// Builds the receipt from the header that owns this record's receipt detail. The header
        /// text list is positional: company name, street, city line, phone, store number, receipt
        /// number, date and time, subtotal, tax, total, tender amount, change due, then a title,
        /// thirteen entries in all.
        /// </summary>
        private void ReprintReceipt()
        {
            ReceiptHeader rh = bInvSn.ReceiptDetail.ReceiptHeader;
            EntityList<ReceiptDetail> li = new EntityList<ReceiptDetail>(rh.ReceiptDetails);

            ArrayList RcptHeadTextParams = new ArrayList();
            // Produces "City, State Zip" from the location's zip code record.
            string lzip = rh.CompanyLocation.Addresses.ZipCodes.City + ", "
            + rh.CompanyLocation.Addresses.ZipCodes.State + " "
            + rh.CompanyLocation.Addresses.ZipCodes.Zip;
            RcptHeadTextParams.Add(rh.CompanyLocation.CompanyInfo.CompanyName);
            RcptHeadTextParams.Add(rh.CompanyLocation.Addresses.Address1);
            RcptHeadTextParams.Add(lzip);
            RcptHeadTextParams.Add(rh.CompanyLocation.Phone);
            RcptHeadTextParams.Add(rh.CompanyLocation.StoreNum.ToString());
            RcptHeadTextParams.Add(rh.ReceiptNum.ToString());
            RcptHeadTextParams.Add(rh.ReceiptDateTime.ToString());
            RcptHeadTextParams.Add(rh.SubTotal.ToString());
            RcptHeadTextParams.Add(rh.Tax.ToString());
            RcptHeadTextParams.Add(rh.Total.ToString());
            RcptHeadTextParams.Add(rh.TenderAmount.ToString());
            RcptHeadTextParams.Add(rh.ChangeDue.ToString());
            // Chooses the title from ReceiptType. For example, 3 gives "Voided Receipt", while 0,
            // 7 or any value outside 1 to 6 gives "Customer Receipt".
            if (rh.ReceiptType == 1)
            {
                RcptHeadTextParams.Add("Return Receipt");
            }
            else if (rh.ReceiptType == 2)
            {
                RcptHeadTextParams.Add("Canceled Receipt");
            }
            else if (rh.ReceiptType == 3)
            {
                RcptHeadTextParams.Add("Voided Receipt");
            }
            else if (rh.ReceiptType == 4)
            {
                RcptHeadTextParams.Add("Defective Receipt");
            }
            else if (rh.ReceiptType == 5)
            {
                RcptHeadTextParams.Add("Held Receipt");
            }
            else if (rh.ReceiptType == 6)
            {
                RcptHeadTextParams.Add("Lost Sale Receipt");
            }
            else
            {
                RcptHeadTextParams.Add("Customer Receipt");
            }
            XtraReceipt1 rc = new XtraReceipt1();
            // The preview opens only when the header has at least one detail line; with none, no
            // tender query runs and nothing is shown.
            if (li.Count > 0)
            {
                EntityList<ReceiptTender> taTendLi = new EntityList<ReceiptTender>();
                // Tenders are selected by both LocationId and ReceiptNum of the header, so only
                // rows that match both are returned.
                RdbQuery qTendLi = new RdbQuery(typeof(ReceiptTender));
                qTendLi.AddClause("LocationId", EntityQueryOp.EQ, rh.LocationId);
                qTendLi.AddClause("ReceiptNum", EntityQueryOp.EQ, rh.ReceiptNum);
                taTendLi.ReplaceRange(mPersMgr.GetEntities<ReceiptTender>(qTendLi));
                rc.SetDataSourceAndBindings(li, RcptHeadTextParams, taTendLi);
                rc.ShowPreview();
           }
        }
        /// <summary>
        /// Follows the same steps and produces the same report as ReprintReceipt; this is the
        /// method the receipt button calls.
        /// </summary>
        private void PreviewReceipt()
        {
            ReceiptHeader rh = bInvSn.ReceiptDetail.ReceiptHeader;
            EntityList<ReceiptDetail> li = new EntityList<ReceiptDetail>(rh.ReceiptDetails);

            ArrayList RcptHeadTextParams = new ArrayList();
            string lzip = rh.CompanyLocation.Addresses.ZipCodes.City + ", "
            + rh.CompanyLocation.Addresses.ZipCodes.State + " "
            + rh.CompanyLocation.Addresses.ZipCodes.Zip;
            RcptHeadTextParams.Add(rh.CompanyLocation.CompanyInfo.CompanyName);
            RcptHeadTextParams.Add(rh.CompanyLocation.Addresses.Address1);
            RcptHeadTextParams.Add(lzip);
            RcptHeadTextParams.Add(rh.CompanyLocation.Phone);
            RcptHeadTextParams.Add(rh.CompanyLocation.StoreNum.ToString());
            RcptHeadTextParams.Add(rh.ReceiptNum.ToString());
            RcptHeadTextParams.Add(rh.ReceiptDateTime.ToString());
            RcptHeadTextParams.Add(rh.SubTotal.ToString());
            RcptHeadTextParams.Add(rh.Tax.ToString());
            RcptHeadTextParams.Add(rh.Total.ToString());
            RcptHeadTextParams.Add(rh.TenderAmount.ToString());
            RcptHeadTextParams.Add(rh.ChangeDue.ToString());
            if (rh.ReceiptType == 1)
            {
                RcptHeadTextParams.Add("Return Receipt");
            }
            else if (rh.ReceiptType == 2)
            {
                RcptHeadTextParams.Add("Canceled Receipt");
            }
            else if (rh.ReceiptType == 3)
            {
                RcptHeadTextParams.Add("Voided Receipt");
            }
            else if (rh.ReceiptType == 4)
            {
                RcptHeadTextParams.Add("Defective Receipt");
            }
            else if (rh.ReceiptType == 5)
            {
                RcptHeadTextParams.Add("Held Receipt");
            }
            else if (rh.ReceiptType == 6)
            {
                RcptHeadTextParams.Add("Lost Sale Receipt");
            }
            else
            {
                RcptHeadTextParams.Add("Customer Receipt");
            }
            XtraReceipt1 rc = new XtraReceipt1();
            if (li.Count > 0)
            {
                EntityList<ReceiptTender> taTendLi = new EntityList<ReceiptTender>();
                RdbQuery qTendLi = new RdbQuery(typeof(ReceiptTender));
                qTendLi.AddClause("LocationId", EntityQueryOp.EQ, rh.LocationId);
                qTendLi.AddClause("ReceiptNum", EntityQueryOp.EQ, rh.ReceiptNum);
                taTendLi.ReplaceRange(mPersMgr.GetEntities<ReceiptTender>(qTendLi));
                rc.SetDataSourceAndBindings(li, RcptHeadTextParams, taTendLi);
                rc.ShowPreview();
           }
        }
        /// <summary>
        /// Closing ends ShowDialog in ShowForm. ControlBox is false, so this button is the form's
        /// visible way to close.
        /// </summary>
        private void mCloseButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Runs only when the button is enabled, meaning bInvSn has a receipt detail id.
        /// </summary>
        private void mReceiptButton_Click(object sender, EventArgs e)
        {
            PreviewReceipt();
        }
    }
}
