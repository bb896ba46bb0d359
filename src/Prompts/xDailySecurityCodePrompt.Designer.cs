using System;

namespace WindowsApplication2.Prompts
{
    public class xDailySecurityCodePrompt : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.textSecurityCode = new DevExpress.XtraEditors.TextEdit();
            this.buttonContinue = new DevExpress.XtraEditors.SimpleButton();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.textSecurityCode.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // textSecurityCode
            // 
            this.textSecurityCode.Location = new System.Drawing.Point(35, 32);
            this.textSecurityCode.Name = "textSecurityCode";
            this.textSecurityCode.Properties.PasswordChar = '*';
            this.textSecurityCode.Size = new System.Drawing.Size(100, 20);
            this.textSecurityCode.TabIndex = 0;
            // 
            // buttonContinue
            // 
            this.buttonContinue.Location = new System.Drawing.Point(9, 58);
            this.buttonContinue.Name = "buttonContinue";
            this.buttonContinue.Size = new System.Drawing.Size(75, 23);
            this.buttonContinue.TabIndex = 1;
            this.buttonContinue.Text = "Continue";
            this.buttonContinue.Click += new System.EventHandler(this.buttonContinue_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(90, 58);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(35, 13);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(96, 13);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = "Enter Security Code";
            // 
            // xDailySecurityCodePrompt
            // 
            this.AcceptButton = this.buttonContinue;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(178, 99);
            this.ControlBox = false;
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonContinue);
            this.Controls.Add(this.textSecurityCode);
            this.MaximumSize = new System.Drawing.Size(194, 137);
            this.MinimumSize = new System.Drawing.Size(194, 137);
            this.Name = "xDailySecurityCodePrompt";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xDailySecurityCodePrompt";
            this.Load += new System.EventHandler(this.xDailySecurityCodePrompt_Load);
            ((System.ComponentModel.ISupportInitialize)(this.textSecurityCode.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public xDailySecurityCodePrompt()
        {
            InitializeComponent();

            this.Text = CompanySettings.Default.ProgramName;

            mReturn = false;
        }

        public static bool ShowForm()
        {
            xDailySecurityCodePrompt frm = new xDailySecurityCodePrompt();
            frm.ShowDialog();
            frm.Dispose();
            return mReturn;
        }

        private void xDailySecurityCodePrompt_Load(object sender, EventArgs e)
        {
            int iDay = DateTime.Today.Day;
            int iMonth = DateTime.Today.Month;
            int iTotal = iDay * iMonth;
            string iString = iTotal.ToString();
            string iTStr = Reverse(iString);
            mSecurityCode = iTStr;
        }

        public string Reverse(string s)
        {
            char[] charArray = s.ToCharArray();
            Array.Reverse(charArray);
            return new string(charArray);
        }

        private void buttonContinue_Click(object sender, EventArgs e)
        {
            String iTypedValue;

            iTypedValue = this.textSecurityCode.Text;

            if (iTypedValue == mSecurityCode)
            {
                mReturn = true;
            }
            else
            {
                mReturn = false;
                DevExpress.XtraEditors.XtraMessageBox.Show("Invalid Security Code");
            }

            this.Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            mReturn = false;
            this.Close();
        }

        private string mSecurityCode;
        private static bool mReturn;
        private DevExpress.XtraEditors.TextEdit textSecurityCode;
        private DevExpress.XtraEditors.SimpleButton buttonContinue;
        private DevExpress.XtraEditors.SimpleButton buttonCancel;
        private DevExpress.XtraEditors.LabelControl labelControl1;
    }
}
