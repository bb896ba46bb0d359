/*
 * Lays out and fills a small XtraReports label page with a store name, description, size,
 * attribute, department, item number, price and a barcode. Callers either copy one label's values
 * into the controls through a ConfigureDataBindings overload, or call ConfigureMultiLabels to bind
 * the controls to properties of a list's items. In both cases, xrBarCode1_PrintOnPage runs from
 * the BeforePrint events of the barcode, description, size and attribute controls. It picks the
 * barcode symbology from the code's text and trims the three text labels to fit their widths. The
 * controls' text is the only state these methods share.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.BarCode;
using DevExpress.XtraReports.UI;

namespace WindowsApplication2 {
	public class XtraLabel2_25x1_25 : DevExpress.XtraReports.UI.XtraReport {
		/// <summary>
		/// Holds every label control. Its height of 114 fits the 125-unit page less the 0 top and 5
		/// bottom margins (120 left). The printable width is 225 - 10 - 5 = 210, and the widest
		/// controls reach 208 (store name, description) and 209 (barcode at 75 plus width 134).
		/// </summary>
		private DevExpress.XtraReports.UI.DetailBand Detail;
		private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
		private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
		private DevExpress.XtraReports.UI.XRLabel xAttr;
		private DevExpress.XtraReports.UI.XRLabel xSize;
		private DevExpress.XtraReports.UI.XRLabel xStoreName;
		private DevExpress.XtraReports.UI.XRLabel xDesc;
		private DevExpress.XtraReports.UI.XRLabel xPrice;
		private DevExpress.XtraReports.UI.XRBarCode xrBarCode1;
		private DevExpress.XtraReports.UI.XRLabel xDept;
        private DevExpress.XtraReports.UI.XRLabel xItemNum;
        private DevExpress.XtraReports.UI.TopMarginBand topMarginBand1;
        private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand1;
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
            DevExpress.XtraPrinting.BarCode.Interleaved2of5Generator interleaved2of5Generator1 = new DevExpress.XtraPrinting.BarCode.Interleaved2of5Generator();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xItemNum = new DevExpress.XtraReports.UI.XRLabel();
            this.xDept = new DevExpress.XtraReports.UI.XRLabel();
            this.xAttr = new DevExpress.XtraReports.UI.XRLabel();
            this.xSize = new DevExpress.XtraReports.UI.XRLabel();
            this.xStoreName = new DevExpress.XtraReports.UI.XRLabel();
            this.xDesc = new DevExpress.XtraReports.UI.XRLabel();
            this.xPrice = new DevExpress.XtraReports.UI.XRLabel();
            this.xrBarCode1 = new DevExpress.XtraReports.UI.XRBarCode();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            this.bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xItemNum,
            this.xDept,
            this.xAttr,
            this.xSize,
            this.xStoreName,
            this.xDesc,
            this.xPrice,
            this.xrBarCode1});
            this.Detail.Height = 114;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xItemNum
            // 
            this.xItemNum.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xItemNum.Location = new System.Drawing.Point(110, 50);
            this.xItemNum.Name = "xItemNum";
            this.xItemNum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xItemNum.Size = new System.Drawing.Size(98, 11);
            this.xItemNum.StylePriority.UseFont = false;
            this.xItemNum.StylePriority.UseTextAlignment = false;
            this.xItemNum.Text = "xItemNum";
            this.xItemNum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xItemNum.WordWrap = false;
            // 
            // xDept
            // 
            this.xDept.Font = new System.Drawing.Font("Arial", 9F);
            this.xDept.Location = new System.Drawing.Point(0, 33);
            this.xDept.Name = "xDept";
            this.xDept.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xDept.Size = new System.Drawing.Size(82, 17);
            this.xDept.StylePriority.UseFont = false;
            this.xDept.Text = "xDept";
            this.xDept.WordWrap = false;
            // 
            // xAttr
            // 
            this.xAttr.Font = new System.Drawing.Font("Arial", 9F);
            this.xAttr.Location = new System.Drawing.Point(150, 33);
            this.xAttr.Name = "xAttr";
            this.xAttr.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xAttr.Size = new System.Drawing.Size(58, 17);
            this.xAttr.StylePriority.UseFont = false;
            this.xAttr.Text = "xAttr";
            this.xAttr.WordWrap = false;
            // 
            // xSize
            // 
            this.xSize.Font = new System.Drawing.Font("Arial", 9F);
            this.xSize.Location = new System.Drawing.Point(83, 33);
            this.xSize.Name = "xSize";
            this.xSize.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xSize.Size = new System.Drawing.Size(66, 17);
            this.xSize.StylePriority.UseFont = false;
            this.xSize.Text = "xSize";
            this.xSize.WordWrap = false;
            // 
            // xStoreName
            // 
            this.xStoreName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xStoreName.Location = new System.Drawing.Point(0, 0);
            this.xStoreName.Name = "xStoreName";
            this.xStoreName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xStoreName.Size = new System.Drawing.Size(208, 16);
            this.xStoreName.StylePriority.UseFont = false;
            this.xStoreName.StylePriority.UseTextAlignment = false;
            this.xStoreName.Text = "xStoreName";
            this.xStoreName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xStoreName.WordWrap = false;
            // 
            // xDesc
            // 
            this.xDesc.Font = new System.Drawing.Font("Arial", 9F);
            this.xDesc.Location = new System.Drawing.Point(0, 16);
            this.xDesc.Name = "xDesc";
            this.xDesc.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xDesc.Size = new System.Drawing.Size(208, 16);
            this.xDesc.StylePriority.UseFont = false;
            this.xDesc.StylePriority.UseTextAlignment = false;
            this.xDesc.Text = "xDesc";
            this.xDesc.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xDesc.WordWrap = false;
            // 
            // xPrice
            // 
            this.xPrice.Font = new System.Drawing.Font("Arial", 11.25F);
            this.xPrice.Location = new System.Drawing.Point(0, 83);
            this.xPrice.Name = "xPrice";
            this.xPrice.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xPrice.Size = new System.Drawing.Size(75, 25);
            this.xPrice.StylePriority.UseFont = false;
            this.xPrice.Text = "xPrice";
            this.xPrice.WordWrap = false;
            // 
            // xrBarCode1
            // 
            this.xrBarCode1.AutoModule = true;
            this.xrBarCode1.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xrBarCode1.Location = new System.Drawing.Point(75, 61);
            this.xrBarCode1.Module = 12F;
            this.xrBarCode1.Name = "xrBarCode1";
            this.xrBarCode1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 100F);
            this.xrBarCode1.ShowText = false;
            this.xrBarCode1.Size = new System.Drawing.Size(134, 46);
            this.xrBarCode1.StylePriority.UseFont = false;
            this.xrBarCode1.StylePriority.UsePadding = false;
            this.xrBarCode1.StylePriority.UseTextAlignment = false;
            interleaved2of5Generator1.WideNarrowRatio = 3F;
            this.xrBarCode1.Symbology = interleaved2of5Generator1;
            this.xrBarCode1.Text = "1008";
            this.xrBarCode1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrBarCode1.BeforePrint += (s, ev) => this.xrBarCode1_PrintOnPage(s, null);
            this.xDesc.BeforePrint += (s, ev) => this.xrBarCode1_PrintOnPage(s, null);
            this.xSize.BeforePrint += (s, ev) => this.xrBarCode1_PrintOnPage(s, null);
            this.xAttr.BeforePrint += (s, ev) => this.xrBarCode1_PrintOnPage(s, null);
            // 
            // PageHeader
            // 
            this.PageHeader.Height = 0;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.PageHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // PageFooter
            // 
            this.PageFooter.Height = 0;
            this.PageFooter.Name = "PageFooter";
            this.PageFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.PageFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // topMarginBand1
            // 
            this.topMarginBand1.Height = 0;
            this.topMarginBand1.Name = "topMarginBand1";
            // 
            // bottomMarginBand1
            // 
            this.bottomMarginBand1.Height = 5;
            this.bottomMarginBand1.Name = "bottomMarginBand1";
            // 
            // XtraLabel2_25x1_25
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.PageHeader,
            this.PageFooter,
            this.topMarginBand1,
            this.bottomMarginBand1});
            this.Margins = new System.Drawing.Printing.Margins(10, 5, 0, 5);
            this.PageHeight = 125;
            this.PageWidth = 225;
            this.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            this.Version = "11.1";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion
		private System.ComponentModel.IContainer components = null;

        public XtraLabel2_25x1_25() {
			InitializeComponent();
            // Turns off the XtraReports warning about content lying outside the printable area.
            this.ShowPrintMarginsWarning = false;
		}

        /// <summary>
        /// Fills one label from a positional list: index 0 store name, 1 barcode and item number, 2
        /// description, 3 price, 4 size, 5 attribute, 7 department; index 6 is not read. The list
        /// needs at least eight entries, and each entry read must be non-null because ToString is
        /// called on it outside any try.
        /// </summary>
        public void ConfigureDataBindings(System.Collections.ArrayList LabelData) {
            UPCAGenerator upcagparser = new UPCAGenerator();
            xrBarCode1.Text = LabelData[1].ToString();
            xItemNum.Text = LabelData[1].ToString();
            xDesc.Text = LabelData[2].ToString();
            xPrice.Text = LabelData[3].ToString();
            xStoreName.Text = LabelData[0].ToString();
            xSize.Text = LabelData[4].ToString();
            xAttr.Text = LabelData[5].ToString();
            xDept.Text = LabelData[7].ToString();

            // Set symbology for the specified UPC
            if (LabelData[1].ToString().Length == 10) {
                // Codes of 10 or 11 characters get UPC-A without check-digit calculation, and
                // other lengths keep the current symbology. xrBarCode1_PrintOnPage decides again
                // before printing and turns the checksum on for 10 characters.
                xrBarCode1.Symbology = upcagparser;
                xrBarCode1.Symbology.CalcCheckSum = false;
            }
            else if (LabelData[1].ToString().Length == 11) {
                xrBarCode1.Symbology = upcagparser;
                xrBarCode1.Symbology.CalcCheckSum = false;
            }

            // Check width of DESC box, clip as necessary
            string strDesc;
            Font DescFont;
            SizeF size;
            // Drops one trailing character at a time and remeasures until the rendered width is no
            // more than the control's width. For example, description text measuring 230 against
            // the 208-wide box shrinks until it measures 208 or less. Any exception skips the
            // assignment, leaving the label's text as it was.
            try {
                strDesc = xDesc.Text;
                DescFont = xDesc.Font;
                size = TextRenderer.MeasureText(strDesc, DescFont);
                while (size.Width > xDesc.SizeF.Width) {
                    strDesc = strDesc.Substring(0, strDesc.Length - 1);
                    size = TextRenderer.MeasureText(strDesc, DescFont);
                }
                xDesc.Text = strDesc;
            }
            catch {
            }

            // Check width of size box, clip as necessary
            string strSize;
            // Same trimming, against the 66-wide size box.
            try {
                strSize = xSize.Text;
                DescFont = xSize.Font;
                size = TextRenderer.MeasureText(strSize, DescFont);
                while (size.Width > xSize.SizeF.Width) {
                    strSize = strSize.Substring(0, strSize.Length - 1);
                    size = TextRenderer.MeasureText(strSize, DescFont);
                }
                xSize.Text = strSize;
            }
            catch {
            }

            // Check width of Attr box, clip as necessary
            string strAttr;
            // Same trimming, against the 58-wide attribute box.
            try {
                strAttr = xAttr.Text;
                DescFont = xAttr.Font;
                size = TextRenderer.MeasureText(strAttr, DescFont);
                while (size.Width > xAttr.SizeF.Width) {
                    strAttr = strAttr.Substring(0, strAttr.Length - 1);
                    size = TextRenderer.MeasureText(strAttr, DescFont);
                }
                xAttr.Text = strAttr;
            }
            catch {
            }
        }

        /// <summary>
        /// Same filling, symbology choice and trimming as the list overload, reading named
        /// properties instead of positions. A null Barcode throws at the Length check below, after
        /// the texts are set but before any trimming.
        /// </summary>
        public void ConfigureDataBindings(cLabelPref pLabel) {
            UPCAGenerator upcagparser = new UPCAGenerator();
            xrBarCode1.Text = pLabel.Barcode;
            xItemNum.Text = pLabel.Barcode;
            xDesc.Text = pLabel.Description;
            xPrice.Text = pLabel.Price;
            xStoreName.Text = pLabel.StoreName;
            xSize.Text = pLabel.Size;
            xAttr.Text = pLabel.Attribute;
            xDept.Text = pLabel.Department;

            // Set symbology for the specified UPC
            if (pLabel.Barcode.Length == 10) {
                xrBarCode1.Symbology = upcagparser;
                xrBarCode1.Symbology.CalcCheckSum = false;
            } else if (pLabel.Barcode.Length == 11) {
                xrBarCode1.Symbology = upcagparser;
                xrBarCode1.Symbology.CalcCheckSum = false;
            }

            // Check width of DESC box, clip as necessary
            string strDesc;
            Font DescFont;
            SizeF size;
            try {
                strDesc = xDesc.Text;
                DescFont = xDesc.Font;
                size = TextRenderer.MeasureText(strDesc, DescFont);
                while (size.Width > xDesc.SizeF.Width) {
                    strDesc = strDesc.Substring(0, strDesc.Length - 1);
                    size = TextRenderer.MeasureText(strDesc, DescFont);
                }
                xDesc.Text = strDesc;
            } catch {
            }

            // Check width of size box, clip as necessary
            string strSize;
            try {
                strSize = xSize.Text;
                DescFont = xSize.Font;
                size = TextRenderer.MeasureText(strSize, DescFont);
                while (size.Width > xSize.SizeF.Width) {
                    strSize = strSize.Substring(0, strSize.Length - 1);
                    size = TextRenderer.MeasureText(strSize, DescFont);
                }
                xSize.Text = strSize;
            } catch {
            }

            // Check width of Attr box, clip as necessary
            string strAttr;
            try {
                strAttr = xAttr.Text;
                DescFont = xAttr.Font;
                size = TextRenderer.MeasureText(strAttr, DescFont);
                while (size.Width > xAttr.SizeF.Width) {
                    strAttr = strAttr.Substring(0, strAttr.Length - 1);
                    size = TextRenderer.MeasureText(strAttr, DescFont);
                }
                xAttr.Text = strAttr;
            } catch {
            }
        }

        /// <summary>
        /// Binds each control's Text to a property of the list's items, so every item must expose
        /// Barcode, Description, Price, StoreName, Size, Attribute and Department. Symbology and
        /// trimming are left to the BeforePrint handler because the bound text is only known item
        /// by item.
        /// </summary>
        public void ConfigureMultiLabels(System.Collections.ArrayList LabelData) {
            // Set the report's data source.
            this.DataSource = LabelData;

            UPCAGenerator upcagparser = new UPCAGenerator();

            this.xrBarCode1.DataBindings.Add("Text", this.DataSource, "Barcode");
            this.xItemNum.DataBindings.Add("Text", this.DataSource, "Barcode");
            this.xDesc.DataBindings.Add("Text", this.DataSource, "Description");
            this.xPrice.DataBindings.Add("Text", this.DataSource, "Price");
            this.xStoreName.DataBindings.Add("Text", this.DataSource, "StoreName");
            this.xSize.DataBindings.Add("Text", this.DataSource, "Size");
            this.xAttr.DataBindings.Add("Text", this.DataSource, "Attribute");
            this.xDept.DataBindings.Add("Text", this.DataSource, "Department");
        }

        /// <summary>
        /// Called with null arguments from the four BeforePrint lambdas. It reads neither sender
        /// nor e and always updates all four controls, whichever one fired.
        /// </summary>
        private void xrBarCode1_PrintOnPage(object sender, DevExpress.XtraReports.UI.PrintOnPageEventArgs e) {
            // Set symbology for the specified UPC
            UPCAGenerator upcagparser = new UPCAGenerator();
            Interleaved2of5Generator i2of5 = new Interleaved2of5Generator();
            Code128Generator c128 = new Code128Generator();

            string strCode;
            long CodeNum;
            // Convert numeric code to UPCA barcode
            try {
                // The code must parse as a 64-bit integer to take the numeric branch. For example,
                // 0123456789 (10 characters) gets UPC-A with the check digit calculated,
                // 12345678901 (11) gets UPC-A without it, and 1008 (4) gets Interleaved 2 of 5
                // with a check digit. Text such as AB12, an empty string or a 20-digit number that
                // overflows long throws, and the catch switches to Code 128.
                strCode = xrBarCode1.Text.ToString();
                CodeNum = Convert.ToInt64(strCode);
                if (xrBarCode1.Text.Length == 10) {
                    xrBarCode1.Symbology = upcagparser;
                    xrBarCode1.Symbology.CalcCheckSum = true;
                }
                else if (xrBarCode1.Text.Length == 11) {
                    xrBarCode1.Symbology = upcagparser;
                    xrBarCode1.Symbology.CalcCheckSum = false;
                }
                else {
                    xrBarCode1.Symbology = i2of5;
                    xrBarCode1.Symbology.CalcCheckSum = true;
                }
            }
            catch {
                // barcode has non-numeric data and needs to be CODE128B
                xrBarCode1.Symbology = c128;
            }

            // Check width of DESC box, clip as necessary
            string strDesc;
            Font DescFont;
            SizeF size;
            // Trims the text the description holds at print time. Because four events call this
            // method, the trim can run several times per label; text that already fits costs one
            // measurement and is left unchanged.
            try {
                strDesc = xDesc.Text;
                DescFont = xDesc.Font;
                size = TextRenderer.MeasureText(strDesc, DescFont);
                while (size.Width > xDesc.SizeF.Width) {
                    strDesc = strDesc.Substring(0, strDesc.Length - 1);
                    size = TextRenderer.MeasureText(strDesc, DescFont);
                }
                xDesc.Text = strDesc;
            }
            catch {
            }

            // Check width of size box, clip as necessary
            string strSize;
            // Same trimming for the size label.
            try {
                strSize = xSize.Text;
                DescFont = xSize.Font;
                size = TextRenderer.MeasureText(strSize, DescFont);
                while (size.Width > xSize.SizeF.Width) {
                    strSize = strSize.Substring(0, strSize.Length - 1);
                    size = TextRenderer.MeasureText(strSize, DescFont);
                }
                xSize.Text = strSize;
            }
            catch {
            }

            // Check width of ATTR box, clip as necessary
            string strAttr;
            // Same trimming for the attribute label.
            try {
                strAttr = xAttr.Text;
                DescFont = xAttr.Font;
                size = TextRenderer.MeasureText(strAttr, DescFont);
                while (size.Width > xAttr.SizeF.Width) {
                    strAttr = strAttr.Substring(0, strAttr.Length - 1);
                    size = TextRenderer.MeasureText(strAttr, DescFont);
                }
                xAttr.Text = strAttr;
            }
            catch {
            }
        }
	}
}
