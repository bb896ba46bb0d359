/*
 * Carries four values together (a description, an item number, a price and a continue flag), each
 * behind a plain get/set property with no validation.
 */
namespace WindowsApplication2
{
    public class cFlashItemPromptResult
    {
        string description;
        string itemnumber;
        decimal price;
        bool iscontinue;

        /// <summary>
        /// Starts both strings empty rather than null, the price at zero and the flag false, so a
        /// fresh instance reads as a blank, not-continuing result.
        /// </summary>
        public cFlashItemPromptResult()
        {
            description = "";
            itemnumber = "";
            price = 0;
            iscontinue = false; 
        }

        public string Description
        {
            get { return this.description; }
            set { this.description = value; }
        }

        public string ItemNumber
        {
            get { return this.itemnumber; }
            set { this.itemnumber = value; }
        }

        public decimal Price
        {
            get { return this.price; }
            set { this.price = value; }
        }

        public bool isContinue
        {
            get { return this.iscontinue; }
            set { this.iscontinue = value; }
        }
    }
}
