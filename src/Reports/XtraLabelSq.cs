using System.Collections;

using DevExpress.XtraReports.UI;

using WindowsApplication2.Reports;

namespace WindowsApplication2
{
    /// <summary>
    /// Item label for the 1.25W x 1.00L size: store name, barcode, description, price, size and
    /// attribute. One label is filled from values, several from a list of label rows.
    /// </summary>
    public partial class XtraLabelSq : cItemLabelReport
    {
        public XtraLabelSq()
        {
            InitializeComponent();
            ShowPrintMarginsWarning = false;
        }

        private void InitializeComponent()
        {
            Detail = new DetailBand();
            xStoreName = cReportLayout.AddLabel(Detail, "xStoreName", "", 0, 0, 120, true);
            AddBarCode(18, 36);
            xDesc = cReportLayout.AddLabel(Detail, "xDesc", "", 0, 56, 120, false);
            xPrice = cReportLayout.AddLabel(Detail, "xPrice", "", 0, 74, 60, true);
            xSize = cReportLayout.AddLabel(Detail, "xSize", "", 60, 74, 30, false);
            xAttr = cReportLayout.AddLabel(Detail, "xAttr", "", 90, 74, 30, false);
            Detail.HeightF = 100;
            PageWidth = 125;
            PageHeight = 100;
            Margins = new System.Drawing.Printing.Margins(0, 0, 0, 0);
            Bands.Add(Detail);
        }

        #region Data

        /// <summary>
        /// One label from values: store name, barcode (sku), description, price, size and
        /// attribute, in that order.
        /// </summary>
        public void ConfigureDataBindings(ArrayList pLabelData)
        {
            FillLabel(pLabelData);
        }

        /// <summary>One label from a label preference of an item.</summary>
        public void ConfigureDataBindings(cLabelPref pLabel)
        {
            FillLabel(pLabel);
        }

        /// <summary>A label per row; each row has StoreName, Barcode, Description, Price, Size and Attribute.</summary>
        public void ConfigureMultiLabels(ArrayList pLabelData)
        {
            BindLabels(pLabelData);
        }

        #endregion
    }
}
