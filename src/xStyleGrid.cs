// xStyleGrid: the program's own form, written from its callers.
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
    public partial class xStyleGrid : DevExpress.XtraEditors.XtraForm
    {
        #region Global Scope Private Variables/Objects

        private PersistenceManager mPersMgr;
        /// <summary>
        /// May be null; load then leaves the grid without data and the title without a description.
        /// </summary>
        private Inventory mItem;

        #endregion

        #region Methods


        public xStyleGrid(PersistenceManager pPersMgr, Inventory pItem)
        {
            InitializeComponent();
            mPersMgr = pPersMgr;
            mItem = pItem;
        }

        private void xStyleGrid_Load(object sender, EventArgs e)
        {
            Text = CompanySettings.Default.ProgramName + " - Style Grid";
            // With no item the pivot stays bound to an empty binding source.
            if (mItem == null)
            {
                return;
            }
            Text += " - " + mItem.Description;
            Cursor = Cursors.WaitCursor;
            // Rows are the style's variants at each store; the pivot shows sizes across, stores and attributes down.
            cStyleGrid vStyleGrid = new cStyleGrid();
            // The designer already set mBS as the pivot's data source, so setting this list on mBS
            // is enough to fill the pivot.
            mBS.DataSource = vStyleGrid.CreateGrid(mPersMgr, mItem);
            Cursor = Cursors.Default;
        }

        private void mCloseButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion
    }
}
