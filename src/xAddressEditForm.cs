using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2
{
    /// <summary>
    /// Asks for a new address. The address (and its zip code row when the zip is new) is added to
    /// the caller's persistence manager, which saves it with the record that points at it.
    /// </summary>
    public partial class xAddressEditForm : DevExpress.XtraEditors.XtraForm
    {
        private PersistenceManager mPersMgr;
        private long mAddressId = -1;

        public xAddressEditForm(PersistenceManager pPersMgr)
        {
            InitializeComponent();
            this.Text = CompanySettings.Default.ProgramName + " - Address";
            mPersMgr = pPersMgr;
        }

        /// <summary>Returns the new address id, or -1 when the user cancelled.</summary>
        public static long AddressEdit(PersistenceManager pPersMgr)
        {
            xAddressEditForm aForm = new xAddressEditForm(pPersMgr);
            aForm.ShowDialog();
            long aResult = aForm.mAddressId;
            aForm.Dispose();
            return aResult;
        }

        private void xAddressEditForm_Load(object sender, EventArgs e)
        {
        }

        private void mSaveButton_Click(object sender, EventArgs e)
        {
            if (textAddress1.Text.Trim() == "")
            {
                XtraMessageBox.Show("Address cannot be blank.");
                return;
            }
            string aZip = textZip.Text.Trim();

            // A zip code already on file is reused; a new one gets its own row.
            RdbQuery aQuery = new RdbQuery(typeof(ZipCodes));
            aQuery.AddClause(ZipCodesDataRow.ZipEntityColumn, EntityQueryOp.EQ, aZip);
            ZipCodes aZipCode = mPersMgr.GetEntity<ZipCodes>(aQuery);
            if (aZipCode == null)
            {
                aZipCode = cSetupForms.NewEntity<ZipCodes>(mPersMgr, ZipCodesDataRow.IdEntityColumn);
                aZipCode.Zip = aZip;
                aZipCode.City = textCity.Text.Trim();
                aZipCode.State = textState.Text.Trim();
                aZipCode.CompanyCode = CommonUser.CurrentUser.CompanyCode;
                aZipCode.ModifyDate = DateTime.Now;
            }

            Addresses aAddress = Addresses.Create(mPersMgr, textAddress1.Text.Trim(), textAddress2.Text.Trim(), aZipCode.Id);
            mPersMgr.GenerateId(aAddress, AddressesDataRow.AddressIdEntityColumn);
            aAddress.Zip = aZip;
            aAddress.CompanyCode = CommonUser.CurrentUser.CompanyCode;
            mAddressId = aAddress.AddressId;
            this.Close();
        }

        private void mCancelButton_Click(object sender, EventArgs e)
        {
            mAddressId = -1;
            this.Close();
        }
    }
}
