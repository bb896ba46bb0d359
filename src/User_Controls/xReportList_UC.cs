namespace WindowsApplication2.User_Controls
{
    public partial class xReportList_UC : DevExpress.XtraEditors.XtraUserControl
    {
    }//end class
}//end namespace
