/*
 * Two plain data holders for the wizards. cChangeConfirm records one proposed change to an item:
 * its number and description, the field changed, the old and new values as text, and a confirm
 * flag. cChangeBoolean pairs a boolean with its text form. Neither class holds any logic beyond
 * its constructor defaults, so callers fill and read the properties directly.
 */
using DevExpress.XtraBars;
using IdeaBlade.Util;
using IdeaBlade.Persistence;
using WindowsApplication2;
using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace WindowsApplication2.Wizards
{
    #region ChangeConfirm
    public class cChangeConfirm
    {
        /// <summary>
        /// Nullable so that "no item number yet" can be told apart from a real number; the
        /// constructor leaves it null.
        /// </summary>
        private long? itemnum;
        private string itemdesc;
        private string fieldname;
        private string oldvalue;
        private string newvalue;
        private bool confirm;

        #region ChangeConfirmCreator
        public cChangeConfirm()
        {
            this.itemnum = null;
            // Text fields start as empty strings rather than null, so callers can compare or join
            // them without null checks.
            this.itemdesc = "";
            this.fieldname = "";
            this.oldvalue = "";
            this.newvalue = "";
            // A new record counts as confirmed until a caller clears the flag.
            this.confirm = true;
        }
        #endregion ChangeConfirmCreator

        #region ChangeConfirmProperties
        public long? ItemNum
        {
            get { return this.itemnum; }
            set { this.itemnum = value; }
        }
        public string ItemDesc
        {
            get { return this.itemdesc; }
            set { this.itemdesc = value; }
        }
        public string FieldName
        {
            get { return this.fieldname; }
            set { this.fieldname = value; }
        }
        public string OldValue
        {
            get { return this.oldvalue; }
            set { this.oldvalue = value; }
        }
        public string NewValue
        {
            get { return this.newvalue; }
            set { this.newvalue = value; }
        }
        public bool Confirm
        {
            get { return this.confirm; }
            set { this.confirm = value; }
        }
        #endregion JobDetailProperties
    }
    #endregion ChangeConfirm


    public class cChangeBoolean
    {
        private bool valuebool;
        private string valuestring;


        #region ChangeOptionsCreator
        /// <summary>
        /// Sets both fields from aSet so they match: true gives ValueBool true and ValueString
        /// "True", false gives false and "False".
        /// </summary>
        public cChangeBoolean(bool aSet)
        {
            if (aSet)
            {
                this.valuebool = true;
                this.valuestring = "True";
            }
            else
            {
                this.valuebool = false;
                this.valuestring = "False";
            }

        }
        #endregion ChangeOptionsCreator

        #region ChangeOptionsProperties

        /// <summary>
        /// Each setter writes only its own field; after construction nothing keeps ValueBool and
        /// ValueString in step, so a caller changing one must set the other too.
        /// </summary>
        public bool ValueBool
        {
            get { return this.valuebool; }
            set { this.valuebool = value; }
        }
        public string ValueString
        {
            get { return this.valuestring; }
            set { this.valuestring = value; }
        }
 
        #endregion JobDetailProperties

    }


}
