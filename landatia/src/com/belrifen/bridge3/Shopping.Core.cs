/*
 * Holds nine typed tables and the relations between them, kept in step with the base DataSet's own
 * collections. The constructor builds the schema through InitClass and then listens for tables or
 * relations being removed, so the cached typed fields can be refreshed. Every path that replaces
 * the collections (reading XML, cloning, building a derived set) ends in InitVars, which looks
 * each table and relation up again by name. GetTypedDataSetSchema supplies the XML schema of this
 * set to a schema set, adding it only when an equal one is not already there.
 */
#pragma warning disable 1591

namespace landatia.com.belrifen.bridge3 {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class Shopping : global::System.Data.DataSet {
        
        /// <summary>
        /// Typed reference to the table of the same name in base.Tables; InitVars refreshes it, and
        /// it is null after a read whose data had no such table.
        /// </summary>
        private ProductCategoryDataTable tableProductCategory;
        
        private ProductDataTable tableProduct;
        
        private GetSiteMapDataTable tableGetSiteMap;
        
        private ProductRelationDataTable tableProductRelation;
        
        private ClientTblDataTable tableClientTbl;
        
        private InvoiceTblDataTable tableInvoiceTbl;
        
        private InvoiceItemTblDataTable tableInvoiceItemTbl;
        
        private NoteDataTable tableNote;
        
        private DeviceRegistrationTblDataTable tableDeviceRegistrationTbl;
        
        /// <summary>
        /// Relation references are found by name in InitVars, so each is null if the current
        /// Relations collection holds no relation of that name.
        /// </summary>
        private global::System.Data.DataRelation relationFK_InvoiceItemTbl_InvoiceTbl;
        
        private global::System.Data.DataRelation relationFK_Product_ProductCategory;
        
        private global::System.Data.DataRelation relationProduct_ProductRelation;
        
        private global::System.Data.DataRelation relationFK_InvoiceTbl_ClientTbl;
        
        /// <summary>
        /// Starts as IncludeSchema, so the schema travels with the data unless a caller changes it;
        /// Clone copies the current value to the copy.
        /// </summary>
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Shopping() {
            // The schema is built between BeginInit and EndInit, and the SchemaChanged handler is
            // attached only after InitClass, so adding the nine tables and four relations does not
            // fire it.
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
        }
        
        /// <summary>
        /// Returns the cached field rather than searching base.Tables, so it is only correct while
        /// InitVars has run after the last change to the collection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ProductCategoryDataTable ProductCategory {
            get {
                return this.tableProductCategory;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ProductDataTable Product {
            get {
                return this.tableProduct;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GetSiteMapDataTable GetSiteMap {
            get {
                return this.tableGetSiteMap;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ProductRelationDataTable ProductRelation {
            get {
                return this.tableProductRelation;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ClientTblDataTable ClientTbl {
            get {
                return this.tableClientTbl;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public InvoiceTblDataTable InvoiceTbl {
            get {
                return this.tableInvoiceTbl;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public InvoiceItemTblDataTable InvoiceItemTbl {
            get {
                return this.tableInvoiceItemTbl;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public NoteDataTable Note {
            get {
                return this.tableNote;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DeviceRegistrationTblDataTable DeviceRegistrationTbl {
            get {
                return this.tableDeviceRegistrationTbl;
            }
        }
        
        /// <summary>
        /// Overridden to a plain field so the mode set in InitClass, or copied in Clone, is what
        /// this set reports.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }
        
        /// <summary>
        /// Hides the base property but returns the same collection, so tables added or removed here
        /// go through the same CollectionChanged event.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public new global::System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }
        
        /// <summary>
        /// Builds the same schema as the constructor, but without attaching the SchemaChanged
        /// handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            // base.Clone copies the schema into a new Shopping, then InitVars points the copy's
            // typed fields at the tables in its own collection instead of leaving them on whatever
            // its construction set.
            Shopping cln = ((Shopping)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        /// <summary>
        /// Returns false, so property serialization that honours ShouldSerialize methods leaves the
        /// Tables collection out; the same holds for Relations below.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            // Data sent with its schema is read into a plain DataSet first; each known table is
            // then added in its typed class and the rows are merged in.
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                // Reset clears the tables and relations the constructor built, so the typed tables
                // added below do not clash with existing tables of the same names.
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["ProductCategory"] != null)) {
                    // Each table found in the incoming data is added as its typed class; a table
                    // missing from the data is not created, and its typed property is null
                    // afterwards.
                    base.Tables.Add(new ProductCategoryDataTable(ds.Tables["ProductCategory"]));
                }
                if ((ds.Tables["Product"] != null)) {
                    base.Tables.Add(new ProductDataTable(ds.Tables["Product"]));
                }
                if ((ds.Tables["GetSiteMap"] != null)) {
                    base.Tables.Add(new GetSiteMapDataTable(ds.Tables["GetSiteMap"]));
                }
                if ((ds.Tables["ProductRelation"] != null)) {
                    base.Tables.Add(new ProductRelationDataTable(ds.Tables["ProductRelation"]));
                }
                if ((ds.Tables["ClientTbl"] != null)) {
                    base.Tables.Add(new ClientTblDataTable(ds.Tables["ClientTbl"]));
                }
                if ((ds.Tables["InvoiceTbl"] != null)) {
                    base.Tables.Add(new InvoiceTblDataTable(ds.Tables["InvoiceTbl"]));
                }
                if ((ds.Tables["InvoiceItemTbl"] != null)) {
                    base.Tables.Add(new InvoiceItemTblDataTable(ds.Tables["InvoiceItemTbl"]));
                }
                if ((ds.Tables["Note"] != null)) {
                    base.Tables.Add(new NoteDataTable(ds.Tables["Note"]));
                }
                if ((ds.Tables["DeviceRegistrationTbl"] != null)) {
                    base.Tables.Add(new DeviceRegistrationTblDataTable(ds.Tables["DeviceRegistrationTbl"]));
                }
                // The set-level settings are taken from the data just read, so the name,
                // namespace, locale, case sensitivity and constraint checking follow the sender
                // rather than the values InitClass set.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // Merge with preserveChanges false and MissingSchemaAction.Add copies the rows
                // into the typed tables and also adds any table or column the typed schema does
                // not have.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                // After Reset the relations exist only if the merged data brought them, so the
                // relation fields may come out null here.
                this.InitVars();
            }
            else {
                // Without an included schema the one built by the constructor stays, and ReadXml
                // fills its tables directly.
                this.ReadXml(reader);
                this.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            // The schema is written to memory and read back as an XmlSchema object; the position
            // is rewound to 0 first, otherwise the reader would start at the end of the stream and
            // find nothing.
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            // The parameterless form always refreshes the tables' own fields too.
            this.InitVars(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars(bool initTable) {
            // Each lookup is by table name with a cast to the typed class; with initTable true
            // each table found also refreshes its own cached fields, while a missing table is
            // skipped and leaves its field null.
            this.tableProductCategory = ((ProductCategoryDataTable)(base.Tables["ProductCategory"]));
            if ((initTable == true)) {
                if ((this.tableProductCategory != null)) {
                    this.tableProductCategory.InitVars();
                }
            }
            this.tableProduct = ((ProductDataTable)(base.Tables["Product"]));
            if ((initTable == true)) {
                if ((this.tableProduct != null)) {
                    this.tableProduct.InitVars();
                }
            }
            this.tableGetSiteMap = ((GetSiteMapDataTable)(base.Tables["GetSiteMap"]));
            if ((initTable == true)) {
                if ((this.tableGetSiteMap != null)) {
                    this.tableGetSiteMap.InitVars();
                }
            }
            this.tableProductRelation = ((ProductRelationDataTable)(base.Tables["ProductRelation"]));
            if ((initTable == true)) {
                if ((this.tableProductRelation != null)) {
                    this.tableProductRelation.InitVars();
                }
            }
            this.tableClientTbl = ((ClientTblDataTable)(base.Tables["ClientTbl"]));
            if ((initTable == true)) {
                if ((this.tableClientTbl != null)) {
                    this.tableClientTbl.InitVars();
                }
            }
            this.tableInvoiceTbl = ((InvoiceTblDataTable)(base.Tables["InvoiceTbl"]));
            if ((initTable == true)) {
                if ((this.tableInvoiceTbl != null)) {
                    this.tableInvoiceTbl.InitVars();
                }
            }
            this.tableInvoiceItemTbl = ((InvoiceItemTblDataTable)(base.Tables["InvoiceItemTbl"]));
            if ((initTable == true)) {
                if ((this.tableInvoiceItemTbl != null)) {
                    this.tableInvoiceItemTbl.InitVars();
                }
            }
            this.tableNote = ((NoteDataTable)(base.Tables["Note"]));
            if ((initTable == true)) {
                if ((this.tableNote != null)) {
                    this.tableNote.InitVars();
                }
            }
            this.tableDeviceRegistrationTbl = ((DeviceRegistrationTblDataTable)(base.Tables["DeviceRegistrationTbl"]));
            if ((initTable == true)) {
                if ((this.tableDeviceRegistrationTbl != null)) {
                    this.tableDeviceRegistrationTbl.InitVars();
                }
            }
            // These use the Relations property above, which is the base collection, and the string
            // indexer there yields null for a name it does not hold.
            this.relationFK_InvoiceItemTbl_InvoiceTbl = this.Relations["FK_InvoiceItemTbl_InvoiceTbl"];
            this.relationFK_Product_ProductCategory = this.Relations["FK_Product_ProductCategory"];
            this.relationProduct_ProductRelation = this.Relations["Product_ProductRelation"];
            this.relationFK_InvoiceTbl_ClientTbl = this.Relations["FK_InvoiceTbl_ClientTbl"];
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            // The name must stay "Shopping", the XmlRoot name the web service exchanges.
            this.DataSetName = "Shopping";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/Shopping.xsd";
            // With constraints on, the foreign key below is checked as rows are added, so an
            // invoice item whose InvoiceID has no matching invoice row is rejected.
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableProductCategory = new ProductCategoryDataTable();
            base.Tables.Add(this.tableProductCategory);
            this.tableProduct = new ProductDataTable();
            base.Tables.Add(this.tableProduct);
            this.tableGetSiteMap = new GetSiteMapDataTable();
            base.Tables.Add(this.tableGetSiteMap);
            this.tableProductRelation = new ProductRelationDataTable();
            base.Tables.Add(this.tableProductRelation);
            this.tableClientTbl = new ClientTblDataTable();
            base.Tables.Add(this.tableClientTbl);
            this.tableInvoiceTbl = new InvoiceTblDataTable();
            base.Tables.Add(this.tableInvoiceTbl);
            this.tableInvoiceItemTbl = new InvoiceItemTblDataTable();
            base.Tables.Add(this.tableInvoiceItemTbl);
            this.tableNote = new NoteDataTable();
            base.Tables.Add(this.tableNote);
            this.tableDeviceRegistrationTbl = new DeviceRegistrationTblDataTable();
            base.Tables.Add(this.tableDeviceRegistrationTbl);
            global::System.Data.ForeignKeyConstraint fkc;
            // Only the invoice-to-item link is a real foreign key: deleting or renumbering an
            // invoice carries over to its items. The other relations only navigate.
            fkc = new global::System.Data.ForeignKeyConstraint("FK_InvoiceItemTbl_InvoiceTbl", new global::System.Data.DataColumn[] {
                        this.tableInvoiceTbl.invoiceIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableInvoiceItemTbl.InvoiceIDColumn});
            // AcceptRejectRule None means AcceptChanges or RejectChanges on an invoice row is not
            // carried over to its item rows, unlike the delete and update rules set next.
            this.tableInvoiceItemTbl.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // The false argument stops the relation from creating its own unique and foreign key
            // constraints, so the constraint added above is the only one on this pair of columns.
            this.relationFK_InvoiceItemTbl_InvoiceTbl = new global::System.Data.DataRelation("FK_InvoiceItemTbl_InvoiceTbl", new global::System.Data.DataColumn[] {
                        this.tableInvoiceTbl.invoiceIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableInvoiceItemTbl.InvoiceIDColumn}, false);
            this.Relations.Add(this.relationFK_InvoiceItemTbl_InvoiceTbl);
            // Created without constraints, so a Product row whose category ID matches no
            // ProductCategory row is accepted, and asking it for its parent row through this
            // relation gives null.
            this.relationFK_Product_ProductCategory = new global::System.Data.DataRelation("FK_Product_ProductCategory", new global::System.Data.DataColumn[] {
                        this.tableProductCategory.productCategoryIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableProduct.productCategoryIDColumn}, false);
            this.Relations.Add(this.relationFK_Product_ProductCategory);
            // Links products to their relation rows by SKU; several rows on either side may share
            // a SKU, since no unique constraint is placed on the parent column.
            this.relationProduct_ProductRelation = new global::System.Data.DataRelation("Product_ProductRelation", new global::System.Data.DataColumn[] {
                        this.tableProduct.productSKUColumn}, new global::System.Data.DataColumn[] {
                        this.tableProductRelation.productSKUColumn}, false);
            this.Relations.Add(this.relationProduct_ProductRelation);
            // Links invoices to clients by user name; as with the two relations above, no
            // constraint checks that the user name exists in ClientTbl.
            this.relationFK_InvoiceTbl_ClientTbl = new global::System.Data.DataRelation("FK_InvoiceTbl_ClientTbl", new global::System.Data.DataColumn[] {
                        this.tableClientTbl.user_nameColumn}, new global::System.Data.DataColumn[] {
                        this.tableInvoiceTbl.user_nameColumn}, false);
            this.Relations.Add(this.relationFK_InvoiceTbl_ClientTbl);
        }
        
        /// <summary>
        /// Each of these returns false, so the typed table properties are also left out of property
        /// serialization.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeProductCategory() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeProduct() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeGetSiteMap() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeProductRelation() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeClientTbl() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeInvoiceTbl() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeInvoiceItemTbl() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeNote() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeDeviceRegistrationTbl() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            // Only removals rebind the fields; after a table or relation is added, its field stays
            // as it was until InitVars is next called.
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            // A fresh instance is built only to obtain the schema that InitClass defines.
            Shopping ds = new Shopping();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            // The returned complex type only says that any element of the set's namespace may
            // appear; the element definitions themselves are in dsSchema, which is added to xs
            // below.
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            // The schema is added only if no byte-identical schema of that namespace is in the set.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    global::System.Xml.Schema.XmlSchema schema = null;
                    dsSchema.Write(s1);
                    // Each schema already in the set under the same target namespace is written to
                    // s2, which is cleared first so earlier schemas do not remain in it.
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        s2.SetLength(0);
                        schema.Write(s2);
                        // Schemas of a different byte length are skipped without a byte
                        // comparison.
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            // Both streams are read in step from the start, one byte each per
                            // pass, until s1 runs out or a pair of bytes differs.
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            // Returning here leaves the set unchanged, because a matching schema
                            // is taken to be present already.
                            if ((s1.Position == s1.Length)) {
                                return type;
                            }
                        }
                    }
                }
                finally {
                    // The finally block closes both memory streams on the early return as well as
                    // when the loop ends.
                    if ((s1 != null)) {
                        s1.Close();
                    }
                    if ((s2 != null)) {
                        s2.Close();
                    }
                }
            }
            // Reached when the namespace is not yet in the set or none of its schemas matched, so
            // this set's schema is added.
            xs.Add(dsSchema);
            return type;
        }
    }
}

#pragma warning restore 1591
