using System.Collections;

using DevExpress.XtraReports.UI;

namespace WindowsApplication2.Reports
{
    /// <summary>
    /// Item label for the 2.20W x 0.50L size: store name, barcode, description, price, size and
    /// attribute. One label is filled from values, several from a list of label rows.
    /// </summary>
    public partial class xrLabel2_20x0_50 : cItemLabelReport
    {
        public xrLabel2_20x0_50()
        {
            InitializeComponent();
            ShowPrintMarginsWarning = false;
        }

        private void InitializeComponent()
        {
            Detail = new DetailBand();
            xStoreName = cReportLayout.AddLabel(Detail, "xStoreName", "", 0, 0, 100, true);
            xDesc = cReportLayout.AddLabel(Detail, "xDesc", "", 100, 0, 120, false);
            AddBarCode(18, 30);
            xPrice = cReportLayout.AddLabel(Detail, "xPrice", "", 120, 18, 100, true);
            xSize = cReportLayout.AddLabel(Detail, "xSize", "", 120, 32, 50, false);
            xAttr = cReportLayout.AddLabel(Detail, "xAttr", "", 170, 32, 50, false);
            Detail.HeightF = 50;
            PageWidth = 220;
            PageHeight = 50;
            Margins = new System.Drawing.Printing.Margins(0, 0, 0, 0);
            Bands.Add(Detail);
        }

        #region Data

        /// <summary>
        /// One label from values (the barcode hidden unless pShowBarcode): store name, barcode (sku), description, price, size and
        /// attribute, in that order.
        /// </summary>
        public void ConfigureDataBindings(ArrayList pLabelData, bool pShowBarcode)
        {
            xBarCode.Visible = pShowBarcode;
            FillLabel(pLabelData);
        }

        /// <summary>One label from a label preference of an item.</summary>
        public void ConfigureDataBindings(cLabelPref pLabel, bool pShowBarcode)
        {
            xBarCode.Visible = pShowBarcode;
            FillLabel(pLabel);
        }

        /// <summary>A label per row; each row has StoreName, Barcode, Description, Price, Size and Attribute.</summary>
        public void ConfigureMultiLabels(ArrayList pLabelData, bool pShowBarcode)
        {
            xBarCode.Visible = pShowBarcode;
            BindLabels(pLabelData);
        }

        #endregion
    }
}
