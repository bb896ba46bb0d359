/*
 * Holds a description string and a field string, read and replaced through plain properties with
 * no checks.
 */
namespace WindowsApplication2.Wizards{
    public class cSaleCouponFilter{
        private string filterdescription;
        private string filterfield;

        /// <summary>
        /// Both strings start empty rather than null, so readers get an empty string until a setter
        /// runs.
        /// </summary>
        public cSaleCouponFilter() {
            this.filterdescription="";
            this.filterfield="";
        }

        public string FilterDescription
        {
            get { return this.filterdescription; }
            set { this.filterdescription = value; }
        }

        public string FilterField
        {
            get { return this.filterfield; }
            set { this.filterfield = value; }
        }
    }
}
