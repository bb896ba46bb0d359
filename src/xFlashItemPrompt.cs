/*
 * A modal dialog in which the user enters a description, an item number and a price or cost for an
 * item marked as a flash item. A static ShowForm builds the form, shows it, disposes it and
 * returns the result held in a static field. The Load handler creates that result object, and the
 * Continue or Cancel handler fills it before closing the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using AppHelper;

namespace WindowsApplication2
{
    public class xFlashItemPrompt : DevExpress.XtraEditors.XtraForm
    {
        LabelControl labelItemNumber;
        LabelControl labelControl2;
        TextEdit mDescription_TE;
        TextEdit mItemNum_TE;
        SpinEdit mPrice_SE;
        SimpleButton mContinueButton;
        SimpleButton mCancelButton;
        LabelControl labelControl1;
        LabelControl labelControl3;
        /// <summary>
        /// Static so ShowForm can still return it after the form is disposed. Each Load replaces
        /// it, so it holds the outcome of the most recent dialog.
        /// </summary>
        static cFlashItemPromptResult mReturn;
        LabelControl labelPrice;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labelItemNumber = new DevExpress.XtraEditors.LabelControl();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.mDescription_TE = new DevExpress.XtraEditors.TextEdit();
			this.mItemNum_TE = new DevExpress.XtraEditors.TextEdit();
			this.mPrice_SE = new DevExpress.XtraEditors.SpinEdit();
			this.mContinueButton = new DevExpress.XtraEditors.SimpleButton();
			this.mCancelButton = new DevExpress.XtraEditors.SimpleButton();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.labelPrice = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.mDescription_TE.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mItemNum_TE.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mPrice_SE.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// labelItemNumber
			// 
			this.labelItemNumber.Location = new System.Drawing.Point(67, 12);
			this.labelItemNumber.Name = "labelItemNumber";
			this.labelItemNumber.Size = new System.Drawing.Size(63, 13);
			this.labelItemNumber.TabIndex = 0;
			this.labelItemNumber.Text = "labelControl1";
			// 
			// labelControl2
			// 
			this.labelControl2.Location = new System.Drawing.Point(12, 45);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(410, 13);
			this.labelControl2.TabIndex = 1;
			this.labelControl2.Text = "This item is marked as a Flash Item. This allows you to specify a description and" +
    " price.";
			// 
			// mDescription_TE
			// 
			this.mDescription_TE.Location = new System.Drawing.Point(126, 71);
			this.mDescription_TE.Name = "mDescription_TE";
			this.mDescription_TE.Size = new System.Drawing.Size(194, 20);
			this.mDescription_TE.TabIndex = 2;
			// 
			// mItemNum_TE
			// 
			this.mItemNum_TE.Location = new System.Drawing.Point(126, 98);
			this.mItemNum_TE.Name = "mItemNum_TE";
			this.mItemNum_TE.Size = new System.Drawing.Size(194, 20);
			this.mItemNum_TE.TabIndex = 3;
			// 
			// mPrice_SE
			// 
			this.mPrice_SE.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.mPrice_SE.Location = new System.Drawing.Point(126, 134);
			this.mPrice_SE.Name = "mPrice_SE";
			this.mPrice_SE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.mPrice_SE.Size = new System.Drawing.Size(100, 20);
			this.mPrice_SE.TabIndex = 4;
			// 
			// mContinueButton
			// 
			this.mContinueButton.Location = new System.Drawing.Point(78, 172);
			this.mContinueButton.Name = "mContinueButton";
			this.mContinueButton.Size = new System.Drawing.Size(75, 23);
			this.mContinueButton.TabIndex = 5;
			this.mContinueButton.Text = "Continue";
			this.mContinueButton.Click += new System.EventHandler(this.mContinueButton_Click);
			// 
			// mCancelButton
			// 
			this.mCancelButton.Location = new System.Drawing.Point(245, 172);
			this.mCancelButton.Name = "mCancelButton";
			this.mCancelButton.Size = new System.Drawing.Size(75, 23);
			this.mCancelButton.TabIndex = 6;
			this.mCancelButton.Text = "Cancel";
			this.mCancelButton.Click += new System.EventHandler(this.mCancelButton_Click);
			// 
			// labelControl1
			// 
			this.labelControl1.Location = new System.Drawing.Point(67, 74);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(53, 13);
			this.labelControl1.TabIndex = 7;
			this.labelControl1.Text = "Description";
			// 
			// labelControl3
			// 
			this.labelControl3.Location = new System.Drawing.Point(58, 101);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(62, 13);
			this.labelControl3.TabIndex = 8;
			this.labelControl3.Text = "Item Number";
			// 
			// labelPrice
			// 
			this.labelPrice.Location = new System.Drawing.Point(97, 137);
			this.labelPrice.Name = "labelPrice";
			this.labelPrice.Size = new System.Drawing.Size(23, 13);
			this.labelPrice.TabIndex = 9;
			this.labelPrice.Text = "Price";
			// 
			// xFlashItemPrompt
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(435, 222);
			this.ControlBox = false;
			this.Controls.Add(this.labelPrice);
			this.Controls.Add(this.labelControl3);
			this.Controls.Add(this.labelControl1);
			this.Controls.Add(this.mCancelButton);
			this.Controls.Add(this.mContinueButton);
			this.Controls.Add(this.mPrice_SE);
			this.Controls.Add(this.mItemNum_TE);
			this.Controls.Add(this.mDescription_TE);
			this.Controls.Add(this.labelControl2);
			this.Controls.Add(this.labelItemNumber);
			this.MinimizeBox = false;
			this.Name = "xFlashItemPrompt";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "xFlashItemPrompt";
			this.Load += new System.EventHandler(this.xFlashItemPrompt_Load);
			((System.ComponentModel.ISupportInitialize)(this.mDescription_TE.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mItemNum_TE.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mPrice_SE.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		System.ComponentModel.IContainer components = null;

        /// <summary>
        /// pSku fills the item-number box, and pItemNumber only sets the heading label. isPrice
        /// only switches the label between "Price" and "Cost". The value goes into the same spin
        /// editor either way.
        /// </summary>
        public xFlashItemPrompt(string pItemNumber, string pDescription, string pSku, decimal pPrice, bool isPrice)
        {
            InitializeComponent();
            this.Text = CompanySettings.Default.ProgramName;
            mDescription_TE.Text = pDescription;
            mItemNum_TE.Text = pSku;
            mPrice_SE.Value = pPrice;
            labelItemNumber.Text = pItemNumber;
            if (isPrice)
                labelPrice.Text = "Price";
            else
                labelPrice.Text = "Cost";
        }

        /// <summary>
        /// Price mode with an empty item-number box. ShowDialog blocks until a button handler
        /// closes the form, so mReturn is filled by the time it is returned.
        /// </summary>
        public static cFlashItemPromptResult ShowForm(string pItemNumber, string pDescription, decimal pPrice)
        {
            xFlashItemPrompt aForm = new xFlashItemPrompt(pItemNumber, pDescription, "",pPrice,true);
            aForm.ShowDialog();
            aForm.Dispose();
            return mReturn;
        }

        /// <summary>
        /// Same flow, but pDescription2 fills the item-number box and the caller chooses Price or
        /// Cost.
        /// </summary>
        public static cFlashItemPromptResult ShowForm(string pItemNumber, string pDescription, string pDescription2, decimal pPrice, bool isPrice)
        {
            xFlashItemPrompt aForm = new xFlashItemPrompt(pItemNumber, pDescription, pDescription2, pPrice, isPrice);
            aForm.ShowDialog();
            aForm.Dispose();
            return mReturn;
        }

        private void xFlashItemPrompt_Load(object sender, EventArgs e)
        {
            // Created on Load rather than in ShowForm, so the button handlers find a fresh object
            // to fill.
            mReturn = new cFlashItemPromptResult();
        }

        private void mContinueButton_Click(object sender, EventArgs e)
        {
            // Copies the edited values into the result, and isContinue set to true tells the
            // caller to use them.
            mReturn.Description = mDescription_TE.Text;
            mReturn.ItemNumber = mItemNum_TE.Text;
            mReturn.Price = mPrice_SE.Value;
            mReturn.isContinue = true;
            this.Close();
        }

        private void mCancelButton_Click(object sender, EventArgs e)
        {
            // Cancel blanks the values, for example setting the price to 0, so callers must check
            // isContinue rather than the values themselves.
            mReturn.Description = "";
            mReturn.ItemNumber = "";
            mReturn.Price = 0;
            mReturn.isContinue = false;
            this.Close();
        }

    }
}
