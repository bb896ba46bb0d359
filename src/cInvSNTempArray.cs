using System.Collections;

namespace WindowsApplication2
{
    //To hold the array list object in each gridrow tag datacontext(mSNList)
   public class cInvSNTempArray
    {
        //Lists of fields in the object
        private long podetailid ;
        private long itemnum;
        private ArrayList msnlist;

        //Constructor
        public cInvSNTempArray()
        {
            // Zero means no PO line has been assigned yet.
            podetailid  = 0;
            itemnum = 0;
            // Starts with an empty list so readers of mSNList get no null before any serial is
            // added; the setter can still replace it with null.
            msnlist = new ArrayList();
        }
        //To hold value of the PO detail id in the gridrow tag
        public long PODetailId
        {
            get { return podetailid ; }
            set {podetailid  = value; }
        }
        //To hold value of the Itemnum
        public long ItemNum
        {
            get { return itemnum ; }
            set { itemnum  = value; }
        }
        //To hold the value of the msnlist
        public ArrayList mSNList
        {
            get { return msnlist; }
            set { msnlist  = value; }
        }
    }
}
