namespace WindowsApplication2 {
    partial class xSpeedPageEdit {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.ItemC1R1 = new System.Windows.Forms.Button();
            this.ItemC2R1 = new System.Windows.Forms.Button();
            this.ItemC3R1 = new System.Windows.Forms.Button();
            this.ItemC4R1 = new System.Windows.Forms.Button();
            this.ItemC4R2 = new System.Windows.Forms.Button();
            this.ItemC3R2 = new System.Windows.Forms.Button();
            this.ItemC2R2 = new System.Windows.Forms.Button();
            this.ItemC1R2 = new System.Windows.Forms.Button();
            this.ItemC4R3 = new System.Windows.Forms.Button();
            this.ItemC3R3 = new System.Windows.Forms.Button();
            this.ItemC2R3 = new System.Windows.Forms.Button();
            this.ItemC1R3 = new System.Windows.Forms.Button();
            this.ItemC4R4 = new System.Windows.Forms.Button();
            this.ItemC3R4 = new System.Windows.Forms.Button();
            this.ItemC2R4 = new System.Windows.Forms.Button();
            this.ItemC1R4 = new System.Windows.Forms.Button();
            this.ItemC4R5 = new System.Windows.Forms.Button();
            this.ItemC3R5 = new System.Windows.Forms.Button();
            this.ItemC2R5 = new System.Windows.Forms.Button();
            this.ItemC1R5 = new System.Windows.Forms.Button();
            this.mSpeedPageBS = new System.Windows.Forms.BindingSource(this.components);
            this.mSpeedPageItemBS = new System.Windows.Forms.BindingSource(this.components);
            this.mSpeedPageCBM = new IdeaBlade.UI.WinForms.ControlBindingManager(this.components);
            this.mPageNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mAffectsInvCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.mPageNameLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mAffectsInvLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mSaveButton = new DevExpress.XtraEditors.SimpleButton();
            this.mClearButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCancelButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mSpeedPageBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSpeedPageItemBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSpeedPageCBM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPageNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mAffectsInvCheckEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ItemC1R1
            // 
            this.ItemC1R1.Location = new System.Drawing.Point(268, 8);
            this.ItemC1R1.Name = "ItemC1R1";
            this.ItemC1R1.Size = new System.Drawing.Size(122, 127);
            this.ItemC1R1.TabIndex = 0;
            this.ItemC1R1.Text = "Description\r\nSize\r\nAttribute\r\n\r\nPrice";
            this.ItemC1R1.UseVisualStyleBackColor = true;
            this.ItemC1R1.Click += new System.EventHandler(this.ItemC1R1_Click);
            this.ItemC1R1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xSpeedPageEdit_KeyPress);
            // 
            // ItemC2R1
            // 
            this.ItemC2R1.Location = new System.Drawing.Point(396, 8);
            this.ItemC2R1.Name = "ItemC2R1";
            this.ItemC2R1.Size = new System.Drawing.Size(122, 127);
            this.ItemC2R1.TabIndex = 1;
            this.ItemC2R1.Text = "button2";
            this.ItemC2R1.UseVisualStyleBackColor = true;
            this.ItemC2R1.Click += new System.EventHandler(this.ItemC2R1_Click);
            this.ItemC2R1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xSpeedPageEdit_KeyPress);
            // 
            // ItemC3R1
            // 
            this.ItemC3R1.Location = new System.Drawing.Point(524, 8);
            this.ItemC3R1.Name = "ItemC3R1";
            this.ItemC3R1.Size = new System.Drawing.Size(122, 127);
            this.ItemC3R1.TabIndex = 2;
            this.ItemC3R1.Text = "button3";
            this.ItemC3R1.UseVisualStyleBackColor = true;
            this.ItemC3R1.Click += new System.EventHandler(this.ItemC3R1_Click);
            this.ItemC3R1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xSpeedPageEdit_KeyPress);
            // 
            // ItemC4R1
            // 
            this.ItemC4R1.Location = new System.Drawing.Point(652, 8);
            this.ItemC4R1.Name = "ItemC4R1";
            this.ItemC4R1.Size = new System.Drawing.Size(122, 127);
            this.ItemC4R1.TabIndex = 3;
            this.ItemC4R1.Text = "button4";
            this.ItemC4R1.UseVisualStyleBackColor = true;
            this.ItemC4R1.Click += new System.EventHandler(this.ItemC4R1_Click);
            this.ItemC4R1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xSpeedPageEdit_KeyPress);
            // 
            // ItemC4R2
            // 
            this.ItemC4R2.Location = new System.Drawing.Point(652, 141);
            this.ItemC4R2.Name = "ItemC4R2";
            this.ItemC4R2.Size = new System.Drawing.Size(122, 127);
            this.ItemC4R2.TabIndex = 7;
            this.ItemC4R2.Text = "button5";
            this.ItemC4R2.UseVisualStyleBackColor = true;
            this.ItemC4R2.Click += new System.EventHandler(this.ItemC4R2_Click);
            this.ItemC4R2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xSpeedPageEdit_KeyPress);
            // 
            // ItemC3R2
            // 
            this.ItemC3R2.Location = new System.Drawing.Point(524, 141);
            this.ItemC3R2.Name = "ItemC3R2";
            this.ItemC3R2.Size = new System.Drawing.Size(122, 127);
            this.ItemC3R2.TabIndex = 6;
            this.ItemC3R2.Text = "button6";
            this.ItemC3R2.UseVisualStyleBackColor = true;
            this.ItemC3R2.Click += new System.EventHandler(this.ItemC3R2_Click);
            this.ItemC3R2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xSpeedPageEdit_KeyPress);
            // 
            // ItemC2R2
            // 
            this.ItemC2R2.Location = new System.Drawing.Point(396, 141);
            this.ItemC2R2.Name = "ItemC2R2";
            this.ItemC2R2.Size = new System.Drawing.Size(122, 127);
            this.ItemC2R2.TabIndex = 5;
            this.ItemC2R2.Text = "button7";
            this.ItemC2R2.UseVisualStyleBackColor = true;
            this.ItemC2R2.Click += new System.EventHandler(this.ItemC2R2_Click);
            this.ItemC2R2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xSpeedPageEdit_KeyPress);
            // 
            // ItemC1R2
            // 
            this.ItemC1R2.Location = new System.Drawing.Point(268, 141);
            this.ItemC1R2.Name = "ItemC1R2";
            this.ItemC1R2.Size = new System.Drawing.Size(122, 127);
            this.ItemC1R2.TabIndex = 4;
            this.ItemC1R2.Text = "button8";
            this.ItemC1R2.UseVisualStyleBackColor = true;
            this.ItemC1R2.Click += new System.EventHandler(this.ItemC1R2_Click);
            this.ItemC1R2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xSpeedPageEdit_KeyPress);
            // 
            // ItemC4R3
            // 
            this.ItemC4R3.Location = new System.Drawing.Point(652, 274);
            this.ItemC4R3.Name = "ItemC4R3";
            this.ItemC4R3.Size = new System.Drawing.Size(122, 127);
            this.ItemC4R3.TabIndex = 11;
            this.ItemC4R3.Text = "button9";
            this.ItemC4R3.UseVisualStyleBackColor = true;
            this.ItemC4R3.Click += new System.EventHandler(this.ItemC4R3_Click);
            this.ItemC4R3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xSpeedPageEdit_KeyPress);
            // 
            // ItemC3R3
            // 
            this.ItemC3R3.Location = new System.Drawing.Point(524, 274);
            this.ItemC3R3.Name = "ItemC3R3";
            this.ItemC3R3.Size = new System.Drawing.Size(122, 127);
            this.ItemC3R3.TabIndex = 10;
            this.ItemC3R3.Text = "button10";
            this.ItemC3R3.UseVisualStyleBackColor = true;
            this.ItemC3R3.Click += new System.EventHandler(this.ItemC3R3_Click);
            this.ItemC3R3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xSpeedPageEdit_KeyPress);
            // 
            // ItemC2R3
            // 
            this.ItemC2R3.Location = new System.Drawing.Point(396, 274);
            this.ItemC2R3.Name = "ItemC2R3";
            this.ItemC2R3.Size = new System.Drawing.Size(122, 127);
            this.ItemC2R3.TabIndex = 9;
            this.ItemC2R3.Text = "button11";
            this.ItemC2R3.UseVisualStyleBackColor = true;
            this.ItemC2R3.Click += new System.EventHandler(this.ItemC2R3_Click);
            this.ItemC2R3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xSpeedPageEdit_KeyPress);
            // 
            // ItemC1R3
            // 
            this.ItemC1R3.Location = new System.Drawing.Point(268, 274);
            this.ItemC1R3.Name = "ItemC1R3";
            this.ItemC1R3.Size = new System.Drawing.Size(122, 127);
            this.ItemC1R3.TabIndex = 8;
            this.ItemC1R3.Text = "button12";
            this.ItemC1R3.UseVisualStyleBackColor = true;
            this.ItemC1R3.Click += new System.EventHandler(this.ItemC1R3_Click);
            this.ItemC1R3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xSpeedPageEdit_KeyPress);
            // 
            // ItemC4R4
            // 
            this.ItemC4R4.Location = new System.Drawing.Point(652, 407);
            this.ItemC4R4.Name = "ItemC4R4";
            this.ItemC4R4.Size = new System.Drawing.Size(122, 127);
            this.ItemC4R4.TabIndex = 15;
            this.ItemC4R4.Text = "button13";
            this.ItemC4R4.UseVisualStyleBackColor = true;
            this.ItemC4R4.Click += new System.EventHandler(this.ItemC4R4_Click);
            this.ItemC4R4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xSpeedPageEdit_KeyPress);
            // 
            // ItemC3R4
            // 
            this.ItemC3R4.Location = new System.Drawing.Point(524, 407);
            this.ItemC3R4.Name = "ItemC3R4";
            this.ItemC3R4.Size = new System.Drawing.Size(122, 127);
            this.ItemC3R4.TabIndex = 14;
            this.ItemC3R4.Text = "button14";
            this.ItemC3R4.UseVisualStyleBackColor = true;
            this.ItemC3R4.Click += new System.EventHandler(this.ItemC3R4_Click);
            this.ItemC3R4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xSpeedPageEdit_KeyPress);
            // 
            // ItemC2R4
            // 
            this.ItemC2R4.Location = new System.Drawing.Point(396, 407);
            this.ItemC2R4.Name = "ItemC2R4";
            this.ItemC2R4.Size = new System.Drawing.Size(122, 127);
            this.ItemC2R4.TabIndex = 13;
            this.ItemC2R4.Text = "button15";
            this.ItemC2R4.UseVisualStyleBackColor = true;
            this.ItemC2R4.Click += new System.EventHandler(this.ItemC2R4_Click);
            this.ItemC2R4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xSpeedPageEdit_KeyPress);
            // 
            // ItemC1R4
            // 
            this.ItemC1R4.Location = new System.Drawing.Point(268, 407);
            this.ItemC1R4.Name = "ItemC1R4";
            this.ItemC1R4.Size = new System.Drawing.Size(122, 127);
            this.ItemC1R4.TabIndex = 12;
            this.ItemC1R4.Text = "button16";
            this.ItemC1R4.UseVisualStyleBackColor = true;
            this.ItemC1R4.Click += new System.EventHandler(this.ItemC1R4_Click);
            this.ItemC1R4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xSpeedPageEdit_KeyPress);
            // 
            // ItemC4R5
            // 
            this.ItemC4R5.Location = new System.Drawing.Point(652, 540);
            this.ItemC4R5.Name = "ItemC4R5";
            this.ItemC4R5.Size = new System.Drawing.Size(122, 127);
            this.ItemC4R5.TabIndex = 19;
            this.ItemC4R5.Text = "button17";
            this.ItemC4R5.UseVisualStyleBackColor = true;
            this.ItemC4R5.Click += new System.EventHandler(this.ItemC4R5_Click);
            this.ItemC4R5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xSpeedPageEdit_KeyPress);
            // 
            // ItemC3R5
            // 
            this.ItemC3R5.Location = new System.Drawing.Point(524, 540);
            this.ItemC3R5.Name = "ItemC3R5";
            this.ItemC3R5.Size = new System.Drawing.Size(122, 127);
            this.ItemC3R5.TabIndex = 18;
            this.ItemC3R5.Text = "button18";
            this.ItemC3R5.UseVisualStyleBackColor = true;
            this.ItemC3R5.Click += new System.EventHandler(this.ItemC3R5_Click);
            this.ItemC3R5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xSpeedPageEdit_KeyPress);
            // 
            // ItemC2R5
            // 
            this.ItemC2R5.Location = new System.Drawing.Point(396, 540);
            this.ItemC2R5.Name = "ItemC2R5";
            this.ItemC2R5.Size = new System.Drawing.Size(122, 127);
            this.ItemC2R5.TabIndex = 17;
            this.ItemC2R5.Text = "button19";
            this.ItemC2R5.UseVisualStyleBackColor = true;
            this.ItemC2R5.Click += new System.EventHandler(this.ItemC2R5_Click);
            this.ItemC2R5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xSpeedPageEdit_KeyPress);
            // 
            // mSpeedPageBS
            // 
            this.mSpeedPageBS.DataSource = typeof(Model.SpeedPage);
            // 
            // ItemC1R5
            // 
            this.ItemC1R5.Location = new System.Drawing.Point(268, 540);
            this.ItemC1R5.Name = "ItemC1R5";
            this.ItemC1R5.Size = new System.Drawing.Size(122, 127);
            this.ItemC1R5.TabIndex = 16;
            this.ItemC1R5.Text = "button20";
            this.ItemC1R5.UseVisualStyleBackColor = true;
            this.ItemC1R5.Click += new System.EventHandler(this.ItemC1R5_Click);
            this.ItemC1R5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xSpeedPageEdit_KeyPress);
            // 
            // mSpeedPageItemBS
            // 
            this.mSpeedPageItemBS.DataSource = typeof(Model.SpeedPageItem);
            // 
            // mSpeedPageCBM
            // 
            this.mSpeedPageCBM.BindingSource = this.mSpeedPageBS;
            this.mSpeedPageCBM.BoundType = typeof(Model.SpeedPage);
            this.mSpeedPageCBM.Descriptors.Add(new IdeaBlade.UI.WinForms.ControlBindingDescriptor(this.mPageNameTextEdit, typeof(Model.SpeedPage), "PageName"));
            this.mSpeedPageCBM.Descriptors.Add(new IdeaBlade.UI.WinForms.ControlBindingDescriptor(this.mAffectsInvCheckEdit, typeof(Model.SpeedPage), "AffectsInv"));
            // 
            // mPageNameTextEdit
            // 
            this.mPageNameTextEdit.Location = new System.Drawing.Point(112, 8);
            this.mPageNameTextEdit.Name = "mPageNameTextEdit";
            this.mPageNameTextEdit.Size = new System.Drawing.Size(150, 20);
            this.mPageNameTextEdit.TabIndex = 21;
            this.mPageNameTextEdit.Click += new System.EventHandler(this.xSpeedPageEdit_Click);
            this.mPageNameTextEdit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xSpeedPageEdit_KeyPress);
            // 
            // mAffectsInvCheckEdit
            // 
            this.mAffectsInvCheckEdit.EditValue = null;
            this.mAffectsInvCheckEdit.Location = new System.Drawing.Point(112, 34);
            this.mAffectsInvCheckEdit.Name = "mAffectsInvCheckEdit";
            this.mAffectsInvCheckEdit.Properties.Caption = "";
            this.mAffectsInvCheckEdit.Size = new System.Drawing.Size(23, 19);
            this.mAffectsInvCheckEdit.TabIndex = 23;
            this.mAffectsInvCheckEdit.Click += new System.EventHandler(this.mAffectsInvCheckEdit_Click);
            this.mAffectsInvCheckEdit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xSpeedPageEdit_KeyPress);
            // 
            // mPageNameLabelControl
            // 
            this.mPageNameLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mPageNameLabelControl.Location = new System.Drawing.Point(8, 8);
            this.mPageNameLabelControl.Name = "mPageNameLabelControl";
            this.mPageNameLabelControl.Size = new System.Drawing.Size(100, 20);
            this.mPageNameLabelControl.TabIndex = 20;
            this.mPageNameLabelControl.Text = "Page Name";
            // 
            // mAffectsInvLabelControl
            // 
            this.mAffectsInvLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mAffectsInvLabelControl.Location = new System.Drawing.Point(8, 34);
            this.mAffectsInvLabelControl.Name = "mAffectsInvLabelControl";
            this.mAffectsInvLabelControl.Size = new System.Drawing.Size(100, 19);
            this.mAffectsInvLabelControl.TabIndex = 22;
            this.mAffectsInvLabelControl.Text = "Affects Inv";
            // 
            // mSaveButton
            // 
            this.mSaveButton.Location = new System.Drawing.Point(12, 73);
            this.mSaveButton.Name = "mSaveButton";
            this.mSaveButton.Size = new System.Drawing.Size(75, 23);
            this.mSaveButton.TabIndex = 24;
            this.mSaveButton.Text = "Save Page";
            this.mSaveButton.Click += new System.EventHandler(this.mSaveButton_Click);
            this.mSaveButton.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xSpeedPageEdit_KeyPress);
            // 
            // mClearButton
            // 
            this.mClearButton.Location = new System.Drawing.Point(12, 103);
            this.mClearButton.Name = "mClearButton";
            this.mClearButton.Size = new System.Drawing.Size(75, 23);
            this.mClearButton.TabIndex = 25;
            this.mClearButton.Text = "Clear Page";
            this.mClearButton.Click += new System.EventHandler(this.mClearButton_Click);
            this.mClearButton.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xSpeedPageEdit_KeyPress);
            // 
            // mCancelButton
            // 
            this.mCancelButton.Location = new System.Drawing.Point(12, 133);
            this.mCancelButton.Name = "mCancelButton";
            this.mCancelButton.Size = new System.Drawing.Size(75, 23);
            this.mCancelButton.TabIndex = 26;
            this.mCancelButton.Text = "Cancel";
            this.mCancelButton.Click += new System.EventHandler(this.mCancelButton_Click);
            this.mCancelButton.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xSpeedPageEdit_KeyPress);
            // 
            // xSpeedPageEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(785, 700);
            this.ControlBox = false;
            this.Controls.Add(this.mCancelButton);
            this.Controls.Add(this.mClearButton);
            this.Controls.Add(this.mSaveButton);
            this.Controls.Add(this.mAffectsInvCheckEdit);
            this.Controls.Add(this.mAffectsInvLabelControl);
            this.Controls.Add(this.mPageNameTextEdit);
            this.Controls.Add(this.mPageNameLabelControl);
            this.Controls.Add(this.ItemC4R5);
            this.Controls.Add(this.ItemC3R5);
            this.Controls.Add(this.ItemC2R5);
            this.Controls.Add(this.ItemC1R5);
            this.Controls.Add(this.ItemC4R4);
            this.Controls.Add(this.ItemC3R4);
            this.Controls.Add(this.ItemC2R4);
            this.Controls.Add(this.ItemC1R4);
            this.Controls.Add(this.ItemC4R3);
            this.Controls.Add(this.ItemC3R3);
            this.Controls.Add(this.ItemC2R3);
            this.Controls.Add(this.ItemC1R3);
            this.Controls.Add(this.ItemC4R2);
            this.Controls.Add(this.ItemC3R2);
            this.Controls.Add(this.ItemC2R2);
            this.Controls.Add(this.ItemC1R2);
            this.Controls.Add(this.ItemC4R1);
            this.Controls.Add(this.ItemC3R1);
            this.Controls.Add(this.ItemC2R1);
            this.Controls.Add(this.ItemC1R1);
            this.Name = "xSpeedPageEdit";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xSpeedPageEdit";
            this.Load += new System.EventHandler(this.xSpeedPageEdit_Load);
            this.Click += new System.EventHandler(this.xSpeedPageEdit_Click);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xSpeedPageEdit_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.mSpeedPageBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSpeedPageItemBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSpeedPageCBM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPageNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mAffectsInvCheckEdit.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button ItemC1R1;
        private System.Windows.Forms.Button ItemC2R1;
        private System.Windows.Forms.Button ItemC3R1;
        private System.Windows.Forms.Button ItemC4R1;
        private System.Windows.Forms.Button ItemC4R2;
        private System.Windows.Forms.Button ItemC3R2;
        private System.Windows.Forms.Button ItemC2R2;
        private System.Windows.Forms.Button ItemC1R2;
        private System.Windows.Forms.Button ItemC4R3;
        private System.Windows.Forms.Button ItemC3R3;
        private System.Windows.Forms.Button ItemC2R3;
        private System.Windows.Forms.Button ItemC1R3;
        private System.Windows.Forms.Button ItemC4R4;
        private System.Windows.Forms.Button ItemC3R4;
        private System.Windows.Forms.Button ItemC2R4;
        private System.Windows.Forms.Button ItemC1R4;
        private System.Windows.Forms.Button ItemC4R5;
        private System.Windows.Forms.Button ItemC3R5;
        private System.Windows.Forms.Button ItemC2R5;
        private System.Windows.Forms.Button ItemC1R5;
        private System.Windows.Forms.BindingSource mSpeedPageBS;
        private System.Windows.Forms.BindingSource mSpeedPageItemBS;
        private IdeaBlade.UI.WinForms.ControlBindingManager mSpeedPageCBM;
        private DevExpress.XtraEditors.TextEdit mPageNameTextEdit;
        private DevExpress.XtraEditors.CheckEdit mAffectsInvCheckEdit;
        private DevExpress.XtraEditors.LabelControl mPageNameLabelControl;
        private DevExpress.XtraEditors.LabelControl mAffectsInvLabelControl;
        private DevExpress.XtraEditors.SimpleButton mSaveButton;
        private DevExpress.XtraEditors.SimpleButton mClearButton;
        private DevExpress.XtraEditors.SimpleButton mCancelButton;

    }
}
