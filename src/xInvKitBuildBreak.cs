namespace WindowsApplication2
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using IdeaBlade.Persistence;
    using IdeaBlade.Util;
    using Model;
    using WindowsApplication2.Helper_Classes;

    /// <summary>
    /// Overview: The purpose of this class is:<br />
    /// (1) Sets up form's UI to either Build or Break kits based on what's passed in on the pIsBuilt parameter.<br />
    /// (2) Displays the number of kits at the store that are selected and the quantity of items within.<br />
    /// (3) Determines if kits can be built or broken.  If BUILD, are there enough items to build the kits? If BREAK, are there enough kits to break up and distribute as items?<br />
    /// (4) Create Quantity Audit entries when kit(s) are built or broken.<br />
    /// </summary>
    public class xInvKitBuildBreak : global::DevExpress.XtraEditors.XtraForm
    {

        // For Back End Data Access, via IdeaBlade
        private global::IdeaBlade.Persistence.PersistenceManager mPersMgr;

        // ====================================================
        // Binding Sources
        private global::System.Windows.Forms.BindingSource mInvGroupBS;

        // ====================================================
        private global::Model.Inventory mInvItem;

        // ====================================================
        private global::IdeaBlade.Persistence.EntityList<global::Model.InvGroup> mInvGroup;
        private global::IdeaBlade.Persistence.EntityList<global::Model.InvKitItems> mInvKitItem;
        private global::IdeaBlade.Persistence.EntityList<global::Model.InvStoreQuantity> mInvQty;
        private global::IdeaBlade.Persistence.EntityList<global::Model.Inventory> mKitItems;
        private global::IdeaBlade.Persistence.EntityList<global::Model.InvQtyAudit> mInvQtyAudit;
        private global::DevExpress.XtraEditors.LookUpEdit lookUpEdit1;
        private global::DevExpress.XtraEditors.LabelControl labelControl1;
        private global::DevExpress.XtraEditors.LabelControl mMaxCount_Label;
        private global::DevExpress.XtraEditors.TextEdit mKitQty_TE;
        private global::DevExpress.XtraEditors.LabelControl labelControl2;
        private global::DevExpress.XtraEditors.SimpleButton mCancelButton;
        private global::DevExpress.XtraEditors.SimpleButton mBuildButton;
        private global::DevExpress.XtraEditors.LabelControl labelControl3;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private global::System.ComponentModel.IContainer components = null;

        /// <summary>
        /// This chooses the labels, the capacity check and the action: true for build, false for
        /// break.
        /// </summary>
        private bool mIsBuild = false;

        /// <summary>
        /// To pass into method call after form has closed.
        /// </summary>
        private static bool mReturn = false;

        /// <summary>
        /// Create a new instance of the xInvKitBuildBreak class
        /// </summary>
        public xInvKitBuildBreak(PersistenceManager pPersMgr, global::Model.Inventory pInvItem, bool isBuild)
        {
            InitializeComponent();

            // This replaces the designer title with the program name at runtime.
            this.Text = CompanySettings.Default.ProgramName;
            mPersMgr = pPersMgr;
            mInvItem = pInvItem;
            mIsBuild = isBuild;
        }

        /// <summary>
        /// Create instance of form and show as modal.
        /// </summary>
        public static bool BuildKits(PersistenceManager pPersMgr, global::Model.Inventory pInvItem)
        {
            xInvKitBuildBreak xKitBuildBreak = new xInvKitBuildBreak(pPersMgr, pInvItem, true);
            // ShowDialog blocks until Close is called. Because the form has no ControlBox, the
            // buttons are the only way out.
            xKitBuildBreak.ShowDialog();
            // A form shown with ShowDialog is not disposed by Close, so it is disposed here before
            // the static result is read.
            xKitBuildBreak.Dispose();
            return mReturn;
        }

        /// <summary>
        /// Create instance of form and show as modal.
        /// </summary>
        public static bool BreakKits(PersistenceManager pPersMgr, global::Model.Inventory pInvItem)
        {
            xInvKitBuildBreak xKitBuildBreak = new xInvKitBuildBreak(pPersMgr, pInvItem, false);
            xKitBuildBreak.ShowDialog();
            xKitBuildBreak.Dispose();
            return mReturn;
        }

        /// <summary>
        /// Clean up any resources being used
        /// </summary>
        /// <param name="disposing">True if managed resources should be disposed; otherwise, false</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lookUpEdit1 = new DevExpress.XtraEditors.LookUpEdit();
            this.mInvGroupBS = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.mMaxCount_Label = new DevExpress.XtraEditors.LabelControl();
            this.mKitQty_TE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.mCancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.mBuildButton = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mKitQty_TE.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lookUpEdit1
            // 
            this.lookUpEdit1.Location = new System.Drawing.Point(47, 67);
            this.lookUpEdit1.Name = "lookUpEdit1";
            this.lookUpEdit1.Properties.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit1.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit1.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", 100, "Store Name"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Address1", 100, "Address"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CityStateZip", 100, "City State Zip")});
            this.lookUpEdit1.Properties.DataSource = this.mInvGroupBS;
            this.lookUpEdit1.Properties.DisplayMember = "DisplayName";
            this.lookUpEdit1.Properties.NullText = "[No Store Selected]";
            this.lookUpEdit1.Properties.PopupFormMinSize = new System.Drawing.Size(400, 200);
            this.lookUpEdit1.Size = new System.Drawing.Size(207, 20);
            this.lookUpEdit1.TabIndex = 0;
            this.lookUpEdit1.EditValueChanged += new System.EventHandler(this.lookUpEdit1_EditValueChanged);
            // 
            // mInvGroupBS
            // 
            this.mInvGroupBS.DataSource = typeof(Model.InvGroup);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(12, 131);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(182, 14);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Number of Kits this store can build:";
            // 
            // mMaxCount_Label
            // 
            this.mMaxCount_Label.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mMaxCount_Label.Appearance.Options.UseFont = true;
            this.mMaxCount_Label.Location = new System.Drawing.Point(200, 131);
            this.mMaxCount_Label.Name = "mMaxCount_Label";
            this.mMaxCount_Label.Size = new System.Drawing.Size(6, 14);
            this.mMaxCount_Label.TabIndex = 2;
            this.mMaxCount_Label.Text = "0";
            // 
            // mKitQty_TE
            // 
            this.mKitQty_TE.Location = new System.Drawing.Point(154, 179);
            this.mKitQty_TE.Name = "mKitQty_TE";
            this.mKitQty_TE.Properties.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mKitQty_TE.Properties.Appearance.Options.UseFont = true;
            this.mKitQty_TE.Size = new System.Drawing.Size(100, 20);
            this.mKitQty_TE.TabIndex = 3;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(12, 182);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(136, 17);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "Build how many Kits?";
            // 
            // mCancelButton
            // 
            this.mCancelButton.Location = new System.Drawing.Point(154, 225);
            this.mCancelButton.Name = "mCancelButton";
            this.mCancelButton.Size = new System.Drawing.Size(100, 47);
            this.mCancelButton.TabIndex = 5;
            this.mCancelButton.Text = "Cancel";
            this.mCancelButton.Click += new System.EventHandler(this.mCancelButton_Click);
            // 
            // mBuildButton
            // 
            this.mBuildButton.Location = new System.Drawing.Point(48, 225);
            this.mBuildButton.Name = "mBuildButton";
            this.mBuildButton.Size = new System.Drawing.Size(100, 47);
            this.mBuildButton.TabIndex = 6;
            this.mBuildButton.Text = "Build";
            this.mBuildButton.Click += new System.EventHandler(this.mBuildButton_Click);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(48, 47);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(62, 14);
            this.labelControl3.TabIndex = 7;
            this.labelControl3.Text = "Select Store:";
            // 
            // xInvKitBuildBreak
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(304, 305);
            this.ControlBox = false;
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.mBuildButton);
            this.Controls.Add(this.mCancelButton);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.mKitQty_TE);
            this.Controls.Add(this.mMaxCount_Label);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.lookUpEdit1);
            this.Name = "xInvKitBuildBreak";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xInvKitBuildBreak";
            this.Load += new System.EventHandler(this.xInvKitBuildBreak_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mKitQty_TE.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Set the UI to Build or Break off what's passed in on the mIsBuild parameter.
        /// </summary>
        private void xInvKitBuildBreak_Load(object sender, EventArgs e)
        {
            // This must run before LoadData, which fills the lists created here.
            ConfigureBindingSources();
            LoadData();

            // clarify to the user what the requirement is here
            if (mIsBuild)
                SetupFormBuild();
            else
                SetupFormBreak();
        }

        /// <summary>
        /// Define DataSources here.
        /// </summary>
        private void ConfigureBindingSources()
        {
            mInvGroup = new EntityList<InvGroup>();
            mInvGroupBS.DataSource = mInvGroup;
            mInvKitItem = new EntityList<InvKitItems>();
            mInvQty = new EntityList<InvStoreQuantity>();
            mKitItems = new EntityList<Inventory>();
            mInvQtyAudit = new EntityList<InvQtyAudit>();
        }

        /// <summary>
        /// Fill all data here.
        /// </summary>
        private void LoadData()
        {
            // Store data.
            mInvGroup.ReplaceRange(cPersistenceHelper.GetInvGroups_All(mPersMgr));

            // show the user what the kit is made up of
            mInvKitItem.ReplaceRange(mInvItem.InvKitItemses);

            // build a list of items/qty in the kit
            foreach (InvKitItems kitItem in mInvKitItem)
            {
                // mKitItems holds one component Inventory per kit line, so an item listed on two
                // lines appears twice.
                mKitItems.Add(kitItem.Inventory_1);
            }
        }

        /// <summary>
        /// Clarify to the user that the selected number of kits will be built with Home Office inventory.
        /// </summary>
        private void SetupFormBuild()
        {
            labelControl1.Text = "Number of Kits this store can build:";
            labelControl2.Text = "Build how many Kits?";
            mBuildButton.Text = "Build";
        }

        /// <summary>
        /// Clarify to the user that the selected number of kits will be broke up into individual items and kept in Home Office inventory.
        /// </summary>
        private void SetupFormBreak()
        {
            labelControl1.Text = "Number of Kits at this store:";
            labelControl2.Text = "Break how many Kits?";
            mBuildButton.Text = "Break";
        }

        /// <summary>
        /// If a store is selected, check to see if a number of kits can be built with home office inventory..
        /// </summary>
        private void lookUpEdit1_EditValueChanged(object sender, System.EventArgs e)
        {
            // The maximum is recomputed on every store change. The button trusts the label, so a
            // stale label would allow a stale limit.
            if (mIsBuild)
                CheckBuildKits();
            else
                CheckBreakKits();
        }

        /// <summary>
        /// Calculate how many kits can be built depending on the qty OH with home office inventory.
        /// </summary>
        private void CheckBuildKits()
        {
            if (lookUpEdit1.EditValue != null)
            {
                // No ValueMember is set on the lookup, so EditValue is the selected InvGroup
                // entity itself and can be cast directly.
                InvGroup invGroup = (InvGroup)lookUpEdit1.EditValue;
                // The store's capacity is the smallest floor(OH / per-kit quantity) over all
                // components, so the search starts at long.MaxValue. For example, 10 on hand at 3
                // per kit gives 3 kits, and 7 on hand at 2 per kit gives 3 kits, so 3 is shown. If
                // the kit has no components, the loop never runs and long.MaxValue is shown.
                long maxKitQty = long.MaxValue;

                foreach (InvKitItems kitItems in mInvKitItem)
                {
                    Inventory kitInv = kitItems.Inventory_1;
                    EntityList<InvStoreQuantity> invStoreQty = new EntityList<InvStoreQuantity>();
                    invStoreQty.ReplaceRange(
                        cPersistenceHelper.GetInvStoreQuantity_ItemStore(mPersMgr, 
                        kitInv.ItemNum,
                        invGroup.InvGroupId));

                    if (invStoreQty.Count > 0)
                    {
                        long LocationOHQty = cConvert.ToInt64(invStoreQty[0].LocationOHQty);
                        long possibleKits = LocationOHQty / cConvert.ToInt64(kitItems.Quantity);
                        if (possibleKits < maxKitQty)
                        {
                            maxKitQty = possibleKits;
                        }
                    }
                    else
                    {
                        // If any component has no quantity row at this store, no kit can be built.
                        // The -1 makes the label show 0 below.
                        maxKitQty = -1;
                        break;
                    }
                }

                // Negative on-hand stock gives a negative possibleKits, which also falls through
                // here and shows 0.
                if (maxKitQty >= 0)
                {
                    mMaxCount_Label.Text = maxKitQty.ToString();
                }
                else
                {
                    mMaxCount_Label.Text = "0";
                }
            }
            else
            {
                mMaxCount_Label.Text = "0";
            }
        }

        /// <summary>
        /// Check to see how many kits can be broken depending on teh quantity OH of the build kit.
        /// </summary>
        private void CheckBreakKits()
        {
            if (lookUpEdit1.EditValue != null)
            {
                InvGroup invGroup = (InvGroup)lookUpEdit1.EditValue;
                EntityList<InvStoreQuantity> invStoreQty = new EntityList<InvStoreQuantity>();
                invStoreQty.ReplaceRange(cPersistenceHelper.GetInvStoreQuantity_ItemStore(mPersMgr, mInvItem.ItemNum, invGroup.InvGroupId));

                if (invStoreQty.Count > 0)
                {
                    // For break, the limit is simply the kit's own on-hand quantity at the store.
                    mMaxCount_Label.Text = cConvert.ToInt64(invStoreQty[0].LocationOHQty).ToString();
                }
                else
                {
                    mMaxCount_Label.Text = "0";
                }
            }
        }

        /// <summary>
        /// Cancel this form out, don't build or break Kits.
        /// </summary>
        private void mCancelButton_Click(object sender, System.EventArgs e)
        {
            mReturn = false;
            Close();
        }

        /// <summary>
        /// Build or Break amount of Kits selected.
        /// Check that they are valid numbers first, and a valid number of kits are being handled.
        /// </summary>
        private void mBuildButton_Click(object sender, System.EventArgs e)
        {
            string mMessage;

            // check to see if a store has been selected.
            if (lookUpEdit1.EditValue == null)
            {
                mMessage = "No Store Selected.";
                XtraMessageBox.Show(mMessage);
            }
            else
            {
                // The label text is the only stored maximum. This check and BuildKits/BreakKits
                // parse it back, so the label must keep holding a plain integer.
                long maxKitQty = cConvert.ToInt64(mMaxCount_Label.Text);
                long kitQty = cConvert.ToInt64(mKitQty_TE.Text);

                // check to see if home office has enough kits OH to build the requested amount of kits.
                if (kitQty > maxKitQty)
                {
                    string buildBreak = "break";
                    if (mIsBuild) buildBreak = "build";

                    mMessage = "Cannot " + buildBreak + " the requested quantity.";
                    mMessage += Environment.NewLine + "Not enough of one or more items.";
                    XtraMessageBox.Show(mMessage);
                }
                else if (kitQty < 0)
                {
                    string buildBreak = "break";
                    if (mIsBuild) buildBreak = "build";

                    mMessage = "Cannot " + buildBreak + " a negative quantity.";
                    XtraMessageBox.Show(mMessage);
                }
                else if (kitQty == 0)
                {
                    mReturn = false;
                    Close();
                }
                else
                {
                    if (mIsBuild)
                    {
                        BuildKits();
                    }
                    else
                    {
                        BreakKits();
                    }

                    mReturn = true;
                    Close();
                }
            }
        }

        /// <summary>
        /// Perform all necessary calculations and record-keeping to build the desired amount of kits.
        /// </summary>
        private void BuildKits()
        {
            if (lookUpEdit1.EditValue != null)
            {
                InvGroup invGroup = (InvGroup)lookUpEdit1.EditValue;
                long maxKitQty = cConvert.ToInt64(mMaxCount_Label.Text);
                long kitQty = cConvert.ToInt64(mKitQty_TE.Text);

                // check to see if home office has enough kits OH to build the requested amount of kits.
                if (kitQty <= maxKitQty)
                {
                    // decrement the quantity OH of the home office in the inventory location.
                    foreach (InvKitItems kitItems in mInvKitItem)
                    {
                        Inventory kitItem = kitItems.Inventory_1;
                        EntityList<InvStoreQuantity> invStoreQty = new EntityList<InvStoreQuantity>();
                        invStoreQty.ReplaceRange(cPersistenceHelper.GetInvStoreQuantity_ItemStore(mPersMgr,kitItem.ItemNum,invGroup.InvGroupId));

                        // A component with no row here is skipped. CheckBuildKits reports 0 in
                        // that case, so a positive kitQty only gets this far if every row existed
                        // when the store was checked.
                        if (invStoreQty.Count > 0)
                        {
                            // The component stock used is the per-kit quantity times the number of
                            // kits. For example, 3 per kit × 4 kits = 12 comes off on-hand, and
                            // the audit records -12.
                            long itemQty = cConvert.ToInt64(kitItems.Quantity) * kitQty;
                            long negQty = -itemQty;

                            // create a quantity audition record so we can track what happens when we tell items to be sent to HO.
                            mInvQtyAudit.Add(cInvQtyAudit.CreateNewInvQtyAudit(mPersMgr, invStoreQty[0].Id, // Id for the inv location at the store
                                    cConvert.ToInt64(invStoreQty[0].LocationOHQty), // Quantity OH at this point in time
                                    negQty, // Quantity being built
                                    "HO Kit Build", // Audit Type
                                    "HO Kit 01", // Audit Code
                                    "")); // Message

                            invStoreQty[0].LocationOHQty = cConvert.ToInt64(invStoreQty[0].LocationOHQty) - itemQty;
                        }

                    }  // EndForEachKitItem

                    // increment the quantity on hand for the Kit Qty
                    EntityList<InvStoreQuantity> kitStoreQty = new EntityList<InvStoreQuantity>();
                    kitStoreQty.ReplaceRange(cPersistenceHelper.GetInvStoreQuantity_ItemStore(mPersMgr, mInvItem.ItemNum, invGroup.InvGroupId));

                    // The kit gains kitQty on hand. If the kit has no row at this store yet, a new
                    // one is created starting at kitQty.
                    if (kitStoreQty.Count > 0)
                    {
                        // create a quantity audition record so we can track what happens when we tell items to be sent to HO.
                        mInvQtyAudit.Add(cInvQtyAudit.CreateNewInvQtyAudit(mPersMgr, kitStoreQty[0].Id, // Id for the inv location at the store
                                cConvert.ToInt64(kitStoreQty[0].LocationOHQty), // Quantity OH at this point in time
                                kitQty, // Quantity being built
                                "HO Kit Build", // Audit Type
                                "HO Kit 02", // Audit Code
                                "")); // Message

                        kitStoreQty[0].LocationOHQty = cConvert.ToInt64(kitStoreQty[0].LocationOHQty) + kitQty;
                    }
                    else  // pNewRec
                    {
                        CreateInvStoreQuantity(invGroup, kitQty, mInvItem.ItemNum, "Build");
                    }
                }
                else
                {
                    mKitQty_TE.Text = "0";
                }
            }
        }

        /// <summary>
        /// Perform all necessary calculations and record-keeping to build the desired amount of kits.
        /// </summary>
        private void BreakKits()
        {
            if (lookUpEdit1.EditValue != null)
            {
                InvGroup invGroup = (InvGroup)lookUpEdit1.EditValue;
                long maxKitQty = cConvert.ToInt64(mMaxCount_Label.Text);
                long kitQty = cConvert.ToInt64(mKitQty_TE.Text);

                // check to see if home office has enough kits OH to build the requested amount of kits.
                if (kitQty <= maxKitQty)
                {
                    // increment the quantity OH of the items in the inventory location.
                    foreach (InvKitItems kitItems in mInvKitItem)
                    {
                        Inventory kitItem = kitItems.Inventory_1;
                        EntityList<InvStoreQuantity> invStoreQty = new EntityList<InvStoreQuantity>();
                        invStoreQty.ReplaceRange(cPersistenceHelper.GetInvStoreQuantity_ItemStore(mPersMgr, kitItem.ItemNum, invGroup.InvGroupId));

                        // Breaking returns the per-kit quantity times kitQty of each component.
                        // For example, 2 per kit × 5 kits = 10 added.
                        long itemQty = cConvert.ToInt64(kitItems.Quantity) * kitQty;

                        // Components with no row at this store get a new row holding itemQty, with
                        // an audit from 0.
                        if (invStoreQty.Count > 0)
                        {
                            // create a quantity audition record so we can track what happens when we tell items to be sent to HO.
                            mInvQtyAudit.Add(cInvQtyAudit.CreateNewInvQtyAudit(mPersMgr, invStoreQty[0].Id, // Id for the inv location at the store
                                    cConvert.ToInt64(invStoreQty[0].LocationOHQty), // Quantity OH at this point in time
                                    itemQty, // Quantity being built
                                    "HO Kit Break", // Audit Type
                                    "HO Kit 04", // Audit Code
                                    "")); // Message

                            invStoreQty[0].LocationOHQty = cConvert.ToInt64(invStoreQty[0].LocationOHQty) + itemQty;
                        }
                        else  // pNewRec
                        {
                            CreateInvStoreQuantity(invGroup, 
                                itemQty, 
                                cConvert.ToInt64(kitItems.ItemNum), 
                                "Break");
                        }
                    }  // EndForEachKitItem

                    // decrement the quantity OH of the kit item in the inventory location.
                    EntityList<InvStoreQuantity> kitStoreQty = new EntityList<InvStoreQuantity>();
                    kitStoreQty.ReplaceRange(cPersistenceHelper.GetInvStoreQuantity_ItemStore(mPersMgr, mInvItem.ItemNum, invGroup.InvGroupId));

                    // The kit leaves stock, so its audit and change are negative. For example,
                    // breaking 5 kits records -5.
                    long negKitQty = -kitQty;
                    if (kitStoreQty.Count > 0)
                    {
                        // create a quantity audition record so we can track what happens when we tell items to be sent to HO.
                        mInvQtyAudit.Add(
                            cInvQtyAudit.CreateNewInvQtyAudit(mPersMgr, kitStoreQty[0].Id, // Id for the inv location at the store
                                cConvert.ToInt64(kitStoreQty[0].LocationOHQty), // Quantity OH at this point in time
                                negKitQty, // Quantity being built
                                "HO Kit Break", // Audit Type
                                "HO Kit 05", // Audit Code
                                "")); // Message

                        kitStoreQty[0].LocationOHQty = cConvert.ToInt64(kitStoreQty[0].LocationOHQty) - kitQty;
                    }
                    else  // pNewRec
                    {
                        // CheckBreakKits shows 0 when the kit has no row, and the button only
                        // proceeds when kitQty is at most that value. For a positive kitQty this
                        // branch is therefore reached only if the row was removed after the check.
                        CreateInvStoreQuantity(invGroup, 
                            negKitQty, 
                            mInvItem.ItemNum, 
                            "Break");
                    }

                }

            }   // EndIfStoreIsSelected
        }

        private void CreateInvStoreQuantity(InvGroup  pInvGroup, 
            long pKitQty, 
            long pItemNum, 
            string buildBreak)
        {
            // The lists are normally created in Load. This guard covers a call made before Load
            // has run.
            if (mInvQty == null)
            {
                ConfigureBindingSources();
            }

            // The new row is tied to the first company location of the group, so the group must
            // have at least one location.
            InvStoreQuantity invStoreQty = InvStoreQuantity.Create(mPersMgr, 
                pInvGroup.CompanyLocations[0].LocationId, 
                pInvGroup.InvGroupId, 
                pItemNum, 
                pKitQty, 
                cConvert.ToInt64(CommonUser.CurrentUser.CompanyCode), 
                0,
                0,
                false);

            // Create Inventory Audit Item for the new inventory location
            mInvQtyAudit.Add(cInvQtyAudit.CreateNewInvQtyAudit(mPersMgr, 
                invStoreQty.Id, // Id for the inv location at the store
                0, // Quantity OH at this point in time
                pKitQty, // Quantity being built
                "HO Kit " + buildBreak, // Audit Type
                "HO Kit 03", // Audit Code
                "")); // Message

            mInvQty.Add(invStoreQty);

            // set the Min and Max for the new location based on
            // the same values in the master inv table
            try
            {
                invStoreQty.Min = (decimal?)invStoreQty.Inventory.Min;
                invStoreQty.Max = (decimal?)invStoreQty.Inventory.Max;
            }
            catch { }
        }

    }  // EndClass
}  // EndNameSpace
