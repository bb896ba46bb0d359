using IdeaBlade.Persistence;
using IdeaBlade.UI;
using IdeaBlade.UI.WinForms;
using Model;
using System.Collections;

namespace WindowsApplication2
{
    using System;
    using System.Drawing;
    using System.Collections;
    using System.ComponentModel;
    using System.Drawing.Drawing2D;
    using DevExpress.XtraReports.UI;
    using DevExpress.XtraPrinting;

    public class XtraReceipt1 : DevExpress.XtraReports.UI.XtraReport
    {
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRLabel mTitleLabel;
        private DevExpress.XtraReports.UI.XRLabel mPhoneLabel;
        private DevExpress.XtraReports.UI.XRLabel mCityStateZipLabel;
        private DevExpress.XtraReports.UI.XRLabel mAddress1Label;
        private DevExpress.XtraReports.UI.XRLabel mCompanyName;
        private DevExpress.XtraReports.UI.XRLabel mExtPrice;
        private DevExpress.XtraReports.UI.XRLabel mDescription;
        private DevExpress.XtraReports.UI.XRLabel mQty;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRLabel mTotalLabel;
        private DevExpress.XtraReports.UI.XRLabel mTaxLabel;
        private DevExpress.XtraReports.UI.XRLabel mSubTotalLabel;
        private DevExpress.XtraReports.UI.XRLabel mTotal;
        private DevExpress.XtraReports.UI.XRLabel mTax;
        private DevExpress.XtraReports.UI.XRLabel mSubTotal;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.XRLabel mItemNum;
        private DevExpress.XtraReports.UI.XRLabel mPrice;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRLabel mOrderDate;
        private DevExpress.XtraReports.UI.XRLabel mReceiptNum;
        private DevExpress.XtraReports.UI.XRLabel mStoreName;
        private DevExpress.XtraReports.UI.XRLine xrLine3;
        private DevExpress.XtraReports.UI.XRLine xrLine4;
        private DevExpress.XtraReports.UI.XRLabel mChangeDue;
        private DevExpress.XtraReports.UI.XRLabel mChangeDueLabel;
        private DevExpress.XtraReports.UI.XRLabel mTenderAmountLabel;
        private DevExpress.XtraReports.UI.XRLabel mTenderLabel;
        private DevExpress.XtraReports.UI.XRLabel mCashierLabel;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel mCashier;
        private DevExpress.XtraReports.UI.XRLabel mTenderTypes;
        private DevExpress.XtraReports.UI.XRLabel mTenderAmts;
        private DevExpress.XtraReports.UI.XRLabel mCommentLabel;
        private DevExpress.XtraReports.UI.XRLine xrLine5;
        private DevExpress.XtraReports.UI.XRSubreport xrSubreport1;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.XRLine xrLine6;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter2;
        private DevExpress.XtraReports.UI.XRLabel xCopy;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport;
        private DevExpress.XtraReports.UI.DetailBand Detail1;
        private DevExpress.XtraReports.UI.XRLabel xSerialNum;
        private DevExpress.XtraReports.UI.XRLabel xReceiptDetailId;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.XRLabel xDiscPerc;
        private XRLabel xNotes;
        private GroupHeaderBand GroupHeader2;
        private XRLabel xrLabel8;
        private XRLabel xCustomer;
        private GroupHeaderBand GroupHeader3;
        private GroupHeaderBand GroupHeader4;
        private XRLabel xEstimateNum;
        private XRLabel xrLabel10;
        private GroupHeaderBand GroupHeader5;
        private GroupHeaderBand GroupHeader6;
        private XRPictureBox xLogoFile;
        private GroupHeaderBand GroupHeader7;
        private XRLabel xrLabel12;
        private DetailReportBand DetailReport1;
        private DetailBand Detail2;
        private XRLabel xTotalDiscounts;
        private XRLabel xTotalDiscountsLabel;
        private XRLabel xPackDescription;
        private XRLabel xPackItemNum;
        private DetailReportBand DetailReport2;
        private DetailBand Detail3;
        private XRLabel xKitDescription;
        private XRLabel xKitItemNum;
        private GroupFooterBand GroupFooter3;
        private XRLabel xSaleCouponName;
        private XRLabel xDiscLine;
        private GroupFooterBand GroupFooter4;
        private XRLabel xGiftCardBalance;
        private XRLabel xrLabel13;
        private GroupFooterBand GroupFooter5;
        private XRLabel xItemCount;
        private XRLabel xItemCountLabel;
        private XRLabel xSalesPerson;
        private XRLabel xrLabel9;
        private XRLabel xItemNum;
        private GroupFooterBand GroupFooter6;
        private XRLabel xReceiptNotes;
        private XRLine xrLine7;
        private GroupFooterBand GroupFooter7;
        private GroupFooterBand GroupFooter8;
        private TopMarginBand topMarginBand1;
        private BottomMarginBand bottomMarginBand1;
        private EntityList<ReceiptDetail> mDetail;
        private EntityList<InvSN> mInvSn;
        private EntityList<ReceiptPackItem> mRecPackItem;
        private EntityList<InvKitItems> mKitItems;
        private System.ComponentModel.IContainer components = null;
        private int notesHeight = 0;

        public XtraReceipt1()
        {
            InitializeComponent();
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraReceipt1));
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xItemNum = new DevExpress.XtraReports.UI.XRLabel();
            this.xDiscPerc = new DevExpress.XtraReports.UI.XRLabel();
            this.xNotes = new DevExpress.XtraReports.UI.XRLabel();
            this.xReceiptDetailId = new DevExpress.XtraReports.UI.XRLabel();
            this.mPrice = new DevExpress.XtraReports.UI.XRLabel();
            this.mItemNum = new DevExpress.XtraReports.UI.XRLabel();
            this.mExtPrice = new DevExpress.XtraReports.UI.XRLabel();
            this.mDescription = new DevExpress.XtraReports.UI.XRLabel();
            this.mQty = new DevExpress.XtraReports.UI.XRLabel();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xrLine4 = new DevExpress.XtraReports.UI.XRLine();
            this.mCompanyName = new DevExpress.XtraReports.UI.XRLabel();
            this.mTitleLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.mCashier = new DevExpress.XtraReports.UI.XRLabel();
            this.mCashierLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            this.mOrderDate = new DevExpress.XtraReports.UI.XRLabel();
            this.mReceiptNum = new DevExpress.XtraReports.UI.XRLabel();
            this.mStoreName = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.mPhoneLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.mCityStateZipLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.mAddress1Label = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.mSubTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.mTax = new DevExpress.XtraReports.UI.XRLabel();
            this.mTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.mSubTotalLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.mTaxLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.mTotalLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.mCommentLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.mChangeDueLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.mTenderAmountLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.mTenderLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.mChangeDue = new DevExpress.XtraReports.UI.XRLabel();
            this.mTenderTypes = new DevExpress.XtraReports.UI.XRLabel();
            this.mTenderAmts = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine5 = new DevExpress.XtraReports.UI.XRLine();
            this.xrSubreport1 = new DevExpress.XtraReports.UI.XRSubreport();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xTotalDiscounts = new DevExpress.XtraReports.UI.XRLabel();
            this.xTotalDiscountsLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine6 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupFooter2 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xCopy = new DevExpress.XtraReports.UI.XRLabel();
            this.DetailReport = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail1 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xSerialNum = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.GroupHeader2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xCustomer = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeader3 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.GroupHeader4 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xEstimateNum = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeader5 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xSalesPerson = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeader6 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xLogoFile = new DevExpress.XtraReports.UI.XRPictureBox();
            this.GroupHeader7 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            this.DetailReport1 = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail2 = new DevExpress.XtraReports.UI.DetailBand();
            this.xPackDescription = new DevExpress.XtraReports.UI.XRLabel();
            this.xPackItemNum = new DevExpress.XtraReports.UI.XRLabel();
            this.DetailReport2 = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail3 = new DevExpress.XtraReports.UI.DetailBand();
            this.xKitDescription = new DevExpress.XtraReports.UI.XRLabel();
            this.xKitItemNum = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupFooter3 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xSaleCouponName = new DevExpress.XtraReports.UI.XRLabel();
            this.xDiscLine = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupFooter4 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xGiftCardBalance = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupFooter5 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xItemCount = new DevExpress.XtraReports.UI.XRLabel();
            this.xItemCountLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupFooter6 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xReceiptNotes = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine7 = new DevExpress.XtraReports.UI.XRLine();
            this.GroupFooter7 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.GroupFooter8 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            this.bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xItemNum,
            this.xDiscPerc,
            this.xNotes,
            this.xReceiptDetailId,
            this.mPrice,
            this.mItemNum,
            this.mExtPrice,
            this.mDescription,
            this.mQty});
            this.Detail.HeightF = 53F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xItemNum
            // 
            this.xItemNum.LocationFloat = new DevExpress.Utils.PointFloat(0F, 42F);
            this.xItemNum.Name = "xItemNum";
            this.xItemNum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xItemNum.SizeF = new System.Drawing.SizeF(7F, 6F);
            this.xItemNum.Text = "xItemNum";
            this.xItemNum.Visible = false;
            // 
            // xDiscPerc
            // 
            this.xDiscPerc.LocationFloat = new DevExpress.Utils.PointFloat(8F, 34F);
            this.xDiscPerc.Name = "xDiscPerc";
            this.xDiscPerc.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xDiscPerc.SizeF = new System.Drawing.SizeF(17F, 17F);
            this.xDiscPerc.Text = "xDiscPerc";
            this.xDiscPerc.Visible = false;
            // 
            // xNotes
            // 
            this.xNotes.CanShrink = true;
            this.xNotes.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xNotes.LocationFloat = new DevExpress.Utils.PointFloat(25F, 34F);
            this.xNotes.Name = "xNotes";
            this.xNotes.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xNotes.SizeF = new System.Drawing.SizeF(233F, 19F);
            this.xNotes.StylePriority.UseFont = false;
            this.xNotes.Text = "xNotes";
            // 
            // xReceiptDetailId
            // 
            this.xReceiptDetailId.LocationFloat = new DevExpress.Utils.PointFloat(0F, 17F);
            this.xReceiptDetailId.Name = "xReceiptDetailId";
            this.xReceiptDetailId.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xReceiptDetailId.SizeF = new System.Drawing.SizeF(7F, 17F);
            this.xReceiptDetailId.Text = "xReceiptDetailId";
            this.xReceiptDetailId.Visible = false;
            // 
            // mPrice
            // 
            this.mPrice.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mPrice.LocationFloat = new DevExpress.Utils.PointFloat(142F, 0F);
            this.mPrice.Name = "mPrice";
            this.mPrice.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mPrice.SizeF = new System.Drawing.SizeF(58F, 16F);
            this.mPrice.StylePriority.UseFont = false;
            this.mPrice.StylePriority.UseTextAlignment = false;
            this.mPrice.Text = "mPrice";
            this.mPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // mItemNum
            // 
            this.mItemNum.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mItemNum.LocationFloat = new DevExpress.Utils.PointFloat(8F, 0F);
            this.mItemNum.Name = "mItemNum";
            this.mItemNum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mItemNum.SizeF = new System.Drawing.SizeF(83F, 17F);
            this.mItemNum.StylePriority.UseFont = false;
            this.mItemNum.Text = "mItemNum";
            // 
            // mExtPrice
            // 
            this.mExtPrice.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mExtPrice.LocationFloat = new DevExpress.Utils.PointFloat(200F, 0F);
            this.mExtPrice.Name = "mExtPrice";
            this.mExtPrice.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mExtPrice.SizeF = new System.Drawing.SizeF(58F, 17F);
            this.mExtPrice.StylePriority.UseFont = false;
            this.mExtPrice.StylePriority.UseTextAlignment = false;
            this.mExtPrice.Text = "mExtPrice";
            this.mExtPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // mDescription
            // 
            this.mDescription.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mDescription.LocationFloat = new DevExpress.Utils.PointFloat(8F, 17F);
            this.mDescription.Name = "mDescription";
            this.mDescription.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mDescription.SizeF = new System.Drawing.SizeF(250F, 17F);
            this.mDescription.StylePriority.UseFont = false;
            this.mDescription.Text = "mDescription";
            // 
            // mQty
            // 
            this.mQty.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mQty.LocationFloat = new DevExpress.Utils.PointFloat(92F, 0F);
            this.mQty.Name = "mQty";
            this.mQty.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mQty.SizeF = new System.Drawing.SizeF(42F, 16F);
            this.mQty.StylePriority.UseFont = false;
            this.mQty.StylePriority.UseTextAlignment = false;
            this.mQty.Text = "mQty";
            this.mQty.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine4,
            this.mCompanyName,
            this.mTitleLabel});
            this.PageHeader.HeightF = 58F;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.PageHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLine4
            // 
            this.xrLine4.LocationFloat = new DevExpress.Utils.PointFloat(17F, 0F);
            this.xrLine4.Name = "xrLine4";
            this.xrLine4.SizeF = new System.Drawing.SizeF(233F, 8F);
            // 
            // mCompanyName
            // 
            this.mCompanyName.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mCompanyName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 42F);
            this.mCompanyName.Name = "mCompanyName";
            this.mCompanyName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mCompanyName.SizeF = new System.Drawing.SizeF(265F, 16F);
            this.mCompanyName.StylePriority.UseFont = false;
            this.mCompanyName.StylePriority.UseTextAlignment = false;
            this.mCompanyName.Text = "mCompanyName";
            this.mCompanyName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // mTitleLabel
            // 
            this.mTitleLabel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.mTitleLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 8F);
            this.mTitleLabel.Name = "mTitleLabel";
            this.mTitleLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mTitleLabel.SizeF = new System.Drawing.SizeF(266F, 25F);
            this.mTitleLabel.StylePriority.UseFont = false;
            this.mTitleLabel.StylePriority.UseTextAlignment = false;
            this.mTitleLabel.Text = "Customer Receipt";
            this.mTitleLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // mCashier
            // 
            this.mCashier.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mCashier.LocationFloat = new DevExpress.Utils.PointFloat(158F, 75F);
            this.mCashier.Name = "mCashier";
            this.mCashier.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mCashier.SizeF = new System.Drawing.SizeF(100F, 16F);
            this.mCashier.StylePriority.UseFont = false;
            this.mCashier.StylePriority.UseTextAlignment = false;
            this.mCashier.Text = "mCashier";
            this.mCashier.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // mCashierLabel
            // 
            this.mCashierLabel.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mCashierLabel.LocationFloat = new DevExpress.Utils.PointFloat(8F, 75F);
            this.mCashierLabel.Name = "mCashierLabel";
            this.mCashierLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mCashierLabel.SizeF = new System.Drawing.SizeF(100F, 16F);
            this.mCashierLabel.StylePriority.UseFont = false;
            this.mCashierLabel.Text = "Cashier";
            // 
            // xrLabel5
            // 
            this.xrLabel5.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(142F, 8F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(58F, 16F);
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Text = "Price";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel4
            // 
            this.xrLabel4.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(92F, 8F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(42F, 16F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.Text = "Qty";
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel3
            // 
            this.xrLabel3.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(200F, 8F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(58F, 17F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = "ExtPrice";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel2
            // 
            this.xrLabel2.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(8F, 25F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(250F, 17F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.Text = "Description";
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(8F, 8F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(83F, 17F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.Text = "ItemNum";
            // 
            // xrLine3
            // 
            this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(8F, 42F);
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.SizeF = new System.Drawing.SizeF(250F, 8F);
            // 
            // mOrderDate
            // 
            this.mOrderDate.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mOrderDate.LocationFloat = new DevExpress.Utils.PointFloat(158F, 92F);
            this.mOrderDate.Name = "mOrderDate";
            this.mOrderDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mOrderDate.SizeF = new System.Drawing.SizeF(100F, 25F);
            this.mOrderDate.StylePriority.UseFont = false;
            this.mOrderDate.StylePriority.UseTextAlignment = false;
            this.mOrderDate.Text = "mOrderDate";
            this.mOrderDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // mReceiptNum
            // 
            this.mReceiptNum.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.mReceiptNum.LocationFloat = new DevExpress.Utils.PointFloat(8F, 108F);
            this.mReceiptNum.Name = "mReceiptNum";
            this.mReceiptNum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mReceiptNum.SizeF = new System.Drawing.SizeF(100F, 16F);
            this.mReceiptNum.StylePriority.UseFont = false;
            this.mReceiptNum.Text = "mReceiptNum";
            // 
            // mStoreName
            // 
            this.mStoreName.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mStoreName.LocationFloat = new DevExpress.Utils.PointFloat(8F, 92F);
            this.mStoreName.Name = "mStoreName";
            this.mStoreName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mStoreName.SizeF = new System.Drawing.SizeF(100F, 16F);
            this.mStoreName.StylePriority.UseFont = false;
            this.mStoreName.Text = "mStoreName";
            // 
            // xrLine1
            // 
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(8F, 0F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(250F, 8F);
            // 
            // mPhoneLabel
            // 
            this.mPhoneLabel.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mPhoneLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 34F);
            this.mPhoneLabel.Name = "mPhoneLabel";
            this.mPhoneLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mPhoneLabel.SizeF = new System.Drawing.SizeF(265F, 17F);
            this.mPhoneLabel.StylePriority.UseFont = false;
            this.mPhoneLabel.StylePriority.UseTextAlignment = false;
            this.mPhoneLabel.Text = "mPhoneLabel";
            this.mPhoneLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // mCityStateZipLabel
            // 
            this.mCityStateZipLabel.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mCityStateZipLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 17F);
            this.mCityStateZipLabel.Name = "mCityStateZipLabel";
            this.mCityStateZipLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mCityStateZipLabel.SizeF = new System.Drawing.SizeF(265F, 17F);
            this.mCityStateZipLabel.StylePriority.UseFont = false;
            this.mCityStateZipLabel.StylePriority.UseTextAlignment = false;
            this.mCityStateZipLabel.Text = "mCityStateZipLabel";
            this.mCityStateZipLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // mAddress1Label
            // 
            this.mAddress1Label.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mAddress1Label.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.mAddress1Label.Name = "mAddress1Label";
            this.mAddress1Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mAddress1Label.SizeF = new System.Drawing.SizeF(265F, 17F);
            this.mAddress1Label.StylePriority.UseFont = false;
            this.mAddress1Label.StylePriority.UseTextAlignment = false;
            this.mAddress1Label.Text = "mAddress1Label";
            this.mAddress1Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLine2
            // 
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(17F, 0F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(233F, 7F);
            // 
            // mSubTotal
            // 
            this.mSubTotal.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mSubTotal.LocationFloat = new DevExpress.Utils.PointFloat(192F, 8F);
            this.mSubTotal.Name = "mSubTotal";
            this.mSubTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mSubTotal.SizeF = new System.Drawing.SizeF(67F, 17F);
            this.mSubTotal.StylePriority.UseFont = false;
            this.mSubTotal.StylePriority.UseTextAlignment = false;
            this.mSubTotal.Text = "mSubTotal";
            this.mSubTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // mTax
            // 
            this.mTax.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mTax.LocationFloat = new DevExpress.Utils.PointFloat(192F, 25F);
            this.mTax.Name = "mTax";
            this.mTax.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mTax.SizeF = new System.Drawing.SizeF(67F, 17F);
            this.mTax.StylePriority.UseFont = false;
            this.mTax.StylePriority.UseTextAlignment = false;
            this.mTax.Text = "mTax";
            this.mTax.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // mTotal
            // 
            this.mTotal.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mTotal.LocationFloat = new DevExpress.Utils.PointFloat(192F, 58F);
            this.mTotal.Name = "mTotal";
            this.mTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mTotal.SizeF = new System.Drawing.SizeF(67F, 17F);
            this.mTotal.StylePriority.UseFont = false;
            this.mTotal.StylePriority.UseTextAlignment = false;
            this.mTotal.Text = "mTotal";
            this.mTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // mSubTotalLabel
            // 
            this.mSubTotalLabel.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mSubTotalLabel.LocationFloat = new DevExpress.Utils.PointFloat(83F, 8F);
            this.mSubTotalLabel.Name = "mSubTotalLabel";
            this.mSubTotalLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mSubTotalLabel.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.mSubTotalLabel.StylePriority.UseFont = false;
            this.mSubTotalLabel.StylePriority.UseTextAlignment = false;
            this.mSubTotalLabel.Text = "Sub Total:";
            this.mSubTotalLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // mTaxLabel
            // 
            this.mTaxLabel.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mTaxLabel.LocationFloat = new DevExpress.Utils.PointFloat(83F, 25F);
            this.mTaxLabel.Name = "mTaxLabel";
            this.mTaxLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mTaxLabel.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.mTaxLabel.StylePriority.UseFont = false;
            this.mTaxLabel.StylePriority.UseTextAlignment = false;
            this.mTaxLabel.Text = "Tax:";
            this.mTaxLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // mTotalLabel
            // 
            this.mTotalLabel.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mTotalLabel.LocationFloat = new DevExpress.Utils.PointFloat(83F, 58F);
            this.mTotalLabel.Name = "mTotalLabel";
            this.mTotalLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mTotalLabel.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.mTotalLabel.StylePriority.UseFont = false;
            this.mTotalLabel.StylePriority.UseTextAlignment = false;
            this.mTotalLabel.Text = "Total:";
            this.mTotalLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.mCommentLabel});
            this.ReportFooter.HeightF = 35F;
            this.ReportFooter.Name = "ReportFooter";
            this.ReportFooter.PageBreak = DevExpress.XtraReports.UI.PageBreak.AfterBand;
            this.ReportFooter.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.ReportFooter_BeforePrint);
            this.ReportFooter.AfterPrint += new System.EventHandler(this.ReportFooter_AfterPrint);
            // 
            // mCommentLabel
            // 
            this.mCommentLabel.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mCommentLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 8F);
            this.mCommentLabel.Multiline = true;
            this.mCommentLabel.Name = "mCommentLabel";
            this.mCommentLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mCommentLabel.SizeF = new System.Drawing.SizeF(267F, 25F);
            this.mCommentLabel.StylePriority.UseFont = false;
            this.mCommentLabel.StylePriority.UseTextAlignment = false;
            this.mCommentLabel.Text = "Thanks For Shopping With Us!";
            this.mCommentLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // mChangeDueLabel
            // 
            this.mChangeDueLabel.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mChangeDueLabel.LocationFloat = new DevExpress.Utils.PointFloat(83F, 133F);
            this.mChangeDueLabel.Name = "mChangeDueLabel";
            this.mChangeDueLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mChangeDueLabel.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.mChangeDueLabel.StylePriority.UseFont = false;
            this.mChangeDueLabel.StylePriority.UseTextAlignment = false;
            this.mChangeDueLabel.Text = "Change Due:";
            this.mChangeDueLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // mTenderAmountLabel
            // 
            this.mTenderAmountLabel.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mTenderAmountLabel.LocationFloat = new DevExpress.Utils.PointFloat(192F, 83F);
            this.mTenderAmountLabel.Name = "mTenderAmountLabel";
            this.mTenderAmountLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mTenderAmountLabel.SizeF = new System.Drawing.SizeF(67F, 17F);
            this.mTenderAmountLabel.StylePriority.UseFont = false;
            this.mTenderAmountLabel.StylePriority.UseTextAlignment = false;
            this.mTenderAmountLabel.Text = "mTenderAmountLabel";
            this.mTenderAmountLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // mTenderLabel
            // 
            this.mTenderLabel.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mTenderLabel.LocationFloat = new DevExpress.Utils.PointFloat(67F, 83F);
            this.mTenderLabel.Name = "mTenderLabel";
            this.mTenderLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mTenderLabel.SizeF = new System.Drawing.SizeF(117F, 17F);
            this.mTenderLabel.StylePriority.UseFont = false;
            this.mTenderLabel.StylePriority.UseTextAlignment = false;
            this.mTenderLabel.Text = "Payment Amount:";
            this.mTenderLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // mChangeDue
            // 
            this.mChangeDue.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mChangeDue.LocationFloat = new DevExpress.Utils.PointFloat(192F, 133F);
            this.mChangeDue.Name = "mChangeDue";
            this.mChangeDue.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mChangeDue.SizeF = new System.Drawing.SizeF(67F, 17F);
            this.mChangeDue.StylePriority.UseFont = false;
            this.mChangeDue.StylePriority.UseTextAlignment = false;
            this.mChangeDue.Text = "mChangeDue";
            this.mChangeDue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // mTenderTypes
            // 
            this.mTenderTypes.CanShrink = true;
            this.mTenderTypes.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mTenderTypes.LocationFloat = new DevExpress.Utils.PointFloat(83F, 108F);
            this.mTenderTypes.Multiline = true;
            this.mTenderTypes.Name = "mTenderTypes";
            this.mTenderTypes.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mTenderTypes.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.mTenderTypes.StylePriority.UseFont = false;
            this.mTenderTypes.StylePriority.UseTextAlignment = false;
            this.mTenderTypes.Text = "TenderType1\r\nTenderType2\r\nTenderType3\r\nTenderType4";
            this.mTenderTypes.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.mTenderTypes.WordWrap = false;
            // 
            // mTenderAmts
            // 
            this.mTenderAmts.CanShrink = true;
            this.mTenderAmts.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mTenderAmts.LocationFloat = new DevExpress.Utils.PointFloat(192F, 108F);
            this.mTenderAmts.Multiline = true;
            this.mTenderAmts.Name = "mTenderAmts";
            this.mTenderAmts.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mTenderAmts.SizeF = new System.Drawing.SizeF(67F, 17F);
            this.mTenderAmts.StylePriority.UseFont = false;
            this.mTenderAmts.StylePriority.UseTextAlignment = false;
            this.mTenderAmts.Text = "TenderAmt1\r\nTenderAmt2\r\nTenderAmt3\r\nTenderAmt4\r\n";
            this.mTenderAmts.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.mTenderAmts.WordWrap = false;
            // 
            // xrLine5
            // 
            this.xrLine5.LocationFloat = new DevExpress.Utils.PointFloat(17F, 0F);
            this.xrLine5.Name = "xrLine5";
            this.xrLine5.SizeF = new System.Drawing.SizeF(233F, 7F);
            // 
            // xrSubreport1
            // 
            this.xrSubreport1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 8F);
            this.xrSubreport1.Name = "xrSubreport1";
            this.xrSubreport1.SizeF = new System.Drawing.SizeF(271F, 25F);
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xTotalDiscounts,
            this.xTotalDiscountsLabel,
            this.mSubTotalLabel,
            this.mChangeDueLabel,
            this.mTenderAmountLabel,
            this.mTenderLabel,
            this.mTotalLabel,
            this.mTaxLabel,
            this.xrLine2,
            this.mTotal,
            this.mTenderAmts,
            this.mTax,
            this.mChangeDue,
            this.mTenderTypes,
            this.mSubTotal});
            this.GroupFooter1.HeightF = 165F;
            this.GroupFooter1.Level = 2;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // xTotalDiscounts
            // 
            this.xTotalDiscounts.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xTotalDiscounts.LocationFloat = new DevExpress.Utils.PointFloat(192F, 42F);
            this.xTotalDiscounts.Name = "xTotalDiscounts";
            this.xTotalDiscounts.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xTotalDiscounts.SizeF = new System.Drawing.SizeF(67F, 16F);
            this.xTotalDiscounts.StylePriority.UseFont = false;
            this.xTotalDiscounts.StylePriority.UseTextAlignment = false;
            this.xTotalDiscounts.Text = "xTotalDiscounts";
            this.xTotalDiscounts.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xTotalDiscountsLabel
            // 
            this.xTotalDiscountsLabel.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xTotalDiscountsLabel.LocationFloat = new DevExpress.Utils.PointFloat(67F, 42F);
            this.xTotalDiscountsLabel.Name = "xTotalDiscountsLabel";
            this.xTotalDiscountsLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xTotalDiscountsLabel.SizeF = new System.Drawing.SizeF(117F, 15F);
            this.xTotalDiscountsLabel.StylePriority.UseFont = false;
            this.xTotalDiscountsLabel.StylePriority.UseTextAlignment = false;
            this.xTotalDiscountsLabel.Text = "Total Discounts:";
            this.xTotalDiscountsLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLine6
            // 
            this.xrLine6.LocationFloat = new DevExpress.Utils.PointFloat(33F, 67F);
            this.xrLine6.Name = "xrLine6";
            this.xrLine6.SizeF = new System.Drawing.SizeF(217F, 8F);
            // 
            // xrLabel6
            // 
            this.xrLabel6.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(17F, 58F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(16F, 16F);
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.Text = "X";
            // 
            // GroupFooter2
            // 
            this.GroupFooter2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xCopy,
            this.xrLine6,
            this.xrLabel6,
            this.xrLine5,
            this.xrSubreport1});
            this.GroupFooter2.HeightF = 108F;
            this.GroupFooter2.Level = 3;
            this.GroupFooter2.Name = "GroupFooter2";
            this.GroupFooter2.Visible = false;
            // 
            // xCopy
            // 
            this.xCopy.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xCopy.LocationFloat = new DevExpress.Utils.PointFloat(0F, 83F);
            this.xCopy.Name = "xCopy";
            this.xCopy.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCopy.SizeF = new System.Drawing.SizeF(267F, 25F);
            this.xCopy.StylePriority.UseFont = false;
            this.xCopy.StylePriority.UseTextAlignment = false;
            this.xCopy.Text = "xCopy";
            this.xCopy.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // DetailReport
            // 
            this.DetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail1});
            this.DetailReport.Level = 0;
            this.DetailReport.Name = "DetailReport";
            this.DetailReport.PrintOnEmptyDataSource = false;
            this.DetailReport.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.DetailReport_BeforePrint);
            // 
            // Detail1
            // 
            this.Detail1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel7,
            this.xSerialNum});
            this.Detail1.HeightF = 18F;
            this.Detail1.Name = "Detail1";
            // 
            // xrLabel7
            // 
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(17F, 0F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(25F, 17F);
            this.xrLabel7.Text = "sn:";
            // 
            // xSerialNum
            // 
            this.xSerialNum.LocationFloat = new DevExpress.Utils.PointFloat(42F, 0F);
            this.xSerialNum.Name = "xSerialNum";
            this.xSerialNum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xSerialNum.SizeF = new System.Drawing.SizeF(208F, 17F);
            this.xSerialNum.Text = "xSerialNum";
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel5,
            this.xrLabel4,
            this.xrLabel3,
            this.xrLabel2,
            this.xrLabel1,
            this.xrLine3,
            this.xrLine1});
            this.GroupHeader1.HeightF = 50F;
            this.GroupHeader1.Level = 2;
            this.GroupHeader1.Name = "GroupHeader1";
            // 
            // GroupHeader2
            // 
            this.GroupHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel8,
            this.xCustomer});
            this.GroupHeader2.HeightF = 17F;
            this.GroupHeader2.Level = 3;
            this.GroupHeader2.Name = "GroupHeader2";
            // 
            // xrLabel8
            // 
            this.xrLabel8.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(8F, 0F);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(67F, 17F);
            this.xrLabel8.StylePriority.UseFont = false;
            this.xrLabel8.Text = "Customer:";
            // 
            // xCustomer
            // 
            this.xCustomer.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xCustomer.LocationFloat = new DevExpress.Utils.PointFloat(75F, 0F);
            this.xCustomer.Name = "xCustomer";
            this.xCustomer.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCustomer.SizeF = new System.Drawing.SizeF(183F, 17F);
            this.xCustomer.StylePriority.UseFont = false;
            this.xCustomer.Text = "xCustomer";
            // 
            // GroupHeader3
            // 
            this.GroupHeader3.HeightF = 0F;
            this.GroupHeader3.Name = "GroupHeader3";
            // 
            // GroupHeader4
            // 
            this.GroupHeader4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xEstimateNum,
            this.xrLabel10});
            this.GroupHeader4.HeightF = 26F;
            this.GroupHeader4.Level = 4;
            this.GroupHeader4.Name = "GroupHeader4";
            // 
            // xEstimateNum
            // 
            this.xEstimateNum.LocationFloat = new DevExpress.Utils.PointFloat(117F, 0F);
            this.xEstimateNum.Name = "xEstimateNum";
            this.xEstimateNum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xEstimateNum.SizeF = new System.Drawing.SizeF(142F, 17F);
            this.xEstimateNum.Text = "xEstimateNum";
            // 
            // xrLabel10
            // 
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(8F, 0F);
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel10.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xrLabel10.Text = "From Estimate:";
            // 
            // GroupHeader5
            // 
            this.GroupHeader5.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xSalesPerson,
            this.xrLabel9,
            this.mCashier,
            this.mCashierLabel,
            this.mOrderDate,
            this.mReceiptNum,
            this.mStoreName,
            this.mPhoneLabel,
            this.mCityStateZipLabel,
            this.mAddress1Label});
            this.GroupHeader5.HeightF = 133F;
            this.GroupHeader5.Level = 6;
            this.GroupHeader5.Name = "GroupHeader5";
            // 
            // xSalesPerson
            // 
            this.xSalesPerson.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xSalesPerson.LocationFloat = new DevExpress.Utils.PointFloat(158F, 58F);
            this.xSalesPerson.Name = "xSalesPerson";
            this.xSalesPerson.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xSalesPerson.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xSalesPerson.StylePriority.UseFont = false;
            this.xSalesPerson.StylePriority.UseTextAlignment = false;
            this.xSalesPerson.Text = "xSalesPerson";
            this.xSalesPerson.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel9
            // 
            this.xrLabel9.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(8F, 58F);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel9.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xrLabel9.StylePriority.UseFont = false;
            this.xrLabel9.Text = "Sales Person";
            // 
            // GroupHeader6
            // 
            this.GroupHeader6.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xLogoFile});
            this.GroupHeader6.Level = 7;
            this.GroupHeader6.Name = "GroupHeader6";
            // 
            // xLogoFile
            // 
            this.xLogoFile.Image = ((System.Drawing.Image)(resources.GetObject("xLogoFile.Image")));
            this.xLogoFile.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xLogoFile.Name = "xLogoFile";
            this.xLogoFile.SizeF = new System.Drawing.SizeF(258F, 100F);
            this.xLogoFile.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // GroupHeader7
            // 
            this.GroupHeader7.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel12});
            this.GroupHeader7.HeightF = 25F;
            this.GroupHeader7.Level = 5;
            this.GroupHeader7.Name = "GroupHeader7";
            // 
            // xrLabel12
            // 
            this.xrLabel12.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel12.SizeF = new System.Drawing.SizeF(258F, 25F);
            this.xrLabel12.StylePriority.UseFont = false;
            this.xrLabel12.StylePriority.UseTextAlignment = false;
            this.xrLabel12.Text = "*****Reprinted*****";
            this.xrLabel12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // DetailReport1
            // 
            this.DetailReport1.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail2});
            this.DetailReport1.Level = 1;
            this.DetailReport1.Name = "DetailReport1";
            this.DetailReport1.PrintOnEmptyDataSource = false;
            // 
            // Detail2
            // 
            this.Detail2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xPackDescription,
            this.xPackItemNum});
            this.Detail2.HeightF = 34F;
            this.Detail2.Name = "Detail2";
            // 
            // xPackDescription
            // 
            this.xPackDescription.LocationFloat = new DevExpress.Utils.PointFloat(50F, 17F);
            this.xPackDescription.Name = "xPackDescription";
            this.xPackDescription.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xPackDescription.SizeF = new System.Drawing.SizeF(208F, 17F);
            this.xPackDescription.Text = "xPackDescription";
            // 
            // xPackItemNum
            // 
            this.xPackItemNum.LocationFloat = new DevExpress.Utils.PointFloat(42F, 0F);
            this.xPackItemNum.Name = "xPackItemNum";
            this.xPackItemNum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xPackItemNum.SizeF = new System.Drawing.SizeF(175F, 17F);
            this.xPackItemNum.Text = "xPackItemNum";
            // 
            // DetailReport2
            // 
            this.DetailReport2.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail3});
            this.DetailReport2.Level = 2;
            this.DetailReport2.Name = "DetailReport2";
            this.DetailReport2.PrintOnEmptyDataSource = false;
            // 
            // Detail3
            // 
            this.Detail3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xKitDescription,
            this.xKitItemNum});
            this.Detail3.HeightF = 34F;
            this.Detail3.Name = "Detail3";
            // 
            // xKitDescription
            // 
            this.xKitDescription.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xKitDescription.LocationFloat = new DevExpress.Utils.PointFloat(50F, 17F);
            this.xKitDescription.Name = "xKitDescription";
            this.xKitDescription.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xKitDescription.SizeF = new System.Drawing.SizeF(208F, 17F);
            this.xKitDescription.StylePriority.UseFont = false;
            this.xKitDescription.Text = "xKitDescription";
            // 
            // xKitItemNum
            // 
            this.xKitItemNum.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xKitItemNum.LocationFloat = new DevExpress.Utils.PointFloat(42F, 0F);
            this.xKitItemNum.Name = "xKitItemNum";
            this.xKitItemNum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xKitItemNum.SizeF = new System.Drawing.SizeF(175F, 17F);
            this.xKitItemNum.StylePriority.UseFont = false;
            this.xKitItemNum.Text = "xKitItemNum";
            // 
            // GroupFooter3
            // 
            this.GroupFooter3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xSaleCouponName,
            this.xDiscLine});
            this.GroupFooter3.HeightF = 34F;
            this.GroupFooter3.Name = "GroupFooter3";
            // 
            // xSaleCouponName
            // 
            this.xSaleCouponName.CanShrink = true;
            this.xSaleCouponName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xSaleCouponName.LocationFloat = new DevExpress.Utils.PointFloat(33F, 17F);
            this.xSaleCouponName.Name = "xSaleCouponName";
            this.xSaleCouponName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xSaleCouponName.SizeF = new System.Drawing.SizeF(192F, 17F);
            this.xSaleCouponName.StylePriority.UseFont = false;
            this.xSaleCouponName.Text = "xSaleCouponName";
            // 
            // xDiscLine
            // 
            this.xDiscLine.CanShrink = true;
            this.xDiscLine.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xDiscLine.LocationFloat = new DevExpress.Utils.PointFloat(33F, 0F);
            this.xDiscLine.Name = "xDiscLine";
            this.xDiscLine.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xDiscLine.SizeF = new System.Drawing.SizeF(192F, 17F);
            this.xDiscLine.StylePriority.UseFont = false;
            this.xDiscLine.Text = "xDiscLine";
            // 
            // GroupFooter4
            // 
            this.GroupFooter4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xGiftCardBalance,
            this.xrLabel13});
            this.GroupFooter4.HeightF = 35F;
            this.GroupFooter4.Level = 4;
            this.GroupFooter4.Name = "GroupFooter4";
            // 
            // xGiftCardBalance
            // 
            this.xGiftCardBalance.LocationFloat = new DevExpress.Utils.PointFloat(192F, 8F);
            this.xGiftCardBalance.Name = "xGiftCardBalance";
            this.xGiftCardBalance.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xGiftCardBalance.SizeF = new System.Drawing.SizeF(67F, 17F);
            this.xGiftCardBalance.StylePriority.UseTextAlignment = false;
            this.xGiftCardBalance.Text = "xGiftCardBalance";
            this.xGiftCardBalance.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel13
            // 
            this.xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(67F, 8F);
            this.xrLabel13.Name = "xrLabel13";
            this.xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel13.SizeF = new System.Drawing.SizeF(117F, 17F);
            this.xrLabel13.StylePriority.UseTextAlignment = false;
            this.xrLabel13.Text = "Gift Card Balance:";
            this.xrLabel13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // GroupFooter5
            // 
            this.GroupFooter5.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xItemCount,
            this.xItemCountLabel});
            this.GroupFooter5.HeightF = 33F;
            this.GroupFooter5.Level = 5;
            this.GroupFooter5.Name = "GroupFooter5";
            // 
            // xItemCount
            // 
            this.xItemCount.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xItemCount.LocationFloat = new DevExpress.Utils.PointFloat(192F, 8F);
            this.xItemCount.Name = "xItemCount";
            this.xItemCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xItemCount.SizeF = new System.Drawing.SizeF(67F, 17F);
            this.xItemCount.StylePriority.UseFont = false;
            this.xItemCount.StylePriority.UseTextAlignment = false;
            this.xItemCount.Text = "xItemCount";
            this.xItemCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xItemCountLabel
            // 
            this.xItemCountLabel.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xItemCountLabel.LocationFloat = new DevExpress.Utils.PointFloat(83F, 8F);
            this.xItemCountLabel.Name = "xItemCountLabel";
            this.xItemCountLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xItemCountLabel.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xItemCountLabel.StylePriority.UseFont = false;
            this.xItemCountLabel.Text = "Item Count:";
            // 
            // GroupFooter6
            // 
            this.GroupFooter6.HeightF = 0F;
            this.GroupFooter6.Level = 6;
            this.GroupFooter6.Name = "GroupFooter6";
            // 
            // xReceiptNotes
            // 
            this.xReceiptNotes.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xReceiptNotes.LocationFloat = new DevExpress.Utils.PointFloat(17F, 8F);
            this.xReceiptNotes.Multiline = true;
            this.xReceiptNotes.Name = "xReceiptNotes";
            this.xReceiptNotes.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xReceiptNotes.SizeF = new System.Drawing.SizeF(233F, 25F);
            this.xReceiptNotes.StylePriority.UseFont = false;
            this.xReceiptNotes.Text = "xReceiptNotes";
            // 
            // xrLine7
            // 
            this.xrLine7.LocationFloat = new DevExpress.Utils.PointFloat(17F, 0F);
            this.xrLine7.Name = "xrLine7";
            this.xrLine7.SizeF = new System.Drawing.SizeF(233F, 7F);
            // 
            // GroupFooter7
            // 
            this.GroupFooter7.HeightF = 0F;
            this.GroupFooter7.Level = 7;
            this.GroupFooter7.Name = "GroupFooter7";
            // 
            // GroupFooter8
            // 
            this.GroupFooter8.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine7,
            this.xReceiptNotes});
            this.GroupFooter8.HeightF = 33F;
            this.GroupFooter8.Level = 1;
            this.GroupFooter8.Name = "GroupFooter8";
            // 
            // topMarginBand1
            // 
            this.topMarginBand1.HeightF = 50F;
            this.topMarginBand1.Name = "topMarginBand1";
            // 
            // bottomMarginBand1
            // 
            this.bottomMarginBand1.Name = "bottomMarginBand1";
            // 
            // XtraReceipt1
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.PageHeader,
            this.ReportFooter,
            this.GroupFooter1,
            this.GroupFooter2,
            this.DetailReport,
            this.GroupHeader1,
            this.GroupHeader2,
            this.GroupHeader3,
            this.GroupHeader4,
            this.GroupHeader5,
            this.GroupHeader6,
            this.GroupHeader7,
            this.DetailReport1,
            this.DetailReport2,
            this.GroupFooter3,
            this.GroupFooter4,
            this.GroupFooter5,
            this.GroupFooter6,
            this.GroupFooter7,
            this.GroupFooter8,
            this.topMarginBand1,
            this.bottomMarginBand1});
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margins = new System.Drawing.Printing.Margins(0, 0, 50, 100);
            this.PageHeight = 9999;
            this.PageWidth = 271;
            this.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            this.Version = "11.1";
            this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.XtraReceipt1_BeforePrint);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion


        public void SetDataSourceAndBindings(EntityList<ReceiptDetail> pEntityList, ArrayList mHeaderInfo, EntityList<ReceiptTender> mReceiptTender)
        {
            this.DataSource = pEntityList;
            mDetail = pEntityList;
            GetInvSn(pEntityList);
            GetRecPackItem(pEntityList);
            GetKitItem(pEntityList);
            DetailReport.DataSource = mInvSn;
            DetailReport1.DataSource = mRecPackItem;
            DetailReport2.DataSource = mKitItems;

            //mHeaderInfo List object represents the following
            /* 0: mCompanyName.Text
             * 1: mAddress1Label.Text
             * 2: mCityStateZipLabel.Text
             * 3: mPhoneLabel.Text
             * 4: mStoreName.Text
             * 5: mReceiptNum.Text
             * 6: mOrderDate.Text
             * 7: mSubTotal.Text
             * 8: mTax.Text
             * 9: mTotal.Text
             * 10: mTenderAmountLabel.Text
             * 11: mChangeDue.Text
             * 12: mTitleLabel.Text
             * 13: mCashier.Text
              */
            DevExpress.XtraReports.UI.GroupField groupField1 = new DevExpress.XtraReports.UI.GroupField();
            groupField1.FieldName = "Id";
            this.GroupHeader3.GroupFields.Add(groupField1);

            this.SetLogoVisiblility();
            mCommentLabel.Text = CommonUser.CurrentUser.CompanyInfo.Motto;
            this.SetGeneralHeaderFields(mHeaderInfo);
            this.SetGeneralBindings();
            this.xSalesPerson.Text = "";
            string[] mTT = new string[mReceiptTender.Count];
            string[] mTTAmt = new string[mReceiptTender.Count];
            int x = 0;
            for (int i = 0; i < mReceiptTender.Count; i++)
             {
              if(mReceiptTender[i].TenderType == "Cash" && mReceiptTender[i].Amount < 0)
                   continue;
                  mTT[x] = mReceiptTender[i].TenderType;
                  mTTAmt[x] = mReceiptTender[i].Amount.ToString();
                  x++;
            }
            mTenderTypes.Lines = mTT;
            mTenderAmts.Lines = mTTAmt;

            if (mDetail.Count > 0)
                xTotalDiscounts.Text = mDetail[0].ReceiptHeader.TotalDiscounts.ToString();
            if (mDetail.Count == 0 || mDetail[0].ReceiptHeader.TotalDiscounts == 0)
            {
                xTotalDiscounts.Visible = false;
                xTotalDiscountsLabel.Visible = false;
            }
            GroupFooter4.Visible = false;
            GroupFooter5.Visible = false;
            GroupHeader4.Visible = false;

            if (mDetail.Count > 0)
            {
                if (mDetail[0].ReceiptHeader.CustomerCode != null)
                {
                    xCustomer.Text = mDetail[0].ReceiptHeader.Customer.FullName;
                }
                else
                {
                    xCustomer.Text = "";
                }
            }

        }
    

        public void SetDataSourceAndBindings(EntityList<ReceiptDetail> pEntityList, Helper_Classes.cReceiptHeaderInfo mHeaderInfo, EntityList<ReceiptTender> mReceiptTender, string CustomerExtId)
        {
            this.DataSource = pEntityList;
            mDetail = pEntityList;
            GetInvSn(pEntityList);
            GetRecPackItem(pEntityList);
            GetKitItem(pEntityList);
            DetailReport.DataSource = mInvSn;
            DetailReport1.DataSource = mRecPackItem;
            DetailReport2.DataSource = mKitItems;

            DevExpress.XtraReports.UI.GroupField groupField1 = new DevExpress.XtraReports.UI.GroupField();
            groupField1.FieldName = "Id";
            this.GroupHeader3.GroupFields.Add(groupField1);

            this.SetLogoVisiblility();
            mCommentLabel.Text = CommonUser.CurrentUser.CompanyInfo.Motto;
            string[] mTT = new string[mReceiptTender.Count];
            string[] mTTAmt = new string[mReceiptTender.Count];
            int x = 0;
            for (int i = 0; i < mReceiptTender.Count; i++)
            {
                if (mReceiptTender[i].TenderType == "Cash" && mReceiptTender[i].Amount < 0)
                    continue;
                mTT[x] = mReceiptTender[i].TenderType;
                mTTAmt[x] = mReceiptTender[i].Amount.ToString();
                x++;
            }
            mTenderTypes.Lines = mTT;
            mTenderAmts.Lines = mTTAmt;

            this.SetGeneralBindings();
            this.SetGeneralHeaderFields(mHeaderInfo);
            if (pEntityList.Count > 0)
            {
                mCommentLabel.Text = this.FormatMotto(CommonUser.CurrentUser.CompanyInfo.Motto, pEntityList[0]);
            }
            else
            {
                mCommentLabel.Text = CommonUser.CurrentUser.CompanyInfo.Motto;
            }

            xCustomer.Text = mHeaderInfo.Customer;
            if (xCustomer.Text != "")
            {
                GroupHeader2.Visible = true;
            }
            else
            {
                GroupHeader2.Visible = false;
            }
            if (mDetail.Count > 0)
                xTotalDiscounts.Text = mDetail[0].ReceiptHeader.TotalDiscounts.ToString();
            if (mDetail.Count == 0 || mDetail[0].ReceiptHeader.TotalDiscounts == 0)
            {
                xTotalDiscounts.Visible = false;
                xTotalDiscountsLabel.Visible = false;
            }

            this.CheckGiftCard(mReceiptTender);
            


            GroupFooter4.Visible = false;
            GroupFooter5.Visible = false;
            GroupHeader4.Visible = false;

            if (mDetail.Count > 0)
            {
                if (mDetail[0].ReceiptHeader.CustomerCode != null)
                {
                    xCustomer.Text = mDetail[0].ReceiptHeader.Customer.FullName;
                }
                else
                {
                    xCustomer.Text = "";
                }
            }
        }

        private void SetGeneralBindings()
        {
            mQty.DataBindings.Add("Text", this.DataSource, "Quantity");
            mItemNum.DataBindings.Add("Text", this.DataSource, "Barcode");
            mPrice.DataBindings.Add("Text", this.DataSource, "Price");
            mExtPrice.DataBindings.Add("Text", this.DataSource, "ExtPrice");
            mDescription.DataBindings.Add("Text", this.DataSource, "Description");
            xReceiptDetailId.DataBindings.Add("Text", this.DataSource, "Id");
            DetailReport.FilterString = "[ReceiptDetailId] = '" + xReceiptDetailId.Text + "'";
            xItemNum.DataBindings.Add("Text", this.DataSource, "ItemNum");
            xSerialNum.DataBindings.Add("Text", DetailReport.DataSource, "Sn");
            xNotes.DataBindings.Add("Text", this.DataSource, "Notes");
            xDiscLine.DataBindings.Add("Text", this.DataSource, "DiscInfoReceipt");
            xDiscPerc.DataBindings.Add("Text", this.DataSource, "DiscPerc");
            xSaleCouponName.DataBindings.Add("Text", this.DataSource, "SaleCouponName");
            xPackItemNum.DataBindings.Add("Text", DetailReport1.DataSource, "ItemNumber");
            xPackDescription.DataBindings.Add("Text", DetailReport1.DataSource, "Description");
            DetailReport1.FilterString = "[ReceiptDetailId] = '" + xReceiptDetailId.Text + "'";

            xKitItemNum.DataBindings.Add("Text", DetailReport2.DataSource, "ItemNumber");
            xKitDescription.DataBindings.Add("Text", DetailReport2.DataSource, "Description");
            DetailReport2.FilterString = "[KitParentItemNum] = '" + (xItemNum.Text ?? "").Replace("'", "''") + "'";


        }

        private void SetGeneralHeaderFields(ArrayList mHeaderInfo)
        {
            mCompanyName.Text = (string)mHeaderInfo[0];
            mAddress1Label.Text = (string)mHeaderInfo[1];
            mCityStateZipLabel.Text = (string)mHeaderInfo[2];
            mPhoneLabel.Text = (string)mHeaderInfo[3];
            mStoreName.Text = (string)mHeaderInfo[4];
            mReceiptNum.Text = "Receipt#: " + (string)mHeaderInfo[5];
            mOrderDate.Text = (string)mHeaderInfo[6];
            mSubTotal.Text = (string)mHeaderInfo[7];
            mTax.Text = (string)mHeaderInfo[8];
            mTotal.Text = (string)mHeaderInfo[9];
            mTenderAmountLabel.Text = (string)mHeaderInfo[10];
            mChangeDue.Text = (string)mHeaderInfo[11];

            //Set up window title text, if any
            mTitleLabel.Text = (string)mHeaderInfo[12];
            //Set up cashierID label
            mCashier.Text = (string)mHeaderInfo[13];
            this.GroupFooter8.Visible = false;

        }
        private void SetGeneralHeaderFields(Helper_Classes.cReceiptHeaderInfo mHeaderInfo)
        {
            mCompanyName.Text = mHeaderInfo.CompanyName;
            mAddress1Label.Text = mHeaderInfo.Address1;
            mCityStateZipLabel.Text = mHeaderInfo.CityStateZip;
            mPhoneLabel.Text = mHeaderInfo.Phone;
            mStoreName.Text = mHeaderInfo.StoreName;
            mReceiptNum.Text = "Receipt#: " + mHeaderInfo.ReceiptNum;
            mOrderDate.Text = mHeaderInfo.OrderDate;
            mSubTotal.Text = mHeaderInfo.SubTotal;
            mTax.Text = mHeaderInfo.Tax;
            mTotal.Text = mHeaderInfo.Total;
            mTenderAmountLabel.Text = mHeaderInfo.TenderAmountLabel;
            mChangeDue.Text = mHeaderInfo.ChangeDue;

            //Set up window title text, if any
            mTitleLabel.Text = mHeaderInfo.TitleLabel;
            //Set up cashierID label
            mCashier.Text = mHeaderInfo.Cashier;
            xSalesPerson.Text = mHeaderInfo.SalesPerson;
            if (mHeaderInfo.EstimateNum_Wkst != "")
            {
                GroupHeader4.Visible = true;
                xEstimateNum.Text = mHeaderInfo.EstimateNum_Wkst;
            }
            else
            {
                GroupHeader4.Visible = false;
            }
            GroupFooter5.Visible = false;
            
            xItemCount.Text = mHeaderInfo.ItemCount;
            xItemCountLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.SetNotesArea(mHeaderInfo);
        }
        private void SetNotesArea(Helper_Classes.cReceiptHeaderInfo mHeaderInfo)
        {
            string mNotes = "";
            if (mHeaderInfo.Notes1 != "")
                mNotes += mHeaderInfo.Notes1;
            if (mHeaderInfo.Notes2 != "")
            {
                if (mNotes != "")
                    mNotes += Environment.NewLine;
                mNotes += mHeaderInfo.Notes2;
            }
            if (mHeaderInfo.Notes3 != "")
            {
                if (mNotes != "")
                    mNotes += Environment.NewLine;
                mNotes += mHeaderInfo.Notes3;
            }
            if (mHeaderInfo.Notes4 != "")
            {
                if (mNotes != "")
                    mNotes += Environment.NewLine;
                mNotes += mHeaderInfo.Notes4;
            }
            if (mHeaderInfo.NotesLong != "")
            {
                if (mNotes != "")
                    mNotes += Environment.NewLine;
                mNotes += mHeaderInfo.NotesLong;
            }
            this.xReceiptNotes.Text = mNotes;
            if (mNotes == "")
                this.GroupFooter8.Visible = false;
            else
                this.GroupFooter8.Visible = true;
        }
        public void SetDrawer(string aPrinterName, string aDrawerCode, bool aCash)
        {
        }

        private void GetInvSn(EntityList<ReceiptDetail> pEntityList)
        {
            EntityList<ReceiptDetail> mDetail = pEntityList;
            mInvSn = new EntityList<InvSN>();
            foreach(ReceiptDetail mDet in mDetail)
            {
                mInvSn.AddRange(((ReceiptDetailDataRow)mDet).InvSNs);
            }
        }
        private void GetRecPackItem(EntityList<ReceiptDetail> pEntityList)
        {
            EntityList<ReceiptDetail> mDetail = pEntityList;
            mRecPackItem = new EntityList<ReceiptPackItem>();
            foreach (ReceiptDetail mDet in mDetail)
            {
                mRecPackItem.AddRange(((ReceiptDetailDataRow)mDet).ReceiptPackItems);
            }
        }
        private void GetKitItem(EntityList<ReceiptDetail> pEntityList)
        {
            EntityList<ReceiptDetail> mDetail = pEntityList;
            mKitItems = new EntityList<InvKitItems>();
            foreach (ReceiptDetail mDet in mDetail)
            {
                mKitItems.AddRange(mDet.KitItems);
            }
        }


        private void CheckGiftCard(EntityList<ReceiptTender> mReceiptTender)
        {
            GroupFooter4.Visible = false;
        }
        private string FormatMotto(string pMotto, ReceiptDetail pDetail)
        {
            string mMotto = pMotto;
            mMotto = mMotto.Replace("*StoreName*", ((ReceiptDetailDataRow)pDetail).ReceiptHeader.StoreName);
            mMotto = mMotto.Replace("*CompanyName*", CommonUser.CurrentUser.CompanyInfo.CompanyName);
            pMotto = mMotto;
            return pMotto;
        }

        private void XtraReceipt1_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            SetPageHeight();
        }

        private void SetPageHeight()
        {
            int mHeight = 80;
            mHeight += PageHeader.Height;
            mHeight += GroupHeader1.Height;
            mHeight += GroupHeader2.Height;
            mHeight += GroupFooter1.Height;
            mHeight += ReportFooter.Height;
            mHeight += this.Margins.Top;
            mHeight += this.Margins.Bottom;
            mHeight += GroupHeader5.Height;
            mHeight += GroupHeader6.Height;
            if (mDetail != null)
            {
                if (mDetail.Count > 0)
                {
                    mHeight += Detail.Height * mDetail.Count;
                }

            }
            if (GroupFooter4.Visible)
            {
                mHeight += GroupFooter4.Height;
            }
            if (GroupHeader4.Visible)
            {
                mHeight += GroupHeader4.Height;
            }
            if (mRecPackItem.Count > 0)
            {
                mHeight += Detail2.Height * mRecPackItem.Count;
            }
            if (mKitItems.Count > 0)
            {
                mHeight += Detail3.Height * mKitItems.Count;
            }
            if (this.GroupFooter8.Visible)
            {
                mHeight += GroupFooter8.Height;
            }
            mHeight += notesHeight;
            this.PageHeight = mHeight;
        }
        private void SetLogoVisiblility()
        {
                GroupHeader6.Visible = false;
                mCompanyName.Visible = true;
            
        }

        private void ReportFooter_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
        }
        public void SetCopyLabel(string mText)
        {
            xCopy.Text = mText;
        }

        private void ReportFooter_AfterPrint(object sender, System.EventArgs e)
        {
        }

        private void DetailReport_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            DetailReport.FilterString = "[ReceiptDetailId] = '" + xReceiptDetailId.Text + "'";
            DetailReport1.FilterString = "[ReceiptDetailId] = '" + xReceiptDetailId.Text + "'";
            DetailReport2.FilterString = "[KitParentItemNum] = '" + (xItemNum.Text ?? "").Replace("'", "''") + "'";
        }
    }
}
