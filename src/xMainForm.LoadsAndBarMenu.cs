/*
 * Loads company-scoped data sets at startup, switches the bar menu buttons for the logged-in
 * state, runs a ClickOnce update check, and validates the workstation's business info file against
 * the company record in the database. Each Load method builds an RdbQuery filtered by company
 * code, runs it through mPersMgr, and traces the elapsed time when the InitialLoad debug flag is
 * on. The update path reports progress through StartupSettings: the deployment event handlers
 * write it and updateTimer_Tick reads it into the form's controls. Business info is checked in two
 * steps. CheckFile must first fill aBusInfoHash and set businfoEncrypted. CompareBusinfoRemote
 * then compares that hash with one built from the logged-in company, and any mismatch shows the
 * invalid message and closes the form.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Net.Mail;
using System.Management;
using System.IO;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using DevExpress.XtraEditors;
using Model;
using DevExpress.XtraBars;
using WindowsApplication2;
using WindowsApplication2.Helper_Classes;
using WindowsApplication2.Settings;
using DevExpress.LookAndFeel;

namespace WindowsApplication2
{
    public partial class xMainForm : XtraForm
    {
        #region Form Click Events
        /// <summary>
        /// Runs three company-filtered queries, one each for the daily, weekly and monthly
        /// workstation totals. It stamps the matching AsyncSettings time right after each query
        /// returns, so each stamp marks when that set was last fetched. The EntityList locals are
        /// neither returned nor kept, so the lasting effects are the queries run through mPersMgr
        /// and the three timestamps.
        /// </summary>
        private void LoadWkstTotals()
        {
            DateTime timerStart = DateTime.Now;

            EntityList<WkstDailyTotal> aDailyTotal;
            aDailyTotal = new EntityList<WkstDailyTotal>();
            RdbQuery q1;
            q1 = new RdbQuery(typeof(WkstDailyTotal));
            q1.AddClause(cPersistenceHelper.CompanyCodeClause);
            aDailyTotal.ReplaceRange(this.mPersMgr.GetEntities<WkstDailyTotal>(q1, QueryStrategy.Normal));
            AsyncSettings.Default.WkstDailyLastAsync = DateTime.Now;

            EntityList<WkstWeeklyTotal> aWeeklyTotal;
            aWeeklyTotal = new EntityList<WkstWeeklyTotal>();
            RdbQuery q2;
            q2 = new RdbQuery(typeof(WkstWeeklyTotal));
            q2.AddClause(cPersistenceHelper.CompanyCodeClause);
            aWeeklyTotal.ReplaceRange(this.mPersMgr.GetEntities<WkstWeeklyTotal>(q2, QueryStrategy.Normal));
            AsyncSettings.Default.WkstWeeklyLastAsync = DateTime.Now;

            EntityList<WkstMothlyTotal> aMothlyTotal;
            aMothlyTotal = new EntityList<WkstMothlyTotal>();
            RdbQuery q3;
            q3 = new RdbQuery(typeof(WkstMothlyTotal));
            q3.AddClause(cPersistenceHelper.CompanyCodeClause);
            aMothlyTotal.ReplaceRange(this.mPersMgr.GetEntities<WkstMothlyTotal>(q3, QueryStrategy.Normal));
            AsyncSettings.Default.WkstMonthlyLastAsync = DateTime.Now;

            // Elapsed time is measured from timerStart, so it covers all three queries. Nothing is
            // written unless DebugSettings.Default.InitialLoad is true.
            IdeaBlade.Util.TraceFns.WriteLineIf(DebugSettings.Default.InitialLoad, "LoadWkstTotals Time: " + cConvert.ToTimeDuration(DateTime.Now.Subtract(timerStart)));
        }

        /// <summary>
        /// Fetches transfer-defect headers for the company only when CompanySettings allows
        /// receiving defective transfers. Otherwise it only writes the trace line.
        /// </summary>
        private void LoadTransferDefect()
        {
            DateTime timerStart = DateTime.Now;

            if (CompanySettings.Default.canReceiveTransferDefective)
            {
                EntityList<TransferDefectHeader> aTransfer;
                aTransfer = new EntityList<TransferDefectHeader>();
                RdbQuery q1;
                q1 = new RdbQuery(typeof(TransferDefectHeader));
                q1.AddClause(cPersistenceHelper.CompanyCodeClause);
                // The span brings each header's detail rows back in the same fetch as the headers.
                q1.AddSpan(EntityRelations.TransferDefectHeader_TransferDefectDetail);
                aTransfer.ReplaceRange(this.mPersMgr.GetEntities<Model.TransferDefectHeader>(q1, QueryStrategy.Normal));
            }

            IdeaBlade.Util.TraceFns.WriteLineIf(DebugSettings.Default.InitialLoad, "LoadTransferDefect Time: " + cConvert.ToTimeDuration(DateTime.Now.Subtract(timerStart)));
        }

        /// <summary>
        /// Fetches RMA headers with their details. It is guarded by the same
        /// canReceiveTransferDefective setting that LoadTransferDefect uses, so both sets load or
        /// neither does.
        /// </summary>
        private void LoadRMA()
        {
            DateTime timerStart = DateTime.Now;

            if (CompanySettings.Default.canReceiveTransferDefective)
            {
                EntityList<Model.RMAHeader> aRMA;
                aRMA = new EntityList<RMAHeader>();
                RdbQuery q1;
                q1 = new RdbQuery(typeof(RMAHeader));
                q1.AddClause(cPersistenceHelper.CompanyCodeClause);
                q1.AddSpan(EntityRelations.RMAHeader_RMADetail);
                aRMA.ReplaceRange(this.mPersMgr.GetEntities<Model.RMAHeader>(q1, QueryStrategy.Normal));
            }

            IdeaBlade.Util.TraceFns.WriteLineIf(DebugSettings.Default.InitialLoad, "LoadRMA Time: " + cConvert.ToTimeDuration(DateTime.Now.Subtract(timerStart)));
        }

        /// <summary>
        /// Fetches all cash drawer counts for the current company with a single query and traces
        /// the time taken.
        /// </summary>
        private void LoadCashDrawerCount()
        {
            DateTime timerStart = DateTime.Now;

            EntityList<CashDrawerCount> aCashDrawerCount;
            aCashDrawerCount = new EntityList<CashDrawerCount>();
            RdbQuery q1;

            q1 = new RdbQuery(typeof(CashDrawerCount));
            q1.AddClause(cPersistenceHelper.CompanyCodeClause);
            aCashDrawerCount.ReplaceRange(this.mPersMgr.GetEntities<CashDrawerCount>(q1, QueryStrategy.Normal));

            IdeaBlade.Util.TraceFns.WriteLineIf(DebugSettings.Default.InitialLoad, "LoadCashDrawerCount Time: " + cConvert.ToTimeDuration(DateTime.Now.Subtract(timerStart)));
        }

        /// <summary>
        /// Fetches export sets for the logged-in user's company together with six related
        /// collections. It then loads the chart of accounts only when at least one export set
        /// exists.
        /// </summary>
        private void LoadExportSet()
        {
            DateTime timerStart = DateTime.Now;

            EntityList<ExportSet> aExportSet;
            aExportSet = new EntityList<ExportSet>();
            RdbQuery q1 = new RdbQuery(typeof(ExportSet));
            // Unlike the other loaders, this builds the company filter from
            // CommonUser.CurrentUser.CompanyCode rather than cPersistenceHelper.CompanyCodeClause,
            // so a current user must be set before this runs.
            q1.AddClause("CompanyCode", EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
            // Each span adds one related collection to the same fetch: logs, history, stores,
            // field order, and the COA import and export links.
            q1.AddSpan(EntityRelations.ExportSet_ExportLog); 
            q1.AddSpan(EntityRelations.ExportSet_ExportHistory);
            q1.AddSpan(EntityRelations.ExportSet_ExportStores);
            q1.AddSpan(EntityRelations.ExportSet_ExportFieldOrder);
            q1.AddSpan(EntityRelations.ExportSet_COAImport);
            q1.AddSpan(EntityRelations.ExportSet_COAExport);
            aExportSet.ReplaceRange(this.mPersMgr.GetEntities<Model.ExportSet>(q1, QueryStrategy.Normal));

            if (aExportSet.Count > 0)
            {
                EntityList<ChartOfAccounts> mChartOfAccounts;
                mChartOfAccounts = new EntityList<ChartOfAccounts>();
                // This query has no clause, so it asks for every ChartOfAccounts row that mPersMgr
                // can reach, not just the current company's rows.
                mChartOfAccounts.ReplaceRange(mPersMgr.GetEntities<Model.ChartOfAccounts>(QueryStrategy.Normal));
            }

            // This trace reports raw milliseconds instead of going through cConvert.ToTimeDuration
            // as the other loaders do.
            IdeaBlade.Util.TraceFns.WriteLineIf(DebugSettings.Default.InitialLoad, "LoadExportSet Time: " + DateTime.Now.Subtract(timerStart).TotalMilliseconds + " milliseconds");
        }
           
        /// <summary>
        /// Shows or hides the Request Stock button according to TestSettings. It then enables or
        /// disables the main menu buttons according to mLoginStatus.
        /// </summary>
        private void ChangeButtonStatus()
        {
            if (TestSettings.Default.AllowRequestStock)
            {
                barRequestStock.Visibility = BarItemVisibility.Always;
            }

            else
            {
                barRequestStock.Visibility = BarItemVisibility.Never;
            }

            if (mLoginStatus)
            {
                StaringSetupofBarMenu(true);
            }
            else StaringSetupofBarMenu(false);
        }

        /// <summary>
        /// Resets the main area by hiding the reports, then enables or disables the four main
        /// navigation buttons together, so after this call they always share one state.
        /// </summary>
        private void StaringSetupofBarMenu(bool loggedin)
        {
            ShowMainBG();

            EmployeeBarButton.Enabled = loggedin;
            InventoryBarButton.Enabled = loggedin;
            PurchasingBarButton.Enabled = loggedin;
            SetupBarButton.Enabled = loggedin;
        }

        /// <summary>
        /// Returns the form to its background view. At present that only means hiding the reports
        /// through ShowHideReports(false).
        /// </summary>
        private void ShowMainBG()
        {
            ShowHideReports(false);
        }
        #endregion

        #region Check For Update Routines
        /// <summary>
        /// Enables or disables the whole bar menu at once, including Exit and Help. With false, the
        /// user has no bar button left to press.
        /// </summary>
        private void SetBarButtonsEnabled(bool status)
        {
            InventoryBarButton.Enabled = status;
            PurchasingBarButton.Enabled = status;
            EmployeeBarButton.Enabled = status;
            mCustomerBI.Enabled = status;
            DashboardBarButton.Enabled = status;
            barReports.Enabled = status;
            barLargeButtonItem2.Enabled = status;
            SetupBarButton.Enabled = status;
            HelpBarButton.Enabled = status;
            // When the newer security set is active and the buttons are being enabled, the beta
            // reports button follows the employee's BI view permission instead. When disabling, it
            // is always turned off with the rest.
            if (cEmployee.SecurityUpdateSet1Active && status)
            {
                barBetaReports.Enabled = cEmployee.Sec_BiView;
            }
            else barBetaReports.Enabled = status;
            ExitBarButton.Enabled = status;
        }

        /// <summary>
        /// Asks ClickOnce for a newer version and, if one exists, tells the user, closes the splash
        /// screen and starts an asynchronous update. It then returns true so the caller knows an
        /// update is under way. It returns false when the app is not network deployed, when no
        /// update exists, or when a check or download error is caught. Errors from the check are
        /// written to the trace and not shown; only a failure to start the download is shown to the
        /// user.
        /// </summary>
        private bool CheckForUpdate()
        {
            IdeaBlade.Util.TraceFns.WriteLineIf(DebugSettings.Default.ProgramUpdate, "Starting Check For Updates");
            System.Deployment.Application.UpdateCheckInfo info = null;
            string message;
            // Outside a ClickOnce deployment the whole check is skipped and the method falls
            // through to return false.
            if (System.Deployment.Application.ApplicationDeployment.IsNetworkDeployed)
            {
                System.Deployment.Application.ApplicationDeployment ad = System.Deployment.Application.ApplicationDeployment.CurrentDeployment;
                try
                {
                    info = ad.CheckForDetailedUpdate();
                    if (info.UpdateAvailable)
                    {
                        IdeaBlade.Util.TraceFns.WriteLineIf(DebugSettings.Default.ProgramUpdate, "Update Found");
                        message = "This application has detected a mandatory update from your current " + Environment.NewLine;
                        message += "version to version " + info.AvailableVersion.ToString() + "." + Environment.NewLine;
                        message += "The application will now install the update and restart.";
                        XtraMessageBox.Show(message, "Update Required", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        try
                        {
                            SplashScreen.xSplashScreen2.CloseForm();
                            // The handlers are attached before UpdateAsync starts, so no progress
                            // or completion event arrives before its handler is in place.
                            ad.UpdateProgressChanged += new System.Deployment.Application.DeploymentProgressChangedEventHandler(ad_UpdateProgressChanged);
                            ad.UpdateCompleted += new System.ComponentModel.AsyncCompletedEventHandler(ad_UpdateCompleted);
                            ad.UpdateAsync();
                            // True here means the update has only started. Completion is handled
                            // later by ad_UpdateCompleted.
                            return true;
                        }
                        catch (System.Deployment.Application.DeploymentDownloadException dde)
                        {
                            ad.UpdateAsyncCancel(); //Cancel downloading update.
                            MessageBox.Show("Cannot install the latest version of the application. \n\nPlease check your network connection, or try again later. Error: " + dde);
                            return false;
                        }
                    }
                }
                catch (System.Deployment.Application.DeploymentDownloadException dde)
                {
                    message = "The new version of the application cannot be downloaded at this time. \n\nPlease check your network connection, or try again later. Error: " + dde.Message;
                    // The first argument is true, so these errors are always traced whatever the
                    // debug flags say.
                    IdeaBlade.Util.TraceFns.WriteLineIf(true, message);
                    return false;
                }
                catch (System.Deployment.Application.InvalidDeploymentException ide)
                {
                    message = "Cannot check for a new version of the application. The ClickOnce deployment is corrupt. Please redeploy the application and try again. Error: " + ide.Message;
                    IdeaBlade.Util.TraceFns.WriteLineIf(true, message);
                    return false;
                }
                catch (InvalidOperationException ioe)
                {
                    message = "This application cannot be updated. It is likely not a ClickOnce application. Error: " + ioe.Message;
                    IdeaBlade.Util.TraceFns.WriteLineIf(true, message);
                    return false;
                }
                catch (Exception ioe)
                {
                    message = "This application cannot be updated. Unexpected error found. Error Type: " + ioe.GetType() + ". Error Message: " + ioe.Message;
                    IdeaBlade.Util.TraceFns.WriteLineIf(true, message);
                    return false;
                }
            }
            IdeaBlade.Util.TraceFns.WriteLineIf(DebugSettings.Default.ProgramUpdate, "No Update Found");
            return false;
        }

        /// <summary>
        /// Runs when the asynchronous update ends. On cancel or error it records the failure text
        /// for the progress label and shows a message. On success it saves the restart flag so the
        /// next start can see that it follows an update, then restarts the application.
        /// </summary>
        private static void ad_UpdateCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            if (e.Cancelled || e.Error != null)
            {
                StartupSettings.Default.UpdateBytesProgress = "Update Failed";
                MessageBox.Show("Cannot install the latest version of the application. \n\nPlease check your network connection, or try again later." + (e.Error != null ? " Error: " + e.Error.Message : ""));
                return;
            }
            StartupSettings.Default.UpdateBytesProgress = "Update Complete";
            StartupSettings.Default.UpdateRestart = true;
            // Save runs before Restart so the new process reads the restart flag from stored
            // settings rather than losing it with this process.
            StartupSettings.Default.Save();
            System.Windows.Forms.Application.Restart();
            System.Windows.Forms.Application.Exit();
            StartupSettings.Default.UpdateCompleted = true;
        }

        /// <summary>
        /// Only stores download progress in StartupSettings; the form's label and progress bar are
        /// updated from these values in updateTimer_Tick. For example, 512 of 2048 bytes gives the
        /// text "512 bytes of 2048 total bytes", alongside the percentage taken from the event.
        /// </summary>
        private static void ad_UpdateProgressChanged(object sender, System.Deployment.Application.DeploymentProgressChangedEventArgs e)
        {
            string bytes = e.BytesCompleted.ToString() + " bytes of " + e.BytesTotal.ToString() + " total bytes";
            StartupSettings.Default.UpdateProgress = e.ProgressPercentage;
            StartupSettings.Default.UpdateBytesProgress = bytes;
        }

        /// <summary>
        /// Polls StartupSettings on each tick to mirror update progress in the label and progress
        /// bar. Once UpdateCompleted has been set, it saves the restart flag and restarts the
        /// application.
        /// </summary>
        private void updateTimer_Tick(object sender, EventArgs e)
        {
            updateProgress.Text = StartupSettings.Default.UpdateBytesProgress;
            updateProgressBar.Position = StartupSettings.Default.UpdateProgress;
            if (StartupSettings.Default.UpdateCompleted)
            {
                StartupSettings.Default.UpdateRestart = true;
                StartupSettings.Default.Save();
                System.Windows.Forms.Application.Restart();
                System.Windows.Forms.Application.Exit();
                Close();
            }
        }

        #endregion

        #region Check Businfo Routines
        /// <summary>
        /// Makes sure the business info file is loaded before the login checks. The demo build
        /// skips the file and uses demo company values. Otherwise the method prefers the encrypted
        /// .dat file, falls back to the plain .txt file, and if neither exists asks the user to
        /// pick a .dat file, which is copied into the common application data folder. On success it
        /// fills aBusInfoHash, businfoPath and businfoEncrypted and applies the company settings.
        /// An unreadable file shows the invalid message, closes the form and returns false.
        /// </summary>
        private bool CheckFile()
        {
            if (CompanySettings.Default.isDemoVersion)
            {
                SetDemoCompany();
                return true;
            }
            else
            {
                string path = @"C:\Documents and Settings\All Users\Application Data\DaldaRix\Bizinfo.txt";
                string folder = @"C:\Documents and Settings\All Users\Application Data\DaldaRix";
                // These assignments replace the fixed paths above, so the file is always looked up
                // under the machine's common application data folder.
                path = System.Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\RealTimePOS\Bizinfo.txt";
                folder = System.Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\RealTimePOS";
                string path3 = folder + @"\Bizinfo.dat";

                // The folder is created up front so that a file chosen later can be copied into
                // it.
                if (!System.IO.Directory.Exists(folder))
                {
                    System.IO.Directory.CreateDirectory(folder);
                }
                String folder2 = @"C:\Program Files\DaldaRix\Reports";
                // The Reports folder is created here as well, though nothing in this method writes
                // to it.
                folder2 = System.Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\RealTimePOS\Reports";
                if (!System.IO.Directory.Exists(folder2))
                {
                    System.IO.Directory.CreateDirectory(folder2);
                }   

                if (System.IO.File.Exists(path3))
                {
                    // A null result from LoadBusinfoEncrypt is treated as invalid business info.
                    aBusInfoHash = aCompareBusinfo.LoadBusinfoEncrypt(path3);
                    businfoPath = path3;
                    if (aBusInfoHash == null)
                    {
                        BusinfoIsInvalid();
                        Close();
                        return false;
                    }
                    // This flag tells CompareBusinfoRemote which loader to use for the database
                    // side, so both hashes are built the same way.
                    businfoEncrypted = true;
                    SetCompanySettings();
                    CreateBusinfoEncryptionKey();
                }
                else if (System.IO.File.Exists(path))
                {
                    aBusInfoHash = aCompareBusinfo.LoadBusinfo(path);
                    businfoPath = path;
                    if (aBusInfoHash == null)
                    {
                        BusinfoIsInvalid();
                        Close();
                        return false;
                    }
                    businfoEncrypted = false;
                    SetCompanySettings();
                    CreateBusinfoEncryptionKey();
                }
                else
                {
                    string message = "Businfo is not present" + Environment.NewLine + "Select file to import";
                    XtraMessageBox.Show(message);
               
                    // The chosen file is copied to the .dat path and then read with the encrypted
                    // loader.
                    if (SelectBusinfoFile(path3))
                    {
                        if (System.IO.File.Exists(path3))
                        {
                            aBusInfoHash = aCompareBusinfo.LoadBusinfoEncrypt(path3);
                            if (aBusInfoHash == null)
                            {
                                BusinfoIsInvalid();
                                Close();
                                return false;
                            }
                            businfoEncrypted = true;
                            SetCompanySettings();
                            CreateBusinfoEncryptionKey();
                        }
                    }
                    else return false;
                }
                return true;
            }
        }

        /// <summary>
        /// Lets the user choose a .dat file and copies it to destPath. A copy that fails only
        /// because destPath already exists counts as success. Any other failure, or cancelling the
        /// dialog, shows a message, closes the form and returns false.
        /// </summary>
        private bool SelectBusinfoFile(string destPath)
        {

            openFileDialog1.InitialDirectory = "C:\\";
            openFileDialog1.FileName = "BizInfo.dat";
            openFileDialog1.Filter = "Dat Files|*.dat";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    System.IO.File.Copy(openFileDialog1.FileName, destPath);
                    return true;
                }
                catch (Exception e)
                {
                    // The match is made on the exception message text, so it depends on that exact
                    // wording, including the quoted destination path.
                    if (e.Message.Contains("The file '" + destPath + "' already exists."))
                        return true;
                    XtraMessageBox.Show("Error processing file." + Environment.NewLine + "Exiting program");
                    Close();
                    return false;
                }
            }
            else
            {
                XtraMessageBox.Show("No file selected" + Environment.NewLine + "Exiting program");
                Close();
                return false;
            }
        }

        /// <summary>
        /// Reads the plain business info file as pairs of lines: the first line of each pair is
        /// skipped and the second holds the value. The values come in this order: company code,
        /// company name, location id, store number, max stores, max warehouses, activation code.
        /// Any read or conversion failure returns false and leaves aBusinfo partly filled.
        /// </summary>
        private bool LoadBusinfo(string path)
        {
            try
            {
                aBusinfo = new cBusinfo();

                TextReader tr = new StreamReader(path);
                string result1 = tr.ReadLine();
                string result2 = tr.ReadLine();

                // Convert.ToInt64 throws on a non-numeric value, which the catch turns into false.
                // A missing line reads as null, which Convert turns into 0.
                aBusinfo.CompanyCode =  Convert.ToInt64(result2);

                result1 = tr.ReadLine();
                result2 = tr.ReadLine();
                aBusinfo.CompanyName = result2;

                result1 = tr.ReadLine();
                result2 = tr.ReadLine();
                aBusinfo.LocationId = result2;

                result1 = tr.ReadLine();
                result2 = tr.ReadLine();
                aBusinfo.StoreNum = result2;

                result1 = tr.ReadLine();
                result2 = tr.ReadLine();
                aBusinfo.MaxStores = Convert.ToInt32(result2);

                result1 = tr.ReadLine();
                result2 = tr.ReadLine();
                aBusinfo.MaxWarehouses = Convert.ToInt32(result2);

                result1 = tr.ReadLine();
                result2 = tr.ReadLine();
                aBusinfo.ActivationCode = result2;

                tr.Close();

                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Decrypts the company code and location id from aBusInfoHash with a key made by
        /// MD5-hashing a fixed passphrase. It stores them as the current company code and store
        /// number. Any failure leaves the settings as they were, and the result is always true.
        /// </summary>
        private bool SetCompanySettings()
        {
            try
            {
                CompanySettings.Default.CompanyCode = Convert.ToInt32(CryptoFns.SimpleDESDecrypt(aBusInfoHash.CompanyCode, CryptoFns.MD5HashUTF16ToString("<businfo-passphrase>")));
                // Trim removes padding around the decrypted store number, which
                // CompareBusinfoRemote later uses to look up this workstation's location.
                CompanySettings.Default.CurrentStoreNum = CryptoFns.SimpleDESDecrypt(aBusInfoHash.LocationId, CryptoFns.MD5HashUTF16ToString("<businfo-passphrase>")).Trim();
            }
            catch
            {
            }
            return true;
        }

        /// <summary>
        /// Writes a hashed copy of the plain file at path to path2, reading the same label and
        /// value line pairs as LoadBusinfo. Only the company code is DES-encrypted, so
        /// SetCompanySettings can read it back. The other values are one-way MD5 hashes that can be
        /// compared but not recovered. Errors are caught and ignored.
        /// </summary>
        private void CreateBusinfo(string path, string path2)
        {
            try
            {
                TextReader tr = new StreamReader(path);
                TextWriter tw = new StreamWriter(path2);

                string result1 = tr.ReadLine();
                string result2 = tr.ReadLine();
                tw.WriteLine(CryptoFns.SimpleDESEncrypt(result2, CryptoFns.MD5HashUTF16ToString("<businfo-passphrase>"))); //CompanyCode

                result1 = tr.ReadLine();
                result2 = tr.ReadLine();
                tw.WriteLine(CryptoFns.MD5HashUTF16ToString(result2)); //CompanyName

                result1 = tr.ReadLine();
                result2 = tr.ReadLine();
                tw.WriteLine(CryptoFns.MD5HashUTF16ToString(result2)); //LocationId

                result1 = tr.ReadLine();
                result2 = tr.ReadLine();
                tw.WriteLine(CryptoFns.MD5HashUTF16ToString(result2)); //StoreNum

                result1 = tr.ReadLine();
                result2 = tr.ReadLine();
                tw.WriteLine(CryptoFns.MD5HashUTF16ToString(result2)); //MaxStores

                result1 = tr.ReadLine();
                result2 = tr.ReadLine();
                tw.WriteLine(CryptoFns.MD5HashUTF16ToString(result2)); //MaxWarehouses

                result1 = tr.ReadLine();
                result2 = tr.ReadLine();
                tw.WriteLine(CryptoFns.MD5HashUTF16ToString(result2)); //ActivationCode

                tr.Close();
                tw.Close();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Compares the first company record in mCompanyList, field by field, with the plain
        /// aBusinfo values. The first mismatch shows the invalid message and closes the form.
        /// mCompanyList must hold at least one entry.
        /// </summary>
        private bool CompareBusinfo()
        {

            CompanyInfo mCompanyInfo = mCompanyList[0];

            if (mCompanyInfo.CompanyCode == aBusinfo.CompanyCode)
                if (mCompanyInfo.CompanyName == aBusinfo.CompanyName)
                    if (mCompanyInfo.MaxStores == aBusinfo.MaxStores)
                        if (mCompanyInfo.MaxWarehouses == aBusinfo.MaxWarehouses)
                            if (mCompanyInfo.ActivateCode == aBusinfo.ActivationCode)
                    {
                        return true;
                    }

            BusinfoIsInvalid();
            Close();
            return false;
        }

        /// <summary>
        /// In the demo build this applies the demo settings and passes. Otherwise it builds the
        /// company hash from the logged-in user's company and passes that hash's activation code to
        /// CompareBusinfoRemote.
        /// </summary>
        private bool CompareBusinfoHash()
        {
            if (CompanySettings.Default.isDemoVersion)
            {
                SetDemoCompanySettings();
                return true;
            }
            else
            {

                IdeaBlade.Util.TraceFns.WriteLineIf(CompanySettings.Default.DebugLogin, "Start bizinfo compare");
                aCompanyHash = aCompareBusinfo.LoadCompanyDataHash(CommonUser.CurrentUser.CompanyInfo);
                IdeaBlade.Util.TraceFns.WriteLineIf(CompanySettings.Default.DebugLogin, "compare remote");
                return CompareBusinfoRemote(aCompanyHash.ActivationCode);
            }
        }

        /// <summary>
        /// Checks that the company and this workstation's location are active, and copies the store
        /// address, inventory group and station type from the location into CompanySettings. It
        /// then compares the database company hash with aBusInfoHash field by field. All five
        /// checks must pass, after which CheckValidationKey runs. Any failure shows the invalid
        /// message, closes the form and returns false.
        /// </summary>
        private bool CompareBusinfoRemote(string mActCode)
        {
            EntityList<CompanyLocation> mCompanyLocation;

            // A null Active flag counts as inactive, so only an explicit true lets the check
            // continue.
            if (CommonUser.CurrentUser.CompanyInfo.Active ?? false)
            {

            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(cCompany.InactiveMessage);
                this.Close();
                return false;
            }

            mCompanyLocation = new EntityList<CompanyLocation>();
            // The lookup uses the store number decrypted by SetCompanySettings, so CheckFile must
            // have run first.
            mCompanyLocation.ReplaceRange(cPersistenceHelper.GetCompanyLocation_Wkst(mPersMgr, CompanySettings.Default.CurrentStoreNum));

            if (mCompanyLocation.Count > 0)
            {
                // Only the first matching location is used, and a null Inactive flag counts as
                // active.
                if (mCompanyLocation[0].Inactive ?? false)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Workstation is not active." + Environment.NewLine + "Exiting program");
                    this.Close();
                    return false;
                }
                // InvGroupId is stored only when the group has an address. Otherwise only the
                // address id is reset to 0, and any earlier InvGroupId is kept.
                if (mCompanyLocation[0].InvGroup.AddressId != null)
                {
                    CompanySettings.Default.InvGroupId = (long)mCompanyLocation[0].InvGroupId;
                    CompanySettings.Default.StoreAddressId = (long)mCompanyLocation[0].InvGroup.AddressId;
                }
                else
                {
                    CompanySettings.Default.StoreAddressId = 0;
                }
                if (mCompanyLocation[0].StationType != null)
                    CompanySettings.Default.StationType = (int)mCompanyLocation[0].StationType;
                else CompanySettings.Default.StationType = 0;
            }
            else
            {
                // With no location found, the station type falls back to 0, and the address and
                // group settings keep their previous values.
                CompanySettings.Default.StationType = 0;
            }

            IdeaBlade.Util.TraceFns.WriteLineIf(CompanySettings.Default.DebugLogin, "pstart compare remote");

            // The database hash is built the same way the file was read, encrypted or plain, so
            // that the string comparisons below compare like with like.
            if (businfoEncrypted)
                aCompanyHash = aCompareBusinfo.LoadCompanyDataHashEncrypt(CommonUser.CurrentUser.CompanyInfo);
            else aCompanyHash = aCompareBusinfo.LoadCompanyDataHash(CommonUser.CurrentUser.CompanyInfo);

            // Each nested check logs when it passes, so with DebugLogin on, the last logged line
            // shows where the comparison stopped. For example, if the company code and name match
            // but the activation code does not, the trace ends at "passed company name compare".
            if (aCompanyHash.CompanyCode == aBusInfoHash.CompanyCode)
            {
                IdeaBlade.Util.TraceFns.WriteLineIf(CompanySettings.Default.DebugLogin, "passed company code compare");
                if (aCompanyHash.CompanyName == aBusInfoHash.CompanyName)
                {
                    IdeaBlade.Util.TraceFns.WriteLineIf(CompanySettings.Default.DebugLogin, "passed company name compare");
                    if (mActCode == aBusInfoHash.ActivationCode)
                    {
                        IdeaBlade.Util.TraceFns.WriteLineIf(CompanySettings.Default.DebugLogin, "passed activation code compare");
                        if (aCompanyHash.MaxStores == aBusInfoHash.MaxStores )
                        {
                            IdeaBlade.Util.TraceFns.WriteLineIf(CompanySettings.Default.DebugLogin, "passed maxstores compare");
                            if (aCompanyHash.MaxWarehouses == aBusInfoHash.MaxWarehouses )
                            {
                                IdeaBlade.Util.TraceFns.WriteLineIf(CompanySettings.Default.DebugLogin, "passed maxwarehouses compare");
                                CheckValidationKey();
                                return true;
                            }
                        }
                    }
                }
            }

            BusinfoIsInvalid();
            Close();
            return false;
        }

        #endregion
    }
}
