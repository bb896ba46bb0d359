/*
 * Shows the rows of T that a subclass supplies in a one-column grid and turns the picked row into
 * scorecard data. LoadData fills mChoices from GetChoices, and the grid sees that list through
 * mChoiceBS. Select takes the first selected row, builds a fresh cInventoryKPI, and wraps
 * ProcessTree's rows and ChoiceTitle's title in a cPivotKpiData; Cancel makes an empty one. Both
 * end in LeaveForm, which stores the result in UserControlSettings.Default and sets the leaving
 * flag for whatever reads it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

using WindowsApplication2.Helper_Classes;
using WindowsApplication2.Settings;

namespace WindowsApplication2.Pivot_UserControls
{
    /// <summary>
    /// Lets staff pick one row of T for a scorecard; LeaveForm publishes the result through
    /// UserControlSettings. Each choice control names its rows, how a row becomes scorecard rows
    /// and the scorecard's title.
    /// </summary>
    public abstract class cPivotKpiChoice_UC<T> : DevExpress.XtraEditors.XtraUserControl where T : IdeaBlade.Persistence.Entity
    {
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.BindingSource mChoiceBS;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        protected IdeaBlade.Persistence.PersistenceManager mPersMgr;
        private IdeaBlade.Persistence.EntityList<T> mChoices;
        /// <summary>
        /// This field holds the result until LeaveForm runs. Select reassigns it only when a row is
        /// selected and Cancel always does, so a Select with no selected row publishes whatever it
        /// held before, which is null on first use.
        /// </summary>
        private cPivotKpiData aReturn;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent(string pName, string pCaption, string pFieldName)
        {
            this.components = new System.ComponentModel.Container();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.mChoiceBS = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mSelectButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.mProcessLabel = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mChoiceBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
            this.gridControl1.DataSource = this.mChoiceBS;
            this.gridControl1.Location = new System.Drawing.Point(216, 40);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(324, 384);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // mChoiceBS
            // 
            this.mChoiceBS.DataSource = typeof(T);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDescription});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colDescription
            // 
            this.colDescription.Caption = pCaption;
            this.colDescription.FieldName = pFieldName;
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 0;
            // 
            // mSelectButton
            // 
            this.mSelectButton.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
            this.mSelectButton.Location = new System.Drawing.Point(272, 431);
            this.mSelectButton.Name = "mSelectButton";
            this.mSelectButton.Size = new System.Drawing.Size(75, 23);
            this.mSelectButton.TabIndex = 1;
            this.mSelectButton.Text = "Select";
            this.mSelectButton.Click += new System.EventHandler(this.mSelectButton_Click);
            // 
            // mCancelButton
            // 
            this.mCancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
            this.mCancelButton.Location = new System.Drawing.Point(410, 431);
            this.mCancelButton.Name = "mCancelButton";
            this.mCancelButton.Size = new System.Drawing.Size(75, 23);
            this.mCancelButton.TabIndex = 2;
            this.mCancelButton.Text = "Cancel";
            this.mCancelButton.Click += new System.EventHandler(this.mCancelButton_Click);
            // 
            // mProcessLabel
            // 
            this.mProcessLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
            this.mProcessLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.mProcessLabel.Appearance.Options.UseFont = true;
            this.mProcessLabel.Location = new System.Drawing.Point(317, 460);
            this.mProcessLabel.Name = "mProcessLabel";
            this.mProcessLabel.Size = new System.Drawing.Size(127, 38);
            this.mProcessLabel.TabIndex = 3;
            this.mProcessLabel.Text = "Processing.\r\nPlease Wait......";
            this.mProcessLabel.Visible = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(232, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(281, 19);
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = "Select Department to run Scorecard for.";
            // 
            // the choice control
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.mProcessLabel);
            this.Controls.Add(this.mCancelButton);
            this.Controls.Add(this.mSelectButton);
            this.Controls.Add(this.gridControl1);
            this.Name = pName;
            this.Size = new System.Drawing.Size(803, 580);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mChoiceBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SimpleButton mSelectButton;
        private DevExpress.XtraEditors.SimpleButton mCancelButton;
        private DevExpress.XtraEditors.LabelControl mProcessLabel;
        private DevExpress.XtraEditors.LabelControl labelControl1;

        /// <summary>
        /// InitializeComponent must run first because it creates mChoiceBS, which
        /// ConfigureBindingSources then points at a new empty list. The grid stays empty until
        /// LoadData is called.
        /// </summary>
        protected cPivotKpiChoice_UC(IdeaBlade.Persistence.PersistenceManager pPersMgr, string pName, string pCaption, string pFieldName)
        {
            InitializeComponent(pName, pCaption, pFieldName);

            mPersMgr = pPersMgr;

            ConfigureBindingSources();
        }

        #region what each choice fills in

        /// <summary>
        /// The rows the grid offers.
        /// </summary>
        protected abstract IEnumerable<T> GetChoices();

        /// <summary>
        /// The scorecard rows of the chosen row.
        /// </summary>
        internal abstract ArrayList ProcessTree(cInventoryKPI pInvKpi, T pChoice);

        /// <summary>
        /// The scorecard's title for the chosen row.
        /// </summary>
        protected abstract string ChoiceTitle(T pChoice);

        #endregion

        private void ConfigureBindingSources()
        {
            mChoices = new IdeaBlade.Persistence.EntityList<T>();
            mChoiceBS.DataSource = mChoices;
        }

        /// <summary>
        /// Calling this again queries GetChoices once more. The list object stays the same, so the
        /// binding set up in the constructor keeps working.
        /// </summary>
        public void LoadData()
        {
            mChoices.ReplaceRange(GetChoices());
        }

        private void mSelectButton_Click(object sender, EventArgs e)
        {
            mProcessLabel.Visible = true;
            // Repaints now so the label appears before the tree is processed on the UI thread.
            this.Refresh();

            int[] aRows = gridView1.GetSelectedRows();

            if (aRows.Length > 0)
            {
                // Only the first selected row is used. GetDataSourceRowIndex maps the view row,
                // which may be sorted, back to its index in mChoices.
                T aChoice = mChoices[gridView1.GetDataSourceRowIndex(aRows[0])];
                cInventoryKPI anInvKpi = new cInventoryKPI(mPersMgr, null);
                ArrayList aMonths = ProcessTree(anInvKpi, aChoice);
                aReturn = new cPivotKpiData(aMonths, true);
                aReturn.Title = ChoiceTitle(aChoice);
            }

            // The label is hidden and LeaveForm runs on every path through this handler, including
            // when no row was selected.
            mProcessLabel.Visible = false;
            this.Refresh();
            LeaveForm();
        }

        private void mCancelButton_Click(object sender, EventArgs e)
        {
            aReturn = new cPivotKpiData();
            LeaveForm();
        }

        private void LeaveForm()
        {
            // The result is written before the flag is set, so a reader that reacts to
            // PivotKpiLeavingFilter finds the data already in place.
            UserControlSettings.Default.PivotKpiData = aReturn;
            UserControlSettings.Default.PivotKpiLeavingFilter = true;
        }

        /// <summary>
        /// Returns pInput without leading or trailing white space, so "  Shoes " gives "Shoes". A
        /// null input makes Trim throw, and the catch turns that into an empty string.
        /// </summary>
        protected string trimString(string pInput)
        {
            string aStr = "";

            try
            {
                aStr = pInput.Trim();
            }
            catch
            {
                aStr = "";
            }

            return aStr;
        }
    }
}
