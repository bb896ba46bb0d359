/*
 * Prints a small price label with DevExpress XtraReports: company name, description, size and
 * attribute, a barcode and a bold dollar price, all on one custom-sized page. Callers fill it in
 * one of two ways. Either ConfigureDataBindings overload copies one item's values into the
 * controls, or ConfigureMultiLabels binds a list so that the Detail band repeats once per item. In
 * both cases a shared BeforePrint handler, attached to both the barcode and the description, picks
 * the barcode symbology from the text's digits. The same handler trims the description, size and
 * attribute text until each fits the width of its control.
 */
namespace WindowsApplication2.Reports
{
	using System;
	using System.Drawing;
	using System.Collections;
	using System.ComponentModel;
	using DevExpress.XtraReports.UI;
    using System.Windows.Forms;
	
	public class xrLabel2_25x1_37 : DevExpress.XtraReports.UI.XtraReport
	{
		private DevExpress.XtraReports.UI.DetailBand Detail;
		private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
		private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRLabel xSize;
        private DevExpress.XtraReports.UI.XRLabel xAttr;
        private DevExpress.XtraReports.UI.XRLabel xPrice;
        /// <summary>
        /// Every run of the print-time handler assigns a symbology, so the Code 128 set up in the
        /// designer matters only until printing.
        /// </summary>
        private DevExpress.XtraReports.UI.XRBarCode xrBarCode1;
        private DevExpress.XtraReports.UI.XRLabel xDesc;
        private DevExpress.XtraReports.UI.XRLabel xCompanyName;
		
		protected override void Dispose(bool disposing)
		{
			if(disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Designer generated code
		/// <summary>
		/// The page is 225 wide by 137 high with margins of 20, 20, 5 and 5, which leaves a
		/// printable area of 185 by 127; the Detail band is exactly 127 high, so each label fills
		/// one page. The controls start at x of about 10 and are at most 165 wide, so they end at
		/// 175, inside the 185 width. From the top, the company name sits at 27, the description at
		/// 37, size and attribute side by side at 47, the barcode from 57.5 to 94.5 and the price
		/// from 94.5 to 112.5.
		/// </summary>
		private void InitializeComponent()
		{
            DevExpress.XtraPrinting.BarCode.Code128Generator code128Generator1 = new DevExpress.XtraPrinting.BarCode.Code128Generator();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xCompanyName = new DevExpress.XtraReports.UI.XRLabel();
            this.xSize = new DevExpress.XtraReports.UI.XRLabel();
            this.xAttr = new DevExpress.XtraReports.UI.XRLabel();
            this.xPrice = new DevExpress.XtraReports.UI.XRLabel();
            this.xrBarCode1 = new DevExpress.XtraReports.UI.XRBarCode();
            this.xDesc = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xCompanyName,
            this.xSize,
            this.xAttr,
            this.xPrice,
            this.xrBarCode1,
            this.xDesc});
            this.Detail.HeightF = 127F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xCompanyName
            // 
            this.xCompanyName.Font = new System.Drawing.Font("Arial", 6F);
            this.xCompanyName.LocationFloat = new DevExpress.Utils.PointFloat(10.00002F, 27.02083F);
            this.xCompanyName.Name = "xCompanyName";
            this.xCompanyName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCompanyName.SizeF = new System.Drawing.SizeF(165F, 10F);
            this.xCompanyName.StylePriority.UseFont = false;
            this.xCompanyName.Text = "xCompanyName";
            this.xCompanyName.WordWrap = false;
            // 
            // xSize
            // 
            this.xSize.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xSize.LocationFloat = new DevExpress.Utils.PointFloat(10.00002F, 47.02084F);
            this.xSize.Name = "xSize";
            this.xSize.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xSize.SizeF = new System.Drawing.SizeF(38F, 10F);
            this.xSize.StylePriority.UseFont = false;
            this.xSize.Text = "xSize";
            this.xSize.WordWrap = false;
            // 
            // xAttr
            // 
            this.xAttr.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xAttr.LocationFloat = new DevExpress.Utils.PointFloat(87.87502F, 47.02084F);
            this.xAttr.Name = "xAttr";
            this.xAttr.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xAttr.SizeF = new System.Drawing.SizeF(33F, 10F);
            this.xAttr.StylePriority.UseFont = false;
            this.xAttr.Text = "xAttr";
            this.xAttr.WordWrap = false;
            // 
            // xPrice
            // 
            this.xPrice.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.xPrice.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 94.52084F);
            this.xPrice.Name = "xPrice";
            this.xPrice.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xPrice.SizeF = new System.Drawing.SizeF(165F, 18F);
            this.xPrice.StylePriority.UseFont = false;
            this.xPrice.StylePriority.UseTextAlignment = false;
            this.xPrice.Text = "xPrice";
            this.xPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xPrice.WordWrap = false;
            // 
            // xrBarCode1
            // 
            this.xrBarCode1.AutoModule = true;
            this.xrBarCode1.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xrBarCode1.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 57.52083F);
            this.xrBarCode1.Module = 12F;
            this.xrBarCode1.Name = "xrBarCode1";
            this.xrBarCode1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 100F);
            this.xrBarCode1.SizeF = new System.Drawing.SizeF(165F, 37F);
            this.xrBarCode1.StylePriority.UseFont = false;
            this.xrBarCode1.StylePriority.UsePadding = false;
            this.xrBarCode1.StylePriority.UseTextAlignment = false;
            code128Generator1.CharacterSet = DevExpress.XtraPrinting.BarCode.Code128Charset.CharsetAuto;
            this.xrBarCode1.Symbology = code128Generator1;
            this.xrBarCode1.Text = "MMC-Pink";
            this.xrBarCode1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrBarCode1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrBarCode1_BeforePrint);
            // 
            // xDesc
            // 
            this.xDesc.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xDesc.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 37.02083F);
            this.xDesc.Name = "xDesc";
            this.xDesc.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xDesc.SizeF = new System.Drawing.SizeF(165F, 10F);
            this.xDesc.StylePriority.UseFont = false;
            this.xDesc.Text = "xDesc";
            this.xDesc.WordWrap = false;
            this.xDesc.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrBarCode1_BeforePrint);
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 5F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 5F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel2_25x1_37
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.Margins = new System.Drawing.Printing.Margins(20, 20, 5, 5);
            this.PageHeight = 137;
            this.PageWidth = 225;
            this.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            this.Version = "11.1";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion

        private System.ComponentModel.IContainer components = null;

        public xrLabel2_25x1_37()
        {
            InitializeComponent();

            // The company name is set once here, from cCompany.CompanyName, and replaces the
            // designer placeholder; none of the configuration methods change it later.
            this.xCompanyName.Text =  Helper_Classes.cCompany.CompanyName;

            // 
            // Don't show "Margins of this page are greater then the margins of your printer" warning. 
            // 
            this.ShowPrintMarginsWarning = false; 
        }

        // for printing labels from LabelPrintRH
        public void ConfigureDataBindings(System.Collections.ArrayList LabelData)
        {
            System.Drawing.Font aFont;
            System.Drawing.SizeF aSizeF;

            DevExpress.XtraPrinting.BarCode.UPCAGenerator aUPCSymbology =
             new DevExpress.XtraPrinting.BarCode.UPCAGenerator();
            DevExpress.XtraPrinting.BarCode.Code128Generator symCode8 =
                new DevExpress.XtraPrinting.BarCode.Code128Generator();

            // Index 0 is never read; indices 1 to 5 hold barcode, description, price, size and
            // attribute. These reads are outside any try block, so a list with fewer than six
            // items, or a null entry, throws out of the method.
            this.xrBarCode1.Text = LabelData[1].ToString();
            this.xDesc.Text = LabelData[2].ToString();
            // The price gets a literal dollar prefix here, whereas ConfigureMultiLabels binds
            // Price unchanged.
            this.xPrice.Text = "$" + LabelData[3].ToString();
            this.xSize.Text = LabelData[4].ToString();
            this.xAttr.Text = LabelData[5].ToString();

            string bc;
            long ibc;
            try
            {
                bc = LabelData[1].ToString();
                // Convert.ToInt64 serves only as a numeric test. Non-digit text, or a number
                // beyond the range of long, throws, the empty catch swallows the exception, and
                // the symbology stays as it was.
                ibc = Convert.ToInt64(bc);
                // Numbers of ten or eleven digits switch to UPC-A without checksum calculation,
                // for example "12345678901"; numeric text of any other length leaves the symbology
                // unchanged.
                if (LabelData[1].ToString().Length == 10)
                {
                    this.xrBarCode1.Symbology = aUPCSymbology;
                    this.xrBarCode1.Symbology.CalcCheckSum = false;
                }
                else if (LabelData[1].ToString().Length == 11)
                {
                    this.xrBarCode1.Symbology = aUPCSymbology;
                    this.xrBarCode1.Symbology.CalcCheckSum = false;
                }
            }
            catch
            {
            }
            string labelText;
            try
            {
                // Drops one trailing character at a time and measures again until the measured
                // width no longer exceeds the control's width. For example, a description that
                // measures 180 against the 165-wide control loses characters until it measures 165
                // or less.
                labelText = xDesc.Text;
                aFont = xDesc.Font;
                aSizeF = TextRenderer.MeasureText(labelText, aFont);
                while (aSizeF.Width > xDesc.SizeF.Width)
                {
                    labelText = labelText.Substring(0, labelText.Length - 1);
                    aSizeF = (SizeF)TextRenderer.MeasureText(labelText, aFont);
                }
                // The text is written back only after the loop ends, so any exception inside the
                // try leaves the full, untrimmed text in place.
                xDesc.Text = labelText;
            }
            catch
            {
            }

            try
            {
                // Applies the same trimming to the 38-wide size field.
                labelText = xSize.Text;
                aFont = xSize.Font;
                aSizeF = (SizeF)TextRenderer.MeasureText(labelText, aFont);
                while (aSizeF.Width > xSize.SizeF.Width)
                {
                    labelText = labelText.Substring(0, labelText.Length - 1);
                    aSizeF = (SizeF)TextRenderer.MeasureText(labelText, aFont);
                }
                xSize.Text = labelText;
            }
            catch
            {
            }

            try
            {
                // Applies the same trimming to the 33-wide attribute field.
                labelText = xAttr.Text;
                aFont = xAttr.Font;
                aSizeF = (SizeF)TextRenderer.MeasureText(labelText, aFont);
                while (aSizeF.Width > xAttr.SizeF.Width)
                {
                    labelText = labelText.Substring(0, labelText.Length - 1);
                    aSizeF = (SizeF)TextRenderer.MeasureText(labelText, aFont);
                }
                xAttr.Text = labelText;
            }
            catch
            {
            }
        }

        // for single labels from ItemRH
        public void ConfigureDataBindings(cLabelPref pLabel)
        {
            System.Drawing.Font aFont;
            System.Drawing.SizeF aSizeF;

            DevExpress.XtraPrinting.BarCode.UPCAGenerator aUPCSymbology =
             new DevExpress.XtraPrinting.BarCode.UPCAGenerator();
            DevExpress.XtraPrinting.BarCode.Code128Generator symCode8 =
                new DevExpress.XtraPrinting.BarCode.Code128Generator();

            // Follows the same flow as the ArrayList overload, but reads named properties of
            // cLabelPref; the price is still prefixed with a dollar sign.
            this.xrBarCode1.Text = pLabel.Barcode;
            this.xDesc.Text = pLabel.Description;
            this.xPrice.Text = "$" + pLabel.Price;
            this.xSize.Text = pLabel.Size;
            this.xAttr.Text = pLabel.Attribute;

            string bc;
            long ibc;
            try
            {
                // A null Barcode converts to 0 without throwing, but the Length check that follows
                // then throws, and the catch keeps the current symbology.
                bc = pLabel.Barcode;
                ibc = Convert.ToInt64(bc);
                if (pLabel.Barcode.Length == 10)
                {
                    this.xrBarCode1.Symbology = aUPCSymbology;
                    this.xrBarCode1.Symbology.CalcCheckSum = false;
                }
                else if (pLabel.Barcode.Length == 11)
                {
                    this.xrBarCode1.Symbology = aUPCSymbology;
                    this.xrBarCode1.Symbology.CalcCheckSum = false;
                }
            }
            catch
            {
            }
            string labelText;
            try
            {
                // Trims the description, then the size and the attribute, exactly as the ArrayList
                // overload does.
                labelText = xDesc.Text;
                aFont = xDesc.Font;
                aSizeF = TextRenderer.MeasureText(labelText, aFont);
                while (aSizeF.Width > xDesc.SizeF.Width)
                {
                    labelText = labelText.Substring(0, labelText.Length - 1);
                    aSizeF = (SizeF)TextRenderer.MeasureText(labelText, aFont);
                }
                xDesc.Text = labelText;
            }
            catch
            {
            }

            try
            {
                labelText = xSize.Text;
                aFont = xSize.Font;
                aSizeF = (SizeF)TextRenderer.MeasureText(labelText, aFont);
                while (aSizeF.Width > xSize.SizeF.Width)
                {
                    labelText = labelText.Substring(0, labelText.Length - 1);
                    aSizeF = (SizeF)TextRenderer.MeasureText(labelText, aFont);
                }
                xSize.Text = labelText;
            }
            catch
            {
            }

            try
            {
                labelText = xAttr.Text;
                aFont = xAttr.Font;
                aSizeF = (SizeF)TextRenderer.MeasureText(labelText, aFont);
                while (aSizeF.Width > xAttr.SizeF.Width)
                {
                    labelText = labelText.Substring(0, labelText.Length - 1);
                    aSizeF = (SizeF)TextRenderer.MeasureText(labelText, aFont);
                }
                xAttr.Text = labelText;
            }
            catch
            {
            }
        }

        public void ConfigureMultiLabels(System.Collections.ArrayList LabelData)
        {
            // Once the report is bound to the list, the Detail band prints once per item. Each
            // item needs public Barcode, Description, Price, Size and Attribute properties for
            // these bindings to resolve.
            this.DataSource = LabelData;
            DevExpress.XtraPrinting.BarCode.UPCAGenerator aUPCSymbology =
             new DevExpress.XtraPrinting.BarCode.UPCAGenerator();

            this.xrBarCode1.DataBindings.Add("Text", this.DataSource, "Barcode");
            this.xDesc.DataBindings.Add("Text", this.DataSource, "Description");
            // Price is bound as it is, with no dollar prefix. Symbology and trimming for each row
            // are settled at print time by the BeforePrint handler.
            this.xPrice.DataBindings.Add("Text", this.DataSource, "Price");
            this.xSize.DataBindings.Add("Text", this.DataSource, "Size");
            this.xAttr.DataBindings.Add("Text", this.DataSource, "Attribute");
        }

        /// <summary>
        /// Handles BeforePrint for both the barcode and the description, so the symbology choice
        /// and trimming can run twice per printed row. On the second run the text already fits, so
        /// trimming removes nothing more. The called method does not read its event-args parameter,
        /// so passing null there is harmless.
        /// </summary>
        private void xrBarCode1_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            xrBarCode1_PrintOnPage(sender, null);
        }
		
        private void xrBarCode1_PrintOnPage(object sender, PrintOnPageEventArgs e)
        {
            DevExpress.XtraPrinting.BarCode.UPCAGenerator aUPCSymbology =
                new DevExpress.XtraPrinting.BarCode.UPCAGenerator();
            DevExpress.XtraPrinting.BarCode.Interleaved2of5Generator symITF14 =
                new DevExpress.XtraPrinting.BarCode.Interleaved2of5Generator();
            DevExpress.XtraPrinting.BarCode.Code128Generator symCode8 =
                new DevExpress.XtraPrinting.BarCode.Code128Generator();

            string bc;
            long ibc;
            try
            {
                bc = xrBarCode1.Text.ToString();
                // Because this runs during printing, the choice made here replaces whatever a
                // configure method chose earlier.
                ibc = Convert.ToInt64(bc);
                // For numeric text, 10 digits gives UPC-A with the checksum calculated, which
                // differs from ConfigureDataBindings, where it is not calculated. Eleven digits
                // gives UPC-A without calculation. Any other length, such as "12345678901234",
                // gives Interleaved 2 of 5 with a checksum.
                if (xrBarCode1.Text.Length == 10)
                {
                    this.xrBarCode1.Symbology = aUPCSymbology;
                    this.xrBarCode1.Symbology.CalcCheckSum = true;
                }
                else if (xrBarCode1.Text.Length == 11)
                {
                    this.xrBarCode1.Symbology = aUPCSymbology;
                    this.xrBarCode1.Symbology.CalcCheckSum = false;
                }
                else
                {
                    this.xrBarCode1.Symbology = symITF14;
                    this.xrBarCode1.Symbology.CalcCheckSum = true;
                }
            }
            catch
            {
                // Empty text, non-numeric text, text beyond the range of long, or null text all
                // land here; for example, "MMC-Pink" prints as Code 128 with an automatic
                // character set.
                symCode8.CharacterSet = DevExpress.XtraPrinting.BarCode.Code128Charset.CharsetAuto;
                this.xrBarCode1.Symbology = symCode8;
            }

            string labelText;

            try
            {
                // 
                // Get default font 
                // 
                Font aFont;
                // Repeating the width trimming at print time makes values bound per row by
                // ConfigureMultiLabels fit as well, since the configure-time trimming never sees
                // them.
                labelText = xDesc.Text;
                aFont = xDesc.Font;

                // 
                // Calculate label text size 
                // 
                SizeF aSizeF = TextRenderer.MeasureText(labelText, aFont);
                // 
                // Iterate until the whole text fits the label 
                // 
                while (aSizeF.Width > xDesc.SizeF.Width)
                {
                    // 
                    // Remove the last char 
                    // 
                    labelText = labelText.Substring(0, labelText.Length - 1);
                    // 
                    // Recalculate size again 
                    // 
                    aSizeF = (SizeF)TextRenderer.MeasureText(labelText, aFont);
                }
                // 
                // Set new text 
                // 
                xDesc.Text = labelText;
            }
            catch
            {
            }

            try
            {
                // 
                // Get default font 
                // 
                Font aFont;
                // The size field is only 38 wide, so short values such as "XL" usually fit and
                // longer ones are cut down to their first few characters.
                labelText = xSize.Text;
                aFont = xSize.Font;

                // 
                // Calculate label text size 
                // 
                SizeF aSizeF = (SizeF)TextRenderer.MeasureText(labelText, aFont);
                // 
                // Iterate until the whole text fits the label 
                // 
                while (aSizeF.Width > xSize.SizeF.Width)
                {
                    // 
                    // Remove the last char 
                    // 
                    labelText = labelText.Substring(0, labelText.Length - 1);
                    // 
                    // Recalculate size again 
                    // 
                    aSizeF = (SizeF)TextRenderer.MeasureText(labelText, aFont);
                }
                // 
                // Set new text 
                // 
                xSize.Text = labelText;
            }
            catch
            {
            }

            try
            {
                // 
                // Get default font 
                // 
                Font aFont;
                // The attribute field is the narrowest at 33 wide, so it loses characters soonest.
                labelText = xAttr.Text;
                aFont = xAttr.Font;

                // 
                // Calculate label text size 
                // 
                SizeF aSizeF = (SizeF)TextRenderer.MeasureText(labelText, aFont);
                // 
                // Iterate until the whole text fits the label 
                // 
                while (aSizeF.Width > xAttr.SizeF.Width)
                {
                    // 
                    // Remove the last char 
                    // 
                    labelText = labelText.Substring(0, labelText.Length - 1);
                    // 
                    // Recalculate size again 
                    // 
                    aSizeF = (SizeF)TextRenderer.MeasureText(labelText, aFont);
                }
                // 
                // Set new text 
                // 
                xAttr.Text = labelText;
            }
            catch
            {
            }
        }
	}
}
