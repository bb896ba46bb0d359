/*
 * Event handlers for the sales pivot grid: they build its right-click menu, toggle the four kinds
 * of total display, scale values by 100 for editing and progress-bar display, and compute the
 * custom summaries. The menu handler stores a scorecard request in rKpiAuto, and aMenuItem_Click
 * later copies it into the user control settings, so that menu must be opened before the click.
 * Custom summaries walk the drill-down rows behind each cell and mostly combine two source columns
 * as a ratio of their sums. Two nested classes test a receipt detail against stored key values.
 */
#region

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraPivotGrid;
using Model;
using WindowsApplication2.Helper_Classes;
using cPivotData = WindowsApplication2.Helper_Classes.cPivotData;
using cPivotFields = WindowsApplication2.Helper_Classes.cPivotFields;
using WindowsApplication2.Pivot_UserControls;
using DevExpress.Data.PivotGrid;

#endregion

namespace WindowsApplication2.Pivot_UserControls
{
    public partial class cPivotSales_UC : XtraUserControl
    {
        /// <summary>
        /// Adds the scorecard item only when the clicked value belongs to the department, category,
        /// vendor or sku field, and builds the matching cPivotKpiAuto from that value's text.
        /// Toggle captions name the action a click would take, so "Hide" appears while those totals
        /// are visible.
        /// </summary>
        private void pivotGridControl1_ShowMenu(object sender, PopupMenuShowingEventArgs e)
        {
            // Any exception, such as one from a null hit value, ends the handler, and items not
            // yet added stay off the menu.
            try
            {
                // The item is shared between openings and the sku branch changes its caption, so
                // the caption is reset here first.
                aMenuItem.Caption = "Generate Scorecard";
                string tName;
                if (e.HitInfo.ValueInfo.Field == fieldDepartment)
                {
                    tName = e.HitInfo.ValueInfo.Value.ToString();
                    ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Add(aMenuItem);
                    rKpiAuto = new cPivotKpiAuto("Department", tName);
                }
                else if (e.HitInfo.ValueInfo.Field == fieldCategory)
                {
                    tName = e.HitInfo.ValueInfo.Value.ToString();
                    ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Add(aMenuItem);
                    rKpiAuto = new cPivotKpiAuto("Category", tName);
                }
                else if (e.HitInfo.ValueInfo.Field == fieldVendor)
                {
                    tName = e.HitInfo.ValueInfo.Value.ToString();
                    ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Add(aMenuItem);
                    rKpiAuto = new cPivotKpiAuto("Vendor", tName);
                }
                else if (e.HitInfo.ValueInfo.Field == fieldSku)
                {
                    tName = e.HitInfo.ValueInfo.Value.ToString();
                    aMenuItem.Caption = "Generate Style Scorecard";
                    ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Add(aMenuItem);
                    // Sku values are passed under the "Style" kind rather than "Sku".
                    rKpiAuto = new cPivotKpiAuto("Style", tName);
                }

                // The four total toggles are added on every opening, whatever value was clicked.
                if (pivotGridControl1.OptionsView.ShowColumnTotals) menuColumnTotals.Caption = "Hide Column Totals";
                else menuColumnTotals.Caption = "Show Column Totals";
                ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Add(menuColumnTotals);

                if (pivotGridControl1.OptionsView.ShowColumnGrandTotals)
                    menuColumnGrandTotals.Caption = "Hide Column Grand Totals";
                else menuColumnGrandTotals.Caption = "Show Column Grand Totals";
                ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Add(menuColumnGrandTotals);

                if (pivotGridControl1.OptionsView.ShowRowTotals) menuRowTotals.Caption = "Hide Row Totals";
                else menuRowTotals.Caption = "Show Row Totals";
                ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Add(menuRowTotals);

                if (pivotGridControl1.OptionsView.ShowRowGrandTotals) menuRowGrandTotals.Caption = "Hide Row Grand Totals";
                else menuRowGrandTotals.Caption = "Show Row Grand Totals";
                ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Add(menuRowGrandTotals);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Publishes the request chosen at the last menu opening and raises the start flag in the
        /// settings object. It opens nothing itself.
        /// </summary>
        private void aMenuItem_Click(object sender, EventArgs e)
        {
            WindowsApplication2.Settings.UserControlSettings.Default.PivotKpiAutoItem = rKpiAuto;
            WindowsApplication2.Settings.UserControlSettings.Default.PivotKpiAutoStart = true;
        }

        /// <summary>
        /// Flips row totals and sets the caption to the opposite action, the same caption ShowMenu
        /// would set on the next opening.
        /// </summary>
        private void bMenuItem_Click(object sender, EventArgs e)
        {
            if (pivotGridControl1.OptionsView.ShowRowTotals)
            {
                pivotGridControl1.OptionsView.ShowRowTotals = false;
                menuRowTotals.Caption = "Show Row Totals";
            }
            else
            {
                pivotGridControl1.OptionsView.ShowRowTotals = true;
                menuRowTotals.Caption = "Hide Row Totals";
            }
        }

        /// <summary>
        /// The same toggle, for row grand totals.
        /// </summary>
        private void menuItem2_Click(object sender, EventArgs e)
        {
            if (pivotGridControl1.OptionsView.ShowRowGrandTotals)
            {
                pivotGridControl1.OptionsView.ShowRowGrandTotals = false;
                menuRowGrandTotals.Caption = "Show Row Grand Totals";
            }
            else
            {
                pivotGridControl1.OptionsView.ShowRowGrandTotals = true;
                menuRowGrandTotals.Caption = "Hide Row Grand Totals";
            }
        }

        /// <summary>
        /// The same toggle, for column totals.
        /// </summary>
        private void menuColumnTotals_Click(object sender, EventArgs e)
        {
            if (pivotGridControl1.OptionsView.ShowColumnTotals)
            {
                pivotGridControl1.OptionsView.ShowColumnTotals = false;
                menuColumnTotals.Caption = "Show Column Totals";
            }
            else
            {
                pivotGridControl1.OptionsView.ShowColumnTotals = true;
                menuColumnTotals.Caption = "Hide Column Totals";
            }
        }

        /// <summary>
        /// The same toggle, for column grand totals.
        /// </summary>
        private void menuColumnGrandTotals_Click(object sender, EventArgs e)
        {
            if (pivotGridControl1.OptionsView.ShowColumnGrandTotals)
            {
                pivotGridControl1.OptionsView.ShowColumnGrandTotals = false;
                menuColumnGrandTotals.Caption = "Show Column Grand Totals";
            }
            else
            {
                pivotGridControl1.OptionsView.ShowColumnGrandTotals = true;
                menuColumnGrandTotals.Caption = "Hide Column Grand Totals";
            }
        }

        /// <summary>
        /// For the twelve listed fields the cell's edit value is multiplied by 100, so 0.35 becomes
        /// 35; other fields keep their value. Convert.ToDecimal turns null into 0 and throws on
        /// text that is not a number.
        /// </summary>
        private void pivotGridControl1_CustomEditValue(object sender, CustomEditValueEventArgs e)
        {
            if (e.DataField == fieldTotalWithTax2 || e.DataField == fieldTax2 || e.DataField == fieldQuantity2 ||
                e.DataField == fieldPrice2 || e.DataField == fieldOrigPrice2 || e.DataField == fieldOrigExtPrice2 ||
                e.DataField == fieldExtPrice2 || e.DataField == fieldExtCost2 || e.DataField == fieldDiscountAmount2 ||
                e.DataField == fieldCost2 || e.DataField == fieldMargin2 || e.DataField == fieldMarginPerc2)
            {
                e.Value = Convert.ToDecimal(e.Value)*100;
            }
        }

        /// <summary>
        /// Divides the editor's value by 100 for display, the reverse of the scaling above: 35 is
        /// shown as 0.35.
        /// </summary>
        private void repositoryItemProgressBar1_FormatEditValue(object sender,
            DevExpress.XtraEditors.Controls.ConvertEditValueEventArgs e)
        {
            e.Value = Convert.ToDecimal(e.Value)/100;
        }

        private void pivotGridControl1_FieldFilterChanged(object sender, PivotFieldEventArgs e)
        {
        }

        /// <summary>
        /// Acts only on fields whose summary type is Custom. Each block checks one field, builds
        /// that cell's drill-down rows and sets CustomValue from them.
        /// </summary>
        private void pivotGridControl1_CustomSummary(object sender, PivotGridCustomSummaryEventArgs e)
        {
            string fName = e.DataField.FieldName;
            if (e.DataField.SummaryType == PivotSummaryType.Custom)
            {
                string exfName;
                string qfName;
                string marfName;
                decimal n;
                decimal sum;
                decimal avg;
                decimal recs;
                IList l;
                Hashtable ht;
                int i;
                PivotDrillDownDataRow r;
                object o;
                object exo;
                object qo;
                decimal ex;
                decimal q;
                // Weighted average price is the total extended price over the total quantity. Rows
                // (20, qty 2) and (10, qty 3) give 30/5 = 6, and a zero quantity total leaves 0.
                if (e.DataField == fieldAvgPrice)
                {
                    exfName = fieldExtPrice.FieldName;
                    qfName = fieldQuantity.FieldName;
                    n = 0;
                    sum = 0;
                    avg = 0;
                    // The drill-down source holds only the rows behind this one cell, so each cell
                    // is summed from its own rows.
                    l = e.CreateDrillDownDataSource();
                    ht = new Hashtable();
                    for (i = 0; i < l.Count; i++)
                    {
                        r = l[i] as PivotDrillDownDataRow;
                        o = r[fName];
                        exo = r[exfName];
                        qo = r[qfName];
                        ex = cConvert.ToDecimal(exo);
                        q = cConvert.ToDecimal(qo);
                        n = n + ex;
                        sum = sum + q;
                    }
                    if (sum != 0)
                    {
                        avg = n/sum;
                    }
                    e.CustomValue = avg;
                }

                // Average cost is weighted the same way, as total extended cost over total
                // quantity, and is 0 when the quantity total is 0.
                if (e.DataField == fieldAvgCost)
                {
                    exfName = fieldExtCost.FieldName;
                    qfName = fieldQuantity.FieldName;
                    n = 0;
                    sum = 0;
                    avg = 0;
                    l = e.CreateDrillDownDataSource();
                    ht = new Hashtable();
                    for (i = 0; i < l.Count; i++)
                    {
                        r = l[i] as PivotDrillDownDataRow;
                        o = r[fName];
                        exo = r[exfName];
                        qo = r[qfName];
                        ex = cConvert.ToDecimal(exo);
                        q = cConvert.ToDecimal(qo);
                        n = n + ex;
                        sum = sum + q;
                    }
                    if (sum != 0)
                    {
                        avg = n/sum;
                    }
                    e.CustomValue = avg;
                }

                // The discount share is a fraction: total discount amount over total original
                // extended price. For example, 5 over 50 gives 0.1, and the result is 0 when that
                // price total is 0.
                if (e.DataField == fieldDiscountPerc)
                {
                    exfName = fieldDiscountAmount.FieldName;
                    qfName = fieldOrigExtPrice.FieldName;
                    n = 0;
                    sum = 0;
                    avg = 0;
                    l = e.CreateDrillDownDataSource();
                    ht = new Hashtable();
                    for (i = 0; i < l.Count; i++)
                    {
                        r = l[i] as PivotDrillDownDataRow;
                        o = r[fName];
                        exo = r[exfName];
                        qo = r[qfName];
                        ex = cConvert.ToDecimal(exo);
                        q = cConvert.ToDecimal(qo);
                        n = n + ex;
                        sum = sum + q;
                    }
                    if (sum != 0)
                    {
                        avg = n/sum;
                    }
                    e.CustomValue = avg;
                }

                // Plain mean of the cost column per row, not weighted by quantity: costs 4 and 6
                // give 5, and no rows gives 0.
                if (e.DataField == fieldCost)
                {
                    qfName = fieldCost.FieldName;

                    n = 0;
                    avg = 0;
                    recs = 0;
                    l = e.CreateDrillDownDataSource();
                    ht = new Hashtable();
                    for (i = 0; i < l.Count; i++)
                    {
                        r = l[i] as PivotDrillDownDataRow;
                        o = r[fName];
                        qo = r[qfName];
                        q = cConvert.ToDecimal(qo);
                        n = n + q;
                        recs = recs + 1;
                    }
                    if (recs != 0)
                    {
                        avg = n/recs;
                    }
                    e.CustomValue = avg;
                }

                // Adds the magnitude of each row's price, because negative prices are subtracted:
                // prices 5 and -3 give 8. The total is not divided by the row count; recs only
                // gates the assignment.
                if (e.DataField == fieldPrice)
                {
                    string exfName2 = fieldPrice.FieldName;
                    qfName = fieldExtPrice.FieldName;

                    n = 0;
                    avg = 0;
                    recs = 0;
                    l = e.CreateDrillDownDataSource();
                    ht = new Hashtable();
                    for (i = 0; i < l.Count; i++)
                    {
                        r = l[i] as PivotDrillDownDataRow;
                        o = r[fName];
                        exo = r[exfName2];
                        qo = r[qfName];
                        q = cConvert.ToDecimal(exo);
                        decimal qty = cConvert.ToDecimal(exo);
                        // The sign test is made on the price itself, since q and qty both come
                        // from the price column.
                        if (qty >= 0)
                            n = n + q;
                        else
                            n = n - q;
                        recs = recs + 1;
                    }
                    if (recs != 0)
                    {
                        avg = n;
                    }
                    e.CustomValue = avg;
                }

                // Margin percent is a fraction: total margin over total extended price, so 40 over
                // 100 gives 0.4.
                if (e.DataField == fieldMarginPerc)
                {
                    exfName = fieldExtPrice.FieldName;
                    marfName = fieldMargin.FieldName;
                    n = 0;
                    sum = 0;
                    recs = 0;
                    avg = 0;
                    l = e.CreateDrillDownDataSource();
                    ht = new Hashtable();
                    for (i = 0; i < l.Count; i++)
                    {
                        r = l[i] as PivotDrillDownDataRow;
                        o = r[fName];
                        exo = r[exfName];
                        qo = r[marfName];
                        ex = cConvert.ToDecimal(exo);
                        q = cConvert.ToDecimal(qo);
                        n = n + ex;
                        sum = sum + q;
                        recs = recs + 1;
                    }
                    // recs guards only against an empty row set. A zero price total with rows
                    // present makes the decimal division throw DivideByZeroException; the catch
                    // absorbs it and the result stays 0.
                    if (recs != 0)
                    {
                        try
                        {
                            avg = sum/n;
                        }
                        catch
                        {
                        }
                    }
                    e.CustomValue = avg;
                }

                // A straight sum of the initial markup amount over all rows.
                if (e.DataField == fieldInitialMarkupExt)
                {
                    marfName = fieldInitialMarkupExt.FieldName;
                    sum = 0;
                    recs = 0;
                    l = e.CreateDrillDownDataSource();
                    ht = new Hashtable();
                    for (i = 0; i < l.Count; i++)
                    {
                        r = l[i] as PivotDrillDownDataRow;
                        o = r[fName];
                        qo = r[marfName];
                        q = cConvert.ToDecimal(qo);
                        sum = sum + q;
                        recs = recs + 1;
                    }
                    e.CustomValue = sum;
                }

                // Initial markup percent is the total initial markup over the total initial
                // extended price, with the same zero handling as margin percent.
                if (e.DataField == fieldInitialMarkupPerc)
                {
                    exfName = fieldInitialPriceExt.FieldName;
                    marfName = fieldInitialMarkupExt.FieldName;
                    n = 0;
                    sum = 0;
                    recs = 0;
                    avg = 0;
                    l = e.CreateDrillDownDataSource();
                    ht = new Hashtable();
                    for (i = 0; i < l.Count; i++)
                    {
                        r = l[i] as PivotDrillDownDataRow;
                        o = r[fName];
                        exo = r[exfName];
                        qo = r[marfName];
                        ex = cConvert.ToDecimal(exo);
                        q = cConvert.ToDecimal(qo);
                        n = n + ex;
                        sum = sum + q;
                        recs = recs + 1;
                    }
                    if (recs != 0)
                    {
                        try
                        {
                            avg = sum/n;
                        }
                        catch
                        {
                        }
                    }
                    e.CustomValue = avg;
                }

                // Maintained markup is the total margin divided by the total of the
                // fieldInitialMarkupExt1 column. It is 0 when there are no rows or that total is
                // 0.
                if (e.DataField == fieldMaintainedMarkup)
                {
                    exfName = fieldInitialMarkupExt1.FieldName;
                    marfName = fieldMargin.FieldName;
                    n = 0;
                    sum = 0;
                    recs = 0;
                    avg = 0;
                    l = e.CreateDrillDownDataSource();
                    ht = new Hashtable();
                    for (i = 0; i < l.Count; i++)
                    {
                        r = l[i] as PivotDrillDownDataRow;
                        o = r[fName];
                        exo = r[exfName];
                        qo = r[marfName];
                        ex = cConvert.ToDecimal(exo);
                        q = cConvert.ToDecimal(qo);
                        n = n + ex;
                        sum = sum + q;
                        recs = recs + 1;
                    }
                    if (recs != 0)
                    {
                        try
                        {
                            avg = sum/n;
                        }
                        catch
                        {
                        }
                    }
                    e.CustomValue = avg;
                }

                // Counts each store once, taking the on-hand value from the first drill-down row
                // seen for that store name, so repeated rows of one store do not add up. Rows
                // (A,10), (A,10), (B,5) give 15.
                if (e.DataField == fieldOnHandQty)
                {
                    string ohfName = fieldOnHandQty.FieldName;
                    string sfName = fieldStoreName.FieldName;
                    sum = 0;
                    l = e.CreateDrillDownDataSource();
                    ArrayList alStores = new ArrayList();
                    for (i = 0; i < l.Count; i++)
                    {
                        r = l[i] as PivotDrillDownDataRow;
                        o = r[fName];
                        exo = r[ohfName];
                        qo = r[sfName];
                        decimal ohQty = cConvert.ToDecimal(exo);
                        string storeName = cConvert.ToString(qo);
                        // ArrayList.Contains is a linear scan, so the cost of this loop grows with
                        // the square of the store count.
                        if (!alStores.Contains(storeName))
                        {
                            alStores.Add(storeName);
                            sum = sum + ohQty;
                        }
                    }

                    e.CustomValue = sum;
                }
            }
        }

        #region Nested type: ReceiptNumMatch

        /// <summary>
        /// Match test over a receipt detail: it returns true only when the location id equals pLoc
        /// and the receipt number equals pNum. Set both fields before calling Matches.
        /// </summary>
        private sealed class ReceiptNumMatch
        {
            public string pLoc;
            public long pNum;

            public bool Matches(ReceiptDetail pDetail)
            {
                if (pDetail.LocationId == pLoc)
                {
                    if (pDetail.ReceiptNum == pNum) return true;
                }
                return false;
            }
        }

        #endregion

        #region Nested type: ItemBarcodeMatch

        /// <summary>
        /// Returns true only when the item number and inventory group equal the stored values and
        /// the detail has a barcode. The comparisons use lifted nullable equality, so a null stored
        /// value matches only a null on the detail.
        /// </summary>
        private sealed class ItemBarcodeMatch
        {
            public long? invGroupId;
            public long? itemNum;

            public bool Matches(ReceiptDetail pDetail)
            {
                if (pDetail.ItemNum == itemNum)
                {
                    if (pDetail.InvGroupId == invGroupId)
                        if (pDetail.Barcode != null) return true;
                }
                return false;
            }
        }

        #endregion
    }
}
