/*
 * Lays out and fills a small price label report with DevExpress XtraReports, sized 120 by 85 in
 * the report's default hundredths of an inch, or 1.2 by 0.85 inches. A caller creates the report
 * and then fills it with one of two routes. The ConfigureDataBindings overloads write one label's
 * texts straight into the controls. ConfigureMultiLabels instead binds a list so that each element
 * prints as its own Detail band. In both routes, each control's BeforePrint runs
 * xrBarCode1_PrintOnPage, which picks the barcode symbology from the text and trims the
 * description, size and attribute texts so they fit on one line.
 */
using System;
using System.Windows;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting.BarCode;
using DevExpress.XtraPrinting;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2.Reports
{
	public class xLabel1_2x0_85 : DevExpress.XtraReports.UI.XtraReport
	{
		/// <summary>
		/// The Detail band holds every visible control, while the header and footer bands are kept
		/// at zero height. The Detail band's 77 units plus the margin bands' 0 and 5 total 82,
		/// which fits inside the 85-unit page.
		/// </summary>
		private DevExpress.XtraReports.UI.DetailBand Detail;
		private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
		private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
		private DevExpress.XtraReports.UI.XRLabel xStoreName;
		private DevExpress.XtraReports.UI.XRLabel xAttr;
		private DevExpress.XtraReports.UI.XRLabel xSize;
		private DevExpress.XtraReports.UI.XRLabel xPrice;
		private DevExpress.XtraReports.UI.XRLabel xDesc;
		private DevExpress.XtraReports.UI.XRBarCode xrBarCode1;
		private DevExpress.XtraReports.UI.XRLabel xCompanyName;
		private DevExpress.XtraReports.UI.TopMarginBand topMarginBand1;
		private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand1;
		
		private System.ComponentModel.IContainer components = null;
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Builds the fixed layout as a vertical stack: company name at 0, description at 10, then
		/// price, size and attribute side by side at 21, the barcode at 32 and the store name at
		/// 68. The store name's 9-unit height ends at 77, the Detail height. The design-time
		/// symbology is Interleaved 2 of 5 with the text 1008, and BeforePrint is wired to the
		/// symbology and trim handler.
		/// </summary>
		private void InitializeComponent()
		{
			DevExpress.XtraPrinting.BarCode.Interleaved2of5Generator interleaved2of5Generator1 = new DevExpress.XtraPrinting.BarCode.Interleaved2of5Generator();
			this.Detail = new DevExpress.XtraReports.UI.DetailBand();
			this.xStoreName = new DevExpress.XtraReports.UI.XRLabel();
			this.xAttr = new DevExpress.XtraReports.UI.XRLabel();
			this.xSize = new DevExpress.XtraReports.UI.XRLabel();
			this.xPrice = new DevExpress.XtraReports.UI.XRLabel();
			this.xDesc = new DevExpress.XtraReports.UI.XRLabel();
			this.xrBarCode1 = new DevExpress.XtraReports.UI.XRBarCode();
			this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
			this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
			this.topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
			this.bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
			this.xCompanyName = new DevExpress.XtraReports.UI.XRLabel();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
				this.xCompanyName,
				this.xStoreName,
				this.xAttr,
				this.xSize,
				this.xPrice,
				this.xDesc,
				this.xrBarCode1});
			this.Detail.HeightF = 77F;
			this.Detail.Name = "Detail";
			this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			// 
			// xStoreName
			// 
			this.xStoreName.CanGrow = false;
			this.xStoreName.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xStoreName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 68F);
			this.xStoreName.Name = "xStoreName";
			this.xStoreName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xStoreName.SizeF = new System.Drawing.SizeF(110F, 9F);
			this.xStoreName.StylePriority.UseFont = false;
			this.xStoreName.Text = "xStoreName";
			this.xStoreName.WordWrap = false;
			// 
			// xAttr
			// 
			this.xAttr.CanGrow = false;
			this.xAttr.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xAttr.LocationFloat = new DevExpress.Utils.PointFloat(76F, 21F);
			this.xAttr.Name = "xAttr";
			this.xAttr.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xAttr.SizeF = new System.Drawing.SizeF(33F, 11F);
			this.xAttr.StylePriority.UseFont = false;
			this.xAttr.Text = "xAttr";
			this.xAttr.WordWrap = false;
			// 
			// xSize
			// 
			this.xSize.CanGrow = false;
			this.xSize.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xSize.LocationFloat = new DevExpress.Utils.PointFloat(38F, 21F);
			this.xSize.Name = "xSize";
			this.xSize.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xSize.SizeF = new System.Drawing.SizeF(38F, 11F);
			this.xSize.StylePriority.UseFont = false;
			this.xSize.Text = "xSize";
			this.xSize.WordWrap = false;
			// 
			// xPrice
			// 
			this.xPrice.CanGrow = false;
			this.xPrice.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xPrice.LocationFloat = new DevExpress.Utils.PointFloat(0F, 21F);
			this.xPrice.Name = "xPrice";
			this.xPrice.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xPrice.SizeF = new System.Drawing.SizeF(38F, 11F);
			this.xPrice.StylePriority.UseFont = false;
			this.xPrice.Text = "xPrice";
			this.xPrice.WordWrap = false;
			// 
			// xDesc
			// 
			this.xDesc.CanGrow = false;
			this.xDesc.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xDesc.LocationFloat = new DevExpress.Utils.PointFloat(0F, 10F);
			this.xDesc.Name = "xDesc";
			this.xDesc.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xDesc.SizeF = new System.Drawing.SizeF(110F, 11F);
			this.xDesc.StylePriority.UseFont = false;
			this.xDesc.Text = "xDesc";
			this.xDesc.WordWrap = false;
			// 
			// xrBarCode1
			// 
			this.xrBarCode1.AutoModule = true;
			this.xrBarCode1.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrBarCode1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 32F);
			this.xrBarCode1.Module = 12F;
			this.xrBarCode1.Name = "xrBarCode1";
			this.xrBarCode1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 100F);
			this.xrBarCode1.SizeF = new System.Drawing.SizeF(110F, 36F);
			this.xrBarCode1.StylePriority.UseFont = false;
			this.xrBarCode1.StylePriority.UsePadding = false;
			this.xrBarCode1.StylePriority.UseTextAlignment = false;
			interleaved2of5Generator1.WideNarrowRatio = 3F;
			this.xrBarCode1.Symbology = interleaved2of5Generator1;
			this.xrBarCode1.Text = "1008";
			this.xrBarCode1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
			this.xrBarCode1.BeforePrint += (s, ev) => this.xrBarCode1_PrintOnPage(s, null);
			// 
			// PageHeader
			// 
			this.PageHeader.HeightF = 0F;
			this.PageHeader.Name = "PageHeader";
			this.PageHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			this.PageHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			// 
			// PageFooter
			// 
			this.PageFooter.HeightF = 0F;
			this.PageFooter.Name = "PageFooter";
			this.PageFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			this.PageFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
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
			// xCompanyName
			// 
			this.xCompanyName.CanGrow = false;
			this.xCompanyName.Font = new System.Drawing.Font("Arial", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xCompanyName.LocationFloat = new DevExpress.Utils.PointFloat(2.649095E-06F, 0F);
			this.xCompanyName.Name = "xCompanyName";
			this.xCompanyName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xCompanyName.SizeF = new System.Drawing.SizeF(110F, 10F);
			this.xCompanyName.StylePriority.UseFont = false;
			this.xCompanyName.Text = "xCompanyName";
			this.xCompanyName.WordWrap = false;
			// 
			// xLabel1_2x0_85
			// 
			this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
				this.Detail,
				this.PageHeader,
				this.PageFooter,
				this.topMarginBand1,
				this.bottomMarginBand1});
			this.Margins = new System.Drawing.Printing.Margins(0, 5, 0, 5);
			this.PageHeight = 85;
			this.PageWidth = 120;
			this.PaperKind = System.Drawing.Printing.PaperKind.Custom;
			this.Version = "11.1";
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
		
		public xLabel1_2x0_85()
		{
			// InitializeComponent has to run first, because it creates xCompanyName, which the
			// next line writes to.
			InitializeComponent();
			
			xCompanyName.Text = WindowsApplication2.Helper_Classes.cCompany.CompanyName;
			
			// The margins are set to 0 and 5 on a custom-sized page, and this line turns off the
			// designer warning about margins that fall outside the printable area.
			this.ShowPrintMarginsWarning = false;
		}
		
		/// <summary>
		/// Expects at least six elements in a fixed order: store name, barcode, description, price,
		/// size, attribute. A shorter list throws ArgumentOutOfRangeException, and a null element
		/// throws NullReferenceException on ToString.
		/// </summary>
		public void ConfigureDataBindings(ArrayList LabelData)
		{
			UPCAGenerator symUPCA = new UPCAGenerator();
			
			this.xrBarCode1.Text = LabelData[1].ToString();
			this.xDesc.Text = LabelData[2].ToString();
			this.xPrice.Text = LabelData[3].ToString();
			this.xStoreName.Text = LabelData[0].ToString();
			this.xSize.Text = LabelData[4].ToString();
			this.xAttr.Text = LabelData[5].ToString();
			
			if (LabelData[1].ToString().Length == 10)
			{
				// Change Symbology to UPCA for 10 character scanning formats
				this.xrBarCode1.Symbology = symUPCA;
				// This UPC-A choice only lasts until BeforePrint, because the handler picks the
				// symbology again from the barcode text. For a 10-digit numeric text, the handler
				// turns CalcCheckSum back on.
				this.xrBarCode1.Symbology.CalcCheckSum = false;
			}
			else if (LabelData[1].ToString().Length == 11)
			{
				// Change Symbology to UPCA for 11 character scanning formats
				this.xrBarCode1.Symbology = symUPCA;
				this.xrBarCode1.Symbology.CalcCheckSum = false;
			}
			
			// Cut off trailing description text to prevent wordwrap since CanWrap won't work
			string resultString; 
			Font fTest;
			System.Drawing.SizeF MeasureString = new SizeF(0, 0);
			
			try
			{
				resultString = this.xDesc.Text;
				fTest = this.xDesc.Font;
				MeasureString = TextRenderer.MeasureText(resultString, fTest);
				// Removes one trailing character at a time and measures again, so the loop ends at
				// the longest prefix that is no wider than the label. If anything throws, the
				// empty catch leaves the label's full text in place.
				while (MeasureString.Width > this.xDesc.SizeF.Width)
				{
					resultString = resultString.Substring(0, resultString.Length - 1);
					MeasureString = TextRenderer.MeasureText(resultString, fTest);
				}
				this.xDesc.Text = resultString;
			}
			catch
			{
				
			}
			
			try
			{
				resultString = this.xSize.Text;
				fTest = this.xSize.Font;
				MeasureString = TextRenderer.MeasureText(resultString, fTest);
				while (MeasureString.Width > this.xSize.SizeF.Width)
				{
					resultString = resultString.Substring(0, resultString.Length - 1);
					MeasureString = TextRenderer.MeasureText(resultString, fTest);
				}
				this.xSize.Text = resultString;
			}
			catch
			{
				
			}
			
			try
			{
				resultString = this.xAttr.Text;
				fTest = this.xAttr.Font;
				MeasureString = TextRenderer.MeasureText(resultString, fTest);
				while (MeasureString.Width > this.xAttr.SizeF.Width)
				{
					resultString = resultString.Substring(0, resultString.Length - 1);
					MeasureString = TextRenderer.MeasureText(resultString, fTest);
				}
				this.xAttr.Text = resultString;
			}
			catch
			{
				
			}
		}
		
		/// <summary>
		/// Does the same work as the ArrayList overload but reads named properties of cLabelPref. A
		/// null Barcode throws at the Length check, after all six texts have already been assigned.
		/// </summary>
		public void ConfigureDataBindings(cLabelPref pLabel)
		{
			UPCAGenerator symUPCA = new UPCAGenerator();
			
			this.xrBarCode1.Text = pLabel.Barcode;
			this.xDesc.Text = pLabel.Description;
			this.xPrice.Text = pLabel.Price;
			this.xStoreName.Text = pLabel.StoreName;
			this.xSize.Text = pLabel.Size;
			this.xAttr.Text = pLabel.Attribute;
			
			if (pLabel.Barcode.Length == 10)
			{
				// Change Symbology to UPCA for 10 character scanning formats
				this.xrBarCode1.Symbology = symUPCA;
				this.xrBarCode1.Symbology.CalcCheckSum = false;
			}
			else if (pLabel.Barcode.Length == 11)
			{
				// Change Symbology to UPCA for 11 character scanning formats
				this.xrBarCode1.Symbology = symUPCA;
				this.xrBarCode1.Symbology.CalcCheckSum = false;
			}

			// Cut off trailing description text to prevent wordwrap since CanWrap won't work
			string resultString; 
			Font fTest;
			System.Drawing.SizeF MeasureString = new SizeF(0, 0);
			
			try
			{
				resultString = this.xDesc.Text;
				fTest = this.xDesc.Font;
				MeasureString = TextRenderer.MeasureText(resultString, fTest);
				while (MeasureString.Width > this.xDesc.SizeF.Width)
				{
					resultString = resultString.Substring(0, resultString.Length - 1);
					MeasureString = TextRenderer.MeasureText(resultString, fTest);
				}
				this.xDesc.Text = resultString;
			}
			catch
			{
				
			}
			
			try
			{
				resultString = this.xSize.Text;
				fTest = this.xSize.Font;
				MeasureString = TextRenderer.MeasureText(resultString, fTest);
				while (MeasureString.Width > this.xSize.SizeF.Width)
				{
					resultString = resultString.Substring(0, resultString.Length - 1);
					MeasureString = TextRenderer.MeasureText(resultString, fTest);
				}
				this.xSize.Text = resultString;
			}
			catch
			{
				
			}
			
			try
			{
				resultString = this.xAttr.Text;
				fTest = this.xAttr.Font;
				MeasureString = TextRenderer.MeasureText(resultString, fTest);
				while (MeasureString.Width > this.xAttr.SizeF.Width)
				{
					resultString = resultString.Substring(0, resultString.Length - 1);
					MeasureString = TextRenderer.MeasureText(resultString, fTest);
				}
				this.xAttr.Text = resultString;
			}
			catch
			{
				
			}
		}
		
		/// <summary>
		/// Each list element must expose the properties Barcode, Description, Price, StoreName,
		/// Size and Attribute. Each element produces one Detail band, so the report prints one
		/// label per element. Bound values are applied per row before BeforePrint fires, so the
		/// handler sees each row's own text.
		/// </summary>
		public void ConfigureMultiLabels(ArrayList LabelData)
		{
			// Catalog Labels
			//Set Data Source
			
			this.DataSource = LabelData;
			
			UPCAGenerator symUPCA = new UPCAGenerator();
			
			//Set DataBindings
			this.xrBarCode1.DataBindings.Add("Text", this.DataSource, "Barcode");
			this.xDesc.DataBindings.Add("Text", this.DataSource, "Description");
			this.xPrice.DataBindings.Add("Text", this.DataSource, "Price");
			this.xStoreName.DataBindings.Add("Text", this.DataSource, "StoreName");
			this.xSize.DataBindings.Add("Text", this.DataSource, "Size");
			this.xAttr.DataBindings.Add("Text", this.DataSource, "Attribute");
			
			
		}
		
		/// <summary>
		/// The event args are ignored, and all the work reads and writes the controls directly.
		/// Because it runs on every print of the barcode, the symbology and trimming follow each
		/// row's values in the multi-label route.
		/// </summary>
		private void xrBarCode1_PrintOnPage(object sender, DevExpress.XtraReports.UI.PrintOnPageEventArgs e)
		{
			
			// Numeric codes of 10 or 11 digits use UPCA, other numeric codes use Interleaved2of5,
			// and codes that are not numeric fall back to Code128
			
			UPCAGenerator symUPCA = new UPCAGenerator();
			Interleaved2of5Generator symItf25 = new Interleaved2of5Generator();
			Code128Generator symCode128 = new Code128Generator();
			
			string tempString;
			long pause;
			try
			{
				tempString = this.xrBarCode1.Text.ToString();
				
				// The parse only tests whether the text is numeric, and its result is not used.
				// Examples: "0123456789" (10 digits) gives UPC-A with checksum, "01234567890" (11
				// digits) gives UPC-A without checksum, and "012345678905" (12 digits) gives
				// Interleaved 2 of 5.
				pause = Convert.ToInt64(tempString);
				
				if (this.xrBarCode1.Text.Length == 10)
				{
					// Change Symbology to UPCA for 10 character scanning formats
					this.xrBarCode1.Symbology = symUPCA;
					this.xrBarCode1.Symbology.CalcCheckSum = true;
				}
				else if (this.xrBarCode1.Text.Length == 11)
				{
					// Change Symbology to UPCA for 11 character scanning formats
					this.xrBarCode1.Symbology = symUPCA;
					this.xrBarCode1.Symbology.CalcCheckSum = false;
				}
				else
				{
					this.xrBarCode1.Symbology = symItf25;
					this.xrBarCode1.Symbology.CalcCheckSum = true;
				}
			}
			catch
			{
				// This branch is reached when the parse fails. Examples are "AB12", an empty text
				// (FormatException) and a digit string of 20 or more characters, which overflows
				// long (OverflowException).
				symCode128.CharacterSet = DevExpress.XtraPrinting.BarCode.Code128Charset.CharsetA;
				this.xrBarCode1.Symbology = symCode128;
			}

			// Cut off trailing description text to prevent wordwrap since CanWrap won't work
			string resultString; 
			Font fTest;
			System.Drawing.SizeF MeasureString = new SizeF(0, 0);
			
			try
			{
				resultString = this.xDesc.Text;
				fTest = this.xDesc.Font;
				MeasureString = TextRenderer.MeasureText(resultString, fTest);
				// The description is trimmed again here because in the multi-label route the bound
				// row text only reaches the control at print time.
				while (MeasureString.Width > this.xDesc.SizeF.Width)
				{
					resultString = resultString.Substring(0, resultString.Length - 1);
					MeasureString = TextRenderer.MeasureText(resultString, fTest);
				}
				this.xDesc.Text = resultString;
			}
			catch
			{
				
			}
			
			try
			{
				resultString = this.xSize.Text;
				fTest = this.xSize.Font;
				MeasureString = TextRenderer.MeasureText(resultString, fTest);
				while (MeasureString.Width > this.xSize.SizeF.Width)
				{
					resultString = resultString.Substring(0, resultString.Length - 1);
					MeasureString = TextRenderer.MeasureText(resultString, fTest);
				}
				this.xSize.Text = resultString;
			}
			catch
			{
				
			}
			
			try
			{
				resultString = this.xAttr.Text;
				fTest = this.xAttr.Font;
				MeasureString = TextRenderer.MeasureText(resultString, fTest);
				// The attribute field is the narrowest at 33 units wide, so it is usually cut the
				// most.
				while (MeasureString.Width > this.xAttr.SizeF.Width)
				{
					resultString = resultString.Substring(0, resultString.Length - 1);
					MeasureString = TextRenderer.MeasureText(resultString, fTest);
				}
				this.xAttr.Text = resultString;
			}
			catch
			{
				
			}
		}
	}
}
