/*
 * Declares an empty class whose only member is a parameterless constructor.
 */
using IdeaBlade;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace WindowsApplication2.Helper_Classes
{
    class cCanceledReceipts
    {
        public cCanceledReceipts() { }
    }
}
