using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace WindowsApplication2.Prompts
{
    public class xTransferDiffPrompt : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components = null;
        private static bool mReturn;
        private static System.Windows.Forms.DialogResult sResult;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton buttonLater;
        private DevExpress.XtraEditors.SimpleButton buttonNever;

        public xTransferDiffPrompt()
        {
            InitializeComponent();
            mReturn = false;
            sResult = System.Windows.Forms.DialogResult.Cancel;
        }


        public static System.Windows.Forms.DialogResult ShowForm()
        {
            xTransferDiffPrompt A = new xTransferDiffPrompt();
            A.ShowDialog();
            A.Dispose();
            return sResult;
        }


        public static bool ShowForm2()
        {
            xTransferDiffPrompt A = new xTransferDiffPrompt();
            A.ShowDialog();
            A.Dispose();
            return mReturn;
        }


        private void xTransferDiffPrompt_Load(object sender, EventArgs e)
        {

        }


        private void buttonLater_Click(object sender, EventArgs e)
        {
            mReturn = true;
            sResult = System.Windows.Forms.DialogResult.Yes;
            this.Close();
        }


        private void buttonNever_Click(object sender, EventArgs e)
        {
            mReturn = false;
            sResult = System.Windows.Forms.DialogResult.No;
            this.Close();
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(xTransferDiffPrompt));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.buttonLater = new DevExpress.XtraEditors.SimpleButton();
            this.buttonNever = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Location = new System.Drawing.Point(12, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(360, 95);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = resources.GetString("labelControl1.Text");
            // 
            // buttonLater
            // 
            this.buttonLater.Location = new System.Drawing.Point(97, 113);
            this.buttonLater.Name = "buttonLater";
            this.buttonLater.Size = new System.Drawing.Size(91, 55);
            this.buttonLater.TabIndex = 1;
            this.buttonLater.Text = "Ship Later";
            this.buttonLater.Click += new System.EventHandler(this.buttonLater_Click);
            // 
            // buttonNever
            // 
            this.buttonNever.Location = new System.Drawing.Point(194, 113);
            this.buttonNever.Name = "buttonNever";
            this.buttonNever.Size = new System.Drawing.Size(91, 55);
            this.buttonNever.TabIndex = 2;
            this.buttonNever.Text = "Discard Mismatch";
            this.buttonNever.Click += new System.EventHandler(this.buttonNever_Click);
            // 
            // xTransferDiffPrompt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(383, 187);
            this.ControlBox = false;
            this.Controls.Add(this.buttonNever);
            this.Controls.Add(this.buttonLater);
            this.Controls.Add(this.labelControl1);
            this.MaximumSize = new System.Drawing.Size(399, 225);
            this.MinimumSize = new System.Drawing.Size(399, 225);
            this.Name = "xTransferDiffPrompt";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xTransferDiffPrompt";
            this.Load += new System.EventHandler(this.xTransferDiffPrompt_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
