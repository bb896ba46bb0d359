/*
 * Holds one description string, set by the constructor and changeable through Description2, with
 * no checks or conversion.
 */
namespace WindowsApplication2.Helper_Classes
{
    public class cInvDesc2
    {

        public cInvDesc2(string desc2)
        {
            Description2 = desc2;
        }

        private string _description2;
        public string Description2
        {
            get { 
                return _description2; 
            }
            set
            {
                _description2 = value;
            }
        }
    }
}
