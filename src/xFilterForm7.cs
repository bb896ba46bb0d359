/*
 * Modal filter dialog where the user picks a date range, inventory groups (stores) and employees,
 * then writes the choices to CompanySettings.Default and saves them. ShowForm builds the dialog
 * around a PersistenceManager, shows it modally and returns whether the filters were applied. On
 * Load, the binding sources are pointed at entity lists, filled through persistence helper queries
 * and sorted, and both dates default to today. Use Filters runs the date, group and employee
 * setters, where an empty list selection means every row. Users without the right to see other
 * employees' data are limited to their own employee id.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using DevExpress.XtraEditors;


namespace WindowsApplication2
{
    public class xFilterForm7 : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Disposes the components container, which owns both BindingSources, before the base form
        /// cleans up its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Static so ShowForm can still read the outcome after the dialog is disposed. Only
        /// UseFilters sets it true; ShowForm clears it before each dialog and Cancel sets it false.
        /// </summary>
        private static bool mResult = false;

        #region - Members -

        /// <summary>
        /// Passed to the helper queries in LoadData. It is held but never disposed here.
        /// </summary>
        private PersistenceManager mPersMgr;

        /// <summary>
        /// Entity lists behind mInvGroupBS and mEmployeeBS. The listbox indices are read back
        /// through those binding sources, so they must stay in the same order the boxes show.
        /// </summary>
        private EntityList<Model.InvGroup> mInvGroup;
        private EntityList<Model.Employee> mEmployee;

        #endregion

        /// <summary>
        /// Binding sources start out typed by their model class so DisplayMember and ValueMember
        /// resolve. ConfigureBindingSources later swaps in real entity lists. Both listboxes use
        /// MultiSimple, so each click toggles one row.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mInvGroupBS = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.mInvUnSelectAll = new DevExpress.XtraEditors.SimpleButton();
            this.mInvSelectAll = new DevExpress.XtraEditors.SimpleButton();
            this.mInvGroupLB = new DevExpress.XtraEditors.ListBoxControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.mUseFiltersButton = new DevExpress.XtraEditors.SimpleButton();
            this.mDateFilterLabel2 = new DevExpress.XtraEditors.LabelControl();
            this.mDateFilterLabel1 = new DevExpress.XtraEditors.LabelControl();
            this.mDateFilter1end = new DevExpress.XtraEditors.DateEdit();
            this.mDateFilter1start = new DevExpress.XtraEditors.DateEdit();
            this.mEmployeeBS = new System.Windows.Forms.BindingSource(this.components);
            this.mEmployeeLabel = new DevExpress.XtraEditors.LabelControl();
            this.mEmployeeSelectNoneButton = new DevExpress.XtraEditors.SimpleButton();
            this.mEmployeeSelectAllButton = new DevExpress.XtraEditors.SimpleButton();
            this.mEmployeeLB = new DevExpress.XtraEditors.ListBoxControl();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupLB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateFilter1end.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateFilter1end.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateFilter1start.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateFilter1start.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mEmployeeBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mEmployeeLB)).BeginInit();
            this.SuspendLayout();
            // 
            // mInvGroupBS
            // 
            this.mInvGroupBS.DataSource = typeof(Model.InvGroup);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(12, 90);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(78, 13);
            this.labelControl1.TabIndex = 49;
            this.labelControl1.Text = "Select Stores:";
            // 
            // mInvUnSelectAll
            // 
            this.mInvUnSelectAll.Location = new System.Drawing.Point(218, 139);
            this.mInvUnSelectAll.Name = "mInvUnSelectAll";
            this.mInvUnSelectAll.Size = new System.Drawing.Size(75, 23);
            this.mInvUnSelectAll.TabIndex = 48;
            this.mInvUnSelectAll.Text = "Select None";
            this.mInvUnSelectAll.Click += new System.EventHandler(this.mInvUnSelectAll_Click);
            // 
            // mInvSelectAll
            // 
            this.mInvSelectAll.Location = new System.Drawing.Point(218, 110);
            this.mInvSelectAll.Name = "mInvSelectAll";
            this.mInvSelectAll.Size = new System.Drawing.Size(75, 23);
            this.mInvSelectAll.TabIndex = 47;
            this.mInvSelectAll.Text = "Select All";
            this.mInvSelectAll.Click += new System.EventHandler(this.mInvSelectAll_Click);
            // 
            // mInvGroupLB
            // 
            this.mInvGroupLB.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mInvGroupLB.Appearance.Options.UseFont = true;
            this.mInvGroupLB.DataSource = this.mInvGroupBS;
            this.mInvGroupLB.DisplayMember = "DisplayName";
            this.mInvGroupLB.Location = new System.Drawing.Point(12, 110);
            this.mInvGroupLB.Name = "mInvGroupLB";
            this.mInvGroupLB.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.mInvGroupLB.Size = new System.Drawing.Size(200, 203);
            this.mInvGroupLB.TabIndex = 46;
            this.mInvGroupLB.ValueMember = "InvGroupId";
            // 
            // simpleButton1
            // 
            this.simpleButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton1.Location = new System.Drawing.Point(488, 41);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(75, 23);
            this.simpleButton1.TabIndex = 45;
            this.simpleButton1.Text = "Cancel";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // mUseFiltersButton
            // 
            this.mUseFiltersButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mUseFiltersButton.Location = new System.Drawing.Point(488, 12);
            this.mUseFiltersButton.Name = "mUseFiltersButton";
            this.mUseFiltersButton.Size = new System.Drawing.Size(75, 23);
            this.mUseFiltersButton.TabIndex = 44;
            this.mUseFiltersButton.Text = "Use Filters";
            this.mUseFiltersButton.Click += new System.EventHandler(this.mUseFiltersButton_Click);
            // 
            // mDateFilterLabel2
            // 
            this.mDateFilterLabel2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mDateFilterLabel2.Appearance.Options.UseFont = true;
            this.mDateFilterLabel2.Location = new System.Drawing.Point(107, 48);
            this.mDateFilterLabel2.Name = "mDateFilterLabel2";
            this.mDateFilterLabel2.Size = new System.Drawing.Size(14, 13);
            this.mDateFilterLabel2.TabIndex = 43;
            this.mDateFilterLabel2.Text = "To";
            // 
            // mDateFilterLabel1
            // 
            this.mDateFilterLabel1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mDateFilterLabel1.Appearance.Options.UseFont = true;
            this.mDateFilterLabel1.Location = new System.Drawing.Point(13, 25);
            this.mDateFilterLabel1.Name = "mDateFilterLabel1";
            this.mDateFilterLabel1.Size = new System.Drawing.Size(69, 13);
            this.mDateFilterLabel1.TabIndex = 42;
            this.mDateFilterLabel1.Text = "Date Range:";
            // 
            // mDateFilter1end
            // 
            this.mDateFilter1end.EditValue = null;
            this.mDateFilter1end.Location = new System.Drawing.Point(133, 45);
            this.mDateFilter1end.Name = "mDateFilter1end";
            this.mDateFilter1end.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mDateFilter1end.Properties.Appearance.Options.UseFont = true;
            this.mDateFilter1end.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mDateFilter1end.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.mDateFilter1end.Size = new System.Drawing.Size(89, 20);
            this.mDateFilter1end.TabIndex = 41;
            // 
            // mDateFilter1start
            // 
            this.mDateFilter1start.EditValue = null;
            this.mDateFilter1start.Location = new System.Drawing.Point(12, 45);
            this.mDateFilter1start.Name = "mDateFilter1start";
            this.mDateFilter1start.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mDateFilter1start.Properties.Appearance.Options.UseFont = true;
            this.mDateFilter1start.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mDateFilter1start.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.mDateFilter1start.Size = new System.Drawing.Size(89, 20);
            this.mDateFilter1start.TabIndex = 40;
            // 
            // mEmployeeBS
            // 
            this.mEmployeeBS.DataSource = typeof(Model.Employee);
            // 
            // mEmployeeLabel
            // 
            this.mEmployeeLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mEmployeeLabel.Appearance.Options.UseFont = true;
            this.mEmployeeLabel.Location = new System.Drawing.Point(329, 90);
            this.mEmployeeLabel.Name = "mEmployeeLabel";
            this.mEmployeeLabel.Size = new System.Drawing.Size(102, 13);
            this.mEmployeeLabel.TabIndex = 53;
            this.mEmployeeLabel.Text = "Select Employees:";
            // 
            // mEmployeeSelectNoneButton
            // 
            this.mEmployeeSelectNoneButton.Location = new System.Drawing.Point(481, 139);
            this.mEmployeeSelectNoneButton.Name = "mEmployeeSelectNoneButton";
            this.mEmployeeSelectNoneButton.Size = new System.Drawing.Size(75, 23);
            this.mEmployeeSelectNoneButton.TabIndex = 52;
            this.mEmployeeSelectNoneButton.Text = "Select None";
            this.mEmployeeSelectNoneButton.Click += new System.EventHandler(this.mEmployeeSelectNoneButton_Click);
            // 
            // mEmployeeSelectAllButton
            // 
            this.mEmployeeSelectAllButton.Location = new System.Drawing.Point(481, 110);
            this.mEmployeeSelectAllButton.Name = "mEmployeeSelectAllButton";
            this.mEmployeeSelectAllButton.Size = new System.Drawing.Size(75, 23);
            this.mEmployeeSelectAllButton.TabIndex = 51;
            this.mEmployeeSelectAllButton.Text = "Select All";
            this.mEmployeeSelectAllButton.Click += new System.EventHandler(this.mEmployeeSelectAllButton_Click);
            // 
            // mEmployeeLB
            // 
            this.mEmployeeLB.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mEmployeeLB.Appearance.Options.UseFont = true;
            this.mEmployeeLB.DataSource = this.mEmployeeBS;
            this.mEmployeeLB.DisplayMember = "UserName";
            this.mEmployeeLB.Location = new System.Drawing.Point(329, 110);
            this.mEmployeeLB.Name = "mEmployeeLB";
            this.mEmployeeLB.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.mEmployeeLB.Size = new System.Drawing.Size(146, 203);
            this.mEmployeeLB.TabIndex = 50;
            this.mEmployeeLB.ValueMember = "EmployeeId";
            // 
            // xFilterForm7
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(575, 334);
            this.ControlBox = false;
            this.Controls.Add(this.mEmployeeLabel);
            this.Controls.Add(this.mEmployeeSelectNoneButton);
            this.Controls.Add(this.mEmployeeSelectAllButton);
            this.Controls.Add(this.mEmployeeLB);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.mInvUnSelectAll);
            this.Controls.Add(this.mInvSelectAll);
            this.Controls.Add(this.mInvGroupLB);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.mUseFiltersButton);
            this.Controls.Add(this.mDateFilterLabel2);
            this.Controls.Add(this.mDateFilterLabel1);
            this.Controls.Add(this.mDateFilter1end);
            this.Controls.Add(this.mDateFilter1start);
            this.Name = "xFilterForm7";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xFilterForm7";
            this.Load += new System.EventHandler(this.xFilterForm7_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupLB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateFilter1end.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateFilter1end.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateFilter1start.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateFilter1start.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mEmployeeBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mEmployeeLB)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.BindingSource mInvGroupBS;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton mInvUnSelectAll;
        private DevExpress.XtraEditors.SimpleButton mInvSelectAll;
        private DevExpress.XtraEditors.ListBoxControl mInvGroupLB;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton mUseFiltersButton;
        private DevExpress.XtraEditors.LabelControl mDateFilterLabel2;
        private DevExpress.XtraEditors.LabelControl mDateFilterLabel1;
        private DevExpress.XtraEditors.DateEdit mDateFilter1end;
        private DevExpress.XtraEditors.DateEdit mDateFilter1start;
        private System.Windows.Forms.BindingSource mEmployeeBS;
        private DevExpress.XtraEditors.LabelControl mEmployeeLabel;
        private DevExpress.XtraEditors.SimpleButton mEmployeeSelectNoneButton;
        private DevExpress.XtraEditors.SimpleButton mEmployeeSelectAllButton;
        private DevExpress.XtraEditors.ListBoxControl mEmployeeLB;

        private System.ComponentModel.IContainer components = null;
        #region "Constructors"


        /// <summary>
        /// Only stores the manager and sets the title. No data is loaded until the Load event runs.
        /// </summary>
        public xFilterForm7(PersistenceManager pPersMgr)
        {
            InitializeComponent();
            mPersMgr = pPersMgr;
            this.Text = CompanySettings.Default.ProgramName;
            this.Text += " - Set Filters";
        }

        #endregion

        #region "Local Shared Functions"

        /// <summary>
        /// Clears the shared result before showing the dialog. It then disposes the form
        /// explicitly, because a form shown with ShowDialog is not disposed on close. The result is
        /// read from the static field after disposal.
        /// </summary>
        public static bool ShowForm(PersistenceManager pPersMgr)
        {
            xFilterForm7 dlg = new xFilterForm7(pPersMgr);
            mResult = false;
            dlg.ShowDialog();
            dlg.Dispose();
            return mResult;
        }

        #endregion

        #region "Form Events"

        /// <summary>
        /// The order matters: the lists must exist before LoadData fills them. Both dates must be
        /// set before FormatEndDate1, which casts EditValue to DateTime and would throw on null.
        /// </summary>
        private void xFilterForm7_Load(System.Object sender, System.EventArgs e)
        {
            ConfigureBindingSources();
            LoadData();
            this.mDateFilter1start.EditValue = System.DateTime.Today;
            this.mDateFilter1end.EditValue = System.DateTime.Today;
            FormatEndDate1();
        }

        #endregion

        #region "Form Functions"

        private void ConfigureBindingSources()
        {
            mInvGroup = new EntityList<Model.InvGroup>();
            mInvGroupBS.DataSource = mInvGroup;
            mEmployee = new EntityList<Model.Employee>();
            mEmployeeBS.DataSource = mEmployee;

        }

        private void LoadData()
        {
            // ReplaceRange swaps out the whole contents, then each list is sorted by the same
            // property its listbox displays.
            mInvGroup.ReplaceRange(Helper_Classes.cPersistenceHelper.GetInvGroups_All(mPersMgr));
            mInvGroup.ApplySort("DisplayName", ListSortDirection.Ascending, false);
            mEmployee.ReplaceRange(Helper_Classes.cPersistenceHelper.GetEmployee_ActiveSorted(mPersMgr));
            mEmployee.ApplySort("UserName", ListSortDirection.Ascending, false);
        }

        /// <summary>
        /// Builds two lists: the selected group ids, and every location id belonging to those
        /// groups. With no selection, all groups are used. For example, picking two groups with 3
        /// and 1 locations gives 2 group ids and 4 location ids; a location shared by two groups is
        /// added twice. It always returns true.
        /// </summary>
        private bool SetInvGroupFilter()
        {
            ArrayList lInvGroupIdList = new ArrayList();
            ArrayList lLocationIdList = new ArrayList();

            if (this.mInvGroupLB.SelectedIndices.Count > 0)
            {
                DevExpress.XtraEditors.BaseListBoxControl.SelectedIndexCollection indexCollection;
                indexCollection = this.mInvGroupLB.SelectedIndices;
                
                for (int i = 0; i < indexCollection.Count; i++)
                {
                    // The selected indices refer to positions in the sorted binding source, so
                    // indexing mInvGroupBS returns the row the user actually sees.
                    lInvGroupIdList.Add(((Model.InvGroup)(mInvGroupBS[indexCollection[i]])).InvGroupId);

                    // Set Location collections
                    Model.InvGroup lRow = (Model.InvGroup)mInvGroupBS[indexCollection[i]];
                    foreach (Model.CompanyLocation lLoc in lRow.CompanyLocations)
                    {
                        lLocationIdList.Add(((Model.CompanyLocation)lLoc).LocationId);
                    }  
                }

                // Save selections
                CompanySettings.Default.mInvGroupFilter = lInvGroupIdList;
                CompanySettings.Default.mLocationFilter = lLocationIdList;

                return true;
            }
            else
            {
                for (int i = 0; i < this.mInvGroupBS.Count; i++)
                {
                    lInvGroupIdList.Add(((Model.InvGroup)(mInvGroupBS[i])).InvGroupId);

                    // Set Location collections
                    Model.InvGroup lRow = (Model.InvGroup)mInvGroupBS[i];
                    foreach (Model.CompanyLocation lLoc in lRow.CompanyLocations)
                    {
                        lLocationIdList.Add(((Model.CompanyLocation)lLoc).LocationId);
                    }  
                }

                // Save selections
                CompanySettings.Default.mInvGroupFilter = lInvGroupIdList;
                CompanySettings.Default.mLocationFilter = lLocationIdList;

                return true;
            }
        }

        /// <summary>
        /// Users allowed to see other employees get their selection, or every active employee when
        /// nothing is selected. Everyone else gets a one-item list with their own id, whatever they
        /// picked. It always returns true.
        /// </summary>
        private bool SetEmployeeFilter()
        {
            if (Helper_Classes.cEmployee.Sec_SeeDataOnOtherEmployees)
            {
                ArrayList lEmployeeIdList = new ArrayList();

                if (this.mEmployeeLB.SelectedIndices.Count > 0)
                {
                    DevExpress.XtraEditors.BaseListBoxControl.SelectedIndexCollection indexCollection;
                    indexCollection = this.mEmployeeLB.SelectedIndices;

                    for (int i = 0; i < indexCollection.Count; i++)
                    {
                        lEmployeeIdList.Add(((Model.Employee)(mEmployeeBS[indexCollection[i]])).EmployeeId);
                    }
                    // Save selections
                    CompanySettings.Default.mEmployeeFilter = lEmployeeIdList;
                    return true;
                }
                else
                {
                    for (int i = 0; i < mEmployeeBS.Count; i++)
                    {
                        lEmployeeIdList.Add(((Model.Employee)(mEmployeeBS[i])).EmployeeId);
                    }
                    // Save selections
                    CompanySettings.Default.mEmployeeFilter = lEmployeeIdList;
                    return true;
                }
            }
            else
            {
                // Set employee filter to contain only entry for currently logged in user
                ArrayList lEmployeeIdList = new ArrayList();
                lEmployeeIdList.Add(CommonUser.CurrentUser.EmployeeId);
                CompanySettings.Default.mEmployeeFilter = lEmployeeIdList;
                return true;
            }
        }

        /// <summary>
        /// Returns false, saving nothing, when the helper reports the dates are not entered. The
        /// end date is stretched to the end of its day before the comparison. So a start and end
        /// both set to today passes: the end becomes today 23:59:59.999, which is at or after
        /// today's start.
        /// </summary>
        private bool SetDate1Filter()
        {
            if (!Helper_Classes.cFilterFormLayout.DatesEntered(mDateFilter1start, mDateFilter1end))
                return false;
            FormatEndDate1();
            if (((System.DateTime)(this.mDateFilter1end.EditValue)) >=
                                (System.DateTime)this.mDateFilter1start.EditValue)
            {
                CompanySettings.Default.mDateFilter1start = (System.DateTime)this.mDateFilter1start.EditValue;
                CompanySettings.Default.mDateFilter1end = (System.DateTime)this.mDateFilter1end.EditValue;
                return true;
            }
            else
            {
                // Shows the message and leaves the dialog open so the user can correct the dates.
                MessageBox.Show("End Date cannot be before start date");
                return false;
            }
        }

        private void UseFilters()
        {
            // The single & means all three setters run even when the date check fails. In that
            // case the group and employee filters are already written to CompanySettings.Default
            // in memory, but they are not saved and mResult stays false.
            if (SetDate1Filter() & SetInvGroupFilter() & SetEmployeeFilter())
            {
                mResult = true;
                CompanySettings.Default.Save();
                // Setting DialogResult on a modal form closes it, which lets ShowDialog in
                // ShowForm return.
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }

        #endregion

        #region "Control Events"

        private void mUseFiltersButton_Click(object sender, System.EventArgs e)
        {
            UseFilters();
        }


        /// <summary>
        /// Writes no settings. It clears the result so ShowForm reports false.
        /// </summary>
        private void simpleButton1_Click(object sender, System.EventArgs e)
        {
            mResult = false;
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Toggles the selection of every group row. The matching Select None handler clears it,
        /// which SetInvGroupFilter then treats as all groups.
        /// </summary>
        private void mInvSelectAll_Click(object sender, System.EventArgs e)
        {
            this.mInvGroupLB.SelectAll();
        }

        private void mInvUnSelectAll_Click(object sender, System.EventArgs e)
        {
            this.mInvGroupLB.UnSelectAll();
        }

        private void mEmployeeSelectAllButton_Click(object sender, System.EventArgs e)
        {
            this.mEmployeeLB.SelectAll();
        }

        private void mEmployeeSelectNoneButton_Click(object sender, System.EventArgs e)
        {
            this.mEmployeeLB.UnSelectAll();
        }

        /// <summary>
        /// Keeps the calendar day of the end date and sets the time to 23:59:59.999, so the range
        /// includes that whole last day. For example, day D at 10:15 becomes day D at 23:59:59.999.
        /// EditValue must hold a DateTime, or the cast throws.
        /// </summary>
        private void FormatEndDate1()
        {
            DateTime lDT = new System.DateTime(((System.DateTime)this.mDateFilter1end.EditValue).Year,
                                    ((System.DateTime)this.mDateFilter1end.EditValue).Month,
                                    ((System.DateTime)this.mDateFilter1end.EditValue).Day, 23, 59, 59, 999);

            this.mDateFilter1end.EditValue = lDT;
        }
        #endregion
    }
}
