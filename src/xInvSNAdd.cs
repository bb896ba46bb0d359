// xInvSNAdd: the program's own form, written from its callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2
{
    public partial class xInvSNAdd : xGridListForm
    {
        #region Global Scope Private Variables/Objects

        private PersistenceManager mPersMgr;
        private InvStoreQuantity mQty;
        /// <summary>
        /// Holds only the serials entered during this dialog; it starts empty, and both the
        /// duplicate check and Cancel work on it.
        /// </summary>
        private EntityList<InvSN> mSerials;
        /// <summary>
        /// Becomes true only after a save of at least one serial reports success; ShowForm returns
        /// it.
        /// </summary>
        private bool mAdded = false;

        #endregion

        #region Methods

        /// <summary>Records serial numbers for an item at one store; true when one was saved.</summary>
        public static bool ShowForm(PersistenceManager pPersMgr, InvStoreQuantity pQty)
        {
            // A null quantity returns false without creating a form, because Load reads the
            // quantity's StoreName and Description.
            if (pQty == null)
            {
                return false;
            }
            using (xInvSNAdd vForm = new xInvSNAdd(pPersMgr, pQty))
            {
                vForm.ShowDialog();
                // Read after ShowDialog returns but before the using block disposes the form.
                return vForm.mAdded;
            }
        }

        public xInvSNAdd(PersistenceManager pPersMgr, InvStoreQuantity pQty)
        {
            InitializeComponent();
            mPersMgr = pPersMgr;
            mQty = pQty;
        }

        private void xInvSNAdd_Load(object sender, EventArgs e)
        {
            Text = CompanySettings.Default.ProgramName + " - Add Serial Number";
            Text += " - " + mQty.StoreName + " " + mQty.Description;
            mSerials = new EntityList<InvSN>();
            mBS.DataSource = mSerials;
            // Enter in the serial box takes the same path as the Add button, so serials can be
            // entered one after another without the mouse.
            mSerialTE.KeyDown += mSerialTE_KeyDown;
        }

        private void mSerialTE_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                mAddButton_Click(sender, EventArgs.Empty);
            }
        }

        private void mAddButton_Click(object sender, EventArgs e)
        {
            // Null text counts as empty and surrounding blanks are removed, so " A1 " and "A1" are
            // the same serial; blank input is ignored without a message.
            string vSn = (mSerialTE.Text ?? "").Trim();
            if (vSn == "")
            {
                return;
            }
            // The check covers only the rows entered in this dialog and compares the strings
            // exactly, so case differences count as different serials.
            if (mSerials.Find(s => s.Sn == vSn) != null)
            {
                XtraMessageBox.Show("That serial number is already in the list.", Text);
                return;
            }
            // The new serial gets its key from GenerateId before any field is set; the item,
            // quantity, group, store and company values copied from mQty tie it to that stock row.
            InvSN vSerial = mPersMgr.CreateEntity<InvSN>();
            mPersMgr.GenerateId(vSerial, InvSN.InvSNIdEntityColumn);
            vSerial.Sn = vSn;
            vSerial.ItemNum = mQty.ItemNum;
            vSerial.InvQtyId = mQty.Id;
            vSerial.InvGroupId = mQty.InvGroupId;
            vSerial.StoreName = mQty.StoreName;
            vSerial.CompanyCode = mQty.CompanyCode;
            vSerial.ReceiveDate = DateTime.Now;
            // A new serial starts as neither sold nor in transit.
            vSerial.IsSold = false;
            vSerial.InTransit = false;
            vSerial.ModifyDate = DateTime.Now;
            // Added to the manager so the save includes it, then shown in the grid; the box is
            // cleared and refocused for the next entry.
            vSerial.AddToManager();
            mSerials.Add(vSerial);
            mSerialTE.Text = "";
            mSerialTE.Focus();
        }

        private void mSaveButton_Click(object sender, EventArgs e)
        {
            // With no serials the save is never attempted because of the short-circuit; the dialog
            // closes with OK whether or not the save succeeds, and only mAdded tells the caller
            // the result.
            if (mSerials.Count > 0 && cPersMgrSave.SaveAllChanges(mPersMgr))
            {
                mAdded = true;
            }
            DialogResult = DialogResult.OK;
        }

        private void mCancelButton_Click(object sender, EventArgs e)
        {
            foreach (InvSN vSerial in mSerials)
            {
                // Deletes each serial created in this dialog from the caller's persistence manager
                // before the dialog closes without saving.
                vSerial.Delete();
            }
            // Setting DialogResult closes the modal dialog.
            DialogResult = DialogResult.Cancel;
        }

        private void mGridView_DoubleClick(object sender, EventArgs e)
        {
        }

        #endregion
    }
}
