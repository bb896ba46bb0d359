/*
 * Two predicates test whether a Vendor's Company equals an imported record's Description, one
 * trimming the description first and one comparing it exactly.
 */
#region

using System;
using DevExpress.XtraEditors;
using Model;

#endregion

namespace WindowsApplication2.Wizards
{
    public partial class xVendorImportWizard : DevExpress.XtraEditors.XtraForm
    {
        private sealed class TrimmedDescriptionMatch
        {
            public cDataImportVendor aNew;

            public TrimmedDescriptionMatch()
            {
            }

            public bool IsMatch(Vendor pCust)
            {
                // Only the description is trimmed, so " Acme " matches the company "Acme", but the
                // company " Acme" would not. aNew must be set before this is called.
                if (pCust.Company == aNew.Description.Trim()) return true; else return false;
            }
        }

        private sealed class DescriptionMatch
        {
            public cDataImportVendor vData;

            public DescriptionMatch()
            {
            }

            public bool IsMatch(Vendor pCust)
            {
                // The comparison is exact and case-sensitive, with no trimming.
                if (pCust.Company == vData.Description) return true; else return false;
            }
        }
    }
}
