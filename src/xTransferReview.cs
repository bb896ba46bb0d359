using IdeaBlade.Persistence;

namespace WindowsApplication2
{
    /// <summary>
    /// Transfer review: the transfer list limited to the shipped transfers coming to this store,
    /// each opened to check and receive it.
    /// </summary>
    public class xTransferReview
    {
        public static bool ShowForm(PersistenceManager pPersMgr)
        {
            return xTransferList.ShowForm(pPersMgr, true);
        }
    }
}
