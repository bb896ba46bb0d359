namespace WindowsApplication2.ExportSetFiles {
  partial class xExportLog {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    private void InitializeComponent() {
      this.components = new System.ComponentModel.Container();
      this.mExportLogBS = new System.Windows.Forms.BindingSource(this.components);
      this.gridControl1 = new DevExpress.XtraGrid.GridControl();
      this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.colIsError = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colTimeStamp = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colEvent = new DevExpress.XtraGrid.Columns.GridColumn();
      this.mCloseButton = new DevExpress.XtraEditors.SimpleButton();
      this.mShowEventCE = new DevExpress.XtraEditors.CheckEdit();
      this.mShowErrorCE = new DevExpress.XtraEditors.CheckEdit();
      this.mShowBothCE = new DevExpress.XtraEditors.CheckEdit();
      ((System.ComponentModel.ISupportInitialize)(this.mExportLogBS)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mShowEventCE.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mShowErrorCE.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mShowBothCE.Properties)).BeginInit();
      this.SuspendLayout();
      // 
      // mExportLogBS
      // 
      this.mExportLogBS.DataSource = typeof(Model.ExportLog);
      // 
      // gridControl1
      // 
      this.gridControl1.DataSource = this.mExportLogBS;
      this.gridControl1.Location = new System.Drawing.Point(13, 13);
      this.gridControl1.MainView = this.gridView1;
      this.gridControl1.Name = "gridControl1";
      this.gridControl1.Size = new System.Drawing.Size(631, 457);
      this.gridControl1.TabIndex = 0;
      this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
      // 
      // gridView1
      // 
      this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIsError,
            this.colTimeStamp,
            this.colEvent});
      this.gridView1.GridControl = this.gridControl1;
      this.gridView1.Name = "gridView1";
      this.gridView1.OptionsView.ShowDetailButtons = false;
      this.gridView1.OptionsView.ShowGroupPanel = false;
      // 
      // colIsError
      // 
      this.colIsError.Caption = "IsError";
      this.colIsError.FieldName = "IsError";
      this.colIsError.Name = "colIsError";
      this.colIsError.OptionsColumn.AllowEdit = false;
      // 
      // colTimeStamp
      // 
      this.colTimeStamp.Caption = "TimeStamp";
      this.colTimeStamp.DisplayFormat.FormatString = "d";
      this.colTimeStamp.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
      this.colTimeStamp.FieldName = "TimeStamp";
      this.colTimeStamp.Name = "colTimeStamp";
      this.colTimeStamp.OptionsColumn.AllowEdit = false;
      this.colTimeStamp.OptionsColumn.ReadOnly = true;
      this.colTimeStamp.Visible = true;
      this.colTimeStamp.VisibleIndex = 0;
      this.colTimeStamp.Width = 105;
      // 
      // colEvent
      // 
      this.colEvent.Caption = "Event";
      this.colEvent.FieldName = "Event";
      this.colEvent.Name = "colEvent";
      this.colEvent.OptionsColumn.AllowEdit = false;
      this.colEvent.OptionsColumn.ReadOnly = true;
      this.colEvent.Visible = true;
      this.colEvent.VisibleIndex = 1;
      this.colEvent.Width = 505;
      // 
      // mCloseButton
      // 
      this.mCloseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.mCloseButton.Location = new System.Drawing.Point(662, 12);
      this.mCloseButton.Name = "mCloseButton";
      this.mCloseButton.Size = new System.Drawing.Size(75, 23);
      this.mCloseButton.TabIndex = 1;
      this.mCloseButton.Text = "Close";
      this.mCloseButton.Click += new System.EventHandler(this.mCloseButton_Click);
      // 
      // mShowEventCE
      // 
      this.mShowEventCE.Location = new System.Drawing.Point(650, 55);
      this.mShowEventCE.Name = "mShowEventCE";
      this.mShowEventCE.Properties.Caption = "Show Events";
      this.mShowEventCE.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
      this.mShowEventCE.Properties.RadioGroupIndex = 1;
      this.mShowEventCE.Size = new System.Drawing.Size(87, 19);
      this.mShowEventCE.TabIndex = 2;
      this.mShowEventCE.TabStop = false;
      this.mShowEventCE.CheckedChanged += new System.EventHandler(this.mShowEventCE_CheckedChanged);
      // 
      // mShowErrorCE
      // 
      this.mShowErrorCE.Location = new System.Drawing.Point(650, 80);
      this.mShowErrorCE.Name = "mShowErrorCE";
      this.mShowErrorCE.Properties.Caption = "Show Errors";
      this.mShowErrorCE.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
      this.mShowErrorCE.Properties.RadioGroupIndex = 1;
      this.mShowErrorCE.Size = new System.Drawing.Size(85, 19);
      this.mShowErrorCE.TabIndex = 3;
      this.mShowErrorCE.TabStop = false;
      this.mShowErrorCE.CheckedChanged += new System.EventHandler(this.mShowErrorCE_CheckedChanged);
      // 
      // mShowBothCE
      // 
      this.mShowBothCE.Location = new System.Drawing.Point(650, 105);
      this.mShowBothCE.Name = "mShowBothCE";
      this.mShowBothCE.Properties.Caption = "Show Both";
      this.mShowBothCE.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
      this.mShowBothCE.Properties.RadioGroupIndex = 1;
      this.mShowBothCE.Size = new System.Drawing.Size(75, 19);
      this.mShowBothCE.TabIndex = 4;
      this.mShowBothCE.TabStop = false;
      this.mShowBothCE.CheckedChanged += new System.EventHandler(this.mShowBothCE_CheckedChanged);
      // 
      // xExportLog
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(749, 482);
      this.ControlBox = false;
      this.Controls.Add(this.mShowBothCE);
      this.Controls.Add(this.mShowErrorCE);
      this.Controls.Add(this.mShowEventCE);
      this.Controls.Add(this.mCloseButton);
      this.Controls.Add(this.gridControl1);
      this.Name = "xExportLog";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "xExportLog";
      this.Load += new System.EventHandler(this.xExportLog_Load);
      ((System.ComponentModel.ISupportInitialize)(this.mExportLogBS)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mShowEventCE.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mShowErrorCE.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mShowBothCE.Properties)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.BindingSource mExportLogBS;
    private DevExpress.XtraGrid.GridControl gridControl1;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
    private DevExpress.XtraEditors.SimpleButton mCloseButton;
    private DevExpress.XtraGrid.Columns.GridColumn colIsError;
    private DevExpress.XtraGrid.Columns.GridColumn colTimeStamp;
    private DevExpress.XtraGrid.Columns.GridColumn colEvent;
    private DevExpress.XtraEditors.CheckEdit mShowEventCE;
    private DevExpress.XtraEditors.CheckEdit mShowErrorCE;
    private DevExpress.XtraEditors.CheckEdit mShowBothCE;
  }
}
