/*
 * A modal tool dialog whose buttons run inventory, vendor, customer and journal imports and
 * updates, and open a debug log viewer. The persistence manager passed in at construction is kept
 * and handed to each import or update helper. Journal import and log viewing first require the
 * employee's sysadmin flag and then a daily security code prompt that returns true. ShowForm
 * builds the dialog, shows it modally and disposes it once it closes.
 */
using System;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using WindowsApplication2.Prompts;

namespace WindowsApplication2
{
    public class xTechnicianToolkit : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton buttonCustomerOnAcctUpdate;
        private DevExpress.XtraEditors.SimpleButton buttonInventoryUpdate;
        private DevExpress.XtraEditors.SimpleButton buttonVendorImport;
        private DevExpress.XtraEditors.SimpleButton buttonCustomerImport;
        private DevExpress.XtraEditors.SimpleButton buttonInventoryImport;
        private DevExpress.XtraEditors.SimpleButton buttonJournalImport;
        private DevExpress.XtraEditors.SimpleButton buttonClose;
        private DevExpress.XtraEditors.SimpleButton buttonLogView;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Supplied by the caller and passed on unchanged to every import and update helper; this
        /// form never creates it.
        /// </summary>
        private PersistenceManager mPersMgr;
        
        public xTechnicianToolkit(PersistenceManager pPersMgr)
        {
            InitializeComponent();
            mPersMgr = pPersMgr;
            
            // Runs after InitializeComponent, which sets Text to the form name, so this program
            // title replaces the designer title.
            this.Text = Helper_Classes.cCompany.ProgramName;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.buttonCustomerOnAcctUpdate = new DevExpress.XtraEditors.SimpleButton();
            this.buttonInventoryUpdate = new DevExpress.XtraEditors.SimpleButton();
            this.buttonVendorImport = new DevExpress.XtraEditors.SimpleButton();
            this.buttonCustomerImport = new DevExpress.XtraEditors.SimpleButton();
            this.buttonInventoryImport = new DevExpress.XtraEditors.SimpleButton();
            this.buttonJournalImport = new DevExpress.XtraEditors.SimpleButton();
            this.buttonClose = new DevExpress.XtraEditors.SimpleButton();
            this.buttonLogView = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Location = new System.Drawing.Point(12, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(475, 38);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "All changes made by the options below are final and cannot be\r\nundone. Use all of these options with caution.";
            // 
            // buttonCustomerOnAcctUpdate
            // 
            this.buttonCustomerOnAcctUpdate.Appearance.Options.UseTextOptions = true;
            this.buttonCustomerOnAcctUpdate.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonCustomerOnAcctUpdate.Location = new System.Drawing.Point(12, 236);
            this.buttonCustomerOnAcctUpdate.Name = "buttonCustomerOnAcctUpdate";
            this.buttonCustomerOnAcctUpdate.Size = new System.Drawing.Size(75, 39);
            this.buttonCustomerOnAcctUpdate.TabIndex = 15;
            this.buttonCustomerOnAcctUpdate.Text = "Customer On Acc Update";
            this.buttonCustomerOnAcctUpdate.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // buttonInventoryUpdate
            // 
            this.buttonInventoryUpdate.Appearance.Options.UseTextOptions = true;
            this.buttonInventoryUpdate.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonInventoryUpdate.Location = new System.Drawing.Point(12, 191);
            this.buttonInventoryUpdate.Name = "buttonInventoryUpdate";
            this.buttonInventoryUpdate.Size = new System.Drawing.Size(75, 39);
            this.buttonInventoryUpdate.TabIndex = 14;
            this.buttonInventoryUpdate.Text = "Inventory Update";
            this.buttonInventoryUpdate.Click += new System.EventHandler(this.buttonInventoryUpdate_Click);
            // 
            // buttonVendorImport
            // 
            this.buttonVendorImport.Appearance.Options.UseTextOptions = true;
            this.buttonVendorImport.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonVendorImport.Location = new System.Drawing.Point(12, 101);
            this.buttonVendorImport.Name = "buttonVendorImport";
            this.buttonVendorImport.Size = new System.Drawing.Size(75, 39);
            this.buttonVendorImport.TabIndex = 13;
            this.buttonVendorImport.Text = "Vendor Import";
            this.buttonVendorImport.Click += new System.EventHandler(this.buttonVendorImport_Click);
            // 
            // buttonCustomerImport
            // 
            this.buttonCustomerImport.Appearance.Options.UseTextOptions = true;
            this.buttonCustomerImport.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonCustomerImport.Location = new System.Drawing.Point(12, 146);
            this.buttonCustomerImport.Name = "buttonCustomerImport";
            this.buttonCustomerImport.Size = new System.Drawing.Size(75, 39);
            this.buttonCustomerImport.TabIndex = 12;
            this.buttonCustomerImport.Text = "Customer Import";
            this.buttonCustomerImport.Click += new System.EventHandler(this.buttonCustomerImport_Click);
            // 
            // buttonInventoryImport
            // 
            this.buttonInventoryImport.Appearance.Options.UseTextOptions = true;
            this.buttonInventoryImport.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonInventoryImport.Location = new System.Drawing.Point(12, 56);
            this.buttonInventoryImport.Name = "buttonInventoryImport";
            this.buttonInventoryImport.Size = new System.Drawing.Size(75, 39);
            this.buttonInventoryImport.TabIndex = 11;
            this.buttonInventoryImport.Text = "Inventory Import";
            this.buttonInventoryImport.Click += new System.EventHandler(this.buttonInventoryImport_Click);
            // 
            // buttonJournalImport
            // 
            this.buttonJournalImport.Appearance.Options.UseTextOptions = true;
            this.buttonJournalImport.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonJournalImport.Location = new System.Drawing.Point(12, 281);
            this.buttonJournalImport.Name = "buttonJournalImport";
            this.buttonJournalImport.Size = new System.Drawing.Size(75, 39);
            this.buttonJournalImport.TabIndex = 16;
            this.buttonJournalImport.Text = "Journal Import";
            this.buttonJournalImport.Click += new System.EventHandler(this.buttonJournalImport_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Appearance.Options.UseTextOptions = true;
            this.buttonClose.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonClose.Location = new System.Drawing.Point(93, 101);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 39);
            this.buttonClose.TabIndex = 17;
            this.buttonClose.Text = "Close";
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // buttonLogView
            // 
            this.buttonLogView.Appearance.Options.UseTextOptions = true;
            this.buttonLogView.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonLogView.Location = new System.Drawing.Point(93, 56);
            this.buttonLogView.Name = "buttonLogView";
            this.buttonLogView.Size = new System.Drawing.Size(75, 39);
            this.buttonLogView.TabIndex = 18;
            this.buttonLogView.Text = "View Log File";
            this.buttonLogView.Click += new System.EventHandler(this.buttonLogView_Click);
            // 
            // xTechnicianToolkit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(500, 334);
            this.ControlBox = false;
            this.Controls.Add(this.buttonLogView);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.buttonJournalImport);
            this.Controls.Add(this.buttonCustomerOnAcctUpdate);
            this.Controls.Add(this.buttonInventoryUpdate);
            this.Controls.Add(this.buttonVendorImport);
            this.Controls.Add(this.buttonCustomerImport);
            this.Controls.Add(this.buttonInventoryImport);
            this.Controls.Add(this.labelControl1);
            this.Name = "xTechnicianToolkit";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xTechnicianToolkit";
            this.Load += new System.EventHandler(this.xTechnicianToolkit_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// ShowDialog blocks until the dialog closes, and a form closed after ShowDialog is not
        /// disposed automatically, so Dispose releases it here.
        /// </summary>
        public static void ShowForm(PersistenceManager pPersMgr)
        {
            WindowsApplication2.xTechnicianToolkit frmX = new WindowsApplication2.xTechnicianToolkit(pPersMgr);
            frmX.ShowDialog();
            frmX.Dispose();
        }

        private void xTechnicianToolkit_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Each import or update handler shows a message box that blocks until it is dismissed,
        /// then calls the helper right away, with no confirmation or cancel step.
        /// </summary>
        private void buttonInventoryImport_Click(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.XtraMessageBox.Show("****BETA**** Inventory Import");
            Helper_Classes.cDataImportClass.InventoryImport(mPersMgr);
        }

        private void buttonVendorImport_Click(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.XtraMessageBox.Show("****BETA**** Vendor Import");
            Helper_Classes.cDataImportClass.VendorImport(mPersMgr);
           
        }

        private void buttonCustomerImport_Click(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.XtraMessageBox.Show("****BETA**** Customer Import");
            Helper_Classes.cDataImportClass.CustomerImport(mPersMgr);
        }

        private void buttonInventoryUpdate_Click(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.XtraMessageBox.Show("****BETA**** Inventory Update");
            Helper_Classes.cDataImportClass.InventoryUpdate(mPersMgr);
        }

        /// <summary>
        /// Handles the Customer On Acc Update button, wired up in InitializeComponent.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.XtraMessageBox.Show("****BETA**** Customer On Acct Update");
            Helper_Classes.cDataImportClass.CustomerOnAccountUpdate(mPersMgr);
        }

        /// <summary>
        /// Both gates must pass: a non-sysadmin gets a refusal message, while a failed security
        /// code prompt simply skips the import.
        /// </summary>
        private void buttonJournalImport_Click(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.XtraMessageBox.Show("****BETA**** Journal Import");
            if (WindowsApplication2.Helper_Classes.cEmployee.IsSysAdmin)
            {//1
                if (WindowsApplication2.Prompts.xDailySecurityCodePrompt.ShowForm())
                {//2
                    WindowsApplication2.Prompts.xJournalImport.ReadJournal(mPersMgr);
                }//2
            }//1
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("You must be a Sysadmin to use this feature.");
            }//1
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            // ControlBox is false, so the title bar has no close box and this button is the form's
            // on-screen way to close it.
            this.Close();
        }

        /// <summary>
        /// Uses the same sysadmin and security code gates as journal import, but a non-sysadmin
        /// gets no refusal message here.
        /// </summary>
        private void buttonLogView_Click(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.XtraMessageBox.Show("****BETA**** Journal Import");
            if (WindowsApplication2.Helper_Classes.cEmployee.IsSysAdmin)
            {//1
                if (WindowsApplication2.Prompts.xDailySecurityCodePrompt.ShowForm())
                {//2
                    WindowsApplication2.Technician.xDebugLogSelect.ShowForm();
                }//2
            }//1
        }
    }
}
