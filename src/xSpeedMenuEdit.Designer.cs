namespace WindowsApplication2
{
    partial class xSpeedMenuEdit
    {
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.SimpleButton mSaveButton;
        private IdeaBlade.UI.WinForms.ControlBindingManager mSpeedMenuCBM;
        private System.Windows.Forms.BindingSource mSpeedMenuBS;
        private System.Windows.Forms.BindingSource mSpeedPageBS;

        private DevExpress.XtraEditors.TextEdit mDisplayNameTextEdit;
        private DevExpress.XtraEditors.LabelControl mDisplayNameLabelControl;
        private DevExpress.XtraEditors.SimpleButton mCancelButton;

        private System.Windows.Forms.Button mPageButton1;
        private System.Windows.Forms.Button mPageButton2;
        private System.Windows.Forms.Button mPageButton3;
        private System.Windows.Forms.Button mPageButton4;
        private System.Windows.Forms.Button mPageButton5;
        private System.Windows.Forms.Button mPageButton6;
        private System.Windows.Forms.Button mPageButton7;
        private System.Windows.Forms.Button mPageButton8;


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
            this.mSaveButton = new DevExpress.XtraEditors.SimpleButton();
            this.mDisplayNameLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mDisplayNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mCancelButton = new DevExpress.XtraEditors.SimpleButton();

            this.mPageButton1 = new System.Windows.Forms.Button();
            this.mPageButton2 = new System.Windows.Forms.Button();
            this.mPageButton3 = new System.Windows.Forms.Button();
            this.mPageButton4 = new System.Windows.Forms.Button();
            this.mPageButton5 = new System.Windows.Forms.Button();
            this.mPageButton6 = new System.Windows.Forms.Button();
            this.mPageButton7 = new System.Windows.Forms.Button();
            this.mPageButton8 = new System.Windows.Forms.Button();

            this.mSpeedMenuBS = new System.Windows.Forms.BindingSource(this.components);
            this.mSpeedPageBS = new System.Windows.Forms.BindingSource(this.components);

            this.mSpeedMenuCBM = new IdeaBlade.UI.WinForms.ControlBindingManager(this.components);

            ((System.ComponentModel.ISupportInitialize)(this.mDisplayNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSpeedMenuBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSpeedPageBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSpeedMenuCBM)).BeginInit();
            this.SuspendLayout();
            // 
            // mSaveButton
            // 
            this.mSaveButton.Location = new System.Drawing.Point(302, 12);
            this.mSaveButton.Name = "mSaveButton";
            this.mSaveButton.Size = new System.Drawing.Size(75, 23);
            this.mSaveButton.TabIndex = 0;
            this.mSaveButton.Text = "Save";
            this.mSaveButton.Click += new System.EventHandler(this.mSaveButton_Click);
            this.mSaveButton.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xSpeedMenuEdit_KeyPress);
            // 
            // mDisplayNameLabelControl
            // 
            this.mDisplayNameLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.mDisplayNameLabelControl.Location = new System.Drawing.Point(8, 8);
            this.mDisplayNameLabelControl.Name = "mDisplayNameLabelControl";
            this.mDisplayNameLabelControl.Size = new System.Drawing.Size(100, 20);
            this.mDisplayNameLabelControl.TabIndex = 1;
            this.mDisplayNameLabelControl.Text = "Display Name";
            // 
            // mDisplayNameTextEdit
            // 
            this.mDisplayNameTextEdit.Location = new System.Drawing.Point(112, 8);
            this.mDisplayNameTextEdit.Name = "mDisplayNameTextEdit";
            this.mDisplayNameTextEdit.Size = new System.Drawing.Size(150, 20);
            this.mDisplayNameTextEdit.TabIndex = 2;
            this.mDisplayNameTextEdit.Click += new System.EventHandler(this.xSpeedMenuEdit_Click);
            this.mDisplayNameTextEdit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xSpeedMenuEdit_KeyPress);
            // 
            // mCancelButton
            // 
            this.mCancelButton.Location = new System.Drawing.Point(302, 42);
            this.mCancelButton.Name = "mCancelButton";
            this.mCancelButton.Size = new System.Drawing.Size(75, 23);
            this.mCancelButton.TabIndex = 3;
            this.mCancelButton.Text = "Close";
            this.mCancelButton.Click += new System.EventHandler(this.mCancelButton_Click);
            this.mCancelButton.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xSpeedMenuEdit_KeyPress);


            // 
            // mPageButton1
            // 
            this.mPageButton1.Location = new System.Drawing.Point(129, 38);
            this.mPageButton1.Name = "mPageButton1";
            this.mPageButton1.Size = new System.Drawing.Size(113, 73);
            this.mPageButton1.TabIndex = 12;

            this.mPageButton1.Text = "button1";
            this.mPageButton1.UseVisualStyleBackColor = true;
            this.mPageButton1.Click += new System.EventHandler(this.mPageButton1_Click);
            this.mPageButton1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xSpeedMenuEdit_KeyPress);
            // 
            // mPageButton2
            // 
            this.mPageButton2.Location = new System.Drawing.Point(129, 117);
            this.mPageButton2.Name = "mPageButton2";
            this.mPageButton2.Size = new System.Drawing.Size(113, 73);
            this.mPageButton2.TabIndex = 13;

            this.mPageButton2.Text = "button2";
            this.mPageButton2.UseVisualStyleBackColor = true;
            this.mPageButton2.Click += new System.EventHandler(this.mPageButton2_Click);
            this.mPageButton2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xSpeedMenuEdit_KeyPress);
            // 
            // mPageButton3
            // 
            this.mPageButton3.Location = new System.Drawing.Point(129, 196);
            this.mPageButton3.Name = "mPageButton3";
            this.mPageButton3.Size = new System.Drawing.Size(113, 73);
            this.mPageButton3.TabIndex = 15;
            this.mPageButton3.Text = "button3";
            this.mPageButton3.UseVisualStyleBackColor = true;
            this.mPageButton3.Click += new System.EventHandler(this.mPageButton3_Click);
            this.mPageButton3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xSpeedMenuEdit_KeyPress);
            // 
            // mPageButton4
            // 
            this.mPageButton4.Location = new System.Drawing.Point(129, 275);
            this.mPageButton4.Name = "mPageButton4";
            this.mPageButton4.Size = new System.Drawing.Size(113, 73);
            this.mPageButton4.TabIndex = 14;
            this.mPageButton4.Text = "button4";
            this.mPageButton4.UseVisualStyleBackColor = true;
            this.mPageButton4.Click += new System.EventHandler(this.mPageButton4_Click);
            this.mPageButton4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xSpeedMenuEdit_KeyPress);
            // 
            // mPageButton5
            // 
            this.mPageButton5.Location = new System.Drawing.Point(129, 354);
            this.mPageButton5.Name = "mPageButton5";
            this.mPageButton5.Size = new System.Drawing.Size(113, 73);
            this.mPageButton5.TabIndex = 16;
            this.mPageButton5.Text = "button5";
            this.mPageButton5.UseVisualStyleBackColor = true;
            this.mPageButton5.Click += new System.EventHandler(this.mPageButton5_Click);
            this.mPageButton5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xSpeedMenuEdit_KeyPress);
            // 
            // mPageButton6
            // 
            this.mPageButton6.Location = new System.Drawing.Point(129, 433);
            this.mPageButton6.Name = "mPageButton6";
            this.mPageButton6.Size = new System.Drawing.Size(113, 73);
            this.mPageButton6.TabIndex = 17;
            this.mPageButton6.Text = "button6";
            this.mPageButton6.UseVisualStyleBackColor = true;
            this.mPageButton6.Click += new System.EventHandler(this.mPageButton6_Click);
            this.mPageButton6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xSpeedMenuEdit_KeyPress);
            // 
            // mPageButton7
            // 
            this.mPageButton7.Location = new System.Drawing.Point(129, 512);
            this.mPageButton7.Name = "mPageButton7";
            this.mPageButton7.Size = new System.Drawing.Size(113, 73);
            this.mPageButton7.TabIndex = 18;
            this.mPageButton7.Text = "button7";
            this.mPageButton7.UseVisualStyleBackColor = true;
            this.mPageButton7.Click += new System.EventHandler(this.mPageButton7_Click);
            this.mPageButton7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xSpeedMenuEdit_KeyPress);
            //
            // mPageButton8
            //
            this.mPageButton8.Location = new System.Drawing.Point(129, 591);
            this.mPageButton8.Name = "mPageButton8";
            this.mPageButton8.Size = new System.Drawing.Size(113, 73);
            this.mPageButton8.TabIndex = 19;
            this.mPageButton8.Text = "button8";
            this.mPageButton8.UseVisualStyleBackColor = true;
            this.mPageButton8.Click += new System.EventHandler(this.mPageButton8_Click);
            this.mPageButton8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xSpeedMenuEdit_KeyPress);
            // 
            // mSpeedMenuBS
            // 
            this.mSpeedMenuBS.DataSource = typeof(Model.SpeedMenu);
            // 
            // mSpeedPageBS
            // 
            this.mSpeedPageBS.DataSource = typeof(Model.SpeedPage);
            // 
            // mSpeedMenuCBM
            // 
            this.mSpeedMenuCBM.BindingSource = this.mSpeedMenuBS;
            this.mSpeedMenuCBM.BoundType = typeof(Model.SpeedMenu);
            this.mSpeedMenuCBM.Descriptors.AddRange(new IdeaBlade.UI.WinForms.ControlBindingDescriptor[] {
            new IdeaBlade.UI.WinForms.ControlBindingDescriptor(this.mDisplayNameTextEdit, typeof(Model.SpeedMenu), "DisplayName")});

            // 
            // xSpeedMenuEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;

            this.ClientSize = new System.Drawing.Size(389, 697);
            this.ControlBox = false;

            this.Controls.Add(this.mPageButton8);
            this.Controls.Add(this.mPageButton7);
            this.Controls.Add(this.mPageButton6);
            this.Controls.Add(this.mPageButton5);
            this.Controls.Add(this.mPageButton3);
            this.Controls.Add(this.mPageButton4);
            this.Controls.Add(this.mPageButton2);
            this.Controls.Add(this.mPageButton1);

            this.Controls.Add(this.mCancelButton);
            this.Controls.Add(this.mDisplayNameTextEdit);
            this.Controls.Add(this.mDisplayNameLabelControl);
            this.Controls.Add(this.mSaveButton);
            this.Name = "xSpeedMenuEdit";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xSpeedMenuEdit";
            this.Load += new System.EventHandler(this.xSpeedMenuEdit_Load);
            this.Click += new System.EventHandler(this.xSpeedMenuEdit_Click);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xSpeedMenuEdit_KeyPress);

            ((System.ComponentModel.ISupportInitialize)(this.mDisplayNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSpeedMenuBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSpeedPageBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSpeedMenuCBM)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
