namespace WindowsApplication2
{
    partial class xTimeClockAddEntry
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dxValidationProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.mCheckInMinuteTB = new DevExpress.XtraEditors.TextEdit();
            this.mCheckInHourTB = new DevExpress.XtraEditors.TextEdit();
            this.mTimeClockCBM = new IdeaBlade.UI.WinForms.ControlBindingManager(this.components);
            this.mTimeClockBS = new System.Windows.Forms.BindingSource(this.components);
            this.mPayRateTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.dxValidationProvider2 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.mEmployeeBS = new System.Windows.Forms.BindingSource(this.components);
            this.mCompanyAddressBS = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.mStoresLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.mDeleteButton = new DevExpress.XtraEditors.SimpleButton();
            this.mPayRateLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.mCloseButton = new DevExpress.XtraEditors.SimpleButton();
            this.mSaveButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCheckOutMinuteTB = new DevExpress.XtraEditors.TextEdit();
            this.mCheckOutHourTB = new DevExpress.XtraEditors.TextEdit();
            this.mCheckOutDateDTP = new DevExpress.XtraEditors.DateEdit();
            this.mCheckInDateDTP = new DevExpress.XtraEditors.DateEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.mCheckInSecondTB = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.mCheckOutSecondTB = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCheckInMinuteTB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCheckInHourTB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTimeClockCBM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTimeClockBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPayRateTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mEmployeeBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCompanyAddressBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mStoresLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCheckOutMinuteTB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCheckOutHourTB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCheckOutDateDTP.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCheckOutDateDTP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCheckInDateDTP.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCheckInDateDTP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCheckInSecondTB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCheckOutSecondTB.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // dxValidationProvider1
            // 
            this.dxValidationProvider1.ValidationMode = DevExpress.XtraEditors.DXErrorProvider.ValidationMode.Manual;
            // 
            // mCheckInMinuteTB
            // 
            this.mCheckInMinuteTB.Location = new System.Drawing.Point(189, 47);
            this.mCheckInMinuteTB.Name = "mCheckInMinuteTB";
            this.mCheckInMinuteTB.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mCheckInMinuteTB.Properties.Appearance.Options.UseFont = true;
            this.mCheckInMinuteTB.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.mCheckInMinuteTB.Properties.MaxLength = 2;
            this.mCheckInMinuteTB.Size = new System.Drawing.Size(33, 20);
            this.mCheckInMinuteTB.TabIndex = 5;
            // 
            // mCheckInHourTB
            // 
            this.mCheckInHourTB.Location = new System.Drawing.Point(143, 47);
            this.mCheckInHourTB.Name = "mCheckInHourTB";
            this.mCheckInHourTB.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mCheckInHourTB.Properties.Appearance.Options.UseFont = true;
            this.mCheckInHourTB.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.mCheckInHourTB.Properties.MaxLength = 2;
            this.mCheckInHourTB.Size = new System.Drawing.Size(30, 20);
            this.mCheckInHourTB.TabIndex = 3;
            // 
            // mTimeClockCBM
            // 
            this.mTimeClockCBM.BindingSource = this.mTimeClockBS;
            this.mTimeClockCBM.BoundType = typeof(Model.TimeClock);
            this.mTimeClockCBM.Descriptors.Add(new IdeaBlade.UI.WinForms.ControlBindingDescriptor(this.mPayRateTextEdit, typeof(Model.TimeClock), "PayRate"));
            // 
            // mTimeClockBS
            // 
            this.mTimeClockBS.DataSource = typeof(Model.TimeClock);
            // 
            // mPayRateTextEdit
            // 
            this.mPayRateTextEdit.Location = new System.Drawing.Point(142, 163);
            this.mPayRateTextEdit.Name = "mPayRateTextEdit";
            this.mPayRateTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mPayRateTextEdit.Properties.Appearance.Options.UseFont = true;
            this.mPayRateTextEdit.Size = new System.Drawing.Size(121, 20);
            this.mPayRateTextEdit.TabIndex = 19;
            // 
            // mEmployeeBS
            // 
            this.mEmployeeBS.DataSource = typeof(Model.Employee);
            // 
            // mCompanyAddressBS
            // 
            this.mCompanyAddressBS.DataSource = typeof(Model.CompanyLocation);
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl7.Location = new System.Drawing.Point(50, 137);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(75, 20);
            this.labelControl7.TabIndex = 16;
            this.labelControl7.Text = "Store Info:";
            // 
            // mStoresLookUpEdit
            // 
            this.mStoresLookUpEdit.Location = new System.Drawing.Point(142, 137);
            this.mStoresLookUpEdit.Name = "mStoresLookUpEdit";
            this.mStoresLookUpEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mStoresLookUpEdit.Properties.Appearance.Options.UseFont = true;
            this.mStoresLookUpEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.mStoresLookUpEdit.Properties.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.mStoresLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mStoresLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("StoreName", "Store Name", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("StoreNum", 100, "Wkst Name")});
            this.mStoresLookUpEdit.Properties.DataSource = this.mCompanyAddressBS;
            this.mStoresLookUpEdit.Properties.DisplayMember = "StoreNum";
            this.mStoresLookUpEdit.Properties.PopupFormMinSize = new System.Drawing.Size(250, 200);
            this.mStoresLookUpEdit.Properties.ValueMember = "LocationId";
            this.mStoresLookUpEdit.Size = new System.Drawing.Size(122, 20);
            this.mStoresLookUpEdit.TabIndex = 17;
            this.mStoresLookUpEdit.TextChanged += new System.EventHandler(this.mStoresLookUpEdit_TextChanged);
            // 
            // mDeleteButton
            // 
            this.mDeleteButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.mDeleteButton.Location = new System.Drawing.Point(285, 76);
            this.mDeleteButton.Name = "mDeleteButton";
            this.mDeleteButton.Size = new System.Drawing.Size(75, 23);
            this.mDeleteButton.TabIndex = 22;
            this.mDeleteButton.Text = "Delete";
            this.mDeleteButton.Click += new System.EventHandler(this.mDeleteButton_Click);
            // 
            // mPayRateLabelControl
            // 
            this.mPayRateLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mPayRateLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.mPayRateLabelControl.Location = new System.Drawing.Point(51, 163);
            this.mPayRateLabelControl.Name = "mPayRateLabelControl";
            this.mPayRateLabelControl.Size = new System.Drawing.Size(75, 20);
            this.mPayRateLabelControl.TabIndex = 18;
            this.mPayRateLabelControl.Text = "Pay Rate";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl6.Location = new System.Drawing.Point(179, 50);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(3, 13);
            this.labelControl6.TabIndex = 4;
            this.labelControl6.Text = ":";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl5.Location = new System.Drawing.Point(179, 108);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(3, 13);
            this.labelControl5.TabIndex = 12;
            this.labelControl5.Text = ":";
            // 
            // mCloseButton
            // 
            this.mCloseButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.mCloseButton.Location = new System.Drawing.Point(285, 46);
            this.mCloseButton.Name = "mCloseButton";
            this.mCloseButton.Size = new System.Drawing.Size(75, 23);
            this.mCloseButton.TabIndex = 21;
            this.mCloseButton.Text = "Close";
            this.mCloseButton.Click += new System.EventHandler(this.mCloseButton_Click);
            // 
            // mSaveButton
            // 
            this.mSaveButton.Location = new System.Drawing.Point(285, 17);
            this.mSaveButton.Name = "mSaveButton";
            this.mSaveButton.Size = new System.Drawing.Size(75, 23);
            this.mSaveButton.TabIndex = 20;
            this.mSaveButton.Text = "Save";
            this.mSaveButton.Click += new System.EventHandler(this.mSaveButton_Click);
            // 
            // mCheckOutMinuteTB
            // 
            this.mCheckOutMinuteTB.Location = new System.Drawing.Point(189, 105);
            this.mCheckOutMinuteTB.Name = "mCheckOutMinuteTB";
            this.mCheckOutMinuteTB.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mCheckOutMinuteTB.Properties.Appearance.Options.UseFont = true;
            this.mCheckOutMinuteTB.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.mCheckOutMinuteTB.Properties.MaxLength = 2;
            this.mCheckOutMinuteTB.Size = new System.Drawing.Size(33, 20);
            this.mCheckOutMinuteTB.TabIndex = 13;
            // 
            // mCheckOutHourTB
            // 
            this.mCheckOutHourTB.Location = new System.Drawing.Point(143, 105);
            this.mCheckOutHourTB.Name = "mCheckOutHourTB";
            this.mCheckOutHourTB.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mCheckOutHourTB.Properties.Appearance.Options.UseFont = true;
            this.mCheckOutHourTB.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.mCheckOutHourTB.Properties.MaxLength = 2;
            this.mCheckOutHourTB.Size = new System.Drawing.Size(30, 20);
            this.mCheckOutHourTB.TabIndex = 11;
            // 
            // mCheckOutDateDTP
            // 
            this.mCheckOutDateDTP.EditValue = null;
            this.mCheckOutDateDTP.Location = new System.Drawing.Point(143, 79);
            this.mCheckOutDateDTP.Name = "mCheckOutDateDTP";
            this.mCheckOutDateDTP.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mCheckOutDateDTP.Properties.Appearance.Options.UseFont = true;
            this.mCheckOutDateDTP.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mCheckOutDateDTP.Properties.MinValue = new System.DateTime(2010, 1, 1, 0, 0, 0, 0);
            this.mCheckOutDateDTP.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.mCheckOutDateDTP.Size = new System.Drawing.Size(121, 20);
            this.mCheckOutDateDTP.TabIndex = 9;
            this.mCheckOutDateDTP.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.mCheckOutDateDTP_CloseUp);
            // 
            // mCheckInDateDTP
            // 
            this.mCheckInDateDTP.EditValue = new System.DateTime(2010, 1, 1, 0, 0, 0, 0);
            this.mCheckInDateDTP.Location = new System.Drawing.Point(143, 20);
            this.mCheckInDateDTP.Name = "mCheckInDateDTP";
            this.mCheckInDateDTP.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.mCheckInDateDTP.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mCheckInDateDTP.Properties.Appearance.Options.UseFont = true;
            this.mCheckInDateDTP.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mCheckInDateDTP.Properties.MinValue = new System.DateTime(2010, 1, 1, 0, 0, 0, 0);
            this.mCheckInDateDTP.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.mCheckInDateDTP.Size = new System.Drawing.Size(121, 20);
            this.mCheckInDateDTP.TabIndex = 1;
            this.mCheckInDateDTP.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.mCheckInDateDTP_CloseUp);
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl4.Location = new System.Drawing.Point(51, 108);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(88, 13);
            this.labelControl4.TabIndex = 10;
            this.labelControl4.Text = "Check Out Time";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl3.Location = new System.Drawing.Point(51, 82);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(57, 13);
            this.labelControl3.TabIndex = 8;
            this.labelControl3.Text = "Check Out";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl2.Location = new System.Drawing.Point(51, 50);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(80, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Check In Time";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Location = new System.Drawing.Point(51, 23);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(49, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Check In";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl9.Location = new System.Drawing.Point(228, 50);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(3, 13);
            this.labelControl9.TabIndex = 6;
            this.labelControl9.Text = ":";
            // 
            // mCheckInSecondTB
            // 
            this.mCheckInSecondTB.EditValue = "";
            this.mCheckInSecondTB.Location = new System.Drawing.Point(238, 46);
            this.mCheckInSecondTB.Name = "mCheckInSecondTB";
            this.mCheckInSecondTB.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mCheckInSecondTB.Properties.Appearance.Options.UseFont = true;
            this.mCheckInSecondTB.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.mCheckInSecondTB.Properties.MaxLength = 2;
            this.mCheckInSecondTB.Size = new System.Drawing.Size(33, 20);
            this.mCheckInSecondTB.TabIndex = 7;
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl8.Location = new System.Drawing.Point(228, 108);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(3, 13);
            this.labelControl8.TabIndex = 14;
            this.labelControl8.Text = ":";
            // 
            // mCheckOutSecondTB
            // 
            this.mCheckOutSecondTB.EditValue = "";
            this.mCheckOutSecondTB.Location = new System.Drawing.Point(238, 105);
            this.mCheckOutSecondTB.Name = "mCheckOutSecondTB";
            this.mCheckOutSecondTB.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mCheckOutSecondTB.Properties.Appearance.Options.UseFont = true;
            this.mCheckOutSecondTB.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.mCheckOutSecondTB.Properties.MaxLength = 2;
            this.mCheckOutSecondTB.Size = new System.Drawing.Size(33, 20);
            this.mCheckOutSecondTB.TabIndex = 15;
            // 
            // xTimeClockAddEntry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(412, 225);
            this.ControlBox = false;
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.mCheckOutSecondTB);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.mCheckInSecondTB);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.mStoresLookUpEdit);
            this.Controls.Add(this.mDeleteButton);
            this.Controls.Add(this.mPayRateLabelControl);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.mCloseButton);
            this.Controls.Add(this.mSaveButton);
            this.Controls.Add(this.mCheckOutMinuteTB);
            this.Controls.Add(this.mCheckOutHourTB);
            this.Controls.Add(this.mCheckInMinuteTB);
            this.Controls.Add(this.mCheckInHourTB);
            this.Controls.Add(this.mCheckOutDateDTP);
            this.Controls.Add(this.mCheckInDateDTP);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.mPayRateTextEdit);
            this.Name = "xTimeClockAddEntry";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xTimeClockAddEntry";
            this.Load += new System.EventHandler(this.xTimeClockAddEntry_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCheckInMinuteTB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCheckInHourTB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTimeClockCBM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTimeClockBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPayRateTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mEmployeeBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCompanyAddressBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mStoresLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCheckOutMinuteTB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCheckOutHourTB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCheckOutDateDTP.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCheckOutDateDTP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCheckInDateDTP.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCheckInDateDTP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCheckInSecondTB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCheckOutSecondTB.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider1;
        private IdeaBlade.UI.WinForms.ControlBindingManager mTimeClockCBM;
        private System.Windows.Forms.BindingSource mTimeClockBS;
        private DevExpress.XtraEditors.TextEdit mPayRateTextEdit;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider2;
        private System.Windows.Forms.BindingSource mEmployeeBS;
        private System.Windows.Forms.BindingSource mCompanyAddressBS;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LookUpEdit mStoresLookUpEdit;
        private DevExpress.XtraEditors.SimpleButton mDeleteButton;
        private DevExpress.XtraEditors.LabelControl mPayRateLabelControl;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.SimpleButton mCloseButton;
        private DevExpress.XtraEditors.SimpleButton mSaveButton;
        private DevExpress.XtraEditors.TextEdit mCheckOutMinuteTB;
        private DevExpress.XtraEditors.TextEdit mCheckOutHourTB;
        private DevExpress.XtraEditors.TextEdit mCheckInMinuteTB;
        private DevExpress.XtraEditors.TextEdit mCheckInHourTB;
        private DevExpress.XtraEditors.DateEdit mCheckOutDateDTP;
        private DevExpress.XtraEditors.DateEdit mCheckInDateDTP;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit mCheckInSecondTB;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit mCheckOutSecondTB;

    }
}
