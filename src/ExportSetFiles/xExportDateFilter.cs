/*
 * Shows a modal dialog that asks for a cutoff date and accepts it only if it is not earlier than a
 * minimum the caller supplies. ShowFilter clears the shared static result, shows a new form,
 * disposes it, and then reads the result back. When the user presses Use Filters,
 * CheckSelectedDate first runs CheckToday, which copies the picker value into mCutoff and moves
 * any date from today onward to the current moment. It then runs CheckAgainstMin. On success it
 * stores mCutoff in the static result and closes the form; on failure it shows a message and
 * leaves the dialog open.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraNavBar;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports;


namespace WindowsApplication2.ExportSetFiles
{
    public class xExportDateFilter : DevExpress.XtraEditors.XtraForm
    {
        DevExpress.XtraEditors.SimpleButton  simpleButton1;
        DevExpress.XtraEditors.SimpleButton  mUseFiltersButton;
        DevExpress.XtraEditors.LabelControl mDateFilterLabel1;
        DevExpress.XtraEditors.DateEdit mDateFilter;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Static, so every instance shares it and a value can outlive one dialog; ShowFilter
        /// clears it before each showing.
        /// </summary>
        static DateTime? mReturn                    = null;

        /// <summary>
        /// Working value, set by CheckToday and then tested by CheckAgainstMin.
        /// </summary>
        DateTime                            mCutoff;
        
        DateTime                            mMinimum;

        public xExportDateFilter(DateTime aMinimum)
        {
            InitializeComponent();

            this.Text                       = CompanySettings.Default.ProgramName;
            mMinimum                        = aMinimum;

            this.Cursor                     = Cursors.Default;
        }

        /// <summary>
        /// Returns mReturn, which only a valid Use Filters click sets. Cancel leaves it null.
        /// </summary>
        public static DateTime? ShowFilter(DateTime aMinimum)
        {
            // Needed because the static field may still hold a date from an earlier call.
            mReturn                         = null;
            xExportDateFilter                   mExportDateFilter = new xExportDateFilter(aMinimum);
            DialogResult mResult            = mExportDateFilter.ShowDialog();
            mExportDateFilter.Dispose();

            return mReturn;
        }

        private void xExportDateFilter_Load(object sender, EventArgs e)
        {
            // The picker starts at the current date and time, so pressing Use Filters at once
            // gives a cutoff of now.
            mDateFilter.DateTime            = DateTime.Now;
        }

        void CheckToday()
        {
            mCutoff                         = mDateFilter.DateTime;
            // A picked date on or after today becomes the exact current moment; for example, a
            // pick of tomorrow yields now, while a pick of yesterday is kept as picked.
            if (mCutoff >= DateTime.Today)
            {
                mCutoff                     = DateTime.Now;
            }
        }

        bool CheckAgainstMin()
        {            
            // A cutoff equal to the minimum passes.
            if (mCutoff >= mMinimum)
            {
                return true;
            }
            else
            {                
                return false;
            }
        }

        void CheckSelectedDate()
        {
            CheckToday();
            if (CheckAgainstMin())
            {
                mReturn                     = mCutoff;
                Cursor                      = Cursors.WaitCursor;

                this.Close();
            }
            else
            {
                // The form stays open so another date can be picked.
                XtraMessageBox.Show("Cutoff cannot be before the previous Cutoff Date");
            }
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            Cursor                          = Cursors.WaitCursor;
            // Closing ends ShowDialog, after which ShowFilter disposes the form.
            this.Close();
        }

        private void mUseFiltersButton_Click(object sender, EventArgs e)
        {
            CheckSelectedDate();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.mUseFiltersButton = new DevExpress.XtraEditors.SimpleButton();
            this.mDateFilterLabel1 = new DevExpress.XtraEditors.LabelControl();
            this.mDateFilter = new DevExpress.XtraEditors.DateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateFilter.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateFilter.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButton1
            // 
            this.simpleButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton1.Location = new System.Drawing.Point(145, 59);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(75, 23);
            this.simpleButton1.TabIndex = 35;
            this.simpleButton1.Text = "Cancel";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // mUseFiltersButton
            // 
            this.mUseFiltersButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mUseFiltersButton.Location = new System.Drawing.Point(145, 30);
            this.mUseFiltersButton.Name = "mUseFiltersButton";
            this.mUseFiltersButton.Size = new System.Drawing.Size(75, 23);
            this.mUseFiltersButton.TabIndex = 34;
            this.mUseFiltersButton.Text = "Use Filters";
            this.mUseFiltersButton.Click += new System.EventHandler(this.mUseFiltersButton_Click);
            // 
            // mDateFilterLabel1
            // 
            this.mDateFilterLabel1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mDateFilterLabel1.Appearance.Options.UseFont = true;
            this.mDateFilterLabel1.Location = new System.Drawing.Point(36, 36);
            this.mDateFilterLabel1.Name = "mDateFilterLabel1";
            this.mDateFilterLabel1.Size = new System.Drawing.Size(67, 13);
            this.mDateFilterLabel1.TabIndex = 32;
            this.mDateFilterLabel1.Text = "Date Cutoff:";
            // 
            // mDateFilter
            // 
            this.mDateFilter.EditValue = null;
            this.mDateFilter.Location = new System.Drawing.Point(35, 56);
            this.mDateFilter.Name = "mDateFilter";
            this.mDateFilter.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mDateFilter.Properties.Appearance.Options.UseFont = true;
            this.mDateFilter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mDateFilter.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.mDateFilter.Size = new System.Drawing.Size(89, 20);
            this.mDateFilter.TabIndex = 30;
            // 
            // xExportDateFilter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(232, 122);
            this.ControlBox = false;
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.mUseFiltersButton);
            this.Controls.Add(this.mDateFilterLabel1);
            this.Controls.Add(this.mDateFilter);
            this.Name = "xExportDateFilter";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xExportDateFilter";
            this.Load += new System.EventHandler(this.xExportDateFilter_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mDateFilter.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateFilter.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
