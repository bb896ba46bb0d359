/*
 * Prints a landscape transfer order for one stock transfer. The constructor builds the layout and
 * sets the company name. SetDataSourceAndBindings then writes the header fields as fixed text and
 * binds one detail row per TransferDetail. A group footer totals the quantities. Header values
 * come from the TransferHeader and its related entities, and the extra column captions come from
 * cCompany.
 */
#region Using directives

using System;
using System.Drawing;
using System.ComponentModel;
using DevExpress.XtraReports.UI;
using WindowsApplication2.Helper_Classes;
using Model;
using IdeaBlade.Persistence;

#endregion

namespace WindowsApplication2.Reports {
	using DevExpress.XtraPrinting;

	public class XtraTransferOrder : DevExpress.XtraReports.UI.XtraReport {
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRLabel xUsername;
		private DevExpress.XtraReports.UI.XRLabel xrLabel6;
		private DevExpress.XtraReports.UI.XRLabel xrLabel5;
		private DevExpress.XtraReports.UI.XRLabel xrLabel4;
		private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLine xrLine3;
		private DevExpress.XtraReports.UI.XRLine xrLine1;
		private DevExpress.XtraReports.UI.XRLabel xTransferDate;
        private DevExpress.XtraReports.UI.XRLabel xDestStore;
        private DevExpress.XtraReports.UI.XRLabel xSourceStore;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel mTitleLabel;
        private DevExpress.XtraReports.UI.XRLine xrLine4;
        private DevExpress.XtraReports.UI.XRLabel mDescription;
		private DevExpress.XtraReports.UI.XRLabel mQty;
		private DevExpress.XtraReports.UI.XRLabel mItemNum;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
		private DevExpress.XtraReports.UI.XRLabel xrLabel8;
		private DevExpress.XtraReports.UI.XRLabel xTotalQty;
		private DevExpress.XtraReports.UI.XRLabel xAttribute;
		private DevExpress.XtraReports.UI.XRLabel xSize;
		private DevExpress.XtraReports.UI.XRLabel labelAttribute;
		private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRLabel dZip;
        private DevExpress.XtraReports.UI.XRLabel dState;
        private DevExpress.XtraReports.UI.XRLabel dCity;
        private DevExpress.XtraReports.UI.XRLabel sZip;
        private DevExpress.XtraReports.UI.XRLabel sState;
        private DevExpress.XtraReports.UI.XRLabel sCity;
        private DevExpress.XtraReports.UI.XRLabel sAddress2;
        private DevExpress.XtraReports.UI.XRLabel sAddress1;
        private DevExpress.XtraReports.UI.XRLabel dAddress2;
        private DevExpress.XtraReports.UI.XRLabel dAddress1;
        private DevExpress.XtraReports.UI.XRLabel xTransferNum;
		private DevExpress.XtraReports.UI.XRLabel xrLabel11;
		private DevExpress.XtraReports.UI.XRLabel xrPrice;
		private DevExpress.XtraReports.UI.XRLabel xrLabel10;
		private DevExpress.XtraReports.UI.XRLabel xCompanyName;
		private DevExpress.XtraReports.UI.TopMarginBand topMarginBand1;
		private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand1;
		/// <summary>
		/// The captions and detail cells for the two extra description columns replace their
		/// designer placeholder text at binding time: captions from cCompany, cells from
		/// Inventory.Description2 and Inventory.Description3.
		/// </summary>
		private XRLabel xAddOnDetail;
        private XRLabel xAddOnDetail2;
		private XRLabel xAddOnLabel2;
		private XRLabel xAddOnLabel;
		private XRLabel xlComments;
		private XRLabel xrLabel9;

		private System.ComponentModel.IContainer components = null;

        public XtraTransferOrder()
			: base() {
            InitializeComponent();
		    // InitializeComponent creates the label, so this assignment must come after it or it
		    // throws NullReferenceException.
		    xCompanyName.Text = cCompany.CompanyName;
		}

		/// <summary>
		/// Header labels receive copied text once, while detail labels are bound to DataSource so
		/// each printed row shows its own TransferDetail. Paths such as "Inventory.Sku" follow the
		/// Inventory property of each row.
		/// </summary>
		public void SetDataSourceAndBindings(TransferHeader aHeader, ReadOnlyEntityList<TransferDetail> mDetail ) {
			this.DataSource = mDetail;
		    xTransferNum.Text = aHeader.TransferNum;
			// Value throws InvalidOperationException when TransferDateTime is null, and ToString
			// formats the date with the current culture.
			xTransferDate.Text = aHeader.TransferDateTime.Value.ToString();
			// InvGroup fills the source-store labels and InvGroup_1 fills the destination-store
			// labels, both here and in the address blocks below.
			xSourceStore.Text = aHeader.InvGroup.DisplayName;
			xDestStore.Text = aHeader.InvGroup_1.DisplayName;
			xUsername.Text = aHeader.Employee.UserName;

            sAddress1.Text = aHeader.InvGroup.Address1;
            sAddress2.Text = aHeader.InvGroup.Address2;
            sCity.Text = aHeader.InvGroup.City;
            sState.Text = aHeader.InvGroup.State;
            sZip.Text = aHeader.InvGroup.Zip;
            dAddress1.Text = aHeader.InvGroup_1.Address1;
            dAddress2.Text = aHeader.InvGroup_1.Address2;
            dCity.Text = aHeader.InvGroup_1.City;
            dState.Text = aHeader.InvGroup_1.State;
            dZip.Text = aHeader.InvGroup_1.Zip;

			xlComments.Text = aHeader.Comment;

			xAddOnLabel.Text = cCompany.Description2Label;
			xAddOnLabel2.Text = cCompany.Description3Label;
			labelAttribute.Text = cCompany.AttributeLabel;

            mQty.DataBindings.Add("Text", this.DataSource, "Quantity");
			// xTotalQty binds the same field, but its XRSummary with Running set to Group makes it
			// print a total over the group instead of one row. With no group fields, the group
			// spans the whole list, so quantities 3 and 5 print 8.
			xTotalQty.DataBindings.Add("Text", this.DataSource, "Quantity");

			mDescription.DataBindings.Add("Text", this.DataSource, "Inventory.Description");
			xAddOnDetail.DataBindings.Add("Text", this.DataSource, "Inventory.Description2");
			xAddOnDetail2.DataBindings.Add("Text", this.DataSource, "Inventory.Description3");
			mItemNum.DataBindings.Add("Text", this.DataSource, "Inventory.Sku");
            xSize.DataBindings.Add("Text", this.DataSource, "Inventory.Size");
			xAttribute.DataBindings.Add("Text", this.DataSource, "Inventory.Attribute");
			// No format string is given, so the price prints as the value's default text.
			xrPrice.DataBindings.Add("Text", this.DataSource, "Price");
        }
		
		/// <summary>
		/// Disposes the designer container, if there is one, before the base report.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if(disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

        #region Designer generated code

        /// <summary>
        /// Page 1100 by 850 with 50 margins leaves 1000 units of printable width. Detail cells
        /// share their X positions with the captions at Y 267 so the columns line up: ItemNum at 8,
        /// Description at 175, Size at 691 and Qty at about 865.
        /// </summary>
        private void InitializeComponent() {
			DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
			this.Detail = new DevExpress.XtraReports.UI.DetailBand();
			this.xrPrice = new DevExpress.XtraReports.UI.XRLabel();
			this.xAttribute = new DevExpress.XtraReports.UI.XRLabel();
			this.xSize = new DevExpress.XtraReports.UI.XRLabel();
			this.mDescription = new DevExpress.XtraReports.UI.XRLabel();
			this.mQty = new DevExpress.XtraReports.UI.XRLabel();
			this.mItemNum = new DevExpress.XtraReports.UI.XRLabel();
			this.xAddOnDetail = new DevExpress.XtraReports.UI.XRLabel();
			this.xAddOnDetail2 = new DevExpress.XtraReports.UI.XRLabel();
			this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
			this.xAddOnLabel2 = new DevExpress.XtraReports.UI.XRLabel();
			this.xAddOnLabel = new DevExpress.XtraReports.UI.XRLabel();
			this.xCompanyName = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
			this.xTransferNum = new DevExpress.XtraReports.UI.XRLabel();
			this.dZip = new DevExpress.XtraReports.UI.XRLabel();
			this.dState = new DevExpress.XtraReports.UI.XRLabel();
			this.dCity = new DevExpress.XtraReports.UI.XRLabel();
			this.sZip = new DevExpress.XtraReports.UI.XRLabel();
			this.sState = new DevExpress.XtraReports.UI.XRLabel();
			this.sCity = new DevExpress.XtraReports.UI.XRLabel();
			this.sAddress2 = new DevExpress.XtraReports.UI.XRLabel();
			this.sAddress1 = new DevExpress.XtraReports.UI.XRLabel();
			this.dAddress2 = new DevExpress.XtraReports.UI.XRLabel();
			this.dAddress1 = new DevExpress.XtraReports.UI.XRLabel();
			this.labelAttribute = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
			this.xUsername = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
			this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
			this.xTransferDate = new DevExpress.XtraReports.UI.XRLabel();
			this.xDestStore = new DevExpress.XtraReports.UI.XRLabel();
			this.xSourceStore = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
			this.mTitleLabel = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLine4 = new DevExpress.XtraReports.UI.XRLine();
			this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
			this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
			this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
			this.xTotalQty = new DevExpress.XtraReports.UI.XRLabel();
			this.topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
			this.bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
			this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
			this.xlComments = new DevExpress.XtraReports.UI.XRLabel();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrPrice,
			this.xAttribute,
			this.xSize,
			this.mDescription,
			this.mQty,
			this.mItemNum,
			this.xAddOnDetail,
			this.xAddOnDetail2});
			this.Detail.HeightF = 17.00002F;
			this.Detail.Name = "Detail";
			this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			this.xrPrice.LocationFloat = new DevExpress.Utils.PointFloat(908F, 0F);
			this.xrPrice.Name = "xrPrice";
			this.xrPrice.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrPrice.SizeF = new System.Drawing.SizeF(82F, 17F);
			this.xrPrice.StylePriority.UseTextAlignment = false;
			this.xrPrice.Text = "xrPrice";
			this.xrPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			this.xAttribute.Font = new System.Drawing.Font("Arial", 9.75F);
			this.xAttribute.LocationFloat = new DevExpress.Utils.PointFloat(772.9999F, 0F);
			this.xAttribute.Name = "xAttribute";
			this.xAttribute.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xAttribute.SizeF = new System.Drawing.SizeF(83F, 17F);
			this.xAttribute.StylePriority.UseFont = false;
			this.xAttribute.Text = "xAttribute";
			this.xSize.Font = new System.Drawing.Font("Arial", 9.75F);
			this.xSize.LocationFloat = new DevExpress.Utils.PointFloat(691F, 0F);
			this.xSize.Name = "xSize";
			this.xSize.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xSize.SizeF = new System.Drawing.SizeF(82F, 17F);
			this.xSize.StylePriority.UseFont = false;
			this.xSize.Text = "xSize";
			this.mDescription.Font = new System.Drawing.Font("Arial", 9.75F);
			this.mDescription.LocationFloat = new DevExpress.Utils.PointFloat(175F, 0F);
			this.mDescription.Name = "mDescription";
			this.mDescription.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.mDescription.SizeF = new System.Drawing.SizeF(250F, 17F);
			this.mDescription.StylePriority.UseFont = false;
			this.mDescription.Text = "mDescription";
			this.mQty.Font = new System.Drawing.Font("Arial", 9.75F);
			this.mQty.LocationFloat = new DevExpress.Utils.PointFloat(864.9999F, 0F);
			this.mQty.Name = "mQty";
			this.mQty.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.mQty.SizeF = new System.Drawing.SizeF(42F, 16F);
			this.mQty.StylePriority.UseFont = false;
			this.mQty.StylePriority.UseTextAlignment = false;
			this.mQty.Text = "mQty";
			this.mQty.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			this.mItemNum.Font = new System.Drawing.Font("Arial", 9.75F);
			this.mItemNum.LocationFloat = new DevExpress.Utils.PointFloat(8F, 0F);
			this.mItemNum.Name = "mItemNum";
			this.mItemNum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.mItemNum.SizeF = new System.Drawing.SizeF(167F, 17F);
			this.mItemNum.StylePriority.UseFont = false;
			this.mItemNum.Text = "mItemNum";
			this.xAddOnDetail.Font = new System.Drawing.Font("Arial", 9.75F);
			this.xAddOnDetail.LocationFloat = new DevExpress.Utils.PointFloat(425F, 0F);
			this.xAddOnDetail.Name = "xAddOnDetail";
			this.xAddOnDetail.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xAddOnDetail.SizeF = new System.Drawing.SizeF(133F, 16F);
			this.xAddOnDetail.StylePriority.UseFont = false;
			this.xAddOnDetail.Text = "Description 2";
			this.xAddOnDetail2.Font = new System.Drawing.Font("Arial", 9.75F);
			this.xAddOnDetail2.LocationFloat = new DevExpress.Utils.PointFloat(558F, 0F);
			this.xAddOnDetail2.Name = "xAddOnDetail2";
			this.xAddOnDetail2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xAddOnDetail2.SizeF = new System.Drawing.SizeF(133F, 16F);
			this.xAddOnDetail2.StylePriority.UseFont = false;
			this.xAddOnDetail2.Text = "Description 3";
			this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xlComments,
			this.xrLabel9,
			this.xAddOnLabel2,
			this.xAddOnLabel,
			this.xCompanyName,
			this.xrLabel10,
			this.xrLabel11,
			this.xTransferNum,
			this.dZip,
			this.dState,
			this.dCity,
			this.sZip,
			this.sState,
			this.sCity,
			this.sAddress2,
			this.sAddress1,
			this.dAddress2,
			this.dAddress1,
			this.labelAttribute,
			this.xrLabel7,
			this.xUsername,
			this.xrLabel6,
			this.xrLabel5,
			this.xrLabel4,
			this.xrLabel3,
			this.xrLine3,
			this.xrLine1,
			this.xTransferDate,
			this.xDestStore,
			this.xSourceStore,
			this.xrLabel2,
			this.xrLabel1,
			this.mTitleLabel,
			this.xrLine4});
			this.PageHeader.HeightF = 291F;
			this.PageHeader.Name = "PageHeader";
			this.PageHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			this.PageHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			this.xAddOnLabel2.Font = new System.Drawing.Font("Arial", 9.75F);
			this.xAddOnLabel2.LocationFloat = new DevExpress.Utils.PointFloat(558F, 267F);
			this.xAddOnLabel2.Name = "xAddOnLabel2";
			this.xAddOnLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xAddOnLabel2.SizeF = new System.Drawing.SizeF(133F, 16F);
			this.xAddOnLabel2.StylePriority.UseFont = false;
			this.xAddOnLabel2.Text = "Description 3";
			this.xAddOnLabel.Font = new System.Drawing.Font("Arial", 9.75F);
			this.xAddOnLabel.LocationFloat = new DevExpress.Utils.PointFloat(425F, 267F);
			this.xAddOnLabel.Name = "xAddOnLabel";
			this.xAddOnLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xAddOnLabel.SizeF = new System.Drawing.SizeF(133F, 16F);
			this.xAddOnLabel.StylePriority.UseFont = false;
			this.xAddOnLabel.Text = "Description 2";
			this.xCompanyName.Font = new System.Drawing.Font("Arial", 9.75F);
			this.xCompanyName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 33F);
			this.xCompanyName.Name = "xCompanyName";
			this.xCompanyName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xCompanyName.SizeF = new System.Drawing.SizeF(642F, 17F);
			this.xCompanyName.StylePriority.UseFont = false;
			this.xCompanyName.StylePriority.UseTextAlignment = false;
			this.xCompanyName.Text = "xCompanyName";
			this.xCompanyName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(908F, 267F);
			this.xrLabel10.Name = "xrLabel10";
			this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabel10.SizeF = new System.Drawing.SizeF(82F, 16F);
			this.xrLabel10.StylePriority.UseTextAlignment = false;
			this.xrLabel10.Text = "Retail Price";
			this.xrLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			this.xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(208F, 75F);
			this.xrLabel11.Name = "xrLabel11";
			this.xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabel11.SizeF = new System.Drawing.SizeF(117F, 25F);
			this.xrLabel11.Text = "Transfer Number:";
			this.xTransferNum.LocationFloat = new DevExpress.Utils.PointFloat(333F, 75F);
			this.xTransferNum.Name = "xTransferNum";
			this.xTransferNum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xTransferNum.SizeF = new System.Drawing.SizeF(225F, 25F);
			this.xTransferNum.Text = "xTransferNum";
			this.dZip.LocationFloat = new DevExpress.Utils.PointFloat(567F, 184F);
			this.dZip.Name = "dZip";
			this.dZip.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.dZip.SizeF = new System.Drawing.SizeF(75F, 17F);
			this.dZip.Text = "dZip";
			this.dState.LocationFloat = new DevExpress.Utils.PointFloat(542F, 184F);
			this.dState.Name = "dState";
			this.dState.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.dState.SizeF = new System.Drawing.SizeF(25F, 17F);
			this.dState.Text = "dState";
			this.dCity.LocationFloat = new DevExpress.Utils.PointFloat(442F, 184F);
			this.dCity.Name = "dCity";
			this.dCity.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.dCity.SizeF = new System.Drawing.SizeF(100F, 17F);
			this.dCity.Text = "dCity";
			this.sZip.LocationFloat = new DevExpress.Utils.PointFloat(233F, 183F);
			this.sZip.Name = "sZip";
			this.sZip.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.sZip.SizeF = new System.Drawing.SizeF(83F, 17F);
			this.sZip.Text = "sZip";
			this.sState.LocationFloat = new DevExpress.Utils.PointFloat(208F, 183F);
			this.sState.Name = "sState";
			this.sState.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.sState.SizeF = new System.Drawing.SizeF(25F, 17F);
			this.sState.Text = "sState";
			this.sCity.LocationFloat = new DevExpress.Utils.PointFloat(108F, 183F);
			this.sCity.Name = "sCity";
			this.sCity.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.sCity.SizeF = new System.Drawing.SizeF(100F, 17F);
			this.sCity.Text = "sCity";
			this.sAddress2.LocationFloat = new DevExpress.Utils.PointFloat(108F, 167F);
			this.sAddress2.Name = "sAddress2";
			this.sAddress2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.sAddress2.SizeF = new System.Drawing.SizeF(208F, 16F);
			this.sAddress2.Text = "sAddress2";
			this.sAddress1.LocationFloat = new DevExpress.Utils.PointFloat(108F, 150F);
			this.sAddress1.Name = "sAddress1";
			this.sAddress1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.sAddress1.SizeF = new System.Drawing.SizeF(208F, 17F);
			this.sAddress1.Text = "sAddress1";
			this.dAddress2.LocationFloat = new DevExpress.Utils.PointFloat(442F, 167F);
			this.dAddress2.Name = "dAddress2";
			this.dAddress2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.dAddress2.SizeF = new System.Drawing.SizeF(200F, 17F);
			this.dAddress2.Text = "dAddress2";
			this.dAddress1.LocationFloat = new DevExpress.Utils.PointFloat(442F, 150F);
			this.dAddress1.Name = "dAddress1";
			this.dAddress1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.dAddress1.SizeF = new System.Drawing.SizeF(200F, 17F);
			this.dAddress1.Text = "dAddress1";
			this.labelAttribute.Font = new System.Drawing.Font("Arial", 9.75F);
			this.labelAttribute.LocationFloat = new DevExpress.Utils.PointFloat(774F, 267F);
			this.labelAttribute.Name = "labelAttribute";
			this.labelAttribute.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.labelAttribute.SizeF = new System.Drawing.SizeF(82F, 16F);
			this.labelAttribute.StylePriority.UseFont = false;
			this.labelAttribute.Text = "Attribute";
			this.xrLabel7.Font = new System.Drawing.Font("Arial", 9.75F);
			this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(691F, 267F);
			this.xrLabel7.Name = "xrLabel7";
			this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabel7.SizeF = new System.Drawing.SizeF(82F, 16F);
			this.xrLabel7.StylePriority.UseFont = false;
			this.xrLabel7.Text = "Size";
			this.xUsername.Font = new System.Drawing.Font("Arial", 9.75F);
			this.xUsername.LocationFloat = new DevExpress.Utils.PointFloat(108F, 217F);
			this.xUsername.Name = "xUsername";
			this.xUsername.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xUsername.SizeF = new System.Drawing.SizeF(158F, 25F);
			this.xUsername.StylePriority.UseFont = false;
			this.xUsername.Text = "xUsername";
			this.xrLabel6.Font = new System.Drawing.Font("Arial", 9.75F);
			this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(0F, 217F);
			this.xrLabel6.Name = "xrLabel6";
			this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabel6.SizeF = new System.Drawing.SizeF(100F, 25F);
			this.xrLabel6.StylePriority.UseFont = false;
			this.xrLabel6.Text = "User:";
			this.xrLabel5.Font = new System.Drawing.Font("Arial", 9.75F);
			this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(866F, 267F);
			this.xrLabel5.Name = "xrLabel5";
			this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabel5.SizeF = new System.Drawing.SizeF(42F, 16F);
			this.xrLabel5.StylePriority.UseFont = false;
			this.xrLabel5.StylePriority.UseTextAlignment = false;
			this.xrLabel5.Text = "Qty";
			this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrLabel4.Font = new System.Drawing.Font("Arial", 9.75F);
			this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(8F, 267F);
			this.xrLabel4.Name = "xrLabel4";
			this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabel4.SizeF = new System.Drawing.SizeF(83F, 16F);
			this.xrLabel4.StylePriority.UseFont = false;
			this.xrLabel4.Text = "ItemNum";
			this.xrLabel3.Font = new System.Drawing.Font("Arial", 9.75F);
			this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(175F, 267F);
			this.xrLabel3.Name = "xrLabel3";
			this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabel3.SizeF = new System.Drawing.SizeF(250F, 16F);
			this.xrLabel3.StylePriority.UseFont = false;
			this.xrLabel3.Text = "Description";
			this.xrLine3.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
			this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(8F, 283F);
			this.xrLine3.Name = "xrLine3";
			this.xrLine3.SizeF = new System.Drawing.SizeF(981.9999F, 8F);
			this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(17F, 242F);
			this.xrLine1.Name = "xrLine1";
			this.xrLine1.SizeF = new System.Drawing.SizeF(233F, 8F);
			this.xTransferDate.Font = new System.Drawing.Font("Arial", 9.75F);
			this.xTransferDate.LocationFloat = new DevExpress.Utils.PointFloat(0F, 50F);
			this.xTransferDate.Name = "xTransferDate";
			this.xTransferDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xTransferDate.SizeF = new System.Drawing.SizeF(642F, 17F);
			this.xTransferDate.StylePriority.UseFont = false;
			this.xTransferDate.StylePriority.UseTextAlignment = false;
			this.xTransferDate.Text = "xTransferDate";
			this.xTransferDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			this.xDestStore.Font = new System.Drawing.Font("Arial", 9.75F);
			this.xDestStore.LocationFloat = new DevExpress.Utils.PointFloat(442F, 125F);
			this.xDestStore.Name = "xDestStore";
			this.xDestStore.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xDestStore.SizeF = new System.Drawing.SizeF(158F, 25F);
			this.xDestStore.StylePriority.UseFont = false;
			this.xDestStore.Text = "xDestStore";
			this.xSourceStore.Font = new System.Drawing.Font("Arial", 9.75F);
			this.xSourceStore.LocationFloat = new DevExpress.Utils.PointFloat(108F, 125F);
			this.xSourceStore.Name = "xSourceStore";
			this.xSourceStore.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xSourceStore.SizeF = new System.Drawing.SizeF(158F, 25F);
			this.xSourceStore.StylePriority.UseFont = false;
			this.xSourceStore.Text = "xSourceStore";
			this.xrLabel2.Font = new System.Drawing.Font("Arial", 9.75F);
			this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(333F, 125F);
			this.xrLabel2.Name = "xrLabel2";
			this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabel2.SizeF = new System.Drawing.SizeF(100F, 25F);
			this.xrLabel2.StylePriority.UseFont = false;
			this.xrLabel2.Text = "Dest Store:";
			this.xrLabel1.Font = new System.Drawing.Font("Arial", 9.75F);
			this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 125F);
			this.xrLabel1.Name = "xrLabel1";
			this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabel1.SizeF = new System.Drawing.SizeF(100F, 25F);
			this.xrLabel1.StylePriority.UseFont = false;
			this.xrLabel1.Text = "Source Store:";
			this.mTitleLabel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.mTitleLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 9F);
			this.mTitleLabel.Name = "mTitleLabel";
			this.mTitleLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.mTitleLabel.SizeF = new System.Drawing.SizeF(642F, 24F);
			this.mTitleLabel.StylePriority.UseFont = false;
			this.mTitleLabel.StylePriority.UseTextAlignment = false;
			this.mTitleLabel.Text = "Transfer Order";
			this.mTitleLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			this.xrLine4.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
			this.xrLine4.LocationFloat = new DevExpress.Utils.PointFloat(17F, 0F);
			this.xrLine4.Name = "xrLine4";
			this.xrLine4.SizeF = new System.Drawing.SizeF(700F, 8F);
			this.PageFooter.HeightF = 30F;
			this.PageFooter.Name = "PageFooter";
			this.PageFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			this.PageFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrLabel8,
			this.xTotalQty});
			this.GroupFooter1.HeightF = 28F;
			this.GroupFooter1.Name = "GroupFooter1";
			this.xrLabel8.Font = new System.Drawing.Font("Arial", 9.75F);
			this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(739.9999F, 0F);
			this.xrLabel8.Name = "xrLabel8";
			this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabel8.SizeF = new System.Drawing.SizeF(117F, 16F);
			this.xrLabel8.StylePriority.UseFont = false;
			this.xrLabel8.StylePriority.UseTextAlignment = false;
			this.xrLabel8.Text = "Total Qty:";
			this.xrLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			this.xTotalQty.Font = new System.Drawing.Font("Arial", 9.75F);
			this.xTotalQty.LocationFloat = new DevExpress.Utils.PointFloat(864.9999F, 0F);
			this.xTotalQty.Name = "xTotalQty";
			this.xTotalQty.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xTotalQty.SizeF = new System.Drawing.SizeF(42F, 16F);
			this.xTotalQty.StylePriority.UseFont = false;
			this.xTotalQty.StylePriority.UseTextAlignment = false;
			xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
			this.xTotalQty.Summary = xrSummary1;
			this.xTotalQty.Text = "mQty";
			this.xTotalQty.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			this.topMarginBand1.HeightF = 50F;
			this.topMarginBand1.Name = "topMarginBand1";
			this.bottomMarginBand1.HeightF = 50F;
			this.bottomMarginBand1.Name = "bottomMarginBand1";
			this.xrLabel9.Font = new System.Drawing.Font("Arial", 9.75F);
			this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(672.9999F, 125F);
			this.xrLabel9.Name = "xrLabel9";
			this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabel9.SizeF = new System.Drawing.SizeF(100F, 25F);
			this.xrLabel9.StylePriority.UseFont = false;
			this.xrLabel9.Text = "Comments";
			this.xlComments.Font = new System.Drawing.Font("Arial", 8.25F);
			this.xlComments.LocationFloat = new DevExpress.Utils.PointFloat(786.4583F, 125F);
			this.xlComments.Multiline = true;
			this.xlComments.Name = "xlComments";
			this.xlComments.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xlComments.SizeF = new System.Drawing.SizeF(203.5416F, 117F);
			this.xlComments.StylePriority.UseFont = false;
			this.xlComments.Text = "xlComments";
			this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
			this.Detail,
			this.PageHeader,
			this.PageFooter,
			this.GroupFooter1,
			this.topMarginBand1,
			this.bottomMarginBand1});
			this.Font = new System.Drawing.Font("Arial", 9.75F);
			this.Landscape = true;
			this.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
			this.PageHeight = 850;
			this.PageWidth = 1100;
			this.Version = "11.1";
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
		#endregion
    }
}
