namespace WindowsApplication2
{
    partial class xPOLayout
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
            this.mLayoutList = new System.Windows.Forms.ListBox();
            this.mPrintButton = new DevExpress.XtraEditors.SimpleButton();
            this.mDefaultButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // mLayoutList
            // 
            this.mLayoutList.Location = new System.Drawing.Point(12, 12);
            this.mLayoutList.Name = "mLayoutList";
            this.mLayoutList.Size = new System.Drawing.Size(280, 200);
            // 
            // mPrintButton
            // 
            this.mPrintButton.Location = new System.Drawing.Point(300, 12);
            this.mPrintButton.Name = "mPrintButton";
            this.mPrintButton.Size = new System.Drawing.Size(110, 28);
            this.mPrintButton.Text = "Print";
            this.mPrintButton.Click += new System.EventHandler(this.mPrintButton_Click);
            // 
            // mDefaultButton
            // 
            this.mDefaultButton.Location = new System.Drawing.Point(300, 46);
            this.mDefaultButton.Name = "mDefaultButton";
            this.mDefaultButton.Size = new System.Drawing.Size(110, 28);
            this.mDefaultButton.Text = "Default Layout";
            this.mDefaultButton.Click += new System.EventHandler(this.mDefaultButton_Click);
            // 
            // mCancelButton
            // 
            this.mCancelButton.Location = new System.Drawing.Point(300, 80);
            this.mCancelButton.Name = "mCancelButton";
            this.mCancelButton.Size = new System.Drawing.Size(110, 28);
            this.mCancelButton.Text = "Cancel";
            this.mCancelButton.Click += new System.EventHandler(this.mCancelButton_Click);
            this.mLayoutList.DoubleClick += new System.EventHandler(this.mLayoutList_DoubleClick);
            // 
            // xPOLayout
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(422, 224);
            this.Controls.Add(this.mLayoutList);
            this.Controls.Add(this.mPrintButton);
            this.Controls.Add(this.mDefaultButton);
            this.Controls.Add(this.mCancelButton);
            this.Name = "xPOLayout";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Purchase Order Layout";
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.ListBox mLayoutList;
        private DevExpress.XtraEditors.SimpleButton mPrintButton;
        private DevExpress.XtraEditors.SimpleButton mDefaultButton;
        private DevExpress.XtraEditors.SimpleButton mCancelButton;
    }
}
