// Designer part of xInvChangeHistory: the program's own form, written from its callers.

namespace WindowsApplication2
{
    public partial class xInvChangeHistory
    {
        #region Designer fields

        private DevExpress.XtraEditors.SimpleButton mCloseButton;
        private DevExpress.XtraGrid.Columns.GridColumn colTimeStamp;
        private DevExpress.XtraGrid.Columns.GridColumn colFieldName;
        private DevExpress.XtraGrid.Columns.GridColumn colOldValue;
        private DevExpress.XtraGrid.Columns.GridColumn colNewValue;
        private DevExpress.XtraGrid.Columns.GridColumn colEmployeeId;

        #endregion

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.mCloseButton = new DevExpress.XtraEditors.SimpleButton();
            this.colTimeStamp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFieldName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOldValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNewValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmployeeId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SuspendLayout();
            Helper_Classes.cGridFormLayout.AddButton(this.mButtonPanel, this.mCloseButton, "mCloseButton", "Close", 8, 80, this.mCloseButton_Click);
            Helper_Classes.cGridFormLayout.BindGrid(this.mGridControl, this.mGridView, this.mBS, false);
            Helper_Classes.cGridFormLayout.AddColumn(this.mGridView, this.colTimeStamp, "TimeStamp", "Date", 130);
            Helper_Classes.cGridFormLayout.AddColumn(this.mGridView, this.colFieldName, "FieldName", "Field", 140);
            Helper_Classes.cGridFormLayout.AddColumn(this.mGridView, this.colOldValue, "OldValue", "Old Value", 150);
            Helper_Classes.cGridFormLayout.AddColumn(this.mGridView, this.colNewValue, "NewValue", "New Value", 150);
            Helper_Classes.cGridFormLayout.AddColumn(this.mGridView, this.colEmployeeId, "EmployeeId", "Employee", 70);
            this.mGridView.DoubleClick += new System.EventHandler(this.mGridView_DoubleClick);
            Helper_Classes.cGridFormLayout.FinishForm(this, this.mGridControl, this.mButtonPanel, 760, 460, "xInvChangeHistory", "Item Change History");
            this.Load += new System.EventHandler(this.xInvChangeHistory_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
