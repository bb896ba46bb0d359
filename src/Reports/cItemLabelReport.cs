using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;

using DevExpress.Utils;
using DevExpress.XtraPrinting.BarCode;
using DevExpress.XtraReports.UI;

namespace WindowsApplication2.Reports
{
    /// <summary>
    /// The fields and filling shared by the item labels XtraLabelSq and xrLabel2_20x0_50: store
    /// name, barcode, description, price, size and attribute. Each label lays them out itself.
    /// </summary>
    public class cItemLabelReport : XtraReport
    {
        #region Fields

        protected IContainer components = null;
        protected DetailBand Detail;
        protected XRLabel xStoreName;
        protected XRBarCode xBarCode;
        protected XRLabel xDesc;
        protected XRLabel xPrice;
        protected XRLabel xSize;
        protected XRLabel xAttr;

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>Adds the barcode to the detail band at the left edge, 120 wide.</summary>
        protected void AddBarCode(float pY, float pHeight)
        {
            xBarCode = new XRBarCode();
            xBarCode.Name = "xBarCode";
            xBarCode.LocationFloat = new PointFloat(0, pY);
            xBarCode.SizeF = new SizeF(120, pHeight);
            Detail.Controls.Add(xBarCode);
        }

        #region Data

        /// <summary>
        /// One label from values: store name, barcode (sku), description, price, size and
        /// attribute, in that order.
        /// </summary>
        protected void FillLabel(ArrayList pLabelData)
        {
            xStoreName.Text = Convert.ToString(pLabelData[0]);
            SetBarcode(Convert.ToString(pLabelData[1]));
            xDesc.Text = Convert.ToString(pLabelData[2]);
            xPrice.Text = "$" + Convert.ToString(pLabelData[3]);
            xSize.Text = Convert.ToString(pLabelData[4]);
            xAttr.Text = Convert.ToString(pLabelData[5]);
        }

        /// <summary>One label from a label preference of an item.</summary>
        protected void FillLabel(cLabelPref pLabel)
        {
            xStoreName.Text = pLabel.StoreName;
            SetBarcode(pLabel.Barcode);
            xDesc.Text = pLabel.Description;
            xPrice.Text = "$" + pLabel.Price;
            xSize.Text = pLabel.Size;
            xAttr.Text = pLabel.Attribute;
        }

        /// <summary>A label per row; each row has StoreName, Barcode, Description, Price, Size and Attribute.</summary>
        protected void BindLabels(ArrayList pLabelData)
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
