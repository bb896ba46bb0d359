/*
 * Answers permission questions about the signed-in user and exposes that user's name and employee
 * id. It also offers two helpers that encrypt and decrypt SSN text with the company key. Every
 * permission property calls UserHasSecurityRight with a fixed descriptive string. That method
 * tests the string against CompanySettings.Default.UserPermissions and lets the sysadmin flag on
 * CommonUser.CurrentUser override the result. Nothing is cached, so each property read queries
 * both sources again and sees changes to the current user or permission list. All members are
 * static, so the class keeps no per-instance state.
 */
using System;
using System.Security;
using IdeaBlade.Util;

namespace WindowsApplication2.Helper_Classes
{
    /// <summary>
    /// Business layer for Employee data entity
    /// </summary>
    public class cEmployee
    {
		private static bool securityUpdateSet1Active = false;

        /// <summary>
        /// Check if the specified Security Right String exist inside the UserSecurityRight collection
        /// </summary>
        /// <param name="aSecurityRight">Security Right to search for</param>
        /// <returns>TRUE/FALSE</returns>
        public static bool UserHasSecurityRight(string aSecurityRight)
        {
            // Both lookups run before the test. Unlike IsSysAdmin there is no try/catch, so a null
            // CurrentUser makes this method throw rather than return false.
            bool x1 = CompanySettings.Default.UserPermissions.Contains(aSecurityRight);
            bool? x2 = CommonUser.CurrentUser.IsSysadmin;
            // IsSysadmin is nullable, and a null compares unequal to true, so only an explicit
            // true overrides the list. For example, a user lacking the string but with IsSysadmin
            // true gets true; with IsSysadmin null and no match the result is false.
            if (x1 || (x2 == true))
            {
                return true;
            }
            else
            {
                 return false;
            }
        }

        public static bool IsSysAdmin
        {
            get
            {
                try
                {
                    // Any exception, such as a missing current user or a failed conversion,
                    // becomes false through the catch, so this property does not throw.
                    return cConvert.ToBool(CommonUser.CurrentUser.IsSysadmin);
                }
                catch
                {
                    return false;
                }
            }
        }

		public static bool SecurityUpdateSet1Active
		{
			get
			{
				return securityUpdateSet1Active;
			}
		}

        public static bool Sec_CompanySetup
        {
            get
            {
                // The descriptive strings are the lookup values themselves, so editing one changes
                // which stored permission is tested; every property below follows this same
                // pattern.
                return UserHasSecurityRight("BackOffice - Company - Company Setup");
            }
        }

        public static bool Sec_ViewEmployeeList
        {
            get
            {
                return UserHasSecurityRight("BackOffice - Employee - View Employee List");
            }
        }

        public static bool SecEmp_AddEmployee
        {
            get
            {
                return UserHasSecurityRight("BackOffice - Employee - Add Employee");
            }
        }

        public static bool SecEmp_DeleteEmployee
        {
            get
            {
                return UserHasSecurityRight("BackOffice - Employee - Delete Employee");
            }
        }

        public static bool Sec_EmployeeCommissionTemplates
        {
            get
            {
                return UserHasSecurityRight("BackOffice - Employee - Manage Commission Templates");
            }
        }

        public static bool Sec_TimeclockView
        {
            get
            {
                return UserHasSecurityRight("BackOffice - Employee - View Timeclock");
            }
        }

        public static bool Sec_ManageSaleCoupons
        {
            get
            {
                return UserHasSecurityRight("BackOffice - General - Manage SaleCoupons");
            }
        }
     
        public static bool Sec_ManageSpeedMenus
        {
            get
            {
                return UserHasSecurityRight("BackOffice - General - Manage Speed Menus");
            }
        }

        public static bool Sec_ViewSecurityGroups
        {
            get
            {
                return UserHasSecurityRight("BackOffice - Security - View Security Groups");
            }
        }

        public static bool Sec_ViewLocations
        {
            get
            {
                return UserHasSecurityRight("BackOffice - Company - View Locations");
            }
        }

        public static bool Sec_WarehouseSetup
        {
            get
            {
                return UserHasSecurityRight("BackOffice - Company - Warehouse Setup");
            }
        }

        public static bool Sec_TaxGroupSetup
        {
            get
            {
                return UserHasSecurityRight("BackOffice - Company - Tax Group Setup");
            }
        }

        public static bool Sec_ReferalTypeSetup
        {
            get
            {
                return UserHasSecurityRight("BackOffice - Company - Referal Type Setup");
            }
        }

        public static bool Sec_CreatePurchaseOrder
        {
            get
            {
                return UserHasSecurityRight("BackOffice - Purchasing - Create Purchase Orders");
            }
        }

        public static bool Sec_CreateReceivingWithPO
        {
            get
            {
                return UserHasSecurityRight("BackOffice - Purchasing - Create Receiving against PO");
            }
        }

        public static bool Sec_CreateMiscReceiving
        {
            get
            {
                return UserHasSecurityRight("BackOffice - Purchasing - Create Misc Receiving");
            }
        }

        public static bool Sec_ViewLossesReceipt
        {
            get
            {
                return UserHasSecurityRight("BackOffice - Sales - View Losses Receipts");
            }
        }

        public static bool SeeOtherStoresInHO
        {
            get
            {
                return UserHasSecurityRight("BackOffice - General - See Other Stores in HO");
            }
        }

        public static bool SeeItemCost
        {
            get
            {
                return UserHasSecurityRight("BackOffice - General - See Item Cost");
            }
        }

        public static bool ViewSystemCounts
        {
            get
            {
                // The permission list mixes FrontEnd and BackOffice strings, and both kinds go
                // through the same check.
                return UserHasSecurityRight("FrontEnd - Physical Inventory - View System Counts");
            }
        }

        public static bool AllowDeactivateWkst
        {
            get
            {
                return UserHasSecurityRight("BackOffice - Company - Allow Deactivate Wkst");
            }
        }

        public static bool Sec_CreateRMA
        {
            get
            {
                return UserHasSecurityRight("BackOffice - Inventory - Can Create RMAs");
            }
        }

        public static bool Sec_CreateTransferForOtherStores
        {
            get
            {
                return UserHasSecurityRight("FrontEnd - General - Create Transfers for Other Stores");
            }
        }

        public static bool Sec_EditSaleCoupons
        {
            get
            {
                return UserHasSecurityRight("BackOffice - General - Edit SaleCoupons");
            }
        }

        public static bool Sec_CopySaleCoupons
        {
            get
            {
                return UserHasSecurityRight("BackOffice - General - Copy SaleCoupons");
            }
        }

        public static bool Sec_AddItems
        {
            get
            {
                return UserHasSecurityRight("BackOffice - Inventory - Add Items");
            }
        }

        public static bool Sec_ViewItemDetails
        {
            get
            {
                return UserHasSecurityRight("BackOffice - Inventory - View Details");
            }
        }

        public static bool Sec_ChangePrices
        {
            get
            {
                return UserHasSecurityRight("BackOffice - Inventory - Change Prices");
            }
        }

        public static bool Sec_BiView
        {
            get
            {
                return UserHasSecurityRight("BackOffice - Reports - View BI");
            }
        }

        public static bool Sec_VendorViewList
        {
            get
            {
                return UserHasSecurityRight("BackOffice - Inventory - View Vendor List");
            }
        }

        public static bool Sec_VendorAdd
        {
            get
            {
                return UserHasSecurityRight("BackOffice - Inventory - Add Vendor");
            }
        }

        public static bool Sec_VendorEdit
        {
            get
            {
                return UserHasSecurityRight("BackOffice - Inventory - Edit Vendor");
            }
        }

        public static bool Sec_QBVendorImportAcctNums
        {
            get
            {
                return UserHasSecurityRight("BackOffice - Inventory - Import Vendor QB Account Numbers");
            }
        }

        public static bool Sec_QBCustomerImportAcctNums
        {
            get
            {
                return UserHasSecurityRight("BackOffice - Inventory - Import Customer QB Account Numbers");
            }
        }

        public static bool Sec_RequestStockViewList
        {
            get
            {
                return UserHasSecurityRight("BackOffice - Purchasing - Request Stock View List");
            }
        }

        public static bool Sec_SeeDataOnOtherEmployees
        {
            get
            {
                return UserHasSecurityRight("BackOffice - Reports - See Data on other Employees");
            }
        }

        public static bool Sec_ReportsRun
        {
            get
            {
                return UserHasSecurityRight("BackOffice - Reports - Run Reports");
            }
        }

        public static bool Sec_CustomerAdd
        {
            get
            {
                return UserHasSecurityRight("BackOffice - Customer - Add New Customer");
            }
        }

        public static bool Sec_CustomerEdit
        {
            get
            {
                return UserHasSecurityRight("BackOffice - Customer - Edit Customer");
            }
        }

        public static bool Sec_CustomerViewList
        {
            get
            {
                return UserHasSecurityRight("BackOffice - Customer - View Customer List");
            }
        }

        public static bool Sec_CustomerDiscLevels
        {
            get
            {
                return UserHasSecurityRight("BackOffice - Customer - View Customer List");
            }
        }

        public static bool Sec_CustomerPrintARStatements
        {
            get
            {
                return UserHasSecurityRight("BackOffice - Customer - Print AR Statements");
            }
        }

        public static bool Sec_InventoryImport
        {
            get
            {
                // This text goes through the same check, so a sysadmin gets true through the
                // override; anyone else gets true only if UserPermissions contains this text.
                return UserHasSecurityRight("User must be a SysAdmin for this to be true");
            }
        }

        public static bool Sec_TransferSeeBaseCost
        {
            get
            {
                return UserHasSecurityRight("BackOffice - General - See Base Cost On Transfers");
            }
        }

        public static string Username
        {
            get
            {
                // Starts empty, so any failure reading the current user or its name yields an
                // empty string instead of an exception.
                string x = "";

                try
                {
                    // Trim drops any whitespace stored around the name.
                    x = CommonUser.CurrentUser.UserName.Trim();
                }
                catch
                {
                }
                return x;
            }
        }

        public static long EmployeeId
        {
            get
            {
                // Zero is returned whenever the current user cannot be read.
                long x = 0;
                try
                {
                    x = CommonUser.CurrentUser.EmployeeId;
                }
                catch
                {
                }
                return x;
            }
        }

        public static string SSN_Encrypt(string unencrypted)
        {
            // Any exception from the encryption call is swallowed and the empty string is
            // returned, so callers should treat an empty result as a possible failure.
            string sEncrypted = "";
            try
            {
                // Uses the shared cCompany.CryptoKey; SSN_Decrypt uses the same key, so text
                // encrypted here can be recovered only while that key is unchanged.
                sEncrypted = CryptoFns.SimpleDESEncrypt(unencrypted, WindowsApplication2.Helper_Classes.cCompany.CryptoKey);
            }
            catch
            {
            }
            return sEncrypted;
        }

        public static string SSN_Decrypt(string pEncrypted)
        {
            // If the decrypt call throws, the catch leaves this empty string as the result instead
            // of propagating the error.
            string sDecrypted = "";
            try
            {
                sDecrypted = CryptoFns.SimpleDESDecrypt(pEncrypted, WindowsApplication2.Helper_Classes.cCompany.CryptoKey);
            }
            catch
            {
            }
            return sDecrypted;
        }

    }
}
