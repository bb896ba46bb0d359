using IdeaBlade.Persistence;

namespace WindowsApplication2.Filter_Forms
{
    /// <summary>
    /// Filter for the inventory quantity audit and PI variance grids: the same choices as
    /// xFilterForm12a (date range, stores, department/category/vendor grouping).
    /// </summary>
    public class xFilterForm10a : xFilterForm12a
    {
        public xFilterForm10a(PersistenceManager pPersMgr) : base(pPersMgr)
        {
        }

        /// <summary>
        /// pShowAddOn is accepted for the callers' signature; this filter has no add-on columns.
        /// </summary>
        public static bool ShowForm(PersistenceManager pPersMgr, bool pShowAddOn)
        {
            xFilterForm10a _form = new xFilterForm10a(pPersMgr);
            _form.ShowDialog();
            _form.Dispose();
            return mResult;
        }
    }
}
