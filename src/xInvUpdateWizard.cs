// xInvUpdateWizard: the program's own form, written from its callers.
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
    public partial class xInvUpdateWizard : DevExpress.XtraEditors.XtraForm
    {
        #region Global Scope Private Variables/Objects

        private PersistenceManager mPersMgr;
        /// <summary>
        /// Rows of the imported file, shown in the grid. This code never changes them.
        /// </summary>
        private List<cDataImportData> mRows;

        #endregion

        #region Methods

        /// <summary>Updates the price and cost of existing items from the rows of an imported file.</summary>
        public static void ShowForm(PersistenceManager pPersMgr, List<cDataImportData> pRows)
        {
            using (xInvUpdateWizard vForm = new xInvUpdateWizard(pPersMgr, pRows))
            {
                vForm.ShowDialog();
            }
        }

        public xInvUpdateWizard(PersistenceManager pPersMgr, List<cDataImportData> pRows)
        {
            InitializeComponent();
            mPersMgr = pPersMgr;
            mRows = pRows;
        }

        private void xInvUpdateWizard_Load(object sender, EventArgs e)
        {
            Text = CompanySettings.Default.ProgramName + " - Inventory Update";
            mBS.DataSource = mRows;
            // Each combo gets a blank choice, meaning "not used", plus the column names Col01 to
            // Col19.
            foreach (DevExpress.XtraEditors.ComboBoxEdit vCombo in new[] { mSkuColCBE, mPriceColCBE, mCostColCBE })
            {
                vCombo.Properties.Items.Add("");
                vCombo.Properties.Items.AddRange(new object[] { "Col01", "Col02", "Col03", "Col04", "Col05", "Col06", "Col07", "Col08", "Col09", "Col10", "Col11", "Col12", "Col13", "Col14", "Col15", "Col16", "Col17", "Col18", "Col19" });
            }
            // Defaults: SKU from Col01, price from Col02, cost not updated.
            mSkuColCBE.EditValue = "Col01";
            mPriceColCBE.EditValue = "Col02";
            mCostColCBE.EditValue = "";
        }

        /// <summary>
        /// Reads the cDataImportData property named by the chosen column through reflection. It
        /// returns "" for a blank choice, an unknown name, or a null or non-string value, and
        /// otherwise the trimmed text.
        /// </summary>
        private static string CellValue(cDataImportData pRow, object pColumn)
        {
            string vColumn = pColumn as string;
            if (string.IsNullOrEmpty(vColumn))
            {
                return "";
            }
            System.Reflection.PropertyInfo vProperty = typeof(cDataImportData).GetProperty(vColumn);
            return vProperty == null ? "" : ((vProperty.GetValue(pRow, null) as string) ?? "").Trim();
        }

        private void mUpdateButton_Click(object sender, EventArgs e)
        {
            int vUpdated = 0;
            int vMissing = 0;
            foreach (cDataImportData vRow in mRows)
            {
                string vSku = CellValue(vRow, mSkuColCBE.EditValue);
                // Rows without a SKU are skipped and counted neither as updated nor as missing.
                if (vSku == "")
                {
                    continue;
                }
                RdbQuery vQuery = new RdbQuery(typeof(Inventory));
                vQuery.AddClause(Inventory.CompanyCodeEntityColumn, EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
                // The database query only narrows by prefix. The exact match is then made against
                // the trimmed stored SKU. For example, "A12" may fetch "A12", "A123" and "A12  ",
                // and the first whose trimmed value is "A12" is used.
                vQuery.AddClause(Inventory.SkuEntityColumn, EntityQueryOp.StartsWith, vSku);
                Inventory vItem = null;
                foreach (Inventory vFound in mPersMgr.GetEntities<Inventory>(vQuery))
                {
                    if ((vFound.Sku ?? "").Trim() == vSku)
                    {
                        vItem = vFound;
                        break;
                    }
                }
                if (vItem == null)
                {
                    vMissing++;
                    continue;
                }
                decimal vValue;
                // A "$" is stripped before parsing, so "$12.50" becomes 12.50. Empty or
                // unparseable text leaves the price unchanged. When the cost column is blank, cost
                // never changes.
                if (decimal.TryParse(CellValue(vRow, mPriceColCBE.EditValue).Replace("$", ""), out vValue))
                {
                    vItem.Price = vValue;
                }
                if (decimal.TryParse(CellValue(vRow, mCostColCBE.EditValue).Replace("$", ""), out vValue))
                {
                    vItem.Cost = vValue;
                }
                // A row is counted as updated once its SKU is found, even if neither value parsed.
                vUpdated++;
            }
            // All rows are saved in one call at the end. The summary appears only when that save
            // succeeds.
            if (cPersMgrSave.SaveAllChanges(mPersMgr))
            {
                XtraMessageBox.Show(vUpdated.ToString() + " items updated, " + vMissing.ToString() + " skus not found.", Text);
            }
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
