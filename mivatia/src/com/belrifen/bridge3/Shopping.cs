/*
 * Warning 1591 (missing XML comment on a public member) is turned off here and turned back on at
 * the end of the file. Shopping is a DataSet that holds twenty typed tables and five named
 * relations, and one foreign-key constraint enforces rules between InvoiceTbl and InvoiceItemTbl.
 * The constructor runs InitClass to create and register every table and relation. It then listens
 * for removals so that InitVars can re-point the cached table and relation fields at whatever
 * base.Tables and Relations hold by name. Clone, XML reading and schema changes all end in
 * InitVars, so the typed accessors stay in step with the underlying collections.
 * GetTypedDataSetSchema and GetSchemaSerializable supply the XML schema that XmlSerializer uses,
 * and ProductCategoryDataTable shows how each typed table is built.
 */
#pragma warning disable 1591

namespace mivatia.com.belrifen.bridge3 {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Data;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("Shopping")]
    public partial class Shopping : DataSet {
        /// <summary>
        /// Each table field caches the object stored in base.Tables under the matching name.
        /// InitVars reassigns it, so it can become null whenever no table of that name is present.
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
        
        private BillingAmountTblDataTable tableBillingAmountTbl;
        
        private SaleDataTable tableSale;
        
        private UserActionHistoryTblDataTable tableUserActionHistoryTbl;
        
        private RMADataTable tableRMA;
        
        private RMANoteDataTable tableRMANote;
        
        private cdrDataTable tablecdr;
        
        private DBRequestTblDataTable tableDBRequestTbl;
        
        private HardwareDataTable tableHardware;
        
        private HardwareHistoryDataTable tableHardwareHistory;
        
        private PriceProfileDataTable tablePriceProfile;
        
        private PriceProfileRangeDataTable tablePriceProfileRange;
        
        /// <summary>
        /// The relation fields are looked up by name in InitVars, the same way as the table fields,
        /// and are null when the Relations collection has no entry of that name.
        /// </summary>
        private global::System.Data.DataRelation relationFK_InvoiceItemTbl_InvoiceTbl;
        
        private global::System.Data.DataRelation relationFK_Product_ProductCategory;

        private global::System.Data.DataRelation relationProduct_ProductRelation;

        private global::System.Data.DataRelation relationFK_InvoiceTbl_ClientTbl;

        private global::System.Data.DataRelation relationFK_RMANote_RMA;

        /// <summary>
        /// The default IncludeSchema makes serialized output carry the full schema inline.
        /// ReadXmlSerializable uses this mode to choose how to rebuild the tables.
        /// </summary>
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Shopping() {
            // BeginInit and EndInit bracket InitClass so the whole schema is set up as one
            // initialization.
            this.BeginInit();
            this.InitClass();
            // One handler watches both the Tables and Relations collections, so removing either a
            // table or a relation re-runs InitVars. It is attached only after InitClass, so the
            // twenty tables and five relations added during setup do not trigger it.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }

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

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public BillingAmountTblDataTable BillingAmountTbl {
            get {
                return this.tableBillingAmountTbl;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public SaleDataTable Sale {
            get {
                return this.tableSale;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public UserActionHistoryTblDataTable UserActionHistoryTbl {
            get {
                return this.tableUserActionHistoryTbl;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public RMADataTable RMA {
            get {
                return this.tableRMA;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public RMANoteDataTable RMANote {
            get {
                return this.tableRMANote;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public cdrDataTable cdr {
            get {
                return this.tablecdr;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DBRequestTblDataTable DBRequestTbl {
            get {
                return this.tableDBRequestTbl;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public HardwareDataTable Hardware {
            get {
                return this.tableHardware;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public HardwareHistoryDataTable HardwareHistory {
            get {
                return this.tableHardwareHistory;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public PriceProfileDataTable PriceProfile {
            get {
                return this.tablePriceProfile;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public PriceProfileRangeDataTable PriceProfileRange {
            get {
                return this.tablePriceProfileRange;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }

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

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            // base.Clone copies the schema into a new Shopping. InitVars then re-points that
            // instance's typed fields at the tables and relations found by name in its own
            // collections, so its accessors return its own tables.
            Shopping cln = ((Shopping)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }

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
            // With an inline schema, everything is rebuilt from the XML. Otherwise the else branch
            // reads rows into the tables this instance already has.
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                // Reset removes the current tables and relations. The removals reach
                // SchemaChanged, so the typed fields go null until InitVars at the end.
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                // The XML is first loaded into a plain DataSet, which builds its own untyped
                // tables from the inline schema.
                ds.ReadXml(reader);
                // Each table name known to this class is wrapped in a fresh typed table that
                // copies only name-level settings, not columns or rows. For example, XML with only
                // Product and Sale yields two typed tables here, and after InitVars the other
                // eighteen accessors return null.
                if ((ds.Tables["ProductCategory"] != null)) {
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
                if ((ds.Tables["BillingAmountTbl"] != null)) {
                    base.Tables.Add(new BillingAmountTblDataTable(ds.Tables["BillingAmountTbl"]));
                }
                if ((ds.Tables["Sale"] != null)) {
                    base.Tables.Add(new SaleDataTable(ds.Tables["Sale"]));
                }
                if ((ds.Tables["UserActionHistoryTbl"] != null)) {
                    base.Tables.Add(new UserActionHistoryTblDataTable(ds.Tables["UserActionHistoryTbl"]));
                }
                if ((ds.Tables["RMA"] != null)) {
                    base.Tables.Add(new RMADataTable(ds.Tables["RMA"]));
                }
                if ((ds.Tables["RMANote"] != null)) {
                    base.Tables.Add(new RMANoteDataTable(ds.Tables["RMANote"]));
                }
                if ((ds.Tables["cdr"] != null)) {
                    base.Tables.Add(new cdrDataTable(ds.Tables["cdr"]));
                }
                if ((ds.Tables["DBRequestTbl"] != null)) {
                    base.Tables.Add(new DBRequestTblDataTable(ds.Tables["DBRequestTbl"]));
                }
                if ((ds.Tables["Hardware"] != null)) {
                    base.Tables.Add(new HardwareDataTable(ds.Tables["Hardware"]));
                }
                if ((ds.Tables["HardwareHistory"] != null)) {
                    base.Tables.Add(new HardwareHistoryDataTable(ds.Tables["HardwareHistory"]));
                }
                if ((ds.Tables["PriceProfile"] != null)) {
                    base.Tables.Add(new PriceProfileDataTable(ds.Tables["PriceProfile"]));
                }
                if ((ds.Tables["PriceProfileRange"] != null)) {
                    base.Tables.Add(new PriceProfileRangeDataTable(ds.Tables["PriceProfileRange"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                // The dataset-level settings are copied from the loaded data before merging, so
                // the merge runs under the same case, locale, namespace and constraint settings as
                // the source.
                this.EnforceConstraints = ds.EnforceConstraints;
                // Merge brings the loaded columns and rows into the typed shells matched by name.
                // MissingSchemaAction.Add lets it also add columns and any tables with other
                // names. Passing false for preserveChanges lets incoming values win over existing
                // ones.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                // Re-caches every typed field from the merged collections. A table with one of the
                // twenty names must be the typed class here, or the cast in InitVars fails.
                this.InitVars();
            }
            else {
                // Without an inline schema, rows go into the existing typed tables, and InitVars
                // re-caches the fields afterwards.
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            // Writes the dataset's schema to memory and parses it back, giving an XmlSchema object
            // rather than text.
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            // Rewinding to position 0 is needed because writing leaves the position at the end,
            // and reading from there would find no content.
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            // Same as InitVars(true), which also re-runs each present table's own InitVars.
            this.InitVars(true);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars(bool initTable) {
            // Each table is looked up by its fixed name and cast to its typed class. A missing
            // name gives null and skips the nested call. With initTable false, only these
            // dataset-level fields are refreshed and each table's own fields are left as they are.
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
            this.tableBillingAmountTbl = ((BillingAmountTblDataTable)(base.Tables["BillingAmountTbl"]));
            if ((initTable == true)) {
                if ((this.tableBillingAmountTbl != null)) {
                    this.tableBillingAmountTbl.InitVars();
                }
            }
            this.tableSale = ((SaleDataTable)(base.Tables["Sale"]));
            if ((initTable == true)) {
                if ((this.tableSale != null)) {
                    this.tableSale.InitVars();
                }
            }
            this.tableUserActionHistoryTbl = ((UserActionHistoryTblDataTable)(base.Tables["UserActionHistoryTbl"]));
            if ((initTable == true)) {
                if ((this.tableUserActionHistoryTbl != null)) {
                    this.tableUserActionHistoryTbl.InitVars();
                }
            }
            this.tableRMA = ((RMADataTable)(base.Tables["RMA"]));
            if ((initTable == true)) {
                if ((this.tableRMA != null)) {
                    this.tableRMA.InitVars();
                }
            }
            this.tableRMANote = ((RMANoteDataTable)(base.Tables["RMANote"]));
            if ((initTable == true)) {
                if ((this.tableRMANote != null)) {
                    this.tableRMANote.InitVars();
                }
            }
            this.tablecdr = ((cdrDataTable)(base.Tables["cdr"]));
            if ((initTable == true)) {
                if ((this.tablecdr != null)) {
                    this.tablecdr.InitVars();
                }
            }
            this.tableDBRequestTbl = ((DBRequestTblDataTable)(base.Tables["DBRequestTbl"]));
            if ((initTable == true)) {
                if ((this.tableDBRequestTbl != null)) {
                    this.tableDBRequestTbl.InitVars();
                }
            }
            this.tableHardware = ((HardwareDataTable)(base.Tables["Hardware"]));
            if ((initTable == true)) {
                if ((this.tableHardware != null)) {
                    this.tableHardware.InitVars();
                }
            }
            this.tableHardwareHistory = ((HardwareHistoryDataTable)(base.Tables["HardwareHistory"]));
            if ((initTable == true)) {
                if ((this.tableHardwareHistory != null)) {
                    this.tableHardwareHistory.InitVars();
                }
            }
            this.tablePriceProfile = ((PriceProfileDataTable)(base.Tables["PriceProfile"]));
            if ((initTable == true)) {
                if ((this.tablePriceProfile != null)) {
                    this.tablePriceProfile.InitVars();
                }
            }
            this.tablePriceProfileRange = ((PriceProfileRangeDataTable)(base.Tables["PriceProfileRange"]));
            if ((initTable == true)) {
                if ((this.tablePriceProfileRange != null)) {
                    this.tablePriceProfileRange.InitVars();
                }
            }
            // The string indexer of DataRelationCollection returns null for an unknown name, so a
            // missing relation leaves its field null instead of throwing.
            this.relationFK_InvoiceItemTbl_InvoiceTbl = this.Relations["FK_InvoiceItemTbl_InvoiceTbl"];
            this.relationFK_Product_ProductCategory = this.Relations["FK_Product_ProductCategory"];
            this.relationProduct_ProductRelation = this.Relations["Product_ProductRelation"];
            this.relationFK_InvoiceTbl_ClientTbl = this.Relations["FK_InvoiceTbl_ClientTbl"];
            this.relationFK_RMANote_RMA = this.Relations["FK_RMANote_RMA"];
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            // Sets the name, namespace and constraint enforcement that the schema carries.
            // GetTypedDataSetSchema relies on this namespace to match schemas.
            this.DataSetName = "Shopping";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/Shopping.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            // Tables must be added before the constraint and relations below, because those refer
            // to column objects exposed by these tables.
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
            this.tableBillingAmountTbl = new BillingAmountTblDataTable();
            base.Tables.Add(this.tableBillingAmountTbl);
            this.tableSale = new SaleDataTable();
            base.Tables.Add(this.tableSale);
            this.tableUserActionHistoryTbl = new UserActionHistoryTblDataTable();
            base.Tables.Add(this.tableUserActionHistoryTbl);
            this.tableRMA = new RMADataTable();
            base.Tables.Add(this.tableRMA);
            this.tableRMANote = new RMANoteDataTable();
            base.Tables.Add(this.tableRMANote);
            this.tablecdr = new cdrDataTable();
            base.Tables.Add(this.tablecdr);
            this.tableDBRequestTbl = new DBRequestTblDataTable();
            base.Tables.Add(this.tableDBRequestTbl);
            this.tableHardware = new HardwareDataTable();
            base.Tables.Add(this.tableHardware);
            this.tableHardwareHistory = new HardwareHistoryDataTable();
            base.Tables.Add(this.tableHardwareHistory);
            this.tablePriceProfile = new PriceProfileDataTable();
            base.Tables.Add(this.tablePriceProfile);
            this.tablePriceProfileRange = new PriceProfileRangeDataTable();
            base.Tables.Add(this.tablePriceProfileRange);
            global::System.Data.ForeignKeyConstraint fkc;
            // This is the only foreign-key constraint in the dataset, from InvoiceTbl.invoiceID to
            // InvoiceItemTbl.InvoiceID. It is added to the child table, so while
            // EnforceConstraints is true, an item row whose InvoiceID has no matching invoice is
            // rejected.
            fkc = new global::System.Data.ForeignKeyConstraint("FK_InvoiceItemTbl_InvoiceTbl", new global::System.Data.DataColumn[] {
                        this.tableInvoiceTbl.invoiceIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableInvoiceItemTbl.InvoiceIDColumn});
            this.tableInvoiceItemTbl.Constraints.Add(fkc);
            // AcceptRejectRule.None means AcceptChanges or RejectChanges on an invoice row is not
            // passed on to its item rows.
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            // With Cascade on delete and update, deleting an invoice deletes its items. Changing
            // an invoice's invoiceID from 5 to 6 rewrites its items' InvoiceID from 5 to 6.
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // The final argument, false, stops the relation from creating constraints of its own,
            // since the constraint above already covers this column pair. The relation adds
            // parent-child navigation between the two tables.
            this.relationFK_InvoiceItemTbl_InvoiceTbl = new global::System.Data.DataRelation("FK_InvoiceItemTbl_InvoiceTbl", new global::System.Data.DataColumn[] {
                        this.tableInvoiceTbl.invoiceIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableInvoiceItemTbl.InvoiceIDColumn}, false);
            this.Relations.Add(this.relationFK_InvoiceItemTbl_InvoiceTbl);
            // This relation and the three after it are also created without constraints, and no
            // constraint is added for them. They support navigation only, so for example a Product
            // row may hold a productCategoryID that no ProductCategory row has.
            this.relationFK_Product_ProductCategory = new global::System.Data.DataRelation("FK_Product_ProductCategory", new global::System.Data.DataColumn[] {
                        this.tableProductCategory.productCategoryIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableProduct.productCategoryIDColumn}, false);
            this.Relations.Add(this.relationFK_Product_ProductCategory);
            // Links products to ProductRelation rows through productSKU rather than through a
            // numeric ID.
            this.relationProduct_ProductRelation = new global::System.Data.DataRelation("Product_ProductRelation", new global::System.Data.DataColumn[] {
                        this.tableProduct.productSKUColumn}, new global::System.Data.DataColumn[] {
                        this.tableProductRelation.productSKUColumn}, false);
            this.Relations.Add(this.relationProduct_ProductRelation);
            // Links clients to invoices through user_name, so invoice rows for a client are those
            // with an equal user_name value.
            this.relationFK_InvoiceTbl_ClientTbl = new global::System.Data.DataRelation("FK_InvoiceTbl_ClientTbl", new global::System.Data.DataColumn[] {
                        this.tableClientTbl.user_nameColumn}, new global::System.Data.DataColumn[] {
                        this.tableInvoiceTbl.user_nameColumn}, false);
            this.Relations.Add(this.relationFK_InvoiceTbl_ClientTbl);
            this.relationFK_RMANote_RMA = new global::System.Data.DataRelation("FK_RMANote_RMA", new global::System.Data.DataColumn[] {
                        this.tableRMA.rmaIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableRMANote.rmaIDColumn}, false);
            this.Relations.Add(this.relationFK_RMANote_RMA);
        }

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
        private bool ShouldSerializeBillingAmountTbl() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeSale() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeUserActionHistoryTbl() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeRMA() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeRMANote() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializecdr() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeDBRequestTbl() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeHardware() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeHardwareHistory() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializePriceProfile() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializePriceProfileRange() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            // Only removals re-run InitVars. A table added later under one of the twenty names is
            // not cached until something calls InitVars. For example, Tables.Remove("Sale") leaves
            // tableSale null, so Sale returns null.
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            // A whole Shopping is built here just to read its namespace and produce its schema.
            Shopping ds = new Shopping();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            // When xs has no schema for this target namespace, the comparison is skipped and the
            // schema is added directly below.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    global::System.Xml.Schema.XmlSchema schema = null;
                    // The dataset's schema is written once to s1. Each existing schema for the
                    // same namespace is then written to s2 for comparison.
                    dsSchema.Write(s1);
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        // s2 is cleared before each candidate so bytes from the previous schema
                        // cannot affect the length or content comparison.
                        s2.SetLength(0);
                        schema.Write(s2);
                        // Schemas of different length are skipped without reading. Only
                        // equal-length pairs are compared byte by byte.
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            // Both streams are read in step until s1 reaches its end or a pair of
                            // bytes differs. The empty body is intended, since all the work
                            // happens in the loop condition.
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            // Reaching the end of s1 is taken to mean the schema is already
                            // registered, so the type is returned without adding a duplicate.
                            if ((s1.Position == s1.Length)) {
                                return type;
                            }
                        }
                    }
                }
                finally {
                    // The finally block closes both streams on the early return as well as when
                    // the loop finishes without a match.
                    if ((s1 != null)) {
                        s1.Close();
                    }
                    if ((s2 != null)) {
                        s2.Close();
                    }
                }
            }
            // Reached when no existing schema passed the comparison, or when the namespace was
            // absent, so this schema is added to the set.
            xs.Add(dsSchema);
            return type;
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class ProductCategoryDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// Backs the productCategoryIDColumn property. Shopping.InitClass uses that column as
            /// the parent key of FK_Product_ProductCategory.
            /// </summary>
            private global::System.Data.DataColumn columnproductCategoryID;

            private global::System.Data.DataColumn columntitle;

            private global::System.Data.DataColumn columndescription;

            private global::System.Data.DataColumn columnenabled;

            private global::System.Data.DataColumn columnwebOrder;

            private global::System.Data.DataColumn columnshowOnSignUp;

            /// <summary>
            /// These four fields hold the delegates for the table's row changing, changed, deleting
            /// and deleted notifications, typed to ProductCategoryRowChangeEventHandler.
            /// </summary>
            private ProductCategoryRowChangeEventHandler productCategoryRowChanging;

            private ProductCategoryRowChangeEventHandler productCategoryRowChanged;
            
            private ProductCategoryRowChangeEventHandler productCategoryRowDeleting;
            
            private ProductCategoryRowChangeEventHandler productCategoryRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProductCategoryDataTable() {
                // The table name is set before InitClass, so Shopping's name-based lookups for
                // "ProductCategory" find this table once it is added.
                this.TableName = "ProductCategory";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ProductCategoryDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                // CaseSensitive, Locale and Namespace are copied only when the source table
                // differs from its own DataSet, so matching values are left to come from the
                // DataSet this table joins. Here table.DataSet must be non-null, which holds in
                // ReadXmlSerializable because every source table there belongs to the loaded
                // DataSet.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their string form, so two culture objects with the same
                // name count as equal and nothing is copied.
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
            public global::System.Data.DataColumn productCategoryIDColumn {
                get {
                    return this.columnproductCategoryID;
                }
            }
        }
    }
}

#pragma warning restore 1591
