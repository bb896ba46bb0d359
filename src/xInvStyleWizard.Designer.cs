// Designer part of xInvStyleWizard: the program's own form, written from its callers.

namespace WindowsApplication2
{
    public partial class xInvStyleWizard
    {
        #region Designer fields

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.BindingSource mBS;
        private DevExpress.XtraEditors.PanelControl mButtonPanel;
        private DevExpress.XtraEditors.SimpleButton mBuildButton;
        private DevExpress.XtraEditors.SimpleButton mSaveButton;
        private DevExpress.XtraEditors.SimpleButton mCancelButton;
        private DevExpress.XtraEditors.PanelControl mTopPanel;
        private DevExpress.XtraEditors.TextEdit mSizesTE;
        private DevExpress.XtraEditors.TextEdit mAttributesTE;
        private DevExpress.XtraGrid.GridControl mGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView mGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colSku;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colSize;
        private DevExpress.XtraGrid.Columns.GridColumn colAttribute;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colCost;

        #endregion

        #region Component Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mBS = new System.Windows.Forms.BindingSource(this.components);
            this.mButtonPanel = new DevExpress.XtraEditors.PanelControl();
            this.mBuildButton = new DevExpress.XtraEditors.SimpleButton();
            this.mSaveButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.mTopPanel = new DevExpress.XtraEditors.PanelControl();
            this.mSizesTE = new DevExpress.XtraEditors.TextEdit();
            this.mAttributesTE = new DevExpress.XtraEditors.TextEdit();
            this.mGridControl = new DevExpress.XtraGrid.GridControl();
            this.mGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSku = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAttribute = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SuspendLayout();
            this.mButtonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.mButtonPanel.Height = 40;
            this.mBuildButton.Name = "mBuildButton";
            this.mBuildButton.Text = "Build Variants";
            this.mBuildButton.Location = new System.Drawing.Point(8, 8);
            this.mBuildButton.Size = new System.Drawing.Size(110, 23);
            this.mBuildButton.Click += new System.EventHandler(this.mBuildButton_Click);
            this.mButtonPanel.Controls.Add(this.mBuildButton);
            this.mSaveButton.Name = "mSaveButton";
            this.mSaveButton.Text = "Save";
            this.mSaveButton.Location = new System.Drawing.Point(124, 8);
            this.mSaveButton.Size = new System.Drawing.Size(80, 23);
            this.mSaveButton.Click += new System.EventHandler(this.mSaveButton_Click);
            this.mButtonPanel.Controls.Add(this.mSaveButton);
            this.mCancelButton.Name = "mCancelButton";
            this.mCancelButton.Text = "Cancel";
            this.mCancelButton.Location = new System.Drawing.Point(210, 8);
            this.mCancelButton.Size = new System.Drawing.Size(80, 23);
            this.mCancelButton.Click += new System.EventHandler(this.mCancelButton_Click);
            this.mButtonPanel.Controls.Add(this.mCancelButton);
            this.mTopPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.mTopPanel.Height = 36;
            DevExpress.XtraEditors.LabelControl lbl_mSizesTE = new DevExpress.XtraEditors.LabelControl();
            lbl_mSizesTE.Text = "Sizes (comma separated):";
            lbl_mSizesTE.Location = new System.Drawing.Point(8, 11);
            this.mTopPanel.Controls.Add(lbl_mSizesTE);
            this.mSizesTE.Name = "mSizesTE";
            this.mSizesTE.Location = new System.Drawing.Point(162, 8);
            this.mSizesTE.Size = new System.Drawing.Size(200, 20);
            this.mTopPanel.Controls.Add(this.mSizesTE);
            DevExpress.XtraEditors.LabelControl lbl_mAttributesTE = new DevExpress.XtraEditors.LabelControl();
            lbl_mAttributesTE.Text = "Attributes:";
            lbl_mAttributesTE.Location = new System.Drawing.Point(372, 11);
            this.mTopPanel.Controls.Add(lbl_mAttributesTE);
            this.mAttributesTE.Name = "mAttributesTE";
            this.mAttributesTE.Location = new System.Drawing.Point(448, 8);
            this.mAttributesTE.Size = new System.Drawing.Size(200, 20);
            this.mTopPanel.Controls.Add(this.mAttributesTE);
            this.mGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mGridControl.DataSource = this.mBS;
            this.mGridControl.MainView = this.mGridView;
            this.mGridControl.ViewCollection.Add(this.mGridView);
            this.mGridControl.Name = "mGridControl";
            this.mGridView.GridControl = this.mGridControl;
            this.mGridView.Name = "mGridView";
            this.mGridView.OptionsView.ShowGroupPanel = false;
            this.mGridView.OptionsBehavior.Editable = true;
            this.colSku.FieldName = "Sku";
            this.colSku.Caption = "Sku";
            this.colSku.Name = "colSku";
            this.colSku.Visible = true;
            this.colSku.VisibleIndex = 0;
            this.colSku.Width = 120;
            this.mGridView.Columns.Add(this.colSku);
            this.colDescription.FieldName = "Description";
            this.colDescription.Caption = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 1;
            this.colDescription.Width = 200;
            this.mGridView.Columns.Add(this.colDescription);
            this.colSize.FieldName = "Size";
            this.colSize.Caption = "Size";
            this.colSize.Name = "colSize";
            this.colSize.Visible = true;
            this.colSize.VisibleIndex = 2;
            this.colSize.Width = 80;
            this.mGridView.Columns.Add(this.colSize);
            this.colAttribute.FieldName = "Attribute";
            this.colAttribute.Caption = "Attribute";
            this.colAttribute.Name = "colAttribute";
            this.colAttribute.Visible = true;
            this.colAttribute.VisibleIndex = 3;
            this.colAttribute.Width = 100;
            this.mGridView.Columns.Add(this.colAttribute);
            this.colPrice.FieldName = "Price";
            this.colPrice.Caption = "Price";
            this.colPrice.Name = "colPrice";
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 4;
            this.colPrice.Width = 70;
            this.mGridView.Columns.Add(this.colPrice);
            this.colCost.FieldName = "Cost";
            this.colCost.Caption = "Cost";
            this.colCost.Name = "colCost";
            this.colCost.Visible = true;
            this.colCost.VisibleIndex = 5;
            this.colCost.Width = 70;
            this.mGridView.Columns.Add(this.colCost);
            this.mGridView.DoubleClick += new System.EventHandler(this.mGridView_DoubleClick);
            this.Controls.Add(this.mGridControl);
            this.Controls.Add(this.mTopPanel);
            this.Controls.Add(this.mButtonPanel);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(860, 480);
            this.Name = "xInvStyleWizard";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Style Wizard";
            this.Load += new System.EventHandler(this.xInvStyleWizard_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
