/*
 * Builds a new clause on every access that keeps receipt headers whose ReceiptType is 0 or 1, so
 * each caller gets its own clause object.
 */
using IdeaBlade.Persistence;
using Model;

namespace WindowsApplication2.Helper_Classes
{
    public class cReceiptHeaderHelper
    {
        public static EntityQueryClause ReceiptTypeSaleReturn
        {
            get
            {
                System.Collections.ArrayList values = new System.Collections.ArrayList();
                values.Add(0);
                values.Add(1);
                EntityQueryClause receipttypeSaleReturn = new EntityQueryClause(ReceiptHeader.ReceiptTypeProperty, EntityQueryOp.In, values);
                return receipttypeSaleReturn;
            }
        }
    }
}
