using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace WindowsApplication2
{
    partial class xZoutTillAdjustDetail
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
            this.mAcceptButton = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.mCashDrop_TE = new DevExpress.XtraEditors.TextEdit();
            this.mPaidIn_TE = new DevExpress.XtraEditors.TextEdit();
            this.mPaidOut_TE = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.mCashDrop_TE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPaidIn_TE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPaidOut_TE.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mAcceptButton
            // 
            this.mAcceptButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.mAcceptButton.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mAcceptButton.Appearance.Options.UseFont = true;
            this.mAcceptButton.Location = new System.Drawing.Point(215, 12);
            this.mAcceptButton.Name = "mAcceptButton";
            this.mAcceptButton.Size = new System.Drawing.Size(78, 75);
            this.mAcceptButton.TabIndex = 18;
            this.mAcceptButton.Text = "Close";
            this.mAcceptButton.Click += new System.EventHandler(this.mAcceptButton_Click);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(14, 79);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(80, 19);
            this.labelControl3.TabIndex = 23;
            this.labelControl3.Text = "Cash Drop:";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(27, 47);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(67, 19);
            this.labelControl2.TabIndex = 21;
            this.labelControl2.Text = "Paid Out:";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(38, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(56, 19);
            this.labelControl1.TabIndex = 19;
            this.labelControl1.Text = "Paid In:";
            // 
            // mCashDrop_TE
            // 
            this.mCashDrop_TE.Location = new System.Drawing.Point(100, 76);
            this.mCashDrop_TE.Name = "mCashDrop_TE";
            this.mCashDrop_TE.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.mCashDrop_TE.Properties.Appearance.Options.UseFont = true;
            this.mCashDrop_TE.Properties.Appearance.Options.UseTextOptions = true;
            this.mCashDrop_TE.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.mCashDrop_TE.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.mCashDrop_TE.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.mCashDrop_TE.Properties.ReadOnly = true;
            this.mCashDrop_TE.Size = new System.Drawing.Size(100, 26);
            this.mCashDrop_TE.TabIndex = 24;
            // 
            // mPaidIn_TE
            // 
            this.mPaidIn_TE.EditValue = "0";
            this.mPaidIn_TE.Location = new System.Drawing.Point(100, 12);
            this.mPaidIn_TE.Name = "mPaidIn_TE";
            this.mPaidIn_TE.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.mPaidIn_TE.Properties.Appearance.Options.UseFont = true;
            this.mPaidIn_TE.Properties.Appearance.Options.UseTextOptions = true;
            this.mPaidIn_TE.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.mPaidIn_TE.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.mPaidIn_TE.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.mPaidIn_TE.Properties.ReadOnly = true;
            this.mPaidIn_TE.Size = new System.Drawing.Size(100, 26);
            this.mPaidIn_TE.TabIndex = 20;
            // 
            // mPaidOut_TE
            // 
            this.mPaidOut_TE.Location = new System.Drawing.Point(100, 44);
            this.mPaidOut_TE.Name = "mPaidOut_TE";
            this.mPaidOut_TE.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.mPaidOut_TE.Properties.Appearance.Options.UseFont = true;
            this.mPaidOut_TE.Properties.Appearance.Options.UseTextOptions = true;
            this.mPaidOut_TE.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.mPaidOut_TE.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.mPaidOut_TE.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.mPaidOut_TE.Properties.ReadOnly = true;
            this.mPaidOut_TE.Size = new System.Drawing.Size(100, 26);
            this.mPaidOut_TE.TabIndex = 22;
            // 
            // xZoutTillAdjustDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(305, 119);
            this.ControlBox = false;
            this.Controls.Add(this.mAcceptButton);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.mCashDrop_TE);
            this.Controls.Add(this.mPaidIn_TE);
            this.Controls.Add(this.mPaidOut_TE);
            this.MaximumSize = new System.Drawing.Size(321, 157);
            this.MinimumSize = new System.Drawing.Size(321, 157);
            this.Name = "xZoutTillAdjustDetail";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xZoutTillAdjustDetail";
            this.Load += new System.EventHandler(this.xZoutTillAdjustDetail_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mCashDrop_TE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPaidIn_TE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPaidOut_TE.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton mAcceptButton;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit mCashDrop_TE;
        private DevExpress.XtraEditors.TextEdit mPaidIn_TE;
        private DevExpress.XtraEditors.TextEdit mPaidOut_TE;
    }
}
