// xSubCategoryList: the program's own form, written from its callers.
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
    public partial class xSubCategoryList : xGridListForm
    {
        #region Global Scope Private Variables/Objects

        private PersistenceManager mPersMgr;
        /// <summary>
        /// Created once on load and bound to mBS; LoadData replaces its contents in place, so the
        /// grid keeps the same list across reloads.
        /// </summary>
        private EntityList<SubCategory> mSubCategories;

        #endregion

        #region Methods

        /// <summary>Lists the sub-categories; new and edit open the sub-category editor.</summary>
        public static DialogResult ShowForm(PersistenceManager pPersMgr)
        {
            // The using block disposes of the form after the modal dialog returns, and the caller
            // gets the dialog result.
            using (xSubCategoryList vForm = new xSubCategoryList(pPersMgr))
            {
                return vForm.ShowDialog();
            }
        }

        public xSubCategoryList(PersistenceManager pPersMgr)
        {
            InitializeComponent();
            mPersMgr = pPersMgr;
        }

        private void xSubCategoryList_Load(object sender, EventArgs e)
        {
            Text = CompanySettings.Default.ProgramName + " - Sub-Categories";
            // The list must exist before LoadData runs, because LoadData fills it through
            // ReplaceRange.
            mSubCategories = new EntityList<SubCategory>();
            mBS.DataSource = mSubCategories;
            LoadData();
        }

        private void LoadData()
        {
            // Fetches every sub-category, ordered by description.
            RdbQuery vQuery = new RdbQuery(typeof(SubCategory));
            vQuery.AddOrderBy(SubCategory.DescriptionEntityColumn);
            mSubCategories.ReplaceRange(mPersMgr.GetEntities<SubCategory>(vQuery));
        }

        private void mNewButton_Click(object sender, EventArgs e)
        {
            // The list is reloaded however the editor closes, so a newly saved sub-category shows
            // up.
            xSubCategoryEdit.ShowForm(mPersMgr, null, true);
            LoadData();
        }

        private void mEditButton_Click(object sender, EventArgs e)
        {
            // Current is null, or not a SubCategory, when the grid is empty; nothing opens in that
            // case.
            SubCategory vSubCategory = mBS.Current as SubCategory;
            if (vSubCategory != null)
            {
                xSubCategoryEdit.ShowForm(mPersMgr, vSubCategory, false);
                LoadData();
            }
        }

        private void mGridView_DoubleClick(object sender, EventArgs e)
        {
            // A double-click takes the same path as the Edit button and acts on the current row.
            mEditButton_Click(sender, e);
        }

        private void mCloseButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion
    }
}
