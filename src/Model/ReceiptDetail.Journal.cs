using IdeaBlade.Persistence;

namespace Model
{
    public partial class ReceiptDetail
    {
        /// <summary>
        /// A sale line read from a store journal (cJournal): the line keeps the file's price and
        /// quantity and the item's current cost.
        /// </summary>
        public static ReceiptDetail Create(PersistenceManager pPersMgr, string pLocationId, long pReceiptNum, string pBarcode,
            long pItemNum, string pDescription, string pCategoryCode, decimal pPrice, decimal pCost, decimal pQuantity)
        {
            ReceiptDetail aDetail = cTempIds.NewEntity<ReceiptDetail>(pPersMgr);
            aDetail.Id = cTempIds.Next();
            aDetail.LocationId = pLocationId;
            aDetail.ReceiptNum = pReceiptNum;
            aDetail.Barcode = pBarcode;
            aDetail.ItemSku = pBarcode;
            aDetail.ItemNum = pItemNum;
            aDetail.Description = pDescription;
            aDetail.CategoryCode = pCategoryCode;
            aDetail.Price = pPrice;
            aDetail.OrigPrice = pPrice;
            aDetail.Cost = pCost;
            aDetail.Quantity = pQuantity;
            aDetail.ExtPrice = pPrice * pQuantity;
            aDetail.CreateDate = System.DateTime.Now;
            aDetail.ModifyDate = System.DateTime.Now;
            aDetail.AddToManager();
            // The line carries its receipt's workstation, store and full number.
            ReceiptHeader aHeader = aDetail.ReceiptHeader;
            if (aHeader != null)
            {
                aDetail.WkstName = aHeader.WkstName;
                aDetail.StoreName = aHeader.StoreName;
                aDetail.ReceiptNumFull = aHeader.ReceiptNumFull;
            }
            return aDetail;
        }
    }
}
