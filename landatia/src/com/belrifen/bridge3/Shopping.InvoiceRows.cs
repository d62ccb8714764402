namespace landatia.com.belrifen.bridge3 {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class Shopping : global::System.Data.DataSet {
        public partial class InvoiceTblRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string billingAddress1 {
                get {
                    try {
                        return ((string)(this[this.tableInvoiceTbl.billingAddress1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'billingAddress1\' in table \'InvoiceTbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInvoiceTbl.billingAddress1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string billingAddress2 {
                get {
                    try {
                        return ((string)(this[this.tableInvoiceTbl.billingAddress2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'billingAddress2\' in table \'InvoiceTbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInvoiceTbl.billingAddress2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string billingCity {
                get {
                    try {
                        return ((string)(this[this.tableInvoiceTbl.billingCityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'billingCity\' in table \'InvoiceTbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInvoiceTbl.billingCityColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string billingState {
                get {
                    try {
                        return ((string)(this[this.tableInvoiceTbl.billingStateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'billingState\' in table \'InvoiceTbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInvoiceTbl.billingStateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string billingZip {
                get {
                    try {
                        return ((string)(this[this.tableInvoiceTbl.billingZipColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'billingZip\' in table \'InvoiceTbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInvoiceTbl.billingZipColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string creditCard {
                get {
                    try {
                        return ((string)(this[this.tableInvoiceTbl.creditCardColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'creditCard\' in table \'InvoiceTbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInvoiceTbl.creditCardColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lastfour {
                get {
                    try {
                        return ((string)(this[this.tableInvoiceTbl.lastfourColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lastfour\' in table \'InvoiceTbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInvoiceTbl.lastfourColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime expDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableInvoiceTbl.expDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'expDate\' in table \'InvoiceTbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInvoiceTbl.expDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string cardHolderName {
                get {
                    try {
                        return ((string)(this[this.tableInvoiceTbl.cardHolderNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'cardHolderName\' in table \'InvoiceTbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInvoiceTbl.cardHolderNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string salesContact {
                get {
                    try {
                        return ((string)(this[this.tableInvoiceTbl.salesContactColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'salesContact\' in table \'InvoiceTbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInvoiceTbl.salesContactColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool billingOnFile {
                get {
                    try {
                        return ((bool)(this[this.tableInvoiceTbl.billingOnFileColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'billingOnFile\' in table \'InvoiceTbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInvoiceTbl.billingOnFileColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string password {
                get {
                    try {
                        return ((string)(this[this.tableInvoiceTbl.passwordColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'password\' in table \'InvoiceTbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInvoiceTbl.passwordColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string user_email {
                get {
                    try {
                        return ((string)(this[this.tableInvoiceTbl.user_emailColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'user_email\' in table \'InvoiceTbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInvoiceTbl.user_emailColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string first_name {
                get {
                    try {
                        return ((string)(this[this.tableInvoiceTbl.first_nameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'first_name\' in table \'InvoiceTbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInvoiceTbl.first_nameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string last_name {
                get {
                    try {
                        return ((string)(this[this.tableInvoiceTbl.last_nameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'last_name\' in table \'InvoiceTbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInvoiceTbl.last_nameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal subtotal {
                get {
                    try {
                        return ((decimal)(this[this.tableInvoiceTbl.subtotalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'subtotal\' in table \'InvoiceTbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInvoiceTbl.subtotalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal tax {
                get {
                    try {
                        return ((decimal)(this[this.tableInvoiceTbl.taxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'tax\' in table \'InvoiceTbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInvoiceTbl.taxColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal shipping {
                get {
                    try {
                        return ((decimal)(this[this.tableInvoiceTbl.shippingColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'shipping\' in table \'InvoiceTbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInvoiceTbl.shippingColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal total {
                get {
                    try {
                        return ((decimal)(this[this.tableInvoiceTbl.totalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'total\' in table \'InvoiceTbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInvoiceTbl.totalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ClientTblRow ClientTblRow {
                get {
                    return ((ClientTblRow)(this.GetParentRow(this.Table.ParentRelations["FK_InvoiceTbl_ClientTbl"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_InvoiceTbl_ClientTbl"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isuser_nameNull() {
                return this.IsNull(this.tableInvoiceTbl.user_nameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setuser_nameNull() {
                this[this.tableInvoiceTbl.user_nameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdateCreatedNull() {
                return this.IsNull(this.tableInvoiceTbl.dateCreatedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdateCreatedNull() {
                this[this.tableInvoiceTbl.dateCreatedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdueDateNull() {
                return this.IsNull(this.tableInvoiceTbl.dueDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdueDateNull() {
                this[this.tableInvoiceTbl.dueDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsinvoiceStatusNull() {
                return this.IsNull(this.tableInvoiceTbl.invoiceStatusColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetinvoiceStatusNull() {
                this[this.tableInvoiceTbl.invoiceStatusColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsshippingMethodNull() {
                return this.IsNull(this.tableInvoiceTbl.shippingMethodColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetshippingMethodNull() {
                this[this.tableInvoiceTbl.shippingMethodColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstrackingNumberNull() {
                return this.IsNull(this.tableInvoiceTbl.trackingNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettrackingNumberNull() {
                this[this.tableInvoiceTbl.trackingNumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isuser_address_line1Null() {
                return this.IsNull(this.tableInvoiceTbl.user_address_line1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setuser_address_line1Null() {
                this[this.tableInvoiceTbl.user_address_line1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isuser_address_line2Null() {
                return this.IsNull(this.tableInvoiceTbl.user_address_line2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setuser_address_line2Null() {
                this[this.tableInvoiceTbl.user_address_line2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isuser_address_cityNull() {
                return this.IsNull(this.tableInvoiceTbl.user_address_cityColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setuser_address_cityNull() {
                this[this.tableInvoiceTbl.user_address_cityColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isuser_address_stateNull() {
                return this.IsNull(this.tableInvoiceTbl.user_address_stateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setuser_address_stateNull() {
                this[this.tableInvoiceTbl.user_address_stateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isuser_address_zipNull() {
                return this.IsNull(this.tableInvoiceTbl.user_address_zipColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setuser_address_zipNull() {
                this[this.tableInvoiceTbl.user_address_zipColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isuser_address_countryNull() {
                return this.IsNull(this.tableInvoiceTbl.user_address_countryColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setuser_address_countryNull() {
                this[this.tableInvoiceTbl.user_address_countryColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isuser_phone_numberNull() {
                return this.IsNull(this.tableInvoiceTbl.user_phone_numberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setuser_phone_numberNull() {
                this[this.tableInvoiceTbl.user_phone_numberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iscoupon_codeNull() {
                return this.IsNull(this.tableInvoiceTbl.coupon_codeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setcoupon_codeNull() {
                this[this.tableInvoiceTbl.coupon_codeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isreferrer_emailNull() {
                return this.IsNull(this.tableInvoiceTbl.referrer_emailColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setreferrer_emailNull() {
                this[this.tableInvoiceTbl.referrer_emailColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbillingMethodNull() {
                return this.IsNull(this.tableInvoiceTbl.billingMethodColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbillingMethodNull() {
                this[this.tableInvoiceTbl.billingMethodColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbillingFrequencyNull() {
                return this.IsNull(this.tableInvoiceTbl.billingFrequencyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbillingFrequencyNull() {
                this[this.tableInvoiceTbl.billingFrequencyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbillingAmountNull() {
                return this.IsNull(this.tableInvoiceTbl.billingAmountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbillingAmountNull() {
                this[this.tableInvoiceTbl.billingAmountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbillingAddress1Null() {
                return this.IsNull(this.tableInvoiceTbl.billingAddress1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbillingAddress1Null() {
                this[this.tableInvoiceTbl.billingAddress1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbillingAddress2Null() {
                return this.IsNull(this.tableInvoiceTbl.billingAddress2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbillingAddress2Null() {
                this[this.tableInvoiceTbl.billingAddress2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbillingCityNull() {
                return this.IsNull(this.tableInvoiceTbl.billingCityColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbillingCityNull() {
                this[this.tableInvoiceTbl.billingCityColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbillingStateNull() {
                return this.IsNull(this.tableInvoiceTbl.billingStateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbillingStateNull() {
                this[this.tableInvoiceTbl.billingStateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbillingZipNull() {
                return this.IsNull(this.tableInvoiceTbl.billingZipColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbillingZipNull() {
                this[this.tableInvoiceTbl.billingZipColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscreditCardNull() {
                return this.IsNull(this.tableInvoiceTbl.creditCardColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcreditCardNull() {
                this[this.tableInvoiceTbl.creditCardColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IslastfourNull() {
                return this.IsNull(this.tableInvoiceTbl.lastfourColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetlastfourNull() {
                this[this.tableInvoiceTbl.lastfourColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsexpDateNull() {
                return this.IsNull(this.tableInvoiceTbl.expDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetexpDateNull() {
                this[this.tableInvoiceTbl.expDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscardHolderNameNull() {
                return this.IsNull(this.tableInvoiceTbl.cardHolderNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcardHolderNameNull() {
                this[this.tableInvoiceTbl.cardHolderNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssalesContactNull() {
                return this.IsNull(this.tableInvoiceTbl.salesContactColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsalesContactNull() {
                this[this.tableInvoiceTbl.salesContactColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbillingOnFileNull() {
                return this.IsNull(this.tableInvoiceTbl.billingOnFileColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbillingOnFileNull() {
                this[this.tableInvoiceTbl.billingOnFileColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspasswordNull() {
                return this.IsNull(this.tableInvoiceTbl.passwordColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpasswordNull() {
                this[this.tableInvoiceTbl.passwordColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isuser_emailNull() {
                return this.IsNull(this.tableInvoiceTbl.user_emailColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setuser_emailNull() {
                this[this.tableInvoiceTbl.user_emailColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isfirst_nameNull() {
                return this.IsNull(this.tableInvoiceTbl.first_nameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setfirst_nameNull() {
                this[this.tableInvoiceTbl.first_nameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Islast_nameNull() {
                return this.IsNull(this.tableInvoiceTbl.last_nameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setlast_nameNull() {
                this[this.tableInvoiceTbl.last_nameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssubtotalNull() {
                return this.IsNull(this.tableInvoiceTbl.subtotalColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsubtotalNull() {
                this[this.tableInvoiceTbl.subtotalColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstaxNull() {
                return this.IsNull(this.tableInvoiceTbl.taxColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettaxNull() {
                this[this.tableInvoiceTbl.taxColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsshippingNull() {
                return this.IsNull(this.tableInvoiceTbl.shippingColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetshippingNull() {
                this[this.tableInvoiceTbl.shippingColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstotalNull() {
                return this.IsNull(this.tableInvoiceTbl.totalColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettotalNull() {
                this[this.tableInvoiceTbl.totalColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public InvoiceItemTblRow[] GetInvoiceItemTblRows() {
                return ((InvoiceItemTblRow[])(this.GetChildRows(this.Table.ChildRelations["FK_InvoiceItemTbl_InvoiceTbl"])));
            }
        }
        
        public class InvoiceItemTblRow : global::System.Data.DataRow {
            private InvoiceItemTblDataTable tableInvoiceItemTbl;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal InvoiceItemTblRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableInvoiceItemTbl = ((InvoiceItemTblDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long InvoiceItemID {
                get {
                    return ((long)(this[this.tableInvoiceItemTbl.InvoiceItemIDColumn]));
                }
                set {
                    this[this.tableInvoiceItemTbl.InvoiceItemIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long InvoiceID {
                get {
                    try {
                        return ((long)(this[this.tableInvoiceItemTbl.InvoiceIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'InvoiceID\' in table \'InvoiceItemTbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInvoiceItemTbl.InvoiceIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string itemDescription {
                get {
                    try {
                        return ((string)(this[this.tableInvoiceItemTbl.itemDescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'itemDescription\' in table \'InvoiceItemTbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInvoiceItemTbl.itemDescriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal amount {
                get {
                    try {
                        return ((decimal)(this[this.tableInvoiceItemTbl.amountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'amount\' in table \'InvoiceItemTbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInvoiceItemTbl.amountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int qty {
                get {
                    try {
                        return ((int)(this[this.tableInvoiceItemTbl.qtyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'qty\' in table \'InvoiceItemTbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInvoiceItemTbl.qtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sku {
                get {
                    try {
                        return ((string)(this[this.tableInvoiceItemTbl.skuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sku\' in table \'InvoiceItemTbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInvoiceItemTbl.skuColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public InvoiceTblRow InvoiceTblRow {
                get {
                    return ((InvoiceTblRow)(this.GetParentRow(this.Table.ParentRelations["FK_InvoiceItemTbl_InvoiceTbl"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_InvoiceItemTbl_InvoiceTbl"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsInvoiceIDNull() {
                return this.IsNull(this.tableInvoiceItemTbl.InvoiceIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetInvoiceIDNull() {
                this[this.tableInvoiceItemTbl.InvoiceIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsitemDescriptionNull() {
                return this.IsNull(this.tableInvoiceItemTbl.itemDescriptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetitemDescriptionNull() {
                this[this.tableInvoiceItemTbl.itemDescriptionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsamountNull() {
                return this.IsNull(this.tableInvoiceItemTbl.amountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetamountNull() {
                this[this.tableInvoiceItemTbl.amountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsqtyNull() {
                return this.IsNull(this.tableInvoiceItemTbl.qtyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetqtyNull() {
                this[this.tableInvoiceItemTbl.qtyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsskuNull() {
                return this.IsNull(this.tableInvoiceItemTbl.skuColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetskuNull() {
                this[this.tableInvoiceItemTbl.skuColumn] = global::System.Convert.DBNull;
            }
        }
        
        public partial class NoteRow : global::System.Data.DataRow {
            private NoteDataTable tableNote;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal NoteRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableNote = ((NoteDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long noteID {
                get {
                    return ((long)(this[this.tableNote.noteIDColumn]));
                }
                set {
                    this[this.tableNote.noteIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string note {
                get {
                    try {
                        return ((string)(this[this.tableNote.noteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'note\' in table \'Note\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableNote.noteColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime dateCreated {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableNote.dateCreatedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'dateCreated\' in table \'Note\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableNote.dateCreatedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string createdBy {
                get {
                    try {
                        return ((string)(this[this.tableNote.createdByColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'createdBy\' in table \'Note\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableNote.createdByColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string user_name {
                get {
                    try {
                        return ((string)(this[this.tableNote.user_nameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'user_name\' in table \'Note\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableNote.user_nameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime dateEnded {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableNote.dateEndedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'dateEnded\' in table \'Note\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableNote.dateEndedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsnoteNull() {
                return this.IsNull(this.tableNote.noteColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetnoteNull() {
                this[this.tableNote.noteColumn] = global::System.Convert.DBNull;
            }
        }
    }
}
