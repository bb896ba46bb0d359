namespace WindowsApplication2.Wizards
{
    public partial class xInvImportWizard : DevExpress.XtraEditors.XtraForm
    {
    }
}
