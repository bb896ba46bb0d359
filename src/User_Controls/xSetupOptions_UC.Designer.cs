namespace WindowsApplication2.User_Controls
{
    partial class xSetupOptions_UC
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.buttonCompanySetup = new DevExpress.XtraEditors.SimpleButton();
            this.buttonStoreSetup = new DevExpress.XtraEditors.SimpleButton();
            this.buttonWarehouseSetup = new DevExpress.XtraEditors.SimpleButton();
            this.buttonTaxGroupSetup = new DevExpress.XtraEditors.SimpleButton();
            this.buttonSecurityGroupSetup = new DevExpress.XtraEditors.SimpleButton();
            this.buttonServiceItems = new DevExpress.XtraEditors.SimpleButton();
            this.buttonQBLinkSetup = new DevExpress.XtraEditors.SimpleButton();
            this.buttonQBExportSetup = new DevExpress.XtraEditors.SimpleButton();
            this.buttonEmailSetup = new DevExpress.XtraEditors.SimpleButton();
            this.buttonSaleCouponSetup = new DevExpress.XtraEditors.SimpleButton();
            this.buttonDBBackupRestore = new DevExpress.XtraEditors.SimpleButton();
            this.buttonSpeedMenu = new DevExpress.XtraEditors.SimpleButton();
            this.buttonReferalTypes = new DevExpress.XtraEditors.SimpleButton();
            this.buttonManageCoupons = new DevExpress.XtraEditors.SimpleButton();
            this.buttonManageSales = new DevExpress.XtraEditors.SimpleButton();
            this.buttonHistoryCutoff = new DevExpress.XtraEditors.SimpleButton();
            this.buttonTechnicianToolkit = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // buttonCompanySetup
            // 
            this.buttonCompanySetup.Appearance.Options.UseTextOptions = true;
            this.buttonCompanySetup.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonCompanySetup.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.buttonCompanySetup.Location = new System.Drawing.Point(3, 3);
            this.buttonCompanySetup.Name = "buttonCompanySetup";
            this.buttonCompanySetup.Size = new System.Drawing.Size(120, 77);
            this.buttonCompanySetup.TabIndex = 8;
            this.buttonCompanySetup.Text = "Company Setup";
            this.buttonCompanySetup.Click += new System.EventHandler(this.buttonCompanySetup_Click);
            // 
            // buttonStoreSetup
            // 
            this.buttonStoreSetup.Appearance.Options.UseTextOptions = true;
            this.buttonStoreSetup.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonStoreSetup.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.buttonStoreSetup.Location = new System.Drawing.Point(3, 86);
            this.buttonStoreSetup.Name = "buttonStoreSetup";
            this.buttonStoreSetup.Size = new System.Drawing.Size(120, 77);
            this.buttonStoreSetup.TabIndex = 9;
            this.buttonStoreSetup.Text = "Store Setup";
            this.buttonStoreSetup.Click += new System.EventHandler(this.buttonStoreSetup_Click);
            // 
            // buttonWarehouseSetup
            // 
            this.buttonWarehouseSetup.Appearance.Options.UseTextOptions = true;
            this.buttonWarehouseSetup.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonWarehouseSetup.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.buttonWarehouseSetup.Location = new System.Drawing.Point(3, 169);
            this.buttonWarehouseSetup.Name = "buttonWarehouseSetup";
            this.buttonWarehouseSetup.Size = new System.Drawing.Size(120, 77);
            this.buttonWarehouseSetup.TabIndex = 10;
            this.buttonWarehouseSetup.Text = "Warehouse Setup";
            this.buttonWarehouseSetup.Click += new System.EventHandler(this.buttonWarehouseSetup_Click);
            // 
            // buttonTaxGroupSetup
            // 
            this.buttonTaxGroupSetup.Appearance.Options.UseTextOptions = true;
            this.buttonTaxGroupSetup.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonTaxGroupSetup.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.buttonTaxGroupSetup.Location = new System.Drawing.Point(3, 252);
            this.buttonTaxGroupSetup.Name = "buttonTaxGroupSetup";
            this.buttonTaxGroupSetup.Size = new System.Drawing.Size(120, 77);
            this.buttonTaxGroupSetup.TabIndex = 11;
            this.buttonTaxGroupSetup.Text = "Tax Group Setup";
            this.buttonTaxGroupSetup.Click += new System.EventHandler(this.buttonTaxGroupSetup_Click);
            // 
            // buttonSecurityGroupSetup
            // 
            this.buttonSecurityGroupSetup.Appearance.Options.UseTextOptions = true;
            this.buttonSecurityGroupSetup.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonSecurityGroupSetup.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.buttonSecurityGroupSetup.Location = new System.Drawing.Point(3, 335);
            this.buttonSecurityGroupSetup.Name = "buttonSecurityGroupSetup";
            this.buttonSecurityGroupSetup.Size = new System.Drawing.Size(120, 77);
            this.buttonSecurityGroupSetup.TabIndex = 12;
            this.buttonSecurityGroupSetup.Text = "Edit Security Groups";
            this.buttonSecurityGroupSetup.Click += new System.EventHandler(this.buttonSecurityGroupSetup_Click);
            // 
            // buttonServiceItems
            // 
            this.buttonServiceItems.Appearance.Options.UseTextOptions = true;
            this.buttonServiceItems.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonServiceItems.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.buttonServiceItems.Location = new System.Drawing.Point(3, 501);
            this.buttonServiceItems.Name = "buttonServiceItems";
            this.buttonServiceItems.Size = new System.Drawing.Size(120, 77);
            this.buttonServiceItems.TabIndex = 13;
            this.buttonServiceItems.Text = "Service Items";
            this.buttonServiceItems.Click += new System.EventHandler(this.buttonServiceItems_Click);
            // 
            // buttonQBLinkSetup
            // 
            this.buttonQBLinkSetup.Appearance.Options.UseTextOptions = true;
            this.buttonQBLinkSetup.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonQBLinkSetup.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.buttonQBLinkSetup.Location = new System.Drawing.Point(129, 3);
            this.buttonQBLinkSetup.Name = "buttonQBLinkSetup";
            this.buttonQBLinkSetup.Size = new System.Drawing.Size(120, 77);
            this.buttonQBLinkSetup.TabIndex = 14;
            this.buttonQBLinkSetup.Text = "QuickBooks Link Setup";
            this.buttonQBLinkSetup.Click += new System.EventHandler(this.buttonQBLinkSetup_Click);
            // 
            // buttonQBExportSetup
            // 
            this.buttonQBExportSetup.Appearance.Options.UseTextOptions = true;
            this.buttonQBExportSetup.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonQBExportSetup.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.buttonQBExportSetup.Location = new System.Drawing.Point(129, 86);
            this.buttonQBExportSetup.Name = "buttonQBExportSetup";
            this.buttonQBExportSetup.Size = new System.Drawing.Size(120, 77);
            this.buttonQBExportSetup.TabIndex = 15;
            this.buttonQBExportSetup.Text = "Export Setup";
            this.buttonQBExportSetup.Click += new System.EventHandler(this.buttonQBExportSetup_Click);
            // 
            // buttonEmailSetup
            // 
            this.buttonEmailSetup.Appearance.Options.UseTextOptions = true;
            this.buttonEmailSetup.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonEmailSetup.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.buttonEmailSetup.Location = new System.Drawing.Point(129, 169);
            this.buttonEmailSetup.Name = "buttonEmailSetup";
            this.buttonEmailSetup.Size = new System.Drawing.Size(120, 77);
            this.buttonEmailSetup.TabIndex = 16;
            this.buttonEmailSetup.Text = "Email Setup";
            this.buttonEmailSetup.Click += new System.EventHandler(this.buttonEmailSetup_Click);
            // 
            // buttonSaleCouponSetup
            // 
            this.buttonSaleCouponSetup.Appearance.Options.UseTextOptions = true;
            this.buttonSaleCouponSetup.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonSaleCouponSetup.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.buttonSaleCouponSetup.Location = new System.Drawing.Point(255, 501);
            this.buttonSaleCouponSetup.Name = "buttonSaleCouponSetup";
            this.buttonSaleCouponSetup.Size = new System.Drawing.Size(120, 77);
            this.buttonSaleCouponSetup.TabIndex = 17;
            this.buttonSaleCouponSetup.Text = "Manage Sales/Coupons";
            this.buttonSaleCouponSetup.Visible = false;
            this.buttonSaleCouponSetup.Click += new System.EventHandler(this.buttonSaleCouponSetup_Click);
            // 
            // buttonDBBackupRestore
            // 
            this.buttonDBBackupRestore.Appearance.Options.UseTextOptions = true;
            this.buttonDBBackupRestore.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonDBBackupRestore.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.buttonDBBackupRestore.Location = new System.Drawing.Point(255, 86);
            this.buttonDBBackupRestore.Name = "buttonDBBackupRestore";
            this.buttonDBBackupRestore.Size = new System.Drawing.Size(120, 77);
            this.buttonDBBackupRestore.TabIndex = 18;
            this.buttonDBBackupRestore.Text = "Backup/Restore Database";
            this.buttonDBBackupRestore.Click += new System.EventHandler(this.buttonDBBackupRestore_Click);
            // 
            // buttonSpeedMenu
            // 
            this.buttonSpeedMenu.Appearance.Options.UseTextOptions = true;
            this.buttonSpeedMenu.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonSpeedMenu.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.buttonSpeedMenu.Location = new System.Drawing.Point(3, 418);
            this.buttonSpeedMenu.Name = "buttonSpeedMenu";
            this.buttonSpeedMenu.Size = new System.Drawing.Size(120, 77);
            this.buttonSpeedMenu.TabIndex = 19;
            this.buttonSpeedMenu.Text = "Edit Speed Menus";
            this.buttonSpeedMenu.Click += new System.EventHandler(this.buttonSpeedMenu_Click);
            // 
            // buttonReferalTypes
            // 
            this.buttonReferalTypes.Appearance.Options.UseTextOptions = true;
            this.buttonReferalTypes.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonReferalTypes.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.buttonReferalTypes.Location = new System.Drawing.Point(129, 418);
            this.buttonReferalTypes.Name = "buttonReferalTypes";
            this.buttonReferalTypes.Size = new System.Drawing.Size(120, 77);
            this.buttonReferalTypes.TabIndex = 20;
            this.buttonReferalTypes.Text = "Referral Types";
            this.buttonReferalTypes.Click += new System.EventHandler(this.buttonReferalTypes_Click);
            // 
            // buttonManageCoupons
            // 
            this.buttonManageCoupons.Appearance.Options.UseTextOptions = true;
            this.buttonManageCoupons.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonManageCoupons.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.buttonManageCoupons.Location = new System.Drawing.Point(129, 335);
            this.buttonManageCoupons.Name = "buttonManageCoupons";
            this.buttonManageCoupons.Size = new System.Drawing.Size(120, 77);
            this.buttonManageCoupons.TabIndex = 21;
            this.buttonManageCoupons.Text = "Manage Coupons";
            this.buttonManageCoupons.Click += new System.EventHandler(this.buttonManageCoupons_Click);
            // 
            // buttonManageSales
            // 
            this.buttonManageSales.Appearance.Options.UseTextOptions = true;
            this.buttonManageSales.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonManageSales.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.buttonManageSales.Location = new System.Drawing.Point(129, 252);
            this.buttonManageSales.Name = "buttonManageSales";
            this.buttonManageSales.Size = new System.Drawing.Size(120, 77);
            this.buttonManageSales.TabIndex = 22;
            this.buttonManageSales.Text = "Manage Sales";
            this.buttonManageSales.Click += new System.EventHandler(this.buttonManageSales_Click);
            // 
            // buttonHistoryCutoff
            // 
            this.buttonHistoryCutoff.Appearance.Options.UseTextOptions = true;
            this.buttonHistoryCutoff.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonHistoryCutoff.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.buttonHistoryCutoff.Location = new System.Drawing.Point(129, 501);
            this.buttonHistoryCutoff.Name = "buttonHistoryCutoff";
            this.buttonHistoryCutoff.Size = new System.Drawing.Size(120, 77);
            this.buttonHistoryCutoff.TabIndex = 23;
            this.buttonHistoryCutoff.Text = "Load Additional History Documents";
            this.buttonHistoryCutoff.Visible = false;
            this.buttonHistoryCutoff.Click += new System.EventHandler(this.buttonHistoryCutoff_Click);
            // 
            // buttonTechnicianToolkit
            // 
            this.buttonTechnicianToolkit.Appearance.Options.UseTextOptions = true;
            this.buttonTechnicianToolkit.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonTechnicianToolkit.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.buttonTechnicianToolkit.Location = new System.Drawing.Point(255, 3);
            this.buttonTechnicianToolkit.Name = "buttonTechnicianToolkit";
            this.buttonTechnicianToolkit.Size = new System.Drawing.Size(120, 77);
            this.buttonTechnicianToolkit.TabIndex = 24;
            this.buttonTechnicianToolkit.Text = "Technician's Toolkit";
            this.buttonTechnicianToolkit.Click += new System.EventHandler(this.buttonTechnicianToolkit_Click);
            // 
            // xSetupOptions_UC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.buttonTechnicianToolkit);
            this.Controls.Add(this.buttonHistoryCutoff);
            this.Controls.Add(this.buttonManageSales);
            this.Controls.Add(this.buttonManageCoupons);
            this.Controls.Add(this.buttonReferalTypes);
            this.Controls.Add(this.buttonSpeedMenu);
            this.Controls.Add(this.buttonDBBackupRestore);
            this.Controls.Add(this.buttonSaleCouponSetup);
            this.Controls.Add(this.buttonEmailSetup);
            this.Controls.Add(this.buttonQBExportSetup);
            this.Controls.Add(this.buttonQBLinkSetup);
            this.Controls.Add(this.buttonServiceItems);
            this.Controls.Add(this.buttonSecurityGroupSetup);
            this.Controls.Add(this.buttonTaxGroupSetup);
            this.Controls.Add(this.buttonWarehouseSetup);
            this.Controls.Add(this.buttonStoreSetup);
            this.Controls.Add(this.buttonCompanySetup);
            this.Name = "xSetupOptions_UC";
            this.Size = new System.Drawing.Size(830, 594);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton buttonCompanySetup;
        private DevExpress.XtraEditors.SimpleButton buttonStoreSetup;
        private DevExpress.XtraEditors.SimpleButton buttonWarehouseSetup;
        private DevExpress.XtraEditors.SimpleButton buttonTaxGroupSetup;
        private DevExpress.XtraEditors.SimpleButton buttonSecurityGroupSetup;
        private DevExpress.XtraEditors.SimpleButton buttonServiceItems;
        private DevExpress.XtraEditors.SimpleButton buttonQBLinkSetup;
        private DevExpress.XtraEditors.SimpleButton buttonQBExportSetup;
        private DevExpress.XtraEditors.SimpleButton buttonEmailSetup;
        private DevExpress.XtraEditors.SimpleButton buttonSaleCouponSetup;
        private DevExpress.XtraEditors.SimpleButton buttonDBBackupRestore;
        private DevExpress.XtraEditors.SimpleButton buttonSpeedMenu;
        private DevExpress.XtraEditors.SimpleButton buttonReferalTypes;
        private DevExpress.XtraEditors.SimpleButton buttonManageCoupons;
        private DevExpress.XtraEditors.SimpleButton buttonManageSales;
        private DevExpress.XtraEditors.SimpleButton buttonHistoryCutoff;
        private DevExpress.XtraEditors.SimpleButton buttonTechnicianToolkit;
    }
}
