/*
 * Shows a modal dialog that lists the inventory groups from the persistence helper, sorted by
 * display name, and lets the user pick several. On "Use Filters", the ids of the chosen groups and
 * the location ids of each group's company locations are written into the shared CompanySettings
 * and saved, and ShowForm returns true. Cancel leaves the settings unchanged and returns false.
 * Picking nothing counts as picking every group.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using IdeaBlade.Util;
using IdeaBlade.Persistence;
using Model;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2
{
	public class xFilterForm11 : DevExpress.XtraEditors.XtraForm
	{
		#region Private Fields

		private PersistenceManager mPersMgr = null;
		private EntityList<InvGroup> mInvGroup;

		#endregion 

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.SimpleButton mInvUnSelectAll;
		private DevExpress.XtraEditors.SimpleButton mInvSelectAll;
		private DevExpress.XtraEditors.ListBoxControl mInvGroupLB;
		private DevExpress.XtraEditors.SimpleButton simpleButton1;
		private DevExpress.XtraEditors.SimpleButton mUseFiltersButton;
		private BindingSource mInvGroupBS;

		#region Constructor
		public xFilterForm11(PersistenceManager pPersMgr)
		{
			InitializeComponent();
			mPersMgr = pPersMgr;
            this.Text = CompanySettings.Default.ProgramName;
			this.Text += " - Set Filters";
		}

        /// <summary>
        /// Blocks until the dialog closes, then disposes it. mResult is reset first so a value left
        /// by an earlier dialog cannot carry over.
        /// </summary>
        public static bool ShowForm(PersistenceManager pPersMgr)
		{
            xFilterForm11 f = new xFilterForm11(pPersMgr);
            mResult = false;
			f.ShowDialog(); 
			f.Dispose(); 
			f = null;
            return mResult;
		}
		#endregion

        /// <summary>
        /// Static so ShowForm can still read it after the form is disposed. ShowForm clears it
        /// before each dialog, and a button sets it.
        /// </summary>
        private static bool mResult = false;

        private void xFilterForm11_Load(object sender, EventArgs e)
        {
            // ConfigureBindingSources must run first: LoadData fills the list that it creates and
            // binds.
            ConfigureBindingSources();
            LoadData();
        }

        private void ConfigureBindingSources()
        {
            mInvGroup = new EntityList<InvGroup>();
            mInvGroupBS.DataSource = mInvGroup;
        }

        private void LoadData()
        {
            // ReplaceRange swaps in every group at once. The sort key matches the list box's
            // DisplayMember, so rows appear alphabetically.
            mInvGroup.ReplaceRange(cPersistenceHelper.GetInvGroups_All(mPersMgr));
            mInvGroup.ApplySort("DisplayName", ListSortDirection.Ascending, false);
        }

		#region Filter Logic

        /// <summary>
        /// Builds two lists that replace the saved filters. For example, selecting group A
        /// (locations 1, 2) and group B (location 3) gives group ids [A, B] and location ids [1, 2,
        /// 3]. A location that belongs to two selected groups is added once for each group.
        /// </summary>
        private bool SetInvGroupFilter()
        {
            // Build Filters
            // Only Build Where Needed

            ArrayList lInvFilter = new ArrayList();
            ArrayList lLocationFilter = new ArrayList(); 

            // Build Inv Filter
            if (mInvGroupLB.SelectedIndices.Count > 0)
            {
                // The indices are positions in the bound binding source, so they follow its sorted
                // order rather than the load order.
                DevExpress.XtraEditors.BaseListBoxControl.SelectedIndexCollection lSelected = mInvGroupLB.SelectedIndices;
                for (int x = 0; x < lSelected.Count; x++)
                {
                    // Get Inv Group ID
                    lInvFilter.Add(((InvGroup)mInvGroupBS[lSelected[x]]).InvGroupId);
                    InvGroup lInvGroup = (InvGroup)mInvGroupBS[lSelected[x]];
                    foreach (CompanyLocation lLocation in lInvGroup.CompanyLocations)
                    {
                        lLocationFilter.Add(lLocation.LocationId);
                    }
                }

                // Set Filters
                CompanySettings.Default.mInvGroupFilter = lInvFilter;
                CompanySettings.Default.mLocationFilter = lLocationFilter;
                // Both branches return true, so UseFilters always saves.
                return true;
            }
            else
            {
                // Select All
                for (int x = 0; x < mInvGroupBS.Count; x++)
                {
                    // Get Inv Group ID
                    lInvFilter.Add(((InvGroup)mInvGroupBS[x]).InvGroupId);
                    InvGroup lInvGroup = (InvGroup)mInvGroupBS[x];
                    foreach (CompanyLocation lLocation in lInvGroup.CompanyLocations)
                    {
                        lLocationFilter.Add(lLocation.LocationId);
                    }
                }

                // Set Filters
                CompanySettings.Default.mInvGroupFilter = lInvFilter;
                CompanySettings.Default.mLocationFilter = lLocationFilter;
                return true;
            }
        }
       
        private void UseFilters()
        {      
            // Setting DialogResult on a modal form closes it, and ShowDialog in ShowForm then
            // returns.
            if (SetInvGroupFilter())
            {
                mResult = true;
                // Save Settings
                CompanySettings.Default.Save();
                // Use Filters
                this.DialogResult = DialogResult.OK;
            }
        }

		#endregion 

        private void mUseFiltersButton_Click(object sender, EventArgs e)
        {
            UseFilters();
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // ShowForm already cleared mResult. This keeps Cancel at false even if the button is
            // clicked after a result was set.
            mResult = false; 
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void mInvSelectAll_Click(object sender, EventArgs e)
        {
            // The list box uses MultiSimple selection, so SelectAll marks every row. The filter
            // logic then reads every row through SelectedIndices.
            mInvGroupLB.SelectAll(); 
        }

        private void mInvUnSelectAll_Click(object sender, EventArgs e)
        {
            mInvGroupLB.UnSelectAll();             
        }

		#region Windows.Forms Designer Methods
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only managed components in the container are released, and only on an explicit
			// Dispose, not from a finalizer.
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}


		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.mInvUnSelectAll = new DevExpress.XtraEditors.SimpleButton();
            this.mInvSelectAll = new DevExpress.XtraEditors.SimpleButton();
            this.mInvGroupLB = new DevExpress.XtraEditors.ListBoxControl();
            this.mInvGroupBS = new System.Windows.Forms.BindingSource(this.components);
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.mUseFiltersButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupLB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupBS)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(12, 13);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(78, 13);
            this.labelControl1.TabIndex = 53;
            this.labelControl1.Text = "Select Stores:";
            // 
            // mInvUnSelectAll
            // 
            this.mInvUnSelectAll.Location = new System.Drawing.Point(218, 62);
            this.mInvUnSelectAll.Name = "mInvUnSelectAll";
            this.mInvUnSelectAll.Size = new System.Drawing.Size(75, 23);
            this.mInvUnSelectAll.TabIndex = 52;
            this.mInvUnSelectAll.Text = "Select None";
            this.mInvUnSelectAll.Click += new System.EventHandler(this.mInvUnSelectAll_Click);
            // 
            // mInvSelectAll
            // 
            this.mInvSelectAll.Location = new System.Drawing.Point(218, 33);
            this.mInvSelectAll.Name = "mInvSelectAll";
            this.mInvSelectAll.Size = new System.Drawing.Size(75, 23);
            this.mInvSelectAll.TabIndex = 51;
            this.mInvSelectAll.Text = "Select All";
            this.mInvSelectAll.Click += new System.EventHandler(this.mInvSelectAll_Click);
            // 
            // mInvGroupLB
            // 
            this.mInvGroupLB.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mInvGroupLB.Appearance.Options.UseFont = true;
            this.mInvGroupLB.DataSource = this.mInvGroupBS;
            this.mInvGroupLB.DisplayMember = "DisplayName";
            this.mInvGroupLB.Location = new System.Drawing.Point(12, 33);
            this.mInvGroupLB.Name = "mInvGroupLB";
            this.mInvGroupLB.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.mInvGroupLB.Size = new System.Drawing.Size(200, 203);
            this.mInvGroupLB.TabIndex = 50;
            this.mInvGroupLB.ValueMember = "InvGroupId";
            // 
            // mInvGroupBS
            // 
            this.mInvGroupBS.DataSource = typeof(Model.InvGroup);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton1.Location = new System.Drawing.Point(338, 41);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(75, 23);
            this.simpleButton1.TabIndex = 55;
            this.simpleButton1.Text = "Cancel";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // mUseFiltersButton
            // 
            this.mUseFiltersButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mUseFiltersButton.Location = new System.Drawing.Point(338, 12);
            this.mUseFiltersButton.Name = "mUseFiltersButton";
            this.mUseFiltersButton.Size = new System.Drawing.Size(75, 23);
            this.mUseFiltersButton.TabIndex = 54;
            this.mUseFiltersButton.Text = "Use Filters";
            this.mUseFiltersButton.Click += new System.EventHandler(this.mUseFiltersButton_Click);
            // 
            // xFilterForm11
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(425, 252);
            this.ControlBox = false;
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.mUseFiltersButton);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.mInvUnSelectAll);
            this.Controls.Add(this.mInvSelectAll);
            this.Controls.Add(this.mInvGroupLB);
            this.Name = "xFilterForm11";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xFilterForm11";
            this.Load += new System.EventHandler(this.xFilterForm11_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupLB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupBS)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
		#endregion
	}
}
