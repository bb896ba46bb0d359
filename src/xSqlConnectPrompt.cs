/*
 * Asks for a SQL Server connection and then either saves it, or creates or restores a database and
 * fills it with starting data. Load lists the SQL Server instances found on the network, and each
 * button reads the entered fields through CheckEnteredSettings before acting. Create and restore
 * run on backgroundWorker1: flags set by the click handlers choose the branch in DoWork, and
 * RunWorkerCompleted clears them. The create path runs in a fixed order: UiHelper.CreateDatabase,
 * then PopulateTables, TestLogin and UpdateData. The result reaches the caller of ShowForm through
 * the static mReturn.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using AppHelper;

using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;

using WindowsApplication2.Helper_Classes;
using WindowsApplication2.Settings;

using Model;

using IdeaBlade.Util;

namespace WindowsApplication2 {
    public partial class xSqlConnectPrompt : DevExpress.XtraEditors.XtraForm {

        /// <summary>
        /// The click handlers set these flags just before RunWorkerAsync, DoWork reads them to pick
        /// create or restore, and RunWorkerCompleted resets both to false.
        /// </summary>
        bool isCreateNewDB = false;
        bool isRestoreDB = false;
        /// <summary>
        /// Static because the static ShowForm reads it after the form has been disposed. The
        /// constructor resets it to false, so only the last form shown decides the result.
        /// </summary>
        static bool mReturn;
        /// <summary>
        /// UpdateData writes createDBSuccess and RestoreCompleteDatabase writes restoreDBSuccess,
        /// both on the worker thread; RunWorkerCompleted reads them on the UI thread.
        /// </summary>
        bool createDBSuccess = false;
        bool restoreDBSuccess = false;
        /// <summary>
        /// CheckEnteredSettings copies the four input fields into these, so each action works with
        /// the text as it was when its button was clicked.
        /// </summary>
        string mServer;
        string mDatabase;
        string mUsername;
        string mPassword;

        /// <summary>
        /// mPersMgr is the caller's validation manager, queried only from its cache for upgrade
        /// scripts. sPersMgr is created by TestLogin against the new database and then used by
        /// UpdateData.
        /// </summary>
        PersistenceManager mPersMgr;
        PersistenceManager sPersMgr;
        /// <summary>
        /// The caller supplies these lists, and UpdateData copies each non-empty one into the new
        /// database. vDbUpgrade is rebuilt in PopulateTables.
        /// </summary>
        EntityList<SecurityRights> vSecRights;
        EntityList<CompanyInfo> vCompanyInfo;
        EntityList<CompanyLocation> vWkst;
        EntityList<InvGroup> vInvGroup;
        EntityList<Employee> vEmployee;
        EntityList<Addresses> vAddress;
        EntityList<TenderType> vTenderType;
        EntityList<Tenders> vTenders;
        EntityList<DB_Upgrade> vDbUpgrade;
        /// <summary>
        /// Load takes a snapshot of the stored connection key and the LAN flag. UpdateData passes
        /// both to ChangeSettings.ResetKey, undoing the temporary key set by TestLogin.
        /// </summary>
        private string conSetting;
        bool isLAN;

        /// <summary>
        /// Only stores the caller's lists and manager. No database work happens until a button is
        /// clicked.
        /// </summary>
        public xSqlConnectPrompt(EntityList<SecurityRights> vSecRights, EntityList<CompanyInfo> vCompanyInfo, EntityList<CompanyLocation> vWkst, EntityList<InvGroup> vInvGroup, EntityList<Employee> vEmployee, EntityList<Addresses> vAddr, EntityList<Tenders> vTender, EntityList<TenderType> vTenderType, PersistenceManager validationPersMgr) {
            InitializeComponent();
            this.Text = CompanySettings.Default.ProgramName;
            mReturn = false;
            this.vSecRights = vSecRights;
            this.vCompanyInfo = vCompanyInfo;
            this.vWkst = vWkst;
            this.vInvGroup = vInvGroup;
            this.vEmployee = vEmployee;
            this.vAddress = vAddr;
            this.vTenders = vTender;
            this.vTenderType = vTenderType;
            mPersMgr = validationPersMgr;
        }

        /// <summary>
        /// Shows the prompt modally and returns after the form is disposed. The result is true when
        /// Save built the key or Use Cache File was clicked, and false after Cancel.
        /// </summary>
        public static bool ShowForm(EntityList<SecurityRights> vSecRights, EntityList<CompanyInfo> vCompanyInfo, EntityList<CompanyLocation> vWkst, EntityList<InvGroup> vInvGroup, EntityList<Employee> vEmployee, EntityList<Addresses> vAddr, EntityList<Tenders> vTender, EntityList<TenderType> vTenderType, PersistenceManager validationPersMgr) {
            var frm = new xSqlConnectPrompt(vSecRights, vCompanyInfo, vWkst, vInvGroup, vEmployee, vAddr, vTender, vTenderType, validationPersMgr);
            frm.ShowDialog();
            frm.Dispose();

            return mReturn;
        }

        #region Events
        /// <summary>
        /// Fills the server combo from network enumeration and takes the connection key snapshot
        /// used later to restore the settings.
        /// </summary>
        private void xSqlConnectPrompt_Load(object sender, EventArgs e) {
            this.Text = CompanySettings.Default.ProgramName;
            this.Text += " - Database Configuration";
            //get sql server instances
            mServer_CE.Properties.Items.Clear();
            var list = new System.Collections.ArrayList();
            // It starts as an empty table, so when enumeration is unavailable the loop below adds
            // nothing.
            var theSources = new System.Data.DataTable(); ;
            try { theSources = System.Data.Sql.SqlDataSourceEnumerator.Instance.GetDataSources(); }
            catch (NotImplementedException) { } // no network enumeration on this platform: the list stays empty
            string theServer;
            string theInstance;
            // Builds one combo entry per data source. For example, ServerName "HOST" with
            // InstanceName "SQLEXPRESS" gives "HOST\SQLEXPRESS", and an empty instance name gives
            // just "HOST".
            foreach (System.Data.DataRow theRow in theSources.Rows) {
                theServer = "";
                theInstance = "";
                foreach (System.Data.DataColumn theCol in theSources.Columns) {
                    if (theCol.ColumnName == "ServerName") {
                        theServer = cConvert.ToString(theRow[theCol]);
                    } else if (theCol.ColumnName == "InstanceName") {
                        theInstance = cConvert.ToString(theRow[theCol]);
                    }
                }
                if (theInstance != "") theServer = theServer + "\\" + theInstance;
                list.Add(theServer);
                mServer_CE.Properties.Items.Add(theServer);
            }
            // Selects the first instance found, so the combo is not left empty when at least one
            // server answered.
            if (mServer_CE.Properties.Items.Count > 0) {
                mServer_CE.SelectedIndex = 0;
            }
            // Taken here, before any button can call SetKeyForInsert, so the value saved is the
            // key that was in effect before this prompt.
            conSetting = ChangeSettings.ViewKey();
            isLAN = CompanySettings.Default.isLAN;
            bool isLAN_Switch = ChangeSettings.CheckSettingIsLAN();
        }

        /// <summary>
        /// The form closes only when the fields are filled and ChangeSettings.TestConnection
        /// succeeds; otherwise it stays open for another try. mReturn takes whatever BuildKey
        /// returns.
        /// </summary>
        private void mSaveButton_Click(object sender, EventArgs e) {
            if (CheckEnteredSettings()) {
                if (ChangeSettings.TestConnection(mUsername, mPassword, mServer, mDatabase)) {
                    mReturn = ChangeSettings.BuildKey(mUsername, mPassword, mServer, mDatabase);
                    this.Close();
                }
            }
        }

        private void mCancelButton_Click(object sender, EventArgs e) {
            mReturn = false;
            this.Close();
        }

        /// <summary>
        /// TestConnectionAlt gives -1 when the connection failed, 0 when the server answered but
        /// has no database, and any other value on success. Only the 0 case shows the create and
        /// restore buttons.
        /// </summary>
        private void mTestButton_Click(object sender, EventArgs e) {
            if (CheckEnteredSettings()) {
                int IsSuccess = ChangeSettings.TestConnectionAlt(mUsername, mPassword, mServer, mDatabase);
                if (IsSuccess == -1) {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Test Failed. Please verify your connection information.");
                } else if (IsSuccess == 0) {
                    mCreateDBButton.Visible = true;
                    mRestoreDBButton.Visible = true;
                    DevExpress.XtraEditors.XtraMessageBox.Show("There is no database found on the server. Please create the database.");
                } else {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Test Successful.");
                }
            }
        }
        #endregion

        /// <summary>
        /// Returns true only when all four fields are non-empty. Otherwise it shows a message for
        /// the first empty field among server, database and user name, checked in that order.
        /// </summary>
        private bool CheckEnteredSettings() {
            mServer = mServer_CE.Text;
            mDatabase = mDataBase_TE.Text;
            mUsername = mUserName_TE.Text;
            mPassword = mPassword_TE.Text;
            // The non-short-circuit & evaluates every comparison, but they have no side effects,
            // so the result is the same as with &&.
            if (mServer != "" & mDatabase != "" & mUsername != "" & mPassword != "") {
                return true;
            } else {
                string strMessage = "";

                if (mServer == "") {
                    // An empty server is reported as no instance found, because the combo is
                    // normally filled from network enumeration.
                    strMessage += "There is no Sql Server Instance found on the network." + Environment.NewLine + "Please visit http://www.microsoft.com/en-us/download/details.aspx?id=1695 to download and install Sql Server.";
                    DevExpress.XtraEditors.XtraMessageBox.Show(strMessage);
                } else
                    if (mDatabase == "") {
                        strMessage += "Please provide a Database name";
                        DevExpress.XtraEditors.XtraMessageBox.Show(strMessage);
                    } else
                        if (mUsername == "") {
                            strMessage += "User name is required.";
                            DevExpress.XtraEditors.XtraMessageBox.Show(strMessage);
                        }

                return false;
            }
        }

        /// <summary>
        /// Brings a new database up to the required schema version and inserts its base rows over a
        /// direct SqlClient connection using SQL authentication. Errors are only traced, so
        /// CreateAndPopulateDatabase goes on to TestLogin whatever happens here.
        /// </summary>
        private void PopulateTables() {
            TraceFns.WriteLineIf(true, "Trying to popluate database with required entities.");
            string strConString = "Data Source="
                                + mServer + ";Password="
                                + mPassword + ";Persist Security Info=True;User ID="
                                + mUsername + ";Initial Catalog="
                                + mDatabase;

            //Create Connection to the Server
            System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(strConString);
            System.Data.SqlClient.SqlCommand cmd = null;
            System.Data.SqlClient.SqlCommand rdrCmd = null;
            try {
                connection.Open();
                TraceFns.WriteLineIf(true, "Checking current version of database.");
                string strSql = "Select Id, Version From [dbo].DB_Version";

                rdrCmd = new System.Data.SqlClient.SqlCommand(strSql, connection);
                // Reads only the first row; column 1 is Version. With no rows, verNo stays 0 and
                // every script up to the required version is applied.
                System.Data.SqlClient.SqlDataReader rdr = rdrCmd.ExecuteReader(System.Data.CommandBehavior.SingleRow);
                Int64 verNo = 0;
                if (rdr.HasRows) {
                    if (rdr.Read()) {
                        verNo = Convert.ToInt64(rdr[1]);
                    }
                }
                // The reader is disposed before the same connection runs the inserts below, since
                // a connection cannot run another command while a reader is still open on it.
                rdr.Dispose();

                TraceFns.WriteLineIf(true, "Checking if database needs to be upgraded.");
                vDbUpgrade = new EntityList<DB_Upgrade>();
                // Scripts are taken from mPersMgr's cache only, in the range verNo < Version <=
                // reqDBVersion, then sorted ascending. For example, verNo 3 and required 5 run
                // version 4 and then version 5.
                if (AppSettings.Default.reqDBVersion > verNo) {
                    TraceFns.WriteLineIf(true, "Pulling Change Scripts.");
                    var vQuery = new RdbQuery(typeof(DB_Upgrade));
                    vQuery.AddClause("Version", EntityQueryOp.GT, verNo);
                    vQuery.AddClause("Version", EntityQueryOp.LE, AppSettings.Default.reqDBVersion);
                    vDbUpgrade.ReplaceRange(mPersMgr.GetEntities<DB_Upgrade>(vQuery, QueryStrategy.CacheOnly));
                    vDbUpgrade.ApplySort("Version", System.ComponentModel.ListSortDirection.Ascending, false);
                    TraceFns.WriteLineIf(true, "Change Scripts Found: " + vDbUpgrade.Count.ToString());
                }

                TraceFns.WriteLineIf(true, "Applying any needed upgrades to the database structure.");
                foreach (DB_Upgrade vDbu in vDbUpgrade) {
                    if (vDbu.Version > verNo) {
                        TraceFns.WriteLineIf(true, "Attempting to run change script version: " + vDbu.Version.ToString());
                        // A failing script is traced and shown, and the loop continues with the
                        // next version.
                        try{
                            UiHelper.UpgradeDB(mUsername, mPassword, mServer, mDatabase, vDbu.UpgradeScript);
                        }catch(Exception vErr){
                            TraceFns.WriteLineIf(true, "Error Running Change Script: " + vErr.Message + "---------" + vErr.StackTrace);
                            MessageBox.Show(vErr.Message);
                        }
                    }
                }

                TraceFns.WriteLineIf(true, "Creating any additional default entities in the database.");
                string strPayType = string.Empty;
                string strCompany = string.Empty;
                string strNextId = string.Empty;
                // One command object runs all three inserts in turn. The @Password parameter is
                // added only before the Employee insert, so the first two statements run with no
                // parameters.
                cmd = connection.CreateCommand();
                cmd.CommandType = System.Data.CommandType.Text;
                strNextId = "INSERT INTO NextId VALUES ('GLOBAL', 1000)";
                cmd.CommandText = strNextId;
                cmd.ExecuteNonQuery();
                // These rows create company code 0 and employee 0, which TestLogin uses to log in
                // to the new database.
                strCompany = "INSERT INTO CompanyInfo(CompanyCode, CompanyName) VALUES (0, 'validation')";
                cmd.CommandText = strCompany;
                cmd.ExecuteNonQuery();
                // The password is stored already encrypted by LoginClientCore, so TestLogin can
                // log in using the same plain-text value.
                string EncryptPassword = LoginClientCore.EncryptPassword("dummy");
                strPayType = "INSERT INTO Employee(EmployeeID, UserName, Password, CompanyCode) VALUES (0, 'dummy', @Password, 0)";
                cmd.CommandText = strPayType;
                cmd.Parameters.AddWithValue("@Password", EncryptPassword);
                cmd.ExecuteNonQuery();
                TraceFns.WriteLineIf(true, "Done Creating any additional default entities in the database.");
            } catch (System.Data.SqlClient.SqlException ex) {
                string strError = ex.Message;
                TraceFns.WriteLineIf(true, "Exception on populating new database. Message: " + strError);
            } catch (Exception exy) {
                string strError = exy.Message;
                TraceFns.WriteLineIf(true, "Exception on populating new database. Message: " + strError);
            } finally {
                // Runs on success and on failure, so the connection is closed even when an insert
                // or script throws.
                if (cmd != null) cmd.Dispose();
                if (rdrCmd != null) rdrCmd.Dispose();
                connection.Close();
                connection.Dispose();
            }
        }

        #region Create/Restore Database
        /// <summary>
        /// Checks for SMO first, because database creation needs those libraries. If the worker is
        /// already busy, a second click does nothing.
        /// </summary>
        private void mCreateDBButton_Click(object sender, EventArgs e) {
            if(CheckSmoInstalled()) {
                if (CheckEnteredSettings() && !backgroundWorker1.IsBusy) {
                    isCreateNewDB = true;
                    backgroundWorker1.RunWorkerAsync();
                    lblProcessing.Visible = true;
                }
            }
        }

        /// <summary>
        /// Runs on the worker thread. The order matters: PopulateTables inserts the company and
        /// employee rows that TestLogin logs in with, and TestLogin creates the sPersMgr that
        /// UpdateData uses.
        /// </summary>
        private void CreateAndPopulateDatabase() {
            TraceFns.WriteLineIf(true, "Starting Create and Populate Database.");
            bool IsCreateSuccess = UiHelper.CreateDatabase(mUsername, mPassword, mServer, mDatabase);
            TraceFns.WriteLineIf(true, "Create blank database result:" + IsCreateSuccess.ToString());
            if (IsCreateSuccess) {
                PopulateTables();
                TestLogin();
                UpdateData();
            } else {
                string strMessage = "Database creation failed. Please try again.";
                // The helper's error text is added only when it is not empty.
                if (UiHelper.CreateDatabaseError != "") {
                    strMessage += Environment.NewLine;
                    strMessage += "Error: " + UiHelper.CreateDatabaseError;
                }
                DevExpress.XtraEditors.XtraMessageBox.Show(strMessage);
            }
        }

        /// <summary>
        /// Returns true if either the Smo.Database class registration or the
        /// SharedManagementObjects CurrentVersion registry key exists. Otherwise it offers to open
        /// a download search in the default browser and returns false. Registry errors are shown
        /// and also return false.
        /// </summary>
        private bool CheckSmoInstalled() {
            try {
                var key = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey("Microsoft.SqlServer.Management.Smo.Database", false);
                if (key == null) {
                    var key2 = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("Software\\Microsoft\\Microsoft SQL Server\\SharedManagementObjects\\CurrentVersion", false);
                    if (key2 == null) {
                        string strMessage = "SQL Server Management Objects not installed.";
                        strMessage += Environment.NewLine + "Cannot create a new database without these libraries installed.";
                        strMessage += Environment.NewLine + "Please install before continuing.";
                        strMessage += Environment.NewLine + "These libraries are available in Sql Server Feature Pack available from Microsoft.";
                        strMessage += Environment.NewLine + "Do you want to search Microsoft's website for the Sql Server Feature Pack?";
                        System.Windows.Forms.DialogResult dlg  = DevExpress.XtraEditors.XtraMessageBox.Show(strMessage, "Prerequisite Not Found", System.Windows.Forms.MessageBoxButtons.YesNo);
                        if (dlg == System.Windows.Forms.DialogResult.Yes) {
                            System.Diagnostics.Process.Start("http://search.microsoft.com/en-us/DownloadResults.aspx?q=sql+server+feature+pack&x=0&y=0");
                        }
                        return false;
                    } else {
                        return true;
                    }
                } else {
                    return true;
                }
            } catch(Exception ex) {
                string strMessage = "Error checking if SQL Server Management Objects installed.";
                strMessage += Environment.NewLine + "Error: " + ex.Message;
                DevExpress.XtraEditors.XtraMessageBox.Show(strMessage);
                return false;
            }
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e) {
            // The create path calls RunWorkerAsync with no argument, so this is null there. Only
            // the restore branch uses it.
            string backUpFile = (string)e.Argument;
            if (isCreateNewDB) CreateAndPopulateDatabase();
            else if (isRestoreDB) RestoreCompleteDatabase(backUpFile);
        }

        /// <summary>
        /// Runs back on the UI thread. After a successful create or restore it hides both buttons,
        /// and it always clears the flags so the next click starts fresh.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            lblProcessing.Visible = false;
            if (createDBSuccess) DevExpress.XtraEditors.XtraMessageBox.Show("Database is created successfully.");
            if (restoreDBSuccess) DevExpress.XtraEditors.XtraMessageBox.Show("Database is restored successfully.");
            if (createDBSuccess || restoreDBSuccess) {
                mCreateDBButton.Visible = false;
                mRestoreDBButton.Visible = false;
            }
            isCreateNewDB = false;
            isRestoreDB = false;
        }

        private void TestLogin() {
            try {
                // Points the application's connection key at the new database, so the
                // PersistenceManager created next connects there instead of the saved settings.
                ChangeSettings.SetKeyForInsert(mUsername, mPassword, mServer, mDatabase);
                sPersMgr = new PersistenceManager(false);
                sPersMgr.Connect();
                // Logs in with the employee and company 0 rows inserted by PopulateTables. A
                // failure is shown but not rethrown, so UpdateData still runs.
                LoginClientCore.Instance.Login(sPersMgr, "dummy", "dummy", "0");
                TraceFns.WriteLineIf(true, "Test Login Successful");
            } catch(Exception vErr){
                TraceFns.WriteLineIf(true, "Error Attempting Test Login: " + vErr.Message + "---------" + vErr.StackTrace);
                MessageBox.Show(vErr.Message);
            }
        }

        /// <summary>
        /// For each non-empty caller list, imports the entities into sPersMgr's cache with
        /// OverwriteChanges and marks them Added so SaveChanges inserts them rather than updates.
        /// Any exception marks the create as failed, and both the success and failure paths restore
        /// the saved key.
        /// </summary>
        private void UpdateData() {
            try {
                TraceFns.WriteLineIf(true, "Adding Needed Company Entities");
                EntityList<CompanyInfo> vCompInfoList = new EntityList<CompanyInfo>();
                if (vCompanyInfo.Count > 0) {
                    EntityList<CompanyInfo> vComp = new EntityList<CompanyInfo>();
                    var qry3 = new RdbQuery(typeof(CompanyInfo));
                    // Matches only the first CompanyInfo's code. The list is read from the
                    // database, then after the import it is re-read from the cache, so only rows
                    // with that code are saved.
                    qry3.AddClause(CompanyInfo.CompanyCodeEntityColumn, EntityQueryOp.EQ, vCompanyInfo[0].CompanyCode);
                    vComp.ReplaceRange(sPersMgr.GetEntities<CompanyInfo>(qry3));
                    // Merge CompanyInfo into database
                    sPersMgr.ImportEntities(vCompanyInfo, MergeStrategy.OverwriteChanges);
                    vComp.ReplaceRange(sPersMgr.GetEntities<CompanyInfo>(qry3, QueryStrategy.CacheOnly));
                    foreach (CompanyInfo vCom in vComp) {
                        vCom.SetAdded();
                    }
                    sPersMgr.SaveChanges(vComp);
                    TraceFns.WriteLineIf(true, "CompanyInfo Added");
                } else {
                    TraceFns.WriteLineIf(true, "No CompanyInfo to Add");
                }
                EntityList<SecurityRights> vSRList = new EntityList<SecurityRights>();
                if (vSecRights.Count > 0) {
                    // This query has no clauses, so every SecurityRights entity in sPersMgr's
                    // cache is marked Added and saved.
                    var qry0 = new RdbQuery(typeof(SecurityRights));
                    sPersMgr.ImportEntities(vSecRights, MergeStrategy.OverwriteChanges);
                    vSRList.ReplaceRange(sPersMgr.GetEntities<SecurityRights>(qry0, QueryStrategy.CacheOnly));
                    foreach (SecurityRights vSec in vSRList){
                        vSec.SetAdded();
                    }
                    sPersMgr.SaveChanges(vSRList);
                    TraceFns.WriteLineIf(true, "SecurityRights Added");
                } else {
                    TraceFns.WriteLineIf(true, "No SecurityRights to Add");
                }
                EntityList<ZipCodes> vZips = new EntityList<ZipCodes>();
                EntityList<Addresses> vAdds = new EntityList<Addresses>();
                if (vAddress.Count > 0) {
                    // Only the zip code of the first address is copied, and it is saved before the
                    // addresses themselves.
                    ZipCodes vZip = vAddress[0].ZipCodes;
                    vZips.Add(vZip);
                    sPersMgr.ImportEntities(vZips, MergeStrategy.OverwriteChanges);
                    foreach (ZipCodes vZ in vZips) {
                        vZ.SetAdded();
                    }
                    sPersMgr.SaveChanges(vZips);
                    sPersMgr.ImportEntities(vAddress, MergeStrategy.OverwriteChanges);
                    foreach (Addresses vAdd in vAddress) {
                        vAdd.SetAdded();
                    }
                    sPersMgr.SaveChanges(vAddress);
                    TraceFns.WriteLineIf(true, "Zip Codes and Addresses Added");
                } else {
                    TraceFns.WriteLineIf(true, "No ZipCodes or Addresses to Add");
                }
                if (vInvGroup.Count > 0) {
                    sPersMgr.ImportEntities(vInvGroup, MergeStrategy.OverwriteChanges);
                    foreach (InvGroup vInv in vInvGroup) {
                        vInv.SetAdded();
                    }
                    sPersMgr.SaveChanges(vInvGroup);
                    TraceFns.WriteLineIf(true, "InvGroups Added");
                } else {
                    TraceFns.WriteLineIf(true, "No InvGroups to Add");
                }
                EntityList<CompanyLocation> vWkList = new EntityList<CompanyLocation>();
                if (vWkst.Count > 0) {
                    sPersMgr.ImportEntities(vWkst, MergeStrategy.OverwriteChanges);
                    foreach (CompanyLocation vWk in vWkst) {
                        vWk.SetAdded();
                    }
                    var vSaveResult = sPersMgr.SaveChanges(vWkst);
                    TraceFns.WriteLineIf(true, "CompanyLocations Added");
                } else {
                    TraceFns.WriteLineIf(true, "No CompanyLocations to Add");
                }
                if (vEmployee.Count > 0) {
                    EntityList<Employee> vEmp = new EntityList<Employee>();
                    var qry1 = new RdbQuery(typeof(Employee));
                    // Only the employee matching the first caller employee's company code and
                    // EmployeeId is saved.
                    qry1.AddClause("CompanyCode", EntityQueryOp.EQ, vEmployee[0].CompanyCode);
                    qry1.AddClause("EmployeeId", EntityQueryOp.EQ, vEmployee[0].EmployeeId);
                    vEmp.ReplaceRange(sPersMgr.GetEntities<Employee>(qry1));
                    sPersMgr.ImportEntities(vEmployee, MergeStrategy.OverwriteChanges);
                    vEmp.ReplaceRange(sPersMgr.GetEntities<Employee>(qry1, QueryStrategy.CacheOnly));
                    foreach (Employee vEm in vEmp) {
                        vEm.SetAdded();
                    }
                    sPersMgr.SaveChanges(vEmp);
                    TraceFns.WriteLineIf(true, "Employees Added");
                } else {
                    TraceFns.WriteLineIf(true, "No Employees to Add");
                }
                if (vTenders.Count > 0) {
                    EntityList<Tenders> vTend = new EntityList<Tenders>();
                    // The query has no clauses, so every cached Tenders entity is marked Added and
                    // saved.
                    var qry5 = new RdbQuery(typeof(Tenders));
                    sPersMgr.ImportEntities(vTenders, MergeStrategy.OverwriteChanges);
                    vTend.ReplaceRange(sPersMgr.GetEntities<Tenders>(qry5, QueryStrategy.CacheOnly));
                    foreach (Tenders vTe in vTend) {
                        vTe.SetAdded();
                    }
                    sPersMgr.SaveChanges(vTend);
                    TraceFns.WriteLineIf(true, "Tenders Added");
                } else {
                    TraceFns.WriteLineIf(true, "No Tenders to Add");
                }
                if (vTenderType.Count > 0) {
                    EntityList<TenderType> vTendType = new EntityList<TenderType>();
                    var qry4 = new RdbQuery(typeof(TenderType));
                    sPersMgr.ImportEntities(vTenderType, MergeStrategy.OverwriteChanges);
                    vTendType.ReplaceRange(sPersMgr.GetEntities<TenderType>(qry4, QueryStrategy.CacheOnly));
                    foreach (TenderType vTt in vTendType) {
                        vTt.SetAdded();
                        // Every tender type is given the first CompanyInfo's code. This index
                        // throws when vCompanyInfo is empty, and the catch then marks the create
                        // as failed.
                        vTt.CompanyCode = vCompanyInfo[0].CompanyCode;
                    }
                    sPersMgr.SaveChanges(vTendType);
                    TraceFns.WriteLineIf(true, "TenderTypes Added");
                } else {
                    TraceFns.WriteLineIf(true, "No TenderTypes to Add");
                }
                // Done with sPersMgr
                sPersMgr.Logout();
                // The persistence work is finished here, so the stored connection key can go back
                // to the snapshot taken at Load.
                sPersMgr.Disconnect();

                ChangeSettings.ResetKey(conSetting, isLAN);

                createDBSuccess = true;
            } catch (Exception vErr){
                createDBSuccess = false;
                ChangeSettings.ResetKey(conSetting, isLAN);
                string vMsg = vErr.Message;
                TraceFns.WriteLineIf(true, "Error Updating Data: " + vErr.Message + "---------" + vErr.StackTrace);
                MessageBox.Show(vMsg + Environment.NewLine + vErr.StackTrace);
            }
        }

        /// <summary>
        /// Needs validated settings and a .bak file chosen in the dialog. Cancelling the dialog
        /// leaves the path empty and starts nothing, and the chosen path becomes the worker's
        /// argument.
        /// </summary>
        private void mRestoreDBButton_Click(object sender, EventArgs e) {

            if (CheckEnteredSettings()) {
                string backUpFile = "";
                using (var _OpenFileDialog = new OpenFileDialog()) {
                    _OpenFileDialog.Filter = "SQL Server database backup files|*.bak";
                    if (_OpenFileDialog.ShowDialog() == DialogResult.OK) {
                        backUpFile = _OpenFileDialog.FileName;
                    }
                }
                if (backUpFile != "" && !backgroundWorker1.IsBusy) {
                    isRestoreDB = true;
                    backgroundWorker1.RunWorkerAsync(backUpFile);
                    lblProcessing.Visible = true;
                }
            }
        }

        /// <summary>
        /// Runs on the worker thread. The helper gets the server credentials and backup path but
        /// not the database name, and its result is kept for RunWorkerCompleted.
        /// </summary>
        private void RestoreCompleteDatabase(string backUpFile) {
            //Create From Scratch
            restoreDBSuccess = UiHelper.RestoreDatabaseFromScrath(mUsername, mPassword, mServer, backUpFile);

            if (restoreDBSuccess == false) {
                DevExpress.XtraEditors.XtraMessageBox.Show("Database restore failed. Please try again.");
            }
        }

        /// <summary>
        /// Returns true to ShowForm without testing a connection or building a key.
        /// </summary>
        private void mUseCacheFileButton_Click(object sender, EventArgs e) {
            mReturn = true;
            this.Close();
        }

        #endregion
    }
}
