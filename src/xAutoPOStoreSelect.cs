/*
 * Shows a modal dialog where the user picks one or more store locations from a list the caller
 * supplies, and reports whether a choice was made. ShowForm builds the dialog, shows it, disposes
 * it and returns the static flag that the Select button sets. On load the list box is bound to the
 * supplied locations. Select writes the chosen locations to
 * CompanySettings.Default.mLocationFilter, using every listed location when none is highlighted.
 * Cancel closes the dialog and leaves the flag false.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;

using Model;

namespace WindowsApplication2
{
    public partial class xAutoPOStoreSelect : DevExpress.XtraEditors.XtraForm
    {
        DevExpress.XtraEditors.ListBoxControl mStoreListLB;
        private System.Windows.Forms.BindingSource mStoreListBS;
        private DevExpress.XtraEditors.SimpleButton mSelectButton;
        private DevExpress.XtraEditors.SimpleButton mCancelButton;
        private DevExpress.XtraEditors.SimpleButton mSelectAllButton;
        private DevExpress.XtraEditors.SimpleButton mSelectNoneButton;
        
        private PersistenceManager mPersMgr;
        private EntityList<CompanyLocation> mStoreList;
        private System.Collections.ArrayList mLoc;
        /// <summary>
        /// Static, so it outlives the dialog instance and ShowForm can still read it after Dispose;
        /// ShowForm resets it before each showing.
        /// </summary>
        private static Boolean returnValue = false;


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mStoreListLB = new DevExpress.XtraEditors.ListBoxControl();
            this.mStoreListBS = new System.Windows.Forms.BindingSource(this.components);
            this.mSelectButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.mSelectAllButton = new DevExpress.XtraEditors.SimpleButton();
            this.mSelectNoneButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mStoreListLB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mStoreListBS)).BeginInit();
            this.SuspendLayout();
            // 
            // mStoreListLB
            // 
            this.mStoreListLB.DataSource = this.mStoreListBS;
            this.mStoreListLB.DisplayMember = "StoreNum";
            this.mStoreListLB.Location = new System.Drawing.Point(12, 12);
            this.mStoreListLB.Name = "mStoreListLB";
            this.mStoreListLB.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.mStoreListLB.Size = new System.Drawing.Size(207, 298);
            this.mStoreListLB.TabIndex = 0;
            //
            //mStoreListBS
            //
            this.mStoreListBS.DataSource = typeof(Model.CompanyLocation);
            // 
            // mSelectButton
            // 
            this.mSelectButton.Location = new System.Drawing.Point(225, 12);
            this.mSelectButton.Name = "mSelectButton";
            this.mSelectButton.Size = new System.Drawing.Size(75, 23);
            this.mSelectButton.TabIndex = 1;
            this.mSelectButton.Text = "Select";
            this.mSelectButton.Click += new System.EventHandler(this.mSelectButton_Click);
            // 
            // mCancelButton
            // 
            this.mCancelButton.Location = new System.Drawing.Point(225, 42);
            this.mCancelButton.Name = "mCancelButton";
            this.mCancelButton.Size = new System.Drawing.Size(75, 23);
            this.mCancelButton.TabIndex = 2;
            this.mCancelButton.Text = "Cancel";
            this.mCancelButton.Click += new System.EventHandler(this.mCancelButton_Click);
            // 
            // mSelectAllButton
            // 
            this.mSelectAllButton.Location = new System.Drawing.Point(225, 100);
            this.mSelectAllButton.Name = "mSelectAllButton";
            this.mSelectAllButton.Size = new System.Drawing.Size(75, 23);
            this.mSelectAllButton.TabIndex = 3;
            this.mSelectAllButton.Text = "Select All";
            this.mSelectAllButton.Click += new System.EventHandler(this.mSelectAllButton_Click);
            // 
            // mSelectNoneButton
            // 
            this.mSelectNoneButton.Location = new System.Drawing.Point(225, 129);
            this.mSelectNoneButton.Name = "mSelectNoneButton";
            this.mSelectNoneButton.Size = new System.Drawing.Size(75, 23);
            this.mSelectNoneButton.TabIndex = 4;
            this.mSelectNoneButton.Text = "Select None";
            this.mSelectNoneButton.Click += new System.EventHandler(this.mSelectNoneButton_Click);
            // 
            // xAutoPOStoreSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(311, 322);
            this.Controls.Add(this.mSelectNoneButton);
            this.Controls.Add(this.mSelectAllButton);
            this.Controls.Add(this.mCancelButton);
            this.Controls.Add(this.mSelectButton);
            this.Controls.Add(this.mStoreListLB);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "xAutoPOStoreSelect";
            this.ShowInTaskbar = false;
            this.Text = "xAutoPOStoreSelect";
            this.Load += new System.EventHandler(this.xAutoPOStoreSelect_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mStoreListLB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mStoreListBS)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components = null;

        public xAutoPOStoreSelect(PersistenceManager passedin, EntityList<CompanyLocation> storelist)
        {
            InitializeComponent();
            Text = CompanySettings.Default.ProgramName;

            mPersMgr = passedin;
            mStoreList = storelist;
        }

        /// <summary>
        /// The title is set again here with a suffix, replacing the plain program name set in the
        /// constructor.
        /// </summary>
        private void xAutoPOStoreSelect_Load(object sender, EventArgs e)
        {
            this.Text = CompanySettings.Default.ProgramName;
            this.Text += " - Select Location";
            ConfigureBindingSources();
        }

        #region ConfigureBindingSources - binds to controls

        private void ConfigureBindingSources()
        {
            mStoreListBS.DataSource = mStoreList;
        }

        #endregion


        //Needed to open a modal dialog
        public static Boolean ShowForm(PersistenceManager passedin, EntityList<CompanyLocation> storelist)
        {
            // Cleared first so that a true left by an earlier dialog is not returned when this one
            // is cancelled.
            returnValue = false;
            WindowsApplication2.xAutoPOStoreSelect dialog = new WindowsApplication2.xAutoPOStoreSelect(passedin, storelist);
            DialogResult toReturn = dialog.ShowDialog();
            dialog.Dispose();
            return returnValue;
        }

        /// <summary>
        /// FindSelected returns true on both of its paths, so Select always sets the flag before
        /// closing.
        /// </summary>
        private void mSelectButton_Click(object sender, EventArgs e)
        {
            if (FindSelected() == true)
            {
                returnValue = true;
            }
            Close();
        }

        private Boolean FindSelected()
        {
            // A fresh list on each call, so repeated Select clicks never add the same locations
            // twice.
            mLoc = new System.Collections.ArrayList();

            if (mStoreListLB.SelectedIndices.Count > 0)
            {
                DevExpress.XtraEditors.BaseListBoxControl.SelectedIndexCollection sc = mStoreListLB.SelectedIndices;

                for (int i = 0; i < sc.Count; i++)
                {
                    // Selected indices are positions in the binding source, so each one maps back
                    // to its CompanyLocation.
                    mLoc.Add((CompanyLocation)mStoreListBS[sc[i]]);
                }

                CompanySettings.Default.mLocationFilter = mLoc;
                return true;
            }
            else //select all and return all
            {
                // With no selection every location counts; for a list of 4 stores and nothing
                // highlighted, the filter receives all 4.
                for (int i = 0; i < mStoreListBS.Count; i++)
                {
                    mLoc.Add((CompanyLocation)mStoreListBS[i]);
                }
                
                CompanySettings.Default.mLocationFilter = mLoc;
                return true;
            }
        }

        private void mSelectAllButton_Click(object sender, EventArgs e)
        {
            mStoreListLB.SelectAll();
        }

        private void mSelectNoneButton_Click(object sender, EventArgs e)
        {
            mStoreListLB.UnSelectAll();
        }

        /// <summary>
        /// Closing without calling FindSelected leaves the filter unchanged and the flag false.
        /// </summary>
        private void mCancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
