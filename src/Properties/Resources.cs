/*
 * Turns the named string entries of the embedded resources into the byte arrays and bitmaps that
 * the rest of the program reads. One lazily created ResourceManager serves every lookup, and the
 * shared Culture is passed to each of them. Every property getter runs a reader on each access, so
 * each get decodes again and returns a new array or Bitmap rather than a cached one. Layouts go
 * through GetText, binary data through GetBase64, and images through GetImage, which itself builds
 * on GetBase64.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Resources;
using System.Text;

namespace WindowsApplication2.Properties
{
    /// <summary>
    /// The program's resources (Properties/Resources.resx, embedded as
    /// WindowsApplication2.Properties.Resources.resources). The .resx holds strings only: layouts
    /// as their text, binary data and images as base64.
    /// </summary>
    internal class Resources
    {
        /// <summary>
        /// Created on first access to ResourceManager and kept for the life of the process; the
        /// check is not locked.
        /// </summary>
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("WindowsApplication2.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// A null Culture makes ResourceManager look the strings up under the current UI culture.
        /// </summary>
        internal static CultureInfo Culture { get; set; }

        #region Readers
        /// <summary>
        /// A text resource (a layout file) as UTF-8 bytes; empty when it is empty.
        /// </summary>
        private static byte[] GetText(string pName)
        {
            // A missing entry comes back as null and becomes an empty array instead of an
            // exception.
            return Encoding.UTF8.GetBytes(ResourceManager.GetString(pName, Culture) ?? "");
        }

        private static byte[] GetBase64(string pName)
        {
            // Text that is not valid base64 makes Convert.FromBase64String throw a
            // FormatException.
            return Convert.FromBase64String(ResourceManager.GetString(pName, Culture) ?? "");
        }

        private static Bitmap GetImage(string pName)
        {
            // GDI+ needs an image's source stream kept open for as long as the image lives.
            // Copying into a new Bitmap detaches the result, so the using block can close the
            // stream safely. Data that is not an image makes Image.FromStream throw an
            // ArgumentException.
            using (var aStream = new MemoryStream(GetBase64(pName)))
            {
                return new Bitmap(Image.FromStream(aStream));
            }
        }
        #endregion

        #region Pivot layouts
        /// <summary>
        /// Each pivot layout is stored as text and handed out as its UTF-8 bytes, a fresh array on
        /// every get.
        /// </summary>
        internal static byte[] Sales_TopSellers
        {
            get { return GetText("Sales_TopSellers"); }
        }

        internal static byte[] Sales_ItemSalesPerformance
        {
            get { return GetText("Sales_ItemSalesPerformance"); }
        }

        internal static byte[] Sales_ProfitMargin
        {
            get { return GetText("Sales_ProfitMargin"); }
        }

        internal static byte[] Sales_ByLocation
        {
            get { return GetText("Sales_ByLocation"); }
        }

        internal static byte[] Sales_ByDepartment
        {
            get { return GetText("Sales_ByDepartment"); }
        }

        internal static byte[] Sales_ByCategory
        {
            get { return GetText("Sales_ByCategory"); }
        }

        internal static byte[] Sales_BySubCategory
        {
            get { return GetText("Sales_BySubCategory"); }
        }

        internal static byte[] Sales_ByVendor
        {
            get { return GetText("Sales_ByVendor"); }
        }

        internal static byte[] Sales_ByEmployeeSummary
        {
            get { return GetText("Sales_ByEmployeeSummary"); }
        }

        internal static byte[] Sales_ByEmployeeDetail
        {
            get { return GetText("Sales_ByEmployeeDetail"); }
        }

        internal static byte[] Sales_TaxesCollected
        {
            get { return GetText("Sales_TaxesCollected"); }
        }

        internal static byte[] Sales_MonthlyStoreSales
        {
            get { return GetText("Sales_MonthlyStoreSales"); }
        }

        internal static byte[] Sales_DiscountsMarkDownsPOS
        {
            get { return GetText("Sales_DiscountsMarkDownsPOS"); }
        }

        internal static byte[] Sales_ReceiptsJournal
        {
            get { return GetText("Sales_ReceiptsJournal"); }
        }
        #endregion

        #region Data
        /// <summary>
        /// Fallback entity-set snapshot restored when no cache file exists (empty).
        /// </summary>
        internal static byte[] Cache_Secondary
        {
            // Decoded from base64 on every access, unlike the layouts, which are stored as plain
            // text.
            get { return GetBase64("Cache_Secondary"); }
        }

        /// <summary>
        /// Report layout of the 2.20 x 0.50 large-font label.
        /// </summary>
        internal static byte[] Label_2_20x0_50LargeFont
        {
            get { return GetText("Label_2_20x0_50LargeFont"); }
        }
        #endregion

        #region Images
        /// <summary>
        /// Each get builds a new Bitmap that the caller owns and has to dispose.
        /// </summary>
        internal static Bitmap LogoLan
        {
            get { return GetImage("LogoLan"); }
        }

        internal static Bitmap ProgramLogo784
        {
            get { return GetImage("ProgramLogo784"); }
        }

        internal static Bitmap cube_molecule_48
        {
            get { return GetImage("cube_molecule_48"); }
        }
        #endregion
    }
}
