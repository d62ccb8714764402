/*
 * Declares, inside the Shopping DataSet, typed DataTables for invoices, invoice items and notes.
 * Each table creates its columns in InitClass and keeps a DataColumn field per column for typed
 * access. InitVars looks those fields up again by column name, which Clone needs because the clone
 * has new column objects. NewRow goes through NewRowFromBuilder, so every row is built as the
 * table's typed row class. The OnRow* overrides let the base DataTable run first and then pass the
 * row, cast to its typed class, on to typed handlers. GetTypedTableSchema builds the XML schema
 * used when the table is serialized on its own.
 */
namespace landatia.com.belrifen.bridge3 {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.Data;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class Shopping : DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class InvoiceTblDataTable : DataTable, System.Collections.IEnumerable {
            /// <summary>
            /// Points each column field at the column with that name in base.Columns. The column
            /// indexer returns null for a name that is absent, so renaming a column in InitClass
            /// without changing the string here leaves the matching field null. A clone gets new
            /// column objects with the same names, so this lookup, not a copy of the references, is
            /// what makes the fields point at the clone's own columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columninvoiceID = base.Columns["invoiceID"];
                this.columnuser_name = base.Columns["user_name"];
                this.columndateCreated = base.Columns["dateCreated"];
                this.columndueDate = base.Columns["dueDate"];
                this.columninvoiceStatus = base.Columns["invoiceStatus"];
                this.columnshippingMethod = base.Columns["shippingMethod"];
                this.columntrackingNumber = base.Columns["trackingNumber"];
                this.columnuser_address_line1 = base.Columns["user_address_line1"];
                this.columnuser_address_line2 = base.Columns["user_address_line2"];
                this.columnuser_address_city = base.Columns["user_address_city"];
                this.columnuser_address_state = base.Columns["user_address_state"];
                this.columnuser_address_zip = base.Columns["user_address_zip"];
                this.columnuser_address_country = base.Columns["user_address_country"];
                this.columnuser_phone_number = base.Columns["user_phone_number"];
                this.columncoupon_code = base.Columns["coupon_code"];
                this.columnreferrer_email = base.Columns["referrer_email"];
                this.columnbillingMethod = base.Columns["billingMethod"];
                this.columnbillingFrequency = base.Columns["billingFrequency"];
                this.columnbillingAmount = base.Columns["billingAmount"];
                this.columnbillingAddress1 = base.Columns["billingAddress1"];
                this.columnbillingAddress2 = base.Columns["billingAddress2"];
                this.columnbillingCity = base.Columns["billingCity"];
                this.columnbillingState = base.Columns["billingState"];
                this.columnbillingZip = base.Columns["billingZip"];
                this.columncreditCard = base.Columns["creditCard"];
                this.columnlastfour = base.Columns["lastfour"];
                this.columnexpDate = base.Columns["expDate"];
                this.columncardHolderName = base.Columns["cardHolderName"];
                this.columnsalesContact = base.Columns["salesContact"];
                this.columnbillingOnFile = base.Columns["billingOnFile"];
                this.columnpassword = base.Columns["password"];
                this.columnuser_email = base.Columns["user_email"];
                this.columnfirst_name = base.Columns["first_name"];
                this.columnlast_name = base.Columns["last_name"];
                this.columnsubtotal = base.Columns["subtotal"];
                this.columntax = base.Columns["tax"];
                this.columnshipping = base.Columns["shipping"];
                this.columntotal = base.Columns["total"];
            }
            
            /// <summary>
            /// Creates the invoice columns in a fixed order and then sets their constraints. The
            /// order sets each column's ordinal, so invoiceID is column 0. AddInvoiceItemTblRow
            /// relies on that when it reads parent[0] as the parent invoice key. Adding, removing
            /// or reordering columns shifts these ordinals and changes what any positional
            /// ItemArray access reads.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columninvoiceID = new global::System.Data.DataColumn("invoiceID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columninvoiceID);
                this.columnuser_name = new global::System.Data.DataColumn("user_name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuser_name);
                this.columndateCreated = new global::System.Data.DataColumn("dateCreated", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndateCreated);
                this.columndueDate = new global::System.Data.DataColumn("dueDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndueDate);
                this.columninvoiceStatus = new global::System.Data.DataColumn("invoiceStatus", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columninvoiceStatus);
                this.columnshippingMethod = new global::System.Data.DataColumn("shippingMethod", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshippingMethod);
                this.columntrackingNumber = new global::System.Data.DataColumn("trackingNumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntrackingNumber);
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
                this.columncoupon_code = new global::System.Data.DataColumn("coupon_code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncoupon_code);
                this.columnreferrer_email = new global::System.Data.DataColumn("referrer_email", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnreferrer_email);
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
                this.columncreditCard = new global::System.Data.DataColumn("creditCard", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncreditCard);
                this.columnlastfour = new global::System.Data.DataColumn("lastfour", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlastfour);
                this.columnexpDate = new global::System.Data.DataColumn("expDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnexpDate);
                this.columncardHolderName = new global::System.Data.DataColumn("cardHolderName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncardHolderName);
                this.columnsalesContact = new global::System.Data.DataColumn("salesContact", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsalesContact);
                this.columnbillingOnFile = new global::System.Data.DataColumn("billingOnFile", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbillingOnFile);
                this.columnpassword = new global::System.Data.DataColumn("password", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpassword);
                this.columnuser_email = new global::System.Data.DataColumn("user_email", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuser_email);
                this.columnfirst_name = new global::System.Data.DataColumn("first_name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfirst_name);
                this.columnlast_name = new global::System.Data.DataColumn("last_name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlast_name);
                this.columnsubtotal = new global::System.Data.DataColumn("subtotal", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsubtotal);
                this.columntax = new global::System.Data.DataColumn("tax", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntax);
                this.columnshipping = new global::System.Data.DataColumn("shipping", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshipping);
                this.columntotal = new global::System.Data.DataColumn("total", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntotal);
                // Passing true as the last argument makes invoiceID the table's primary key as
                // well as unique. Rows.Find lookups by invoice ID depend on that key, and adding a
                // second row with an existing ID throws a ConstraintException.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columninvoiceID}, true));
                // AutoIncrement fills invoiceID when a row is added without one. A null in that
                // ItemArray slot is enough. ReadOnly stops the ID from being changed once the row
                // is in the table, and AllowDBNull false rejects rows that end up with no ID.
                this.columninvoiceID.AutoIncrement = true;
                this.columninvoiceID.AllowDBNull = false;
                this.columninvoiceID.ReadOnly = true;
                this.columninvoiceID.Unique = true;
                // MaxLength is checked whenever a string is stored, and too long a value throws.
                // For example, billingState allows 2 characters, so "CA" is accepted and "Calif"
                // is rejected. Likewise lastfour takes at most 4 characters and billingZip at most
                // 20.
                this.columnuser_name.MaxLength = 255;
                this.columninvoiceStatus.MaxLength = 255;
                this.columnshippingMethod.MaxLength = 50;
                this.columntrackingNumber.MaxLength = 255;
                this.columnuser_address_line1.MaxLength = 255;
                this.columnuser_address_line2.MaxLength = 255;
                this.columnuser_address_city.MaxLength = 255;
                this.columnuser_address_state.MaxLength = 255;
                this.columnuser_address_zip.MaxLength = 255;
                this.columnuser_address_country.MaxLength = 255;
                this.columnuser_phone_number.MaxLength = 255;
                this.columncoupon_code.MaxLength = 255;
                this.columnreferrer_email.MaxLength = 50;
                this.columnbillingMethod.MaxLength = 255;
                this.columnbillingFrequency.MaxLength = 255;
                this.columnbillingAddress1.MaxLength = 255;
                this.columnbillingAddress2.MaxLength = 255;
                this.columnbillingCity.MaxLength = 255;
                // The 2-character limit on billingState is much tighter than the 255 used by
                // user_address_state. A state value that fits the shipping address can therefore
                // fail when copied to the billing fields.
                this.columnbillingState.MaxLength = 2;
                this.columnbillingZip.MaxLength = 20;
                this.columncreditCard.MaxLength = 255;
                this.columnlastfour.MaxLength = 4;
                this.columncardHolderName.MaxLength = 255;
                this.columnsalesContact.MaxLength = 255;
                this.columnpassword.MaxLength = 50;
                this.columnuser_email.MaxLength = 255;
                this.columnfirst_name.MaxLength = 255;
                this.columnlast_name.MaxLength = 255;
            }
            
            /// <summary>
            /// NewRow builds the row through NewRowFromBuilder below, so the cast to InvoiceTblRow
            /// always succeeds. The row comes back detached: it gets default values and an
            /// auto-increment ID, but is not in Rows until it is added.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public InvoiceTblRow NewInvoiceTblRow() {
                return ((InvoiceTblRow)(this.NewRow()));
            }
            
            /// <summary>
            /// DataTable calls this whenever it needs a new row object, including for NewRow and
            /// while loading data. That makes every row in this table an InvoiceTblRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new InvoiceTblRow(builder);
            }
            
            /// <summary>
            /// Reports the row class to the DataTable base class so that arrays of rows it creates
            /// internally use InvoiceTblRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(InvoiceTblRow);
            }
            
            /// <summary>
            /// The base handler runs first, so the change is fully recorded before the row is cast
            /// to InvoiceTblRow and wrapped with the same e.Action. The cast holds because
            /// NewRowFromBuilder creates every row in this table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.af != null)) {
                    this.af(this, new InvoiceTblRowChangeEvent(((InvoiceTblRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Runs before the change is committed, with the base handler called first. An
            /// exception thrown during this notification cancels the change that triggered it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.ae != null)) {
                    this.ae(this, new InvoiceTblRowChangeEvent(((InvoiceTblRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Runs after a delete. The row is then in the Deleted state, so reading its current
            /// column values throws a DeletedRowInaccessibleException; only the Original version
            /// can still be read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.ah != null)) {
                    this.ah(this, new InvoiceTblRowChangeEvent(((InvoiceTblRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Runs before the row is marked deleted, while its values can still be read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.ag != null)) {
                    this.ag(this, new InvoiceTblRowChangeEvent(((InvoiceTblRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Rows.Remove deletes the row and takes it out of the collection at once, instead of
            /// only marking it Deleted. No deletion is left to save back to a data source later.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveInvoiceTblRow(InvoiceTblRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Builds the XML schema type for this table. A new Shopping instance supplies the
            /// whole DataSet schema, which is added to xs so the table's elements can be resolved.
            /// The type itself is a sequence of two wildcards: first any number of elements from
            /// the XML Schema namespace (an inline schema), then at least one element from the
            /// diffgram namespace carrying the data.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                Shopping ds = new Shopping();
                xs.Add(ds.GetSchemaSerializable());
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                // MinOccurs 0 with MaxOccurs decimal.MaxValue allows any number of inline schema
                // elements, including none. Lax processing validates an element only if a schema
                // for it is known.
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                // MinOccurs 1 with the default MaxOccurs of 1 requires exactly one diffgram
                // element after any schema elements.
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                // The fixed attribute values carry the DataSet namespace and the typed table's
                // class name. The value is taken from a fresh Shopping instance, so it follows
                // whatever namespace Shopping sets when it is built.
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "InvoiceTblDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                return type;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public class InvoiceItemTblDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// Each column field is set by InitClass when the table is built, or by InitVars after
            /// a clone. The typed column properties return these fields directly.
            /// </summary>
            private global::System.Data.DataColumn columnInvoiceItemID;
            
            private global::System.Data.DataColumn columnInvoiceID;
            
            private global::System.Data.DataColumn columnitemDescription;
            
            private global::System.Data.DataColumn columnamount;
            
            private global::System.Data.DataColumn columnqty;
            
            private global::System.Data.DataColumn columnsku;

            /// <summary>
            /// The four delegate fields hold the subscribers of the matching public events. They
            /// are null while nobody is subscribed, which is why each OnRow* override checks for
            /// null before invoking.
            /// </summary>
            private InvoiceItemTblRowChangeEventHandler InvoiceItemTblRowChangingEvent;
            
            private InvoiceItemTblRowChangeEventHandler InvoiceItemTblRowChangedEvent;
            
            private InvoiceItemTblRowChangeEventHandler InvoiceItemTblRowDeletingEvent;
            
            private InvoiceItemTblRowChangeEventHandler InvoiceItemTblRowDeletedEvent;
            
            /// <summary>
            /// BeginInit and EndInit wrap InitClass so that the columns and the unique constraint
            /// are set up together before the table is used.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public InvoiceItemTblDataTable() {
                this.TableName = "InvoiceItemTbl";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Copies table-level settings from an existing table. CaseSensitive, Locale and
            /// Namespace are set only when they differ from the owning DataSet, so values that come
            /// from the DataSet stay inherited. Locales are compared by their string form.
            /// table.DataSet is dereferenced, so the table passed in must belong to a DataSet. This
            /// constructor creates no columns and leaves the column fields unset.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal InvoiceItemTblDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn InvoiceItemIDColumn {
                get {
                    return this.columnInvoiceItemID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn InvoiceIDColumn {
                get {
                    return this.columnInvoiceID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn itemDescriptionColumn {
                get {
                    return this.columnitemDescription;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn amountColumn {
                get {
                    return this.columnamount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn qtyColumn {
                get {
                    return this.columnqty;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn skuColumn {
                get {
                    return this.columnsku;
                }
            }
            
            /// <summary>
            /// The same count as Rows.Count, including rows marked Deleted that are still in the
            /// collection.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Casts the DataRow at that position to InvoiceItemTblRow. An index outside 0 to
            /// Count-1 throws from Rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public InvoiceItemTblRow this[int index] {
                get {
                    return ((InvoiceItemTblRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// The add and remove accessors are marked Synchronized, so concurrent subscribe and
            /// unsubscribe calls on the same table are serialized and cannot lose an update to the
            /// delegate field.
            /// </summary>
            public event InvoiceItemTblRowChangeEventHandler InvoiceItemTblRowChanging {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.InvoiceItemTblRowChangingEvent += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.InvoiceItemTblRowChangingEvent -= value;
                }
            }
            
            /// <summary>
            /// Raised by OnRowChanged after the base handler, with the row and the action that
            /// changed it.
            /// </summary>
            public event InvoiceItemTblRowChangeEventHandler InvoiceItemTblRowChanged {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.InvoiceItemTblRowChangedEvent += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.InvoiceItemTblRowChangedEvent -= value;
                }
            }
            
            /// <summary>
            /// Raised by OnRowDeleting while the row's values can still be read.
            /// </summary>
            public event InvoiceItemTblRowChangeEventHandler InvoiceItemTblRowDeleting {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.InvoiceItemTblRowDeletingEvent += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.InvoiceItemTblRowDeletingEvent -= value;
                }
            }
            
            /// <summary>
            /// Raised by OnRowDeleted, when the row is already in the Deleted state.
            /// </summary>
            public event InvoiceItemTblRowChangeEventHandler InvoiceItemTblRowDeleted {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.InvoiceItemTblRowDeletedEvent += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.InvoiceItemTblRowDeletedEvent -= value;
                }
            }
            
            /// <summary>
            /// Adds a row built by NewInvoiceItemTblRow. Rows.Add throws if the row already belongs
            /// to a table or breaks the InvoiceItemID key constraint.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddInvoiceItemTblRow(InvoiceItemTblRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Builds, fills and adds an item row in one call. The ItemArray follows the column
            /// order set in InitClass: InvoiceItemID, InvoiceID, itemDescription, amount, qty, sku.
            /// The parent is used only for its column 0, invoiceID. For example, a parent with
            /// invoiceID 42 gives a new item whose InvoiceID is 42. A null parent throws when it is
            /// indexed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public InvoiceItemTblRow AddInvoiceItemTblRow(InvoiceTblRow parentInvoiceTblRowByFK_InvoiceItemTbl_InvoiceTbl, string itemDescription, decimal amount, int qty, string sku) {
                InvoiceItemTblRow rowInvoiceItemTblRow = ((InvoiceItemTblRow)(this.NewRow()));
                // The null in slot 0 leaves InvoiceItemID to AutoIncrement. Setting ItemArray on a
                // detached row stores the values without adding the row; that happens in the next
                // step.
                rowInvoiceItemTblRow.ItemArray = new object[] {
                        null,
                        parentInvoiceTblRowByFK_InvoiceItemTbl_InvoiceTbl[0],
                        itemDescription,
                        amount,
                        qty,
                        sku};
                this.Rows.Add(rowInvoiceItemTblRow);
                return rowInvoiceItemTblRow;
            }
            
            /// <summary>
            /// Rows.Find searches by primary key, which exists because InitClass registers the
            /// InvoiceItemID constraint as the primary key. It returns null when no row has that
            /// ID.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public InvoiceItemTblRow FindByInvoiceItemID(long InvoiceItemID) {
                return ((InvoiceItemTblRow)(this.Rows.Find(new object[] {
                            InvoiceItemID})));
            }
            
            /// <summary>
            /// Enumerates Rows itself, so loops see rows as DataRow objects and must cast them to
            /// InvoiceItemTblRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// base.Clone copies the schema but no rows, creating the new table through
            /// CreateInstance, so the cast always succeeds. The clone has its own column objects,
            /// and InitVars points its fields at them. Without that step its fields would stay
            /// unset and the typed column properties would return null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                InvoiceItemTblDataTable cln = ((InvoiceItemTblDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Returns the typed class instead of a plain DataTable so that Clone and other
            /// base-class copying produce InvoiceItemTblDataTable instances.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new InvoiceItemTblDataTable();
            }
            
            /// <summary>
            /// Looks up each column by its exact name. A name that is absent leaves the field null,
            /// so these strings must match InitClass.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnInvoiceItemID = base.Columns["InvoiceItemID"];
                this.columnInvoiceID = base.Columns["InvoiceID"];
                this.columnitemDescription = base.Columns["itemDescription"];
                this.columnamount = base.Columns["amount"];
                this.columnqty = base.Columns["qty"];
                this.columnsku = base.Columns["sku"];
            }
            
            /// <summary>
            /// Column order gives InvoiceItemID ordinal 0 and InvoiceID ordinal 1, which
            /// AddInvoiceItemTblRow depends on. InvoiceID is a long to match invoiceID in the
            /// invoice table. It gets no constraint here, so nothing in this table stops it from
            /// being null or from naming an invoice that is absent.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnInvoiceItemID = new global::System.Data.DataColumn("InvoiceItemID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInvoiceItemID);
                this.columnInvoiceID = new global::System.Data.DataColumn("InvoiceID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInvoiceID);
                this.columnitemDescription = new global::System.Data.DataColumn("itemDescription", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnitemDescription);
                this.columnamount = new global::System.Data.DataColumn("amount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnamount);
                this.columnqty = new global::System.Data.DataColumn("qty", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnqty);
                this.columnsku = new global::System.Data.DataColumn("sku", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsku);
                // The true flag makes InvoiceItemID the primary key, which FindByInvoiceItemID
                // requires. A duplicate ID throws a ConstraintException when the row is added.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnInvoiceItemID}, true));
                // A null ID in an added row is filled by AutoIncrement. ReadOnly then stops that
                // ID from being changed once the row is in the table.
                this.columnInvoiceItemID.AutoIncrement = true;
                this.columnInvoiceItemID.AllowDBNull = false;
                this.columnInvoiceItemID.ReadOnly = true;
                this.columnInvoiceItemID.Unique = true;
                // Only the two string columns get a length limit. Storing a longer value throws.
                // amount and qty are numeric, so no range is enforced here, and zero or negative
                // values are accepted.
                this.columnitemDescription.MaxLength = 255;
                this.columnsku.MaxLength = 255;
            }
            
            /// <summary>
            /// Returns a detached row with defaults and an auto-increment InvoiceItemID. It reaches
            /// Rows only through AddInvoiceItemTblRow(row).
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public InvoiceItemTblRow NewInvoiceItemTblRow() {
                return ((InvoiceItemTblRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Every row this table creates, including rows loaded from data, is built here as
            /// InvoiceItemTblRow, which the casts in the indexer and the OnRow* overrides rely on.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new InvoiceItemTblRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(InvoiceItemTblRow);
            }
            
            /// <summary>
            /// The base handler runs first. The typed event is raised only when a handler is
            /// subscribed, and gets the same action as the base notification.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.InvoiceItemTblRowChangedEvent != null)) {
                    this.InvoiceItemTblRowChangedEvent(this, new InvoiceItemTblRowChangeEvent(((InvoiceItemTblRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Runs before the change is committed. An exception thrown by a subscriber during this
            /// notification cancels the change.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.InvoiceItemTblRowChangingEvent != null)) {
                    this.InvoiceItemTblRowChangingEvent(this, new InvoiceItemTblRowChangeEvent(((InvoiceItemTblRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// The row is already Deleted here, so handlers can read only its Original values;
            /// reading current values throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.InvoiceItemTblRowDeletedEvent != null)) {
                    this.InvoiceItemTblRowDeletedEvent(this, new InvoiceItemTblRowChangeEvent(((InvoiceItemTblRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised before deletion, while handlers can still read the row's current values.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.InvoiceItemTblRowDeletingEvent != null)) {
                    this.InvoiceItemTblRowDeletingEvent(this, new InvoiceItemTblRowChangeEvent(((InvoiceItemTblRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Rows.Remove takes the row out of the collection at once instead of only marking it
            /// Deleted, so no pending delete is left to save back to a data source.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveInvoiceItemTblRow(InvoiceItemTblRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Referenced by the XmlSchemaProvider attribute on the class. It adds the whole
            /// Shopping schema to xs and returns a type holding an optional, repeatable
            /// inline-schema wildcard, followed by exactly one diffgram wildcard. The namespace
            /// attribute is fixed to the value a new Shopping instance reports, and tableTypeName
            /// is fixed to this class's name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                Shopping ds = new Shopping();
                xs.Add(ds.GetSchemaSerializable());
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "InvoiceItemTblDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                return type;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class NoteDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// Bound by InitVars or by table construction; the typed column properties below return
            /// these fields unchanged.
            /// </summary>
            private global::System.Data.DataColumn columnnoteID;
            
            private global::System.Data.DataColumn columnnote;
            
            private global::System.Data.DataColumn columndateCreated;
            
            private global::System.Data.DataColumn columncreatedBy;
            
            private global::System.Data.DataColumn columnuser_name;
            
            private global::System.Data.DataColumn columndateEnded;

            /// <summary>
            /// Subscriber delegates for the note row events. They stay null until a handler is
            /// added through the matching event.
            /// </summary>
            private NoteRowChangeEventHandler NoteRowChangingEvent;
            
            private NoteRowChangeEventHandler NoteRowChangedEvent;
            
            private NoteRowChangeEventHandler NoteRowDeletingEvent;
            
            private NoteRowChangeEventHandler NoteRowDeletedEvent;
            
            /// <summary>
            /// The name "Note" set here is the key under which the table is found in the DataSet.
            /// BeginInit and EndInit wrap InitClass so the schema is set up in one batch.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public NoteDataTable() {
                this.TableName = "Note";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Like the item table's constructor: CaseSensitive, Locale and Namespace are copied
            /// only when they differ from the owning DataSet, Prefix and MinimumCapacity always.
            /// The source table must belong to a DataSet, because its DataSet is dereferenced.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal NoteDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn noteIDColumn {
                get {
                    return this.columnnoteID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn noteColumn {
                get {
                    return this.columnnote;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dateCreatedColumn {
                get {
                    return this.columndateCreated;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn createdByColumn {
                get {
                    return this.columncreatedBy;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn user_nameColumn {
                get {
                    return this.columnuser_name;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dateEndedColumn {
                get {
                    return this.columndateEnded;
                }
            }
            
            /// <summary>
            /// Counts every entry in Rows, including rows marked Deleted but not yet removed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Casts the row at the index to NoteRow. An out-of-range index throws from Rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public NoteRow this[int index] {
                get {
                    return ((NoteRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Add and remove lock the table instance through Synchronized, so concurrent
            /// subscriptions cannot overwrite each other.
            /// </summary>
            public event NoteRowChangeEventHandler NoteRowChanging {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.NoteRowChangingEvent += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.NoteRowChangingEvent -= value;
                }
            }
            
            /// <summary>
            /// Subscribers here are stored in NoteRowChangedEvent and run after a note row has
            /// changed.
            /// </summary>
            public event NoteRowChangeEventHandler NoteRowChanged {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.NoteRowChangedEvent += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.NoteRowChangedEvent -= value;
                }
            }
            
            /// <summary>
            /// Subscribers here are stored in NoteRowDeletingEvent and run before a note row is
            /// marked deleted.
            /// </summary>
            public event NoteRowChangeEventHandler NoteRowDeleting {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.NoteRowDeletingEvent += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.NoteRowDeletingEvent -= value;
                }
            }

        }

    }
}

#pragma warning restore 1591
