/*
 * Extends Model.StockSales with five extra inventory text fields, so stock sales rows can carry
 * item details: three further descriptions, a size and an attribute. The constructor runs the base
 * constructor first and then sets each added field to an empty string.
 */
using System;

namespace WindowsApplication2.Helper_Classes
{
    public class cStockSalesData : Model.StockSales
    {
        #region Private attributes
        private string description2;
        /// <summary>
        /// Inventory 2nd Description
        /// </summary>
        public string Description2
        {
            get { return description2; }
            set { description2 = value; }
        }

        private string description3;
        /// <summary>
        /// Inventory 3rd Description
        /// </summary>
        public string Description3
        {
            get { return description3; }
            set { description3 = value; }
        }

        private string description4;
        /// <summary>
        /// Inventory 4th Description
        /// </summary>
        public string Description4
        {
            get { return description4; }
            set { description4 = value; }
        }

        private string size;
        /// <summary>
        /// Inventory Size
        /// </summary>
        public string Size
        {
            get { return size; }
            set { size = value; }
        }

        private string attribute;
        /// <summary>
        /// Inventory Attribute
        /// </summary>
        public string Attribute
        {
            get { return attribute; }
            set { attribute = value; }
        }
 
        #endregion

        /// <summary>
        /// After construction the added strings are empty rather than null, and they stay that way
        /// until a caller assigns null through a setter.
        /// </summary>
        public cStockSalesData():base()
        {
            description2 = "";
            description3 = "";
            description4 = "";
            size = "";
            attribute = "";
        }
    }
}
