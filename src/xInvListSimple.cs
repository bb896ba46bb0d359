// xInvListSimple: the program's own form, written from its callers.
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
    public partial class xInvListSimple : xGridListForm
    {
        #region Global Scope Private Variables/Objects

        private PersistenceManager mPersMgr;
        private EntityList<Inventory> mInventory;
        /// <summary>
        /// The chosen items returned by ShowForm. Cancel leaves it empty.
        /// </summary>
        private ArrayList mSelected = new ArrayList();

        #endregion

        #region Methods

        /// <summary>Lets the user pick items; returns the chosen Inventory entities (empty on cancel).</summary>
        public static ArrayList ShowForm(PersistenceManager pPersMgr)
        {
            using (xInvListSimple vForm = new xInvListSimple(pPersMgr))
            {
                vForm.ShowDialog();
                return vForm.mSelected;
            }
        }

        public xInvListSimple(PersistenceManager pPersMgr)
        {
            InitializeComponent();
            mPersMgr = pPersMgr;
        }

        private void xInvListSimple_Load(object sender, EventArgs e)
        {
            Text = CompanySettings.Default.ProgramName + " - Select Items";
            RdbQuery vQuery = new RdbQuery(typeof(Inventory));
            vQuery.AddClause(Inventory.CompanyCodeEntityColumn, EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
            // Rows with Inactive equal to true are left out.
            vQuery.AddClause(Inventory.InactiveEntityColumn, EntityQueryOp.NE, true);
            // Items are listed by description.
            vQuery.AddOrderBy(Inventory.DescriptionEntityColumn);
            mInventory = LoadList<Inventory>(mPersMgr, vQuery);
        }

        private void mSelectButton_Click(object sender, EventArgs e)
        {
            mSelected.Clear();
            // Each selected row is added once. Contains skips duplicates, and rows that are not
            // Inventory are skipped too.
            foreach (int vHandle in mGridView.GetSelectedRows())
            {
                Inventory vItem = mGridView.GetRow(vHandle) as Inventory;
                if (vItem != null && !mSelected.Contains(vItem))
                {
                    mSelected.Add(vItem);
                }
            }
            // When nothing usable was selected, the binding source's current row is taken instead.
            // It is added as is, without the type check used above.
            if (mSelected.Count == 0 && mBS.Current != null)
            {
                mSelected.Add(mBS.Current);
            }
            // Setting DialogResult closes the modal dialog.
            DialogResult = DialogResult.OK;
        }

        private void mCancelButton_Click(object sender, EventArgs e)
        {
            // Clearing ensures a cancel returns an empty list, even after an earlier Select.
            mSelected.Clear();
            DialogResult = DialogResult.Cancel;
        }

        private void mGridView_DoubleClick(object sender, EventArgs e)
        {
            // A double-click acts exactly like Select.
            mSelectButton_Click(sender, e);
        }

        #endregion
    }
}
