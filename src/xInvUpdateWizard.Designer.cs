// Designer part of xInvUpdateWizard: the program's own form, written from its callers.

namespace WindowsApplication2
{
    public partial class xInvUpdateWizard
    {
        #region Designer fields

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.BindingSource mBS;
        private DevExpress.XtraEditors.PanelControl mButtonPanel;
        private DevExpress.XtraEditors.SimpleButton mUpdateButton;
        private DevExpress.XtraEditors.SimpleButton mCloseButton;
        private DevExpress.XtraEditors.PanelControl mTopPanel;
        private DevExpress.XtraEditors.ComboBoxEdit mSkuColCBE;
        private DevExpress.XtraEditors.ComboBoxEdit mPriceColCBE;
        private DevExpress.XtraEditors.ComboBoxEdit mCostColCBE;
        private DevExpress.XtraGrid.GridControl mGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView mGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colCol01;
        private DevExpress.XtraGrid.Columns.GridColumn colCol02;
        private DevExpress.XtraGrid.Columns.GridColumn colCol03;
        private DevExpress.XtraGrid.Columns.GridColumn colCol04;
        private DevExpress.XtraGrid.Columns.GridColumn colCol05;
        private DevExpress.XtraGrid.Columns.GridColumn colCol06;
        private DevExpress.XtraGrid.Columns.GridColumn colCol07;
        private DevExpress.XtraGrid.Columns.GridColumn colCol08;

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
            this.mUpdateButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCloseButton = new DevExpress.XtraEditors.SimpleButton();
            this.mTopPanel = new DevExpress.XtraEditors.PanelControl();
            this.mSkuColCBE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.mPriceColCBE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.mCostColCBE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.mGridControl = new DevExpress.XtraGrid.GridControl();
            this.mGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCol01 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCol02 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCol03 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCol04 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCol05 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCol06 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCol07 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCol08 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SuspendLayout();
            this.mButtonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.mButtonPanel.Height = 40;
            this.mUpdateButton.Name = "mUpdateButton";
            this.mUpdateButton.Text = "Update Items";
            this.mUpdateButton.Location = new System.Drawing.Point(8, 8);
            this.mUpdateButton.Size = new System.Drawing.Size(110, 23);
            this.mUpdateButton.Click += new System.EventHandler(this.mUpdateButton_Click);
            this.mButtonPanel.Controls.Add(this.mUpdateButton);
            this.mCloseButton.Name = "mCloseButton";
            this.mCloseButton.Text = "Close";
            this.mCloseButton.Location = new System.Drawing.Point(124, 8);
            this.mCloseButton.Size = new System.Drawing.Size(80, 23);
            this.mCloseButton.Click += new System.EventHandler(this.mCloseButton_Click);
            this.mButtonPanel.Controls.Add(this.mCloseButton);
            this.mTopPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.mTopPanel.Height = 36;
            DevExpress.XtraEditors.LabelControl lbl_mSkuColCBE = new DevExpress.XtraEditors.LabelControl();
            lbl_mSkuColCBE.Text = "Sku column:";
            lbl_mSkuColCBE.Location = new System.Drawing.Point(8, 11);
            this.mTopPanel.Controls.Add(lbl_mSkuColCBE);
            this.mSkuColCBE.Name = "mSkuColCBE";
            this.mSkuColCBE.Location = new System.Drawing.Point(84, 8);
            this.mSkuColCBE.Size = new System.Drawing.Size(80, 20);
            this.mTopPanel.Controls.Add(this.mSkuColCBE);
            DevExpress.XtraEditors.LabelControl lbl_mPriceColCBE = new DevExpress.XtraEditors.LabelControl();
            lbl_mPriceColCBE.Text = "Price column:";
            lbl_mPriceColCBE.Location = new System.Drawing.Point(174, 11);
            this.mTopPanel.Controls.Add(lbl_mPriceColCBE);
            this.mPriceColCBE.Name = "mPriceColCBE";
            this.mPriceColCBE.Location = new System.Drawing.Point(262, 8);
            this.mPriceColCBE.Size = new System.Drawing.Size(80, 20);
            this.mTopPanel.Controls.Add(this.mPriceColCBE);
            DevExpress.XtraEditors.LabelControl lbl_mCostColCBE = new DevExpress.XtraEditors.LabelControl();
            lbl_mCostColCBE.Text = "Cost column:";
            lbl_mCostColCBE.Location = new System.Drawing.Point(352, 11);
            this.mTopPanel.Controls.Add(lbl_mCostColCBE);
            this.mCostColCBE.Name = "mCostColCBE";
            this.mCostColCBE.Location = new System.Drawing.Point(434, 8);
            this.mCostColCBE.Size = new System.Drawing.Size(80, 20);
            this.mTopPanel.Controls.Add(this.mCostColCBE);
            this.mGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mGridControl.DataSource = this.mBS;
            this.mGridControl.MainView = this.mGridView;
            this.mGridControl.ViewCollection.Add(this.mGridView);
            this.mGridControl.Name = "mGridControl";
            this.mGridView.GridControl = this.mGridControl;
            this.mGridView.Name = "mGridView";
            this.mGridView.OptionsView.ShowGroupPanel = false;
            this.mGridView.OptionsBehavior.Editable = false;
            this.colCol01.FieldName = "Col01";
            this.colCol01.Caption = "Column 1";
            this.colCol01.Name = "colCol01";
            this.colCol01.Visible = true;
            this.colCol01.VisibleIndex = 0;
            this.colCol01.Width = 80;
            this.mGridView.Columns.Add(this.colCol01);
            this.colCol02.FieldName = "Col02";
            this.colCol02.Caption = "Column 2";
            this.colCol02.Name = "colCol02";
            this.colCol02.Visible = true;
            this.colCol02.VisibleIndex = 1;
            this.colCol02.Width = 80;
            this.mGridView.Columns.Add(this.colCol02);
            this.colCol03.FieldName = "Col03";
            this.colCol03.Caption = "Column 3";
            this.colCol03.Name = "colCol03";
            this.colCol03.Visible = true;
            this.colCol03.VisibleIndex = 2;
            this.colCol03.Width = 80;
            this.mGridView.Columns.Add(this.colCol03);
            this.colCol04.FieldName = "Col04";
            this.colCol04.Caption = "Column 4";
            this.colCol04.Name = "colCol04";
            this.colCol04.Visible = true;
            this.colCol04.VisibleIndex = 3;
            this.colCol04.Width = 80;
            this.mGridView.Columns.Add(this.colCol04);
            this.colCol05.FieldName = "Col05";
            this.colCol05.Caption = "Column 5";
            this.colCol05.Name = "colCol05";
            this.colCol05.Visible = true;
            this.colCol05.VisibleIndex = 4;
            this.colCol05.Width = 80;
            this.mGridView.Columns.Add(this.colCol05);
            this.colCol06.FieldName = "Col06";
            this.colCol06.Caption = "Column 6";
            this.colCol06.Name = "colCol06";
            this.colCol06.Visible = true;
            this.colCol06.VisibleIndex = 5;
            this.colCol06.Width = 80;
            this.mGridView.Columns.Add(this.colCol06);
            this.colCol07.FieldName = "Col07";
            this.colCol07.Caption = "Column 7";
            this.colCol07.Name = "colCol07";
            this.colCol07.Visible = true;
            this.colCol07.VisibleIndex = 6;
            this.colCol07.Width = 80;
            this.mGridView.Columns.Add(this.colCol07);
            this.colCol08.FieldName = "Col08";
            this.colCol08.Caption = "Column 8";
            this.colCol08.Name = "colCol08";
            this.colCol08.Visible = true;
            this.colCol08.VisibleIndex = 7;
            this.colCol08.Width = 80;
            this.mGridView.Columns.Add(this.colCol08);
            this.mGridView.DoubleClick += new System.EventHandler(this.mGridView_DoubleClick);
            this.Controls.Add(this.mGridControl);
            this.Controls.Add(this.mTopPanel);
            this.Controls.Add(this.mButtonPanel);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Name = "xInvUpdateWizard";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Inventory Update";
            this.Load += new System.EventHandler(this.xInvUpdateWizard_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
