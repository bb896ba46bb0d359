/*
 * Holds a single text description, which starts as an empty string rather than null.
 */
using System;

namespace WindowsApplication2.Helper_Classes
{
    public class cSaleFilterTypes

    {
        private String description;
        public cSaleFilterTypes()
        {
            description = "";
        }
        public String Description
        {
            get { return description; }
            set { description = value; }
        }
    }
}
