/*
 * Serializable holder for one change option: the field it applies to, a modifier and the option to
 * set, all kept as strings that start empty. The class carries no logic, so its meaning lies
 * entirely with the code that fills and reads it.
 */
using System;
using DevExpress.XtraBars;
using IdeaBlade.Util;
using IdeaBlade.Persistence;
using WindowsApplication2.Helper_Classes;
using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace WindowsApplication2.Wizards
{
    #region ChangeOptions
    /// <summary>
    /// Marks the type for the runtime's serializers; all three fields are strings, so every field
    /// can be serialized as it stands.
    /// </summary>
    [Serializable]
    public class cChangeOptions
    {
        private string fieldname;
        private string setoption;
        private string modifier;



        #region ChangeOptionsCreator
        /// <summary>
        /// Empty strings rather than null let callers compare or join the values without null
        /// checks.
        /// </summary>
        public cChangeOptions()
        {
            this.fieldname = "";
            this.modifier = "";
            this.setoption = "";
        }
        #endregion ChangeOptionsCreator

        #region ChangeOptionsProperties

        public string FieldName
        {
            get { return this.fieldname; }
            set { this.fieldname = value; }
        }
        public string Modifier
        {
            get { return this.modifier; }
            set { this.modifier = value; }
        }
        public string SetOption
        {
            get { return this.setoption; }
            set { this.setoption = value; }
        }
        #endregion JobDetailProperties
    }
    #endregion ChangeOptions
}
