namespace WindowsApplication2
{
    partial class xTransferEdit
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mTransferDetailBS = new System.Windows.Forms.BindingSource(this.components);
            this.labelTransferNum = new DevExpress.XtraEditors.LabelControl();
            this.mTransferNumTE = new DevExpress.XtraEditors.TextEdit();
            this.mStatusLabel = new DevExpress.XtraEditors.LabelControl();
            this.labelSource = new DevExpress.XtraEditors.LabelControl();
            this.mSourceLookUp = new DevExpress.XtraEditors.LookUpEdit();
            this.labelDest = new DevExpress.XtraEditors.LabelControl();
            this.mDestLookUp = new DevExpress.XtraEditors.LookUpEdit();
            this.labelComment = new DevExpress.XtraEditors.LabelControl();
            this.mCommentME = new DevExpress.XtraEditors.MemoEdit();
            this.labelSku = new DevExpress.XtraEditors.LabelControl();
            this.mSkuTE = new DevExpress.XtraEditors.TextEdit();
            this.labelQty = new DevExpress.XtraEditors.LabelControl();
            this.mQtyTE = new DevExpress.XtraEditors.TextEdit();
            this.mAddButton = new DevExpress.XtraEditors.SimpleButton();
            this.mRemoveButton = new DevExpress.XtraEditors.SimpleButton();
            this.mSaveButton = new DevExpress.XtraEditors.SimpleButton();
            this.mShipButton = new DevExpress.XtraEditors.SimpleButton();
            this.mReceiveButton = new DevExpress.XtraEditors.SimpleButton();
            this.mVoidButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCloseButton = new DevExpress.XtraEditors.SimpleButton();
            this.mTransferDetailGC = new DevExpress.XtraGrid.GridControl();
            this.mTransferDetailGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSku = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAttribute = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExtCost = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.mTransferDetailGC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTransferDetailGV)).BeginInit();
            this.SuspendLayout();
            // 
            // mTransferDetailBS
            // 
            this.mTransferDetailBS.DataSource = typeof(Model.TransferDetail);
            // 
            // labelTransferNum
            // 
            this.labelTransferNum.Location = new System.Drawing.Point(12, 15);
            this.labelTransferNum.Name = "labelTransferNum";
            this.labelTransferNum.Size = new System.Drawing.Size(80, 20);
            this.labelTransferNum.Text = "Transfer #";
            // 
            // mTransferNumTE
            // 
            this.mTransferNumTE.Location = new System.Drawing.Point(100, 12);
            this.mTransferNumTE.Name = "mTransferNumTE";
            this.mTransferNumTE.Size = new System.Drawing.Size(140, 20);
            // 
            // mStatusLabel
            // 
            this.mStatusLabel.Location = new System.Drawing.Point(260, 15);
            this.mStatusLabel.Name = "mStatusLabel";
            this.mStatusLabel.Size = new System.Drawing.Size(120, 20);
            this.mStatusLabel.Text = "Open";
            // 
            // labelSource
            // 
            this.labelSource.Location = new System.Drawing.Point(12, 41);
            this.labelSource.Name = "labelSource";
            this.labelSource.Size = new System.Drawing.Size(80, 20);
            this.labelSource.Text = "From";
            // 
            // mSourceLookUp
            // 
            this.mSourceLookUp.Location = new System.Drawing.Point(100, 38);
            this.mSourceLookUp.Name = "mSourceLookUp";
            this.mSourceLookUp.Size = new System.Drawing.Size(200, 20);
            // 
            // labelDest
            // 
            this.labelDest.Location = new System.Drawing.Point(12, 67);
            this.labelDest.Name = "labelDest";
            this.labelDest.Size = new System.Drawing.Size(80, 20);
            this.labelDest.Text = "To";
            // 
            // mDestLookUp
            // 
            this.mDestLookUp.Location = new System.Drawing.Point(100, 64);
            this.mDestLookUp.Name = "mDestLookUp";
            this.mDestLookUp.Size = new System.Drawing.Size(200, 20);
            // 
            // labelComment
            // 
            this.labelComment.Location = new System.Drawing.Point(320, 15);
            this.labelComment.Name = "labelComment";
            this.labelComment.Size = new System.Drawing.Size(60, 20);
            this.labelComment.Text = "Comment";
            // 
            // mCommentME
            // 
            this.mCommentME.Location = new System.Drawing.Point(390, 12);
            this.mCommentME.Name = "mCommentME";
            this.mCommentME.Size = new System.Drawing.Size(300, 72);
            // 
            // labelSku
            // 
            this.labelSku.Location = new System.Drawing.Point(12, 103);
            this.labelSku.Name = "labelSku";
            this.labelSku.Size = new System.Drawing.Size(40, 20);
            this.labelSku.Text = "Sku";
            // 
            // mSkuTE
            // 
            this.mSkuTE.Location = new System.Drawing.Point(55, 100);
            this.mSkuTE.Name = "mSkuTE";
            this.mSkuTE.Size = new System.Drawing.Size(150, 20);
            this.mSkuTE.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mSkuTE_KeyPress);
            // 
            // labelQty
            // 
            this.labelQty.Location = new System.Drawing.Point(215, 103);
            this.labelQty.Name = "labelQty";
            this.labelQty.Size = new System.Drawing.Size(30, 20);
            this.labelQty.Text = "Qty";
            // 
            // mQtyTE
            // 
            this.mQtyTE.Location = new System.Drawing.Point(245, 100);
            this.mQtyTE.Name = "mQtyTE";
            this.mQtyTE.Size = new System.Drawing.Size(50, 20);
            this.mQtyTE.Text = "1";
            // 
            // mAddButton
            // 
            this.mAddButton.Location = new System.Drawing.Point(305, 98);
            this.mAddButton.Name = "mAddButton";
            this.mAddButton.Size = new System.Drawing.Size(80, 24);
            this.mAddButton.Text = "Add";
            this.mAddButton.Click += new System.EventHandler(this.mAddButton_Click);
            // 
            // mRemoveButton
            // 
            this.mRemoveButton.Location = new System.Drawing.Point(391, 98);
            this.mRemoveButton.Name = "mRemoveButton";
            this.mRemoveButton.Size = new System.Drawing.Size(80, 24);
            this.mRemoveButton.Text = "Remove";
            this.mRemoveButton.Click += new System.EventHandler(this.mRemoveButton_Click);
            // 
            // mSaveButton
            // 
            this.mSaveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mSaveButton.Location = new System.Drawing.Point(380, 520);
            this.mSaveButton.Name = "mSaveButton";
            this.mSaveButton.Size = new System.Drawing.Size(90, 28);
            this.mSaveButton.Text = "Save";
            this.mSaveButton.Click += new System.EventHandler(this.mSaveButton_Click);
            // 
            // mShipButton
            // 
            this.mShipButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mShipButton.Location = new System.Drawing.Point(476, 520);
            this.mShipButton.Name = "mShipButton";
            this.mShipButton.Size = new System.Drawing.Size(90, 28);
            this.mShipButton.Text = "Ship";
            this.mShipButton.Click += new System.EventHandler(this.mShipButton_Click);
            // 
            // mReceiveButton
            // 
            this.mReceiveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mReceiveButton.Location = new System.Drawing.Point(572, 520);
            this.mReceiveButton.Name = "mReceiveButton";
            this.mReceiveButton.Size = new System.Drawing.Size(90, 28);
            this.mReceiveButton.Text = "Receive";
            this.mReceiveButton.Click += new System.EventHandler(this.mReceiveButton_Click);
            // 
            // mVoidButton
            // 
            this.mVoidButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mVoidButton.Location = new System.Drawing.Point(668, 520);
            this.mVoidButton.Name = "mVoidButton";
            this.mVoidButton.Size = new System.Drawing.Size(110, 28);
            this.mVoidButton.Text = "Cancel Transfer";
            this.mVoidButton.Click += new System.EventHandler(this.mVoidButton_Click);
            // 
            // mCloseButton
            // 
            this.mCloseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mCloseButton.Location = new System.Drawing.Point(784, 520);
            this.mCloseButton.Name = "mCloseButton";
            this.mCloseButton.Size = new System.Drawing.Size(90, 28);
            this.mCloseButton.Text = "Close";
            this.mCloseButton.Click += new System.EventHandler(this.mCloseButton_Click);
            // 
            // mTransferDetailGC
            // 
            this.mTransferDetailGC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.mTransferDetailGC.DataSource = this.mTransferDetailBS;
            this.mTransferDetailGC.Location = new System.Drawing.Point(12, 130);
            this.mTransferDetailGC.MainView = this.mTransferDetailGV;
            this.mTransferDetailGC.Name = "mTransferDetailGC";
            this.mTransferDetailGC.Size = new System.Drawing.Size(862, 380);
            this.mTransferDetailGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mTransferDetailGV});
            // 
            // mTransferDetailGV
            // 
            this.mTransferDetailGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSku,
            this.colDescription,
            this.colSize,
            this.colAttribute,
            this.colQuantity,
            this.colCost,
            this.colExtCost});
            this.mTransferDetailGV.GridControl = this.mTransferDetailGC;
            this.mTransferDetailGV.Name = "mTransferDetailGV";
            this.mTransferDetailGV.OptionsView.ShowGroupPanel = false;
            // 
            // colSku
            // 
            this.colSku.Caption = "Sku";
            this.colSku.FieldName = "Sku";
            this.colSku.Name = "colSku";
            this.colSku.OptionsColumn.AllowEdit = false;
            this.colSku.Visible = true;
            this.colSku.VisibleIndex = 0;
            // 
            // colDescription
            // 
            this.colDescription.Caption = "Description";
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 1;
            // 
            // colSize
            // 
            this.colSize.Caption = "Size";
            this.colSize.FieldName = "Size";
            this.colSize.Name = "colSize";
            this.colSize.OptionsColumn.AllowEdit = false;
            this.colSize.Visible = true;
            this.colSize.VisibleIndex = 2;
            // 
            // colAttribute
            // 
            this.colAttribute.Caption = "Attribute";
            this.colAttribute.FieldName = "Attribute";
            this.colAttribute.Name = "colAttribute";
            this.colAttribute.OptionsColumn.AllowEdit = false;
            this.colAttribute.Visible = true;
            this.colAttribute.VisibleIndex = 3;
            // 
            // colQuantity
            // 
            this.colQuantity.Caption = "Qty";
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 4;
            // 
            // colCost
            // 
            this.colCost.Caption = "Cost";
            this.colCost.FieldName = "Cost";
            this.colCost.Name = "colCost";
            this.colCost.OptionsColumn.AllowEdit = false;
            this.colCost.Visible = true;
            this.colCost.VisibleIndex = 5;
            // 
            // colExtCost
            // 
            this.colExtCost.Caption = "Ext Cost";
            this.colExtCost.FieldName = "ExtCost";
            this.colExtCost.Name = "colExtCost";
            this.colExtCost.OptionsColumn.AllowEdit = false;
            this.colExtCost.Visible = true;
            this.colExtCost.VisibleIndex = 6;
            // 
            // xTransferEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(886, 560);
            this.Controls.Add(this.labelTransferNum);
            this.Controls.Add(this.mTransferNumTE);
            this.Controls.Add(this.mStatusLabel);
            this.Controls.Add(this.labelSource);
            this.Controls.Add(this.mSourceLookUp);
            this.Controls.Add(this.labelDest);
            this.Controls.Add(this.mDestLookUp);
            this.Controls.Add(this.labelComment);
            this.Controls.Add(this.mCommentME);
            this.Controls.Add(this.labelSku);
            this.Controls.Add(this.mSkuTE);
            this.Controls.Add(this.labelQty);
            this.Controls.Add(this.mQtyTE);
            this.Controls.Add(this.mAddButton);
            this.Controls.Add(this.mRemoveButton);
            this.Controls.Add(this.mSaveButton);
            this.Controls.Add(this.mShipButton);
            this.Controls.Add(this.mReceiveButton);
            this.Controls.Add(this.mVoidButton);
            this.Controls.Add(this.mCloseButton);
            this.Controls.Add(this.mTransferDetailGC);
            this.Name = "xTransferEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Transfer";
            this.Load += new System.EventHandler(this.xTransferEdit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mTransferDetailGC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTransferDetailGV)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.BindingSource mTransferDetailBS;
        private DevExpress.XtraEditors.LabelControl labelTransferNum;
        private DevExpress.XtraEditors.TextEdit mTransferNumTE;
        private DevExpress.XtraEditors.LabelControl mStatusLabel;
        private DevExpress.XtraEditors.LabelControl labelSource;
        private DevExpress.XtraEditors.LookUpEdit mSourceLookUp;
        private DevExpress.XtraEditors.LabelControl labelDest;
        private DevExpress.XtraEditors.LookUpEdit mDestLookUp;
        private DevExpress.XtraEditors.LabelControl labelComment;
        private DevExpress.XtraEditors.MemoEdit mCommentME;
        private DevExpress.XtraEditors.LabelControl labelSku;
        private DevExpress.XtraEditors.TextEdit mSkuTE;
        private DevExpress.XtraEditors.LabelControl labelQty;
        private DevExpress.XtraEditors.TextEdit mQtyTE;
        private DevExpress.XtraEditors.SimpleButton mAddButton;
        private DevExpress.XtraEditors.SimpleButton mRemoveButton;
        private DevExpress.XtraEditors.SimpleButton mSaveButton;
        private DevExpress.XtraEditors.SimpleButton mShipButton;
        private DevExpress.XtraEditors.SimpleButton mReceiveButton;
        private DevExpress.XtraEditors.SimpleButton mVoidButton;
        private DevExpress.XtraEditors.SimpleButton mCloseButton;
        private DevExpress.XtraGrid.GridControl mTransferDetailGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mTransferDetailGV;
        private DevExpress.XtraGrid.Columns.GridColumn colSku;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colSize;
        private DevExpress.XtraGrid.Columns.GridColumn colAttribute;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colCost;
        private DevExpress.XtraGrid.Columns.GridColumn colExtCost;
    }
}
