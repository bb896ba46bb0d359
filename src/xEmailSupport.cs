/*
 * Collects a support message and sends it by email. The constructor sets the title and keeps the
 * PersistenceManager. Load looks up the store and workstation names and shows the test button only
 * when the user's company is marked as testing. Send checks that subject, body and address are
 * filled in, then passes them with those names to cEmail.SendEmail_Support, closing the form only
 * when sending succeeds.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using WindowsApplication2.Helper_Classes;
using DevExpress.XtraEditors;
using Model;

namespace WindowsApplication2
{
    public partial class xEmailSupport : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Shows the form modally and disposes it once it closes.
        /// </summary>
        static public void ShowForm(PersistenceManager pPersMgr)
        {
            xEmailSupport page = new xEmailSupport(pPersMgr);
            page.ShowDialog();
            page.Dispose();
        }
        PersistenceManager mPersMgr;
        /// <summary>
        /// Set by RetrieveWkstInfo; they stay null when no location is found and are passed to
        /// SendEmail_Support as they are.
        /// </summary>
        String storeName, wkstName;

        public xEmailSupport(PersistenceManager pPersMgr)
        {
            InitializeComponent();

            this.Text = CompanySettings.Default.ProgramName;
            this.Text += " - Contact Support";

            mPersMgr = pPersMgr;

        }

        private void mSendEmailButton_Click(object sender, EventArgs e)
        {

            // Checks run in order subject, body, address; the first blank one shows a message and
            // stops the send.
            if (this.mSubject_TE.Text == null || this.mSubject_TE.Text == "")
            {
                XtraMessageBox.Show("Subject cannot be blank.");
                return;
            }

            if (this.mBody_ME.Text == null || this.mBody_ME.Text == "")
            {
                XtraMessageBox.Show("Email message cannot be blank.");
                return;
            }

            if (this.mEmailAddress_TE.Text == null || this.mEmailAddress_TE.Text == "")
            {
                XtraMessageBox.Show("Email Address cannot be blank.");
                return;
            }

            cEmail email = new cEmail();

            bool success = email.SendEmail_Support(this.mSubject_TE.Text, this.mBody_ME.Text, this.mEmailAddress_TE.Text , storeName, wkstName);

            // SendEmail_Support has already told the user why; the form stays open to try again.
            if (!success)
            {
                return;
            }

            this.Close();
        }

        private void mCancelButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void xEmailSupport_Load(object sender, EventArgs e)
        {

            //Retrieve Wkst Num from where the issue was made
            RetrieveWkstInfo();



            // The current user is cast to Employee to reach the company record that decides
            // whether the test button appears.
            CompanyInfo infos = (CommonUser.CurrentUser as Employee).CompanyInfo;


            if (infos.IsTesting == true)
            {
                mEmailTest.Visible = true;
            }
            else
            {
                mEmailTest.Visible = false;
            }
        }

        private void RetrieveWkstInfo()
        {
            // Only the first location returned for the current store number is used: storeName
            // comes from its group's DisplayName and wkstName from its StoreNum, both trimmed.
            EntityList<CompanyLocation> result = new EntityList<CompanyLocation>();
            result.ReplaceRange(cPersistenceHelper.GetCompanyLocation_Wkst(mPersMgr, CompanySettings.Default.CurrentStoreNum));

            if (result.Count > 0)
            {
                storeName = result[0].InvGroup.DisplayName.Trim();
                wkstName = result[0].StoreNum.Trim();
            }
        }

        /// <summary>
        /// Raises an exception whose message is the subject text, or a fixed message when the
        /// subject is empty; the button is visible only for testing companies.
        /// </summary>
        private void mEmailTest_Click(object sender, EventArgs e)
        {
            if (mSubject_TE.Text != "")
                throw new Exception(this.mSubject_TE.Text);
            else
                throw new Exception("Testing Zendesk Integration HeadOffice");
        }
    }
}
