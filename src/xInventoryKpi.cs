// xInventoryKpi: the program's own form, written from its callers.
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
    public partial class xInventoryKpi : DevExpress.XtraEditors.XtraForm
    {
        #region Global Scope Private Variables/Objects

        private PersistenceManager mPersMgr;
        /// <summary>
        /// Item whose KPI rows are shown; when it is null the grid gets no data source and the
        /// title carries only the program name.
        /// </summary>
        private Inventory mItem;

        #endregion

        #region Methods


        public xInventoryKpi(PersistenceManager pPersMgr, Inventory pItem)
        {
            InitializeComponent();
            mPersMgr = pPersMgr;
            mItem = pItem;
        }

        private void xInventoryKpi_Load(object sender, EventArgs e)
        {
            Text = CompanySettings.Default.ProgramName + " - Item KPI";
            // Returning here skips the item details in the title, the wait cursor and the KPI
            // build, so the grid stays empty.
            if (mItem == null)
            {
                return;
            }
            Text += " - " + mItem.ItemNum.ToString() + " " + mItem.Description;
            // The wait cursor stays up while ProcessDataTree builds the rows; the list it returns
            // becomes the grid's binding source.
            Cursor = Cursors.WaitCursor;
            // One row per store and period with the item's sales, stock and turn figures.
            Helper_Classes.cInventoryKPI vKpi = new Helper_Classes.cInventoryKPI(mPersMgr, mItem);
            mBS.DataSource = vKpi.ProcessDataTree();
            Cursor = Cursors.Default;
        }

        private void mGridView_DoubleClick(object sender, EventArgs e)
        {
        }

        private void mCloseButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion
    }
}
