namespace landatia.com.belrifen.bridge3 {
    using System;
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AuthorizeDotNetRequest))]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://bridge3.belrifen.com/")]
    [System.Diagnostics.DebuggerStepThrough()]
    public class Request {
        
        private string phoneField;
        
        private string customerIDField;
        
        private string customerIPField;
        
        private string customerEmailField;
        
        private bool emailCustomerField;
        
        private string invoiceNumField;
        
        private string descriptionField;
        
        private Address billingAddressField;
        
        private Address shippingAddressField;
        
        private decimal amountField;
        
        private System.Nullable<decimal> taxField;
        
        private System.Nullable<decimal> freightField;
        
        private string cardNumberField;
        
        private string cardCodeField;
        
        public string Phone {
            get {
                return this.phoneField;
            }
            set {
                this.phoneField = value;
            }
        }
        
        public string CustomerID {
            get {
                return this.customerIDField;
            }
            set {
                this.customerIDField = value;
            }
        }
        
        public string CustomerIP {
            get {
                return this.customerIPField;
            }
            set {
                this.customerIPField = value;
            }
        }
        
        public string CustomerEmail {
            get {
                return this.customerEmailField;
            }
            set {
                this.customerEmailField = value;
            }
        }
        
        public bool EmailCustomer {
            get {
                return this.emailCustomerField;
            }
            set {
                this.emailCustomerField = value;
            }
        }
        
        public string InvoiceNum {
            get {
                return this.invoiceNumField;
            }
            set {
                this.invoiceNumField = value;
            }
        }
        
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        public Address BillingAddress {
            get {
                return this.billingAddressField;
            }
            set {
                this.billingAddressField = value;
            }
        }
        
        public Address ShippingAddress {
            get {
                return this.shippingAddressField;
            }
            set {
                this.shippingAddressField = value;
            }
        }
        
        public decimal Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> Tax {
            get {
                return this.taxField;
            }
            set {
                this.taxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> Freight {
            get {
                return this.freightField;
            }
            set {
                this.freightField = value;
            }
        }
        
        public string CardNumber {
            get {
                return this.cardNumberField;
            }
            set {
                this.cardNumberField = value;
            }
        }
        
        public string CardCode {
            get {
                return this.cardCodeField;
            }
            set {
                this.cardCodeField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://bridge3.belrifen.com/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThrough()]
    public class AuthorizeDotNetRequest : Request {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://bridge3.belrifen.com/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThrough()]
    public class Address {
        
        private string firstNameField;
        
        private string lastNameField;
        
        private string address1Field;
        
        private string address2Field;
        
        private string cityField;
        
        private string stateField;
        
        private string zipField;
        
        private string countryField;
        
        public string FirstName {
            get {
                return this.firstNameField;
            }
            set {
                this.firstNameField = value;
            }
        }
        
        public string LastName {
            get {
                return this.lastNameField;
            }
            set {
                this.lastNameField = value;
            }
        }
        
        public string Address1 {
            get {
                return this.address1Field;
            }
            set {
                this.address1Field = value;
            }
        }
        
        public string Address2 {
            get {
                return this.address2Field;
            }
            set {
                this.address2Field = value;
            }
        }
        
        public string City {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
            }
        }
        
        public string State {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
        
        public string Zip {
            get {
                return this.zipField;
            }
            set {
                this.zipField = value;
            }
        }
        
        public string Country {
            get {
                return this.countryField;
            }
            set {
                this.countryField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://bridge3.belrifen.com/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThrough()]
    public class DetailedInvoice {
        
        private InvoiceItem[] itemsField;
        
        private long invoiceIDField;
        
        private string usernameField;
        
        private System.DateTime datecreatedField;
        
        private System.DateTime datedueField;
        
        private string invoicestatusField;
        
        private decimal amountField;
        
        public InvoiceItem[] items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        public long invoiceID {
            get {
                return this.invoiceIDField;
            }
            set {
                this.invoiceIDField = value;
            }
        }
        
        public string username {
            get {
                return this.usernameField;
            }
            set {
                this.usernameField = value;
            }
        }
        
        public System.DateTime datecreated {
            get {
                return this.datecreatedField;
            }
            set {
                this.datecreatedField = value;
            }
        }
        
        public System.DateTime datedue {
            get {
                return this.datedueField;
            }
            set {
                this.datedueField = value;
            }
        }
        
        public string invoicestatus {
            get {
                return this.invoicestatusField;
            }
            set {
                this.invoicestatusField = value;
            }
        }
        
        public decimal amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://bridge3.belrifen.com/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThrough()]
    public class InvoiceItem {
        
        private string itemDescriptionField;
        
        private string skuField;
        
        private decimal amountField;
        
        private int qtyField;
        
        private int weightField;
        
        public string itemDescription {
            get {
                return this.itemDescriptionField;
            }
            set {
                this.itemDescriptionField = value;
            }
        }
        
        public string sku {
            get {
                return this.skuField;
            }
            set {
                this.skuField = value;
            }
        }
        
        public decimal amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
        
        public int qty {
            get {
                return this.qtyField;
            }
            set {
                this.qtyField = value;
            }
        }
        
        public int weight {
            get {
                return this.weightField;
            }
            set {
                this.weightField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://bridge3.belrifen.com/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThrough()]
    public class Invoice {
        
        private long invoiceIDField;
        
        private string usernameField;
        
        private System.Nullable<System.DateTime> datecreatedField;
        
        private System.Nullable<System.DateTime> datedueField;
        
        private string invoicestatusField;
        
        private System.Nullable<decimal> amountField;
        
        public long invoiceID {
            get {
                return this.invoiceIDField;
            }
            set {
                this.invoiceIDField = value;
            }
        }
        
        public string username {
            get {
                return this.usernameField;
            }
            set {
                this.usernameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> datecreated {
            get {
                return this.datecreatedField;
            }
            set {
                this.datecreatedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> datedue {
            get {
                return this.datedueField;
            }
            set {
                this.datedueField = value;
            }
        }
        
        public string invoicestatus {
            get {
                return this.invoicestatusField;
            }
            set {
                this.invoicestatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
    }
}
