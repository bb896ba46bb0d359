// xInvChangeWizard: the program's own form, written from its callers.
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
    public partial class xInvChangeWizard : xGridListForm
    {
        #region Global Scope Private Variables/Objects

        private PersistenceManager mPersMgr;
        private EntityList<Inventory> mItems;

        #endregion

        #region Methods

        /// <summary>
        /// Changes many items at once (department, category, vendor, price, inactive). The changes stay
        /// pending in the caller's persistence manager, which saves or rolls them back.
        /// </summary>
        public static void ShowWizard(PersistenceManager pPersMgr)
        {
            // The using block disposes the form when the modal dialog ends.
            using (xInvChangeWizard vForm = new xInvChangeWizard(pPersMgr))
            {
                vForm.ShowDialog();
            }
        }

        public xInvChangeWizard(PersistenceManager pPersMgr)
        {
            InitializeComponent();
            mPersMgr = pPersMgr;
        }

        private void xInvChangeWizard_Load(object sender, EventArgs e)
        {
            Text = CompanySettings.Default.ProgramName + " - Item Change Wizard";
            RdbQuery vQuery = new RdbQuery(typeof(Inventory));
            // Only items of the current user's company are loaded, ordered by description.
            vQuery.AddClause(Inventory.CompanyCodeEntityColumn, EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
            vQuery.AddOrderBy(Inventory.DescriptionEntityColumn);
            mItems = LoadList<Inventory>(mPersMgr, vQuery);
        }

        /// <summary>Raises or lowers the price of the selected items by the given percent.</summary>
        private void mApplyButton_Click(object sender, EventArgs e)
        {
            decimal vPercent;
            // A negative number lowers prices. Text that is not a number shows the hint and
            // changes nothing.
            if (!decimal.TryParse(mPercentTE.Text, out vPercent))
            {
                XtraMessageBox.Show("Enter a percent, e.g. 10 or -5.", Text);
                return;
            }
            foreach (int vHandle in mGridView.GetSelectedRows())
            {
                // A row that is not an Inventory gives null and is skipped, as is an item with no
                // price.
                Inventory vItem = mGridView.GetRow(vHandle) as Inventory;
                if (vItem != null && vItem.Price.HasValue)
                {
                    // Example: a price of 19.99 with 10 gives 19.99 times 1.10 = 21.989, rounded
                    // to 21.99; with -5, 20.00 times 0.95 = 19.00. Math.Round without a mode
                    // rounds halves to even.
                    vItem.Price = Math.Round(vItem.Price.Value * (1 + vPercent / 100m), 2);
                }
            }
            // Redraws the grid so the new prices show.
            mGridControl.RefreshDataSource();
        }

        private void mDoneButton_Click(object sender, EventArgs e)
        {
            // Validate commits a value still in the focused editor, and EndEdit pushes the current
            // row's pending edit into its entity before the dialog closes.
            Validate();
            mBS.EndEdit();
            DialogResult = DialogResult.OK;
        }

        private void mGridView_DoubleClick(object sender, EventArgs e)
        {
        }

        #endregion
    }
}
