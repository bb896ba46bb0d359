using System;
using System.Xml.Serialization;
using System.Xml.Schema;

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
public partial class Receipt 
{
	
	private string receiptTypeField;
	
	private string receiptTimeField;

	private string cashierUsernameField;
	
	private ReceiptEmployee[] sales_AssociatesField;
	
	private ReceiptCustomer customerField;
	
	private ReceiptDetail2[] detailsField;
	
	private decimal subTotalField;

	private string receiptDiscAmtField;

	private decimal subTotalAdjField;
	
	private decimal taxField;
	
	private decimal totalField;
	
	private ReceiptTender2[] tendersField;
	
	private string storeNameField;
	
	private string wkstNameField;
	
	private ushort receiptNumField;
	
	public string ReceiptType {
		get {
			return this.receiptTypeField;
		}
		set {
			this.receiptTypeField = value;
		}
	}

	public string ReceiptTime
	{
		get
		{
			return this.receiptTimeField;
		}
		set
		{
			this.receiptTimeField = value;
		}
	}

	public string CashierUsername
	{
		get
		{
			return this.cashierUsernameField;
		}
		set
		{
			this.cashierUsernameField = value;
		}
	}

	[System.Xml.Serialization.XmlArrayItemAttribute("Employee", IsNullable=false)]
	public ReceiptEmployee[] Sales_Associates {
		get {
			return this.sales_AssociatesField;
		}
		set {
			this.sales_AssociatesField = value;
		}
	}
	
	public ReceiptCustomer Customer {
		get {
			return this.customerField;
		}
		set {
			this.customerField = value;
		}
	}
	
	[System.Xml.Serialization.XmlArrayItemAttribute("Detail", IsNullable=false)]
	public ReceiptDetail2[] Details {
		get {
			return this.detailsField;
		}
		set {
			this.detailsField = value;
		}
	}
	
	public decimal SubTotal {
		get {
			return this.subTotalField;
		}
		set {
			this.subTotalField = value;
		}
	}
	
	public string ReceiptDiscAmt {
		get {
			return this.receiptDiscAmtField;
		}
		set {
			this.receiptDiscAmtField = value;
		}
	}

    public decimal SubTotalAdj
    {
        get
        {
            return this.subTotalAdjField;
        }
        set
        {
            this.subTotalAdjField = value;
        }
    }

    public decimal Tax
    {
        get
        {
            return this.taxField;
        }
        set
        {
            this.taxField = value;
        }
    }

	public decimal Total {
		get {
			return this.totalField;
		}
		set {
			this.totalField = value;
		}
	}
	
	[System.Xml.Serialization.XmlArrayItemAttribute("Tender", IsNullable=false)]
	public ReceiptTender2[] Tenders {
		get {
			return this.tendersField;
		}
		set {
			this.tendersField = value;
		}
	}
	
	[System.Xml.Serialization.XmlAttributeAttribute()]
	public string StoreName {
		get {
			return this.storeNameField;
		}
		set {
			this.storeNameField = value;
		}
	}
	
	[System.Xml.Serialization.XmlAttributeAttribute()]
	public string WkstName {
		get {
			return this.wkstNameField;
		}
		set {
			this.wkstNameField = value;
		}
	}
	
	[System.Xml.Serialization.XmlAttributeAttribute()]
	public ushort ReceiptNum {
		get {
			return this.receiptNumField;
		}
		set {
			this.receiptNumField = value;
		}
	}
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public partial class ReceiptEmployee 
{
	
	private string usernameField;
	
	[System.Xml.Serialization.XmlAttributeAttribute()]
	public string Username {
		get {
			return this.usernameField;
		}
		set {
			this.usernameField = value;
		}
	}
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public partial class ReceiptCustomer 
{
	
	private string firstNameField;
	
	[System.Xml.Serialization.XmlAttributeAttribute()]
	public string FirstName {
		get {
			return this.firstNameField;
		}
		set {
			this.firstNameField = value;
		}
	}
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public partial class ReceiptDetail2 
{
	
	private string barcodeField;
	
	private string descriptionField;
	
	private decimal origPriceField;
	
	private string discountPercField;
	
	private decimal priceField;
	
	private long quantityField;
	
	private decimal extPriceField;
	
	[System.Xml.Serialization.XmlAttributeAttribute()]
	public string Barcode {
		get {
			return this.barcodeField;
		}
		set {
			this.barcodeField = value;
		}
	}
	
	[System.Xml.Serialization.XmlAttributeAttribute()]
	public string Description {
		get {
			return this.descriptionField;
		}
		set {
			this.descriptionField = value;
		}
	}
	
	[System.Xml.Serialization.XmlAttributeAttribute()]
	public decimal OrigPrice {
		get {
			return this.origPriceField;
		}
		set {
			this.origPriceField = value;
		}
	}
	
	[System.Xml.Serialization.XmlAttributeAttribute()]
	public string DiscountPerc {
		get {
			return this.discountPercField;
		}
		set {
			this.discountPercField = value;
		}
	}
	
	[System.Xml.Serialization.XmlAttributeAttribute()]
	public decimal Price {
		get {
			return this.priceField;
		}
		set {
			this.priceField = value;
		}
	}
	
	[System.Xml.Serialization.XmlAttributeAttribute()]
	public long Quantity {
		get {
			return this.quantityField;
		}
		set {
			this.quantityField = value;
		}
	}
	
	[System.Xml.Serialization.XmlAttributeAttribute()]
	public decimal ExtPrice {
		get {
			return this.extPriceField;
		}
		set {
			this.extPriceField = value;
		}
	}
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public partial class ReceiptTender2 
{
	
	private string tenderTypeField;
	
	private decimal amountField;
	
	[System.Xml.Serialization.XmlAttributeAttribute()]
	public string TenderType {
		get {
			return this.tenderTypeField;
		}
		set {
			this.tenderTypeField = value;
		}
	}
	
	[System.Xml.Serialization.XmlAttributeAttribute()]
	public decimal Amount {
		get {
			return this.amountField;
		}
		set {
			this.amountField = value;
		}
	}
}
