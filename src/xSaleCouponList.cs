/*
 * Lists sales and coupons for the current user's company, either both kinds or only one, chosen
 * when the form opens. mIsSale sets the window title, filters the query on IsAutoApply and decides
 * which wizard New opens. Delete removes a header with its items and filters and saves at once.
 * Edits in the grid are saved with Save, which stamps the modify date first. Closing is cancelled
 * unless DiscardChanges allows it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2
{
    /// <summary>
    /// Sales (applied automatically) and coupons (entered at the register). ShowForm lists both,
    /// ShowSaleList and ShowCouponList one kind; new ones are made with the sale/coupon wizards.
    /// </summary>
    public partial class xSaleCouponList : DevExpress.XtraEditors.XtraForm
    {
        private PersistenceManager mPersMgr;
        /// <summary>
        /// Bound to the grid in the Load handler; refilled in place by LoadData so the binding
        /// stays valid.
        /// </summary>
        private EntityList<SaleCouponHeader> mSaleCouponHeader;
        // null lists both kinds, true only sales, false only coupons.
        private bool? mIsSale;

        public xSaleCouponList(PersistenceManager pPersMgr, bool? pIsSale)
        {
            InitializeComponent();
            mPersMgr = pPersMgr;
            mIsSale = pIsSale;
            string aTitle = mIsSale == null ? "Sales and Coupons" : (mIsSale == true ? "Sales" : "Coupons");
            this.Text = CompanySettings.Default.ProgramName + " - " + aTitle;
        }

        public static void ShowForm(PersistenceManager pPersMgr)
        {
            Show(pPersMgr, null);
        }

        public static void ShowSaleList(PersistenceManager pPersMgr)
        {
            Show(pPersMgr, true);
        }

        public static void ShowCouponList(PersistenceManager pPersMgr)
        {
            Show(pPersMgr, false);
        }

        /// <summary>
        /// Opens the form modally and disposes it once it is closed.
        /// </summary>
        private static void Show(PersistenceManager pPersMgr, bool? pIsSale)
        {
            xSaleCouponList aForm = new xSaleCouponList(pPersMgr, pIsSale);
            aForm.ShowDialog();
            aForm.Dispose();
        }

        private void xSaleCouponList_Load(object sender, EventArgs e)
        {
            // Created and bound before the first load, so every later ReplaceRange shows in the
            // grid.
            mSaleCouponHeader = new EntityList<SaleCouponHeader>();
            mSaleCouponHeaderBS.DataSource = mSaleCouponHeader;
            LoadData();
        }

        /// <summary>
        /// Loads the current user's company headers with the newest start date first. When mIsSale
        /// has a value, only headers whose IsAutoApply equals it are loaded.
        /// </summary>
        private void LoadData()
        {
            RdbQuery aQuery = new RdbQuery(typeof(SaleCouponHeader));
            aQuery.AddClause(SaleCouponHeaderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
            if (mIsSale.HasValue)
            {
                aQuery.AddClause(SaleCouponHeaderDataRow.IsAutoApplyEntityColumn, EntityQueryOp.EQ, mIsSale.Value);
            }
            aQuery.AddOrderBy(SaleCouponHeaderDataRow.StartDateEntityColumn, System.ComponentModel.ListSortDirection.Descending);
            mSaleCouponHeader.ReplaceRange(mPersMgr.GetEntities<SaleCouponHeader>(aQuery));
        }

        private void mNewButton_Click(object sender, EventArgs e)
        {
            // A one-kind list opens the V2 wizard for that kind; the combined list opens the other
            // wizard. Both reload afterwards to show what was added.
            if (mIsSale.HasValue)
            {
                Wizards.xSaleCouponWizardV2.ShowForm(mPersMgr, mIsSale.Value);
            }
            else
            {
                xSaleCouponWizard.ShowForm(mPersMgr);
            }
            LoadData();
        }

        private void mPreviewButton_Click(object sender, EventArgs e)
        {
            // Does nothing when no header comes back.
            SaleCouponHeader aHeader = cSetupForms.Focused(mSaleCouponHeaderGV, mSaleCouponHeader);
            if (aHeader != null)
            {
                xSaleCouponPreviewItems.ShowForm(mPersMgr, aHeader);
            }
        }

        private void mDeleteButton_Click(object sender, EventArgs e)
        {
            SaleCouponHeader aHeader = cSetupForms.Focused(mSaleCouponHeaderGV, mSaleCouponHeader);
            if (aHeader == null || !cSetupForms.ConfirmDelete(aHeader.DisplayName))
            {
                return;
            }
            // Items and filters from both relations are collected into lists first, then deleted,
            // children before their header. The whole group is saved at once.
            List<SaleCouponItems> aItems = new List<SaleCouponItems>(aHeader.SaleCouponItemses);
            aItems.AddRange(aHeader.SaleCouponItemses_1);
            foreach (SaleCouponItems aItem in aItems)
            {
                aItem.Delete();
            }
            List<SaleCouponFilter> aFilters = new List<SaleCouponFilter>(aHeader.SaleCouponFilters);
            aFilters.AddRange(aHeader.SaleCouponFilters_1);
            foreach (SaleCouponFilter aFilter in aFilters)
            {
                aFilter.Delete();
            }
            aHeader.Delete();
            cSetupForms.SaveChanges(mPersMgr);
            LoadData();
        }

        private void mSaveButton_Click(object sender, EventArgs e)
        {
            // Every header that is not Unchanged gets the current time as its modify date before
            // saving.
            foreach (SaleCouponHeader aHeader in mSaleCouponHeader)
            {
                if (aHeader.RowState != System.Data.DataRowState.Unchanged)
                {
                    aHeader.ModifyDate = DateTime.Now;
                }
            }
            // Reloads only after a successful save, so failed edits stay on screen.
            if (cSetupForms.SaveChanges(mPersMgr))
            {
                LoadData();
            }
        }

        private void mCloseButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // The close is cancelled when DiscardChanges returns false, leaving pending changes in
            // place.
            e.Cancel = !cSetupForms.DiscardChanges(mPersMgr);
            base.OnFormClosing(e);
        }
    }
}
