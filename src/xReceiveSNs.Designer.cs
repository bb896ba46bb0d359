namespace WindowsApplication2
{
    partial class xReceiveSNs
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
            this.labelSerial = new DevExpress.XtraEditors.LabelControl();
            this.mSerialTE = new DevExpress.XtraEditors.TextEdit();
            this.mAddButton = new DevExpress.XtraEditors.SimpleButton();
            this.mSerialList = new System.Windows.Forms.ListBox();
            this.mRemoveButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCountLabel = new DevExpress.XtraEditors.LabelControl();
            this.mOkButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // labelSerial
            // 
            this.labelSerial.Location = new System.Drawing.Point(12, 15);
            this.labelSerial.Name = "labelSerial";
            this.labelSerial.Size = new System.Drawing.Size(50, 20);
            this.labelSerial.Text = "Serial #";
            // 
            // mSerialTE
            // 
            this.mSerialTE.Location = new System.Drawing.Point(65, 12);
            this.mSerialTE.Name = "mSerialTE";
            this.mSerialTE.Size = new System.Drawing.Size(190, 20);
            this.mSerialTE.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mSerialTE_KeyPress);
            // 
            // mAddButton
            // 
            this.mAddButton.Location = new System.Drawing.Point(262, 10);
            this.mAddButton.Name = "mAddButton";
            this.mAddButton.Size = new System.Drawing.Size(80, 24);
            this.mAddButton.Text = "Add";
            this.mAddButton.Click += new System.EventHandler(this.mAddButton_Click);
            // 
            // mSerialList
            // 
            this.mSerialList.Location = new System.Drawing.Point(12, 42);
            this.mSerialList.Name = "mSerialList";
            this.mSerialList.Size = new System.Drawing.Size(243, 220);
            // 
            // mRemoveButton
            // 
            this.mRemoveButton.Location = new System.Drawing.Point(262, 42);
            this.mRemoveButton.Name = "mRemoveButton";
            this.mRemoveButton.Size = new System.Drawing.Size(80, 24);
            this.mRemoveButton.Text = "Remove";
            this.mRemoveButton.Click += new System.EventHandler(this.mRemoveButton_Click);
            // 
            // mCountLabel
            // 
            this.mCountLabel.Location = new System.Drawing.Point(12, 270);
            this.mCountLabel.Name = "mCountLabel";
            this.mCountLabel.Size = new System.Drawing.Size(243, 20);
            // 
            // mOkButton
            // 
            this.mOkButton.Location = new System.Drawing.Point(176, 296);
            this.mOkButton.Name = "mOkButton";
            this.mOkButton.Size = new System.Drawing.Size(80, 28);
            this.mOkButton.Text = "OK";
            this.mOkButton.Click += new System.EventHandler(this.mOkButton_Click);
            // 
            // mCancelButton
            // 
            this.mCancelButton.Location = new System.Drawing.Point(262, 296);
            this.mCancelButton.Name = "mCancelButton";
            this.mCancelButton.Size = new System.Drawing.Size(80, 28);
            this.mCancelButton.Text = "Cancel";
            this.mCancelButton.Click += new System.EventHandler(this.mCancelButton_Click);
            // 
            // xReceiveSNs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(354, 336);
            this.Controls.Add(this.labelSerial);
            this.Controls.Add(this.mSerialTE);
            this.Controls.Add(this.mAddButton);
            this.Controls.Add(this.mSerialList);
            this.Controls.Add(this.mRemoveButton);
            this.Controls.Add(this.mCountLabel);
            this.Controls.Add(this.mOkButton);
            this.Controls.Add(this.mCancelButton);
            this.Name = "xReceiveSNs";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Serial Numbers";
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelSerial;
        private DevExpress.XtraEditors.TextEdit mSerialTE;
        private DevExpress.XtraEditors.SimpleButton mAddButton;
        private System.Windows.Forms.ListBox mSerialList;
        private DevExpress.XtraEditors.SimpleButton mRemoveButton;
        private DevExpress.XtraEditors.LabelControl mCountLabel;
        private DevExpress.XtraEditors.SimpleButton mOkButton;
        private DevExpress.XtraEditors.SimpleButton mCancelButton;
    }
}
