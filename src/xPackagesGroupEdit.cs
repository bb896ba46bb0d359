// xPackagesGroupEdit: the program's own form, written from its callers.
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
    public partial class xPackagesGroupEdit : xItemRowsEditForm
    {
        #region Global Scope Private Variables/Objects

        /// <summary>
        /// Package items bound to mBS. Load fills the list.
        /// </summary>
        private EntityList<PackagesItem> mItems;

        #endregion

        #region Methods

        /// <summary>Shows the company's package groups and their items for a package item.</summary>
        public static void ShowForm(PersistenceManager pPersMgr, Inventory pItem)
        {
            // The using block disposes the form once the modal dialog returns.
            using (xPackagesGroupEdit vForm = new xPackagesGroupEdit(pPersMgr, pItem))
            {
                vForm.ShowDialog();
            }
        }

        /// <summary>
        /// The base form receives the persistence manager and the item. The mPersMgr and mItem used
        /// in Load come from there.
        /// </summary>
        public xPackagesGroupEdit(PersistenceManager pPersMgr, Inventory pItem)
            : base(pPersMgr, pItem)
        {
            // InitializeComponent hooks up the Load handler after the base constructor has run.
            InitializeComponent();
        }

        private void xPackagesGroupEdit_Load(object sender, EventArgs e)
        {
            SetTitle("Package Items");
            mItems = new EntityList<PackagesItem>();
            // Bound before filling, so ReplaceRange updates a list the grid already shows.
            mBS.DataSource = mItems;
            RdbQuery vQuery = new RdbQuery(typeof(PackagesItem));
            // The filter is only the item's company code, so every package item of that company is
            // listed, not only those of pItem.
            vQuery.AddClause(PackagesItem.CompanyCodeEntityColumn, EntityQueryOp.EQ, mItem.CompanyCode);
            mItems.ReplaceRange(mPersMgr.GetEntities<PackagesItem>(vQuery));
        }

        #endregion
    }
}
