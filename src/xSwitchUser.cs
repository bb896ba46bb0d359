/*
 * A modal dialog that switches the signed-in user by checking typed credentials against the
 * employees of the current user's company. ShowForm shows it and returns true only when the dialog
 * ends with OK. On load, an empty employee list is bound to mEmployeeBS and then filled by a query
 * on CompanyCode. Login copies the text boxes into fields and runs ValidateCredentials. That
 * method finds the employee by padded user name and compares a hash of the password. On a match it
 * installs the employee and a role-based principal as the current user, then sets OK.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Security.Principal;
using System.Threading;
using System.Text;
using System.Windows.Forms;

using IdeaBlade.Util;
using IdeaBlade.UI.WinForms;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;

using Model;


namespace WindowsApplication2 {
    /// <summary>
    /// AcceptButton is mLogin and CancelButton is mCancel, so Enter starts validation and Esc
    /// cancels.
    /// </summary>
    public class xSwitchUser : DevExpress.XtraEditors.XtraForm {

        PersistenceManager mPersMgr;

	private const int TIMER_INTERVAL = 50;

	
        /// <summary>
        /// mUsername and mPassword are set from the text boxes by mStartValidation before
        /// InputIsValid or ValidateCredentials reads them.
        /// </summary>
        string mDomain = "", mUsername, mPassword;
        /// <summary>
        /// Index of the matched employee in mEmployeeBS; BindingSource.Find gives -1 when nothing
        /// matches.
        /// </summary>
        int mPosition;

	#region Private Fields
        /// <summary>
        /// This same list is the DataSource of mEmployeeBS, so refilling it with ReplaceRange
        /// updates the binding source.
        /// </summary>
        private IdeaBlade.Persistence.EntityList<Model.Employee> mEmployee;
        private Model.Employee mUser;
        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.SimpleButton mLogin;
        private DevExpress.XtraEditors.SimpleButton mCancel;
        private DevExpress.XtraEditors.LabelControl mUsernameLabel;
        private DevExpress.XtraEditors.TextEdit mUsernameBox;
        private DevExpress.XtraEditors.LabelControl mPasswordLabel;
        private DevExpress.XtraEditors.TextEdit mPasswordBox;
        private BindingSource mEmployeeBS;
        private int mCompanyCode;
        private System.Windows.Forms.Timer timer1;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl timeOutLabel;

	/// <summary>
	/// A form shown with ShowDialog is not disposed on close, so it is disposed here after its
	/// result is read.
	/// </summary>
	public static bool ShowForm(string pLoginDialogTitle, PersistenceManager passedin) {


	    xSwitchUser login = new xSwitchUser(pLoginDialogTitle, passedin);

            DialogResult result = login.ShowDialog();
            login.Dispose();
            
	    return (DialogResult.OK == result);

	}

    public xSwitchUser(string pLoginFormTitle, PersistenceManager passedin)
    {
        InitializeComponent();

        mPersMgr = passedin;

        this.StartPosition = FormStartPosition.CenterScreen;
        this.Text = pLoginFormTitle;   
    }


		#region Private Methods


		/// <summary>
		/// ConfigureBindingSources must run before LoadData, because LoadData fills the list it
		/// creates. The auto-logoff notice is shown once, and its flag is cleared so the next
		/// dialog does not show it.
		/// </summary>
		private void xSwitchUser_Load(Object sender, System.EventArgs e) {
            InitializePersistanceManager();
            ConfigureBindingSources();
            LoadData();

            if(CompanySettings.Default.autoLogoffTriggered == true)
            {
                timeOutLabel.Visible = true;
                CompanySettings.Default.autoLogoffTriggered = false;
            }

			this.Focus();
		}

		private void InitializePersistanceManager() {
		}


		private void ConfigureBindingSources() {
            
			mEmployee = new EntityList<Employee>();
			mEmployeeBS.DataSource = mEmployee;

		}


		private void LoadData() {
            //Adding company code to the query parameters so that we load user information only for the company in which the Real-Time POS Headoffice application
            //is installed
            mCompanyCode = (int) CommonUser.CurrentUser.CompanyCode;
			RdbQuery query = new RdbQuery(typeof(Model.Employee));

            string FieldName = "CompanyCode";
			query.AddClause(FieldName, EntityQueryOp.EQ, mCompanyCode);
			mEmployee.ReplaceRange(mPersMgr.GetEntities<Employee>(query));
		}


               

		/// <summary>
		/// FirstLogin is cleared in memory only; the Save in ValidateCredentials persists it on a
		/// successful match.
		/// </summary>
		private void mLogin_Click(object sender, System.EventArgs e) {
            if (CompanySettings.Default.FirstLogin == true) {
                CompanySettings.Default.FirstLogin = false;

            } 

            mStartValidation();

		}


		private void mCancel_Click(object sender, System.EventArgs e) {
            CompanySettings.Default.UserLoggedIn = false;
            
            this.DialogResult = DialogResult.Cancel;
            this.Close();


		}


        private void mStartValidation()
        {

            mUsername = mUsernameBox.Text;
            mPassword = mPasswordBox.Text;

            ValidateCredentials();
        }

        private void ValidateCredentials()
        {
            if (!InputIsValid()) return;

            if (mUsername == "")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Username cannot be blank");
                return;
            }

            // note: need to pad for comparison because the Database has fixed length fields
            int maxUserNameLength = ((Employee)mEmployeeBS.Current).UserName.Length;
            string userName = mUsername.PadRight(maxUserNameLength, ' ');

            // Find its index
            mPosition = mEmployeeBS.Find
              ("UserName", userName);

            // If found set it to the form.
            if ((0 <= mPosition) & (mPosition < mEmployeeBS.Count))
            {
                mUser = (Employee)mEmployeeBS[mPosition];
                // The stored password is trimmed so it compares against the hash without the
                // field's padding; y is 0 only when the two strings are equal.
                string pass = CryptoFns.MD5HashUTF16ToString(mPassword);
                int y = (pass.CompareTo(mUser.Password.ToString().Trim()));
                if (y == 0)
                {
                    if (CheckCompanyCode())
                    {
                        // The principal is attached to this thread only and is also kept on the
                        // user object for later lookups.
                        CommonUser.CurrentUser = mUser;
                        IIdentity id = new GenericIdentity(mUsername);
                        IPrincipal prin = new GenericPrincipal(id, GetRoles(mUser));
                        Thread.CurrentPrincipal = prin;
                        CommonUser.CurrentUser.Principal = Thread.CurrentPrincipal;

                        // Setting a DialogResult other than None closes the modal dialog, which
                        // ends ShowDialog in ShowForm.
                        this.DialogResult = DialogResult.OK;
                        CompanySettings.Default.CancelOnLogin = 0;
                        CompanySettings.Default.Save();
                    }
                    
                } 

                // When the password matches but CheckCompanyCode fails, no message is shown and
                // the dialog stays open.
                if (y != 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Invalid Password");
                }

            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Invalid Username");
            }

        }


        /// <summary>
        /// Copies each role name in order, so roles Admin and Cashier give the array {"Admin",
        /// "Cashier"}, the string[] that GenericPrincipal takes.
        /// </summary>
        string[] GetRoles(Employee pUser)
        {

            ArrayList roleNames = new ArrayList();

            foreach (Role x in pUser.Roles)
            {
                roleNames.Add(x.Name);
            }

            //you must copy the role names over because this Array contains 
            // ArrayLists aren't compatible with IPrinciple role security. 
            // You must copy the ArrayList over to simple string array.  
            return (string[])roleNames.ToArray(typeof(string));
        }




        /// <summary>
        /// Logs in through LoginClientCore with the stored fields. It logs out again if the company
        /// check fails, and passes any exception to DisplayErrorMessage.
        /// </summary>
        private void DoLogin() {
                
			if (!InputIsValid()) return;

			using (new WaitCursor(this)) {
				try {
					LoginClientCore.Instance.Login(mPersMgr, mUsername, mPassword, mDomain);

                    if (CheckCompanyCode())
                    {
                        CompanySettings.Default.UserLoggedIn = true;
                        this.DialogResult = DialogResult.OK;
                        CompanySettings.Default.CancelOnLogin = 0;
                        CompanySettings.Default.Save();
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Sorry, invalid login.");
                        mPersMgr.Logout();
                    }

				} catch (Exception ex) {
					DisplayErrorMessage(ex);
				}
			}
            
            
		}


		private void DisplayErrorMessage(Exception pException) {

		}


		/// <summary>
		/// Collects every problem before showing it, so blank name and password give one box with
		/// two lines.
		/// </summary>
		public bool InputIsValid() {

			StringBuilder errors = new StringBuilder();

			if (mUsername == string.Empty) {
				errors.Append("Please enter a user name." + Environment.NewLine);	
			}

			if (mPassword == string.Empty) {
                errors.Append("Please enter a password." + Environment.NewLine);  
			}
			if (errors.ToString() == "")
			{
				return true;
			}
			else
			{
				DevExpress.XtraEditors.XtraMessageBox.Show(errors.ToString());
				return false;
			}
				
		}




        /// <summary>
        /// Returns true when at least one CompanyInfo row has the current user's company code. The
        /// query is CacheOnly, so it sees only entities already in mPersMgr's cache and does not go
        /// to the database.
        /// </summary>
        private Boolean CheckCompanyCode()
        {
            int companyCodeFromDB = (int)CommonUser.CurrentUser.CompanyCode;
            string tmpCompanyCode = companyCodeFromDB.ToString();

            StringCollection tmpCompanyCodes = CompanySettings.Default.ValidCompanyCodes;

            EntityList<CompanyInfo> mCompanyCodeBK = new EntityList<CompanyInfo>();

            RdbQuery query = new RdbQuery(typeof(CompanyInfo));
            query.AddClause("CompanyCode", EntityQueryOp.EQ, companyCodeFromDB);
            mCompanyCodeBK.ReplaceRange(mPersMgr.GetEntities<CompanyInfo>(query, QueryStrategy.CacheOnly));

            if (mCompanyCodeBK.Count > 0)
            {
                return true;
            }
            else
            {
                return false;
            }

        }

		#endregion

        #region Dispose
  		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#endregion
      
        #region GenericWinForm Designer generated code
        private void InitializeComponent() {
				this.components = new System.ComponentModel.Container();
                this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
                this.timeOutLabel = new DevExpress.XtraEditors.LabelControl();
                this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
                this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
                this.label1 = new DevExpress.XtraEditors.LabelControl();
                this.mLogin = new DevExpress.XtraEditors.SimpleButton();
                this.mCancel = new DevExpress.XtraEditors.SimpleButton();
                this.mUsernameLabel = new DevExpress.XtraEditors.LabelControl();
                this.mUsernameBox = new DevExpress.XtraEditors.TextEdit();
                this.mPasswordLabel = new DevExpress.XtraEditors.LabelControl();
                this.mPasswordBox = new DevExpress.XtraEditors.TextEdit();
                this.mEmployeeBS = new System.Windows.Forms.BindingSource(this.components);
                this.timer1 = new System.Windows.Forms.Timer(this.components);
                ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
                this.panelControl1.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.mUsernameBox.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.mPasswordBox.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.mEmployeeBS)).BeginInit();
                this.SuspendLayout();
                // 
                // panelControl1
                // 
                this.panelControl1.Anchor = System.Windows.Forms.AnchorStyles.None;
                this.panelControl1.Controls.Add(this.timeOutLabel);
                this.panelControl1.Controls.Add(this.labelControl1);
                this.panelControl1.Controls.Add(this.labelControl2);
                this.panelControl1.Controls.Add(this.label1);
                this.panelControl1.Controls.Add(this.mLogin);
                this.panelControl1.Controls.Add(this.mCancel);
                this.panelControl1.Controls.Add(this.mUsernameLabel);
                this.panelControl1.Controls.Add(this.mUsernameBox);
                this.panelControl1.Controls.Add(this.mPasswordLabel);
                this.panelControl1.Controls.Add(this.mPasswordBox);
                this.panelControl1.Location = new System.Drawing.Point(24, 9);
                this.panelControl1.Name = "panelControl1";
                this.panelControl1.Size = new System.Drawing.Size(364, 260);
                this.panelControl1.TabIndex = 12;
                // 
                // timeOutLabel
                // 
                this.timeOutLabel.Location = new System.Drawing.Point(113, 28);
                this.timeOutLabel.Name = "timeOutLabel";
                this.timeOutLabel.Size = new System.Drawing.Size(134, 13);
                this.timeOutLabel.TabIndex = 11;
                this.timeOutLabel.Text = "Logged out due to inactivity";
                this.timeOutLabel.Visible = false;
                // 
                // labelControl1
                // 
                this.labelControl1.Anchor = System.Windows.Forms.AnchorStyles.None;
                this.labelControl1.Appearance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.labelControl1.Appearance.Options.UseFont = true;
                this.labelControl1.Location = new System.Drawing.Point(114, 52);
                this.labelControl1.Name = "labelControl1";
                this.labelControl1.Size = new System.Drawing.Size(64, 16);
                this.labelControl1.TabIndex = 9;
                this.labelControl1.Text = "Username";
                // 
                // labelControl2
                // 
                this.labelControl2.Anchor = System.Windows.Forms.AnchorStyles.None;
                this.labelControl2.Appearance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.labelControl2.Appearance.Options.UseFont = true;
                this.labelControl2.Location = new System.Drawing.Point(206, 52);
                this.labelControl2.Name = "labelControl2";
                this.labelControl2.Size = new System.Drawing.Size(61, 16);
                this.labelControl2.TabIndex = 10;
                this.labelControl2.Text = "Password";
                // 
                // label1
                // 
                this.label1.Anchor = System.Windows.Forms.AnchorStyles.None;
                this.label1.Appearance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label1.Appearance.Options.UseFont = true;
                this.label1.Location = new System.Drawing.Point(80, 52);
                this.label1.Name = "label1";
                this.label1.Size = new System.Drawing.Size(184, 16);
                this.label1.TabIndex = 8;
                this.label1.Text = "Enter Username  and Password";
                // 
                // mLogin
                // 
                this.mLogin.Anchor = System.Windows.Forms.AnchorStyles.None;
                this.mLogin.Appearance.BackColor = System.Drawing.Color.Green;
                this.mLogin.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
                this.mLogin.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
                this.mLogin.Appearance.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Bold);
                this.mLogin.Appearance.ForeColor = System.Drawing.Color.Green;
                this.mLogin.Appearance.Options.UseBackColor = true;
                this.mLogin.Appearance.Options.UseBorderColor = true;
                this.mLogin.Appearance.Options.UseFont = true;
                this.mLogin.Appearance.Options.UseForeColor = true;
                this.mLogin.Location = new System.Drawing.Point(40, 161);
                this.mLogin.LookAndFeel.SkinName = "MySkin_Money Twins";
                this.mLogin.LookAndFeel.UseDefaultLookAndFeel = false;
                this.mLogin.Name = "mLogin";
                this.mLogin.Size = new System.Drawing.Size(120, 76);
                this.mLogin.TabIndex = 2;
                this.mLogin.Text = "Login";
                this.mLogin.Click += new System.EventHandler(this.mLogin_Click);
                // 
                // mCancel
                // 
                this.mCancel.Anchor = System.Windows.Forms.AnchorStyles.None;
                this.mCancel.Appearance.BackColor = System.Drawing.Color.Red;
                this.mCancel.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
                this.mCancel.Appearance.ForeColor = System.Drawing.Color.Red;
                this.mCancel.Appearance.Options.UseBackColor = true;
                this.mCancel.Appearance.Options.UseFont = true;
                this.mCancel.Appearance.Options.UseForeColor = true;
                this.mCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                this.mCancel.Location = new System.Drawing.Point(206, 161);
                this.mCancel.Name = "mCancel";
                this.mCancel.Size = new System.Drawing.Size(120, 76);
                this.mCancel.TabIndex = 3;
                this.mCancel.Text = "Cancel";
                this.mCancel.Click += new System.EventHandler(this.mCancel_Click);
                // 
                // mUsernameLabel
                // 
                this.mUsernameLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
                this.mUsernameLabel.Appearance.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.mUsernameLabel.Appearance.Options.UseFont = true;
                this.mUsernameLabel.Location = new System.Drawing.Point(72, 89);
                this.mUsernameLabel.Name = "mUsernameLabel";
                this.mUsernameLabel.Size = new System.Drawing.Size(59, 15);
                this.mUsernameLabel.TabIndex = 7;
                this.mUsernameLabel.Text = "Username";
                // 
                // mUsernameBox
                // 
                this.mUsernameBox.Anchor = System.Windows.Forms.AnchorStyles.None;
                this.mUsernameBox.Location = new System.Drawing.Point(167, 89);
                this.mUsernameBox.Name = "mUsernameBox";
                this.mUsernameBox.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.mUsernameBox.Properties.Appearance.Options.UseFont = true;
                this.mUsernameBox.Size = new System.Drawing.Size(100, 21);
                this.mUsernameBox.TabIndex = 0;
                // 
                // mPasswordLabel
                // 
                this.mPasswordLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
                this.mPasswordLabel.Appearance.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.mPasswordLabel.Appearance.Options.UseFont = true;
                this.mPasswordLabel.Location = new System.Drawing.Point(74, 118);
                this.mPasswordLabel.Name = "mPasswordLabel";
                this.mPasswordLabel.Size = new System.Drawing.Size(58, 15);
                this.mPasswordLabel.TabIndex = 6;
                this.mPasswordLabel.Text = "Password";
                // 
                // mPasswordBox
                // 
                this.mPasswordBox.Anchor = System.Windows.Forms.AnchorStyles.None;
                this.mPasswordBox.Location = new System.Drawing.Point(167, 115);
                this.mPasswordBox.Name = "mPasswordBox";
                this.mPasswordBox.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.mPasswordBox.Properties.Appearance.Options.UseFont = true;
                this.mPasswordBox.Properties.PasswordChar = '*';
                this.mPasswordBox.Size = new System.Drawing.Size(100, 21);
                this.mPasswordBox.TabIndex = 1;
                // 
                // mEmployeeBS
                // 
                this.mEmployeeBS.DataSource = typeof(Model.Employee);
                this.mEmployeeBS.Filter = "";
                // 
                // xSwitchUser
                // 
                this.AcceptButton = this.mLogin;
                this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                this.CancelButton = this.mCancel;
                this.ClientSize = new System.Drawing.Size(413, 279);
                this.ControlBox = false;
                this.Controls.Add(this.panelControl1);
                this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
                this.Name = "xSwitchUser";
                this.ShowInTaskbar = false;
                this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                this.Text = "xSwitchUser";
                this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
                this.Load += new System.EventHandler(this.xSwitchUser_Load);
                ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
                this.panelControl1.ResumeLayout(false);
                this.panelControl1.PerformLayout();
                ((System.ComponentModel.ISupportInitialize)(this.mUsernameBox.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.mPasswordBox.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.mEmployeeBS)).EndInit();
                this.ResumeLayout(false);

			}

        #endregion

    }
}
