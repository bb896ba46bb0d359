/*
 * Wraps one column name string, which is empty when built with no argument and can be set through
 * the constructor or ColName.
 */
namespace WindowsApplication2.Wizards
{
    public class cColNames
    {
        public cColNames()
        {
            colname = "";
        }

        public cColNames(string colname)
        {
            this.colname = colname;
        }


        private string colname;

        public string ColName
        {
            get { return colname; }
            set { colname = value; }
        }


    }
}
