using System.Diagnostics;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace WindowsApplication2.User_Controls
{
    public class xHelp_UC : XtraUserControl
    {
        #region Variable Declarations

        private System.ComponentModel.IContainer components = null;
        private IdeaBlade.Persistence.PersistenceManager mPersMgr;
        private SimpleButton buttonEmailSupport;
        private SimpleButton buttonAbout;
        private SimpleButton buttonTechSupport;
        private SimpleButton buttonReleaseNotes;

        #endregion /Variable Declarations

        #region Initialization

        /// <summary>
        /// User control constructor
        /// </summary>
        public xHelp_UC(IdeaBlade.Persistence.PersistenceManager pPersMgr)
        {
            InitializeComponent();

            mPersMgr = pPersMgr;
        }

        #endregion Initialization

        #region User Control Appearance

        #region Control Overrides

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }

        #endregion Control Overrides

        #region Code Generated

        #region InitializeComponent

        /// <summary>
        /// Required method for Designer support - do not modify the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonEmailSupport = new DevExpress.XtraEditors.SimpleButton();
            this.buttonAbout = new DevExpress.XtraEditors.SimpleButton();
            this.buttonTechSupport = new DevExpress.XtraEditors.SimpleButton();
            this.buttonReleaseNotes = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // buttonEmailSupport
            // 
            this.buttonEmailSupport.Appearance.Options.UseTextOptions = true;
            this.buttonEmailSupport.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonEmailSupport.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.buttonEmailSupport.Location = new System.Drawing.Point(3, 86);
            this.buttonEmailSupport.Name = "buttonEmailSupport";
            this.buttonEmailSupport.Size = new System.Drawing.Size(120, 77);
            this.buttonEmailSupport.TabIndex = 13;
            this.buttonEmailSupport.Text = "Email Support";
            this.buttonEmailSupport.Click += new System.EventHandler(this.buttonEmailSupport_Click);
            // 
            // buttonAbout
            // 
            this.buttonAbout.Appearance.Options.UseTextOptions = true;
            this.buttonAbout.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonAbout.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.buttonAbout.Location = new System.Drawing.Point(3, 3);
            this.buttonAbout.Name = "buttonAbout";
            this.buttonAbout.Size = new System.Drawing.Size(120, 77);
            this.buttonAbout.TabIndex = 12;
            this.buttonAbout.Text = "About";
            this.buttonAbout.Click += new System.EventHandler(this.buttonAbout_Click);
            // 
            // buttonTechSupport
            // 
            this.buttonTechSupport.Appearance.Options.UseTextOptions = true;
            this.buttonTechSupport.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonTechSupport.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.buttonTechSupport.Location = new System.Drawing.Point(3, 252);
            this.buttonTechSupport.Name = "buttonTechSupport";
            this.buttonTechSupport.Size = new System.Drawing.Size(120, 77);
            this.buttonTechSupport.TabIndex = 15;
            this.buttonTechSupport.Text = "On-Demand Tech Support";
            this.buttonTechSupport.Click += new System.EventHandler(this.buttonTechSupport_Click);
            // 
            // buttonReleaseNotes
            // 
            this.buttonReleaseNotes.Appearance.Options.UseTextOptions = true;
            this.buttonReleaseNotes.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonReleaseNotes.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.buttonReleaseNotes.Location = new System.Drawing.Point(3, 169);
            this.buttonReleaseNotes.Name = "buttonReleaseNotes";
            this.buttonReleaseNotes.Size = new System.Drawing.Size(120, 77);
            this.buttonReleaseNotes.TabIndex = 14;
            this.buttonReleaseNotes.Text = "Release Notes";
            this.buttonReleaseNotes.Click += new System.EventHandler(this.buttonReleaseNotes_Click);
            // 
            // xHelp_UC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.buttonTechSupport);
            this.Controls.Add(this.buttonReleaseNotes);
            this.Controls.Add(this.buttonEmailSupport);
            this.Controls.Add(this.buttonAbout);
            this.Name = "xHelp_UC";
            this.Size = new System.Drawing.Size(830, 594);
            this.ResumeLayout(false);

        }

        #endregion InitializeComponent

        #endregion Code Generated

        #endregion User Control Appearance

        #region User Control Events

        private void buttonAbout_Click(object sender, System.EventArgs e)
        {
            CompanySettings.Default.autoLogoffOtherFormPause = true;
            CompanySettings.Default.autoLogoffOtherFormReset = true;

            AboutBox.ShowBox();

            CompanySettings.Default.autoLogoffOtherFormStart = true;
        }

        private void buttonEmailSupport_Click(object sender, System.EventArgs e)
        {
            CompanySettings.Default.autoLogoffOtherFormPause = true;
            CompanySettings.Default.autoLogoffOtherFormReset = true;

            xEmailSupport.ShowForm(mPersMgr);

            CompanySettings.Default.autoLogoffOtherFormStart = true;
        }

        private void buttonReleaseNotes_Click(object sender, System.EventArgs e)
        {
            CompanySettings.Default.autoLogoffOtherFormPause = true;
            CompanySettings.Default.autoLogoffOtherFormReset = true;

            Process.Start("http://support.vendor.example/home");

            CompanySettings.Default.autoLogoffOtherFormStart = true;
        }

        private void buttonTechSupport_Click(object sender, System.EventArgs e)
        {
            CompanySettings.Default.autoLogoffOtherFormPause = true;
            CompanySettings.Default.autoLogoffOtherFormReset = true;

            Process.Start("http://connectnow.vendor.example/");

            CompanySettings.Default.autoLogoffOtherFormStart = true;
        }

        #endregion User Control Events
    }
}
