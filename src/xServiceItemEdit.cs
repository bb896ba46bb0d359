/*
 * A modal dialog that edits one ServiceItem, or creates one when none is passed in, within a
 * checkpoint on a PersistenceManager shared with the caller. On load it begins a checkpoint,
 * creates or wraps the entity and copies its properties into the editors. Save checks the input,
 * writes the editor values back into the entity and calls SaveAllChanges, which saves through the
 * manager only when it is connected and not in demo mode. Close rolls the manager back to the
 * checkpoint and hands the load time to xMainForm.ResetAsyncCutoffTimes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using Model;
using WindowsApplication2.Helper_Classes;
using WindowsApplication2.Settings;       

namespace WindowsApplication2
{
    public class xServiceItemEdit : XtraForm
    {
        /// <summary>
        /// Supplied by the caller and shared with it. Edits stay in its cache until SaveAllChanges,
        /// and RollbackCheckpoint on Close discards them.
        /// </summary>
        private PersistenceManager mPersMgr;
        /// <summary>
        /// Null from the constructor means "create a new item". After LoadData it is set in both
        /// branches, so PopulateFields and SaveFields find it there.
        /// </summary>
        private ServiceItem mServiceItemSingle;
        /// <summary>
        /// Holds the single edited entity. It must exist before LoadData or CreateNewServiceItem
        /// adds to it.
        /// </summary>
        private EntityList<ServiceItem> mServiceItem;
        /// <summary>
        /// Gates the duplicate and blank check on ServiceNum in SaveFields, so only new items have
        /// their number validated.
        /// </summary>
        private bool isNew = false;//records if save of new item or old item

        //Used to reset the async timer
        private DateTime mFallback;

        private SimpleButton mSaveButton;
        private SimpleButton mCloseButton;
        private TextEdit mDescription_TE;
        private TextEdit mPrice_TE;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        /// <summary>
        /// Disabled by the designer and enabled only in CreateNewServiceItem, so an existing item's
        /// number is shown but cannot be edited.
        /// </summary>
        private TextEdit mServiceNum_TE;
        private LabelControl mServiceNum_Label;
        private LabelControl mWarningLabel;
        private MemoEdit mComments_Memo;
        private LabelControl labelControl3;
        private LabelControl labelControl4;
        private TextEdit mLaborCost_TE;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Public constructor, which takes a ServiceItem entity.
        /// </summary>
        /// <param name="pPersMgr"></param>
        /// <param name="pServiceItem"></param>
        public xServiceItemEdit(PersistenceManager pPersMgr, ServiceItem pServiceItem)
        {
            InitializeComponent();
            // Replaces the designer's title with the configured program name; it must follow
            // InitializeComponent, which sets Text itself.
            this.Text = CompanySettings.Default.ProgramName;
            this.mPersMgr = pPersMgr;
            this.mServiceItemSingle = pServiceItem;
        }

        /// <summary>
        /// Shows the form in modal state.
        /// </summary>
        /// <param name="pPersMgr"></param>
        /// <param name="pServiceItem"></param>
        public static void ShowForm(PersistenceManager pPersMgr, ServiceItem pServiceItem)
        {
            xServiceItemEdit xccf = new xServiceItemEdit(pPersMgr, pServiceItem);
            // ShowDialog blocks until the form closes, so Dispose runs only after the user has
            // saved or closed.
            xccf.ShowDialog();
            xccf.Dispose();
        }       

        /// <summary>
        /// The steps run in a fixed order: the list is created first because LoadData adds to it.
        /// The checkpoint begins before LoadData, so a new entity made against the manager falls
        /// after the checkpoint and Close can roll it back.
        /// </summary>
        private void xServiceItemEdit_Load(object sender, EventArgs e)
        {
            ConfigureBindingSources();

            //Set the fallback date to current date/time
            mFallback = DateTime.Now;

            //Set checkpoint
            mPersMgr.BeginCheckpoint();
            
            //Load the data
            LoadData();

            PopulateFields();
        }

        private void ConfigureBindingSources()
        {
            mServiceItem = new EntityList<ServiceItem>();
        }

        private void LoadData()
        {
            // A null entity selects the create path; otherwise the passed entity is only wrapped
            // in the list.
            if (mServiceItemSingle == null)
            {
                CreateNewServiceItem();
            }
            else
            {
                mServiceItem.Add(mServiceItemSingle);
            }
        }

        /// <summary>
        /// Recreates the list if it is missing, so a call before the Load handler still has
        /// somewhere to add. Defaults are 1 hour and a price of 0. It then unlocks the number
        /// editor and shows the warning with the asterisked label.
        /// </summary>
        private void CreateNewServiceItem() {
            if ( mServiceItem == null ) {
                this.ConfigureBindingSources(); }
            ServiceItem newServiceItem = ServiceItem.Create(mPersMgr);

            newServiceItem.HoursEstimate = 1;
            newServiceItem.PriceEstimate = 0;
            this.mServiceItemSingle = newServiceItem;
            mServiceItem.Add(newServiceItem);
            mServiceNum_TE.Enabled = true;
            mWarningLabel.Visible = true;
            mServiceNum_Label.Text = "Service Num*";  
            isNew = true;
        }

        /// <summary>
        /// Pushes entity values into the editors. Numeric values go through cConvert.ToString, and
        /// the two price editors display them with the numeric mask "f".
        /// </summary>
        private void PopulateFields() {
            if ( mServiceItemSingle != null ) {
                mServiceNum_TE.Text = mServiceItemSingle.ServiceNum;
                mDescription_TE.Text = mServiceItemSingle.Description;
                mPrice_TE.Text = cConvert.ToString(mServiceItemSingle.PriceEstimate);
                mLaborCost_TE.Text = cConvert.ToString(mServiceItemSingle.LaborCost);
                mComments_Memo.Text = mServiceItemSingle.Comments;
            }
        }

        /// <summary>
        /// Returns true only when an entity exists and validation passes. mSaveButton_Click closes
        /// the form only on true, so a false result leaves the dialog open for correction. The
        /// number check runs before the description check. The description test is an exact
        /// comparison with "", so a description of spaces passes.
        /// </summary>
        private bool SaveFields()
        {
            if (mServiceItemSingle != null)
            {
                if( isNew )
                    if(CheckDuplicateServiceNum()) 
                        return false;

                if ( mDescription_TE.Text == "" )
                {
                    string message = "Description cannot be blank.";
                    DevExpress.XtraEditors.XtraMessageBox.Show(message);
                    return false;
                }

                // ServiceNum is written for existing items too; their editor is disabled, so it
                // still holds the loaded number.
                mServiceItemSingle.ServiceNum = mServiceNum_TE.Text;
                mServiceItemSingle.Description = mDescription_TE.Text;
                mServiceItemSingle.PriceEstimate = cConvert.ToDecimalVar(mPrice_TE.Text);
                mServiceItemSingle.LaborCost = cConvert.ToDecimalVar(mLaborCost_TE.Text);
                mServiceItemSingle.Comments = mComments_Memo.Text;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns true when the number is unacceptable, the reverse of a "valid" flag, and shows
        /// the reason before returning. A blank number counts as unacceptable.
        /// </summary>
        private bool CheckDuplicateServiceNum()
        {
            if (mServiceNum_TE.Text != "")
            {
                EntityList<ServiceItem> serviceItemFiltered = new EntityList<ServiceItem>();
                RdbQuery serviceItemNumFilter = new RdbQuery(typeof(ServiceItem));
                serviceItemNumFilter.AddClause("CompanyCode", EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
                serviceItemNumFilter.AddClause("ServiceNum", EntityQueryOp.EQ, mServiceNum_TE.Text);
                // QueryStrategy.CacheOnly searches only the entities already held in the manager's
                // cache, not the database. For example, typing S100 while the cache holds an item
                // of the same company with S100 gives Count 1, shows the message and returns true.
                serviceItemFiltered.ReplaceRange(mPersMgr.GetEntities<ServiceItem>(serviceItemNumFilter, QueryStrategy.CacheOnly));

                if (serviceItemFiltered.Count > 0)
                { 
                    string message = "Service Num must be unique.";
                    DevExpress.XtraEditors.XtraMessageBox.Show(message);
                    return true;
                }
                else
                    return false;
            }
            else
            {
                string message = "Service Num cannot be blank.";
                DevExpress.XtraEditors.XtraMessageBox.Show(message);
                return true;
            }
        }

        private void SaveAllChanges()
        {
            // The main form's timer flag is set to stop here and set to start again on both exits:
            // the demo return and the end of the method.
            xMainForm.timerControlStop = true;

            // Only attempt a save if there are changes.
            if (mPersMgr.HasChanges())
            {
                if (mPersMgr.IsConnected)
                {
                    // the demo version does not save changes
                    if (CompanySettings.Default.isDemoVersion)
                    {
                        // In demo mode nothing is saved. A fresh checkpoint is begun and the
                        // method returns, so the edits remain only in the cache.
                        mPersMgr.BeginCheckpoint();

                        xMainForm.timerControlStart = true;
                        return;
                    }
                    else
                    {
                        try
                        {
                            // Save the changed data.
                            SaveOptions lSaveOptions = new SaveOptions();

                            lSaveOptions = mPersMgr.DefaultSaveOptions;
                            // Make the actual call to save the data.
                            SaveResult saveResult = mPersMgr.SaveChanges();

                            // When the result carries an error list, any exception message is
                            // logged and the failing entities are passed to
                            // cPersistenceHelper.SaveErrorCorrect.
                            if (saveResult.EntitiesWithErrors != null)
                            {
                                if (saveResult.EntitiesWithErrors.Count >= 0)
                                {
                                    if (saveResult.Exception != null) { cPersistenceHelper.WriteExceptionLog(saveResult.Exception.Message, saveResult.Exception.StackTrace); }
                                    cPersistenceHelper.SaveErrorCorrect(mPersMgr, saveResult.EntitiesWithErrors);
                                }
                            }
                        }
                        catch (PersistenceManagerSaveException ex)
                        {
                            // catches a save exceptions and save the error in a log file
                            cPersistenceHelper.WriteExceptionLog(ex.Message, ex.StackTrace);

                            string connectionMessage = "Save failed - This PersistenceManager is not currently connected - Reconnect before attempting to save";
                            string persExceptionErrorMsg = (ex.SaveResult.Exception as Exception).ToString();

                            // The exception text is compared exactly with the fixed "not
                            // connected" message. A match shows a short notice; any other text is
                            // traced and shown in full.
                            if ((ex.SaveResult.Exception as Exception).ToString() == connectionMessage)
                            {

                                DevExpress.XtraEditors.XtraMessageBox.Show("Exception Caught");
                            }
                            else
                            {
                                string message = "Errors saving changes to database: \n\n" + (ex.SaveResult.Exception as Exception).ToString();
                                TraceFns.WriteLineIf(CompanySettings.Default.DebugPerform, message);
                                DevExpress.XtraEditors.XtraMessageBox.Show(message);
                            }
                        }
                    }
                }
                else
                {
                    // With no connection, the failure is logged with the current time and a
                    // checkpoint is begun, keeping the changes in the cache.
                    cPersistenceHelper.WriteExceptionLog("No Connection", "No Connection to Database " + DateTime.Now.ToString());
                    //Save the data until the connection comes back online
                    mPersMgr.BeginCheckpoint();
                }
            }
            xMainForm.timerControlStart = true;
        }

        /// <summary>
        /// Discards every change since the latest checkpoint, including a new entity that was never
        /// saved. It then resets the main form's async cutoff times to the moment this form loaded.
        /// </summary>
        private void mCloseButton_Click(object sender, EventArgs e)
        {
            TraceFns.WriteLineIf(DebugSettings.Default.EditItem, "Rolling back to last checkpoint.");
            
            //Reset Checkpoint
            mPersMgr.RollbackCheckpoint();
            xMainForm.ResetAsyncCutoffTimes(mFallback);
            isNew = false;
            this.Close();
        }

        private void mSaveButton_Click(object sender, EventArgs e)
        {
            // The form closes only after field validation passes. Save failures inside
            // SaveAllChanges are reported but do not keep it open.
            if (SaveFields())
            {
                SaveAllChanges();
                isNew = false;
                this.Close();
            }
        }   

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Releases designer components only when disposing explicitly, as ShowForm does after
            // the dialog returns.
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
            this.mSaveButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCloseButton = new DevExpress.XtraEditors.SimpleButton();
            this.mDescription_TE = new DevExpress.XtraEditors.TextEdit();
            this.mPrice_TE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.mServiceNum_TE = new DevExpress.XtraEditors.TextEdit();
            this.mServiceNum_Label = new DevExpress.XtraEditors.LabelControl();
            this.mWarningLabel = new DevExpress.XtraEditors.LabelControl();
            this.mComments_Memo = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.mLaborCost_TE = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.mDescription_TE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPrice_TE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mServiceNum_TE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComments_Memo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLaborCost_TE.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mSaveButton
            // 
            this.mSaveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mSaveButton.Appearance.Options.UseTextOptions = true;
            this.mSaveButton.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mSaveButton.Location = new System.Drawing.Point(358, 12);
            this.mSaveButton.Name = "mSaveButton";
            this.mSaveButton.Size = new System.Drawing.Size(75, 53);
            this.mSaveButton.TabIndex = 6;
            this.mSaveButton.Text = "Save";
            this.mSaveButton.Click += new System.EventHandler(this.mSaveButton_Click);
            // 
            // mCloseButton
            // 
            this.mCloseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mCloseButton.Appearance.Options.UseTextOptions = true;
            this.mCloseButton.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mCloseButton.Location = new System.Drawing.Point(358, 71);
            this.mCloseButton.Name = "mCloseButton";
            this.mCloseButton.Size = new System.Drawing.Size(75, 53);
            this.mCloseButton.TabIndex = 7;
            this.mCloseButton.Text = "Close";
            this.mCloseButton.Click += new System.EventHandler(this.mCloseButton_Click);
            // 
            // mDescription_TE
            // 
            this.mDescription_TE.Location = new System.Drawing.Point(120, 56);
            this.mDescription_TE.Name = "mDescription_TE";
            this.mDescription_TE.Size = new System.Drawing.Size(203, 20);
            this.mDescription_TE.TabIndex = 4;
            // 
            // mPrice_TE
            // 
            this.mPrice_TE.Location = new System.Drawing.Point(120, 82);
            this.mPrice_TE.Name = "mPrice_TE";
            this.mPrice_TE.Properties.Mask.EditMask = "f";
            this.mPrice_TE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.mPrice_TE.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.mPrice_TE.Size = new System.Drawing.Size(203, 20);
            this.mPrice_TE.TabIndex = 5;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(23, 59);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(91, 13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Service Description";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(46, 85);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(68, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Price per Hour";
            // 
            // mServiceNum_TE
            // 
            this.mServiceNum_TE.Enabled = false;
            this.mServiceNum_TE.Location = new System.Drawing.Point(120, 30);
            this.mServiceNum_TE.Name = "mServiceNum_TE";
            this.mServiceNum_TE.Size = new System.Drawing.Size(203, 20);
            this.mServiceNum_TE.TabIndex = 3;
            // 
            // mServiceNum_Label
            // 
            this.mServiceNum_Label.Appearance.Options.UseTextOptions = true;
            this.mServiceNum_Label.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.mServiceNum_Label.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mServiceNum_Label.Location = new System.Drawing.Point(23, 33);
            this.mServiceNum_Label.Name = "mServiceNum_Label";
            this.mServiceNum_Label.Size = new System.Drawing.Size(91, 17);
            this.mServiceNum_Label.TabIndex = 0;
            this.mServiceNum_Label.Text = "Service Num";
            // 
            // mWarningLabel
            // 
            this.mWarningLabel.Location = new System.Drawing.Point(120, 11);
            this.mWarningLabel.Name = "mWarningLabel";
            this.mWarningLabel.Size = new System.Drawing.Size(125, 13);
            this.mWarningLabel.TabIndex = 8;
            this.mWarningLabel.Text = "*Cannot be changed later";
            this.mWarningLabel.Visible = false;
            // 
            // mComments_Memo
            // 
            this.mComments_Memo.Location = new System.Drawing.Point(120, 134);
            this.mComments_Memo.Name = "mComments_Memo";
            this.mComments_Memo.Size = new System.Drawing.Size(232, 122);
            this.mComments_Memo.TabIndex = 9;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(64, 136);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(50, 13);
            this.labelControl3.TabIndex = 10;
            this.labelControl3.Text = "Comments";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(17, 111);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(97, 13);
            this.labelControl4.TabIndex = 11;
            this.labelControl4.Text = "Labor Cost per Hour";
            // 
            // mLaborCost_TE
            // 
            this.mLaborCost_TE.Location = new System.Drawing.Point(120, 108);
            this.mLaborCost_TE.Name = "mLaborCost_TE";
            this.mLaborCost_TE.Properties.Mask.EditMask = "f";
            this.mLaborCost_TE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.mLaborCost_TE.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.mLaborCost_TE.Size = new System.Drawing.Size(203, 20);
            this.mLaborCost_TE.TabIndex = 12;
            // 
            // xServiceItemEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(445, 264);
            this.ControlBox = false;
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.mLaborCost_TE);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.mComments_Memo);
            this.Controls.Add(this.mWarningLabel);
            this.Controls.Add(this.mServiceNum_Label);
            this.Controls.Add(this.mServiceNum_TE);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.mPrice_TE);
            this.Controls.Add(this.mDescription_TE);
            this.Controls.Add(this.mCloseButton);
            this.Controls.Add(this.mSaveButton);
            this.Name = "xServiceItemEdit";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xServiceItemEdit";
            this.Load += new System.EventHandler(this.xServiceItemEdit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mDescription_TE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPrice_TE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mServiceNum_TE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComments_Memo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLaborCost_TE.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
