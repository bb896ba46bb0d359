/*
 * A modal dialog lets the user pick a store location and passes the choice to the rest of the
 * program through CompanySettings and a static result string. SelectStore builds the form around a
 * given persistence manager, shows it modally, disposes it and returns that static string. On load
 * the form sets its title and label, then fills entity lists bound to binding sources: company
 * locations (one per store name), PO headers and inventory groups. Select stores the chosen
 * location id, its address id and its inventory group id in settings, while Cancel or an empty
 * choice clears them. Every path that closes the form first rejects pending changes in the
 * persistence manager.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using DevExpress.Data;
using DevExpress.XtraNavBar;
using DevExpress.XtraReports.UI;


using AppHelper;

using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using IdeaBlade.UI;


using WindowsApplication2.Helper_Classes;
using Model;
using WindowsApplication2.Settings;
using WindowsApplication2.Properties;

namespace WindowsApplication2
{
    public class xStoreSelectForm : XtraForm
    {
        /// <summary>
        /// Shared list source for the visible store picker and for the list converter of the hidden
        /// lookup edit, so both show the same deduplicated locations.
        /// </summary>
        private System.Windows.Forms.BindingSource mLocationIdBS;
        /// <summary>
        /// Binds the hidden mCompanyAddressLookUpEdit to POHeader.CompanyLocation, taking its
        /// choices from mLocationIdBS and showing StoreNum.
        /// </summary>
        IdeaBlade.UI.WinForms.ControlBindingManager mCompanyInfoCBM;
        private System.Windows.Forms.BindingSource mPOHeaderBS;
        private DevExpress.XtraEditors.SimpleButton mSelectButton;
        private DevExpress.XtraEditors.SimpleButton mCancelButton;
        private System.Windows.Forms.BindingSource mCompanyInfoBS;
        private DevExpress.XtraEditors.LookUpEdit mCompanyAddressLookUpEdit;
        /// <summary>
        /// The visible store picker: it shows StoreNum, and its EditValue is the LocationId of the
        /// chosen row.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit mCompanyAddressComboBox;
        private DevExpress.XtraEditors.LabelControl mCompanyAddressLabelControl;
        private DevExpress.XtraEditors.LookUpEdit mInvGroupCB;
        private System.Windows.Forms.BindingSource mInvGroupBS;
        private DevExpress.XtraEditors.SimpleButton mSelectInvButton;

        #region " Variables"

        /*=======================================================================================
        *
        *      Variables
        *
        ========================================================================================*/
 
        IdeaBlade.Persistence.PersistenceManager mPersMgr;

        IdeaBlade.Persistence.EntityList<Model.POHeader> mPOHeader;


        IdeaBlade.Persistence.EntityList<Model.CompanyLocation> mLocationId;


        IdeaBlade.Persistence.EntityList<Model.InvGroup> mInvGroup;



        private int mCompanyCode;

        /// <summary>
        /// Static, so it keeps its value across dialogs; only the Cancel and Select handlers assign
        /// it, and SelectStore reads it after the form closes.
        /// </summary>
        private static string mReturn;

        /// <summary>
        /// Holds the result of the last CheckDataSourceKey("Default") call; only
        /// DataSourceKeyStatus.Valid counts as connected.
        /// </summary>
        private DataSourceKeyStatus mDataSourceKeyStatus;



        #endregion

        protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

       

        /// <summary>
        /// Designer layout: ControlBox is false, and mCompanyAddressLookUpEdit, mInvGroupCB and
        /// mSelectInvButton are created hidden.
        /// </summary>
        void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            IdeaBlade.UI.ListConverter listConverter1 = new IdeaBlade.UI.ListConverter( typeof( Model.CompanyLocation ), IdeaBlade.UI.Editability.Editable );
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.mLocationIdBS = new System.Windows.Forms.BindingSource( this.components );
            this.mCompanyInfoCBM = new IdeaBlade.UI.WinForms.ControlBindingManager( this.components );
            this.mCompanyAddressLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.mPOHeaderBS = new System.Windows.Forms.BindingSource( this.components );
            this.mSelectButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCompanyInfoBS = new System.Windows.Forms.BindingSource( this.components );
            this.mCompanyAddressComboBox = new DevExpress.XtraEditors.LookUpEdit();
            this.mCompanyAddressLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mInvGroupCB = new DevExpress.XtraEditors.LookUpEdit();
            this.mInvGroupBS = new System.Windows.Forms.BindingSource( this.components );
            this.mSelectInvButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mLocationIdBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCompanyInfoCBM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCompanyAddressLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPOHeaderBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCompanyInfoBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCompanyAddressComboBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupCB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupBS)).BeginInit();
            this.SuspendLayout();
            // 
            // mCompanyInfoCBM
            // 
            ((IdeaBlade.UI.WinForms.BindingManager)(this.mCompanyInfoCBM)).BoundType = typeof( Model.POHeader );
            listConverter1.DisplayMember = "StoreNum";
            listConverter1.Editability = IdeaBlade.UI.Editability.Editable;
            listConverter1.ListSource = this.mLocationIdBS;
            this.mCompanyInfoCBM.Descriptors.Add( new IdeaBlade.UI.WinForms.ControlBindingDescriptor( this.mCompanyAddressLookUpEdit, typeof( Model.POHeader ), "CompanyLocation", listConverter1 ) );
            // 
            // mCompanyAddressLookUpEdit
            // 
            this.mCompanyAddressLookUpEdit.Location = new System.Drawing.Point( 13, 15 );
            this.mCompanyAddressLookUpEdit.Name = "mCompanyAddressLookUpEdit";
            this.mCompanyAddressLookUpEdit.Properties.Appearance.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Bold );
            this.mCompanyAddressLookUpEdit.Properties.Appearance.Options.UseFont = true;
            this.mCompanyAddressLookUpEdit.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton( DevExpress.XtraEditors.Controls.ButtonPredefines.Delete )} );
            this.mCompanyAddressLookUpEdit.Properties.NullText = "";
            this.mCompanyAddressLookUpEdit.Size = new System.Drawing.Size( 31, 20 );
            this.mCompanyAddressLookUpEdit.TabIndex = 4;
            this.mCompanyAddressLookUpEdit.Visible = false;
            // 
            // mPOHeaderBS
            // 
            this.mPOHeaderBS.DataSource = typeof( Model.POHeader );
            // 
            // mSelectButton
            // 
            this.mSelectButton.Location = new System.Drawing.Point( 57, 92 );
            this.mSelectButton.Name = "mSelectButton";
            this.mSelectButton.Size = new System.Drawing.Size( 75, 27 );
            this.mSelectButton.TabIndex = 1;
            this.mSelectButton.Text = "Select";
            this.mSelectButton.Click += new System.EventHandler( this.mSelectButton_Click );
            // 
            // mCancelButton
            // 
            this.mCancelButton.Location = new System.Drawing.Point( 162, 92 );
            this.mCancelButton.Name = "mCancelButton";
            this.mCancelButton.Size = new System.Drawing.Size( 75, 27 );
            this.mCancelButton.TabIndex = 2;
            this.mCancelButton.Text = "Cancel";
            this.mCancelButton.Click += new System.EventHandler( this.mCancelButton_Click );
            // 
            // mCompanyInfoBS
            // 
            this.mCompanyInfoBS.DataSource = typeof( Model.CompanyInfo );
            // 
            // mCompanyAddressComboBox
            // 
            this.mCompanyAddressComboBox.Location = new System.Drawing.Point( 123, 48 );
            this.mCompanyAddressComboBox.Name = "mCompanyAddressComboBox";
            this.mCompanyAddressComboBox.Properties.Appearance.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.mCompanyAddressComboBox.Properties.Appearance.Options.UseFont = true;
            serializableAppearanceObject1.Font = new System.Drawing.Font( "Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            serializableAppearanceObject1.Options.UseFont = true;
            this.mCompanyAddressComboBox.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton( DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null )} );
            this.mCompanyAddressComboBox.Properties.Columns.AddRange( new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("StoreName", "Store Name", 150, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("StoreNum", "Wkst Name", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)} );
            this.mCompanyAddressComboBox.Properties.DataSource = this.mLocationIdBS;
            this.mCompanyAddressComboBox.Properties.DisplayMember = "StoreNum";
            this.mCompanyAddressComboBox.Properties.NullText = "Select Store....";
            this.mCompanyAddressComboBox.Properties.ValueMember = "LocationId";
            this.mCompanyAddressComboBox.Size = new System.Drawing.Size( 157, 20 );
            this.mCompanyAddressComboBox.TabIndex = 0;
            // 
            // mCompanyAddressLabelControl
            // 
            this.mCompanyAddressLabelControl.Appearance.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Bold );
            this.mCompanyAddressLabelControl.Appearance.Options.UseFont = true;
            this.mCompanyAddressLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.mCompanyAddressLabelControl.Location = new System.Drawing.Point( 8, 48 );
            this.mCompanyAddressLabelControl.Name = "mCompanyAddressLabelControl";
            this.mCompanyAddressLabelControl.Size = new System.Drawing.Size( 109, 20 );
            this.mCompanyAddressLabelControl.TabIndex = 3;
            this.mCompanyAddressLabelControl.Text = "Company Address";
            // 
            // mInvGroupCB
            // 
            this.mInvGroupCB.Location = new System.Drawing.Point( 50, 15 );
            this.mInvGroupCB.Name = "mInvGroupCB";
            this.mInvGroupCB.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton( DevExpress.XtraEditors.Controls.ButtonPredefines.Delete )} );
            this.mInvGroupCB.Properties.Columns.AddRange( new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "DisplayName", 67, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)} );
            this.mInvGroupCB.Properties.DataSource = this.mInvGroupBS;
            this.mInvGroupCB.Properties.DisplayMember = "DisplayName";
            this.mInvGroupCB.Properties.ValueMember = "InvGroupId";
            this.mInvGroupCB.Size = new System.Drawing.Size( 31, 20 );
            this.mInvGroupCB.TabIndex = 5;
            this.mInvGroupCB.Visible = false;
            // 
            // mInvGroupBS
            // 
            this.mInvGroupBS.DataSource = typeof( Model.InvGroup );
            // 
            // mSelectInvButton
            // 
            this.mSelectInvButton.Location = new System.Drawing.Point( 87, 12 );
            this.mSelectInvButton.Name = "mSelectInvButton";
            this.mSelectInvButton.Size = new System.Drawing.Size( 25, 23 );
            this.mSelectInvButton.TabIndex = 6;
            this.mSelectInvButton.Text = "Select";
            this.mSelectInvButton.Visible = false;
            this.mSelectInvButton.Click += new System.EventHandler( this.mSelectInvButton_Click );
            // 
            // xStoreSelectForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size( 292, 148 );
            this.ControlBox = false;
            this.Controls.Add( this.mSelectInvButton );
            this.Controls.Add( this.mInvGroupCB );
            this.Controls.Add( this.mCompanyAddressLookUpEdit );
            this.Controls.Add( this.mCompanyAddressLabelControl );
            this.Controls.Add( this.mCancelButton );
            this.Controls.Add( this.mSelectButton );
            this.Controls.Add( this.mCompanyAddressComboBox );
            this.Name = "xStoreSelectForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xStoreSelectForm";
            this.Load += new System.EventHandler( this.xStoreSelectForm_Load );
            ((System.ComponentModel.ISupportInitialize)(this.mLocationIdBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCompanyInfoCBM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCompanyAddressLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPOHeaderBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCompanyInfoBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCompanyAddressComboBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupCB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupBS)).EndInit();
            this.ResumeLayout( false );

        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Tracked by ConnectOrDisconnect: the first flag means Connect succeeded, the second means
        /// the data source key was also valid.
        /// </summary>
        private bool mConnectedToPersistenceServer = false;
        private bool mConnectedToDatabase = false;


        // CONSTRUCTOR
        public xStoreSelectForm(IdeaBlade.Persistence.PersistenceManager passedin)
        {
            // Controls must exist before Load runs; mPersMgr is set here and first used in the
            // Load handler.
            InitializeComponent();

           /// DEBUG TIMING
            System.TimeSpan difference = System.DateTime.Now.Subtract( DebugSettings.Default.PerformTimeStart );


            mPersMgr = passedin;



            /// DEBUG TIMING
            System.TimeSpan difference1 = System.DateTime.Now.Subtract( DebugSettings.Default.PerformTimeStart );




        }


        // LOAD
        private void xStoreSelectForm_Load(object sender, EventArgs e)
        {
            this.Text = CompanySettings.Default.ProgramName;

            this.Text += " - Select Store";


            // rename for remote pm
            if (mPersMgr.UsesRemotePersistenceService)
            {
                mCompanyAddressLabelControl.Text = "Store Number";
            }
            else
            {
                mCompanyAddressLabelControl.Text = "Workstation";
            }


           /// initialize PM
            InitializePersistanceManager();

           


            // Reading .Value throws InvalidOperationException if the current user's CompanyCode is
            // null.
            mCompanyCode = (int)((EmployeeDataRow)CommonUser.CurrentUser).CompanyCode.Value;

   

            /// Set up BindingSources
            ConfigureBindingSources();

            /// LOAD DATA FROM DATABASE
            LoadData();
        }


        /// INITIALIZE PM
        private void InitializePersistanceManager()
        {
        }


        // BIND SPECIFIC CONTROLS to BS
        private void ConfigureBindingSources()
        {


            // LOCATION BS   STORE ID
            mLocationId = new IdeaBlade.Persistence.EntityList<Model.CompanyLocation>();
            // Each call makes new lists and rebinds, so earlier lists are dropped rather than
            // cleared.
            mLocationIdBS.DataSource = mLocationId;

            // PO BS
            mPOHeader = new IdeaBlade.Persistence.EntityList<Model.POHeader>();
            mPOHeaderBS.DataSource = mPOHeader;


            // INVGROUP  OF INTEREST - vendors do not know their vendor id
            mInvGroup = new IdeaBlade.Persistence.EntityList<Model.InvGroup>();
            mInvGroupBS.DataSource = mInvGroup;




        }


        /// LOAD DATA
        private void LoadData()
        {
            /// LOAD lookup tables

            // NEW STORE LOCATIONS
            LoadLocations();

            // ReplaceRange swaps the whole contents of the list for every POHeader the persistence
            // manager returns.
            mPOHeader.ReplaceRange(mPersMgr.GetEntities<POHeader>());


            /// Group of interest.   Vendors do not know vendor id, they only know their groups
            mInvGroup.ReplaceRange(WindowsApplication2.Helper_Classes.cPersistenceHelper.GetInvGroups_All(mPersMgr));

        
        
        }


        //  F U N C T I O N S


        //////// LOAD MULTIPLE STORES and MULTIPLE LOCATIONS
        private void LoadLocations()
        {

            // Records store names already seen, so only the first location of each name is kept.
            ArrayList mLocationsArray = new ArrayList();

            // Load LOCATIONS   This is a set of STORE_NUM and STORE NAME
            IdeaBlade.Persistence.EntityList<Model.CompanyLocation> companyLocation = new IdeaBlade.Persistence.EntityList<Model.CompanyLocation>();


            // STORE ID populated with store numbers with STORENAME
            companyLocation.ReplaceRange(cPersistenceHelper.GetCompanyLocation_All(mPersMgr));


            mLocationsArray.Clear();
            mLocationId.Clear();

            // one entry per store name
            foreach (CompanyLocation cl in companyLocation)
            {
                // ArrayList.Contains uses Equals, so names are compared case-sensitively; for
                // locations A(Main), B(Main), C(East), only A and C are added.
                if (!mLocationsArray.Contains(cl.StoreName))
                {
                    mLocationsArray.Add(cl.StoreName);
                    mLocationId.Add(cl);
                }
            }

            // Puts the binding source's current position on the first kept location.
            mLocationIdBS.MoveFirst();
        }



        /// <summary>
        /// Entry point: it resets the debug timer, runs the dialog and returns "Continue" after a
        /// valid selection, or "" after a cancel or an empty choice.
        /// </summary>
        public static string SelectStore(IdeaBlade.Persistence.PersistenceManager passedin)
        {
            // DEBUG TIMING
            DebugSettings.Default.PerformTimeStart = System.DateTime.Now;


            xStoreSelectForm ConnectionForm = new xStoreSelectForm(passedin);

            // SHOW FORM
            DialogResult result = ConnectionForm.ShowDialog();

            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // before the static result is read.
            ConnectionForm.Dispose();

            // return value in var isolates form to handle user selection and there
            // is no form result for button two - to get new connection string

            return mReturn;
        }




        /// <summary>
        /// If the database is connected, it disconnects and clears both flags; otherwise it
        /// connects when needed, checks the "Default" key and, when valid, reloads the company
        /// code, bindings and data.
        /// </summary>
        private void ConnectOrDisconnect()
        {
            if (mConnectedToDatabase)
            {
                mPersMgr.Disconnect();
                mConnectedToDatabase = false;
                mConnectedToPersistenceServer = false;
            }
            else
            {
                // we want to connect to the remote server
                if (!mConnectedToPersistenceServer)
                {
                    mPersMgr.Connect();
                    if (mPersMgr.IsConnected)
                        mConnectedToPersistenceServer = true;
                    else
                    {
                        NoConnectionMessage();
                        // Stops before the key check, because no connection to the persistence
                        // server exists.
                        return;
                    }
                }
                // see if we can check the key now
                mDataSourceKeyStatus = this.mPersMgr.CheckDataSourceKey("Default");
                if (mDataSourceKeyStatus == DataSourceKeyStatus.Valid)
                {
                    mConnectedToDatabase = true;

                    mCompanyCode = (int)((EmployeeDataRow)CommonUser.CurrentUser).CompanyCode.Value;

                    ConfigureBindingSources();

                     LoadData();
                }
                else
                {
                    NoConnectionMessage();
                }
            }
        }

        /// <summary>
        /// Only reports failure: a valid key does nothing, and any other status shows the message
        /// box.
        /// </summary>
        private void CheckConnection()
        {
            // see if we can check the key now
            mDataSourceKeyStatus = this.mPersMgr.CheckDataSourceKey("Default");
            if (mDataSourceKeyStatus == DataSourceKeyStatus.Valid)
            {
                // successful connection
            }
            else
            {
                NoConnectionMessage();
            }
        }


        private void NoConnectionMessage()
        {
            MessageBox.Show("Connection unavailable \n\nPlease try again later.");
        }



        //*******************************************************************************
        //
        //      E V E N T S
        //
        //*******************************************************************************

        // CANCEL BUTTON
        private void mCancelButton_Click(object sender, EventArgs e)
        {
            // Clears the result and both PO settings so that callers see no selection.
            mReturn = "";

            CompanySettings.Default.mNewPOLocation = "";
            CompanySettings.Default.mNewPOAddressID = 0;

            // Discards any pending entity changes held by the persistence manager before closing.
            mPersMgr.RejectChanges();

            Close();
        }


        // SELECT BUTTON
        private void mSelectButton_Click(object sender, EventArgs e)
        {

            if (mCompanyAddressComboBox.Text == "")
            {
                mReturn = "";
                CompanySettings.Default.mNewPOLocation = "";
                CompanySettings.Default.mNewPOAddressID = 0;
                mPersMgr.RejectChanges();
                Close();
            }



            // When no row is chosen, the settings are cleared and a message is shown, but the form
            // stays open so the user can pick again.
            if (mCompanyAddressComboBox.EditValue == null)
            {
                mReturn = "";
                CompanySettings.Default.mNewPOLocation = "";
                CompanySettings.Default.mNewPOAddressID = 0;

                mPersMgr.RejectChanges();

                 XtraMessageBox.Show( "No Store Selected" );
                return;
            }
            else
            {
                // The settings are written before Close, so the caller reads them once ShowDialog
                // returns.
                mReturn = "Continue";

                // STORE NUM - PO HEADER ONLY
                    CompanySettings.Default.mNewPOLocation 
                        = mCompanyAddressComboBox.EditValue.ToString();

                    // ADDRESS ID passed to Edit PO form
                    CompanySettings.Default.mNewPOAddressID
                        = ((CompanyLocationDataRow)mLocationIdBS[mLocationIdBS.Find("LocationId",
                            mCompanyAddressComboBox.EditValue)]).AddressId.GetValueOrDefault();


                // Uses the same lookup, but InvGroupId.Value throws if the chosen location has no
                // inventory group.
                CompanySettings.Default.InvGroupId
                    = ((CompanyLocationDataRow)mLocationIdBS[mLocationIdBS.Find( "LocationId",
                            mCompanyAddressComboBox.EditValue)]).InvGroupId.Value;


                // Selecting only records settings; any cached entity edits are rolled back.
                mPersMgr.RejectChanges();

                Close();
            }
            
        }


        /// <summary>
        /// Click handler of the hidden inventory-group button; its body is empty.
        /// </summary>
        private void mSelectInvButton_Click(object sender, EventArgs e)
        {
        }





    }
}
