namespace WindowsApplication2
    {
    partial class xAPPaymentDetail
        {
        private System.Windows.Forms.BindingSource mAPPaymentBS;
        private IdeaBlade.UI.WinForms.ControlBindingManager mAPPaymentCBM;
        private DevExpress.XtraEditors.TextEdit mVendorCompanyTextEdit;
        private DevExpress.XtraEditors.TextEdit mInvoiceNumTextEdit;
        private DevExpress.XtraEditors.TextEdit mCheckNumTextEdit;
        private DevExpress.XtraEditors.CheckEdit mIsDiscountCheckEdit;
        private DevExpress.XtraEditors.TextEdit mAmountTextEdit;
        private DevExpress.XtraEditors.MemoEdit mCommentsMemoEdit;
        private DevExpress.XtraEditors.DateEdit mPaymentDateDateEdit;
        private DevExpress.XtraEditors.LabelControl mVendorCompanyLabelControl;
        private DevExpress.XtraEditors.LabelControl mInvoiceNumLabelControl;
        private DevExpress.XtraEditors.LabelControl mCheckNumLabelControl;
        private DevExpress.XtraEditors.LabelControl mIsDiscountLabelControl;
        private DevExpress.XtraEditors.LabelControl mAmountLabelControl;
        private DevExpress.XtraEditors.LabelControl mCommentsLabelControl;
        private DevExpress.XtraEditors.LabelControl mPaymentDateLabelControl;
        private DevExpress.XtraEditors.SimpleButton mCloseButton;
        private DevExpress.XtraEditors.SimpleButton mReverseButton;
        private DevExpress.XtraEditors.TextEdit mVendorVendorAbvNameTextEdit;
        private DevExpress.XtraEditors.LabelControl mVendorVendorAbvNameLabelControl;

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

        private void InitializeComponent()
            {
            this.components = new System.ComponentModel.Container();
            IdeaBlade.UI.DefaultConverter defaultConverter1 = new IdeaBlade.UI.DefaultConverter((IdeaBlade.UI.Editability)3);
            IdeaBlade.UI.DefaultConverter defaultConverter2 = new IdeaBlade.UI.DefaultConverter((IdeaBlade.UI.Editability)3);
            IdeaBlade.UI.DefaultConverter defaultConverter3 = new IdeaBlade.UI.DefaultConverter((IdeaBlade.UI.Editability)3);
            IdeaBlade.UI.DefaultConverter defaultConverter4 = new IdeaBlade.UI.DefaultConverter((IdeaBlade.UI.Editability)3);
            IdeaBlade.UI.DefaultConverter defaultConverter5 = new IdeaBlade.UI.DefaultConverter((IdeaBlade.UI.Editability)3);
            IdeaBlade.UI.DefaultConverter defaultConverter6 = new IdeaBlade.UI.DefaultConverter((IdeaBlade.UI.Editability)3);
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.mAPPaymentCBM = new IdeaBlade.UI.WinForms.ControlBindingManager(this.components);
            this.mAPPaymentBS = new System.Windows.Forms.BindingSource(this.components);
            this.mVendorCompanyTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mInvoiceNumTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mCheckNumTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mIsDiscountCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.mAmountTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mCommentsMemoEdit = new DevExpress.XtraEditors.MemoEdit();
            this.mPaymentDateDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.mVendorVendorAbvNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mVendorCompanyLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mInvoiceNumLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mCheckNumLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mIsDiscountLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mAmountLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mCommentsLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mPaymentDateLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mCloseButton = new DevExpress.XtraEditors.SimpleButton();
            this.mReverseButton = new DevExpress.XtraEditors.SimpleButton();
            this.mVendorVendorAbvNameLabelControl = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.mAPPaymentCBM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mAPPaymentBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mVendorCompanyTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvoiceNumTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCheckNumTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mIsDiscountCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mAmountTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCommentsMemoEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPaymentDateDateEdit.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPaymentDateDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mVendorVendorAbvNameTextEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mAPPaymentCBM
            // 
            this.mAPPaymentCBM.BindingSource = this.mAPPaymentBS;
            this.mAPPaymentCBM.BoundType = typeof(Model.APPayment);
            defaultConverter1.Editability = (IdeaBlade.UI.Editability)3;
            defaultConverter2.Editability = (IdeaBlade.UI.Editability)3;
            defaultConverter3.Editability = (IdeaBlade.UI.Editability)3;
            defaultConverter4.Editability = (IdeaBlade.UI.Editability)3;
            defaultConverter5.Editability = (IdeaBlade.UI.Editability)3;
            defaultConverter6.Editability = (IdeaBlade.UI.Editability)3;
            this.mAPPaymentCBM.Descriptors.Add(new IdeaBlade.UI.WinForms.ControlBindingDescriptor(this.mVendorCompanyTextEdit, typeof(Model.APPayment), "Vendor.Company"));
            this.mAPPaymentCBM.Descriptors.Add(new IdeaBlade.UI.WinForms.ControlBindingDescriptor(this.mInvoiceNumTextEdit, typeof(Model.APPayment), "InvoiceNum", defaultConverter1));
            this.mAPPaymentCBM.Descriptors.Add(new IdeaBlade.UI.WinForms.ControlBindingDescriptor(this.mCheckNumTextEdit, typeof(Model.APPayment), "CheckNum", defaultConverter2));
            this.mAPPaymentCBM.Descriptors.Add(new IdeaBlade.UI.WinForms.ControlBindingDescriptor(this.mIsDiscountCheckEdit, typeof(Model.APPayment), "IsDiscount", defaultConverter3));
            this.mAPPaymentCBM.Descriptors.Add(new IdeaBlade.UI.WinForms.ControlBindingDescriptor(this.mAmountTextEdit, typeof(Model.APPayment), "Amount", defaultConverter4));
            this.mAPPaymentCBM.Descriptors.Add(new IdeaBlade.UI.WinForms.ControlBindingDescriptor(this.mCommentsMemoEdit, typeof(Model.APPayment), "Comments", defaultConverter5));
            this.mAPPaymentCBM.Descriptors.Add(new IdeaBlade.UI.WinForms.ControlBindingDescriptor(this.mPaymentDateDateEdit, typeof(Model.APPayment), "PaymentDate", defaultConverter6));
            this.mAPPaymentCBM.Descriptors.Add(new IdeaBlade.UI.WinForms.ControlBindingDescriptor(this.mVendorVendorAbvNameTextEdit, typeof(Model.APPayment), "Vendor.VendorAbvName"));
            // 
            // mAPPaymentBS
            // 
            this.mAPPaymentBS.DataSource = typeof(Model.APPayment);
            // 
            // mVendorCompanyTextEdit
            // 
            this.mVendorCompanyTextEdit.Location = new System.Drawing.Point(116, 36);
            this.mVendorCompanyTextEdit.Name = "mVendorCompanyTextEdit";
            this.mVendorCompanyTextEdit.Size = new System.Drawing.Size(210, 20);
            this.mVendorCompanyTextEdit.TabIndex = 1;
            // 
            // mInvoiceNumTextEdit
            // 
            this.mInvoiceNumTextEdit.Location = new System.Drawing.Point(116, 60);
            this.mInvoiceNumTextEdit.Name = "mInvoiceNumTextEdit";
            this.mInvoiceNumTextEdit.Size = new System.Drawing.Size(210, 20);
            this.mInvoiceNumTextEdit.TabIndex = 3;
            // 
            // mCheckNumTextEdit
            // 
            this.mCheckNumTextEdit.Location = new System.Drawing.Point(116, 84);
            this.mCheckNumTextEdit.Name = "mCheckNumTextEdit";
            this.mCheckNumTextEdit.Size = new System.Drawing.Size(210, 20);
            this.mCheckNumTextEdit.TabIndex = 5;
            // 
            // mIsDiscountCheckEdit
            // 
            this.mIsDiscountCheckEdit.EditValue = null;
            this.mIsDiscountCheckEdit.Location = new System.Drawing.Point(114, 134);
            this.mIsDiscountCheckEdit.Name = "mIsDiscountCheckEdit";
            this.mIsDiscountCheckEdit.Properties.Caption = "";
            this.mIsDiscountCheckEdit.Size = new System.Drawing.Size(37, 19);
            this.mIsDiscountCheckEdit.TabIndex = 7;
            // 
            // mAmountTextEdit
            // 
            this.mAmountTextEdit.Location = new System.Drawing.Point(114, 158);
            this.mAmountTextEdit.Name = "mAmountTextEdit";
            this.mAmountTextEdit.Size = new System.Drawing.Size(210, 20);
            this.mAmountTextEdit.TabIndex = 9;
            // 
            // mCommentsMemoEdit
            // 
            this.mCommentsMemoEdit.Location = new System.Drawing.Point(114, 182);
            this.mCommentsMemoEdit.Name = "mCommentsMemoEdit";
            this.mCommentsMemoEdit.Size = new System.Drawing.Size(210, 96);
            this.mCommentsMemoEdit.TabIndex = 11;
            // 
            // mPaymentDateDateEdit
            // 
            this.mPaymentDateDateEdit.EditValue = null;
            this.mPaymentDateDateEdit.Location = new System.Drawing.Point(116, 108);
            this.mPaymentDateDateEdit.Name = "mPaymentDateDateEdit";
            this.mPaymentDateDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null)});
            this.mPaymentDateDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.mPaymentDateDateEdit.Size = new System.Drawing.Size(210, 20);
            this.mPaymentDateDateEdit.TabIndex = 13;
            // 
            // mVendorVendorAbvNameTextEdit
            // 
            this.mVendorVendorAbvNameTextEdit.Location = new System.Drawing.Point(116, 12);
            this.mVendorVendorAbvNameTextEdit.Name = "mVendorVendorAbvNameTextEdit";
            this.mVendorVendorAbvNameTextEdit.Size = new System.Drawing.Size(150, 20);
            this.mVendorVendorAbvNameTextEdit.TabIndex = 17;
            // 
            // mVendorCompanyLabelControl
            // 
            this.mVendorCompanyLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mVendorCompanyLabelControl.Location = new System.Drawing.Point(12, 36);
            this.mVendorCompanyLabelControl.Name = "mVendorCompanyLabelControl";
            this.mVendorCompanyLabelControl.Size = new System.Drawing.Size(100, 20);
            this.mVendorCompanyLabelControl.TabIndex = 0;
            this.mVendorCompanyLabelControl.Text = "Vendor Company";
            // 
            // mInvoiceNumLabelControl
            // 
            this.mInvoiceNumLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mInvoiceNumLabelControl.Location = new System.Drawing.Point(12, 60);
            this.mInvoiceNumLabelControl.Name = "mInvoiceNumLabelControl";
            this.mInvoiceNumLabelControl.Size = new System.Drawing.Size(100, 20);
            this.mInvoiceNumLabelControl.TabIndex = 2;
            this.mInvoiceNumLabelControl.Text = "Invoice Num";
            // 
            // mCheckNumLabelControl
            // 
            this.mCheckNumLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mCheckNumLabelControl.Location = new System.Drawing.Point(12, 84);
            this.mCheckNumLabelControl.Name = "mCheckNumLabelControl";
            this.mCheckNumLabelControl.Size = new System.Drawing.Size(100, 20);
            this.mCheckNumLabelControl.TabIndex = 4;
            this.mCheckNumLabelControl.Text = "Check Num";
            // 
            // mIsDiscountLabelControl
            // 
            this.mIsDiscountLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mIsDiscountLabelControl.Location = new System.Drawing.Point(10, 134);
            this.mIsDiscountLabelControl.Name = "mIsDiscountLabelControl";
            this.mIsDiscountLabelControl.Size = new System.Drawing.Size(100, 19);
            this.mIsDiscountLabelControl.TabIndex = 6;
            this.mIsDiscountLabelControl.Text = "Is Discount";
            // 
            // mAmountLabelControl
            // 
            this.mAmountLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mAmountLabelControl.Location = new System.Drawing.Point(10, 158);
            this.mAmountLabelControl.Name = "mAmountLabelControl";
            this.mAmountLabelControl.Size = new System.Drawing.Size(100, 20);
            this.mAmountLabelControl.TabIndex = 8;
            this.mAmountLabelControl.Text = "Amount";
            // 
            // mCommentsLabelControl
            // 
            this.mCommentsLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mCommentsLabelControl.Location = new System.Drawing.Point(10, 182);
            this.mCommentsLabelControl.Name = "mCommentsLabelControl";
            this.mCommentsLabelControl.Size = new System.Drawing.Size(100, 96);
            this.mCommentsLabelControl.TabIndex = 10;
            this.mCommentsLabelControl.Text = "Comments";
            // 
            // mPaymentDateLabelControl
            // 
            this.mPaymentDateLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mPaymentDateLabelControl.Location = new System.Drawing.Point(12, 108);
            this.mPaymentDateLabelControl.Name = "mPaymentDateLabelControl";
            this.mPaymentDateLabelControl.Size = new System.Drawing.Size(100, 20);
            this.mPaymentDateLabelControl.TabIndex = 12;
            this.mPaymentDateLabelControl.Text = "Payment Date";
            // 
            // mCloseButton
            // 
            this.mCloseButton.Location = new System.Drawing.Point(345, 12);
            this.mCloseButton.Name = "mCloseButton";
            this.mCloseButton.Size = new System.Drawing.Size(75, 23);
            this.mCloseButton.TabIndex = 14;
            this.mCloseButton.Text = "Close";
            this.mCloseButton.Click += new System.EventHandler(this.mCloseButton_Click);
            // 
            // mReverseButton
            // 
            this.mReverseButton.Location = new System.Drawing.Point(345, 42);
            this.mReverseButton.Name = "mReverseButton";
            this.mReverseButton.Size = new System.Drawing.Size(75, 23);
            this.mReverseButton.TabIndex = 15;
            this.mReverseButton.Text = "Reverse";
            this.mReverseButton.Click += new System.EventHandler(this.mReverseButton_Click);
            // 
            // mVendorVendorAbvNameLabelControl
            // 
            this.mVendorVendorAbvNameLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mVendorVendorAbvNameLabelControl.Location = new System.Drawing.Point(12, 12);
            this.mVendorVendorAbvNameLabelControl.Name = "mVendorVendorAbvNameLabelControl";
            this.mVendorVendorAbvNameLabelControl.Size = new System.Drawing.Size(100, 20);
            this.mVendorVendorAbvNameLabelControl.TabIndex = 16;
            this.mVendorVendorAbvNameLabelControl.Text = "Vendor Code";
            // 
            // xAPPaymentDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(432, 291);
            this.ControlBox = false;
            this.Controls.Add(this.mVendorVendorAbvNameTextEdit);
            this.Controls.Add(this.mVendorVendorAbvNameLabelControl);
            this.Controls.Add(this.mReverseButton);
            this.Controls.Add(this.mCloseButton);
            this.Controls.Add(this.mPaymentDateDateEdit);
            this.Controls.Add(this.mPaymentDateLabelControl);
            this.Controls.Add(this.mCommentsMemoEdit);
            this.Controls.Add(this.mCommentsLabelControl);
            this.Controls.Add(this.mAmountTextEdit);
            this.Controls.Add(this.mAmountLabelControl);
            this.Controls.Add(this.mIsDiscountCheckEdit);
            this.Controls.Add(this.mIsDiscountLabelControl);
            this.Controls.Add(this.mCheckNumTextEdit);
            this.Controls.Add(this.mCheckNumLabelControl);
            this.Controls.Add(this.mInvoiceNumTextEdit);
            this.Controls.Add(this.mInvoiceNumLabelControl);
            this.Controls.Add(this.mVendorCompanyTextEdit);
            this.Controls.Add(this.mVendorCompanyLabelControl);
            this.Name = "xAPPaymentDetail";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xAPPaymentDetail";
            this.Load += new System.EventHandler(this.xAPPaymentDetail_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mAPPaymentCBM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mAPPaymentBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mVendorCompanyTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvoiceNumTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCheckNumTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mIsDiscountCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mAmountTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCommentsMemoEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPaymentDateDateEdit.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPaymentDateDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mVendorVendorAbvNameTextEdit.Properties)).EndInit();
            this.ResumeLayout(false);

            }
        }
    }
