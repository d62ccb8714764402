/*
 * Holds part of a typed DataSet with two tables: a client table, whose schema InitClass builds
 * column by column with keys, required flags and length limits, and an invoice table, which
 * exposes its columns as properties along with typed add, find, index and enumerate helpers. Each
 * table constructor runs BeginInit, InitClass and EndInit in that order, so the column fields are
 * assigned before any row can be added or any accessor is read. AddInvoiceTblRow links the tables
 * by copying the value at position 1 of a client row, which InitClass makes user_name, into the
 * invoice row's second column. Row changes on the client table are re-raised as typed events after
 * the base DataTable events fire.
 */
namespace landatia.com.belrifen.bridge3 {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class Shopping : global::System.Data.DataSet {

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class ClientTblDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            /// <summary>
            /// Columns are added in a fixed order, and that order sets each column's index: id is 0
            /// and user_name is 1, and so on down the list. Code that fills or reads rows by
            /// position, such as the invoice adder that reads a client row at index 1, depends on
            /// this order. Inserting or moving a column here shifts every index after it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // MappingType.Element makes each column serialize as a child XML element rather
                // than an attribute, and the null expression means the value is stored, not
                // computed.
                this.columnid = new global::System.Data.DataColumn("id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnuser_name = new global::System.Data.DataColumn("user_name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuser_name);
                this.columnuser_password = new global::System.Data.DataColumn("user_password", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuser_password);
                this.columnuser_email = new global::System.Data.DataColumn("user_email", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuser_email);
                this.columnfirst_name = new global::System.Data.DataColumn("first_name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfirst_name);
                this.columnlast_name = new global::System.Data.DataColumn("last_name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlast_name);
                this.columnregistration_date = new global::System.Data.DataColumn("registration_date", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnregistration_date);
                this.columnuser_address_line1 = new global::System.Data.DataColumn("user_address_line1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuser_address_line1);
                this.columnuser_address_line2 = new global::System.Data.DataColumn("user_address_line2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuser_address_line2);
                this.columnuser_address_city = new global::System.Data.DataColumn("user_address_city", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuser_address_city);
                this.columnuser_address_state = new global::System.Data.DataColumn("user_address_state", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuser_address_state);
                this.columnuser_address_zip = new global::System.Data.DataColumn("user_address_zip", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuser_address_zip);
                this.columnuser_address_country = new global::System.Data.DataColumn("user_address_country", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuser_address_country);
                this.columnuser_phone_number = new global::System.Data.DataColumn("user_phone_number", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuser_phone_number);
                this.columnaccount_type = new global::System.Data.DataColumn("account_type", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaccount_type);
                this.columnaccount_status = new global::System.Data.DataColumn("account_status", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaccount_status);
                this.columnregistration_ip = new global::System.Data.DataColumn("registration_ip", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnregistration_ip);
                this.columnregistered_device_id = new global::System.Data.DataColumn("registered_device_id", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnregistered_device_id);
                this.columnsecurity_key = new global::System.Data.DataColumn("security_key", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsecurity_key);
                this.columncoupon_code = new global::System.Data.DataColumn("coupon_code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncoupon_code);
                this.columnreferrer_email = new global::System.Data.DataColumn("referrer_email", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnreferrer_email);
                this.columnwaiting_to_start_trial = new global::System.Data.DataColumn("waiting_to_start_trial", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnwaiting_to_start_trial);
                this.columnemail_verified = new global::System.Data.DataColumn("email_verified", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnemail_verified);
                this.columnsubscription_charge_date = new global::System.Data.DataColumn("subscription_charge_date", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsubscription_charge_date);
                this.columnpda = new global::System.Data.DataColumn("pda", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpda);
                this.columnpdaOther = new global::System.Data.DataColumn("pdaOther", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpdaOther);
                this.columnscanner = new global::System.Data.DataColumn("scanner", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnscanner);
                this.columnscannerOther = new global::System.Data.DataColumn("scannerOther", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnscannerOther);
                this.columndevice_quantity = new global::System.Data.DataColumn("device_quantity", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndevice_quantity);
                this.columnisInTrial = new global::System.Data.DataColumn("isInTrial", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnisInTrial);
                this.columnupdate_path = new global::System.Data.DataColumn("update_path", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnupdate_path);
                this.columnpaidReferral = new global::System.Data.DataColumn("paidReferral", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpaidReferral);
                this.columnliability_agreement_flag = new global::System.Data.DataColumn("liability_agreement_flag", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnliability_agreement_flag);
                this.columnbeta_tester_flag = new global::System.Data.DataColumn("beta_tester_flag", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbeta_tester_flag);
                this.columnforce_install_flag = new global::System.Data.DataColumn("force_install_flag", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnforce_install_flag);
                this.columnbillingMethod = new global::System.Data.DataColumn("billingMethod", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbillingMethod);
                this.columnbillingFrequency = new global::System.Data.DataColumn("billingFrequency", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbillingFrequency);
                this.columnbillingAmount = new global::System.Data.DataColumn("billingAmount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbillingAmount);
                this.columnbillingAddress1 = new global::System.Data.DataColumn("billingAddress1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbillingAddress1);
                this.columnbillingAddress2 = new global::System.Data.DataColumn("billingAddress2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbillingAddress2);
                this.columnbillingCity = new global::System.Data.DataColumn("billingCity", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbillingCity);
                this.columnbillingState = new global::System.Data.DataColumn("billingState", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbillingState);
                this.columnbillingZip = new global::System.Data.DataColumn("billingZip", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbillingZip);
                this.columnlastfour = new global::System.Data.DataColumn("lastfour", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlastfour);
                this.columnexpDate = new global::System.Data.DataColumn("expDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnexpDate);
                this.columncardHolderName = new global::System.Data.DataColumn("cardHolderName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncardHolderName);
                this.columnsalesContact = new global::System.Data.DataColumn("salesContact", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsalesContact);
                this.columncreditCard = new global::System.Data.DataColumn("creditCard", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncreditCard);
                this.columnserviceLevel = new global::System.Data.DataColumn("serviceLevel", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnserviceLevel);
                // Passing true as the last argument marks this unique constraint as the primary
                // key, so Rows.Find on this table searches by user_name rather than by id. Adding
                // a second row with the same user_name throws a ConstraintException.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnuser_name}, true));
                // id is generated by the table, cannot be null and is read-only, so callers leave
                // it unset and cannot overwrite it once the row is in the table.
                this.columnid.AutoIncrement = true;
                this.columnid.AllowDBNull = false;
                this.columnid.ReadOnly = true;
                // user_name is required and unique, which matches the primary-key constraint
                // above; a row with a null user_name cannot be added.
                this.columnuser_name.AllowDBNull = false;
                this.columnuser_name.Unique = true;
                this.columnuser_name.MaxLength = 255;
                // The password column is the only required string column besides user_name, so a
                // row without it is rejected when it is added.
                this.columnuser_password.AllowDBNull = false;
                this.columnuser_password.MaxLength = 255;
                // MaxLength applies only to string columns, and assigning a longer string throws
                // an ArgumentException. For example, most columns here allow 255 characters, so a
                // 256-character email is rejected at assignment.
                this.columnuser_email.MaxLength = 255;
                this.columnfirst_name.MaxLength = 255;
                this.columnlast_name.MaxLength = 255;
                this.columnuser_address_line1.MaxLength = 255;
                this.columnuser_address_line2.MaxLength = 255;
                this.columnuser_address_city.MaxLength = 255;
                this.columnuser_address_state.MaxLength = 255;
                this.columnuser_address_zip.MaxLength = 255;
                this.columnuser_address_country.MaxLength = 255;
                this.columnuser_phone_number.MaxLength = 255;
                this.columnaccount_type.MaxLength = 255;
                this.columnaccount_status.MaxLength = 255;
                // registration_ip is capped at 16 characters, well below the 255 used elsewhere.
                this.columnregistration_ip.MaxLength = 16;
                this.columnregistered_device_id.MaxLength = 255;
                this.columnsecurity_key.MaxLength = 255;
                this.columncoupon_code.MaxLength = 255;
                // referrer_email allows only 50 characters, while user_email allows 255, so the
                // same address can fit one column and be rejected by the other.
                this.columnreferrer_email.MaxLength = 50;
                this.columnpda.MaxLength = 255;
                // pdaOther is set to 3255 characters, much larger than its sibling scannerOther,
                // which stays at 255.
                this.columnpdaOther.MaxLength = 3255;
                this.columnscanner.MaxLength = 255;
                this.columnscannerOther.MaxLength = 255;
                this.columnupdate_path.MaxLength = 500;
                this.columnbillingMethod.MaxLength = 255;
                this.columnbillingFrequency.MaxLength = 255;
                this.columnbillingAddress1.MaxLength = 255;
                this.columnbillingAddress2.MaxLength = 255;
                this.columnbillingCity.MaxLength = 255;
                // Tight limits: billingState takes at most 2 characters, so "CA" fits and "CAL"
                // throws. billingZip takes 20 characters and lastfour takes 4.
                this.columnbillingState.MaxLength = 2;
                this.columnbillingZip.MaxLength = 20;
                this.columnlastfour.MaxLength = 4;
                this.columncardHolderName.MaxLength = 255;
                this.columnsalesContact.MaxLength = 255;
                this.columncreditCard.MaxLength = 255;
                this.columnserviceLevel.MaxLength = 50;
            }

            /// <summary>
            /// NewRow builds its row through NewRowFromBuilder below, so the cast to ClientTblRow
            /// always succeeds. The returned row is detached until a caller adds it to Rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ClientTblRow NewClientTblRow() {
                return ((ClientTblRow)(this.NewRow()));
            }

            /// <summary>
            /// DataTable calls this whenever it needs a row, which is why every row in this table
            /// is a ClientTblRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ClientTblRow(builder);
            }
            
            /// <summary>
            /// GetRowType tells DataTable which type to use when it creates row arrays, such as the
            /// result of Select, so those arrays hold ClientTblRow elements.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ClientTblRow);
            }
            
            /// <summary>
            /// The base handler runs first, so plain DataTable.RowChanged subscribers are notified
            /// before the typed event. The typed event is raised only when it has subscribers, with
            /// the row cast to ClientTblRow and the original action passed through.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.ClientTblRowChanged != null)) {
                    this.ClientTblRowChanged(this, new ClientTblRowChangeEvent(((ClientTblRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised before a change is committed; an exception thrown by a subscriber here
            /// propagates out of the row edit that triggered it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.ClientTblRowChanging != null)) {
                    this.ClientTblRowChanging(this, new ClientTblRowChangeEvent(((ClientTblRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Follows the same order as the change handlers: the base event fires first, then the
            /// typed deleted event, if anything is subscribed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.ClientTblRowDeleted != null)) {
                    this.ClientTblRowDeleted(this, new ClientTblRowChangeEvent(((ClientTblRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Fires before a row is deleted, with the same base-then-typed order as the other
            /// handlers.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.ClientTblRowDeleting != null)) {
                    this.ClientTblRowDeleting(this, new ClientTblRowChangeEvent(((ClientTblRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Rows.Remove deletes the row and drops it from the collection at once, so no
            /// Deleted-state row is left to be sent to a database. To record a deletion, call
            /// Delete on the row instead. Removing a row that is not in this table throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveClientTblRow(ClientTblRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Builds the XML schema type used when this table is serialized on its own. It
            /// registers the whole DataSet's schema in the supplied set, then describes the table
            /// as any XML Schema content followed by one diffgram element, plus two fixed
            /// attributes that name the DataSet namespace and this table's type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // A fresh Shopping instance is built on each call only to read its schema and
                // namespace; no data from the caller's DataSet is involved.
                Shopping ds = new Shopping();
                xs.Add(ds.GetSchemaSerializable());
                // The first wildcard allows zero to unbounded elements from the XML Schema
                // namespace, because decimal.MaxValue stands for unbounded here. Lax processing
                // validates only the elements whose schema is known.
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                // The second wildcard requires exactly one element from the diffgram namespace;
                // MaxOccurs keeps its default of 1.
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                // A fixed attribute value means a serialized table must carry exactly this DataSet
                // namespace, tying the XML back to the Shopping schema.
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                // tableTypeName lets a reader of the schema match the XML back to
                // ClientTblDataTable by name.
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "ClientTblDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                return type;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class InvoiceTblDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// Each column field is assigned during construction and then only read through the
            /// matching Column property below. Their declaration order matches the ItemArray order
            /// in AddInvoiceTblRow, with invoiceID first and user_name second.
            /// </summary>
            private global::System.Data.DataColumn columninvoiceID;
            
            private global::System.Data.DataColumn columnuser_name;
            
            private global::System.Data.DataColumn columndateCreated;
            
            private global::System.Data.DataColumn columndueDate;
            
            private global::System.Data.DataColumn columninvoiceStatus;
            
            private global::System.Data.DataColumn columnshippingMethod;
            
            private global::System.Data.DataColumn columntrackingNumber;
            
            private global::System.Data.DataColumn columnuser_address_line1;
            
            private global::System.Data.DataColumn columnuser_address_line2;
            
            private global::System.Data.DataColumn columnuser_address_city;
            
            private global::System.Data.DataColumn columnuser_address_state;
            
            private global::System.Data.DataColumn columnuser_address_zip;
            
            private global::System.Data.DataColumn columnuser_address_country;
            
            private global::System.Data.DataColumn columnuser_phone_number;
            
            private global::System.Data.DataColumn columncoupon_code;
            
            private global::System.Data.DataColumn columnreferrer_email;
            
            private global::System.Data.DataColumn columnbillingMethod;
            
            private global::System.Data.DataColumn columnbillingFrequency;
            
            private global::System.Data.DataColumn columnbillingAmount;
            
            private global::System.Data.DataColumn columnbillingAddress1;
            
            private global::System.Data.DataColumn columnbillingAddress2;
            
            private global::System.Data.DataColumn columnbillingCity;
            
            private global::System.Data.DataColumn columnbillingState;
            
            private global::System.Data.DataColumn columnbillingZip;
            
            private global::System.Data.DataColumn columncreditCard;
            
            private global::System.Data.DataColumn columnlastfour;
            
            private global::System.Data.DataColumn columnexpDate;
            
            private global::System.Data.DataColumn columncardHolderName;
            
            private global::System.Data.DataColumn columnsalesContact;
            
            private global::System.Data.DataColumn columnbillingOnFile;
            
            private global::System.Data.DataColumn columnpassword;
            
            private global::System.Data.DataColumn columnuser_email;
            
            private global::System.Data.DataColumn columnfirst_name;
            
            private global::System.Data.DataColumn columnlast_name;
            
            private global::System.Data.DataColumn columnsubtotal;
            
            private global::System.Data.DataColumn columntax;
            
            private global::System.Data.DataColumn columnshipping;
            
            private global::System.Data.DataColumn columntotal;

            /// <summary>
            /// These four delegate fields hold the subscribers for the four typed invoice row
            /// events. Each one is changed only through the add and remove accessors of its event
            /// further down.
            /// </summary>
            private InvoiceTblRowChangeEventHandler ae;

            private InvoiceTblRowChangeEventHandler af;

            private InvoiceTblRowChangeEventHandler ag;

            private InvoiceTblRowChangeEventHandler ah;

            /// <summary>
            /// The default constructor names the table InvoiceTbl and builds its schema. BeginInit
            /// and EndInit bracket InitClass so that DataTable defers part of its setup until all
            /// columns are in place.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public InvoiceTblDataTable() {
                this.TableName = "InvoiceTbl";

                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Copies table-level settings from an existing table without building columns, since
            /// InitClass is not called here. table must belong to a DataSet, because each
            /// comparison reads table.DataSet and would throw a NullReferenceException otherwise.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal InvoiceTblDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                // CaseSensitive, Locale and Namespace are copied only when they differ from the
                // owning DataSet's values. A value equal to the DataSet's is left unset, so this
                // table keeps following the DataSet if it changes later.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their string names rather than by reference, so two
                // separate CultureInfo objects for the same culture count as equal and are not
                // copied.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                // Prefix and MinimumCapacity are copied without any comparison.
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            /// <summary>
            /// Each column property returns the field assigned during construction. These
            /// properties give callers the exact DataColumn objects of this instance for building
            /// expressions, bindings or lookups, with no need to look columns up by name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn invoiceIDColumn {
                get {
                    return this.columninvoiceID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn user_nameColumn {
                get {
                    return this.columnuser_name;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dateCreatedColumn {
                get {
                    return this.columndateCreated;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dueDateColumn {
                get {
                    return this.columndueDate;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn invoiceStatusColumn {
                get {
                    return this.columninvoiceStatus;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn shippingMethodColumn {
                get {
                    return this.columnshippingMethod;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn trackingNumberColumn {
                get {
                    return this.columntrackingNumber;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn user_address_line1Column {
                get {
                    return this.columnuser_address_line1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn user_address_line2Column {
                get {
                    return this.columnuser_address_line2;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn user_address_cityColumn {
                get {
                    return this.columnuser_address_city;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn user_address_stateColumn {
                get {
                    return this.columnuser_address_state;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn user_address_zipColumn {
                get {
                    return this.columnuser_address_zip;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn user_address_countryColumn {
                get {
                    return this.columnuser_address_country;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn user_phone_numberColumn {
                get {
                    return this.columnuser_phone_number;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn coupon_codeColumn {
                get {
                    return this.columncoupon_code;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn referrer_emailColumn {
                get {
                    return this.columnreferrer_email;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn billingMethodColumn {
                get {
                    return this.columnbillingMethod;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn billingFrequencyColumn {
                get {
                    return this.columnbillingFrequency;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn billingAmountColumn {
                get {
                    return this.columnbillingAmount;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn billingAddress1Column {
                get {
                    return this.columnbillingAddress1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn billingAddress2Column {
                get {
                    return this.columnbillingAddress2;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn billingCityColumn {
                get {
                    return this.columnbillingCity;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn billingStateColumn {
                get {
                    return this.columnbillingState;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn billingZipColumn {
                get {
                    return this.columnbillingZip;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn creditCardColumn {
                get {
                    return this.columncreditCard;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lastfourColumn {
                get {
                    return this.columnlastfour;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn expDateColumn {
                get {
                    return this.columnexpDate;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cardHolderNameColumn {
                get {
                    return this.columncardHolderName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn salesContactColumn {
                get {
                    return this.columnsalesContact;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn billingOnFileColumn {
                get {
                    return this.columnbillingOnFile;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn passwordColumn {
                get {
                    return this.columnpassword;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn user_emailColumn {
                get {
                    return this.columnuser_email;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn first_nameColumn {
                get {
                    return this.columnfirst_name;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn last_nameColumn {
                get {
                    return this.columnlast_name;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn subtotalColumn {
                get {
                    return this.columnsubtotal;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn taxColumn {
                get {
                    return this.columntax;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn shippingColumn {
                get {
                    return this.columnshipping;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn totalColumn {
                get {
                    return this.columntotal;
                }
            }
            
            /// <summary>
            /// Count is the number of rows in the collection, including rows marked Deleted that
            /// have not been accepted yet.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// The indexer casts Rows[index] to InvoiceTblRow, and an index outside 0 to Count
            /// minus 1 throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public InvoiceTblRow this[int index] {
                get {
                    return ((InvoiceTblRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Synchronized accessors lock on this table instance, so concurrent subscribe and
            /// unsubscribe calls cannot lose a handler from the delegate combination in ae.
            /// </summary>
            public event InvoiceTblRowChangeEventHandler InvoiceTblRowChanging {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.ae += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.ae -= value;
                }
            }
            
            /// <summary>
            /// Backs the changed event with af, using the same locking as the event above.
            /// </summary>
            public event InvoiceTblRowChangeEventHandler InvoiceTblRowChanged {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.af += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.af -= value;
                }
            }
            
            /// <summary>
            /// Backs the deleting event with ag, using the same locking.
            /// </summary>
            public event InvoiceTblRowChangeEventHandler InvoiceTblRowDeleting {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.ag += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.ag -= value;
                }
            }
            
            /// <summary>
            /// Backs the deleted event with ah, using the same locking.
            /// </summary>
            public event InvoiceTblRowChangeEventHandler InvoiceTblRowDeleted {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.ah += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.ah -= value;
                }
            }
            
            /// <summary>
            /// Adds a row the caller already created, for example through NewRow; adding a row that
            /// belongs to another table throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddInvoiceTblRow(InvoiceTblRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Builds and adds a row in one call. The only link to the client table is the value at
            /// index 1 of the parent row, which is user_name. For example, a client row with
            /// user_name "jdoe" produces an invoice whose user_name column is "jdoe". A null parent
            /// row throws a NullReferenceException before any row is added.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public InvoiceTblRow AddInvoiceTblRow(ClientTblRow parentClientTblRowByFK_InvoiceTbl_ClientTbl, System.DateTime dateCreated, System.DateTime dueDate, string invoiceStatus, string shippingMethod, string trackingNumber, string user_address_line1, string user_address_line2, string user_address_city, string user_address_state, string user_address_zip, string user_address_country, string user_phone_number, string coupon_code, string referrer_email, string billingMethod, string billingFrequency, decimal billingAmount, string billingAddress1, string billingAddress2, string billingCity, string billingState, string billingZip, string creditCard, string lastfour, System.DateTime expDate, string cardHolderName, string salesContact, bool billingOnFile, string password, string user_email, string first_name, string last_name, decimal subtotal, decimal tax, decimal shipping, decimal total) {
                // NewRow returns a detached row, so nothing is in the table until Rows.Add below.
                InvoiceTblRow rowInvoiceTblRow = ((InvoiceTblRow)(this.NewRow()));
                // Values follow column positions exactly, and a mismatch in order or count makes
                // ItemArray throw or store values in the wrong columns. The leading null leaves
                // the invoiceID column at its default value instead of writing one.
                object[] columnValuesArray = new object[] {
                        null,
                        parentClientTblRowByFK_InvoiceTbl_ClientTbl[1],
                        dateCreated,
                        dueDate,
                        invoiceStatus,
                        shippingMethod,
                        trackingNumber,
                        user_address_line1,
                        user_address_line2,
                        user_address_city,
                        user_address_state,
                        user_address_zip,
                        user_address_country,
                        user_phone_number,
                        coupon_code,
                        referrer_email,
                        billingMethod,
                        billingFrequency,
                        billingAmount,
                        billingAddress1,
                        billingAddress2,
                        billingCity,
                        billingState,
                        billingZip,
                        creditCard,
                        lastfour,
                        expDate,
                        cardHolderName,
                        salesContact,
                        billingOnFile,
                        password,
                        user_email,
                        first_name,
                        last_name,
                        subtotal,
                        tax,
                        shipping,
                        total};
                // Assigning ItemArray checks each value against its column's type, so a
                // wrong-typed argument fails here, before the row is added.
                rowInvoiceTblRow.ItemArray = columnValuesArray;
                // Constraints are checked on add, so a duplicate key or a rejected null throws
                // here and the row is not returned.
                this.Rows.Add(rowInvoiceTblRow);
                return rowInvoiceTblRow;
            }
            
            /// <summary>
            /// Rows.Find searches by the table's primary key and returns null when no row matches.
            /// It throws if the table has no primary key defined.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public InvoiceTblRow FindByinvoiceID(long invoiceID) {
                return ((InvoiceTblRow)(this.Rows.Find(new object[] {
                            invoiceID})));
            }
            
            /// <summary>
            /// Enumerates the rows as plain objects, so a foreach loop typed as InvoiceTblRow
            /// performs a cast on each element.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// base.Clone copies the schema but no rows. It builds the copy through CreateInstance
            /// below, so the cast to InvoiceTblDataTable holds. InitVars then runs on the copy
            /// before it is returned.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                InvoiceTblDataTable cln = ((InvoiceTblDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Returning this concrete type here is what lets Clone and other DataTable copy
            /// operations produce an InvoiceTblDataTable rather than a plain DataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new InvoiceTblDataTable();
            }
        }
    }
}
