/*
 * A modal XtraForm that edits an existing SubCategory or creates a new one, working through an
 * IdeaBlade PersistenceManager. On Load it builds fresh entity lists, sets a checkpoint, then
 * fills the category lookup and copies the entity's description and category code into the
 * controls. Save checks both fields, writes them back to the entity and saves the manager's
 * changes while the main form's timer is paused. Cancel rolls back to the checkpoint and resets
 * the main form's cutoff times to the load time. ConfigureBindingSources must run before LoadData,
 * because LoadData adds to the lists that it creates.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using IdeaBlade.Util;
using Model;

namespace WindowsApplication2
{
    public class xSubCategoryEdit : DevExpress.XtraEditors.XtraForm
    {

        #region " Windows Designer Initialization "

        private System.ComponentModel.IContainer components = null;

        // Form overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // Required by the Windows Form Designer

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        private DevExpress.XtraEditors.SimpleButton mSaveButton;
        private DevExpress.XtraEditors.SimpleButton mCancelButton;
        private DevExpress.XtraEditors.LookUpEdit mCategoryCodeLE;
        private System.Windows.Forms.BindingSource mCategoryBS;
        private DevExpress.XtraEditors.TextEdit mDescriptionTE;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mSaveButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCategoryCodeLE = new DevExpress.XtraEditors.LookUpEdit();
            this.mCategoryBS = new System.Windows.Forms.BindingSource(this.components);
            this.mDescriptionTE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.mCategoryCodeLE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCategoryBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDescriptionTE.Properties)).BeginInit();
            this.SuspendLayout();
            this.mSaveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mSaveButton.Location = new System.Drawing.Point(362, 12);
            this.mSaveButton.Name = "mSaveButton";
            this.mSaveButton.Size = new System.Drawing.Size(75, 23);
            this.mSaveButton.TabIndex = 0;
            this.mSaveButton.Text = "Save";
            this.mSaveButton.Click += new System.EventHandler(this.mSaveButton_Click);
            this.mCancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mCancelButton.Location = new System.Drawing.Point(362, 42);
            this.mCancelButton.Name = "mCancelButton";
            this.mCancelButton.Size = new System.Drawing.Size(75, 23);
            this.mCancelButton.TabIndex = 1;
            this.mCancelButton.Text = "Cancel";
            this.mCancelButton.Click += new System.EventHandler(this.mCancelButton_Click);
            this.mCategoryCodeLE.Location = new System.Drawing.Point(78, 65);
            this.mCategoryCodeLE.Name = "mCategoryCodeLE";
            this.mCategoryCodeLE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mCategoryCodeLE.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Description", "Description", 110, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DepartmentName", "Department Name", 110, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.mCategoryCodeLE.Properties.DataSource = this.mCategoryBS;
            this.mCategoryCodeLE.Properties.DisplayMember = "Description";
            this.mCategoryCodeLE.Properties.ValueMember = "CategoryCode";
            this.mCategoryCodeLE.Size = new System.Drawing.Size(266, 20);
            this.mCategoryCodeLE.TabIndex = 2;
            this.mCategoryBS.DataSource = typeof(Model.Categories);
            this.mDescriptionTE.Location = new System.Drawing.Point(78, 39);
            this.mDescriptionTE.Name = "mDescriptionTE";
            this.mDescriptionTE.Size = new System.Drawing.Size(266, 20);
            this.mDescriptionTE.TabIndex = 3;
            this.labelControl1.Location = new System.Drawing.Point(19, 42);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(53, 13);
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = "Description";
            this.labelControl2.Location = new System.Drawing.Point(27, 68);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(45, 13);
            this.labelControl2.TabIndex = 5;
            this.labelControl2.Text = "Category";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(449, 136);
            this.ControlBox = false;
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.mDescriptionTE);
            this.Controls.Add(this.mCategoryCodeLE);
            this.Controls.Add(this.mCancelButton);
            this.Controls.Add(this.mSaveButton);
            this.Name = "xSubCategoryEdit";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xSubCategoryEdit";
            this.Load += new System.EventHandler(this.xSubCategoryEdit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mCategoryCodeLE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCategoryBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDescriptionTE.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region " Global Scope Private Variables/Objects "

        PersistenceManager mPersMgr;
        Model.SubCategory mSubCat;
        EntityList<Model.SubCategory> mSubCategory;
        EntityList<Model.Categories> mCategory;
        /// <summary>
        /// Read only by LoadData, to choose between creating a new entity and editing mSubCat.
        /// </summary>
        bool mIsAdd;
        /// <summary>
        /// Holds the time taken at Load and is passed to xMainForm.ResetAsyncCutoffTimes only when
        /// Cancel discards changes.
        /// </summary>
        DateTime mFallback;

        #endregion

        #region " Methods "

        /// <summary>
        /// Builds the dialog, shows it modally and disposes it when the using block ends; when not
        /// adding, the caller's SubCategory is changed in place.
        /// </summary>
        public static bool ShowForm(PersistenceManager pPersMgr, Model.SubCategory pSubCategory,bool isAdd)
        { // LIB: Form call

            using (xSubCategoryEdit pForm = new xSubCategoryEdit(pPersMgr, pSubCategory, isAdd))
            {
                DialogResult result;
                result = pForm.ShowDialog();

                return true;
            }
        } // Function


        /// <summary>
        /// Only stores the arguments; all data work waits for the Load event, so the manager must
        /// still be usable when the form is shown.
        /// </summary>
        public xSubCategoryEdit(PersistenceManager pPersMgr, Model.SubCategory pSubCategory,bool isAdd)
        { // LIB: Constructor

            // This call is required by the Windows Form Designer.
            InitializeComponent();

            this.Text = CompanySettings.Default.ProgramName;
            this.Text += " - SubCategory";

            mPersMgr = pPersMgr;
            mSubCat = pSubCategory;

            mIsAdd = isAdd;

        }


        /// <summary>
        /// Replaces the designer's type-only DataSource with a live, initially empty list, so the
        /// lookup shows whatever LoadData later puts in mCategory.
        /// </summary>
        private void ConfigureBindingSources()
        {
            mSubCategory = new EntityList<Model.SubCategory>();
            mCategory = new EntityList<Model.Categories>();

            mCategoryBS.DataSource = mCategory;
            mCategoryCodeLE.Properties.DataSource = mCategoryBS;
        }

        private void LoadData()
        {
            if (mIsAdd) {
                
                CreateNewSubCategory();
            }
            else {
                mSubCategory.Add(mSubCat);
            }

            // Categories are loaded after the subcategory is set up, then sorted by Description
            // ascending so the dropdown lists them alphabetically.
            mCategory.ReplaceRange(WindowsApplication2.Helper_Classes.cPersistenceHelper.GetCategories_Inactive(mPersMgr, false));
            mCategory.ApplySort("Description", ListSortDirection.Ascending, false);
          
        }

        private void PopulateUserFields()
        {
            this.mDescriptionTE.Text = mSubCat.Description;
            // CategoryCode matches the lookup's ValueMember, so the control displays the
            // Description of the category whose code equals it.
            this.mCategoryCodeLE.EditValue = mSubCat.CategoryCode;
            
        }


        private void SaveUserFields()
        {
            mSubCat.Description = this.mDescriptionTE.Text;
            // The cast fits because ValueMember is CategoryCode; by this point CheckCategoryCode
            // has already rejected a null value.
            mSubCat.CategoryCode = (string) this.mCategoryCodeLE.EditValue;
        }

        private void CreateNewSubCategory()
        {
            // Lets this method be called before ConfigureBindingSources; on the Load path the
            // lists already exist and are kept.
            if (mSubCategory == null)
            {
                ConfigureBindingSources();
            }

            Model.SubCategory lNewConTrans;
            // Called from LoadData after Load's BeginCheckpoint, so the new entity comes after the
            // checkpoint that Cancel rolls back to.
            lNewConTrans = Model.SubCategory.Create(mPersMgr, "");
            mSubCat = lNewConTrans;
            mSubCategory.Add(lNewConTrans);
        }


        private bool CheckDescription()
        {
            // Only an exactly empty string fails; a description of spaces passes.
            if ( mDescriptionTE.Text == "" ){
                return false;
            }else{
                return true;
            }
        }

        private bool CheckCategoryCode()
        {
            // A null EditValue means no category was picked in the lookup.
            if ((string)mCategoryCodeLE.EditValue == null)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        private void SaveAllChanges()
        {//ED: Changes
            // Every path out of this method, the early demo return included, sets
            // timerControlStart again after this stop.
            xMainForm.timerControlStop = true;
            if (mPersMgr.HasChanges())
            {
                if (mPersMgr.IsConnected)
                {
                    // In the demo build nothing is written: a new checkpoint is begun instead and
                    // the method returns.
                    if (CompanySettings.Default.isDemoVersion)
                    {
                        mPersMgr.BeginCheckpoint();
                        xMainForm.timerControlStart = true;
                        return;
                    }

                    try
                    {
                        SaveResult Result = mPersMgr.SaveChanges();
                        // When the result carries an error list, any exception is logged and the
                        // entities with errors are handed to SaveErrorCorrect.
                        if (Result.EntitiesWithErrors != null && Result.EntitiesWithErrors.Count >= 0)
                        {
                            if (Result.Exception != null)
                                Helper_Classes.cPersistenceHelper.WriteExceptionLog(Result.Exception.Message, Result.Exception.StackTrace);


                            WindowsApplication2.Helper_Classes.cPersistenceHelper.SaveErrorCorrect(mPersMgr, Result.EntitiesWithErrors);
                        }
                    }
                    catch (PersistenceManagerSaveException ex)
                    {
                        // The exception text is compared with a fixed not-connected message to
                        // choose between a short notice and the full exception text.
                        Helper_Classes.cPersistenceHelper.WriteExceptionLog(ex.Message, ex.StackTrace);
                        string ErrorBase = "Save failed - This PersistenceManager is not currently connected - Reconnect before attempting to save";
                        string ExceptionMessage = ex.SaveResult.Exception.ToString();

                        if (ex.SaveResult.Exception.ToString() == ErrorBase)
                        {
                            XtraMessageBox.Show("Exception Caught");
                        }
                        else
                        {
                            XtraMessageBox.Show("Errors saving changes to database: \n\n" + ex.SaveResult.Exception);
                        }
                    }
                }
                else
                {
                    // With no connection the changes stay in the manager unsaved; the failure is
                    // logged with the current time and a new checkpoint begins.
                    Helper_Classes.cPersistenceHelper.WriteExceptionLog("No Connection", "No Connection to Database " + DateTime.Now);
                    mPersMgr.BeginCheckpoint();
                }
            }
            else
            {

            }
            xMainForm.timerControlStart = true;

        }

        #endregion

        #region " Event Handlers "

        private void xSubCategoryEdit_Load(System.Object sender, System.EventArgs e)
        { // Handles MyBase.Load
            ConfigureBindingSources();
            mFallback = DateTime.Now;
            // The checkpoint is taken before LoadData, so a newly created entity and any field
            // edits both come after it.
            mPersMgr.BeginCheckpoint();
            LoadData();
            PopulateUserFields();
        }

        private void mCancelButton_Click(System.Object sender, System.EventArgs e)
        { // Handles mCancelButton.Click
            TraceFns.WriteLineIf(WindowsApplication2.Settings.DebugSettings.Default.EditItem, "Rolling back to last checkpoint.");
            // Rolls back to the checkpoint taken in Load, then resets the cutoff times to
            // mFallback, the moment that checkpoint was set.
            mPersMgr.RollbackCheckpoint();

            //Reset the cutoff dates only when changes are discarded.
            xMainForm.ResetAsyncCutoffTimes(mFallback);
            this.Close();
        }

        private void mSaveButton_Click(System.Object sender, System.EventArgs e)
        { // Handles mSaveButton.Click
            // Description is checked first, so when both fields are empty only its message
            // appears; on any failed check the form stays open.
            if (CheckDescription())
            {
                if (CheckCategoryCode()){
                
                    SaveUserFields();
                    SaveAllChanges();
                    this.Close();
                }else{
                    XtraMessageBox.Show("Category cannot be blank.");
                }
            }
            else
            {
                XtraMessageBox.Show("Description cannot be blank.");
            }
        }
        #endregion
    }
}
