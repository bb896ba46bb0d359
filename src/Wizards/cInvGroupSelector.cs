/*
 * Holds a snapshot of an inventory group's id, display name and address fields, read once in the
 * constructor, plus a Selected flag that starts false. Selected is the only value that can change
 * afterwards; all other properties are read-only.
 */
namespace WindowsApplication2.Wizards {
    public class cInvGroupSelector {
        private bool selected;
        private long invgroupid;
        private string storename;
        private string address1;
        private string citystatezip;
        /// <summary>
        /// The fields take pGroup's values at construction, so later reassignments of that group's
        /// properties do not show up here.
        /// </summary>
        public cInvGroupSelector(Model.InvGroup pGroup) {
            selected = false;
            invgroupid = pGroup.InvGroupId;
            storename = pGroup.DisplayName;
            address1 = pGroup.Address1;
            citystatezip = pGroup.CityStateZip;
        }
        public bool Selected {
            get {
                return selected;
            }
            set {
                selected = value;
            }
        }
        public long InvGroupId {
            get {
                return invgroupid;
            }
        }
        public string StoreName {
            get {
                return storename;
            }
        }
        public string Address1 {
            get {
                return address1;
            }
        }
        public string CityStateZip {
            get {
                return citystatezip;
            }
        }
    }
}
