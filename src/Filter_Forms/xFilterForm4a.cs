/*
 * A modal dialog asks the user for a report time period: the past 30, 60, 90 or 120 days, or an
 * explicit date range. All five choices are radio-style check edits in one radio group. Each
 * CheckedChanged handler writes a code into the static mReturn and enables the date editors only
 * for the range option. ShowForm shows the dialog, disposes it and returns that code. For a range,
 * Accept first stores the start and an end that includes the whole last day in CompanySettings.
 */
namespace WindowsApplication2.Filter_Forms
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
	using DevExpress.XtraEditors.Repository;

    public class xFilterForm4a : DevExpress.XtraEditors.XtraForm
    {
        private IContainer components = null;
        private LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton mCancelButton;
        private DevExpress.XtraEditors.SimpleButton mAcceptButton;
        private CheckEdit Past120DaysCB;
        private CheckEdit Past90DaysCB;
        private CheckEdit Past60DaysCB;
        private CheckEdit Past30DaysCB;
        /// <summary>
        /// Holds the result codes: 0 cancel, 1 to 4 for 30, 60, 90 and 120 days, 5 range. It is
        /// static so ShowForm can read it after the form is disposed, and it is shared by every
        /// instance.
        /// </summary>
        private static int mReturn;
        private CheckEdit mDateRange_CE;
        private DateEdit mDateStart_DE;
        private DateEdit mDateEnd_DE;
        private LabelControl labelControl2;

        public xFilterForm4a()
        {
            this.InitializeComponent();
            this.Text = CompanySettings.Default.ProgramName;
        }

        /// <summary>
        /// Returns early on the unchecked event that fires when another option in radio group 1
        /// takes over, so only the newly checked option sets the code.
        /// </summary>
        private void Past120DaysCB_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.Past120DaysCB.Checked) return;
            mReturn = 4;
            mDateStart_DE.Enabled = false;
            mDateEnd_DE.Enabled = false;
        }

        private void Past30DaysCB_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.Past30DaysCB.Checked) return;
            mReturn = 1;
            mDateStart_DE.Enabled = false;
            mDateEnd_DE.Enabled = false;
        }

        private void Past60DaysCB_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.Past60DaysCB.Checked) return;
            mReturn = 2;
            mDateStart_DE.Enabled = false;
            mDateEnd_DE.Enabled = false;
        }

        private void Past90DaysCB_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.Past90DaysCB.Checked) return;
            mReturn = 3;
            mDateStart_DE.Enabled = false;
            mDateEnd_DE.Enabled = false;
        }

        private void mAcceptButton_Click(object sender, EventArgs e)
        {
            if (mReturn == 5)
            {
                // A missing date returns without closing, so the dialog stays open. End example: 5
                // Mar 00:00 plus one day minus 1 ms gives 5 Mar 23:59:59.999.
                if (mDateStart_DE.EditValue == null || mDateEnd_DE.EditValue == null) return;
                DateTime dt = (DateTime)mDateStart_DE.EditValue;
                CompanySettings.Default.mDateFilter1start = dt;
                dt = (DateTime)mDateEnd_DE.EditValue;
                dt = dt.AddDays(1);
                dt = dt.AddMilliseconds(-1);
                CompanySettings.Default.mDateFilter1end = dt;
            }
            this.Close();
        }

        private void mCancelButton_Click(object sender, EventArgs e)
        {
            // Cancel overrides any selected option with 0.
            mReturn = 0;
            mDateStart_DE.Enabled = false;
            mDateEnd_DE.Enabled = false;
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.mCancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.mAcceptButton = new DevExpress.XtraEditors.SimpleButton();
            this.Past120DaysCB = new DevExpress.XtraEditors.CheckEdit();
            this.Past90DaysCB = new DevExpress.XtraEditors.CheckEdit();
            this.Past60DaysCB = new DevExpress.XtraEditors.CheckEdit();
            this.Past30DaysCB = new DevExpress.XtraEditors.CheckEdit();
            this.mDateRange_CE = new DevExpress.XtraEditors.CheckEdit();
            this.mDateStart_DE = new DevExpress.XtraEditors.DateEdit();
            this.mDateEnd_DE = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.Past120DaysCB.Properties.BeginInit();
            this.Past90DaysCB.Properties.BeginInit();
            this.Past60DaysCB.Properties.BeginInit();
            this.Past30DaysCB.Properties.BeginInit();
            this.mDateRange_CE.Properties.BeginInit();
            this.mDateStart_DE.Properties.VistaTimeProperties.BeginInit();
            this.mDateStart_DE.Properties.BeginInit();
            this.mDateEnd_DE.Properties.VistaTimeProperties.BeginInit();
            this.mDateEnd_DE.Properties.BeginInit();
            base.SuspendLayout();
            this.labelControl1.Location = new System.Drawing.Point(70, 0x20);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(0x9c, 13);
            this.labelControl1.TabIndex = 13;
            this.labelControl1.Text = "Select Time Period for the report";
            this.mCancelButton.Location = new System.Drawing.Point(0x8e, 0xcb);
            this.mCancelButton.Name = "mCancelButton";
            this.mCancelButton.Size = new System.Drawing.Size(0x4b, 0x17);
            this.mCancelButton.TabIndex = 12;
            this.mCancelButton.Text = "Cancel";
            this.mCancelButton.Click += new EventHandler(this.mCancelButton_Click);
            this.mAcceptButton.Location = new System.Drawing.Point(60, 0xcb);
            this.mAcceptButton.Name = "mAcceptButton";
            this.mAcceptButton.Size = new System.Drawing.Size(0x4b, 0x17);
            this.mAcceptButton.TabIndex = 11;
            this.mAcceptButton.Text = "Accept";
            this.mAcceptButton.Click += new EventHandler(this.mAcceptButton_Click);
            this.Past120DaysCB.Location = new System.Drawing.Point(0x3d, 0x7e);
            this.Past120DaysCB.Name = "Past120DaysCB";
            this.Past120DaysCB.Properties.Caption = "Past 120 Days";
            this.Past120DaysCB.Properties.CheckStyle = CheckStyles.Radio;
            this.Past120DaysCB.Properties.RadioGroupIndex = 1;
            this.Past120DaysCB.Size = new System.Drawing.Size(0x61, 0x13);
            this.Past120DaysCB.TabIndex = 10;
            this.Past120DaysCB.TabStop = false;
            this.Past120DaysCB.CheckedChanged += new EventHandler(this.Past120DaysCB_CheckedChanged);
            this.Past90DaysCB.Location = new System.Drawing.Point(0x3d, 0x65);
            this.Past90DaysCB.Name = "Past90DaysCB";
            this.Past90DaysCB.Properties.Caption = "Past 90 Days";
            this.Past90DaysCB.Properties.CheckStyle = CheckStyles.Radio;
            this.Past90DaysCB.Properties.RadioGroupIndex = 1;
            this.Past90DaysCB.Size = new System.Drawing.Size(0x61, 0x13);
            this.Past90DaysCB.TabIndex = 9;
            this.Past90DaysCB.TabStop = false;
            this.Past90DaysCB.CheckedChanged += new EventHandler(this.Past90DaysCB_CheckedChanged);
            this.Past60DaysCB.Location = new System.Drawing.Point(0x3d, 0x4c);
            this.Past60DaysCB.Name = "Past60DaysCB";
            this.Past60DaysCB.Properties.Caption = "Past 60 Days";
            this.Past60DaysCB.Properties.CheckStyle = CheckStyles.Radio;
            this.Past60DaysCB.Properties.RadioGroupIndex = 1;
            this.Past60DaysCB.Size = new System.Drawing.Size(0x61, 0x13);
            this.Past60DaysCB.TabIndex = 8;
            this.Past60DaysCB.TabStop = false;
            this.Past60DaysCB.CheckedChanged += new EventHandler(this.Past60DaysCB_CheckedChanged);
            this.Past30DaysCB.Location = new System.Drawing.Point(0x3d, 0x33);
            this.Past30DaysCB.Name = "Past30DaysCB";
            this.Past30DaysCB.Properties.Caption = "Past 30 Days";
            this.Past30DaysCB.Properties.CheckStyle = CheckStyles.Radio;
            this.Past30DaysCB.Properties.RadioGroupIndex = 1;
            this.Past30DaysCB.Size = new System.Drawing.Size(0x61, 0x13);
            this.Past30DaysCB.TabIndex = 7;
            this.Past30DaysCB.TabStop = false;
            this.Past30DaysCB.CheckedChanged += new EventHandler(this.Past30DaysCB_CheckedChanged);
            this.mDateRange_CE.Location = new System.Drawing.Point(0x3d, 0x97);
            this.mDateRange_CE.Name = "mDateRange_CE";
            this.mDateRange_CE.Properties.Caption = "Range:";
            this.mDateRange_CE.Properties.CheckStyle = CheckStyles.Radio;
            this.mDateRange_CE.Properties.RadioGroupIndex = 1;
            this.mDateRange_CE.Size = new System.Drawing.Size(0x3b, 0x13);
            this.mDateRange_CE.TabIndex = 14;
            this.mDateRange_CE.TabStop = false;
            this.mDateRange_CE.CheckedChanged += new EventHandler(this.mDateRange_CE_CheckedChanged);
            this.mDateStart_DE.EditValue = null;
            this.mDateStart_DE.Location = new System.Drawing.Point(0x7e, 150);
            this.mDateStart_DE.Name = "mDateStart_DE";
			this.mDateStart_DE.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
			this.mDateStart_DE.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.mDateStart_DE.Size = new System.Drawing.Size(100, 20);
            this.mDateStart_DE.TabIndex = 15;
            this.mDateEnd_DE.EditValue = null;
            this.mDateEnd_DE.Location = new System.Drawing.Point(0x7e, 0xb0);
            this.mDateEnd_DE.Name = "mDateEnd_DE";
			this.mDateEnd_DE.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
			this.mDateEnd_DE.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.mDateEnd_DE.Size = new System.Drawing.Size(100, 20);
            this.mDateEnd_DE.TabIndex = 0x10;
            this.labelControl2.Location = new System.Drawing.Point(110, 0xb3);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(10, 13);
            this.labelControl2.TabIndex = 0x11;
            this.labelControl2.Text = "to";
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(0x124, 0x10a);
            base.ControlBox = false;
            base.Controls.Add(this.labelControl2);
            base.Controls.Add(this.mDateEnd_DE);
            base.Controls.Add(this.mDateStart_DE);
            base.Controls.Add(this.mDateRange_CE);
            base.Controls.Add(this.labelControl1);
            base.Controls.Add(this.mCancelButton);
            base.Controls.Add(this.mAcceptButton);
            base.Controls.Add(this.Past120DaysCB);
            base.Controls.Add(this.Past90DaysCB);
            base.Controls.Add(this.Past60DaysCB);
            base.Controls.Add(this.Past30DaysCB);
            base.Name = "xFilterForm4a";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "xFilterForm4a";
            base.Load += new EventHandler(this.xFilterForm4a_Load);
            this.Past120DaysCB.Properties.EndInit();
            this.Past90DaysCB.Properties.EndInit();
            this.Past60DaysCB.Properties.EndInit();
            this.Past30DaysCB.Properties.EndInit();
            this.mDateRange_CE.Properties.EndInit();
            this.mDateStart_DE.Properties.VistaTimeProperties.EndInit();
            this.mDateStart_DE.Properties.EndInit();
            this.mDateEnd_DE.Properties.VistaTimeProperties.EndInit();
            this.mDateEnd_DE.Properties.EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private void mDateRange_CE_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.mDateRange_CE.Checked) return;
            mReturn = 5;
            this.mDateStart_DE.Enabled = true;
            this.mDateEnd_DE.Enabled = true;
        }

        public static int ShowForm()
        {
            // ShowDialog blocks until Accept or Cancel closes the form.
            xFilterForm4a edit = new xFilterForm4a();
            edit.ShowDialog();
            edit.Dispose();
            return mReturn;
        }

        private void xFilterForm4a_Load(object sender, EventArgs e)
        {
            // Checking this option fires its handler, which also disables both date editors. Both
            // editors still get today's date, so switching to Range starts from today.
            this.Past30DaysCB.Checked = true;
            mReturn = 1;
            this.mDateStart_DE.EditValue = DateTime.Today;
            this.mDateEnd_DE.EditValue = DateTime.Today;
        }

    }
}
