using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.BarCode;

namespace WindowsApplication2.Reports
{
	/// <summary>
	/// Summary description for xLabel1_19x1_00_2Across.
	/// </summary>
	 public class xLabel1_19x1_00_2Across : DevExpress.XtraReports.UI.XtraReport
	{
		private DevExpress.XtraReports.UI.DetailBand Detail;
		private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
		private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private XRLabel xStoreName;
        private XRLabel xAttr;
        private XRLabel xSize;
        private XRLabel xPrice;
        private XRLabel xDesc;
        private XRBarCode xrBarCode1;
        private TopMarginBand topMarginBand1;
        private BottomMarginBand bottomMarginBand1;
        
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public xLabel1_19x1_00_2Across()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			this.ShowPrintMarginsWarning = false;
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Designer generated code

		/// <summary>
		/// Required method for Designer support.
		/// </summary>
		private void InitializeComponent()
		{
            Code128Generator code128Generator1 = new Code128Generator();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xStoreName = new XRLabel();
            this.xAttr = new XRLabel();
            this.xSize = new XRLabel();
            this.xPrice = new XRLabel();
            this.xDesc = new XRLabel();
            this.xrBarCode1 = new XRBarCode();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.topMarginBand1 = new TopMarginBand();
            this.bottomMarginBand1 = new BottomMarginBand();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new XRControl[] {
            this.xStoreName,
            this.xAttr,
            this.xSize,
            this.xPrice,
            this.xDesc,
            this.xrBarCode1});
            this.Detail.HeightF = 115F;
            this.Detail.MultiColumn.ColumnCount = 2;
            this.Detail.MultiColumn.Layout = ColumnLayout.AcrossThenDown;
            this.Detail.MultiColumn.Mode = MultiColumnMode.UseColumnCount;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = TextAlignment.TopLeft;
            // 
            // xStoreName
            // 
            this.xStoreName.Angle = 90F;
            this.xStoreName.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xStoreName.LocationFloat = new DevExpress.Utils.PointFloat(82.92724F, 4.000018F);
            this.xStoreName.Name = "xStoreName";
            this.xStoreName.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xStoreName.SizeF = new System.Drawing.SizeF(15.06329F, 105F);
            this.xStoreName.StylePriority.UseFont = false;
            this.xStoreName.StylePriority.UseTextAlignment = false;
            this.xStoreName.Text = "xStoreName";
            this.xStoreName.TextAlignment = TextAlignment.BottomLeft;
            this.xStoreName.WordWrap = false;
            // 
            // xAttr
            // 
            this.xAttr.Angle = 90F;
            this.xAttr.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xAttr.LocationFloat = new DevExpress.Utils.PointFloat(14.68989F, 3F);
            this.xAttr.Name = "xAttr";
            this.xAttr.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xAttr.SizeF = new System.Drawing.SizeF(16.38608F, 33.68038F);
            this.xAttr.StylePriority.UseFont = false;
            this.xAttr.StylePriority.UseTextAlignment = false;
            this.xAttr.Text = "xAttr";
            this.xAttr.TextAlignment = TextAlignment.BottomLeft;
            this.xAttr.WordWrap = false;
            // 
            // xSize
            // 
            this.xSize.Angle = 90F;
            this.xSize.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xSize.LocationFloat = new DevExpress.Utils.PointFloat(14.68989F, 36.68038F);
            this.xSize.Name = "xSize";
            this.xSize.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xSize.SizeF = new System.Drawing.SizeF(16.38609F, 35.58546F);
            this.xSize.StylePriority.UseFont = false;
            this.xSize.StylePriority.UseTextAlignment = false;
            this.xSize.Text = "xSize";
            this.xSize.TextAlignment = TextAlignment.BottomLeft;
            this.xSize.WordWrap = false;
            // 
            // xPrice
            // 
            this.xPrice.Angle = 90F;
            this.xPrice.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xPrice.LocationFloat = new DevExpress.Utils.PointFloat(14.68989F, 72.26583F);
            this.xPrice.Name = "xPrice";
            this.xPrice.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xPrice.SizeF = new System.Drawing.SizeF(16.38609F, 36.73418F);
            this.xPrice.StylePriority.UseFont = false;
            this.xPrice.StylePriority.UseTextAlignment = false;
            this.xPrice.Text = "xPrice";
            this.xPrice.TextAlignment = TextAlignment.BottomLeft;
            this.xPrice.WordWrap = false;
            // 
            // xDesc
            // 
            this.xDesc.Angle = 90F;
            this.xDesc.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xDesc.LocationFloat = new DevExpress.Utils.PointFloat(2.000003F, 3F);
            this.xDesc.Name = "xDesc";
            this.xDesc.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xDesc.SizeF = new System.Drawing.SizeF(12.68989F, 106F);
            this.xDesc.StylePriority.UseFont = false;
            this.xDesc.StylePriority.UseTextAlignment = false;
            this.xDesc.Text = "xDesc";
            this.xDesc.TextAlignment = TextAlignment.BottomLeft;
            this.xDesc.WordWrap = false;
            // 
            // xrBarCode1
            // 
            this.xrBarCode1.Alignment = TextAlignment.BottomLeft;
            this.xrBarCode1.AutoModule = true;
            this.xrBarCode1.BarCodeOrientation = BarCodeOrientation.RotateLeft;
            this.xrBarCode1.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrBarCode1.LocationFloat = new DevExpress.Utils.PointFloat(31.07597F, 4.000012F);
            this.xrBarCode1.Module = 12F;
            this.xrBarCode1.Name = "xrBarCode1";
            this.xrBarCode1.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            this.xrBarCode1.SizeF = new System.Drawing.SizeF(51.85127F, 105F);
            this.xrBarCode1.StylePriority.UseFont = false;
            this.xrBarCode1.StylePriority.UsePadding = false;
            this.xrBarCode1.StylePriority.UseTextAlignment = false;
            this.xrBarCode1.Symbology = code128Generator1;
            this.xrBarCode1.Text = "MMC-PINK";
            this.xrBarCode1.TextAlignment = TextAlignment.BottomCenter;
            this.xrBarCode1.BeforePrint += (s, ev) => this.xrBarCode1_PrintOnPage(s, null);
            // 
            // PageHeader
            // 
            this.PageHeader.HeightF = 0F;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.PageHeader.TextAlignment = TextAlignment.TopLeft;
            // 
            // PageFooter
            // 
            this.PageFooter.HeightF = 0F;
            this.PageFooter.Name = "PageFooter";
            this.PageFooter.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.PageFooter.TextAlignment = TextAlignment.TopLeft;
            // 
            // topMarginBand1
            // 
            this.topMarginBand1.HeightF = 0F;
            this.topMarginBand1.Name = "topMarginBand1";
            // 
            // bottomMarginBand1
            // 
            this.bottomMarginBand1.HeightF = 5F;
            this.bottomMarginBand1.Name = "bottomMarginBand1";
            // 
            // xLabel1_19x1_00_2Across
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.PageHeader,
            this.PageFooter,
            this.topMarginBand1,
            this.bottomMarginBand1});
            this.Margins = new System.Drawing.Printing.Margins(10, 5, 0, 5);
            this.PageHeight = 125;
            this.PageWidth = 238;
            this.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            this.Version = "13.2";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}

		#endregion

        public void ConfigureDataBindings(System.Collections.ArrayList LabelData)
		{
            Code128Generator code128 = new Code128Generator();
            UPCAGenerator upcA = new UPCAGenerator();
            this.xrBarCode1.Text = LabelData[1].ToString(); //Barcode Field

            this.xDesc.Text = LabelData[2].ToString();
            this.xPrice.Text = LabelData[3].ToString(); //retail field
            this.xStoreName.Text = LabelData[0].ToString(); //StoreName Field
            this.xSize.Text = LabelData[4].ToString(); //Size Field
            this.xAttr.Text = LabelData[5].ToString(); //Attr Field

            //set barcode to UPCA from code128 to change it from showing start and stop chars under the barcode
            try
            {
                string Barcodestr = LabelData[1].ToString();
                long bcl123 = System.Convert.ToInt64(Barcodestr);
                if (LabelData[1].ToString().Length == 10)
                {
                    xrBarCode1.Symbology = upcA;  //sets it to UPCA which is 11 digits no shecksum - also hides the stop start symbol under barcode
                    xrBarCode1.Symbology.CalcCheckSum = false;
                }
                else if (LabelData[1].ToString().Length == 11)
                {
                    xrBarCode1.Symbology = upcA;  //sets it to UPCA which is 11 digits no shecksum - also hides the stop start symbol under barcode
                    xrBarCode1.Symbology.CalcCheckSum = false;
                }
            }
            catch
            {
            }

        //labels are designed to be very narrow and thus running text will be cut
        //this cuts the field content to what will fit within the space then drops the rest
            try
            {
                string strseveral = xDesc.Text;
                Font fontseveral = this.xDesc.Font;
                SizeF sizeseveral = (SizeF)TextRenderer.MeasureText(strseveral, fontseveral);
                while (sizeseveral.Width > xDesc.SizeF.Height)
                {
                    strseveral = strseveral.Substring(0, strseveral.Length - 1);
                    sizeseveral = (SizeF)TextRenderer.MeasureText(strseveral, fontseveral);
                }
                xDesc.Text = strseveral;
            }
            catch
            {
            }

            try
            {
                string strseveral = xSize.Text;
                Font fontseveral = this.xSize.Font;
                SizeF sizeseveral = (SizeF)TextRenderer.MeasureText(strseveral, fontseveral);
                while (sizeseveral.Width > xSize.SizeF.Height)
                {
                    strseveral = strseveral.Substring(0, strseveral.Length - 1);
                    sizeseveral = (SizeF)TextRenderer.MeasureText(strseveral, fontseveral);
                }
                xSize.Text = strseveral;
            }
            catch
            {
            }

            try
            {
                string strseveral = xAttr.Text;
                Font fontseveral = this.xAttr.Font;
                SizeF sizeseveral = (SizeF)TextRenderer.MeasureText(strseveral, fontseveral);
                while (sizeseveral.Width > xAttr.SizeF.Height)
                {
                    strseveral = strseveral.Substring(0, strseveral.Length - 1);
                    sizeseveral = (SizeF)TextRenderer.MeasureText(strseveral, fontseveral);
                }
                xAttr.Text = strseveral;
            }
            catch
            {
            }

        
        //end text cut 
		}

        public void ConfigureDataBindingsAlt(System.Collections.ArrayList LabelData)
        {
            this.DataSource = LabelData;
            UPCAGenerator upcA = new UPCAGenerator();

            this.xrBarCode1.DataBindings.Add("Text", this.DataSource, "Barcode");
            this.xDesc.DataBindings.Add("Text", this.DataSource, "Description");
            this.xPrice.DataBindings.Add("Text", this.DataSource, "Price");
            this.xStoreName.DataBindings.Add("Text", this.DataSource, "StoreName");
            this.xSize.DataBindings.Add("Text", this.DataSource, "Size");
            this.xAttr.DataBindings.Add("Text", this.DataSource, "Attribute");



            //labels are designed to be very narrow and thus running text will be cut
            //this cuts the field content to what will fit within the space then drops the rest
            try
            {
                string strseveral = xDesc.Text;
                Font fontseveral = this.xDesc.Font;
                SizeF sizeseveral = (SizeF)TextRenderer.MeasureText(strseveral, fontseveral);
                while (sizeseveral.Width > xDesc.SizeF.Height)
                {
                    strseveral = strseveral.Substring(0, strseveral.Length - 1);
                    sizeseveral = (SizeF)TextRenderer.MeasureText(strseveral, fontseveral);
                }
                xDesc.Text = strseveral;
            }
            catch
            {
            }

            try
            {
                string strseveral = xSize.Text;
                Font fontseveral = this.xSize.Font;
                SizeF sizeseveral = (SizeF)TextRenderer.MeasureText(strseveral, fontseveral);
                while (sizeseveral.Width > xSize.SizeF.Height)
                {
                    strseveral = strseveral.Substring(0, strseveral.Length - 1);
                    sizeseveral = (SizeF)TextRenderer.MeasureText(strseveral, fontseveral);
                }
                xSize.Text = strseveral;
            }
            catch
            {
            }

            try
            {
                string strseveral = xAttr.Text;
                Font fontseveral = this.xAttr.Font;
                SizeF sizeseveral = (SizeF)TextRenderer.MeasureText(strseveral, fontseveral);
                while (sizeseveral.Width > xAttr.SizeF.Height)
                {
                    strseveral = strseveral.Substring(0, strseveral.Length - 1);
                    sizeseveral = (SizeF)TextRenderer.MeasureText(strseveral, fontseveral);
                }
                xAttr.Text = strseveral;
            }
            catch
            {
            }

            //end text cut 
        }

        /// <summary>
        /// This method is used when there is not another object to pass as a datasource or to increase performance. 
        /// 
        /// </summary>
        public void ConfigureDataBindings(cLabelPref pLabel)
        {
            UPCAGenerator upcA = new UPCAGenerator();
            this.xrBarCode1.Text = pLabel.Barcode; //Barcode FIeld
            this.xDesc.Text = pLabel.Description;  //Description field
            this.xPrice.Text = pLabel.Price;
            this.xStoreName.Text = pLabel.StoreName;
            this.xSize.Text = pLabel.Size;
            this.xAttr.Text = pLabel.Attribute;

            //set barcode to UPCA from code128 to change it from showing start and stop chars under the barcode
            long bcl123;
            bool isNumeric = long.TryParse(pLabel.Barcode, out bcl123);
            if (isNumeric && pLabel.Barcode.Length == 10)
            {
                xrBarCode1.Symbology = upcA;  //sets it to UPCA which is 11 digits no shecksum - also hides the stop start symbol under barcode
                xrBarCode1.Symbology.CalcCheckSum = false;
            }
            else if (isNumeric && pLabel.Barcode.Length == 11)
            {
                xrBarCode1.Symbology = upcA;  //sets it to UPCA which is 11 digits no shecksum - also hides the stop start symbol under barcode
                xrBarCode1.Symbology.CalcCheckSum = false;
            }

            //labels are designed to be very narrow and thus running text will be cut
            //this cuts the field content to what will fit within the space then drops the rest
            try
            {
                string strseveral = xDesc.Text;
                Font fontseveral = this.xDesc.Font;
                SizeF sizeseveral = (SizeF)TextRenderer.MeasureText(strseveral, fontseveral);
                while (sizeseveral.Width > xDesc.SizeF.Height)
                {
                    strseveral = strseveral.Substring(0, strseveral.Length - 1);
                    sizeseveral = (SizeF)TextRenderer.MeasureText(strseveral, fontseveral);
                }
                xDesc.Text = strseveral;
            }
            catch { }

            try
            {
                string strseveral = xSize.Text;
                Font fontseveral = this.xSize.Font;
                SizeF sizeseveral = (SizeF)TextRenderer.MeasureText(strseveral, fontseveral);
                while (sizeseveral.Width > xSize.SizeF.Height)
                {
                    strseveral = strseveral.Substring(0, strseveral.Length - 1);
                    sizeseveral = (SizeF)TextRenderer.MeasureText(strseveral, fontseveral);
                }
                xSize.Text = strseveral;
            }
            catch
            {
            }

            try
            {
                string strseveral = xAttr.Text;
                Font fontseveral = this.xAttr.Font;
                SizeF sizeseveral = (SizeF)TextRenderer.MeasureText(strseveral, fontseveral);
                while (sizeseveral.Width > xAttr.SizeF.Height)
                {
                    strseveral = strseveral.Substring(0, strseveral.Length - 1);
                    sizeseveral = (SizeF)TextRenderer.MeasureText(strseveral, fontseveral);
                }
                xAttr.Text = strseveral;
            }
            catch
            {
            }

            //end text cut 
        }
        /// <summary>
        /// Binds the label fields to a list of label records.
        /// </summary>
        /// <param name="LabelData"></param>
        public void ConfigureMultiLabels(System.Collections.ArrayList LabelData)
        {
            this.DataSource = LabelData;
            UPCAGenerator upcA = new UPCAGenerator();

            this.xrBarCode1.DataBindings.Add("Text", this.DataSource, "Barcode");
            this.xDesc.DataBindings.Add("Text", this.DataSource, "Description");
            this.xPrice.DataBindings.Add("Text", this.DataSource, "Price");
            this.xStoreName.DataBindings.Add("Text", this.DataSource, "StoreName");
            this.xSize.DataBindings.Add("Text", this.DataSource, "Size");
            this.xAttr.DataBindings.Add("Text", this.DataSource, "Attribute");
        }



        private void xrBarCode1_PrintOnPage(object sender, PrintOnPageEventArgs e)
        {
            Code128Generator code128 = new Code128Generator();
            UPCAGenerator upcA = new UPCAGenerator();

            //set barcode to UPCA from code128 to change it from showing start and stop chars under the barcode
            try
            {
                string Barcodestras = xrBarCode1.Text.ToString();
                long bclas = System.Convert.ToInt64(Barcodestras);
                if (xrBarCode1.Text.Length == 10)
                {
                    xrBarCode1.Symbology = upcA;  //sets it to UPCA which is 10 digits with checksum - also hides the stop start symbol under barcode
                    xrBarCode1.Symbology.CalcCheckSum = true; 
                }
                else if (xrBarCode1.Text.Length == 11)
                {
                    xrBarCode1.Symbology = upcA;  //sets it to UPCA which is 11 digits no shecksum - also hides the stop start symbol under barcode
                    xrBarCode1.Symbology.CalcCheckSum = false;
                }
                else
                {
                    xrBarCode1.Symbology = code128;  //sets it to code128 with checksum for anything else
                    xrBarCode1.Symbology.CalcCheckSum = true;
                }
            }
            catch
            {
                code128.CharacterSet = Code128Charset.CharsetA; //sets to code128 style a
                xrBarCode1.Symbology = code128;  // if no other format is passed to it this is the setting - if you want avoid and control characters in code128 avoid the transition to different styles 
            }


            //labels are designed to be very narrow and thus running text will be cut
            //this cuts the field content to what will fit within the space then drops the rest
            try
            {
                string strseveral = xDesc.Text;
                Font fontseveral = this.xDesc.Font;
                SizeF sizeseveral = (SizeF)TextRenderer.MeasureText(strseveral, fontseveral);
                while (sizeseveral.Width > xDesc.SizeF.Height)
                {
                    strseveral = strseveral.Substring(0, strseveral.Length - 1);
                    sizeseveral = (SizeF)TextRenderer.MeasureText(strseveral, fontseveral);
                }
                xDesc.Text = strseveral;
            }
            catch
            {
            }

            try
            {
                string strseveral = xSize.Text;
                Font fontseveral = this.xSize.Font;
                SizeF sizeseveral = (SizeF)TextRenderer.MeasureText(strseveral, fontseveral);
                while (sizeseveral.Width > xSize.SizeF.Height)
                {
                    strseveral = strseveral.Substring(0, strseveral.Length - 1);
                    sizeseveral = (SizeF)TextRenderer.MeasureText(strseveral, fontseveral);
                }
                xSize.Text = strseveral;
            }
            catch
            {
            }

            try
            {
                string strseveral = xAttr.Text;
                Font fontseveral = this.xAttr.Font;
                SizeF sizeseveral = (SizeF)TextRenderer.MeasureText(strseveral, fontseveral);
                while (sizeseveral.Width > xAttr.SizeF.Height)
                {
                    strseveral = strseveral.Substring(0, strseveral.Length - 1);
                    sizeseveral = (SizeF)TextRenderer.MeasureText(strseveral, fontseveral);
                }
                xAttr.Text = strseveral;
            }
            catch
            {
            }

            //end text cut 



        }


		/// <summary>
		/// Methods for Printing and showing Preview.
		/// 
		/// </summary>
		/// 
        public void Print() // print to default
        {
            ReportPrintTool xFRep = new ReportPrintTool(this);
            xFRep.Print();
        }
		public void Print(string printerName) // Print to printer name.
		{
            ReportPrintTool xFRep = new ReportPrintTool(this);
            xFRep.Print(printerName);
		}

        public void PrintDialog() // Ask to select print from the report
        {
            ReportPrintTool xFRep = new ReportPrintTool(this);
            xFRep.PrintDialog();
        }

		public void ShowPreview()
		{
            ReportPrintTool xFRep = new ReportPrintTool(this); // For Preview just Change Print() instead of Print use ShowPreview()
            xFRep.ShowRibbonPreview();
		}

		public void ShowPreviewDialog()
		{
            ReportPrintTool xFRep = new ReportPrintTool(this);
            xFRep.ShowRibbonPreviewDialog();
		}

	}
}
