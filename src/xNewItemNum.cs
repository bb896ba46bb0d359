/*
 * Modal dialog that asks whether a new item gets a system-generated item number or one the user
 * types, and hands the choice back through the static CreateItemNum. CreateItemNum builds the
 * form, shows it modally, disposes it and returns the static mNewSku, which the button handlers
 * set before closing. The text box's ReadOnly flag records which radio option is active: the radio
 * handlers set it, and the OK handler reads it. mNewSku comes back as "*" for a system number and
 * "**" for cancel. For a user number it is the entered text padded to 20 characters and
 * upper-cased, or "" after a duplicate was rejected. Trace lines report construction, load and
 * first-display times when the EditItem debug setting is on.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraReports;
using DevExpress.XtraGrid;

using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2 {
	/// <summary>
	/// Dialog for choosing the item number of a new item.
	/// </summary>
	public class xNewItemNum : DevExpress.XtraEditors.XtraForm {
		private DevExpress.XtraEditors.SimpleButton mCancelButton;
		private DevExpress.XtraEditors.SimpleButton mOkButton;
		private DevExpress.XtraEditors.LabelControl mWarningTBL1;
		private DevExpress.XtraEditors.CheckEdit mUserChoiceRB;
		private DevExpress.XtraEditors.CheckEdit mDefaultChoiceRB;
		private DevExpress.XtraEditors.TextEdit mSkuTextBox;

		// vars ********************************************
		private IdeaBlade.Persistence.PersistenceManager mPersMgr;
		private long mCompanyCode;
		private bool mInEdit;
		private bool mViewInactive;

		// mPublic vars
		private static string mNewSku;

		// Timing Vars
		private DateTime bStart;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			// Only a null value is ever assigned to components in this class, so the guard keeps
			// Dispose from dereferencing it.
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.mCancelButton = new DevExpress.XtraEditors.SimpleButton();
			this.mOkButton = new DevExpress.XtraEditors.SimpleButton();
			this.mUserChoiceRB = new DevExpress.XtraEditors.CheckEdit();
			this.mDefaultChoiceRB = new DevExpress.XtraEditors.CheckEdit();
			this.mSkuTextBox = new DevExpress.XtraEditors.TextEdit();
			this.mWarningTBL1 = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.mUserChoiceRB.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mDefaultChoiceRB.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mSkuTextBox.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// mCancelButton
			// 
			this.mCancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.mCancelButton.Location = new System.Drawing.Point(150, 130);
			this.mCancelButton.Name = "mCancelButton";
			this.mCancelButton.Size = new System.Drawing.Size(75, 23);
			this.mCancelButton.TabIndex = 7;
			this.mCancelButton.Text = "Cancel";
			this.mCancelButton.Click += new System.EventHandler(this.mCancelButton_Click);
			// 
			// mOkButton
			// 
			this.mOkButton.Location = new System.Drawing.Point(18, 130);
			this.mOkButton.Name = "mOkButton";
			this.mOkButton.Size = new System.Drawing.Size(75, 23);
			this.mOkButton.TabIndex = 6;
			this.mOkButton.Text = "Ok";
			this.mOkButton.Click += new System.EventHandler(this.mOKButton_Click);
			// 
			// mUserChoiceRB
			// 
			this.mUserChoiceRB.Location = new System.Drawing.Point(25, 36);
            this.mUserChoiceRB.Name = "mUserChoiceRB";
            this.mUserChoiceRB.Properties.Caption = "Use user specified item number";
            this.mUserChoiceRB.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.mUserChoiceRB.Properties.RadioGroupIndex = 1;
			this.mUserChoiceRB.Size = new System.Drawing.Size(183, 19);
			this.mUserChoiceRB.TabIndex = 1;
			this.mUserChoiceRB.TabStop = false;
			this.mUserChoiceRB.CheckedChanged += new System.EventHandler(this.mUserChoiceRB_CheckedChanged);
			// 
			// mDefaultChoiceRB
			// 
			this.mDefaultChoiceRB.EditValue = true;
			this.mDefaultChoiceRB.Location = new System.Drawing.Point(25, 12);
            this.mDefaultChoiceRB.Name = "mDefaultChoiceRB";
            this.mDefaultChoiceRB.Properties.Caption = "Use system generated item number";
            this.mDefaultChoiceRB.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.mDefaultChoiceRB.Properties.RadioGroupIndex = 1;
			this.mDefaultChoiceRB.Size = new System.Drawing.Size(198, 19);
			this.mDefaultChoiceRB.TabIndex = 0;
			this.mDefaultChoiceRB.CheckedChanged += new System.EventHandler(this.mDefaultChoiceRB_CheckedChanged);
			// 
			// mSkuTextBox
			// 
			this.mSkuTextBox.Location = new System.Drawing.Point(62, 59);
            this.mSkuTextBox.Name = "mSkuTextBox";
            this.mSkuTextBox.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mSkuTextBox.Properties.Appearance.Options.UseFont = true;
			this.mSkuTextBox.Size = new System.Drawing.Size(100, 20);
			this.mSkuTextBox.TabIndex = 2;
			// 
			// mWarningTBL1
			// 
			this.mWarningTBL1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.mWarningTBL1.Location = new System.Drawing.Point(12, 85);
            this.mWarningTBL1.Name = "mWarningTBL1";
			this.mWarningTBL1.Size = new System.Drawing.Size(224, 39);
            this.mWarningTBL1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.mWarningTBL1.TabIndex = 3;
			this.mWarningTBL1.Text = "Warning!!!\r\nItem number cannot be changed\r\nonce the item is created";
			// 
			// xNewItemNum
			// 
			this.AcceptButton = this.mOkButton;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.mCancelButton;
			this.ClientSize = new System.Drawing.Size(248, 178);
			this.ControlBox = false;
			this.Controls.Add(this.mCancelButton);
			this.Controls.Add(this.mOkButton);
			this.Controls.Add(this.mWarningTBL1);
			this.Controls.Add(this.mUserChoiceRB);
			this.Controls.Add(this.mDefaultChoiceRB);
			this.Controls.Add(this.mSkuTextBox);
			this.MaximumSize = new System.Drawing.Size(264, 216);
			this.MinimumSize = new System.Drawing.Size(264, 216);
			this.Name = "xNewItemNum";
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "xNewItemNum";
			this.Load += new System.EventHandler(this.xNewItemNum_Load);
			this.Shown += new System.EventHandler(this.xNewItemNum_Shown);
			((System.ComponentModel.ISupportInitialize)(this.mUserChoiceRB.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mDefaultChoiceRB.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mSkuTextBox.Properties)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
		/// <summary>
		/// Container for designer-created components; the constructor never fills it, so it stays
		/// null unless the designer adds components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#region Constructors
		// ***************************************************************** .
		// Constructors
		// ***************************************************************** .

		// constructor
		public xNewItemNum(IdeaBlade.Persistence.PersistenceManager passedin, long mCompany, bool mVInactive, bool mFromEditItem) {
			DateTime mStart = DateTime.Now;
			InitializeComponent();
			mPersMgr = passedin;
			mCompanyCode = mCompany;
			mViewInactive = mVInactive;
			// Starts read-only to match mDefaultChoiceRB, which the designer checks by default.
			mSkuTextBox.Properties.ReadOnly = true;
			mInEdit = mFromEditItem;
			// Kept so the Shown handler can measure the time from construction to first display,
			// not just the load time.
			bStart = mStart;
			IdeaBlade.Util.TraceFns.WriteLineIf(Settings.DebugSettings.Default.EditItem, "NewItemNum initialization time: " + cConvert.ToTimeDuration(System.DateTime.Now.Subtract(mStart)));

		}
		#endregion


		#region FORM LOAD		
		// ***************************************************************** .
		// FORM LOAD                 Event Handler Class
		// 
		// -- form open tasks.
		// ***************************************************************** .
		private void xNewItemNum_Load(object sender, System.EventArgs e) {
			DateTime mStart = DateTime.Now;
			// The window title is built from the program name setting plus a fixed suffix.
			this.Text = CompanySettings.Default.ProgramName;
			this.Text += " - Create New Item Number";
			mDefaultChoiceRB.Focus();
			IdeaBlade.Util.TraceFns.WriteLineIf(Settings.DebugSettings.Default.EditItem, "NewItemNum _Load time: " + cConvert.ToTimeDuration(System.DateTime.Now.Subtract(mStart)));
		}
		#endregion // FORM LOAD
		// ***************************************************************** .


		#region DisplayForm 
		// ***************************************************************** .
		// DisplayForm
		// Creates the form
		// ***************************************************************** .
		public static string CreateItemNum(IdeaBlade.Persistence.PersistenceManager passedin, long mCompany, bool mVInactive, bool mFromEditItem) {
			xNewItemNum mForm = new xNewItemNum(passedin, mCompany, mVInactive, mFromEditItem);
			DialogResult tResult = mForm.ShowDialog();
			// A form shown with ShowDialog is not disposed when it closes, so it is disposed here
			// before the static result is read.
			mForm.Dispose();
			// mNewSku is static, so all instances share it and its value carries over from one
			// call to the next.
			return mNewSku;
		}
		#endregion // DisplayForm
		// ***************************************************************** .

		// ***************************************************************** .
		// mDefaultChoiceRB_CheckedChanged    Radio CheckedChanged Action             
		//
		// -- system generated number selected, item number box is read only
		// ***************************************************************** 
		private void mDefaultChoiceRB_CheckedChanged(object sender, System.EventArgs e) {
			// Locking the box marks the system-number choice, which the OK handler detects through
			// ReadOnly.
			mSkuTextBox.Properties.ReadOnly = true;
		}
		// ***************************************************************** 


		// ***************************************************************** .
		// mUserChoiceRB_CheckedChanged    Radio CheckedChanged Action
		//
		// -- user specified number selected, item number box is editable
		// ***************************************************************** 
		private void mUserChoiceRB_CheckedChanged(object sender, System.EventArgs e) {
			mSkuTextBox.Properties.ReadOnly = false;
			// Focus moves to the box so the user can type at once after choosing their own number.
			mSkuTextBox.Focus();
		}
		// ***************************************************************** 


		// ***************************************************************** .
		// mCancelButton_Click    Button Click Action
		// ***************************************************************** 
		private void mCancelButton_Click(object sender, System.EventArgs e) {
			// ** -- default return code
			mNewSku = "**";
			// Closing ends ShowDialog, and CreateItemNum then returns the "**" code.
			this.Close();
		}
		// ***************************************************************** 


		// ***************************************************************** .
		// mOKButton_Click    Button Click Action
		// ***************************************************************** 
		private void mOKButton_Click(object sender, System.EventArgs e) {
			// ReadOnly false means the user-number option is active. Empty or whitespace-only
			// input returns without closing, so the dialog stays open.
			if (mSkuTextBox.Properties.ReadOnly == false) {
				if (mSkuTextBox.Text.Length == 0) return;
				if (mSkuTextBox.Text.Trim() == "") return;

				// The limit is checked on trimmed text because stored numbers are padded to 20
				// characters.
				if (mSkuTextBox.Text.Trim().Length > 20) {
					string tMessage = "Item Number cannot be longer than 20 characters.";
					tMessage += Environment.NewLine + "Correct this before continuing.";
                    DevExpress.XtraEditors.XtraMessageBox.Show(tMessage);
					return;
				}

				long tMaxSku = CommonUser.CurrentUser.CompanyInfo.Inventories.Count;

				// ** - take user input and verify Sku
				string addChars = "";
				// Pads to a fixed width of 20 characters. For example, "AB12" has 4 characters, so
				// 16 spaces are appended, giving 20 characters.
				for (int i = 0; i < (20 - mSkuTextBox.Text.Length); i++) {
					addChars += " ";
				}
				string tNewSku = mSkuTextBox.Text + addChars;
				// convert to upper.
				tNewSku = tNewSku.ToUpperInvariant();
				// see if the Sku is already used
                IdeaBlade.Persistence.EntityList<Model.Inventory> tSkuCheck = new IdeaBlade.Persistence.EntityList<Model.Inventory>();
                // The lookup uses the same padded, upper-cased form that will be returned. This
                // way a number already in use is matched whatever case the user typed it in.
                tSkuCheck.ReplaceRange(Helper_Classes.cPersistenceHelper.GetInventory_Sku(mPersMgr, tNewSku, IdeaBlade.Persistence.QueryStrategy.Normal));
                // On a duplicate, mNewSku is cleared and the form is not closed, so the user can
                // correct the entry.
                if (tSkuCheck.Count > 0) {
					MessageBox.Show("Item number already in use");
					mNewSku = "";
				} else {
					mNewSku = tNewSku;
					this.Close();
				}

			} else {
				// The box is read-only only when the system-number option is chosen, so "*" tells
				// the caller to generate the number.
				mNewSku = "*";
				this.Close();
			}
		}
		// ***************************************************************** 

		private void xNewItemNum_Shown(object sender, EventArgs e) {
			// Reports the elapsed time measured from bStart, which the constructor set.
			IdeaBlade.Util.TraceFns.WriteLineIf(Settings.DebugSettings.Default.EditItem, "NewItemNum Shown time: " + cConvert.ToTimeDuration(System.DateTime.Now.Subtract(bStart)));
		}
	}
}
