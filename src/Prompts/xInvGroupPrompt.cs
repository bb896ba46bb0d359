// xInvGroupPrompt: the program's own form, written from its callers.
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

namespace WindowsApplication2.Prompts
{
    public partial class xInvGroupPrompt : xGridListForm
    {
        #region Global Scope Private Variables/Objects

        /// <summary>
        /// Kept from the constructor; the selection logic below works only on mGroups and the
        /// binding source.
        /// </summary>
        private PersistenceManager mPersMgr;
        private EntityList<InvGroup> mGroups;
        /// <summary>
        /// Set only in mOkButton_Click. ShowForm returns it only when the dialog result is OK.
        /// </summary>
        private InvGroup mSelected;

        #endregion

        #region Methods

        /// <summary>Lets the user pick one of the given stores; null on cancel.</summary>
        public static InvGroup ShowForm(PersistenceManager pPersMgr, EntityList<InvGroup> pGroups)
        {
            // The using block disposes the form after mSelected has been read, on both the OK and
            // the Cancel path.
            using (xInvGroupPrompt vForm = new xInvGroupPrompt(pPersMgr, pGroups))
            {
                if (vForm.ShowDialog() == DialogResult.OK)
                {
                    return vForm.mSelected;
                }
                return null;
            }
        }

        public xInvGroupPrompt(PersistenceManager pPersMgr, EntityList<InvGroup> pGroups)
        {
            InitializeComponent();
            mPersMgr = pPersMgr;
            mGroups = pGroups;
        }

        private void xInvGroupPrompt_Load(object sender, EventArgs e)
        {
            Text = CompanySettings.Default.ProgramName + " - Select Store";
            // Binds the list exactly as the caller passed it, so the grid shows those groups and
            // nothing is queried here.
            mBS.DataSource = mGroups;
        }

        private void mOkButton_Click(object sender, EventArgs e)
        {
            // Takes the binding source's current row. With an empty list there is none, so the
            // result is Cancel and ShowForm returns null.
            mSelected = mBS.Current as InvGroup;
            DialogResult = mSelected != null ? DialogResult.OK : DialogResult.Cancel;
        }

        private void mCancelButton_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void mGridView_DoubleClick(object sender, EventArgs e)
        {
            // A double-click uses the OK logic, so it picks whatever row is current.
            mOkButton_Click(sender, e);
        }

        #endregion
    }
}
