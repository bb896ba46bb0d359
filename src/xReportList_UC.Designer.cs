namespace WindowsApplication2
{
    namespace User_Controls
    {
        partial class xReportList_UC
        {
            protected override void Dispose(bool disposing)
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }

            private IdeaBlade.Persistence.EntityList<Model.InvStoreQuantity> mInvStock;
            private IdeaBlade.Persistence.EntityList<Model.PODetail> mPoDetail;

            private IdeaBlade.Persistence.EntityList<Model.ReceivingDetail> mReceiveDetail;

            private System.Collections.ArrayList ReportData;
            private System.Collections.ArrayList POReportData;
            private System.Collections.ArrayList ReceiveReportData;
            private System.Collections.ArrayList TimeClockReportData;
            private System.DateTime mDateFilter;
            private System.DateTime mDateFilter2;

            cSalesReportRunning runningSalesReport;

            private System.ComponentModel.IContainer components;
        }
    }
}
