/*
 * Gives each column of one InvoiceTbl row a typed property, so callers read and write strings,
 * decimals, a DateTime and a bool instead of the untyped objects the DataRow indexer returns.
 * Every getter fetches this[column] through the tableInvoiceTbl field and casts it. When the cell
 * holds DBNull, the cast raises an InvalidCastException, which the getter turns into a
 * StrongTypingException naming the column and table. Database null is tested and stored through
 * the paired IsXNull and SetXNull methods, so a caller checks IsXNull before reading a column that
 * may be empty. The ClientTblRow property follows the FK_InvoiceTbl_ClientTbl relation of the
 * owning table to reach the parent client row.
 */
namespace mivatia.com.belrifen.bridge3 {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Data;
    
    
    [DesignerCategoryAttribute("code")]
    [XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [XmlRootAttribute("Shopping")]
    public partial class Shopping : DataSet {
        public partial class InvoiceTblRow : DataRow {

            /// <summary>
            /// DebuggerNonUserCode makes the debugger step over these accessors when Just My Code
            /// is on, so stepping lands in the calling code. The same attribute is on every member
            /// below and does not change what the code does at run time.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public string user_address_line1 {
                get {
                    try {
                        // The cast from object succeeds for any stored string, including the empty
                        // string, which is returned as is. A DBNull cell fails here because
                        // DBNull.Value is not a string, so "" and database null stay distinct
                        // values.
                        return ((string)(this[this.tableInvoiceTbl.user_address_line1Column]));
                    }
                    catch (InvalidCastException e) {
                        // The original exception is kept as the inner exception. The message
                        // carries the column name user_address_line1 and the table InvoiceTbl,
                        // which is how a log tells which of the many similar properties was read
                        // while null.
                        throw new StrongTypingException("The value for column \'user_address_line1\' in table \'InvoiceTbl\' is DBNull.", e);
                    }
                }
                set {
                    // Assigning goes through the DataRow indexer, which raises the table's
                    // ColumnChanging and ColumnChanged events and enforces the column's own
                    // settings. An unchanged row becomes Modified after the write.
                    this[this.tableInvoiceTbl.user_address_line1Column] = value;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public string user_address_line2 {
                get {
                    try {
                        return ((string)(this[this.tableInvoiceTbl.user_address_line2Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'user_address_line2\' in table \'InvoiceTbl\' is DBNull.", e);
                    }
                }
                set {
                    // Storing an empty string is not the same as calling
                    // Setuser_address_line2Null. The first leaves IsNull false and the getter
                    // returning "". The second stores DBNull and makes the getter throw.
                    this[this.tableInvoiceTbl.user_address_line2Column] = value;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public string user_address_city {
                get {
                    try {
                        return ((string)(this[this.tableInvoiceTbl.user_address_cityColumn]));
                    }
                    catch (InvalidCastException e) {
                        // Only InvalidCastException is wrapped. Other failures from the indexer,
                        // such as an ArgumentException for a column that does not belong to this
                        // row's table, pass through to the caller unchanged.
                        throw new StrongTypingException("The value for column \'user_address_city\' in table \'InvoiceTbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInvoiceTbl.user_address_cityColumn] = value;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public string user_address_state {
                get {
                    try {
                        // The getter and setter do no format or length check on the text. Any
                        // limit, such as a MaxLength, would come from the column's own settings,
                        // enforced by the indexer on write.
                        return ((string)(this[this.tableInvoiceTbl.user_address_stateColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'user_address_state\' in table \'InvoiceTbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInvoiceTbl.user_address_stateColumn] = value;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public string user_address_zip {
                get {
                    try {
                        // The value is kept as a string, so leading zeros survive a round trip.
                        // For example, "02115" reads back as "02115", where a numeric type would
                        // hold 2115.
                        return ((string)(this[this.tableInvoiceTbl.user_address_zipColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'user_address_zip\' in table \'InvoiceTbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInvoiceTbl.user_address_zipColumn] = value;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public string user_address_country {
                get {
                    try {
                        return ((string)(this[this.tableInvoiceTbl.user_address_countryColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'user_address_country\' in table \'InvoiceTbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInvoiceTbl.user_address_countryColumn] = value;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public string user_phone_number {
                get {
                    try {
                        return ((string)(this[this.tableInvoiceTbl.user_phone_numberColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'user_phone_number\' in table \'InvoiceTbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInvoiceTbl.user_phone_numberColumn] = value;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public string coupon_code {
                get {
                    try {
                        // Writing coupon_code changes only this cell. No amount column such as
                        // subtotal or total is recomputed here, so any effect on the amounts has
                        // to be written by the caller.
                        return ((string)(this[this.tableInvoiceTbl.coupon_codeColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'coupon_code\' in table \'InvoiceTbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInvoiceTbl.coupon_codeColumn] = value;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public string referrer_email {
                get {
                    try {
                        return ((string)(this[this.tableInvoiceTbl.referrer_emailColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'referrer_email\' in table \'InvoiceTbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInvoiceTbl.referrer_emailColumn] = value;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public string billingMethod {
                get {
                    try {
                        return ((string)(this[this.tableInvoiceTbl.billingMethodColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'billingMethod\' in table \'InvoiceTbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInvoiceTbl.billingMethodColumn] = value;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public string billingFrequency {
                get {
                    try {
                        return ((string)(this[this.tableInvoiceTbl.billingFrequencyColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'billingFrequency\' in table \'InvoiceTbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInvoiceTbl.billingFrequencyColumn] = value;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public decimal billingAmount {
                get {
                    try {
                        // Casting the boxed cell to decimal is an unboxing, which needs a boxed
                        // decimal. A DBNull cell cannot be unboxed and throws, so an empty amount
                        // never reads as 0. A caller that wants 0 must check IsbillingAmountNull
                        // and supply it.
                        return ((decimal)(this[this.tableInvoiceTbl.billingAmountColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'billingAmount\' in table \'InvoiceTbl\' is DBNull.", e);
                    }
                }
                set {
                    // The decimal is boxed when passed to the object indexer and keeps its scale.
                    // For example, 12.50m and 12.5m compare equal, but they print as "12.50" and
                    // "12.5".
                    this[this.tableInvoiceTbl.billingAmountColumn] = value;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public string billingAddress1 {
                get {
                    try {
                        // The billing address columns are separate cells from the user_address
                        // columns above. Writing one set never copies into the other, so a row can
                        // hold two different addresses.
                        return ((string)(this[this.tableInvoiceTbl.billingAddress1Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'billingAddress1\' in table \'InvoiceTbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInvoiceTbl.billingAddress1Column] = value;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public string billingAddress2 {
                get {
                    try {
                        return ((string)(this[this.tableInvoiceTbl.billingAddress2Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'billingAddress2\' in table \'InvoiceTbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInvoiceTbl.billingAddress2Column] = value;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public string billingCity {
                get {
                    try {
                        return ((string)(this[this.tableInvoiceTbl.billingCityColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'billingCity\' in table \'InvoiceTbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInvoiceTbl.billingCityColumn] = value;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public string billingState {
                get {
                    try {
                        return ((string)(this[this.tableInvoiceTbl.billingStateColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'billingState\' in table \'InvoiceTbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInvoiceTbl.billingStateColumn] = value;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public string billingZip {
                get {
                    try {
                        return ((string)(this[this.tableInvoiceTbl.billingZipColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'billingZip\' in table \'InvoiceTbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInvoiceTbl.billingZipColumn] = value;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public string creditCard {
                get {
                    try {
                        // Like the other string getters, this returns the stored text exactly.
                        // Whatever the caller last assigned, full or partial, is what comes back.
                        return ((string)(this[this.tableInvoiceTbl.creditCardColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'creditCard\' in table \'InvoiceTbl\' is DBNull.", e);
                    }
                }
                set {
                    // Writing creditCard touches only this cell. lastfour is an independent column
                    // and is not derived or updated here, so keeping the two in step is left to
                    // the caller.
                    this[this.tableInvoiceTbl.creditCardColumn] = value;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public string lastfour {
                get {
                    try {
                        return ((string)(this[this.tableInvoiceTbl.lastfourColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'lastfour\' in table \'InvoiceTbl\' is DBNull.", e);
                    }
                }
                set {
                    // Held as text, so a value such as "0042" keeps its leading zeros when read
                    // back.
                    this[this.tableInvoiceTbl.lastfourColumn] = value;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public System.DateTime expDate {
                get {
                    try {
                        // The global:: prefix makes the cast resolve to the framework's
                        // System.DateTime even if another type or namespace named System is in
                        // scope. Unboxing a DBNull cell throws, so there is no DateTime.MinValue
                        // fallback for a missing date.
                        return ((global::System.DateTime)(this[this.tableInvoiceTbl.expDateColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'expDate\' in table \'InvoiceTbl\' is DBNull.", e);
                    }
                }
                set {
                    // The DateTime is boxed into the cell as given. Later reads return that value
                    // until it is overwritten or cleared with SetexpDateNull.
                    this[this.tableInvoiceTbl.expDateColumn] = value;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public string cardHolderName {
                get {
                    try {
                        return ((string)(this[this.tableInvoiceTbl.cardHolderNameColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'cardHolderName\' in table \'InvoiceTbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInvoiceTbl.cardHolderNameColumn] = value;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public string salesContact {
                get {
                    try {
                        return ((string)(this[this.tableInvoiceTbl.salesContactColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'salesContact\' in table \'InvoiceTbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInvoiceTbl.salesContactColumn] = value;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public bool billingOnFile {
                get {
                    try {
                        // Unboxing to bool throws on DBNull rather than returning false. A row
                        // where this flag holds DBNull therefore cannot be read as false; test
                        // IsbillingOnFileNull first and decide what null means.
                        return ((bool)(this[this.tableInvoiceTbl.billingOnFileColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'billingOnFile\' in table \'InvoiceTbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInvoiceTbl.billingOnFileColumn] = value;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public string password {
                get {
                    try {
                        // The accessor applies no transformation in either direction. The string
                        // written through the setter is the string later returned by the getter.
                        return ((string)(this[this.tableInvoiceTbl.passwordColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'password\' in table \'InvoiceTbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInvoiceTbl.passwordColumn] = value;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public string user_email {
                get {
                    try {
                        return ((string)(this[this.tableInvoiceTbl.user_emailColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'user_email\' in table \'InvoiceTbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInvoiceTbl.user_emailColumn] = value;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public string first_name {
                get {
                    try {
                        // first_name and last_name are separate cells with separate null checks. A
                        // caller that joins them must check Isfirst_nameNull and Islast_nameNull,
                        // or either read can throw.
                        return ((string)(this[this.tableInvoiceTbl.first_nameColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'first_name\' in table \'InvoiceTbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInvoiceTbl.first_nameColumn] = value;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public string last_name {
                get {
                    try {
                        return ((string)(this[this.tableInvoiceTbl.last_nameColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'last_name\' in table \'InvoiceTbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInvoiceTbl.last_nameColumn] = value;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public decimal subtotal {
                get {
                    try {
                        // subtotal, tax, shipping and total are independent cells, and nothing
                        // here checks that total equals subtotal + tax + shipping. For example,
                        // changing subtotal from 100.00 to 90.00 leaves total at its earlier value
                        // until the caller writes it.
                        return ((decimal)(this[this.tableInvoiceTbl.subtotalColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'subtotal\' in table \'InvoiceTbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInvoiceTbl.subtotalColumn] = value;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public decimal tax {
                get {
                    try {
                        // Each amount getter throws on its own DBNull, so code that sums several
                        // amounts needs one IsNull check per column it reads.
                        return ((decimal)(this[this.tableInvoiceTbl.taxColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'tax\' in table \'InvoiceTbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInvoiceTbl.taxColumn] = value;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public decimal shipping {
                get {
                    try {
                        return ((decimal)(this[this.tableInvoiceTbl.shippingColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'shipping\' in table \'InvoiceTbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInvoiceTbl.shippingColumn] = value;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public decimal total {
                get {
                    try {
                        // total is read as stored, not computed from the other amounts at read
                        // time.
                        return ((decimal)(this[this.tableInvoiceTbl.totalColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'total\' in table \'InvoiceTbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInvoiceTbl.totalColumn] = value;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public string billingCountry {
                get {
                    try {
                        return ((string)(this[this.tableInvoiceTbl.billingCountryColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'billingCountry\' in table \'InvoiceTbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInvoiceTbl.billingCountryColumn] = value;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public ClientTblRow ClientTblRow {
                get {
                    // GetParentRow finds the ClientTblRow whose key values match this row's
                    // foreign key values under the named relation. It returns null when no parent
                    // matches, for example when those foreign key cells hold DBNull. The relation
                    // is looked up by name on each call, so a mismatch in that name is not caught
                    // by the compiler.
                    return ((ClientTblRow)(this.GetParentRow(this.Table.ParentRelations["FK_InvoiceTbl_ClientTbl"])));
                }
                set {
                    // SetParentRow copies the parent's key values into this row's foreign key
                    // columns. Passing null writes DBNull into them, so the invoice row no longer
                    // points to any client.
                    this.SetParentRow(value, this.Table.ParentRelations["FK_InvoiceTbl_ClientTbl"]);
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public bool Isuser_nameNull() {
                // IsNull returns true when the cell holds DBNull and does not throw. This is the
                // way to probe a column before calling a getter that would throw on the same cell.
                return this.IsNull(this.tableInvoiceTbl.user_nameColumn);
            }
            
            [DebuggerNonUserCodeAttribute()]
            public void Setuser_nameNull() {
                // System.Convert.DBNull is the same DBNull.Value singleton the getters fail on.
                // After this call Isuser_nameNull returns true until a non-null value is written.
                this[this.tableInvoiceTbl.user_nameColumn] = System.Convert.DBNull;
            }
            
            [DebuggerNonUserCodeAttribute()]
            public bool IsdateCreatedNull() {
                // The IsNull and SetNull pair marks an absent value with DBNull whatever the
                // column's type, so no sentinel value is needed to mean "no value".
                return this.IsNull(this.tableInvoiceTbl.dateCreatedColumn);
            }
            
            [DebuggerNonUserCodeAttribute()]
            public void SetdateCreatedNull() {
                // Writing DBNull goes through the same indexer as the typed setters. The same
                // ColumnChanging and ColumnChanged events fire, and the row's state changes in the
                // same way.
                this[this.tableInvoiceTbl.dateCreatedColumn] = System.Convert.DBNull;
            }
            
            [DebuggerNonUserCodeAttribute()]
            public bool IsdueDateNull() {
                return this.IsNull(this.tableInvoiceTbl.dueDateColumn);
            }
            
            [DebuggerNonUserCodeAttribute()]
            public void SetdueDateNull() {
                this[this.tableInvoiceTbl.dueDateColumn] = System.Convert.DBNull;
            }
            
            [DebuggerNonUserCodeAttribute()]
            public bool IsinvoiceStatusNull() {
                return this.IsNull(this.tableInvoiceTbl.invoiceStatusColumn);
            }
            
            [DebuggerNonUserCodeAttribute()]
            public void SetinvoiceStatusNull() {
                this[this.tableInvoiceTbl.invoiceStatusColumn] = System.Convert.DBNull;
            }
            
            [DebuggerNonUserCodeAttribute()]
            public bool IsshippingMethodNull() {
                return this.IsNull(this.tableInvoiceTbl.shippingMethodColumn);
            }
            
            [DebuggerNonUserCodeAttribute()]
            public void SetshippingMethodNull() {
                this[this.tableInvoiceTbl.shippingMethodColumn] = System.Convert.DBNull;
            }
            
            [DebuggerNonUserCodeAttribute()]
            public bool IstrackingNumberNull() {
                return this.IsNull(this.tableInvoiceTbl.trackingNumberColumn);
            }
            
            [DebuggerNonUserCodeAttribute()]
            public void SettrackingNumberNull() {
                this[this.tableInvoiceTbl.trackingNumberColumn] = System.Convert.DBNull;
            }
            
            [DebuggerNonUserCodeAttribute()]
            public bool Isuser_address_line1Null() {
                // Pairs with the user_address_line1 property. When this returns true that getter
                // throws StrongTypingException, and when it returns false the getter returns the
                // stored string.
                return this.IsNull(this.tableInvoiceTbl.user_address_line1Column);
            }
            
            [DebuggerNonUserCodeAttribute()]
            public void Setuser_address_line1Null() {
                this[this.tableInvoiceTbl.user_address_line1Column] = System.Convert.DBNull;
            }
            
            [DebuggerNonUserCodeAttribute()]
            public bool Isuser_address_line2Null() {
                return this.IsNull(this.tableInvoiceTbl.user_address_line2Column);
            }
            
            [DebuggerNonUserCodeAttribute()]
            public void Setuser_address_line2Null() {
                this[this.tableInvoiceTbl.user_address_line2Column] = System.Convert.DBNull;
            }
            
            [DebuggerNonUserCodeAttribute()]
            public bool Isuser_address_cityNull() {
                return this.IsNull(this.tableInvoiceTbl.user_address_cityColumn);
            }
            
            [DebuggerNonUserCodeAttribute()]
            public void Setuser_address_cityNull() {
                this[this.tableInvoiceTbl.user_address_cityColumn] = System.Convert.DBNull;
            }
            
            [DebuggerNonUserCodeAttribute()]
            public bool Isuser_address_stateNull() {
                return this.IsNull(this.tableInvoiceTbl.user_address_stateColumn);
            }
            
            [DebuggerNonUserCodeAttribute()]
            public void Setuser_address_stateNull() {
                this[this.tableInvoiceTbl.user_address_stateColumn] = System.Convert.DBNull;
            }
            
            [DebuggerNonUserCodeAttribute()]
            public bool Isuser_address_zipNull() {
                return this.IsNull(this.tableInvoiceTbl.user_address_zipColumn);
            }
            
            [DebuggerNonUserCodeAttribute()]
            public void Setuser_address_zipNull() {
                this[this.tableInvoiceTbl.user_address_zipColumn] = System.Convert.DBNull;
            }
            
            [DebuggerNonUserCodeAttribute()]
            public bool Isuser_address_countryNull() {
                return this.IsNull(this.tableInvoiceTbl.user_address_countryColumn);
            }
            
            [DebuggerNonUserCodeAttribute()]
            public void Setuser_address_countryNull() {
                this[this.tableInvoiceTbl.user_address_countryColumn] = System.Convert.DBNull;
            }
            
            [DebuggerNonUserCodeAttribute()]
            public bool Isuser_phone_numberNull() {
                return this.IsNull(this.tableInvoiceTbl.user_phone_numberColumn);
            }
            
            [DebuggerNonUserCodeAttribute()]
            public void Setuser_phone_numberNull() {
                this[this.tableInvoiceTbl.user_phone_numberColumn] = System.Convert.DBNull;
            }
            
            [DebuggerNonUserCodeAttribute()]
            public bool Iscoupon_codeNull() {
                // A row can hold either "" or DBNull in coupon_code. Only DBNull makes this return
                // true, so a check using this method treats "" as a present value.
                return this.IsNull(this.tableInvoiceTbl.coupon_codeColumn);
            }
            
            [DebuggerNonUserCodeAttribute()]
            public void Setcoupon_codeNull() {
                this[this.tableInvoiceTbl.coupon_codeColumn] = System.Convert.DBNull;
            }
            
            [DebuggerNonUserCodeAttribute()]
            public bool Isreferrer_emailNull() {
                return this.IsNull(this.tableInvoiceTbl.referrer_emailColumn);
            }
            
            [DebuggerNonUserCodeAttribute()]
            public void Setreferrer_emailNull() {
                this[this.tableInvoiceTbl.referrer_emailColumn] = System.Convert.DBNull;
            }
            
            [DebuggerNonUserCodeAttribute()]
            public bool IsbillingMethodNull() {
                return this.IsNull(this.tableInvoiceTbl.billingMethodColumn);
            }
            
            [DebuggerNonUserCodeAttribute()]
            public void SetbillingMethodNull() {
                this[this.tableInvoiceTbl.billingMethodColumn] = System.Convert.DBNull;
            }
            
            [DebuggerNonUserCodeAttribute()]
            public bool IsbillingFrequencyNull() {
                return this.IsNull(this.tableInvoiceTbl.billingFrequencyColumn);
            }
            
            [DebuggerNonUserCodeAttribute()]
            public void SetbillingFrequencyNull() {
                this[this.tableInvoiceTbl.billingFrequencyColumn] = System.Convert.DBNull;
            }
            
            [DebuggerNonUserCodeAttribute()]
            public bool IsbillingAmountNull() {
                // This is the way to test billingAmount for absence without catching an exception.
                // On a row where it returns true, reading billingAmount throws.
                return this.IsNull(this.tableInvoiceTbl.billingAmountColumn);
            }
            
            [DebuggerNonUserCodeAttribute()]
            public void SetbillingAmountNull() {
                // After this call billingAmount throws until a decimal is assigned. Assigning 0m
                // makes IsbillingAmountNull false again, so 0 and null remain distinct states.
                this[this.tableInvoiceTbl.billingAmountColumn] = System.Convert.DBNull;
            }
            
            [DebuggerNonUserCodeAttribute()]
            public bool IsbillingAddress1Null() {
                return this.IsNull(this.tableInvoiceTbl.billingAddress1Column);
            }
            
            [DebuggerNonUserCodeAttribute()]
            public void SetbillingAddress1Null() {
                this[this.tableInvoiceTbl.billingAddress1Column] = System.Convert.DBNull;
            }
            
            [DebuggerNonUserCodeAttribute()]
            public bool IsbillingAddress2Null() {
                return this.IsNull(this.tableInvoiceTbl.billingAddress2Column);
            }
            
            [DebuggerNonUserCodeAttribute()]
            public void SetbillingAddress2Null() {
                this[this.tableInvoiceTbl.billingAddress2Column] = System.Convert.DBNull;
            }
            
            [DebuggerNonUserCodeAttribute()]
            public bool IsbillingCityNull() {
                return this.IsNull(this.tableInvoiceTbl.billingCityColumn);
            }
            
            [DebuggerNonUserCodeAttribute()]
            public void SetbillingCityNull() {
                this[this.tableInvoiceTbl.billingCityColumn] = System.Convert.DBNull;
            }
            
            [DebuggerNonUserCodeAttribute()]
            public bool IsbillingStateNull() {
                return this.IsNull(this.tableInvoiceTbl.billingStateColumn);
            }
            
            [DebuggerNonUserCodeAttribute()]
            public void SetbillingStateNull() {
                this[this.tableInvoiceTbl.billingStateColumn] = System.Convert.DBNull;
            }
            
            [DebuggerNonUserCodeAttribute()]
            public bool IsbillingZipNull() {
                return this.IsNull(this.tableInvoiceTbl.billingZipColumn);
            }
            
            [DebuggerNonUserCodeAttribute()]
            public void SetbillingZipNull() {
                this[this.tableInvoiceTbl.billingZipColumn] = System.Convert.DBNull;
            }
            
            [DebuggerNonUserCodeAttribute()]
            public bool IscreditCardNull() {
                return this.IsNull(this.tableInvoiceTbl.creditCardColumn);
            }
            
            [DebuggerNonUserCodeAttribute()]
            public void SetcreditCardNull() {
                // Clears only creditCard. lastfour keeps its value, so a row can report
                // IscreditCardNull as true while IslastfourNull is false.
                this[this.tableInvoiceTbl.creditCardColumn] = System.Convert.DBNull;
            }
            
            [DebuggerNonUserCodeAttribute()]
            public bool IslastfourNull() {
                return this.IsNull(this.tableInvoiceTbl.lastfourColumn);
            }
            
            [DebuggerNonUserCodeAttribute()]
            public void SetlastfourNull() {
                this[this.tableInvoiceTbl.lastfourColumn] = System.Convert.DBNull;
            }
            
            [DebuggerNonUserCodeAttribute()]
            public bool IsexpDateNull() {
                // expDate is a DateTime that cannot be unboxed from DBNull. This check is the way
                // to tell a missing expiry from a stored one before reading the property.
                return this.IsNull(this.tableInvoiceTbl.expDateColumn);
            }
            
            [DebuggerNonUserCodeAttribute()]
            public void SetexpDateNull() {
                this[this.tableInvoiceTbl.expDateColumn] = System.Convert.DBNull;
            }
            
            [DebuggerNonUserCodeAttribute()]
            public bool IscardHolderNameNull() {
                return this.IsNull(this.tableInvoiceTbl.cardHolderNameColumn);
            }
            
            [DebuggerNonUserCodeAttribute()]
            public void SetcardHolderNameNull() {
                this[this.tableInvoiceTbl.cardHolderNameColumn] = System.Convert.DBNull;
            }
            
            [DebuggerNonUserCodeAttribute()]
            public bool IssalesContactNull() {
                return this.IsNull(this.tableInvoiceTbl.salesContactColumn);
            }
            
            [DebuggerNonUserCodeAttribute()]
            public void SetsalesContactNull() {
                this[this.tableInvoiceTbl.salesContactColumn] = System.Convert.DBNull;
            }
            
            [DebuggerNonUserCodeAttribute()]
            public bool IsbillingOnFileNull() {
                // Together with the bool property, the flag has three states: true, false and
                // DBNull. Only this method tells the third state apart without an exception.
                return this.IsNull(this.tableInvoiceTbl.billingOnFileColumn);
            }
            
            [DebuggerNonUserCodeAttribute()]
            public void SetbillingOnFileNull() {
                this[this.tableInvoiceTbl.billingOnFileColumn] = System.Convert.DBNull;
            }
            
            [DebuggerNonUserCodeAttribute()]
            public bool IspasswordNull() {
                return this.IsNull(this.tableInvoiceTbl.passwordColumn);
            }
            
            [DebuggerNonUserCodeAttribute()]
            public void SetpasswordNull() {
                this[this.tableInvoiceTbl.passwordColumn] = System.Convert.DBNull;
            }
            
            [DebuggerNonUserCodeAttribute()]
            public bool Isuser_emailNull() {
                return this.IsNull(this.tableInvoiceTbl.user_emailColumn);
            }
            
            [DebuggerNonUserCodeAttribute()]
            public void Setuser_emailNull() {
                this[this.tableInvoiceTbl.user_emailColumn] = System.Convert.DBNull;
            }
            
            [DebuggerNonUserCodeAttribute()]
            public bool Isfirst_nameNull() {
                return this.IsNull(this.tableInvoiceTbl.first_nameColumn);
            }
            
            [DebuggerNonUserCodeAttribute()]
            public void Setfirst_nameNull() {
                this[this.tableInvoiceTbl.first_nameColumn] = System.Convert.DBNull;
            }
            
            [DebuggerNonUserCodeAttribute()]
            public bool Islast_nameNull() {
                return this.IsNull(this.tableInvoiceTbl.last_nameColumn);
            }
            
            [DebuggerNonUserCodeAttribute()]
            public void Setlast_nameNull() {
                this[this.tableInvoiceTbl.last_nameColumn] = System.Convert.DBNull;
            }
            
            [DebuggerNonUserCodeAttribute()]
            public bool IssubtotalNull() {
                // Before adding up amounts, check IssubtotalNull, IstaxNull and IsshippingNull.
                // For example, with subtotal 100.00, tax 8.00 and shipping DBNull, reading
                // shipping throws, so the caller must choose to treat it as 0 or stop.
                return this.IsNull(this.tableInvoiceTbl.subtotalColumn);
            }
            
            [DebuggerNonUserCodeAttribute()]
            public void SetsubtotalNull() {
                this[this.tableInvoiceTbl.subtotalColumn] = System.Convert.DBNull;
            }
            
            [DebuggerNonUserCodeAttribute()]
            public bool IstaxNull() {
                return this.IsNull(this.tableInvoiceTbl.taxColumn);
            }
            
            [DebuggerNonUserCodeAttribute()]
            public void SettaxNull() {
                this[this.tableInvoiceTbl.taxColumn] = System.Convert.DBNull;
            }
            
            [DebuggerNonUserCodeAttribute()]
            public bool IsshippingNull() {
                return this.IsNull(this.tableInvoiceTbl.shippingColumn);
            }
            
            [DebuggerNonUserCodeAttribute()]
            public void SetshippingNull() {
                this[this.tableInvoiceTbl.shippingColumn] = System.Convert.DBNull;
            }
            
            [DebuggerNonUserCodeAttribute()]
            public bool IstotalNull() {
                return this.IsNull(this.tableInvoiceTbl.totalColumn);
            }
            
            [DebuggerNonUserCodeAttribute()]
            public void SettotalNull() {
                // Clears only total. subtotal, tax and shipping keep their values, and nothing
                // recomputes total from them.
                this[this.tableInvoiceTbl.totalColumn] = System.Convert.DBNull;
            }
            
            [DebuggerNonUserCodeAttribute()]
            public bool IsbillingCountryNull() {
                return this.IsNull(this.tableInvoiceTbl.billingCountryColumn);
            }
            
            [DebuggerNonUserCodeAttribute()]
            public void SetbillingCountryNull() {
                // Clears only billingCountry. user_address_country is a separate cell and is not
                // affected.
                this[this.tableInvoiceTbl.billingCountryColumn] = System.Convert.DBNull;
            }
        }
    }

}

#pragma warning restore 1591
