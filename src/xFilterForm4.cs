/*
 * Modal dialog that asks the user to pick one of four time periods and returns the choice as a
 * number. ShowForm builds the form, shows it modally, disposes it, then returns the static
 * mReturn. The Load handler presets mReturn to 1, each CheckedChanged handler overwrites it with 1
 * to 4 as its box becomes checked, and Cancel sets it to 0. The four boxes share radio group 1, so
 * only one stays checked.
 */
#region

using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;

#endregion

namespace WindowsApplication2
{
    public class xFilterForm4 : XtraForm
    {
        /// <summary>
        /// Static so ShowForm can still read it after the form is disposed; 0 means cancelled, and
        /// 1 to 4 match the boxes from top to bottom.
        /// </summary>
        private static int mReturn;

        private CheckEdit Past30DaysCB;

        private CheckEdit Past60DaysCB;

        private CheckEdit Past90DaysCB;

        private CheckEdit Past120DaysCB;

        private SimpleButton mAcceptButton;

        private SimpleButton mCancelButton;

        private LabelControl labelControl1;

        private IContainer components = null;

        public xFilterForm4()
        {
            //
            // The InitializeComponent() call is required for Windows Forms
            // designer support.
            //
            InitializeComponent();
        }

        private void xFilterForm4_Load(object sender, EventArgs e)
        {
            Past30DaysCB.Checked = true;
            // Resets any value left from an earlier showing, so pressing Accept without changes
            // returns 1.
            mReturn = 1;
        }

        public static int ShowForm()
        {
            var F = new xFilterForm4();
            DialogResult dr = F.ShowDialog();
            F.Dispose();
            // Example: the user checks Past 90 Days and presses Accept, so mReturn is 3 and 3 is
            // returned.
            return mReturn;
        }

        #region[CheckChanged Routines]

        private void mAcceptButton_Click(object sender, EventArgs e)
        {
            // Leaves mReturn as the last checked box set it.
            Close();
        }

        private void mCancelButton_Click(object sender, EventArgs e)
        {
            mReturn = 0;
            Close();
        }

        private void Past30DaysCB_CheckedChanged(object sender, EventArgs e)
        {
            // The box that the radio group unchecks also raises CheckedChanged, but its test
            // fails, so the order of the two events does not matter.
            if (Past30DaysCB.Checked)
                mReturn = 1;
        }

        private void Past60DaysCB_CheckedChanged(object sender, EventArgs e)
        {
            if (Past60DaysCB.Checked)
                mReturn = 2;
        }

        private void Past90DaysCB_CheckedChanged(object sender, EventArgs e)
        {
            if (Past90DaysCB.Checked)
                mReturn = 3;
        }

        private void Past120DaysCB_CheckedChanged(object sender, EventArgs e)
        {
            if (Past120DaysCB.Checked)
                mReturn = 4;
        }

        #endregion



        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Forms Designer generated code

        /// <summary>
        /// Gives all four boxes radio group 1 and hides the window's close box, leaving Accept and
        /// Cancel as the visible ways out.
        /// </summary>
        private void InitializeComponent()
        {
            this.Past30DaysCB = new DevExpress.XtraEditors.CheckEdit();
            this.Past60DaysCB = new DevExpress.XtraEditors.CheckEdit();
            this.Past90DaysCB = new DevExpress.XtraEditors.CheckEdit();
            this.Past120DaysCB = new DevExpress.XtraEditors.CheckEdit();
            this.mAcceptButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.Past30DaysCB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Past60DaysCB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Past90DaysCB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Past120DaysCB.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // Past30DaysCB
            // 
            this.Past30DaysCB.Location = new System.Drawing.Point(95, 80);
            this.Past30DaysCB.Name = "Past30DaysCB";
            this.Past30DaysCB.Properties.Caption = "Past 30 Days";
            this.Past30DaysCB.Properties.CheckStyle = ((DevExpress.XtraEditors.Controls.CheckStyles)(-1));
            this.Past30DaysCB.Properties.RadioGroupIndex = 1;
            this.Past30DaysCB.Size = new System.Drawing.Size(97, 19);
            this.Past30DaysCB.TabIndex = 0;
            this.Past30DaysCB.TabStop = false;
            this.Past30DaysCB.CheckedChanged += new System.EventHandler(this.Past30DaysCB_CheckedChanged);
            // 
            // Past60DaysCB
            // 
            this.Past60DaysCB.Location = new System.Drawing.Point(95, 105);
            this.Past60DaysCB.Name = "Past60DaysCB";
            this.Past60DaysCB.Properties.Caption = "Past 60 Days";
            this.Past60DaysCB.Properties.CheckStyle = ((DevExpress.XtraEditors.Controls.CheckStyles)(-1));
            this.Past60DaysCB.Properties.RadioGroupIndex = 1;
            this.Past60DaysCB.Size = new System.Drawing.Size(97, 19);
            this.Past60DaysCB.TabIndex = 1;
            this.Past60DaysCB.TabStop = false;
            this.Past60DaysCB.CheckedChanged += new System.EventHandler(this.Past60DaysCB_CheckedChanged);
            // 
            // Past90DaysCB
            // 
            this.Past90DaysCB.Location = new System.Drawing.Point(95, 130);
            this.Past90DaysCB.Name = "Past90DaysCB";
            this.Past90DaysCB.Properties.Caption = "Past 90 Days";
            this.Past90DaysCB.Properties.CheckStyle = ((DevExpress.XtraEditors.Controls.CheckStyles)(-1));
            this.Past90DaysCB.Properties.RadioGroupIndex = 1;
            this.Past90DaysCB.Size = new System.Drawing.Size(97, 19);
            this.Past90DaysCB.TabIndex = 2;
            this.Past90DaysCB.TabStop = false;
            this.Past90DaysCB.CheckedChanged += new System.EventHandler(this.Past90DaysCB_CheckedChanged);
            // 
            // Past120DaysCB
            // 
            this.Past120DaysCB.Location = new System.Drawing.Point(95, 155);
            this.Past120DaysCB.Name = "Past120DaysCB";
            this.Past120DaysCB.Properties.Caption = "Past 120 Days";
            this.Past120DaysCB.Properties.CheckStyle = ((DevExpress.XtraEditors.Controls.CheckStyles)(-1));
            this.Past120DaysCB.Properties.RadioGroupIndex = 1;
            this.Past120DaysCB.Size = new System.Drawing.Size(97, 19);
            this.Past120DaysCB.TabIndex = 3;
            this.Past120DaysCB.TabStop = false;
            this.Past120DaysCB.CheckedChanged += new System.EventHandler(this.Past120DaysCB_CheckedChanged);
            // 
            // mAcceptButton
            // 
            this.mAcceptButton.Location = new System.Drawing.Point(58, 180);
            this.mAcceptButton.Name = "mAcceptButton";
            this.mAcceptButton.Size = new System.Drawing.Size(75, 23);
            this.mAcceptButton.TabIndex = 4;
            this.mAcceptButton.Text = "Accept";
            this.mAcceptButton.Click += new System.EventHandler(this.mAcceptButton_Click);
            // 
            // mCancelButton
            // 
            this.mCancelButton.Location = new System.Drawing.Point(140, 180);
            this.mCancelButton.Name = "mCancelButton";
            this.mCancelButton.Size = new System.Drawing.Size(75, 23);
            this.mCancelButton.TabIndex = 5;
            this.mCancelButton.Text = "Cancel";
            this.mCancelButton.Click += new System.EventHandler(this.mCancelButton_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(68, 61);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(156, 13);
            this.labelControl1.TabIndex = 6;
            this.labelControl1.Text = "Select Time Period for the report";
            // 
            // xFilterForm4
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 266);
            this.ControlBox = false;
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.mCancelButton);
            this.Controls.Add(this.mAcceptButton);
            this.Controls.Add(this.Past120DaysCB);
            this.Controls.Add(this.Past90DaysCB);
            this.Controls.Add(this.Past60DaysCB);
            this.Controls.Add(this.Past30DaysCB);
            this.Name = "xFilterForm4";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xFilterForm4";
            this.Load += new System.EventHandler(this.xFilterForm4_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Past30DaysCB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Past60DaysCB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Past90DaysCB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Past120DaysCB.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
