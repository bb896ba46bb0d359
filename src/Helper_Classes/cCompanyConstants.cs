using System;

namespace WindowsApplication2.Helper_Classes
{
    using System;

    /// <summary>
    /// This class used to keep the values for different global constants.
    /// </summary>
    public class cCompanyConstants
    {
        /// <summary>
        /// Receipt types as ReceiptHeader.ReceiptType stores them. The program stores 0 (sale),
        /// 1 (return), 2 (cancelled), 3 (void) and 4 (loss); a gift card reload follows them.
        /// </summary>
        public enum ReceiptTypes
        {
            ReloadGiftCard = 5
        }

        /// <summary>Gets the gift card activate string.</summary>
        public static string GcActivateString
        {
            // Line labels are compared as exact text, so changing the asterisks or spacing stops a
            // gift-card activation line from matching.
            get
            {
                return "*GC Activate*";
            }
        }

        /// <summary>Gets the gift card add value string.</summary>
        public static string GcAddValue
        {
            // Like the activate label, the asterisks are part of the label and must match exactly.
            get
            {
                return "*GC Add Value*";
            }
        }
    }
}
