/*
 * Shows an inventory item's base price read-only in a modal dialog and lets the user edit its five
 * price levels. ShowForm builds the form around the item, shows it modally and then disposes it.
 * The Load handler copies the item's values into the text boxes. Save converts the text back,
 * assigns the five levels to the same item and closes, while Cancel closes without writing
 * anything. When no item is given, both copy steps are skipped.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Model;
using DevExpress.XtraBars;
using WindowsApplication2.Helper_Classes;
 
 
namespace WindowsApplication2
{
    public class xInventoryPriceLevel : DevExpress.XtraEditors.XtraForm
    {
        IdeaBlade.Persistence.PersistenceManager mPersMgr;
        /// <summary>
        /// The item being edited; LoadPrices and SavePrices both do nothing when this is null, so
        /// the dialog then opens with empty boxes and Save only closes it.
        /// </summary>
        Model.Inventory mEditItem;

        // Overrriden Form Functions
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // Initialized the Components
        private void InitializeComponent()
        {
            this.mSaveButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.mPriceLevel1_TE = new DevExpress.XtraEditors.TextEdit();
            this.mPriceLevel2_TE = new DevExpress.XtraEditors.TextEdit();
            this.mPriceLevel3_TE = new DevExpress.XtraEditors.TextEdit();
            this.mPriceLevel4_TE = new DevExpress.XtraEditors.TextEdit();
            this.mPriceLevel5_TE = new DevExpress.XtraEditors.TextEdit();
            this.mPrice_TE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.mPriceLevel1_TE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPriceLevel2_TE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPriceLevel3_TE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPriceLevel4_TE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPriceLevel5_TE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPrice_TE.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mSaveButton
            // 
            this.mSaveButton.Location = new System.Drawing.Point(276, 12);
            this.mSaveButton.Name = "mSaveButton";
            this.mSaveButton.Size = new System.Drawing.Size(75, 23);
            this.mSaveButton.TabIndex = 0;
            this.mSaveButton.Text = "Save";
            this.mSaveButton.Click += new System.EventHandler(this.mSaveButton_Click);
            // 
            // mCancelButton
            // 
            this.mCancelButton.Location = new System.Drawing.Point(276, 41);
            this.mCancelButton.Name = "mCancelButton";
            this.mCancelButton.Size = new System.Drawing.Size(75, 23);
            this.mCancelButton.TabIndex = 1;
            this.mCancelButton.Text = "Cancel";
            this.mCancelButton.Click += new System.EventHandler(this.mCancelButton_Click);
            // 
            // mPriceLevel1_TE
            // 
            this.mPriceLevel1_TE.Location = new System.Drawing.Point(144, 87);
            this.mPriceLevel1_TE.Name = "mPriceLevel1_TE";
            this.mPriceLevel1_TE.Size = new System.Drawing.Size(100, 20);
            this.mPriceLevel1_TE.TabIndex = 2;
            // 
            // mPriceLevel2_TE
            // 
            this.mPriceLevel2_TE.Location = new System.Drawing.Point(144, 114);
            this.mPriceLevel2_TE.Name = "mPriceLevel2_TE";
            this.mPriceLevel2_TE.Size = new System.Drawing.Size(100, 20);
            this.mPriceLevel2_TE.TabIndex = 3;
            // 
            // mPriceLevel3_TE
            // 
            this.mPriceLevel3_TE.Location = new System.Drawing.Point(144, 141);
            this.mPriceLevel3_TE.Name = "mPriceLevel3_TE";
            this.mPriceLevel3_TE.Size = new System.Drawing.Size(100, 20);
            this.mPriceLevel3_TE.TabIndex = 4;
            // 
            // mPriceLevel4_TE
            // 
            this.mPriceLevel4_TE.Location = new System.Drawing.Point(144, 168);
            this.mPriceLevel4_TE.Name = "mPriceLevel4_TE";
            this.mPriceLevel4_TE.Size = new System.Drawing.Size(100, 20);
            this.mPriceLevel4_TE.TabIndex = 5;
            // 
            // mPriceLevel5_TE
            // 
            this.mPriceLevel5_TE.Location = new System.Drawing.Point(144, 195);
            this.mPriceLevel5_TE.Name = "mPriceLevel5_TE";
            this.mPriceLevel5_TE.Size = new System.Drawing.Size(100, 20);
            this.mPriceLevel5_TE.TabIndex = 6;
            // 
            // mPrice_TE
            // 
            this.mPrice_TE.Location = new System.Drawing.Point(144, 44);
            this.mPrice_TE.Name = "mPrice_TE";
            this.mPrice_TE.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.mPrice_TE.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.mPrice_TE.Properties.ReadOnly = true;
            this.mPrice_TE.Size = new System.Drawing.Size(100, 20);
            this.mPrice_TE.TabIndex = 7;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(75, 47);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(53, 13);
            this.labelControl1.TabIndex = 8;
            this.labelControl1.Text = "Base Price:";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(75, 90);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(64, 13);
            this.labelControl2.TabIndex = 9;
            this.labelControl2.Text = "Price Level 1:";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(75, 117);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(64, 13);
            this.labelControl3.TabIndex = 10;
            this.labelControl3.Text = "Price Level 2:";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(75, 144);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(64, 13);
            this.labelControl4.TabIndex = 11;
            this.labelControl4.Text = "Price Level 3:";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(75, 171);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(64, 13);
            this.labelControl5.TabIndex = 12;
            this.labelControl5.Text = "Price Level 4:";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(75, 198);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(64, 13);
            this.labelControl6.TabIndex = 13;
            this.labelControl6.Text = "Price Level 5:";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(12, 12);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(241, 26);
            this.labelControl7.TabIndex = 14;
            this.labelControl7.Text = "Edit the Price Levels for this item below.\r\nIf you leave a level blank it will us" +
                "e the base price.";
            // 
            // xInventoryPriceLevel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(363, 233);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.mPrice_TE);
            this.Controls.Add(this.mPriceLevel5_TE);
            this.Controls.Add(this.mPriceLevel4_TE);
            this.Controls.Add(this.mPriceLevel3_TE);
            this.Controls.Add(this.mPriceLevel2_TE);
            this.Controls.Add(this.mPriceLevel1_TE);
            this.Controls.Add(this.mCancelButton);
            this.Controls.Add(this.mSaveButton);
            this.MaximumSize = new System.Drawing.Size(379, 271);
            this.MinimumSize = new System.Drawing.Size(379, 271);
            this.Name = "xInventoryPriceLevel";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xInventoryPriceLevel";
            this.Load += new System.EventHandler(this.xInventoryPriceLevel_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mPriceLevel1_TE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPriceLevel2_TE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPriceLevel3_TE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPriceLevel4_TE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPriceLevel5_TE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPrice_TE.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        // Define Controls
        private DevExpress.XtraEditors.SimpleButton mSaveButton;
        private DevExpress.XtraEditors.SimpleButton mCancelButton;
        private DevExpress.XtraEditors.TextEdit mPriceLevel1_TE;
        private DevExpress.XtraEditors.TextEdit mPriceLevel2_TE;
        private DevExpress.XtraEditors.TextEdit mPriceLevel3_TE;
        private DevExpress.XtraEditors.TextEdit mPriceLevel4_TE;
        private DevExpress.XtraEditors.TextEdit mPriceLevel5_TE;
        private DevExpress.XtraEditors.TextEdit mPrice_TE;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;

        // Define other fields
        private System.ComponentModel.IContainer components = null;

        // Constructor
        public xInventoryPriceLevel(IdeaBlade.Persistence.PersistenceManager pPersMgr, Model.Inventory pEditItem)
        {
            InitializeComponent();
            
            // Set Title
            this.Text = CompanySettings.Default.ProgramName;

            mPersMgr = pPersMgr;

            mEditItem = pEditItem;
        }

        // Showing the Form
        public static void ShowForm( IdeaBlade.Persistence.PersistenceManager pPersMgr, Model.Inventory pEditItem)
        {
            xInventoryPriceLevel theForm = new xInventoryPriceLevel(pPersMgr, pEditItem);

            theForm.ShowDialog();

            // ShowDialog does not dispose the form when it closes, so it is disposed here once the
            // dialog returns.
            theForm.Dispose();

           
        }

        private void xInventoryPriceLevel_Load(object sender, EventArgs e)
        {
            LoadPrices();
        }


        private void LoadPrices()
        {
            if (mEditItem != null)
            {
                // The base price is only displayed: its box is read-only, and SavePrices never
                // writes Price back.
                mPrice_TE.Text = cConvert.ToString(mEditItem.Price);

                mPriceLevel1_TE.Text = cConvert.ToString(mEditItem.PriceLevel1);
                mPriceLevel2_TE.Text = cConvert.ToString(mEditItem.PriceLevel2);
                mPriceLevel3_TE.Text = cConvert.ToString(mEditItem.PriceLevel3);
                mPriceLevel4_TE.Text = cConvert.ToString(mEditItem.PriceLevel4);
                mPriceLevel5_TE.Text = cConvert.ToString(mEditItem.PriceLevel5);
            }
        }

        private void SavePrices()
        {
            if (mEditItem != null)
            {
                // Each level is overwritten from its box's text through cConvert.ToDecimalVarNull,
                // so all five are reassigned on every save, even the ones the user left untouched.
                mEditItem.PriceLevel1 = cConvert.ToDecimalVarNull(mPriceLevel1_TE.Text);
                mEditItem.PriceLevel2 = cConvert.ToDecimalVarNull(mPriceLevel2_TE.Text);
                mEditItem.PriceLevel3 = cConvert.ToDecimalVarNull(mPriceLevel3_TE.Text);
                mEditItem.PriceLevel4 = cConvert.ToDecimalVarNull(mPriceLevel4_TE.Text);
                mEditItem.PriceLevel5 = cConvert.ToDecimalVarNull(mPriceLevel5_TE.Text);
            }
        }

        private void mSaveButton_Click(object sender, EventArgs e)
        {
            SavePrices();
            // The values already sit on the item at this point, and this form makes no further
            // call to commit them before closing.
            this.Close();
        }


        private void mCancelButton_Click(object sender, EventArgs e)
        {
            // Closes without calling SavePrices, so edits typed into the boxes are discarded and
            // the item keeps its earlier levels.
            this.Close();
        }

        

    }
}
