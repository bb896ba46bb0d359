/*
 * Holds a customer's street address, city, state, zip and tax group as plain fields with get/set
 * properties. It is either filled with empty values or copied once from a Model.CustomerAddress
 * entity. After that the properties change freely and the entity is never touched again.
 */
namespace WindowsApplication2.Helper_Classes {
    public class cCustomerAddress {
        private string zip;
        private string city;
        private string state;
        private string address1;
        private string address2;
        private long? customeraddressid;
        private long? taxgroupid;
        private string taxgroupname;

        /// <summary>
        /// A new, unsaved address: the address strings start empty rather than null and the id has
        /// no value. TaxGroupId and TaxGroupName stay null.
        /// </summary>
        public cCustomerAddress() {
            this.address1 = "";
            this.address2 = "";
            this.city = "";
            this.state = "";
            this.zip = "";
            this.customeraddressid = new long?();
        }

        /// <summary>
        /// Copies the entity's values. CustomerAddressId always ends up with a value here, taken
        /// from the entity's Id.
        /// </summary>
        public cCustomerAddress(Model.CustomerAddress pCustAddress) {
            this.address1 = pCustAddress.Address1;
            this.address2 = pCustAddress.Address2;
            this.city = pCustAddress.City;
            this.state = pCustAddress.State;
            this.zip = pCustAddress.Zip;
            this.customeraddressid = new long?(pCustAddress.Id);
            this.taxgroupid = pCustAddress.TaxGroupId;
            // TaxGroupName is read through the related TaxGroups record only when TaxGroupId has a
            // value. Otherwise the name stays null.
            if (pCustAddress.TaxGroupId.HasValue) {
                this.taxgroupname = pCustAddress.TaxGroups.TaxGroup;
            }
        }

        public string Address1 {
            get {
                return this.address1;
            }
            set {
                this.address1 = value;
            }
        }

        public string Address2 {
            get {
                return this.address2;
            }
            set {
                this.address2 = value;
            }
        }

        public string City {
            get {
                return this.city;
            }
            set {
                this.city = value;
            }
        }

        /// <summary>
        /// This id has no value after the parameterless constructor, and holds the entity's Id
        /// after the copying one.
        /// </summary>
        public long? CustomerAddressId {
            get {
                return this.customeraddressid;
            }
            set {
                this.customeraddressid = value;
            }
        }

        public string State {
            get {
                return this.state;
            }
            set {
                this.state = value;
            }
        }

        public long? TaxGroupId {
            get {
                return this.taxgroupid;
            }
            set {
                this.taxgroupid = value;
            }
        }

        /// <summary>
        /// The setters do not keep this name in step with TaxGroupId. Changing one leaves the other
        /// as it was.
        /// </summary>
        public string TaxGroupName {
            get {
                return this.taxgroupname;
            }
            set {
                this.taxgroupname = value;
            }
        }

        public string Zip {
            get {
                return this.zip;
            }
            set {
                this.zip = value;
            }
        }
    }
}
