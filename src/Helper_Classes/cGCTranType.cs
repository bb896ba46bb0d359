/*
 * Holds a single display name for a gift card transaction type; the parameterless constructor
 * starts it as an empty string, and the other stores the given name unchanged.
 */
using System;

namespace WindowsApplication2.Helper_Classes
{
    public class cGCTranType
    {
        #region Constructors

        public cGCTranType()
        {
            displayname = "";
        }

        public cGCTranType(String pName)
        {
            displayname = pName;
        }

        #endregion

        #region Properties

        public String DisplayName
        {
            get { return displayname; }
            set { displayname = value; }
        }

        #endregion

        #region Fields

        private String displayname;

        #endregion


    }
}
