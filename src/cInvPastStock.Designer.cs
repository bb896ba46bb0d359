namespace WindowsApplication2
{
    public class cInvPastStock
    {
        // Custom Variables
        private Model.Inventory invitem;
        private decimal quantity;
        private string storename;

        public cInvPastStock(Model.Inventory pItem, decimal pQuantity, string pStoreName)
        {
            this.invitem = pItem;
            this.quantity = pQuantity;
            this.storename = pStoreName;
        }

        public decimal Quantity
        {
            get { return this.quantity; }
            set { this.quantity = value; }
        }

        public string StoreName
        {
            get { return this.storename; }
            set { this.storename = value; }
        }

        public string Sku {
            get
            {
                string p = "";
                try { p = this.invitem.Sku.Trim(); } catch { };
                return p;
            }
        }

        public string Description {
            get
            {
                string p = "";
                try { p = this.invitem.Description.Trim(); } catch { };
                return p;
            }
        }

        public string Description2
        {
            get
            {
                string p = "";
                try { p = this.invitem.Description2.Trim(); } catch { };
                return p;
            }
        }

        public string Description3
        {
            get
            {
                string p = "";
                try { p = this.invitem.Description3.Trim(); } catch { };
                return p;
            }
        }

        public string Description4
        {
            get
            {
                string p = "";
                try { p = this.invitem.Description4.Trim(); } catch { };
                return p;
            }
        }

        public string Size
        {
            get
            {
                string p = "";
                try { p = this.invitem.Size.Trim(); } catch { };
                return p;
            }
        }

        public string Attribute
        {
            get
            {
                string p = "";
                try { p = this.invitem.Attribute.Trim(); } catch { };
                return p;
            }
        }

        public string Attribute2
        {
            get
            {
                string p = "";
                try { p = this.invitem.Attribute2.Trim(); } catch { };
                return p;
            }
        }

        public string Department
        {
            get
            {
                string p = "";
                try { p = this.invitem.DeptName; } catch { };
                return p;
            }
        }

        public string Category
        {
            get
            {
                string p = "";
                try { p = this.invitem.CategoryName; } catch { };
                return p;
            }
        }

        public string VendorName
        {
            get
            {
                string p = "";
                try { p = this.invitem.VendorName; } catch { };
                return p;
            }
        }

        public string VendorAbvName
        {
            get
            {
                string p = "";
                try { p = this.invitem.VendorAbvName; } catch { };
                return p;
            }
        }

        public string Dep_Cat_Sub
        {
            get
            {
                string p = "";
                try { p += this.invitem.Dep_Cat_Sub; } catch { };
                return p;
            }
        }

        public decimal Price
        {
            get
            {
                decimal p = 0;
                try { p = Helper_Classes.cConvert.ToDecimal(this.invitem.Price); } catch { };
                return p;
            }
        }

        public decimal Cost
        {
            get
            {
                decimal p = 0;
                try { p = Helper_Classes.cConvert.ToDecimal(this.invitem.Cost); } catch { };
                return p;
            }
        }

        public decimal ExtCost
        {
            get
            {
                decimal p = 0;
                try { p = this.Cost * this.quantity; } catch { };
                return p;
            }
        }

        public decimal PriceLevel1
        {
            get
            {
                decimal p = 0;
                try { p = Helper_Classes.cConvert.ToDecimal(this.invitem.PriceLevel1); } catch { };
                return p;
            }
        }

        public decimal PriceLevel2
        {
            get
            {
                decimal p = 0;
                try { p = Helper_Classes.cConvert.ToDecimal(this.invitem.PriceLevel2); } catch { };
                return p;
            }
        }

        public decimal PriceLevel3
        {
            get
            {
                decimal p = 0;
                try { p = Helper_Classes.cConvert.ToDecimal(this.invitem.PriceLevel3); } catch { };
                return p;
            }
        }

        public decimal PriceLevel4
        {
            get
            {
                decimal p = 0;
                try { p = Helper_Classes.cConvert.ToDecimal(this.invitem.PriceLevel4); } catch { };
                return p;
            }
        }

        public decimal PriceLevel5
        {
            get
            {
                decimal p = 0;
                try { p = Helper_Classes.cConvert.ToDecimal(this.invitem.PriceLevel5); } catch { };
                return p;
            }
        }
    }
}
