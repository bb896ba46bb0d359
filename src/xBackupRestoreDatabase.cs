/*
 * Backs up or restores a SQL Server database from a small dialog. On load the server list is
 * filled from AppHelper.SqlServerInfo.Seek. Each button first copies server, user name and
 * password into fields and validates them with CheckFields. A backup runs at once on the UI thread
 * to a .bak path chosen in a save dialog. A restore hands the chosen file to backgroundWorker1,
 * whose DoWork calls RestoreDatabase while lblProcessing stays visible, and a successful restore
 * restarts the application.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using System.IO;
using WindowsApplication2.Helper_Classes;
using DevExpress.XtraEditors;
using PerceptiveMCAPI;
using Model;

namespace WindowsApplication2
{
    public partial class xBackupRestoreDatabase : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Shows the form modally and disposes it once the dialog closes.
        /// </summary>
        static public void ShowForm()
        {
            xBackupRestoreDatabase page = new xBackupRestoreDatabase();
            page.ShowDialog();
            page.Dispose();
        }

        /// <summary>
        /// Written by RestoreDatabase on the worker thread.
        /// </summary>
        bool successRestore = false;

        /// <summary>
        /// Filled from the editors at click time; RestoreDatabase reads them on the worker thread,
        /// so they must be set before RunWorkerAsync.
        /// </summary>
        String mUsername, mPassword, mServer;

        public xBackupRestoreDatabase()
        {
            InitializeComponent();
        }

        private void xBackupRestoreDatabase_Load(object sender, EventArgs e)
        {

            this.Text = CompanySettings.Default.ProgramName;
            this.Text += " - Backup and Restore Database";

            mServer_CE.Properties.Items.Clear();
            AppHelper.SqlServerInfo[] servers = AppHelper.SqlServerInfo.Seek();

            // Each discovered server adds two entries, the bare name and name\instance; for
            // example, server SRV1 with instance SQLEXPRESS adds "SRV1" and "SRV1\SQLEXPRESS".
            for (int i = 0; i < servers.Length; i++)
            {
                String serverName;
                serverName = "";

                serverName += servers[i].ServerName;

                mServer_CE.Properties.Items.Add(serverName);   // Add the server name

                serverName = serverName + "\\" + servers[i].InstanceName;

                mServer_CE.Properties.Items.Add(serverName);   // Add the server and instance name
                
            }

            // Preselecting the first entry fills the combo text; with no servers found the text
            // stays empty and CheckFields rejects it unless the user types a name.
            if (mServer_CE.Properties.Items.Count > 0)
            {
                mServer_CE.SelectedIndex = 0;
            }

        }

        
        private void btnBackUp_Click(object sender, EventArgs e)
        {
            mServer = mServer_CE.Text;
            mUsername = mUserName_TE.Text;
            mPassword = mPassword_TE.Text;

            if (CheckFields())
            {
                string defaultPath = @"C:\RealtimePOS";   // Path where the database will be saved
                // Creating the folder first lets the save dialog open in it.
                if (!System.IO.Directory.Exists(defaultPath))
                {
                    System.IO.Directory.CreateDirectory(defaultPath);   // Create C:\RealtimePOS directory
                }

                try
                {
                    string selectPath = "";

                    saveFileDialog1.InitialDirectory = defaultPath;
                    saveFileDialog1.Filter = "SQL Server database backup files|*.bak";
                    saveFileDialog1.Title = "Database Backup";
                    saveFileDialog1.FileName = "RealtimePOS.bak";
                    if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        selectPath = saveFileDialog1.FileName;

                        // Runs synchronously, so the form is unresponsive until the backup
                        // returns; the bool chooses which message is shown.
                        bool success = UiHelper.BackUpDatabase(mUsername, mPassword, mServer, selectPath);
                        if (success)
                        {
                            XtraMessageBox.Show("Backup database is successfull.");
                        }
                        else
                        {
                            XtraMessageBox.Show("Database backup failed.");
                        }
                    }
                }
                catch (Exception ex)
                {
                    string errMessage = ex.Message;
                }
            }
        }

   

        private void btnRestore_Click(object sender, EventArgs e)
        {
            mServer = mServer_CE.Text;
            mUsername = mUserName_TE.Text;
            mPassword = mPassword_TE.Text;

            if (CheckFields())
            {
                string selectPath = "";
                
                openFileDialog1.Filter = "SQL Server database backup files|*.bak";
                // If the dialog is cancelled, selectPath stays empty and the check below starts
                // nothing.
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    selectPath = openFileDialog1.FileName;

                }

                // RunWorkerAsync throws InvalidOperationException while the worker is busy, so a
                // second click during a restore is ignored.
                if (selectPath != "" && !backgroundWorker1.IsBusy)
                {
                    backgroundWorker1.RunWorkerAsync(selectPath);
                    lblProcessing.Visible = true;
                }
            }
        }

        /// <summary>
        /// Checks server, then user name, then password, and reports only the first empty one,
        /// focusing its editor (the server combo gets no focus). It reads the copied fields, not
        /// the editors, so callers must copy the values first.
        /// </summary>
        private bool CheckFields()
        {
            if (mServer == "")
            {
                XtraMessageBox.Show("Please select the database server.");
                return false;
            }

            if (mUsername == "")
            {
                XtraMessageBox.Show("Please provide the Username.");
                mUserName_TE.Focus();
                return false;
            }

            if (mPassword == "")
            {
                XtraMessageBox.Show("Please provide the password.");
                mPassword_TE.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Runs on a thread-pool thread; the argument is the file path passed to RunWorkerAsync.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            string selectPath = (string)e.Argument;

            RestoreDatabase(selectPath);
        }

        /// <summary>
        /// Runs after DoWork returns, whatever the outcome, so the label is always hidden again.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            lblProcessing.Visible = false;
        }

        /// <summary>
        /// On success the user is told, then the application restarts; on failure a message is
        /// shown and the form stays open for another try.
        /// </summary>
        private void RestoreDatabase(string backUpFile)
        {
            successRestore = UiHelper.RestoreDatabase(mUsername, mPassword, mServer, backUpFile);
            if (successRestore)
            {
                MessageBox.Show("Database has been restored.\nThe program needs to restart now.");
                Application.Restart();
                Application.ExitThread();
            }
            else
            {
                MessageBox.Show("Database restore failed. Please try again.");
            }
        }
    }
}
