namespace WindowsApplication2
{
    partial class xSpeedPageItemEdit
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
            this.mOkButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.labelItem = new DevExpress.XtraEditors.LabelControl();
            this.textItem = new DevExpress.XtraEditors.TextEdit();
            this.mFindButton = new DevExpress.XtraEditors.SimpleButton();
            this.labelDescription = new DevExpress.XtraEditors.LabelControl();
            this.mColorButton = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // mOkButton
            // 
            this.mOkButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mOkButton.Location = new System.Drawing.Point(300, 12);
            this.mOkButton.Size = new System.Drawing.Size(100, 26);
            this.mOkButton.Name = "mOkButton";
            this.mOkButton.Text = "OK";
            this.mOkButton.Click += new System.EventHandler(this.mOkButton_Click);
            // 
            // mCancelButton
            // 
            this.mCancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mCancelButton.Location = new System.Drawing.Point(300, 44);
            this.mCancelButton.Size = new System.Drawing.Size(100, 26);
            this.mCancelButton.Name = "mCancelButton";
            this.mCancelButton.Text = "Cancel";
            this.mCancelButton.Click += new System.EventHandler(this.mCancelButton_Click);
            // 
            // labelItem
            // 
            this.labelItem.Location = new System.Drawing.Point(12, 16);
            this.labelItem.Size = new System.Drawing.Size(120, 18);
            this.labelItem.Name = "labelItem";
            this.labelItem.Text = "Item number or SKU";
            // 
            // textItem
            // 
            this.textItem.Location = new System.Drawing.Point(140, 12);
            this.textItem.Size = new System.Drawing.Size(120, 20);
            this.textItem.Name = "textItem";
            // 
            // mFindButton
            // 
            this.mFindButton.Location = new System.Drawing.Point(140, 40);
            this.mFindButton.Size = new System.Drawing.Size(120, 26);
            this.mFindButton.Name = "mFindButton";
            this.mFindButton.Text = "Find";
            this.mFindButton.Click += new System.EventHandler(this.mFindButton_Click);
            // 
            // labelDescription
            // 
            this.labelDescription.Location = new System.Drawing.Point(12, 76);
            this.labelDescription.Size = new System.Drawing.Size(270, 36);
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.Text = "";
            // 
            // mColorButton
            // 
            this.mColorButton.Location = new System.Drawing.Point(140, 120);
            this.mColorButton.Size = new System.Drawing.Size(120, 26);
            this.mColorButton.Name = "mColorButton";
            this.mColorButton.Text = "Button Colour";
            this.mColorButton.Click += new System.EventHandler(this.mColorButton_Click);
            // 
            // xSpeedPageItemEdit
            // 
            this.ClientSize = new System.Drawing.Size(420, 200);
            this.Controls.Add(this.mOkButton);
            this.Controls.Add(this.mCancelButton);
            this.Controls.Add(this.labelItem);
            this.Controls.Add(this.textItem);
            this.Controls.Add(this.mFindButton);
            this.Controls.Add(this.labelDescription);
            this.Controls.Add(this.mColorButton);
            this.Name = "xSpeedPageItemEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Speed Button";
            this.Load += new System.EventHandler(this.xSpeedPageItemEdit_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton mOkButton;
        private DevExpress.XtraEditors.SimpleButton mCancelButton;
        private DevExpress.XtraEditors.LabelControl labelItem;
        private DevExpress.XtraEditors.TextEdit textItem;
        private DevExpress.XtraEditors.SimpleButton mFindButton;
        private DevExpress.XtraEditors.LabelControl labelDescription;
        private DevExpress.XtraEditors.SimpleButton mColorButton;
    }
}
