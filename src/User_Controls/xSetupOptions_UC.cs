#region USING
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using WindowsApplication2.Helper_Classes;
using Model;
#endregion

namespace WindowsApplication2.User_Controls
{
    public partial class xSetupOptions_UC : XtraUserControl
    {
        /// <summary>
        /// Shared persistence manager handed to most setup screens; the QuickBooks, email and
        /// backup screens open without it.
        /// </summary>
        PersistenceManager mPersMgr;
        public xSetupOptions_UC(PersistenceManager pPersMgr)
        {
            // The designer must build the buttons before CheckButtonStatus can set their Visible
            // and Enabled state.
            InitializeComponent();
            mPersMgr = pPersMgr;
        }

        #region FUNCTIONS
        //CHECKS TO HIDE SETUP BUTTONS BEFORE ALLOWING USER ACCESS
        public void CheckButtonStatus()
        {
            // Backup/restore is offered only when the company is set up as LAN; otherwise the
            // button is hidden, not just disabled.
            buttonDBBackupRestore.Visible = CompanySettings.Default.isLAN;
            // One permission drives all three sale/coupon buttons, so they are always enabled or
            // disabled together.
            buttonSaleCouponSetup.Enabled = cEmployee.Sec_ManageSaleCoupons;
            buttonManageCoupons.Enabled = cEmployee.Sec_ManageSaleCoupons;
            buttonManageSales.Enabled = cEmployee.Sec_ManageSaleCoupons;
            buttonSpeedMenu.Enabled = cEmployee.Sec_ManageSpeedMenus;
            buttonSecurityGroupSetup.Enabled = cEmployee.Sec_ViewSecurityGroups;
            buttonCompanySetup.Enabled = cEmployee.Sec_CompanySetup;
            buttonStoreSetup.Enabled = cEmployee.Sec_ViewLocations;
            buttonWarehouseSetup.Enabled = cEmployee.Sec_WarehouseSetup;
            buttonTaxGroupSetup.Enabled = cEmployee.Sec_TaxGroupSetup;
            buttonReferalTypes.Enabled = cEmployee.Sec_ReferalTypeSetup;

            // Visible settings come after the Enabled block, so a button can be enabled here yet
            // still hidden, as buttonSaleCouponSetup always is.
            buttonManageCoupons.Visible = true; //must be permanently visable
            buttonManageSales.Visible = true;
            // Always hidden, overriding the designer state; sales and coupons are reached through
            // their separate buttons instead.
            buttonSaleCouponSetup.Visible = false;

            // Shown only when the HistoryCutoff test setting is on; the designer starts it hidden.
            buttonHistoryCutoff.Visible = Settings.TestSettings.Default.HistoryCutoff;
            // Toolkit button is shown to system admins only, and the link checks the same flag
            // again.
            buttonTechnicianToolkit.Visible = WindowsApplication2.Helper_Classes.cEmployee.IsSysAdmin;
        }
        #endregion

        #region FORM BUTTON COMMANDS
        //SETUP COMMANDS
        private void buttonCompanySetup_Click(object sender, EventArgs e) { CompanySetupLink(); }
        /// <summary>
        /// Store Setup opens the same list screen as Warehouse Setup; only the extra true argument
        /// passed by WarehouseSetupLink tells them apart.
        /// </summary>
        private void buttonStoreSetup_Click(object sender, EventArgs e) { StationSetupLink(); }
        private void buttonWarehouseSetup_Click(object sender, EventArgs e) { WarehouseSetupLink(); }
        private void buttonTaxGroupSetup_Click(object sender, EventArgs e) { TaxSetupLink(); }
        private void buttonSecurityGroupSetup_Click(object sender, EventArgs e) { SecuritySetupLink(); }
        private void buttonSpeedMenu_Click(object sender, EventArgs e) { SpeedMenuLink(); }
        private void buttonServiceItems_Click(object sender, EventArgs e) { ServiceItemListLink(); }
        private void buttonQBLinkSetup_Click(object sender, EventArgs e) { QuickBooksLink(); }
        private void buttonQBExportSetup_Click(object sender, EventArgs e) { ExportSetupLink(); }
        private void buttonEmailSetup_Click(object sender, EventArgs e) { EmailSetupLink(); }
        private void buttonSaleCouponSetup_Click(object sender, EventArgs e) { SaleCouponSetupLink(); }
        private void buttonReferalTypes_Click(object sender, EventArgs e) { ReferalTypeSetupLink(); }
        private void buttonDBBackupRestore_Click(object sender, EventArgs e) { DBBackupRestoreLink(); }
        #endregion

        #region FORM LINK COMMANDS
        //COMMANDS TO OPEN FORMS
        private void CompanySetupLink()
        {
            // Pause and Reset are raised before the screen opens so the logoff timer holds while
            // it is up; Start is raised after the call returns to re-arm it. Every link below
            // keeps this order.
            CompanySettings.Default.autoLogoffOtherFormPause = true; //set os in case other form is closed via timer
            CompanySettings.Default.autoLogoffOtherFormReset = true; //set os in case other form is closed via timer
            xCompanySetup.ShowForm(mPersMgr);
            // Set after the company screen returns and before the timer restarts, so the flag is
            // already raised when logoff timing resumes.
            CompanySettings.Default.CompanySettingsReturn = true;
            CompanySettings.Default.autoLogoffOtherFormStart = true;
        }
        private void StationSetupLink()
        {
            CompanySettings.Default.autoLogoffOtherFormPause = true; //set os in case other form is closed via timer
            CompanySettings.Default.autoLogoffOtherFormReset = true; //set os in case other form is closed via timer
            xInvGroupList.ShowForm(mPersMgr);
            CompanySettings.Default.autoLogoffOtherFormStart = true; //set os in case other form is closed via timer
        }
        private void WarehouseSetupLink()
        {
            CompanySettings.Default.autoLogoffOtherFormPause = true; //set os in case other form is closed via timer
            CompanySettings.Default.autoLogoffOtherFormReset = true; //set os in case other form is closed via timer
            // The true argument opens the shared list in warehouse mode.
            xInvGroupList.ShowForm(mPersMgr, true);
            CompanySettings.Default.autoLogoffOtherFormStart = true; //set os in case other form is closed via timer
        }
        private void TaxSetupLink()
        {
            CompanySettings.Default.autoLogoffOtherFormPause = true; //set os in case other form is closed via timer
            CompanySettings.Default.autoLogoffOtherFormReset = true; //set os in case other form is closed via timer
            xTaxGroupForm.TaxGroup(mPersMgr);
            CompanySettings.Default.autoLogoffOtherFormStart = true; //set os in case other form is closed via timer
        }
        private void SecuritySetupLink()
        {
            CompanySettings.Default.autoLogoffOtherFormPause = true; //set os in case other form is closed via timer
            CompanySettings.Default.autoLogoffOtherFormReset = true; //set os in case other form is closed via timer
            xSecurityGroupForm.ShowForm(mPersMgr);
            CompanySettings.Default.autoLogoffOtherFormStart = true; //set os in case other form is closed via timer
        }
        private void SpeedMenuLink()
        {
            CompanySettings.Default.autoLogoffOtherFormPause = true; //set os in case other form is closed via timer
            CompanySettings.Default.autoLogoffOtherFormReset = true; //set os in case other form is closed via timer
            xSpeedMenuList.ShowForm(mPersMgr);
            CompanySettings.Default.autoLogoffOtherFormStart = true; //set os in case other form is closed via timer
        }
        private void ServiceItemListLink()
        {
            CompanySettings.Default.autoLogoffOtherFormPause = true; //set os in case other form is closed via timer
            CompanySettings.Default.autoLogoffOtherFormReset = true; //set os in case other form is closed via timer
            xServiceItemList.ShowForm(mPersMgr);
            CompanySettings.Default.autoLogoffOtherFormStart = true; //set os in case other form is closed via timer
        }
        private void QuickBooksLink()
        {
            CompanySettings.Default.autoLogoffOtherFormPause = true; //set os in case other form is closed via timer
            CompanySettings.Default.autoLogoffOtherFormReset = true; //set os in case other form is closed via timer
            xQBSetup.ShowForm();
            CompanySettings.Default.autoLogoffOtherFormStart = true; //set os in case other form is closed via timer
        }
        private void ExportSetupLink()
        {
            CompanySettings.Default.autoLogoffOtherFormPause = true; //set os in case other form is closed via timer
            CompanySettings.Default.autoLogoffOtherFormReset = true; //set os in case other form is closed via timer
            ExportSetFiles.xExportSetList.ShowForm(mPersMgr);
            CompanySettings.Default.autoLogoffOtherFormStart = true; //set os in case other form is closed via timer
        }
        private void EmailSetupLink()
        {
            CompanySettings.Default.autoLogoffOtherFormPause = true; //set os in case other form is closed via timer
            CompanySettings.Default.autoLogoffOtherFormReset = true; //set os in case other form is closed via timer
            xEmailSetup.ShowForm();
            CompanySettings.Default.autoLogoffOtherFormStart = true; //set os in case other form is closed via timer
        }
        private void SaleCouponSetupLink()
        {
            CompanySettings.Default.autoLogoffOtherFormPause = true; //set os in case other form is closed via timer
            CompanySettings.Default.autoLogoffOtherFormReset = true; //set os in case other form is closed via timer
            xSaleCouponList.ShowForm(mPersMgr);
            CompanySettings.Default.autoLogoffOtherFormStart = true; //set os in case other form is closed via timer
        }
        private void ReferalTypeSetupLink()
        {
            CompanySettings.Default.autoLogoffOtherFormPause = true; //set os in case other form is closed via timer
            CompanySettings.Default.autoLogoffOtherFormReset = true; //set os in case other form is closed via timer
            // No form is opened here; the list is requested through settings flags and shown
            // elsewhere.
            Settings.UserControlSettings.Default.ShowReferalTypeList = true;
            // Raised after ShowReferalTypeList so whatever watches SettingChanged finds the list
            // flag already set.
            Settings.UserControlSettings.Default.SettingChanged = true;
            // The timer is restarted right away because nothing here waits for the list to close.
            CompanySettings.Default.autoLogoffOtherFormStart = true; //set os in case other form is closed via timer
        }
        private void DBBackupRestoreLink()
        {
            CompanySettings.Default.autoLogoffOtherFormPause = true; //set os in case other form is closed via timer
            CompanySettings.Default.autoLogoffOtherFormReset = true; //set os in case other form is closed via timer
            xBackupRestoreDatabase.ShowForm();
            CompanySettings.Default.autoLogoffOtherFormStart = true; //set os in case other form is closed via timer
        }
        #endregion


        private void buttonManageSales_Click(object sender, EventArgs e) { ManageSalesLink(); }
        private void buttonManageCoupons_Click(object sender, EventArgs e) { ManageCouponsLink(); }
        private void buttonHistoryCutoff_Click(object sender, EventArgs e) { HistoryCutoffLink(); }
        private void buttonTechnicianToolkit_Click(object sender, EventArgs e) { TechnicianToolkitLink(); }

        private void ManageSalesLink()
        {
            CompanySettings.Default.autoLogoffOtherFormPause = true; //set os in case other form is closed via timer
            CompanySettings.Default.autoLogoffOtherFormReset = true; //set os in case other form is closed via timer
            xSaleCouponList.ShowSaleList(mPersMgr);
            CompanySettings.Default.autoLogoffOtherFormStart = true; //set os in case other form is closed via timer
        }
        private void ManageCouponsLink()
        {
            CompanySettings.Default.autoLogoffOtherFormPause = true; //set os in case other form is closed via timer
            CompanySettings.Default.autoLogoffOtherFormReset = true; //set os in case other form is closed via timer
            xSaleCouponList.ShowCouponList(mPersMgr);
            CompanySettings.Default.autoLogoffOtherFormStart = true; //set os in case other form is closed via timer
        }
        private void HistoryCutoffLink()
        {
            CompanySettings.Default.autoLogoffOtherFormPause = true; //set os in case other form is closed via timer
            CompanySettings.Default.autoLogoffOtherFormReset = true; //set os in case other form is closed via timer
            int newVal;
            // The prompt gets the current cutoff as its starting value and returns the chosen one.
            newVal = Prompts.xHistoryCutoffPrompt.ShowForm(xMainForm.historyCutoffTemp);
            // Returning the same value, as when nothing was changed, leaves historyCutoffUpdated
            // untouched, so no update is flagged.
            if (newVal != xMainForm.historyCutoffTemp)
            {
                // The new value is stored before the updated flag is raised, so anything that
                // reacts to the flag reads the new cutoff.
                xMainForm.historyCutoffTemp = newVal;
                xMainForm.historyCutoffUpdated = true;
            }
            CompanySettings.Default.autoLogoffOtherFormStart = true; //set os in case other form is closed via timer
        }
        private void TechnicianToolkitLink()
        {
            CompanySettings.Default.autoLogoffOtherFormPause = true; //set os in case other form is closed via timer
            CompanySettings.Default.autoLogoffOtherFormReset = true; //set os in case other form is closed via timer
            // Checked again at click time, not only by hiding the button, so the toolkit opens
            // only while the user is a system admin.
            if( WindowsApplication2.Helper_Classes.cEmployee.IsSysAdmin)
            {
                xTechnicianToolkit.ShowForm(mPersMgr);
            }
            // Reached on both paths, so the timer restarts even when the toolkit was not shown.
            CompanySettings.Default.autoLogoffOtherFormStart = true; //set os in case other form is closed via timer
        }
    }
}
