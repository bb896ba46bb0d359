/*
 * Runs a modal wizard that collects the settings for automatic purchase orders: which inventory
 * groups to order for, whether to fill to minimum or maximum levels, and whether to ship direct or
 * to a chosen warehouse. The Load handler creates the bound lists, and entering the store page
 * fills them from two queries. The page-changing handler snapshots the store selection when
 * leaving that page and routes navigation around the warehouse page according to the shipping
 * choice. Radio-button handlers keep two flags, and the finish handler copies the results into
 * shared settings and hands the selected groups to cAutoPO.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using WindowsApplication2.Helper_Classes;
using Model;

namespace WindowsApplication2
{
    /// <summary>
    /// Auto PO Wizard Form.
    /// </summary>
    /// <remarks>
    /// <para>This form allows the user to go through the steps to setup an automatic Purchase Order for a store.</para>
    /// </remarks>
    public class xAutoPOWizard : XtraForm
    {
        #region Private Member Variables

        private PersistenceManager mPersMgr;
        /// <summary>
        /// Backs the store list box through mInvGroupBS, so a list box index is also an index into
        /// this list.
        /// </summary>
        private EntityList<InvGroup> mInvGroup;
        /// <summary>
        /// Stays null until PullStoreData runs on the first forward move off the store page, and is
        /// rebuilt on each such move.
        /// </summary>
        private EntityList<InvGroup> mInvGroupSelected;
        private EntityList<InvGroup> mWarehouse;
        /// <summary>
        /// Set only by PullWarehouseData and read at finish only when shipping to a warehouse.
        /// </summary>
        private InvGroup aWarehouse;
        /// <summary>
        /// Holds the InvGroupId of each entry in mInvGroupSelected, in the same order, for
        /// CompanySettings.
        /// </summary>
        private ArrayList cInvGroups;

        /// <summary>
        /// Starts false to match mFillMinCB, which the designer sets checked.
        /// </summary>
        private bool aFillMax = false;
        /// <summary>
        /// Starts false to match mShipDirectCB, which the designer sets checked.
        /// </summary>
        private bool aShipWarehouse = false;

        /// <summary>
        /// Window geometry that is only stored and passed on to cAutoPO at finish; it stays 0 when
        /// the two-argument overloads are not used.
        /// </summary>
        private int mWidth = 0;
        private int mHeight = 0;
        private int mX = 0;
        private int mY = 0;

        #endregion
        #region Default Constructor

        public xAutoPOWizard(PersistenceManager passedin)
        {
            InitializeComponent();

            mPersMgr = passedin;

            this.Text = CompanySettings.Default.ProgramName;
            this.Text += " - Create New PO";
        }

        public xAutoPOWizard(PersistenceManager passedin, int w, int h, int x, int y)
        {
            InitializeComponent();

            mPersMgr = passedin;

            mWidth = w;
            mHeight = h;
            mX = x;
            mY = y;

            this.Text = CompanySettings.Default.ProgramName;
            this.Text += " - Create New PO";
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Each block tests its own page and direction, so one page change can pass through several
        /// of them, and setting e.Page redirects the move.
        /// </summary>
        private void wizardControl1_SelectedPageChanging(object sender, DevExpress.XtraWizard.WizardPageChangingEventArgs e)
        {
            // Entering the store page from either direction re-runs both queries and clears the
            // selection, so earlier picks are lost on return.
            if (e.Page == wStoreSelectPage)
            {
                LoadStoreData();
                mInvGroupLB.UnSelectAll();
            }


            if ((e.PrevPage == wStoreSelectPage) && (e.Direction == DevExpress.XtraWizard.Direction.Forward))
            {
                PullStoreData();

                // Cancelling keeps the user on the store page, and the error label explains why.
                if (mInvGroupSelected.Count <= 0)
                {
                    e.Cancel = true;
                    StoreErrorLabel.Visible = true;
                }


                // The warehouse shipping option is enabled only for users with the other-stores
                // right.
                if (!cEmployee.UserHasSecurityRight("BackOffice - General - See Other Stores in HO"))
                    mShipWarehouseCB.Enabled = false;
                else
                    mShipWarehouseCB.Enabled = true;
            }

            // Shipping direct skips the warehouse page. For example, Next on the shipment page
            // with aShipWarehouse false jumps straight to the completion page.
            if ((e.PrevPage == wShipmentPage) && (e.Direction == DevExpress.XtraWizard.Direction.Forward))
            {
                if (aShipWarehouse)
                {
                    e.Page = wWarehousePage;
                }
                else
                {
                    e.Page = completionWizardPage1;
                }
            }

            // Mirrors the forward routing so Back from the completion page returns to the page the
            // user actually came from.
            if ((e.PrevPage == completionWizardPage1) && (e.Direction == DevExpress.XtraWizard.Direction.Backward))
            {
                if (aShipWarehouse)
                    e.Page = wWarehousePage;
                else
                    e.Page = wShipmentPage;
            }

            if ((e.PrevPage == wWarehousePage) && (e.Direction == DevExpress.XtraWizard.Direction.Forward))
            {
                // PullWarehouseData indexes mWarehouse with SelectedIndex, so a negative index
                // must be stopped here first.
                if (mWarehouseLB.SelectedIndex < 0)
                {
                    e.Cancel = true;
                    WarehouseErrorLabel.Visible = true;
                }
                else
                    PullWarehouseData();
            }
        }

        #endregion

        #region Misc. Methods

        /// <summary>
        /// The binding sources keep these list instances, and LoadStoreData later refills them in
        /// place, so the list boxes never need rebinding.
        /// </summary>
        private void ConfigureBindingSources()
        {
            mInvGroup = new EntityList<InvGroup>();
            mInvGroupBS.DataSource = mInvGroup;

            mWarehouse = new EntityList<InvGroup>();
            mWarehouseBS.DataSource = mWarehouse;
        }

        /// <summary>
        /// Without the other-stores right, both queries are narrowed to the configured InvGroupId,
        /// so each list holds at most that one group.
        /// </summary>
        private void LoadStoreData()
        {
            RdbQuery query = new RdbQuery(typeof(InvGroup));
            query.AddClause("CompanyCode", EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);

            if (!cEmployee.UserHasSecurityRight("BackOffice - General - See Other Stores in HO"))
                query.AddClause("InvGroupId", EntityQueryOp.EQ, CompanySettings.Default.InvGroupId);

            query.AddOrderBy(InvGroup.DisplayNameEntityColumn, ListSortDirection.Ascending);


            // ReplaceRange swaps the contents of the bound list, and the list box shows the new
            // rows in DisplayName order.
            mInvGroup.ReplaceRange(mPersMgr.GetEntities<InvGroup>(query));


            // The second query repeats the company filter and adds the warehouse flag, so a store
            // that is not a warehouse never appears on the warehouse page.
            RdbQuery query2 = new RdbQuery(typeof(InvGroup));
            query2.AddClause("CompanyCode", EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
            query2.AddClause("IsWarehouse", EntityQueryOp.EQ, true);

            if (!cEmployee.UserHasSecurityRight("BackOffice - General - See Other Stores in HO"))
                query2.AddClause("InvGroupId", EntityQueryOp.EQ, CompanySettings.Default.InvGroupId);

            query2.AddOrderBy(InvGroup.DisplayNameEntityColumn, ListSortDirection.Ascending);


            mWarehouse.ReplaceRange(mPersMgr.GetEntities<InvGroup>(query2));
        }

        /// <summary>
        /// Maps selected list box indices back to mInvGroup entries. For example, indices {0, 2}
        /// give cInvGroups [mInvGroup[0].InvGroupId, mInvGroup[2].InvGroupId] and the same two
        /// entities in mInvGroupSelected.
        /// </summary>
        private void PullStoreData()
        {
            cInvGroups = new ArrayList();
            mInvGroupSelected = new EntityList<InvGroup>();

            DevExpress.XtraEditors.BaseListBoxControl.SelectedIndexCollection x;
            x = mInvGroupLB.SelectedIndices;


            for (int i = 0; i < x.Count; i++)
            {
                cInvGroups.Add(mInvGroup[x[i]].InvGroupId);

                mInvGroupSelected.Add(mInvGroup[x[i]]);
            }
        }

        private void PullWarehouseData()
        {
            aWarehouse = mWarehouse[mWarehouseLB.SelectedIndex];
        }

        #endregion

        #region Event Handler

        /// <summary>
        /// This must run before the store page is entered, because LoadStoreData fills the lists
        /// created here.
        /// </summary>
        private void xAutoPOWizard_Load(object sender, EventArgs e)
        {
            ConfigureBindingSources();
        }

        private void mSelectAllButton_Click(object sender, EventArgs e)
        {
            mInvGroupLB.SelectAll();
        }

        private void mUnselectAllButton_Click(object sender, EventArgs e)
        {
            mInvGroupLB.UnSelectAll();
        }

        /// <summary>
        /// Both fill options share RadioGroupIndex 1, so only the handler of the newly checked
        /// option changes the flag.
        /// </summary>
        private void mFillMinCB_CheckedChanged(object sender, EventArgs e)
        {
            if (mFillMinCB.Checked)
            {
                aFillMax = false; //fill min is false.
            }
        }

        private void mFillMaxCB_CheckedChanged(object sender, EventArgs e)
        {
            if (mFillMaxCB.Checked)
            {
                aFillMax = true;
            }
        }

        #endregion
        /// <summary>
        /// The dialog result is not used, and true is returned however the wizard closes.
        /// </summary>
        public static bool ShowForm(PersistenceManager passedin)
        {
            xAutoPOWizard cform = new xAutoPOWizard(passedin);
            DialogResult result = cform.ShowDialog();
            cform.Dispose();
            return true;
        }

        public static bool ShowForm(PersistenceManager passedin, int w, int h, int x, int y)
        {
            xAutoPOWizard cform = new xAutoPOWizard(passedin, w, h, x, y);
            DialogResult result = cform.ShowDialog();
            cform.Dispose();
            return true;
        }

        /// <summary>
        /// Publishes the chosen group ids and fill flag through CompanySettings.Default and the
        /// sales-info choice through xMainForm, then calls one of the two cAutoPO methods according
        /// to the shipping flag.
        /// </summary>
        private void wizardControl1_FinishClick(object sender, CancelEventArgs e)
        {
            if (mInvGroupSelected.Count >= 0)
            {
                CompanySettings.Default.cInvGroups = cInvGroups;
                CompanySettings.Default.aFillMax = aFillMax;
                xMainForm.autoPoShowSalesInfo = checkShowSalesInfo.Checked;

                int w = mWidth;
                int h = mHeight;
                int x = mX;
                int y = mY;

                cAutoPO mCAuto = new cAutoPO();

                if (!aShipWarehouse)
                {
                    mCAuto.CreateAutoPOsFromWizardAlt(mPersMgr, mInvGroupSelected, w, h, x, y);
                }
                else
                {
                    // aWarehouse is set at this point, because the forward move off the warehouse
                    // page, which any path here with aShipWarehouse true goes through, cancels
                    // unless a warehouse is selected.
                    mCAuto.CreateAutoPOToWarehouse(mPersMgr, mInvGroupSelected, aWarehouse, w, h, x, y);
                }
            }
        }

        /// <summary>
        /// Keeps Next disabled and the error label shown while no store is selected, which adds to
        /// the check made on page change.
        /// </summary>
        private void mInvGroupLB_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (mInvGroupLB.SelectedIndices.Count <= 0)
            {
                wStoreSelectPage.AllowNext = false;
                StoreErrorLabel.Visible = true;
            }
            else
            {
                wStoreSelectPage.AllowNext = true;
                StoreErrorLabel.Visible = false;
            }
        }

        private void mInvGroupLB_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shares RadioGroupIndex 1 with mShipWarehouseCB, so each handler reacts only when its own
        /// option becomes checked.
        /// </summary>
        private void mShipDirectCB_CheckedChanged(object sender, EventArgs e)
        {
            if (mShipDirectCB.Checked)
            {
                aShipWarehouse = false;
            }
        }

        private void mShipWarehouseCB_CheckedChanged(object sender, EventArgs e)
        {
            if (mShipWarehouseCB.Checked)
            {
                aShipWarehouse = true;
            }
        }

        /// <summary>
        /// Same gating as the store list, but for the single warehouse selection.
        /// </summary>
        private void mWarehouseLB_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (mWarehouseLB.SelectedIndex < 0)
            {
                wWarehousePage.AllowNext = false;
                WarehouseErrorLabel.Visible = true;
            }
            else
            {
                wWarehousePage.AllowNext = true;
                WarehouseErrorLabel.Visible = false;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container that owns the two binding sources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mInvGroupBS = new System.Windows.Forms.BindingSource(this.components);
            this.wizardControl1 = new DevExpress.XtraWizard.WizardControl();
            this.wWelcomePage = new DevExpress.XtraWizard.WelcomeWizardPage();
            this.wStoreSelectPage = new DevExpress.XtraWizard.WizardPage();
            this.StoreErrorLabel = new DevExpress.XtraEditors.LabelControl();
            this.mUnselectAllButton = new DevExpress.XtraEditors.SimpleButton();
            this.mSelectAllButton = new DevExpress.XtraEditors.SimpleButton();
            this.mInvGroupLB = new DevExpress.XtraEditors.ListBoxControl();
            this.completionWizardPage1 = new DevExpress.XtraWizard.CompletionWizardPage();
            this.wizardPage1 = new DevExpress.XtraWizard.WizardPage();
            this.checkShowSalesInfo = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.mFillMaxCB = new DevExpress.XtraEditors.CheckEdit();
            this.mFillMinCB = new DevExpress.XtraEditors.CheckEdit();
            this.wShipmentPage = new DevExpress.XtraWizard.WizardPage();
            this.mShipWarehouseCB = new DevExpress.XtraEditors.CheckEdit();
            this.mShipDirectCB = new DevExpress.XtraEditors.CheckEdit();
            this.wWarehousePage = new DevExpress.XtraWizard.WizardPage();
            this.WarehouseErrorLabel = new DevExpress.XtraEditors.LabelControl();
            this.mWarehouseLB = new DevExpress.XtraEditors.ListBoxControl();
            this.mWarehouseBS = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl1)).BeginInit();
            this.wizardControl1.SuspendLayout();
            this.wStoreSelectPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupLB)).BeginInit();
            this.wizardPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkShowSalesInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mFillMaxCB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mFillMinCB.Properties)).BeginInit();
            this.wShipmentPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mShipWarehouseCB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mShipDirectCB.Properties)).BeginInit();
            this.wWarehousePage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mWarehouseLB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mWarehouseBS)).BeginInit();
            this.SuspendLayout();
            // 
            // mInvGroupBS
            // 
            this.mInvGroupBS.DataSource = typeof(Model.InvGroup);
            // 
            // wizardControl1
            // 
            this.wizardControl1.Controls.Add(this.wWelcomePage);
            this.wizardControl1.Controls.Add(this.wStoreSelectPage);
            this.wizardControl1.Controls.Add(this.completionWizardPage1);
            this.wizardControl1.Controls.Add(this.wizardPage1);
            this.wizardControl1.Controls.Add(this.wShipmentPage);
            this.wizardControl1.Controls.Add(this.wWarehousePage);
            this.wizardControl1.Dock = System.Windows.Forms.DockStyle.Fill;


            this.wizardControl1.Location = new System.Drawing.Point(0, 0);
            this.wizardControl1.Name = "wizardControl1";
            this.wizardControl1.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.wWelcomePage,
            this.wStoreSelectPage,
            this.wizardPage1,
            this.wShipmentPage,
            this.wWarehousePage,
            this.completionWizardPage1});
            this.wizardControl1.Size = new System.Drawing.Size(652, 559);
            this.wizardControl1.SelectedPageChanging += new DevExpress.XtraWizard.WizardPageChangingEventHandler(this.wizardControl1_SelectedPageChanging);
            this.wizardControl1.FinishClick += new System.ComponentModel.CancelEventHandler(this.wizardControl1_FinishClick);
            // 
            // wWelcomePage
            // 
            this.wWelcomePage.IntroductionText = "This wizard walks you through creating POs to bring inventory back up to a set le" +
                "vel.";
            this.wWelcomePage.Name = "wWelcomePage";
            this.wWelcomePage.Size = new System.Drawing.Size(435, 426);
            this.wWelcomePage.Text = "Auto Po Wizard";
            // 
            // wStoreSelectPage
            // 
            this.wStoreSelectPage.Controls.Add(this.StoreErrorLabel);
            this.wStoreSelectPage.Controls.Add(this.mUnselectAllButton);
            this.wStoreSelectPage.Controls.Add(this.mSelectAllButton);
            this.wStoreSelectPage.Controls.Add(this.mInvGroupLB);
            this.wStoreSelectPage.DescriptionText = "Select the store(s) to create POs for.";
            this.wStoreSelectPage.Name = "wStoreSelectPage";
            this.wStoreSelectPage.Size = new System.Drawing.Size(620, 414);
            this.wStoreSelectPage.Text = "Select Store(s)";
            // 
            // StoreErrorLabel
            // 
            this.StoreErrorLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.StoreErrorLabel.Location = new System.Drawing.Point(302, 398);
            this.StoreErrorLabel.Name = "StoreErrorLabel";
            this.StoreErrorLabel.Size = new System.Drawing.Size(315, 13);
            this.StoreErrorLabel.TabIndex = 3;
            this.StoreErrorLabel.Text = "You must select atleast one store in order to continue this wizard.";
            this.StoreErrorLabel.Visible = false;
            // 
            // mUnselectAllButton
            // 
            this.mUnselectAllButton.Location = new System.Drawing.Point(196, 34);
            this.mUnselectAllButton.Name = "mUnselectAllButton";
            this.mUnselectAllButton.Size = new System.Drawing.Size(75, 23);
            this.mUnselectAllButton.TabIndex = 2;
            this.mUnselectAllButton.Text = "Unselect All";
            this.mUnselectAllButton.Click += new System.EventHandler(this.mUnselectAllButton_Click);
            // 
            // mSelectAllButton
            // 
            this.mSelectAllButton.Location = new System.Drawing.Point(196, 4);
            this.mSelectAllButton.Name = "mSelectAllButton";
            this.mSelectAllButton.Size = new System.Drawing.Size(75, 23);
            this.mSelectAllButton.TabIndex = 1;
            this.mSelectAllButton.Text = "Select All";
            this.mSelectAllButton.Click += new System.EventHandler(this.mSelectAllButton_Click);
            // 
            // mInvGroupLB
            // 
            this.mInvGroupLB.DataSource = this.mInvGroupBS;
            this.mInvGroupLB.DisplayMember = "DisplayName";
            this.mInvGroupLB.Location = new System.Drawing.Point(4, 4);
            this.mInvGroupLB.Name = "mInvGroupLB";
            this.mInvGroupLB.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.mInvGroupLB.Size = new System.Drawing.Size(185, 407);
            this.mInvGroupLB.TabIndex = 0;
            this.mInvGroupLB.ValueMember = "InvGroupId";
            this.mInvGroupLB.SelectedIndexChanged += new System.EventHandler(this.mInvGroupLB_SelectedIndexChanged);
            this.mInvGroupLB.Click += new System.EventHandler(this.mInvGroupLB_Click);
            // 
            // completionWizardPage1
            // 
            this.completionWizardPage1.FinishText = "Auto PO settings completed.  To create POs for selected store(s), click Finish.  T" +
                "o exit without creating any POs, click cancel.";
            this.completionWizardPage1.Name = "completionWizardPage1";
            this.completionWizardPage1.Size = new System.Drawing.Size(435, 426);
            // 
            // wizardPage1
            // 
            this.wizardPage1.Controls.Add(this.checkShowSalesInfo);
            this.wizardPage1.Controls.Add(this.labelControl1);
            this.wizardPage1.Controls.Add(this.mFillMaxCB);
            this.wizardPage1.Controls.Add(this.mFillMinCB);
            this.wizardPage1.DescriptionText = "Select which level to fill to.";
            this.wizardPage1.Name = "wizardPage1";
            this.wizardPage1.Size = new System.Drawing.Size(620, 414);
            this.wizardPage1.Text = "Select Replenishment Method";
            // 
            // checkShowSalesInfo
            // 
            this.checkShowSalesInfo.Location = new System.Drawing.Point(22, 196);
            this.checkShowSalesInfo.Name = "checkShowSalesInfo";
            this.checkShowSalesInfo.Properties.Caption = "Show Sales Information in Preview";
            this.checkShowSalesInfo.Size = new System.Drawing.Size(199, 19);
            this.checkShowSalesInfo.TabIndex = 3;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl1.Location = new System.Drawing.Point(3, 385);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(444, 26);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "*Only items where the On Hand quantity and the On Order quantity combined are bel" +
                "ow min\r\nwill be filled to the selected level.";
            // 
            // mFillMaxCB
            // 
            this.mFillMaxCB.Location = new System.Drawing.Point(22, 75);
            this.mFillMaxCB.Name = "mFillMaxCB";
            this.mFillMaxCB.Properties.Caption = "Fill inventory up to maximum levels.";
            this.mFillMaxCB.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.mFillMaxCB.Properties.RadioGroupIndex = 1;
            this.mFillMaxCB.Size = new System.Drawing.Size(199, 19);
            this.mFillMaxCB.TabIndex = 1;
            this.mFillMaxCB.TabStop = false;
            this.mFillMaxCB.CheckedChanged += new System.EventHandler(this.mFillMaxCB_CheckedChanged);
            // 
            // mFillMinCB
            // 
            this.mFillMinCB.EditValue = true;
            this.mFillMinCB.Location = new System.Drawing.Point(22, 30);
            this.mFillMinCB.Name = "mFillMinCB";
            this.mFillMinCB.Properties.Caption = "Fill inventory up to minimum levels.";
            this.mFillMinCB.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.mFillMinCB.Properties.RadioGroupIndex = 1;
            this.mFillMinCB.Size = new System.Drawing.Size(199, 19);
            this.mFillMinCB.TabIndex = 0;
            this.mFillMinCB.CheckedChanged += new System.EventHandler(this.mFillMinCB_CheckedChanged);
            // 
            // wShipmentPage
            // 
            this.wShipmentPage.Controls.Add(this.mShipWarehouseCB);
            this.wShipmentPage.Controls.Add(this.mShipDirectCB);
            this.wShipmentPage.DescriptionText = "Select the shipment method for these POs.";
            this.wShipmentPage.Name = "wShipmentPage";
            this.wShipmentPage.Size = new System.Drawing.Size(620, 414);
            this.wShipmentPage.Text = "Select Shipment Method";
            // 
            // mShipWarehouseCB
            // 
            this.mShipWarehouseCB.Location = new System.Drawing.Point(36, 88);
            this.mShipWarehouseCB.Name = "mShipWarehouseCB";
            this.mShipWarehouseCB.Properties.Caption = "Ship to a Warehouse.";
            this.mShipWarehouseCB.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.mShipWarehouseCB.Properties.RadioGroupIndex = 1;
            this.mShipWarehouseCB.Size = new System.Drawing.Size(144, 19);
            this.mShipWarehouseCB.TabIndex = 1;
            this.mShipWarehouseCB.TabStop = false;
            this.mShipWarehouseCB.CheckedChanged += new System.EventHandler(this.mShipWarehouseCB_CheckedChanged);
            // 
            // mShipDirectCB
            // 
            this.mShipDirectCB.EditValue = true;
            this.mShipDirectCB.Location = new System.Drawing.Point(36, 47);
            this.mShipDirectCB.Name = "mShipDirectCB";
            this.mShipDirectCB.Properties.Caption = "Ship Direct to the Store.";
            this.mShipDirectCB.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.mShipDirectCB.Properties.RadioGroupIndex = 1;
            this.mShipDirectCB.Size = new System.Drawing.Size(144, 19);
            this.mShipDirectCB.TabIndex = 0;
            this.mShipDirectCB.CheckedChanged += new System.EventHandler(this.mShipDirectCB_CheckedChanged);
            // 
            // wWarehousePage
            // 
            this.wWarehousePage.Controls.Add(this.WarehouseErrorLabel);
            this.wWarehousePage.Controls.Add(this.mWarehouseLB);
            this.wWarehousePage.DescriptionText = "Select the warehouse to ship to.";
            this.wWarehousePage.Name = "wWarehousePage";
            this.wWarehousePage.Size = new System.Drawing.Size(620, 414);
            this.wWarehousePage.Text = "Select Warehouse";
            // 
            // WarehouseErrorLabel
            // 
            this.WarehouseErrorLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.WarehouseErrorLabel.Location = new System.Drawing.Point(302, 398);
            this.WarehouseErrorLabel.Name = "WarehouseErrorLabel";
            this.WarehouseErrorLabel.Size = new System.Drawing.Size(295, 13);
            this.WarehouseErrorLabel.TabIndex = 5;
            this.WarehouseErrorLabel.Text = "You must select a warehouse in order to continue this wizard.";
            this.WarehouseErrorLabel.Visible = false;
            // 
            // mWarehouseLB
            // 
            this.mWarehouseLB.DataSource = this.mWarehouseBS;
            this.mWarehouseLB.DisplayMember = "DisplayName";
            this.mWarehouseLB.Location = new System.Drawing.Point(4, 4);
            this.mWarehouseLB.Name = "mWarehouseLB";
            this.mWarehouseLB.Size = new System.Drawing.Size(195, 407);
            this.mWarehouseLB.TabIndex = 0;
            this.mWarehouseLB.ValueMember = "InvGroupId";
            this.mWarehouseLB.SelectedIndexChanged += new System.EventHandler(this.mWarehouseLB_SelectedIndexChanged);
            // 
            // mWarehouseBS
            // 
            this.mWarehouseBS.DataSource = typeof(Model.InvGroup);
            // 
            // xAutoPOWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(652, 559);
            this.ControlBox = false;
            this.Controls.Add(this.wizardControl1);
            this.Name = "xAutoPOWizard";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xAutoPOWizard";
            this.Load += new System.EventHandler(this.xAutoPOWizard_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl1)).EndInit();
            this.wizardControl1.ResumeLayout(false);
            this.wStoreSelectPage.ResumeLayout(false);
            this.wStoreSelectPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupLB)).EndInit();
            this.wizardPage1.ResumeLayout(false);
            this.wizardPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkShowSalesInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mFillMaxCB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mFillMinCB.Properties)).EndInit();
            this.wShipmentPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mShipWarehouseCB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mShipDirectCB.Properties)).EndInit();
            this.wWarehousePage.ResumeLayout(false);
            this.wWarehousePage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mWarehouseLB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mWarehouseBS)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.BindingSource mInvGroupBS;
        private DevExpress.XtraWizard.WizardControl wizardControl1;
        private DevExpress.XtraWizard.WelcomeWizardPage wWelcomePage;
        private DevExpress.XtraWizard.WizardPage wStoreSelectPage;
        private DevExpress.XtraWizard.CompletionWizardPage completionWizardPage1;
        private DevExpress.XtraEditors.ListBoxControl mInvGroupLB;
        private DevExpress.XtraEditors.SimpleButton mUnselectAllButton;
        private DevExpress.XtraEditors.SimpleButton mSelectAllButton;
        private DevExpress.XtraWizard.WizardPage wizardPage1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CheckEdit mFillMaxCB;
        private DevExpress.XtraEditors.CheckEdit mFillMinCB;
        private DevExpress.XtraEditors.LabelControl StoreErrorLabel;
        private DevExpress.XtraWizard.WizardPage wShipmentPage;
        private DevExpress.XtraEditors.CheckEdit mShipWarehouseCB;
        private DevExpress.XtraEditors.CheckEdit mShipDirectCB;
        private DevExpress.XtraWizard.WizardPage wWarehousePage;
        private DevExpress.XtraEditors.ListBoxControl mWarehouseLB;
        private System.Windows.Forms.BindingSource mWarehouseBS;
        private DevExpress.XtraEditors.LabelControl WarehouseErrorLabel;
        private DevExpress.XtraEditors.CheckEdit checkShowSalesInfo;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
    }
}
