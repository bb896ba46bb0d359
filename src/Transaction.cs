using System.Xml.Serialization;


/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
public class Transaction {
    
    private TransactionReceipt[] receiptField;
    
    private TransactionZout[] zoutField;
    
    private TransactionTransferOrder[] transferOrderField;
    
    private TransactionSalesOrder[] salesOrderField;
    
    private TransactionSoTender[] soTenderField;
    
    private TransactionPurchaseOrder[] purchaseOrderField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Receipt")]
    public TransactionReceipt[] Receipt {
        get {
            return this.receiptField;
        }
        set {
            this.receiptField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Z-out")]
    public TransactionZout[] Zout {
        get {
            return this.zoutField;
        }
        set {
            this.zoutField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("TransferOrder")]
    public TransactionTransferOrder[] TransferOrder {
        get {
            return this.transferOrderField;
        }
        set {
            this.transferOrderField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("SalesOrder")]
    public TransactionSalesOrder[] SalesOrder {
        get {
            return this.salesOrderField;
        }
        set {
            this.salesOrderField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("SoTender")]
    public TransactionSoTender[] SoTender {
        get {
            return this.soTenderField;
        }
        set {
            this.soTenderField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("PurchaseOrder")]
    public TransactionPurchaseOrder[] PurchaseOrder {
        get {
            return this.purchaseOrderField;
        }
        set {
            this.purchaseOrderField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class TransactionReceiptEmployee {
    
    private string usernameField;
    
    /// <remarks/>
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

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class TransactionReceiptCustomer {
    
    private string firstNameField;
    
    /// <remarks/>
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

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class TransactionReceiptDetailSerialNumber {
    
    private string snField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string SN {
        get {
            return this.snField;
        }
        set {
            this.snField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class TransactionReceiptTender {
    
    private string tenderTypeField;
    
    private decimal amountField;
    
    private string cardTypeField;
    
    private string cardNumField;
    
    private string cardHolderNameField;
    
    private string approvalCodeField;
    
    private bool approvalCodeFieldSpecified;
    
    private string transNumField;
    
    private bool transNumFieldSpecified;
    
    private string timeStampField;
    
    private string tokenField;
    
    private string textResponseField;
    
    private string acqRefDataField;
    
    private string processDataField;
    
    private string invoiceNumberField;
    
    private bool invoiceNumberFieldSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string TenderType {
        get {
            return this.tenderTypeField;
        }
        set {
            this.tenderTypeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public decimal Amount {
        get {
            return this.amountField;
        }
        set {
            this.amountField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string CardType {
        get {
            return this.cardTypeField;
        }
        set {
            this.cardTypeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string CardNum {
        get {
            return this.cardNumField;
        }
        set {
            this.cardNumField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string CardHolderName {
        get {
            return this.cardHolderNameField;
        }
        set {
            this.cardHolderNameField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ApprovalCode {
        get {
            return this.approvalCodeField;
        }
        set {
            this.approvalCodeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ApprovalCodeSpecified {
        get {
            return this.approvalCodeFieldSpecified;
        }
        set {
            this.approvalCodeFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string TransNum {
        get {
            return this.transNumField;
        }
        set {
            this.transNumField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TransNumSpecified {
        get {
            return this.transNumFieldSpecified;
        }
        set {
            this.transNumFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string TimeStamp {
        get {
            return this.timeStampField;
        }
        set {
            this.timeStampField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Token {
        get {
            return this.tokenField;
        }
        set {
            this.tokenField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string TextResponse {
        get {
            return this.textResponseField;
        }
        set {
            this.textResponseField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string AcqRefData {
        get {
            return this.acqRefDataField;
        }
        set {
            this.acqRefDataField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ProcessData {
        get {
            return this.processDataField;
        }
        set {
            this.processDataField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string InvoiceNumber {
        get {
            return this.invoiceNumberField;
        }
        set {
            this.invoiceNumberField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool InvoiceNumberSpecified {
        get {
            return this.invoiceNumberFieldSpecified;
        }
        set {
            this.invoiceNumberFieldSpecified = value;
        }
    }
}
