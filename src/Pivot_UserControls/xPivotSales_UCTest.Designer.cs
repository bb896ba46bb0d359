namespace WindowsApplication2.Pivot_UserControls
{
    public partial class xPivotSales_UCTest : DevExpress.XtraEditors.XtraUserControl
    {
private void pivotGridControl1_CustomSummary(object sender, DevExpress.XtraPivotGrid.PivotGridCustomSummaryEventArgs e)
{
    string vCol = e.DataField.FieldName;

    if (e.DataField.SummaryType == DevExpress.Data.PivotGrid.PivotSummaryType.Custom)
    {
        if (e.DataField == fieldAvgPrice)
        {
            //Calculation
            string vColMarkup = ((DevExpress.XtraPivotGrid.PivotGridFieldBase)(this.fieldExtPrice)).FieldName;
            string vColCost = ((DevExpress.XtraPivotGrid.PivotGridFieldBase)(this.fieldQuantity)).FieldName;
            decimal vPriceSum = 0;
            decimal vQty = 0;
            decimal vPrice = 0;
            System.Collections.IList vList = e.CreateDrillDownDataSource();
            System.Collections.Hashtable hAmounts = new System.Collections.Hashtable();
            

            //Loop
            for (int i = 0; i < vList.Count; i++)
            {
                //Get list
                DevExpress.XtraPivotGrid.PivotDrillDownDataRow row = vList[i] as DevExpress.XtraPivotGrid.PivotDrillDownDataRow;

                // Get the row value for the summary field.
                object vValue = row[vCol];
                object vAmount = row[vColMarkup];
                object vSummaryValue = row[vColCost];


                decimal v2 = WindowsApplication2.Helper_Classes.cConvert.ToDecimal(vAmount);
                decimal v3 = WindowsApplication2.Helper_Classes.cConvert.ToDecimal(vSummaryValue);

                vPriceSum += v2;
                vQty+=v3;
            }


            if (vQty != 0)
            {
                vPrice = vPriceSum / vQty;
            }

            // Specify the custom data shown in the data cell(s).
            e.CustomValue = vPrice;
        }

        if (e.DataField == fieldAvgCost)
        {
            //Calculation
            string vColMarkup = ((DevExpress.XtraPivotGrid.PivotGridFieldBase)(this.fieldExtCost)).FieldName;
            string vColCost = ((DevExpress.XtraPivotGrid.PivotGridFieldBase)(this.fieldQuantity)).FieldName;
            decimal vPriceSum = 0;
            decimal vQty = 0;
            decimal vPrice = 0;
            System.Collections.IList vList = e.CreateDrillDownDataSource();
            System.Collections.Hashtable hAmounts = new System.Collections.Hashtable();
            

            //Loop
            for (int i = 0; i < vList.Count; i++)
            {
                //Get list
                DevExpress.XtraPivotGrid.PivotDrillDownDataRow row = vList[i] as DevExpress.XtraPivotGrid.PivotDrillDownDataRow;

                // Get the row value for the summary field.
                object vValue = row[vCol];
                object vAmount = row[vColMarkup];
                object vSummaryValue = row[vColCost];


                decimal v2 = WindowsApplication2.Helper_Classes.cConvert.ToDecimal(vAmount);
                decimal v3 = WindowsApplication2.Helper_Classes.cConvert.ToDecimal(vSummaryValue);

                vPriceSum += v2;
                vQty+=v3;
            }


            if (vQty != 0)
            {
                vPrice = vPriceSum / vQty;
            }

            // Specify the custom data shown in the data cell(s).
            e.CustomValue = vPrice;
        }

        if (e.DataField == fieldDiscountPerc)
        {
            //Calculation
            string vColMarkup = ((DevExpress.XtraPivotGrid.PivotGridFieldBase)(this.fieldDiscountAmount)).FieldName;
            string vColCost = ((DevExpress.XtraPivotGrid.PivotGridFieldBase)(this.fieldOrigExtPrice)).FieldName;
            decimal vPriceSum = 0;
            decimal vQty = 0;
            decimal vPrice = 0;
            System.Collections.IList vList = e.CreateDrillDownDataSource();
            System.Collections.Hashtable hAmounts = new System.Collections.Hashtable();
            

            //Loop
            for (int i = 0; i < vList.Count; i++)
            {
                //Get list
                DevExpress.XtraPivotGrid.PivotDrillDownDataRow row = vList[i] as DevExpress.XtraPivotGrid.PivotDrillDownDataRow;

                // Get the row value for the summary field.
                object vValue = row[vCol];
                object vAmount = row[vColMarkup];
                object vSummaryValue = row[vColCost];


                decimal v2 = WindowsApplication2.Helper_Classes.cConvert.ToDecimal(vAmount);
                decimal v3 = WindowsApplication2.Helper_Classes.cConvert.ToDecimal(vSummaryValue);

                vPriceSum += v2;
                vQty+=v3;
            }


            if (vQty != 0)
            {
                vPrice = vPriceSum / vQty;
            }

            // Specify the custom data shown in the data cell(s).
            e.CustomValue = vPrice;
        }

        if (e.DataField == fieldCost)
        {
            //Calculation
            string vColMarkup = ((DevExpress.XtraPivotGrid.PivotGridFieldBase)(this.fieldCost)).FieldName;
            decimal vPriceSum = 0;
            decimal vQty = 0;
            decimal vPrice = 0;
            System.Collections.IList vList = e.CreateDrillDownDataSource();
            System.Collections.Hashtable hAmounts = new System.Collections.Hashtable();
            

            //Loop
            for (int i = 0; i < vList.Count; i++)
            {
                //Get list
                DevExpress.XtraPivotGrid.PivotDrillDownDataRow row = vList[i] as DevExpress.XtraPivotGrid.PivotDrillDownDataRow;

                // Get the row value for the summary field.
                object vValue = row[vCol];
                object vAmount = row[vColMarkup];


                decimal v2 = WindowsApplication2.Helper_Classes.cConvert.ToDecimal(vAmount);

                vPriceSum += v2;
                vQty++;
            }


            if (vQty != 0)
            {
                vPrice = vPriceSum / vQty;
            }

            // Specify the custom data shown in the data cell(s).
            e.CustomValue = vPrice;
        }

        if (e.DataField == fieldPrice)
        {
            //Calculation
            string vColPrice = ((DevExpress.XtraPivotGrid.PivotGridFieldBase)(this.fieldPrice)).FieldName;
            string vColMarkup = ((DevExpress.XtraPivotGrid.PivotGridFieldBase)(this.fieldExtPrice)).FieldName;
            decimal vPriceSum = 0;
            decimal vQty = 0;
            decimal vPrice = 0;
            System.Collections.IList vList = e.CreateDrillDownDataSource();
            System.Collections.Hashtable hAmounts = new System.Collections.Hashtable();
            

            //Loop
            for (int i = 0; i < vList.Count; i++)
            {
                //Get list
                DevExpress.XtraPivotGrid.PivotDrillDownDataRow row = vList[i] as DevExpress.XtraPivotGrid.PivotDrillDownDataRow;

                // Get the row value for the summary field.
                object vValue = row[vCol];
                object vAmount = row[vColPrice];
                object vAmount2 = row[vColMarkup];


                decimal v2 = WindowsApplication2.Helper_Classes.cConvert.ToDecimal(vAmount);
                decimal v3 = WindowsApplication2.Helper_Classes.cConvert.ToDecimal(vAmount2);
                if (v3 >= 0)
                    vPriceSum += v2;
                else
                    vPriceSum -= v2;
                vQty++;
            }


            if (vQty != 0)
            {
                vPrice = vPriceSum;
            }

            // Specify the custom data shown in the data cell(s).
            e.CustomValue = vPrice;
        }

        if (e.DataField == fieldMarginPerc)
        {
            //Calculation
            string vColMarkup = ((DevExpress.XtraPivotGrid.PivotGridFieldBase)(this.fieldExtPrice)).FieldName;
            string vColMarkupAmt = ((DevExpress.XtraPivotGrid.PivotGridFieldBase)(this.fieldMargin)).FieldName;
            decimal vPriceSum = 0;
            decimal vPriceSum2 = 0;
            decimal vQty = 0;
            decimal vTotal = 0;
            System.Collections.IList vList = e.CreateDrillDownDataSource();
            System.Collections.Hashtable hAmounts = new System.Collections.Hashtable();
            

            //Loop
            for (int i = 0; i < vList.Count; i++)
            {
                //Get list
                DevExpress.XtraPivotGrid.PivotDrillDownDataRow row = vList[i] as DevExpress.XtraPivotGrid.PivotDrillDownDataRow;

                // Get the row value for the summary field.
                object vValue = row[vCol];
                object vAmount = row[vColMarkup];
                object vAmount2 = row[vColMarkupAmt];


                decimal v2 = WindowsApplication2.Helper_Classes.cConvert.ToDecimal(vAmount);
                decimal v3 = WindowsApplication2.Helper_Classes.cConvert.ToDecimal(vAmount2);
                vPriceSum += v2;
                vPriceSum2 += v3;
                vQty++;
            }


            if (vQty != 0)
            {
                try
                {
                    vTotal = vPriceSum2 / vPriceSum;
                }
                catch
                {
                    vTotal = 0;
                }
            }

            // Specify the custom data shown in the data cell(s).
            e.CustomValue = vTotal;
        }

        if (e.DataField == fieldInitialMarkupExt)
        {
            //Calculation
            string vColMarkup = ((DevExpress.XtraPivotGrid.PivotGridFieldBase)(this.fieldInitialMarkupExt)).FieldName;
            decimal vPriceSum = 0;
            decimal vQty = 0;
            System.Collections.IList vList = e.CreateDrillDownDataSource();
            System.Collections.Hashtable hAmounts = new System.Collections.Hashtable();
            

            //Loop
            for (int i = 0; i < vList.Count; i++)
            {
                //Get list
                DevExpress.XtraPivotGrid.PivotDrillDownDataRow row = vList[i] as DevExpress.XtraPivotGrid.PivotDrillDownDataRow;

                // Get the row value for the summary field.
                object vValue = row[vCol];
                object vAmount2 = row[vColMarkup];


                decimal v3 = WindowsApplication2.Helper_Classes.cConvert.ToDecimal(vAmount2);
                vPriceSum += v3;
                vQty++;
            }

            // Specify the custom data shown in the data cell(s).
            e.CustomValue = vPriceSum;
        }

        if (e.DataField == fieldInitialMarkupPerc)
        {
            //Calculation
            string vColMarkup = ((DevExpress.XtraPivotGrid.PivotGridFieldBase)(this.fieldInitialPriceExt)).FieldName;
            string vColMarkupAmt = ((DevExpress.XtraPivotGrid.PivotGridFieldBase)(this.fieldInitialMarkupExt)).FieldName;
            decimal vPriceSum = 0;
            decimal vPriceSum2 = 0;
            decimal vQty = 0;
            decimal vTotal = 0;
            System.Collections.IList vList = e.CreateDrillDownDataSource();
            System.Collections.Hashtable hAmounts = new System.Collections.Hashtable();
            

            //Loop
            for (int i = 0; i < vList.Count; i++)
            {
                //Get list
                DevExpress.XtraPivotGrid.PivotDrillDownDataRow row = vList[i] as DevExpress.XtraPivotGrid.PivotDrillDownDataRow;

                // Get the row value for the summary field.
                object vValue = row[vCol];
                object vAmount = row[vColMarkup];
                object vAmount2 = row[vColMarkupAmt];


                decimal v2 = WindowsApplication2.Helper_Classes.cConvert.ToDecimal(vAmount);
                decimal v3 = WindowsApplication2.Helper_Classes.cConvert.ToDecimal(vAmount2);
                vPriceSum += v2;
                vPriceSum2 += v3;
                vQty++;
            }


            if (vQty != 0)
            {
                try
                {
                    vTotal = vPriceSum2 / vPriceSum;
                }
                catch
                {
                    vTotal = 0;
                }
            }

            // Specify the custom data shown in the data cell(s).
            e.CustomValue = vTotal;
        }

        if (e.DataField == fieldMaintainedMarkup)
        {
            //Calculation
            string vColMarkup = ((DevExpress.XtraPivotGrid.PivotGridFieldBase)(this.fieldInitialMarkupExt1)).FieldName;
            string vColMarkupAmt = ((DevExpress.XtraPivotGrid.PivotGridFieldBase)(this.fieldMargin)).FieldName;
            decimal vPriceSum = 0;
            decimal vPriceSum2 = 0;
            decimal vQty = 0;
            decimal vTotal = 0;
            System.Collections.IList vList = e.CreateDrillDownDataSource();
            System.Collections.Hashtable hAmounts = new System.Collections.Hashtable();
            

            //Loop
            for (int i = 0; i < vList.Count; i++)
            {
                //Get list
                DevExpress.XtraPivotGrid.PivotDrillDownDataRow row = vList[i] as DevExpress.XtraPivotGrid.PivotDrillDownDataRow;

                // Get the row value for the summary field.
                object vValue = row[vCol];
                object vAmount = row[vColMarkup];
                object vAmount2 = row[vColMarkupAmt];


                decimal v2 = WindowsApplication2.Helper_Classes.cConvert.ToDecimal(vAmount);
                decimal v3 = WindowsApplication2.Helper_Classes.cConvert.ToDecimal(vAmount2);
                vPriceSum += v2;
                vPriceSum2 += v3;
                vQty++;
            }


            if (vQty != 0)
            {
                try
                {
                    vTotal = vPriceSum2 / vPriceSum;
                }
                catch
                {
                    vTotal = 0;
                }
            }

            // Specify the custom data shown in the data cell(s).
            e.CustomValue = vTotal;
        }
    }
}
    }
}
