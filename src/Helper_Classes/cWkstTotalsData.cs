/*
 * Declares an empty public class with no fields or methods, so instances hold no state.
 */
namespace WindowsApplication2.Helper_Classes {
    using System.Windows.Forms;
    using DevExpress.XtraReports.UI;
    
    public class cWkstTotalsData {
    }
}
