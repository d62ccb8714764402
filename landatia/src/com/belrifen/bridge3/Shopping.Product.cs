/*
 * Defines the typed table for Product rows: thirteen columns describing a product, keyed by
 * productSKU. InitClass makes that column a non-null, unique primary key. The public constructor
 * builds the columns once inside BeginInit and EndInit. Clone, and any other path that brings in a
 * different column collection, must be followed by InitVars so the private fields and read-only
 * properties refer to the columns actually present. Rows are produced as ProductRow, enumeration
 * walks Rows, and GetTypedTableSchema supplies XML serialization with a schema taken from a fresh
 * Shopping dataset.
 */
#pragma warning disable 1591

namespace landatia.com.belrifen.bridge3 {
    
    
    public partial class Shopping : global::System.Data.DataSet {
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class ProductDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// Each field holds the DataColumn for one column, set by InitClass or InitVars, and is
            /// what the matching property returns; a null field means the column was not found by
            /// name.
            /// </summary>
            private global::System.Data.DataColumn columnproductSKU;
            
            private global::System.Data.DataColumn columnproductCategoryID;
            
            private global::System.Data.DataColumn columntitle;
            
            private global::System.Data.DataColumn columndescription;
            
            private global::System.Data.DataColumn columnlink;
            
            private global::System.Data.DataColumn columnprice;
            
            private global::System.Data.DataColumn columnqtyInStock;
            
            private global::System.Data.DataColumn columnenabled;
            
            private global::System.Data.DataColumn columnsmallImage;
            
            private global::System.Data.DataColumn columnlargeImage;
            
            private global::System.Data.DataColumn columnwebOrder;
            
            private global::System.Data.DataColumn columnqty;
            
            private global::System.Data.DataColumn columnweight;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProductDataTable() {
                // Naming the table and then building the columns between BeginInit and EndInit
                // gives every instance made here the full thirteen-column schema with its key
                // constraint in place.
                this.TableName = "Product";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ProductDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                // A setting is copied only where the source table overrides its dataset. For
                // example, a case-sensitive table in a case-insensitive dataset passes on
                // CaseSensitive true, while equal values are not assigned here.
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
            public global::System.Data.DataColumn productSKUColumn {
                get {
                    return this.columnproductSKU;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn productCategoryIDColumn {
                get {
                    return this.columnproductCategoryID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn titleColumn {
                get {
                    return this.columntitle;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn descriptionColumn {
                get {
                    return this.columndescription;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn linkColumn {
                get {
                    return this.columnlink;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priceColumn {
                get {
                    return this.columnprice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn qtyInStockColumn {
                get {
                    return this.columnqtyInStock;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn enabledColumn {
                get {
                    return this.columnenabled;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn smallImageColumn {
                get {
                    return this.columnsmallImage;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn largeImageColumn {
                get {
                    return this.columnlargeImage;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn webOrderColumn {
                get {
                    return this.columnwebOrder;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn qtyColumn {
                get {
                    return this.columnqty;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn weightColumn {
                get {
                    return this.columnweight;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                // The cast holds because base.Clone creates the copy through CreateInstance, which
                // returns a ProductDataTable. InitVars then points the copy's fields at the copy's
                // columns, leaving this table's fields untouched.
                ProductDataTable cln = ((ProductDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ProductDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                // Each field is found by the name InitClass gave its column; a name absent from
                // the collection leaves the field, and its property, null.
                this.columnproductSKU = base.Columns["productSKU"];
                this.columnproductCategoryID = base.Columns["productCategoryID"];
                this.columntitle = base.Columns["title"];
                this.columndescription = base.Columns["description"];
                this.columnlink = base.Columns["link"];
                this.columnprice = base.Columns["price"];
                this.columnqtyInStock = base.Columns["qtyInStock"];
                this.columnenabled = base.Columns["enabled"];
                this.columnsmallImage = base.Columns["smallImage"];
                this.columnlargeImage = base.Columns["largeImage"];
                this.columnwebOrder = base.Columns["webOrder"];
                this.columnqty = base.Columns["qty"];
                this.columnweight = base.Columns["weight"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // productSKU is stored as a string, so products are keyed by text rather than by
                // number.
                this.columnproductSKU = new global::System.Data.DataColumn("productSKU", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnproductSKU);
                // productCategoryID is long, the same type as ProductCategoryDataTable's
                // productCategoryID column, though this table declares no relation between the
                // two.
                this.columnproductCategoryID = new global::System.Data.DataColumn("productCategoryID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnproductCategoryID);
                this.columntitle = new global::System.Data.DataColumn("title", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntitle);
                this.columndescription = new global::System.Data.DataColumn("description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescription);
                this.columnlink = new global::System.Data.DataColumn("link", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlink);
                // price is decimal, so an amount such as 19.99 is held exactly rather than as a
                // binary floating-point approximation.
                this.columnprice = new global::System.Data.DataColumn("price", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnprice);
                this.columnqtyInStock = new global::System.Data.DataColumn("qtyInStock", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnqtyInStock);
                // enabled is a bool column with no default value, so a new row holds DBNull here,
                // not false, until it is set.
                this.columnenabled = new global::System.Data.DataColumn("enabled", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnenabled);
                this.columnsmallImage = new global::System.Data.DataColumn("smallImage", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsmallImage);
                this.columnlargeImage = new global::System.Data.DataColumn("largeImage", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlargeImage);
                // webOrder, qty and weight are int columns like qtyInStock; none gets a default or
                // a non-null rule, so each may stay DBNull on a row.
                this.columnwebOrder = new global::System.Data.DataColumn("webOrder", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnwebOrder);
                this.columnqty = new global::System.Data.DataColumn("qty", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnqty);
                this.columnweight = new global::System.Data.DataColumn("weight", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnweight);
                // Constraint1 covers productSKU alone, and the final true makes it the primary
                // key, so PrimaryKey returns this column and Rows.Find looks rows up by SKU.
                // Adding a row whose SKU is already present throws ConstraintException.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnproductSKU}, true));
                // A row added without an SKU throws NoNullAllowedException, which also keeps the
                // primary key free of nulls.
                this.columnproductSKU.AllowDBNull = false;
                this.columnproductSKU.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                // Creates a ProductRow whenever the table makes a new row, such as through NewRow,
                // so its rows can be cast to ProductRow.
                return new ProductRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                // Tells the base table which row class this table produces.
                return typeof(ProductRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // A new Shopping instance is created on each call. Its serializable schema goes
                // into the caller's set, and its Namespace becomes the fixed value of the
                // namespace attribute below.
                Shopping ds = new Shopping();
                xs.Add(ds.GetSchemaSerializable());
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                // MinOccurs 0 with MaxOccurs decimal.MaxValue allows zero or more XML Schema
                // elements, validated laxly.
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                // The DiffGram element must appear once: MinOccurs is 1 and MaxOccurs keeps its
                // default of 1.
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
                // tableTypeName is fixed to this class's name, so the schema identifies
                // ProductDataTable as the table type.
                attribute2.FixedValue = "ProductDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                return type;
            }
        }
    }
}

#pragma warning restore 1591
