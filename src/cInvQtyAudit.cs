/*
 * Creates inventory quantity audit records from the old quantity and the change. Each record is
 * stamped with the company code, the source text, the current workstation's location and a new
 * unique key. The second overload also records the creation point and the document number.
 */
using System;
using IdeaBlade.Persistence;

namespace WindowsApplication2
{
    public class cInvQtyAudit
    {
        public static Model.InvQtyAudit CreateNewInvQtyAudit(PersistenceManager pPersMgr, Int64 pInvQtyId, Int64 qtyOld, Int64 qtyDelta, string pSource)
        {
            var iAudit = Model.InvQtyAudit.Create(pPersMgr, pInvQtyId, qtyOld, qtyDelta, Helper_Classes.cConvert.ToInt64(Helper_Classes.cCompany.CompanyCode));
            iAudit.Source = pSource;
            // The current workstation value is cast to CompanyLocation, so the cast throws if it
            // is any other type.
            iAudit.LocationId = ((Model.CompanyLocation)Helper_Classes.cCompany.CurrentWkst(pPersMgr)).LocationId;
            iAudit.UniqueKey = Helper_Classes.cCompany.GetUniqueKey();
            
            return iAudit;
        }

        public static Model.InvQtyAudit CreateNewInvQtyAudit(PersistenceManager pPersMgr, Int64 pInvQtyId, Int64 qtyOld, Int64 qtyDelta, string pSource, string creationPointId, string documentName)
        {
            var iAudit = Model.InvQtyAudit.Create(pPersMgr, pInvQtyId, qtyOld, qtyDelta, Helper_Classes.cConvert.ToInt64(Helper_Classes.cCompany.CompanyCode));
            iAudit.Source = pSource;
            iAudit.LocationId = ((Model.CompanyLocation)Helper_Classes.cCompany.CurrentWkst(pPersMgr)).LocationId;
            iAudit.UniqueKey = Helper_Classes.cCompany.GetUniqueKey();
            iAudit.CreationPointId = creationPointId;
            iAudit.DocumentNumFull = documentName;
            return iAudit;
        }
    }
}
