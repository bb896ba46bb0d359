using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;

using DevExpress.Utils;
using DevExpress.XtraPrinting.BarCode;
using DevExpress.XtraReports.UI;

using WindowsApplication2.Reports;

namespace WindowsApplication2
{
    /// <summary>
    /// Item label for the 1.25W x 1.00L size: store name, barcode, description, price, size and
    /// attribute. One label is filled from values, several from a list of label rows.
    /// </summary>
    public partial class XtraLabelSq : DevExpress.XtraReports.UI.XtraReport
    {
        #region Fields

        private IContainer components = null;
        private DetailBand Detail;
        private XRLabel xStoreName;
        private XRBarCode xBarCode;
        private XRLabel xDesc;
        private XRLabel xPrice;
        private XRLabel xSize;
        private XRLabel xAttr;

        #endregion

        public XtraLabelSq()
        {
            InitializeComponent();
            ShowPrintMarginsWarning = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Detail = new DetailBand();
            xStoreName = cReportLayout.AddLabel(Detail, "xStoreName", "", 0, 0, 120, true);
            xBarCode = new XRBarCode();
            xBarCode.Name = "xBarCode";
            xBarCode.LocationFloat = new PointFloat(0, 18);
            xBarCode.SizeF = new SizeF(120, 36);
            Detail.Controls.Add(xBarCode);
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
            xStoreName.Text = Convert.ToString(pLabelData[0]);
            SetBarcode(Convert.ToString(pLabelData[1]));
            xDesc.Text = Convert.ToString(pLabelData[2]);
            xPrice.Text = "$" + Convert.ToString(pLabelData[3]);
            xSize.Text = Convert.ToString(pLabelData[4]);
            xAttr.Text = Convert.ToString(pLabelData[5]);
        }

        /// <summary>One label from a label preference of an item.</summary>
        public void ConfigureDataBindings(cLabelPref pLabel)
        {
            xStoreName.Text = pLabel.StoreName;
            SetBarcode(pLabel.Barcode);
            xDesc.Text = pLabel.Description;
            xPrice.Text = "$" + pLabel.Price;
            xSize.Text = pLabel.Size;
            xAttr.Text = pLabel.Attribute;
        }

        /// <summary>A label per row; each row has StoreName, Barcode, Description, Price, Size and Attribute.</summary>
        public void ConfigureMultiLabels(ArrayList pLabelData)
        {
            DataSource = pLabelData;
            xStoreName.DataBindings.Add("Text", null, "StoreName");
            xBarCode.DataBindings.Add("Text", null, "Barcode");
            xDesc.DataBindings.Add("Text", null, "Description");
            xPrice.DataBindings.Add("Text", null, "Price", "${0}");
            xSize.DataBindings.Add("Text", null, "Size");
            xAttr.DataBindings.Add("Text", null, "Attribute");
        }

        /// <summary>UPC-A for 11 and 12 digit numbers, Code 128 for anything else.</summary>
        private void SetBarcode(string pCode)
        {
            pCode = pCode ?? "";
            xBarCode.Text = pCode;
            long lNumber;
            if ((pCode.Length == 11 || pCode.Length == 12) && long.TryParse(pCode, out lNumber))
            {
                xBarCode.Symbology = new UPCAGenerator();
            }
        }

        #endregion
    }
}
