using System.Runtime.CompilerServices;
using DebuggerNonUserCode = System.Diagnostics.DebuggerNonUserCodeAttribute;

namespace WindowsApplication2
{
    partial class xLabelPrintMulti
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
        [DebuggerNonUserCode]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            mLabelPrefBS = new System.Windows.Forms.BindingSource(components);
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            colPrinterName = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryPrinterName = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            colLabelName = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryLabelSize = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            colBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
            colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            colSize = new DevExpress.XtraGrid.Columns.GridColumn();
            colAttribute = new DevExpress.XtraGrid.Columns.GridColumn();
            mPrintButton = new DevExpress.XtraEditors.SimpleButton();
            mCancelButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(mLabelPrefBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryPrinterName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryLabelSize)).BeginInit();
            base.SuspendLayout();
            // 
            // mLabelPrefBS
            // 
            mLabelPrefBS.DataSource = typeof(cLabelPref);
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.mLabelPrefBS;
            this.gridControl1.Location = new System.Drawing.Point(12, 12);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryLabelSize,
            this.repositoryPrinterName});
            this.gridControl1.Size = new System.Drawing.Size(774, 477);
            this.gridControl1.TabIndex = 0;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPrinterName,
            this.colLabelName,
            this.colQuantity,
            this.colBarcode,
            this.colDescription,
            this.colSize,
            this.colAttribute});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colPrinterName
            // 
            this.colPrinterName.ColumnEdit = this.repositoryPrinterName;
            this.colPrinterName.FieldName = "PrinterName";
            this.colPrinterName.Name = "colPrinterName";
            this.colPrinterName.Visible = true;
            this.colPrinterName.VisibleIndex = 4;
            // 
            // repositoryPrinterName
            // 
            this.repositoryPrinterName.AutoHeight = false;
            this.repositoryPrinterName.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryPrinterName.Name = "repositoryPrinterName";
            this.repositoryPrinterName.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // colLabelName
            // 
            this.colLabelName.ColumnEdit = this.repositoryLabelSize;
            this.colLabelName.FieldName = "LabelName";
            this.colLabelName.Name = "colLabelName";
            this.colLabelName.Visible = true;
            this.colLabelName.VisibleIndex = 5;
            // 
            // repositoryLabelSize
            // 
            this.repositoryLabelSize.AutoHeight = false;
            this.repositoryLabelSize.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryLabelSize.Name = "repositoryLabelSize";
            this.repositoryLabelSize.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // colQuantity
            // 
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 6;
            // 
            // colBarcode
            // 
            this.colBarcode.FieldName = "Barcode";
            this.colBarcode.Name = "colBarcode";
            this.colBarcode.OptionsColumn.AllowEdit = false;
            this.colBarcode.Visible = true;
            this.colBarcode.VisibleIndex = 0;
            // 
            // colDescription
            // 
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 1;
            // 
            // colSize
            // 
            this.colSize.FieldName = "Size";
            this.colSize.Name = "colSize";
            this.colSize.OptionsColumn.AllowEdit = false;
            this.colSize.Visible = true;
            this.colSize.VisibleIndex = 2;
            // 
            // colAttribute
            // 
            this.colAttribute.FieldName = "Attribute";
            this.colAttribute.Name = "colAttribute";
            this.colAttribute.OptionsColumn.AllowEdit = false;
            this.colAttribute.Visible = true;
            this.colAttribute.VisibleIndex = 3;
            // 
            // mPrintButton
            // 
            this.mPrintButton.Location = new System.Drawing.Point(792, 12);
            this.mPrintButton.Name = "mPrintButton";
            this.mPrintButton.Size = new System.Drawing.Size(75, 46);
            this.mPrintButton.TabIndex = 1;
            this.mPrintButton.Text = "Print";
            this.mPrintButton.Click += new System.EventHandler(this.mPrintButton_Click);
            // 
            // mCancelButton
            // 
            this.mCancelButton.Location = new System.Drawing.Point(792, 64);
            this.mCancelButton.Name = "mCancelButton";
            this.mCancelButton.Size = new System.Drawing.Size(75, 46);
            this.mCancelButton.TabIndex = 2;
            this.mCancelButton.Text = "Cancel";
            this.mCancelButton.Click += new System.EventHandler(this.mCancelButton_Click);
            // 
            // xLabelPrintMulti
            // 
            base.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(879, 501);
            base.ControlBox = false;
            base.Controls.Add(mCancelButton);
            base.Controls.Add(mPrintButton);
            base.Controls.Add(gridControl1);
            base.Name = "xLabelPrintMulti";
            base.ShowInTaskbar = false;
            base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xLabelPrintMulti";
            this.Load += new System.EventHandler(this.xLabelPrintMulti_Load);
            ((System.ComponentModel.ISupportInitialize)(mLabelPrefBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryPrinterName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryLabelSize)).EndInit();
            base.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.BindingSource mLabelPrefBS;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colPrinterName;
        private DevExpress.XtraGrid.Columns.GridColumn colLabelName;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colBarcode;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colSize;
        private DevExpress.XtraGrid.Columns.GridColumn colAttribute;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryLabelSize;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryPrinterName;
        private DevExpress.XtraEditors.SimpleButton mPrintButton;
        private DevExpress.XtraEditors.SimpleButton mCancelButton;
    }
}
