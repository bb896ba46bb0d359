/*
 * Colours the numbers in a pivot grid by their sign. LoadFormatConditions empties
 * pivotGridControl1.FormatConditions and then rebuilds it as twelve pairs of style conditions, one
 * pair per data field. In each pair, values above zero draw in green and values below zero draw in
 * red. Both conditions in a pair test the same field against the same threshold of 0 with strict
 * comparisons, so one cell can never match both, and a cell equal to zero keeps the grid's
 * ordinary text colour. The method keeps no state of its own: everything it builds lives in the
 * grid's condition collection.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using WindowsApplication2;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraReports.UI;
using DateTime= System.DateTime;

namespace WindowsApplication2.Pivot_UserControls
{
	public partial class cPivotSales_UC : XtraUserControl
	{
		/// <summary>
		/// Rebuilds the sign-based colouring for the total, tax, cost, price, quantity, discount
		/// and margin fields. Every block repeats the same five steps: create a condition, bind it
		/// to one field, choose Greater or Less against 0, set a colour, and add it to the grid. To
		/// colour another field, copy one Greater/Less pair and change only the Field in both
		/// halves. If only one half is copied, that field is coloured on one side of zero only.
		/// </summary>
		private void LoadFormatConditions()
		{
			// Clearing first means a repeated call leaves the same 24 conditions instead of
			// appending a second copy of each. It also removes any condition placed in the
			// collection before this call, so any other rule has to be added after this method
			// runs.
			this.pivotGridControl1.FormatConditions.Clear();
			// First pair, for fieldTotalWithTax1. Setting Field limits the condition to that data
			// field, so cells of every other field are not tested by it.
			PivotGridStyleFormatCondition pivotGridStyleFormatCondition = new PivotGridStyleFormatCondition();
			pivotGridStyleFormatCondition.Field = this.fieldTotalWithTax1;
			// Greater with Value1 of 0 is strict: a total of 0.01 matches and turns green, while a
			// total of exactly 0 does not.
			pivotGridStyleFormatCondition.Condition = FormatConditionEnum.Greater;
			pivotGridStyleFormatCondition.Value1 = 0;
			// ForeColor alone is not applied. The appearance option UseForeColor must also be
			// true, otherwise the matched cell keeps its default text colour.
			pivotGridStyleFormatCondition.Appearance.ForeColor = Color.Green;
			pivotGridStyleFormatCondition.Appearance.Options.UseForeColor = true;
			// Conditions are added field by field, each Greater before its Less. Because the two
			// tests exclude each other, their order inside a pair has no effect on which colour a
			// cell gets.
			this.pivotGridControl1.FormatConditions.Add(pivotGridStyleFormatCondition);
			PivotGridStyleFormatCondition pivotGridStyleFormatCondition2 = new PivotGridStyleFormatCondition();
			pivotGridStyleFormatCondition2.Field = this.fieldTotalWithTax1;
			// Less with 0 is also strict. A total of -120 matches only this condition and draws
			// red, while 0 matches neither condition of the pair.
			pivotGridStyleFormatCondition2.Condition = FormatConditionEnum.Less;
			pivotGridStyleFormatCondition2.Value1 = 0;
			pivotGridStyleFormatCondition2.Appearance.ForeColor = Color.Red;
			pivotGridStyleFormatCondition2.Appearance.Options.UseForeColor = true;
			this.pivotGridControl1.FormatConditions.Add(pivotGridStyleFormatCondition2);
			// Second pair, for fieldTax1, with the same rule: green above zero, red below, default
			// at zero.
			PivotGridStyleFormatCondition pivotGridStyleFormatCondition3 = new PivotGridStyleFormatCondition();
			pivotGridStyleFormatCondition3.Field = this.fieldTax1;
			pivotGridStyleFormatCondition3.Condition = FormatConditionEnum.Greater;
			pivotGridStyleFormatCondition3.Value1 = 0;
			pivotGridStyleFormatCondition3.Appearance.ForeColor = Color.Green;
			pivotGridStyleFormatCondition3.Appearance.Options.UseForeColor = true;
			this.pivotGridControl1.FormatConditions.Add(pivotGridStyleFormatCondition3);
			PivotGridStyleFormatCondition pivotGridStyleFormatCondition4 = new PivotGridStyleFormatCondition();
			pivotGridStyleFormatCondition4.Field = this.fieldTax1;
			pivotGridStyleFormatCondition4.Condition = FormatConditionEnum.Less;
			pivotGridStyleFormatCondition4.Value1 = 0;
			pivotGridStyleFormatCondition4.Appearance.ForeColor = Color.Red;
			pivotGridStyleFormatCondition4.Appearance.Options.UseForeColor = true;
			this.pivotGridControl1.FormatConditions.Add(pivotGridStyleFormatCondition4);
			// Pair for fieldCost1. The colouring depends only on sign, so a positive cost shows
			// green just as a positive total does; cost-type fields get no different treatment
			// from price-type ones.
			PivotGridStyleFormatCondition pivotGridStyleFormatCondition5 = new PivotGridStyleFormatCondition();
			pivotGridStyleFormatCondition5.Field = this.fieldCost1;
			pivotGridStyleFormatCondition5.Condition = FormatConditionEnum.Greater;
			pivotGridStyleFormatCondition5.Value1 = 0;
			pivotGridStyleFormatCondition5.Appearance.ForeColor = Color.Green;
			pivotGridStyleFormatCondition5.Appearance.Options.UseForeColor = true;
			this.pivotGridControl1.FormatConditions.Add(pivotGridStyleFormatCondition5);
			PivotGridStyleFormatCondition pivotGridStyleFormatCondition6 = new PivotGridStyleFormatCondition();
			pivotGridStyleFormatCondition6.Field = this.fieldCost1;
			pivotGridStyleFormatCondition6.Condition = FormatConditionEnum.Less;
			pivotGridStyleFormatCondition6.Value1 = 0;
			pivotGridStyleFormatCondition6.Appearance.ForeColor = Color.Red;
			pivotGridStyleFormatCondition6.Appearance.Options.UseForeColor = true;
			this.pivotGridControl1.FormatConditions.Add(pivotGridStyleFormatCondition6);
			// Pair for fieldExtCost1, built in the same Greater-then-Less order with the same 0
			// threshold.
			PivotGridStyleFormatCondition pivotGridStyleFormatCondition7 = new PivotGridStyleFormatCondition();
			pivotGridStyleFormatCondition7.Field = this.fieldExtCost1;
			pivotGridStyleFormatCondition7.Condition = FormatConditionEnum.Greater;
			pivotGridStyleFormatCondition7.Value1 = 0;
			pivotGridStyleFormatCondition7.Appearance.ForeColor = Color.Green;
			pivotGridStyleFormatCondition7.Appearance.Options.UseForeColor = true;
			this.pivotGridControl1.FormatConditions.Add(pivotGridStyleFormatCondition7);
			PivotGridStyleFormatCondition pivotGridStyleFormatCondition8 = new PivotGridStyleFormatCondition();
			pivotGridStyleFormatCondition8.Field = this.fieldExtCost1;
			pivotGridStyleFormatCondition8.Condition = FormatConditionEnum.Less;
			pivotGridStyleFormatCondition8.Value1 = 0;
			pivotGridStyleFormatCondition8.Appearance.ForeColor = Color.Red;
			pivotGridStyleFormatCondition8.Appearance.Options.UseForeColor = true;
			this.pivotGridControl1.FormatConditions.Add(pivotGridStyleFormatCondition8);
			// Pair for fieldPrice1; a price of 9.99 matches the Greater condition and draws green.
			PivotGridStyleFormatCondition pivotGridStyleFormatCondition9 = new PivotGridStyleFormatCondition();
			pivotGridStyleFormatCondition9.Field = this.fieldPrice1;
			pivotGridStyleFormatCondition9.Condition = FormatConditionEnum.Greater;
			pivotGridStyleFormatCondition9.Value1 = 0;
			pivotGridStyleFormatCondition9.Appearance.ForeColor = Color.Green;
			pivotGridStyleFormatCondition9.Appearance.Options.UseForeColor = true;
			this.pivotGridControl1.FormatConditions.Add(pivotGridStyleFormatCondition9);
			PivotGridStyleFormatCondition pivotGridStyleFormatCondition10 = new PivotGridStyleFormatCondition();
			pivotGridStyleFormatCondition10.Field = this.fieldPrice1;
			pivotGridStyleFormatCondition10.Condition = FormatConditionEnum.Less;
			pivotGridStyleFormatCondition10.Value1 = 0;
			pivotGridStyleFormatCondition10.Appearance.ForeColor = Color.Red;
			pivotGridStyleFormatCondition10.Appearance.Options.UseForeColor = true;
			this.pivotGridControl1.FormatConditions.Add(pivotGridStyleFormatCondition10);
			// Pair for fieldExtPrice1, with the same green/red split around 0.
			PivotGridStyleFormatCondition pivotGridStyleFormatCondition11 = new PivotGridStyleFormatCondition();
			pivotGridStyleFormatCondition11.Field = this.fieldExtPrice1;
			pivotGridStyleFormatCondition11.Condition = FormatConditionEnum.Greater;
			pivotGridStyleFormatCondition11.Value1 = 0;
			pivotGridStyleFormatCondition11.Appearance.ForeColor = Color.Green;
			pivotGridStyleFormatCondition11.Appearance.Options.UseForeColor = true;
			this.pivotGridControl1.FormatConditions.Add(pivotGridStyleFormatCondition11);
			PivotGridStyleFormatCondition pivotGridStyleFormatCondition12 = new PivotGridStyleFormatCondition();
			pivotGridStyleFormatCondition12.Field = this.fieldExtPrice1;
			pivotGridStyleFormatCondition12.Condition = FormatConditionEnum.Less;
			pivotGridStyleFormatCondition12.Value1 = 0;
			pivotGridStyleFormatCondition12.Appearance.ForeColor = Color.Red;
			pivotGridStyleFormatCondition12.Appearance.Options.UseForeColor = true;
			this.pivotGridControl1.FormatConditions.Add(pivotGridStyleFormatCondition12);
			// Pair for fieldOrigPrice1. It is coloured independently of fieldPrice1, so the two
			// fields may show different colours in the same row.
			PivotGridStyleFormatCondition pivotGridStyleFormatCondition13 = new PivotGridStyleFormatCondition();
			pivotGridStyleFormatCondition13.Field = this.fieldOrigPrice1;
			pivotGridStyleFormatCondition13.Condition = FormatConditionEnum.Greater;
			pivotGridStyleFormatCondition13.Value1 = 0;
			pivotGridStyleFormatCondition13.Appearance.ForeColor = Color.Green;
			pivotGridStyleFormatCondition13.Appearance.Options.UseForeColor = true;
			this.pivotGridControl1.FormatConditions.Add(pivotGridStyleFormatCondition13);
			PivotGridStyleFormatCondition pivotGridStyleFormatCondition14 = new PivotGridStyleFormatCondition();
			pivotGridStyleFormatCondition14.Field = this.fieldOrigPrice1;
			pivotGridStyleFormatCondition14.Condition = FormatConditionEnum.Less;
			pivotGridStyleFormatCondition14.Value1 = 0;
			pivotGridStyleFormatCondition14.Appearance.ForeColor = Color.Red;
			pivotGridStyleFormatCondition14.Appearance.Options.UseForeColor = true;
			this.pivotGridControl1.FormatConditions.Add(pivotGridStyleFormatCondition14);
			// Pair for fieldOrigExtPrice1, again using strict comparisons against 0.
			PivotGridStyleFormatCondition pivotGridStyleFormatCondition15 = new PivotGridStyleFormatCondition();
			pivotGridStyleFormatCondition15.Field = this.fieldOrigExtPrice1;
			pivotGridStyleFormatCondition15.Condition = FormatConditionEnum.Greater;
			pivotGridStyleFormatCondition15.Value1 = 0;
			pivotGridStyleFormatCondition15.Appearance.ForeColor = Color.Green;
			pivotGridStyleFormatCondition15.Appearance.Options.UseForeColor = true;
			this.pivotGridControl1.FormatConditions.Add(pivotGridStyleFormatCondition15);
			PivotGridStyleFormatCondition pivotGridStyleFormatCondition16 = new PivotGridStyleFormatCondition();
			pivotGridStyleFormatCondition16.Field = this.fieldOrigExtPrice1;
			pivotGridStyleFormatCondition16.Condition = FormatConditionEnum.Less;
			pivotGridStyleFormatCondition16.Value1 = 0;
			pivotGridStyleFormatCondition16.Appearance.ForeColor = Color.Red;
			pivotGridStyleFormatCondition16.Appearance.Options.UseForeColor = true;
			this.pivotGridControl1.FormatConditions.Add(pivotGridStyleFormatCondition16);
			// Pair for fieldQuantity1. Quantities use the same threshold as money fields: a cell
			// showing 5 is green, -2 is red and 0 stays uncoloured.
			PivotGridStyleFormatCondition pivotGridStyleFormatCondition17 = new PivotGridStyleFormatCondition();
			pivotGridStyleFormatCondition17.Field = this.fieldQuantity1;
			pivotGridStyleFormatCondition17.Condition = FormatConditionEnum.Greater;
			pivotGridStyleFormatCondition17.Value1 = 0;
			pivotGridStyleFormatCondition17.Appearance.ForeColor = Color.Green;
			pivotGridStyleFormatCondition17.Appearance.Options.UseForeColor = true;
			this.pivotGridControl1.FormatConditions.Add(pivotGridStyleFormatCondition17);
			PivotGridStyleFormatCondition pivotGridStyleFormatCondition18 = new PivotGridStyleFormatCondition();
			pivotGridStyleFormatCondition18.Field = this.fieldQuantity1;
			pivotGridStyleFormatCondition18.Condition = FormatConditionEnum.Less;
			pivotGridStyleFormatCondition18.Value1 = 0;
			pivotGridStyleFormatCondition18.Appearance.ForeColor = Color.Red;
			pivotGridStyleFormatCondition18.Appearance.Options.UseForeColor = true;
			this.pivotGridControl1.FormatConditions.Add(pivotGridStyleFormatCondition18);
			// Pair for fieldDiscountAmount1. A positive discount amount is shown green and a
			// negative one red, the same as every other field here.
			PivotGridStyleFormatCondition pivotGridStyleFormatCondition19 = new PivotGridStyleFormatCondition();
			pivotGridStyleFormatCondition19.Field = this.fieldDiscountAmount1;
			pivotGridStyleFormatCondition19.Condition = FormatConditionEnum.Greater;
			pivotGridStyleFormatCondition19.Value1 = 0;
			pivotGridStyleFormatCondition19.Appearance.ForeColor = Color.Green;
			pivotGridStyleFormatCondition19.Appearance.Options.UseForeColor = true;
			this.pivotGridControl1.FormatConditions.Add(pivotGridStyleFormatCondition19);
			PivotGridStyleFormatCondition pivotGridStyleFormatCondition20 = new PivotGridStyleFormatCondition();
			pivotGridStyleFormatCondition20.Field = this.fieldDiscountAmount1;
			pivotGridStyleFormatCondition20.Condition = FormatConditionEnum.Less;
			pivotGridStyleFormatCondition20.Value1 = 0;
			pivotGridStyleFormatCondition20.Appearance.ForeColor = Color.Red;
			pivotGridStyleFormatCondition20.Appearance.Options.UseForeColor = true;
			this.pivotGridControl1.FormatConditions.Add(pivotGridStyleFormatCondition20);
			// Pair for fieldMargin1. Worked through both conditions: -3.5 fails Greater and passes
			// Less, so it is red; 0 fails both and keeps the default colour; 12 passes Greater
			// only and is green.
			PivotGridStyleFormatCondition pivotGridStyleFormatCondition21 = new PivotGridStyleFormatCondition();
			pivotGridStyleFormatCondition21.Field = this.fieldMargin1;
			pivotGridStyleFormatCondition21.Condition = FormatConditionEnum.Greater;
			pivotGridStyleFormatCondition21.Value1 = 0;
			pivotGridStyleFormatCondition21.Appearance.ForeColor = Color.Green;
			pivotGridStyleFormatCondition21.Appearance.Options.UseForeColor = true;
			this.pivotGridControl1.FormatConditions.Add(pivotGridStyleFormatCondition21);
			PivotGridStyleFormatCondition pivotGridStyleFormatCondition22 = new PivotGridStyleFormatCondition();
			pivotGridStyleFormatCondition22.Field = this.fieldMargin1;
			pivotGridStyleFormatCondition22.Condition = FormatConditionEnum.Less;
			pivotGridStyleFormatCondition22.Value1 = 0;
			pivotGridStyleFormatCondition22.Appearance.ForeColor = Color.Red;
			pivotGridStyleFormatCondition22.Appearance.Options.UseForeColor = true;
			this.pivotGridControl1.FormatConditions.Add(pivotGridStyleFormatCondition22);
			// Pair for fieldMarginPerc1. The threshold is still 0 rather than any percentage, so
			// 0.5 and 50 both draw green and any value below zero draws red.
			PivotGridStyleFormatCondition pivotGridStyleFormatCondition23 = new PivotGridStyleFormatCondition();
			pivotGridStyleFormatCondition23.Field = this.fieldMarginPerc1;
			pivotGridStyleFormatCondition23.Condition = FormatConditionEnum.Greater;
			pivotGridStyleFormatCondition23.Value1 = 0;
			pivotGridStyleFormatCondition23.Appearance.ForeColor = Color.Green;
			pivotGridStyleFormatCondition23.Appearance.Options.UseForeColor = true;
			this.pivotGridControl1.FormatConditions.Add(pivotGridStyleFormatCondition23);
			// Less half for the percentage field. It follows the same pattern as every earlier
			// Less condition, with red set as ForeColor and UseForeColor turned on.
			PivotGridStyleFormatCondition pivotGridStyleFormatCondition24 = new PivotGridStyleFormatCondition();
			pivotGridStyleFormatCondition24.Field = this.fieldMarginPerc1;
			pivotGridStyleFormatCondition24.Condition = FormatConditionEnum.Less;
			pivotGridStyleFormatCondition24.Value1 = 0;
			pivotGridStyleFormatCondition24.Appearance.ForeColor = Color.Red;
			pivotGridStyleFormatCondition24.Appearance.Options.UseForeColor = true;
			// After this final Add, the collection holds exactly 24 conditions: two for each of
			// the twelve fields, and none left over from before the Clear.
			this.pivotGridControl1.FormatConditions.Add(pivotGridStyleFormatCondition24);
		}
	}
}
