/*
 * Keeps the main form's connection indicators, menu permissions and login flow in step. Server
 * errors and network-availability events lead to NetworkLost, which goes through
 * ChangeConnectionLost to stop async queries, record the last connection time and set the status
 * bar through ChangeConnection and ChangeLEDStatus. ChangeConnectionFound goes the other way: it
 * reconnects and starts or restarts the async queries. Login runs StartLogin in a loop; a
 * successful login reaches ValidSecurityGroup, which fills aRights from the user's roles, and
 * CheckSecuritySettings then enables or hides menu items from those rights. Several methods share
 * aRights, mLoginStatus, mConnected, mRestartAsync and CompanySettings.Default.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using Microsoft.Win32;
using System.Resources;
using System.Media;

using IdeaBlade.Util;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;

using Model;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;

using AppHelper;
using WindowsApplication2.Settings;
using WindowsApplication2.Helper_Classes;
using System.Data.SqlClient;
using Microsoft.SqlServer.Management.Smo;
using Microsoft.SqlServer.Management.Common;


namespace WindowsApplication2 {
    public partial class xMainForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The branch is chosen by matching text in the exception message, so a change in the
        /// server's wording changes which branch runs.
        /// </summary>
        void mPersMgr_PersistenceServerError(object sender, PersistenceServerErrorEventArgs e)
        {
            // A login failure reported by the server triggers a re-login with the stored
            // connection settings and a reconnect, and skips the checks below.
            if (e.Exception.Message.Contains("Unable to login"))
            {
                TraceFns.WriteLineIf(CompanySettings.Default.DebugLog, "Unable to login error caught. Attempting login");
                LoginClientCore.Instance.Login(mPersMgr, ConnectionSettings.Default.username, ConnectionSettings.Default.password, ConnectionSettings.Default.domain);
                mPersMgr.Connect();
            }
            else if (e.Exception.Message.Contains("IX_Inventory"))
            {
                // A message containing "IX_Inventory" only sets two flags in
                // PersistenceErrorSettings. It does not disconnect and does not show anything
                // here.
                PersistenceErrorSettings.Default.ErrorFound = true;
                PersistenceErrorSettings.Default.ErrorSavingNewItemSku = true;
            }
            else
            {
                // Every other server error is traced whether or not debug logging is on, because
                // the condition is the literal true. The error is then handled as a lost network.
                TraceFns.WriteLineIf(true, "PersistenceError. Switching to disconnected mode. Message: " + e.Exception.Message);
                NetworkLost();
            }
            // All three branches mark the error handled, including the reconnect branch.
            e.Handled = true;
        }


        /// <summary>
        /// NetworkChange can raise this event on a thread other than the UI thread. The body
        /// updates form controls through NetworkLost and ChangeConnection.
        /// </summary>
        void NetworkChange_NetworkAvailabilityChanged(object sender, NetworkAvailabilityEventArgs e)
        {
            if (InvokeRequired)
            {
                // Re-queues the same handler with the same arguments on the form's UI thread, then
                // returns. The second call arrives with InvokeRequired false and runs the body on
                // that thread.
                BeginInvoke(new NetworkAvailabilityChangedEventHandler(NetworkChange_NetworkAvailabilityChanged), sender, e);
                return;
            }
            if (e.IsAvailable)
            {
                TraceFns.WriteLineIf(CompanySettings.Default.DebugLog, "Network now availiable at " + DateTime.Now.ToShortTimeString());
                NetworkFound();
                // Disposes the current Ping and drops the reference, then sets all four ping flags
                // true. aPingStart is turned back on here after the lost branch cleared it.
                aPing.Dispose();
                aPing = null;
                aNetAdapterAvailable = true;
                aPingFirst = true;
                aPingDone = true;
                aPingStart = true;
            }
            else
            {
                TraceFns.WriteLineIf(CompanySettings.Default.DebugLog, "Network lost at " + DateTime.Now.ToShortTimeString());
                // When the network goes down, aPingStart and aNetAdapterAvailable are cleared only
                // after the UI has switched to the disconnected state.
                NetworkLost();
                aPingStart = false;
                aNetAdapterAvailable = false;
            }
        }

        void NetworkFound()
        {
        }

        void NetworkLost()
        {
            // Lost network and unhandled server errors both end up here and share one disconnect
            // path.
            ChangeConnectionLost();
        }

        /// <summary>
        /// Both states update the status text, the panel colour, the LEDs and the shared
        /// CompanySettings.Default.Connected value. Only the disconnected state also writes the
        /// query label.
        /// </summary>
        void ChangeConnection(bool status)
        {
            if (status)
            {
                mConnectionStatus.Text = "Connected";
                mConnectionPanel.BackColor = Color.Green;
            }
            else
            {
                mConnectionStatus.Text = "Disconnected";
                mConnectionPanel.BackColor = Color.Red;
                mQueryLabel.Text = "Connection to Database lost.";
                // Invalidate asks for a repaint so the new label text shows even while other work
                // keeps the UI busy.
                mQueryLabel.Invalidate();

            }

            ChangeLEDStatus(status);

            CompanySettings.Default.Connected = status;

        }

        /// <summary>
        /// Exactly one of the two LED bar items is visible after each call. Alignment is set to
        /// Right in both branches and Refresh redraws each item straight away.
        /// </summary>
        void ChangeLEDStatus(bool status)
        {
            if (status)
            {
                mLED_Green.Visibility = BarItemVisibility.Always;
                mLED_Green.Alignment = BarItemLinkAlignment.Right;
                mLED_Green.Refresh();

                mLED_Red.Visibility = BarItemVisibility.Never;
                mLED_Red.Alignment = BarItemLinkAlignment.Right;
                mLED_Red.Refresh();
            }
            else
            {
                mLED_Green.Visibility = BarItemVisibility.Never;
                mLED_Green.Alignment = BarItemLinkAlignment.Right;
                mLED_Green.Refresh();

                mLED_Red.Visibility = BarItemVisibility.Always;
                mLED_Red.Alignment = BarItemLinkAlignment.Right;
                mLED_Red.Refresh();
            }
        }

        void ChangeConnectionLost()
        {
            // Running async queries are stopped before the UI switches to disconnected.
            // ChangeConnectionError instead only sets mRestartAsync and leaves the queries
            // running.
            AsyncQueriesStopAll();
            if (AuthSettings.Default.OnlineStartup)
            {
                // The last connection time is stored and saved only when OnlineStartup is set.
                // Otherwise the previous value stays.
                AuthSettings.Default.LastConnectionTime = DateTime.Now;
                AuthSettings.Default.Save();
            }
            ChangeConnection(false);
            CompanySettings.Default.Connected = false;
            TraceFns.WriteLineIf(CompanySettings.Default.DebugLog, "Network lost settings changed at " + DateTime.Now.ToShortTimeString());
        }

        /// <summary>
        /// Same as ChangeConnectionLost except for the async queries. It sets mRestartAsync instead
        /// of stopping them.
        /// </summary>
        void ChangeConnectionError()
        {
            mRestartAsync = true;
            if (AuthSettings.Default.OnlineStartup)
            {
                AuthSettings.Default.LastConnectionTime = DateTime.Now;
                AuthSettings.Default.Save();
            }
            ChangeConnection(false);
            CompanySettings.Default.Connected = false;
            TraceFns.WriteLineIf(CompanySettings.Default.DebugLog, "Network lost settings changed at " + DateTime.Now.ToShortTimeString());
        }

        void ChangeConnectionFound()
        {
            // mRestartAsync is set before the connect attempt. Connect failures are swallowed, so
            // the UI already shows Connected even if the reconnect fails.
            mRestartAsync = true;
            ChangeConnection(true);
            try
            {
                if (!mPersMgr.IsConnected)
                    mPersMgr.Connect();
            }
            catch { }
            // The first time a connection is found, the timed async query is set up and launched
            // and mAsyncFirstRun is cleared. Each later call reruns all existing async queries
            // instead.
            if (mAsyncFirstRun)
            {
                mAsyncFirstRun = false;
                SetAndLaunchTimedAsyncQuery();
            }
            else
            {
                AsyncQueriesRunAll();
            }
            TraceFns.WriteLineIf(CompanySettings.Default.DebugLog, "Network lost settings changed at " + DateTime.Now.ToShortTimeString());
        }

        #region Security

        /// <summary>
        /// The order of these calls matters. CheckIsDemoVersion runs last, so in demo mode its
        /// changes for the admin and sales user names override what the rights checks set earlier.
        /// </summary>
        void CheckSecuritySettings()
        {
            CheckPermissionsGeneral();
            CheckPermissionsSales();
            CheckPermissionsEmployee();
            CheckPermissionsInventory();
            CheckPermissionsCompany();
            CheckPermissionsSecurity();
            CheckPermissionsPurchasing();
            CheckIsTesting();
            CheckIsDemoVersion();
            // barBetaReports is changed only when SecurityUpdateSet1Active is true. Otherwise it
            // keeps whatever state it had.
            if (Helper_Classes.cEmployee.SecurityUpdateSet1Active)
            {
                barBetaReports.Enabled = Helper_Classes.cEmployee.Sec_BiView;
            }
        }

        //MAIN
        void CheckPermissionsGeneral()
        {
            //ExitBarButton
            if (aRights.Contains("BackOffice - General - Exit Program") ||
                CommonUser.CurrentUser.IsSysadmin == true)
            {
                // In each rights check, an item is enabled when aRights holds the exact right text
                // or the user is sysadmin. ArrayList.Contains compares strings with Equals, so
                // case and spacing must match RightsDescription exactly.
                ExitBarButton.Enabled = true;
            }
            else
            {
                ExitBarButton.Enabled = false;
            }

            //DashboardBarButton
            if (aRights.Contains("BackOffice - General - View Dashboard") ||
                CommonUser.CurrentUser.IsSysadmin == true)
            {
                DashboardBarButton.Enabled = true;
            }
            else
            {
                DashboardBarButton.Enabled = false;
            }

            //Review Z-outs
            if (aRights.Contains("BackOffice - General - Review Z-out") ||
                CommonUser.CurrentUser.IsSysadmin == true)
            {
                popReviewZouts.Enabled = true;
            }
            else
            {
                popReviewZouts.Enabled = false;
            }

            if (aRights.Contains("BackOffice - General - Manage SaleCoupons") ||
                CommonUser.CurrentUser.IsSysadmin == true)
                this.barButtonItem9.Enabled = true;
            else
                this.barButtonItem9.Enabled = false;
        }
        //SALES
        void CheckPermissionsSales()
        {
            //ReviewServiceOrderList
            if (CommonUser.CurrentUser.CompanyInfo.EnableServiceOrders == true)
            {
                // Sales items are driven by the company's feature flags rather than user rights.
                // Visibility removes an item from the bar entirely, where Enabled only greys it
                // out.
                popServiceOrderList.Visibility = BarItemVisibility.Always;
            }
            else
            {
                popServiceOrderList.Visibility = BarItemVisibility.Never;
            }

            //ReviewSO
            if (CommonUser.CurrentUser.CompanyInfo.EnableSalesOrders == true)
            {
                barReviewSO.Visibility = BarItemVisibility.Always;
            }
            else
            {
                barReviewSO.Visibility = BarItemVisibility.Never;
            }

            //EstimatesList
            if (CommonUser.CurrentUser.CompanyInfo.EnableEstimates == true)
            {
                popEstimateList.Visibility = BarItemVisibility.Always;
            }
            else
            {
                popEstimateList.Visibility = BarItemVisibility.Never;
            }
        }
        //EMPLOYEE
        void CheckPermissionsEmployee()
        {
            if (aRights.Contains("BackOffice - Employee - View Employee List") ||
                CommonUser.CurrentUser.IsSysadmin == true)
            {
                // One right controls three entry points to the employee list: menu item, bar
                // button and popup.
                editEmployeesToolStripMenuItem.Enabled = true;
                EmployeeBarButton.Enabled = true;
                popEmployee.Enabled = true;
            }
            else
            {
                editEmployeesToolStripMenuItem.Enabled = false;
                EmployeeBarButton.Enabled = false;
                popEmployee.Enabled = false;
            }
        }
        //INVENTORY
        void CheckPermissionsInventory()
        {
            //Departments
            if (aRights.Contains("BackOffice - Department - View Department List") ||
                CommonUser.CurrentUser.IsSysadmin == true)
            {
                // Each inventory right is checked on its own, so a user may see categories while
                // inventory management stays disabled.
                editDepartmentsToolStripMenuItem.Enabled = true;
                popDept.Enabled = true;
            }
            else
            {
                editDepartmentsToolStripMenuItem.Enabled = false;
                popDept.Enabled = false;
            }

            //Inventory
            if (aRights.Contains("BackOffice - Inventory - View Inventory List") ||
                CommonUser.CurrentUser.IsSysadmin == true)
            {
                editInventoryToolStripMenuItem.Enabled = true;
                InventoryBarButton.Enabled = true;
                popInvMng.Enabled = true;
            }
            else
            {
                editInventoryToolStripMenuItem.Enabled = false;
                InventoryBarButton.Enabled = false;
                popInvMng.Enabled = false;
            }

            //Categories
            if (aRights.Contains("BackOffice - Inventory - View Category List") ||
                CommonUser.CurrentUser.IsSysadmin == true)
            {
                popCatg.Enabled = true;
            }
            else
            {
                popCatg.Enabled = false;
            }

            //Vendors
            if (aRights.Contains("BackOffice - Inventory - View Vendor List") ||
                CommonUser.CurrentUser.IsSysadmin == true)
            {
                popVend.Enabled = true;
            }
            else
            {
                popVend.Enabled = false;
            }

            //TransferItems
            if (aRights.Contains("BackOffice - Inventory - Create Transfers") ||
                CommonUser.CurrentUser.IsSysadmin == true)
            {
                popTransCreate.Enabled = true;
            }
            else
            {
                popTransCreate.Enabled = false;
            }

            //ReviewTransfer
            if (aRights.Contains("BackOffice - Inventory - View Transfers") ||
                CommonUser.CurrentUser.IsSysadmin == true)
            {
                popTransView.Enabled = true;
            }
            else
            {
                popTransView.Enabled = false;
            }
        }

        //COMPANY
        void CheckPermissionsCompany()
        {
            //Location Setup
            if (aRights.Contains("BackOffice - Company - View Locations") ||
                CommonUser.CurrentUser.IsSysadmin == true)
            {
                storeSetupToolStripMenuItem.Enabled = true;
            }
            else
            {
                storeSetupToolStripMenuItem.Enabled = false;
            }

            //Company Setup
            if (aRights.Contains("BackOffice - Company - Company Setup"))
            {
                // Company Setup has no sysadmin bypass. A sysadmin without this right gets the
                // item disabled, unless the demo-version rules change it later.
                companySetupToolStripMenuItem.Enabled = true;
            }
            else
            {
                companySetupToolStripMenuItem.Enabled = false;
            }

            //Warehouse Setup
            if (aRights.Contains("BackOffice - Company - Warehouse Setup") ||
                CommonUser.CurrentUser.IsSysadmin == true)
            {
                warehouseSetupToolStripMenuItem.Enabled = true;
            }
            else
            {
                warehouseSetupToolStripMenuItem.Enabled = false;
            }

            //TaxSetup
            if (aRights.Contains("BackOffice - Company - Tax Group Setup") ||
                CommonUser.CurrentUser.IsSysadmin == true)
            {
                taxGroupSetupToolStripMenuItem.Enabled = true;
            }
            else
            {
                taxGroupSetupToolStripMenuItem.Enabled = false;
            }
        }

        //SECURITY
        void CheckPermissionsSecurity()
        {
            //SecGroupSetup
            if (aRights.Contains("BackOffice - Security - View Security Groups") ||
                CommonUser.CurrentUser.IsSysadmin == true)
            {
                // Only one right controls the security group popup. CheckStationType also writes
                // popSecuritySetup, so whichever of the two runs later decides its state.
                popSecuritySetup.Enabled = true;
            }
            else
            {
                popSecuritySetup.Enabled = false;
            }
        }
        //PURCHASING
        void CheckPermissionsPurchasing()
        {
            //CreateNewPO
            if (aRights.Contains("BackOffice - Purchasing - Create Purchase Orders") ||
                CommonUser.CurrentUser.IsSysadmin == true)
            {
                // Each purchasing action has its own right. Creating a PO does not imply
                // permission to receive against one.
                createNewPOToolStripMenuItem.Enabled = true;
            }
            else
            {
                createNewPOToolStripMenuItem.Enabled = false;
            }

            //ReceivePOItems
            if (aRights.Contains("BackOffice - Purchasing - Create Receiving against PO") ||
                CommonUser.CurrentUser.IsSysadmin == true)
            {
                receiveAgainstPOToolStripMenuItem.Enabled = true;
            }
            else
            {
                receiveAgainstPOToolStripMenuItem.Enabled = false;
            }

            //MiscReceiving
            if (aRights.Contains("BackOffice - Purchasing - Create Misc Receiving") ||
                CommonUser.CurrentUser.IsSysadmin == true)
            {
                receiveMiscToolStripMenuItem.Enabled = true;
            }
            else
            {
                receiveMiscToolStripMenuItem.Enabled = false;
            }

        }
        void CheckStationType()
        {
            // Station type 1 hides the dashboard and employee buttons and disables the setup
            // popups. CheckPermissionsEmployee and CheckPermissionsSecurity also set popEmployee
            // and popSecuritySetup, so the call order decides the final state. Other station types
            // change nothing.
            if (CompanySettings.Default.StationType == 1)
            {
                DashboardBarButton.Visibility = BarItemVisibility.Never;
                EmployeeBarButton.Visibility = BarItemVisibility.Never;
                popEmployee.Enabled = false;
                popStationSetup.Enabled = false;
                popCompanySetup.Enabled = false;
                popWarehouseSetup.Enabled = false;
                popTaxSetup.Enabled = false;
                popSecuritySetup.Enabled = false;
            }
            else
            {
            }
        }

        void CheckIsTesting()
        {
            //IsTestingAccount
            if (CommonUser.CurrentUser.CompanyInfo.IsTesting == true)
            { }
            else
            { }
        }

        void CheckIsDemoVersion()
        {
            // Outside demo mode nothing here runs. The user name comparison is exact and
            // case-sensitive, so "Admin" matches neither branch.
            if (CompanySettings.Default.isDemoVersion)
            {
                if (CommonUser.CurrentUser.UserName == "admin")
                {
                    // The demo admin gets these items enabled regardless of aRights. Items not in
                    // this list keep what the rights checks set.
                    DashboardBarButton.Enabled = true;
                    ExitBarButton.Enabled = true;
                    InventoryBarButton.Enabled = true;
                    EmployeeBarButton.Enabled = true;
                    popEmployee.Enabled = true;
                    popInvMng.Enabled = true;
                    popCatg.Enabled = true;
                    popDept.Enabled = true;
                    popVend.Enabled = true;
                    createNewPOToolStripMenuItem.Enabled = true;
                    receiveAgainstPOToolStripMenuItem.Enabled = true;
                    receiveMiscToolStripMenuItem.Enabled = true;
                    popReviewZouts.Enabled = true;
                    popReceiveReview.Enabled = true;

                }
                else if (CommonUser.CurrentUser.UserName == "sales")
                {
                    // The demo sales user loses only the receive review popup. Every other user
                    // name leaves all items unchanged.
                    popReceiveReview.Enabled = false;
                }
            }
        }
        #endregion

        #region Login
        /// <summary>
        /// Builds aRights as the union of authorized rights over every role the current principal
        /// belongs to. The result is stored in CompanySettings.Default.UserPermissions. This
        /// connected path calls LoadSecurity first.
        /// </summary>
        void RetrievePermissions()
        {

            this.LoadSecurity();

            // A new list is made on each call, so rights left from a previous user do not carry
            // over.
            aRights = new ArrayList();


            mRoles.ReplaceRange(mPersMgr.GetEntities<Role>());
            foreach (Role currentRole in mRoleBS)
            {

                Role role = currentRole;
                // Each matching role is fetched again by name so that its RoleRightses collection
                // is read from the persistence manager.
                if (CommonUser.CurrentUser.Principal.IsInRole(role.Name))
                {
                    RdbQuery query = new RdbQuery(typeof(Role));
                    query.AddClause(RoleDataRow.NameEntityColumn, EntityQueryOp.EQ, role.Name);
                    Role q = mPersMgr.GetEntity<Role>(query);

                    EntityList<SecurityRights> ll;
                    ll = mPersMgr.GetEntities<SecurityRights>();
                    foreach (RoleRights roleRight in q.RoleRightses)
                    {
                        // A right already collected from an earlier role is skipped, and a right
                        // marked not authorized is never added. Example: role A authorizes X and
                        // has Z unauthorized, role B authorizes X and Y; the result is X, Y, with
                        // X added once and Z absent.
                        if (!aRights.Contains(roleRight.SecurityRights.RightsDescription))
                        {
                            if (roleRight.Authorized)
                            {
                                aRights.Add(roleRight.SecurityRights.RightsDescription);

                            }
                        }
                    }



                }
                mRoleBS.MoveNext();
            }
            CompanySettings.Default.UserPermissions = aRights;

            mRoleBS.Clear();

        }

        /// <summary>
        /// Used when there is no live connection. Rights are collected the same way as in
        /// RetrievePermissions, but without LoadSecurity and by indexing mRoles directly.
        /// </summary>
        void RetrievePermissionsDisconnected()
        {
            aRights = new ArrayList();
            aRights.Clear();

            mRoles.ReplaceRange(mPersMgr.GetEntities<Role>());
            decimal MaximumDiscountPerc = 0;
            for (int i = 0; i < mRoles.Count; i++)
            {
                Role role = mRoles[i];
                decimal DiscountPerc = 0;

                if (CommonUser.CurrentUser.Principal.IsInRole(role.Name))
                {
                    RdbQuery query = new RdbQuery(typeof(Role));
                    query.AddClause(RoleDataRow.NameEntityColumn, EntityQueryOp.EQ, role.Name);
                    Role q = mPersMgr.GetEntity<Role>(query);
                    DiscountPerc = Helper_Classes.cConvert.ToDecimal(q.MaxDiscPerc);
                    // Keeps the highest MaxDiscPerc among the user's roles, starting from 0.
                    // Example: roles at 10 and 25 give 25.
                    if (DiscountPerc > MaximumDiscountPerc)
                    {
                        MaximumDiscountPerc = DiscountPerc;
                    }
                    EntityList<SecurityRights> ll;
                    ll = mPersMgr.GetEntities<SecurityRights>();
                    foreach (RoleRights roleRight in q.RoleRightses)
                    {
                        if (!aRights.Contains(roleRight.SecurityRights.RightsDescription))
                        {
                            if (roleRight.Authorized)
                            {
                                aRights.Add(roleRight.SecurityRights.RightsDescription);

                            }
                        }
                    }

                }
                mRoleBS.MoveNext();
            }
            CompanySettings.Default.UserPermissions = aRights;
            mRoleBS.Clear();

        }

        /// <summary>
        /// Returns true at the first role in mRoles that the principal belongs to. It returns false
        /// when no roles exist or none matches.
        /// </summary>
        bool CheckSecurityGroup()
        {
            TraceFns.WriteLineIf(CompanySettings.Default.DebugLogin, "Checking Security Group     " + DateTime.Now.ToLongTimeString());
            mRoles.ReplaceRange(mPersMgr.GetEntities<Role>());

            for (int i = 0; i < mRoles.Count; i++)
            {
                Role role = mRoles[i];
                if (CommonUser.CurrentUser.Principal.IsInRole(role.Name))
                {
                    return true;

                }
            }
            return false;

        }

        void SwitchUserCheckPermissions()
        {
            // The current rights are dropped first. Then mConnected picks the connected or
            // disconnected way of rebuilding them, and the menu checks run again for the new
            // employee.
            aRights.Clear();
            if (mConnected)
            {
                RetrievePermissions();
            }
            else
            {
                RetrievePermissionsDisconnected();
            }
            CompanySettings.Default.CurrentEmployeeId = CommonUser.CurrentUser.EmployeeId;
            CheckSecuritySettings();
        }




        /// <summary>
        /// StartLogin returns true only after logging out a signed-in user. The loop then calls it
        /// a second time, which shows the login dialog. Every other outcome returns false and ends
        /// the loop.
        /// </summary>
        private void mLoginButton_Click(object sender, EventArgs e)
        {

            while (StartLogin()) ;
        }

        void ShowLogin()
        {
            while (StartLogin()) ;

        }

        bool StartLogin()
        {
            // When a user is already logged in, this call only logs out and clears rights. The
            // caller's loop supplies the next call that prompts for credentials.
            if (mLoginStatus)
            {
                mLoginStatus = false;
                ChangeButtonStatus();
                mPersMgr.Logout();
                aRights.Clear();
                return true;
            }
            else
            {
                // The splash screen is closed before the login dialog so it does not cover the
                // dialog.
                SplashScreen.xSplashScreen.Progress = 100;
                SplashScreen.xSplashScreen.CloseForm();
                TraceFns.WriteLineIf(CompanySettings.Default.DebugLogin, "Beginning Login     " + DateTime.Now.ToLongTimeString());
                // If the login dialog returns false, the main form closes.
                if (xLoginForm.Login("Please log in", mPersMgr))
                {
                    TraceFns.WriteLineIf(CompanySettings.Default.DebugLogin, "Returned From Login     " + DateTime.Now.ToLongTimeString());
                    CheckFile();
                    // The company check runs before the security group check. A user from the
                    // wrong company is refused even if they are sysadmin.
                    if (CheckUserCompany())
                    {
                        mIsValidLogin = true;

                        // Access is granted when the user is in any role, is sysadmin, or the
                        // build is the demo version.
                        if (CheckSecurityGroup() || CommonUser.CurrentUser.IsSysadmin == true || CompanySettings.Default.isDemoVersion)
                        {
                            if (!mConnected)
                            {
                                // A database connection is attempted only on the first connection.
                                // Later logins while not connected only rebind the data sources.
                                // In both cases the user's company code is saved.
                                if (mFirstConnection)
                                {
                                    TraceFns.WriteLineIf(CompanySettings.Default.DebugLogin, "Attempting Database Connect     " + DateTime.Now.ToLongTimeString());
                                    ConnectOrDisconnect();
                                    CompanySettings.Default.SelectedCompanyCode = CommonUser.CurrentUser.CompanyCode.Value;

                                }
                                else
                                {
                                    TraceFns.WriteLineIf(CompanySettings.Default.DebugLogin, "Skipping Database Connect     " + DateTime.Now.ToLongTimeString());
                                    ConfigureBindingSources();
                                    CompanySettings.Default.SelectedCompanyCode = CommonUser.CurrentUser.CompanyCode.Value;
                                }
                            }

                            label1.Visible = false;
                            // ValidSecurityGroup loads the rights and applies them to the menus.
                            // Returning false ends the caller's login loop.
                            ValidSecurityGroup();
                            this.Refresh();
                            
                            
                            return false;
                        }
                        else
                        {
                            label1.Visible = true;
                            aRights.Clear();
                            // A refused login reaches LogOut, which calls ShowLogin and StartLogin
                            // again from inside this call. Each retry nests one level deeper
                            // instead of going back to the outer loop.
                            LogOut();
                            return false;
                        }

                    }
                    else
                    {
                        label1.Visible = true;
                        aRights.Clear();
                        LogOut();
                        return false;
                    }

                    

                }
                else
                {
                    this.Close();
                    return false;
                }
            }
        }

        void LogOut()
        {
            // While another module form is open, logout is refused and that form is brought
            // forward. No login prompt is shown in that case.
            if (CompanySettings.Default.mInOtherForm)
            {
                OpenForm.BringToFront();
                XtraMessageBox.Show("You must exit this module first");
            }
            else
            {
                // The pending async query is cancelled and mRestartAsync is set so queries start
                // again after the next login.
                mPersMgr.CancelAsync(mAsyncQueryToken);
                mRestartAsync = true;
                ShowLogin();
            }
        }


        public void mValidLogin()
        {
            // Sets the logged-in flag and refreshes the buttons, which is the same start
            // ValidSecurityGroup uses.
            mLoginStatus = true;
            ChangeButtonStatus();

        }

        public void mInvalidLogin()
        {
            // Clears the flag only. Unlike mValidLogin it does not refresh the buttons.
            mLoginStatus = false;
        }


        void ValidSecurityGroup()
        {
            // The login flag and company fields are set before ChangeButtonStatus runs.
            // RetrievePermissions must come before CheckSecuritySettings, because the latter reads
            // the aRights it fills.
            mLoginStatus = true;
            mCompanyCode = (int)CommonUser.CurrentUser.CompanyCode.Value;
            mCompanyInfo = CommonUser.CurrentUser.CompanyInfo;

            ChangeButtonStatus();
            RetrievePermissions();
            GetLocationIds();
            CheckSecuritySettings();

        }

        public bool CheckUserCompany()
        {
            try
            {
                // A configured company code of 0 accepts any user's company. Otherwise the codes
                // must be equal: setting 5 with user 5 passes, user 7 fails. Any exception also
                // counts as a failure.
                if (CompanySettings.Default.CompanyCode == 0)
                { return true; }
                if (CompanySettings.Default.CompanyCode == CommonUser.CurrentUser.CompanyCode)
                { return true; }
                else
                { 
                    return false;
                }

            }
            catch { }

            return false;
        }

        void ShowLogin_UC()
        {
            // This variant has no retry loop. It closes the splash screen and moves to the login
            // user tab page instead of the modal login dialog.
            StartLogin_UC();

        }

        void StartLogin_UC()
        {
            SplashScreen.xSplashScreen.Progress = 100;
            SplashScreen.xSplashScreen.CloseForm();

            this.LoginUserTabPage();
        }
        #endregion
    }
}
