/*
 * Gives the Shopping DataSet typed access to its rows, and builds an XML schema type for
 * PriceProfileRangeDataTable so XML serialization can describe the table. Each row class stores
 * its owning table, cast to the table's type, when it is built. Its properties then read and write
 * cells through that table's column objects, casting each value to the column's CLR type. Getters
 * for nullable columns turn the InvalidCastException raised by a DBNull cell into a
 * StrongTypingException, and Is…Null/Set…Null pairs let callers test or clear a cell first. Parent
 * and child rows are reached through relations looked up by name, and warning 1591 (missing XML
 * doc comments) is silenced for the file and restored at the end.
 */
#pragma warning disable 1591

namespace mivatia.com.belrifen.bridge3 {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Data;
    
    
    [Serializable()]
    [DesignerCategory("code")]
    [XmlSchemaProvider("GetTypedDataSetSchema")]
    [XmlRoot("Shopping")]
    public partial class Shopping : DataSet {
        
        [XmlSchemaProvider("GetTypedTableSchema")]
        public partial class PriceProfileRangeDataTable : DataTable, System.Collections.IEnumerable {
            
            /// <summary>
            /// Builds the complex type that describes this table to XML serialization: a lax xs:any
            /// sequence plus two fixed attributes. As a side effect it registers the whole Shopping
            /// schema in xs. If the schema set already holds a schema for that target namespace, it
            /// compares serialized bytes to decide whether to add it again. The same type object is
            /// returned on every path.
            /// </summary>
            [DebuggerNonUserCode()]
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs) {
                XmlSchemaComplexType type = new XmlSchemaComplexType();
                XmlSchemaSequence sequence = new XmlSchemaSequence();
                // A full Shopping instance is created only to read its Namespace and produce its
                // serializable schema; nothing else about it is used.
                Shopping ds = new Shopping();
                XmlSchemaAny any1 = new XmlSchemaAny();
                // First wildcard: any number of elements from the XML Schema namespace, validated
                // laxly, so an inline schema can precede the data.
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                // decimal.MaxValue as MaxOccurs is how XmlSchemaParticle expresses "unbounded".
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                XmlSchemaAny any2 = new XmlSchemaAny();
                // Second wildcard: exactly one diffgram element, since MaxOccurs stays at its
                // default of 1, with lax validation.
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
                attribute1.Name = "namespace";
                // The fixed "namespace" attribute ties the type to the dataset's namespace, so XML
                // claiming another namespace does not match this type.
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                // The fixed tableTypeName lets a consumer of the schema tell which typed table the
                // element stands for.
                attribute2.FixedValue = "PriceProfileRangeDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // The dataset schema is fetched before the check, because both the comparison and
                // the final Add use it.
                XmlSchema dsSchema = ds.GetSchemaSerializable();
                // The byte comparison runs only when xs already knows the target namespace;
                // otherwise control falls straight through to the Add below.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    System.IO.MemoryStream s1 = new System.IO.MemoryStream();
                    System.IO.MemoryStream s2 = new System.IO.MemoryStream();
                    try {
                        XmlSchema schema = null;
                        // The candidate schema is written to s1 once, and every existing schema in
                        // the namespace is then serialized into s2 in turn for comparison.
                        dsSchema.Write(s1);
                        // Walks every schema registered under the target namespace; a namespace
                        // can hold more than one schema, so each one is checked.
                        for (System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((XmlSchema)(schemas.Current));
                            // s2 is truncated before each write so that bytes from the previous,
                            // possibly longer schema cannot linger past the new content.
                            s2.SetLength(0);
                            schema.Write(s2);
                            // Streams of different length are skipped without a byte walk, so only
                            // same-size serializations reach the loop below.
                            if ((s1.Length == s2.Length)) {
                                // Both positions are rewound because the Write calls above leave
                                // each stream positioned at its end.
                                s1.Position = 0;
                                s2.Position = 0;
                                // The loop has an empty body: the condition itself advances both
                                // streams one byte per pass. It stops when s1 is exhausted or when
                                // the pair just read differs.
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                // Reaching the end of s1 is treated as a match, so the existing
                                // schema is kept, dsSchema is not added, and the type is returned
                                // at once.
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        // The finally block closes both memory streams on every exit, including
                        // the early return inside the loop.
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                // Reached when the namespace was absent or no candidate passed the comparison; the
                // dataset schema is added, and the same type is returned.
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        /// Typed row for the ProductCategory table; instances come from the table through a
        /// DataRowBuilder, since the constructor is internal.
        /// </summary>
        public class ProductCategoryRow : DataRow {
            
            /// <summary>
            /// The owning table, cast once to its typed form, so every accessor can reach the
            /// column objects without casting again.
            /// </summary>
            private ProductCategoryDataTable tableProductCategory;
            
            [DebuggerNonUserCode()]
            internal ProductCategoryRow(DataRowBuilder rb) : 
                    base(rb) {
                // The cast throws InvalidCastException if the builder's table is not a
                // ProductCategoryDataTable, so these rows only live in that table type.
                this.tableProductCategory = ((ProductCategoryDataTable)(this.Table));
            }
            
            [DebuggerNonUserCode()]
            public long productCategoryID {
                get {
                    // No try/catch here: a DBNull cell makes the cast throw a bare
                    // InvalidCastException, not the StrongTypingException the other getters raise.
                    return ((long)(this[this.tableProductCategory.productCategoryIDColumn]));
                }
                set {
                    this[this.tableProductCategory.productCategoryIDColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public string title {
                get {
                    // A DBNull cell cannot be cast to string, so the InvalidCastException is
                    // caught and rethrown as StrongTypingException, keeping the original as inner
                    // exception; call IstitleNull first to avoid it.
                    try {
                        return ((string)(this[this.tableProductCategory.titleColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'title\' in table \'ProductCategory\' is DBNull.", e);
                    }
                }
                set {
                    // Writes go through the DataRow indexer, so column type checks, constraints
                    // and change tracking apply to the assignment.
                    this[this.tableProductCategory.titleColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public string description {
                get {
                    try {
                        // Same DBNull-to-StrongTypingException wrapping as title;
                        // IsdescriptionNull is the guard to call first.
                        return ((string)(this[this.tableProductCategory.descriptionColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'description\' in table \'ProductCategory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProductCategory.descriptionColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public bool enabled {
                get {
                    try {
                        // A bool column cannot return false for a missing value; a DBNull cell
                        // throws StrongTypingException, so test IsenabledNull when a missing flag
                        // is possible.
                        return ((bool)(this[this.tableProductCategory.enabledColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'enabled\' in table \'ProductCategory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProductCategory.enabledColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public int webOrder {
                get {
                    try {
                        // An int cast from a DBNull cell fails like the others; note that webOrder
                        // in this table is wrapped, while the ProductRow webOrder getter is not.
                        return ((int)(this[this.tableProductCategory.webOrderColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'webOrder\' in table \'ProductCategory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProductCategory.webOrderColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public bool showOnSignUp {
                get {
                    try {
                        // Same wrapping as enabled: a DBNull showOnSignUp throws rather than
                        // reading as false.
                        return ((bool)(this[this.tableProductCategory.showOnSignUpColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'showOnSignUp\' in table \'ProductCategory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProductCategory.showOnSignUpColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public bool IstitleNull() {
                // IsNull checks the column against DBNull, which is the only state in which the
                // wrapped getters above throw.
                return this.IsNull(this.tableProductCategory.titleColumn);
            }
            
            [DebuggerNonUserCode()]
            public void SettitleNull() {
                // Stores DBNull, after which the title getter throws StrongTypingException until a
                // real value is written.
                this[this.tableProductCategory.titleColumn] = System.Convert.DBNull;
            }
            
            [DebuggerNonUserCode()]
            public bool IsdescriptionNull() {
                return this.IsNull(this.tableProductCategory.descriptionColumn);
            }
            
            [DebuggerNonUserCode()]
            public void SetdescriptionNull() {
                // Clears description to DBNull; IsdescriptionNull then returns true.
                this[this.tableProductCategory.descriptionColumn] = System.Convert.DBNull;
            }
            
            [DebuggerNonUserCode()]
            public bool IsenabledNull() {
                return this.IsNull(this.tableProductCategory.enabledColumn);
            }
            
            [DebuggerNonUserCode()]
            public void SetenabledNull() {
                // After this, the enabled getter throws until a bool is assigned again.
                this[this.tableProductCategory.enabledColumn] = System.Convert.DBNull;
            }
            
            [DebuggerNonUserCode()]
            public bool IswebOrderNull() {
                return this.IsNull(this.tableProductCategory.webOrderColumn);
            }
            
            [DebuggerNonUserCode()]
            public void SetwebOrderNull() {
                // After this, the webOrder getter throws StrongTypingException until an int is
                // assigned again.
                this[this.tableProductCategory.webOrderColumn] = System.Convert.DBNull;
            }
            
            [DebuggerNonUserCode()]
            public bool IsshowOnSignUpNull() {
                return this.IsNull(this.tableProductCategory.showOnSignUpColumn);
            }
            
            [DebuggerNonUserCode()]
            public void SetshowOnSignUpNull() {
                // Clears showOnSignUp; reading it afterwards throws until a bool is stored.
                this[this.tableProductCategory.showOnSignUpColumn] = System.Convert.DBNull;
            }
            
            [DebuggerNonUserCode()]
            public ProductRow[] GetProductRows() {
                // If the table has no child relation named FK_Product_ProductCategory, an empty
                // array is returned instead of null, so callers can iterate without a check.
                if ((this.Table.ChildRelations["FK_Product_ProductCategory"] == null)) {
                    return new ProductRow[0];
                }
                else {
                    // GetChildRows returns the Product rows whose productCategoryID matches this
                    // row's key; the cast to ProductRow[] succeeds only if the returned array has
                    // ProductRow as its element type.
                    return ((ProductRow[])(base.GetChildRows(this.Table.ChildRelations["FK_Product_ProductCategory"])));
                }
            }
        }
        
        /// <summary>
        /// Typed row for the Product table; it links upward to a category and downward to its
        /// related-product rows.
        /// </summary>
        public class ProductRow : DataRow {
            
            /// <summary>
            /// Cached typed table, set once in the constructor and used by every column accessor
            /// below.
            /// </summary>
            private ProductDataTable tableProduct;
            
            [DebuggerNonUserCode()]
            internal ProductRow(DataRowBuilder rb) : 
                    base(rb) {
                // Throws InvalidCastException if the row was built for any table other than
                // ProductDataTable.
                this.tableProduct = ((ProductDataTable)(this.Table));
            }
            
            [DebuggerNonUserCode()]
            public string productSKU {
                get {
                    // productSKU has no DBNull wrapper, so a DBNull cell surfaces as a plain
                    // InvalidCastException.
                    return ((string)(this[this.tableProduct.productSKUColumn]));
                }
                set {
                    this[this.tableProduct.productSKUColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public long productCategoryID {
                get {
                    try {
                        // This is the key that links to a category; it may be DBNull, in which
                        // case the ProductCategoryRow property finds no parent.
                        return ((long)(this[this.tableProduct.productCategoryIDColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'productCategoryID\' in table \'Product\' is DBNull.", e);
                    }
                }
                set {
                    // Changing this value directly re-points the product to another category
                    // through the FK_Product_ProductCategory relation.
                    this[this.tableProduct.productCategoryIDColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public string title {
                get {
                    try {
                        // DBNull title throws StrongTypingException; IstitleNull guards it.
                        return ((string)(this[this.tableProduct.titleColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'title\' in table \'Product\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProduct.titleColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public string description {
                get {
                    try {
                        // Same wrapping: a DBNull description throws StrongTypingException, so
                        // check IsdescriptionNull first.
                        return ((string)(this[this.tableProduct.descriptionColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'description\' in table \'Product\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProduct.descriptionColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public string link {
                get {
                    try {
                        // link follows the same rule: a DBNull cell throws, and IslinkNull tells
                        // in advance.
                        return ((string)(this[this.tableProduct.linkColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'link\' in table \'Product\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProduct.linkColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public decimal price {
                get {
                    try {
                        // Unboxes to decimal, so the column must hold a decimal; a DBNull price
                        // throws StrongTypingException rather than reading as zero.
                        return ((decimal)(this[this.tableProduct.priceColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'price\' in table \'Product\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProduct.priceColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public int qtyInStock {
                get {
                    try {
                        // A DBNull qtyInStock throws instead of reading as 0, so 0 and "unknown"
                        // stay distinct.
                        return ((int)(this[this.tableProduct.qtyInStockColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'qtyInStock\' in table \'Product\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProduct.qtyInStockColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public bool enabled {
                get {
                    try {
                        // A missing enabled flag throws rather than reading as false; check
                        // IsenabledNull.
                        return ((bool)(this[this.tableProduct.enabledColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'enabled\' in table \'Product\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProduct.enabledColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public string smallImage {
                get {
                    try {
                        // smallImage follows the same DBNull wrapping; IssmallImageNull is the
                        // guard.
                        return ((string)(this[this.tableProduct.smallImageColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'smallImage\' in table \'Product\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProduct.smallImageColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public string largeImage {
                get {
                    try {
                        // largeImage follows the same DBNull wrapping; IslargeImageNull is the
                        // guard.
                        return ((string)(this[this.tableProduct.largeImageColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'largeImage\' in table \'Product\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProduct.largeImageColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public int webOrder {
                get {
                    // Unlike the other Product getters, webOrder is not wrapped and has no Is/Set
                    // null pair, so a DBNull cell raises a plain InvalidCastException.
                    return ((int)(this[this.tableProduct.webOrderColumn]));
                }
                set {
                    this[this.tableProduct.webOrderColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public int qty {
                get {
                    try {
                        // qty is kept separately from qtyInStock, and a DBNull value throws
                        // StrongTypingException.
                        return ((int)(this[this.tableProduct.qtyColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'qty\' in table \'Product\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProduct.qtyColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public int weight {
                get {
                    try {
                        // weight is read as int; DBNull throws StrongTypingException, so test
                        // IsweightNull first.
                        return ((int)(this[this.tableProduct.weightColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'weight\' in table \'Product\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProduct.weightColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public bool seperateBox {
                get {
                    try {
                        // A DBNull seperateBox throws instead of defaulting to false.
                        return ((bool)(this[this.tableProduct.seperateBoxColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'seperateBox\' in table \'Product\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProduct.seperateBoxColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public ProductCategoryRow ProductCategoryRow {
                get {
                    // Finds the category row through FK_Product_ProductCategory; GetParentRow
                    // yields null when no category row matches this productCategoryID.
                    return ((ProductCategoryRow)(this.GetParentRow(this.Table.ParentRelations["FK_Product_ProductCategory"])));
                }
                set {
                    // SetParentRow copies the parent's key values into this row's foreign key
                    // column, so this changes productCategoryID.
                    this.SetParentRow(value, this.Table.ParentRelations["FK_Product_ProductCategory"]);
                }
            }
            
            [DebuggerNonUserCode()]
            public bool IsproductCategoryIDNull() {
                // True when productCategoryID is DBNull, in which case the ProductCategoryRow
                // property finds no parent row.
                return this.IsNull(this.tableProduct.productCategoryIDColumn);
            }
            
            [DebuggerNonUserCode()]
            public void SetproductCategoryIDNull() {
                // Clearing the foreign key detaches the product from its category as far as the
                // relation lookup is concerned.
                this[this.tableProduct.productCategoryIDColumn] = System.Convert.DBNull;
            }
            
            [DebuggerNonUserCode()]
            public bool IstitleNull() {
                // Guard for the title getter; true means reading title would throw.
                return this.IsNull(this.tableProduct.titleColumn);
            }
            
            [DebuggerNonUserCode()]
            public void SettitleNull() {
                this[this.tableProduct.titleColumn] = System.Convert.DBNull;
            }
            
            [DebuggerNonUserCode()]
            public bool IsdescriptionNull() {
                return this.IsNull(this.tableProduct.descriptionColumn);
            }
            
            [DebuggerNonUserCode()]
            public void SetdescriptionNull() {
                // Clears description to DBNull; reading it afterwards throws.
                this[this.tableProduct.descriptionColumn] = System.Convert.DBNull;
            }
            
            [DebuggerNonUserCode()]
            public bool IslinkNull() {
                return this.IsNull(this.tableProduct.linkColumn);
            }
            
            [DebuggerNonUserCode()]
            public void SetlinkNull() {
                this[this.tableProduct.linkColumn] = System.Convert.DBNull;
            }
            
            [DebuggerNonUserCode()]
            public bool IspriceNull() {
                // Guard for the price getter, needed because DBNull and a real price of zero are
                // separate states.
                return this.IsNull(this.tableProduct.priceColumn);
            }
            
            [DebuggerNonUserCode()]
            public void SetpriceNull() {
                this[this.tableProduct.priceColumn] = System.Convert.DBNull;
            }
            
            [DebuggerNonUserCode()]
            public bool IsqtyInStockNull() {
                return this.IsNull(this.tableProduct.qtyInStockColumn);
            }
            
            [DebuggerNonUserCode()]
            public void SetqtyInStockNull() {
                // Clears qtyInStock to DBNull, after which its getter throws rather than returning
                // 0.
                this[this.tableProduct.qtyInStockColumn] = System.Convert.DBNull;
            }
            
            [DebuggerNonUserCode()]
            public bool IsenabledNull() {
                return this.IsNull(this.tableProduct.enabledColumn);
            }
            
            [DebuggerNonUserCode()]
            public void SetenabledNull() {
                this[this.tableProduct.enabledColumn] = System.Convert.DBNull;
            }
            
            [DebuggerNonUserCode()]
            public bool IssmallImageNull() {
                return this.IsNull(this.tableProduct.smallImageColumn);
            }
            
            [DebuggerNonUserCode()]
            public void SetsmallImageNull() {
                this[this.tableProduct.smallImageColumn] = System.Convert.DBNull;
            }
            
            [DebuggerNonUserCode()]
            public bool IslargeImageNull() {
                return this.IsNull(this.tableProduct.largeImageColumn);
            }
            
            [DebuggerNonUserCode()]
            public void SetlargeImageNull() {
                this[this.tableProduct.largeImageColumn] = System.Convert.DBNull;
            }
            
            [DebuggerNonUserCode()]
            public bool IsqtyNull() {
                return this.IsNull(this.tableProduct.qtyColumn);
            }
            
            [DebuggerNonUserCode()]
            public void SetqtyNull() {
                // Clears qty to DBNull, after which its getter throws.
                this[this.tableProduct.qtyColumn] = System.Convert.DBNull;
            }
            
            [DebuggerNonUserCode()]
            public bool IsweightNull() {
                return this.IsNull(this.tableProduct.weightColumn);
            }
            
            [DebuggerNonUserCode()]
            public void SetweightNull() {
                // Clears weight to DBNull, after which its getter throws.
                this[this.tableProduct.weightColumn] = System.Convert.DBNull;
            }
            
            [DebuggerNonUserCode()]
            public bool IsseperateBoxNull() {
                // Guard for seperateBox; true means the flag is unset, not false.
                return this.IsNull(this.tableProduct.seperateBoxColumn);
            }
            
            [DebuggerNonUserCode()]
            public void SetseperateBoxNull() {
                this[this.tableProduct.seperateBoxColumn] = System.Convert.DBNull;
            }
            
            [DebuggerNonUserCode()]
            public ProductRelationRow[] GetProductRelationRows() {
                // The relation here is named Product_ProductRelation, without the FK_ prefix used
                // above; the lookup matches that exact name, and an empty array comes back when it
                // is absent.
                if ((this.Table.ChildRelations["Product_ProductRelation"] == null)) {
                    return new ProductRelationRow[0];
                }
                else {
                    // Returns the ProductRelation rows whose productSKU matches this product's
                    // key; it is the reverse of ProductRelationRow.ProductRow.
                    return ((ProductRelationRow[])(base.GetChildRows(this.Table.ChildRelations["Product_ProductRelation"])));
                }
            }
        }
        
        /// <summary>
        /// Typed row for the GetSiteMap table; every column, ID included, is read through the
        /// DBNull-wrapping pattern and has an Is/Set null pair.
        /// </summary>
        public class GetSiteMapRow : DataRow {
            
            /// <summary>
            /// Cached typed table, assigned in the constructor and used by every accessor below.
            /// </summary>
            private GetSiteMapDataTable tableGetSiteMap;
            
            [DebuggerNonUserCode()]
            internal GetSiteMapRow(DataRowBuilder rb) : 
                    base(rb) {
                // Throws InvalidCastException if the row does not belong to a GetSiteMapDataTable.
                this.tableGetSiteMap = ((GetSiteMapDataTable)(this.Table));
            }
            
            [DebuggerNonUserCode()]
            public int ID {
                get {
                    try {
                        // Even ID may be DBNull here, so reading it can throw
                        // StrongTypingException; IsIDNull guards it.
                        return ((int)(this[this.tableGetSiteMap.IDColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'ID\' in table \'GetSiteMap\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGetSiteMap.IDColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public string Title {
                get {
                    try {
                        // Title, Description, Url and Roles are strings; each throws
                        // StrongTypingException when its cell is DBNull.
                        return ((string)(this[this.tableGetSiteMap.TitleColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Title\' in table \'GetSiteMap\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGetSiteMap.TitleColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public string Description {
                get {
                    try {
                        return ((string)(this[this.tableGetSiteMap.DescriptionColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Description\' in table \'GetSiteMap\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGetSiteMap.DescriptionColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public string Url {
                get {
                    try {
                        return ((string)(this[this.tableGetSiteMap.UrlColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Url\' in table \'GetSiteMap\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGetSiteMap.UrlColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public string Roles {
                get {
                    try {
                        // Roles is returned exactly as stored as one string; no splitting or
                        // parsing happens here.
                        return ((string)(this[this.tableGetSiteMap.RolesColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Roles\' in table \'GetSiteMap\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGetSiteMap.RolesColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public int Parent {
                get {
                    try {
                        // Parent is an int column with no relation object behind it in this class,
                        // so linking entries by Parent is left to the caller. A DBNull Parent
                        // throws; check IsParentNull first.
                        return ((int)(this[this.tableGetSiteMap.ParentColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Parent\' in table \'GetSiteMap\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGetSiteMap.ParentColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public bool IsIDNull() {
                return this.IsNull(this.tableGetSiteMap.IDColumn);
            }
            
            [DebuggerNonUserCode()]
            public void SetIDNull() {
                // Stores DBNull in ID; the ID getter then throws until an int is assigned.
                this[this.tableGetSiteMap.IDColumn] = System.Convert.DBNull;
            }
            
            [DebuggerNonUserCode()]
            public bool IsTitleNull() {
                return this.IsNull(this.tableGetSiteMap.TitleColumn);
            }
            
            [DebuggerNonUserCode()]
            public void SetTitleNull() {
                this[this.tableGetSiteMap.TitleColumn] = System.Convert.DBNull;
            }
            
            [DebuggerNonUserCode()]
            public bool IsDescriptionNull() {
                return this.IsNull(this.tableGetSiteMap.DescriptionColumn);
            }
            
            [DebuggerNonUserCode()]
            public void SetDescriptionNull() {
                this[this.tableGetSiteMap.DescriptionColumn] = System.Convert.DBNull;
            }
            
            [DebuggerNonUserCode()]
            public bool IsUrlNull() {
                return this.IsNull(this.tableGetSiteMap.UrlColumn);
            }
            
            [DebuggerNonUserCode()]
            public void SetUrlNull() {
                this[this.tableGetSiteMap.UrlColumn] = System.Convert.DBNull;
            }
            
            [DebuggerNonUserCode()]
            public bool IsRolesNull() {
                return this.IsNull(this.tableGetSiteMap.RolesColumn);
            }
            
            [DebuggerNonUserCode()]
            public void SetRolesNull() {
                this[this.tableGetSiteMap.RolesColumn] = System.Convert.DBNull;
            }
            
            [DebuggerNonUserCode()]
            public bool IsParentNull() {
                // Guard for Parent; true means the Parent getter would throw.
                return this.IsNull(this.tableGetSiteMap.ParentColumn);
            }
            
            [DebuggerNonUserCode()]
            public void SetParentNull() {
                this[this.tableGetSiteMap.ParentColumn] = System.Convert.DBNull;
            }
        }
        
        /// <summary>
        /// Typed row for ProductRelation, a child of Product through the Product_ProductRelation
        /// relation.
        /// </summary>
        public class ProductRelationRow : DataRow {
            
            /// <summary>
            /// Cached typed table, cast once in the constructor.
            /// </summary>
            private ProductRelationDataTable tableProductRelation;
            
            [DebuggerNonUserCode()]
            internal ProductRelationRow(DataRowBuilder rb) : 
                    base(rb) {
                // Throws InvalidCastException unless the row belongs to a
                // ProductRelationDataTable.
                this.tableProductRelation = ((ProductRelationDataTable)(this.Table));
            }
            
            [DebuggerNonUserCode()]
            public string productSKU {
                get {
                    // productSKU is the key into Product, and its getter is not wrapped, so a
                    // DBNull value throws a plain InvalidCastException.
                    return ((string)(this[this.tableProductRelation.productSKUColumn]));
                }
                set {
                    this[this.tableProductRelation.productSKUColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public string title {
                get {
                    try {
                        // A DBNull title throws StrongTypingException; IstitleNull is the guard.
                        return ((string)(this[this.tableProductRelation.titleColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'title\' in table \'ProductRelation\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProductRelation.titleColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public ProductRow ProductRow {
                get {
                    // Looks up the owning Product row by productSKU; GetParentRow gives null when
                    // no product matches.
                    return ((ProductRow)(this.GetParentRow(this.Table.ParentRelations["Product_ProductRelation"])));
                }
                set {
                    // Setting a new parent copies that product's key into productSKU through the
                    // relation.
                    this.SetParentRow(value, this.Table.ParentRelations["Product_ProductRelation"]);
                }
            }
            
            [DebuggerNonUserCode()]
            public bool IstitleNull() {
                return this.IsNull(this.tableProductRelation.titleColumn);
            }
            
            [DebuggerNonUserCode()]
            public void SettitleNull() {
                // Clears title to DBNull, after which the title getter throws until a string is
                // assigned.
                this[this.tableProductRelation.titleColumn] = System.Convert.DBNull;
            }
        }
        
        public partial class ClientTblRow : DataRow {
            
            /// <summary>
            /// Cached typed table for the client row, set once in the constructor.
            /// </summary>
            private ClientTblDataTable tableClientTbl;
            
            [DebuggerNonUserCode()]
            internal ClientTblRow(DataRowBuilder rb) : 
                    base(rb) {
                // Throws InvalidCastException unless the row belongs to a ClientTblDataTable.
                this.tableClientTbl = ((ClientTblDataTable)(this.Table));
            }
            
            [DebuggerNonUserCode()]
            public int id {
                get {
                    // id, user_name and user_password are read without a DBNull wrapper and have
                    // no Is/Set null pairs, so a DBNull cell raises a plain InvalidCastException.
                    return ((int)(this[this.tableClientTbl.idColumn]));
                }
                set {
                    this[this.tableClientTbl.idColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public string user_name {
                get {
                    return ((string)(this[this.tableClientTbl.user_nameColumn]));
                }
                set {
                    this[this.tableClientTbl.user_nameColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public string user_password {
                get {
                    // The value is read and written exactly as stored, with no transformation in
                    // this accessor.
                    return ((string)(this[this.tableClientTbl.user_passwordColumn]));
                }
                set {
                    this[this.tableClientTbl.user_passwordColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public string user_email {
                get {
                    try {
                        // user_email and the columns after it are wrapped: a DBNull cell raises
                        // StrongTypingException. This row class has no Is…Null helpers for them.
                        return ((string)(this[this.tableClientTbl.user_emailColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'user_email\' in table \'ClientTbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClientTbl.user_emailColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public string first_name {
                get {
                    try {
                        return ((string)(this[this.tableClientTbl.first_nameColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'first_name\' in table \'ClientTbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClientTbl.first_nameColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public string last_name {
                get {
                    try {
                        return ((string)(this[this.tableClientTbl.last_nameColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'last_name\' in table \'ClientTbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClientTbl.last_nameColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public System.DateTime registration_date {
                get {
                    try {
                        // Unboxes a DateTime; a DBNull registration_date throws
                        // StrongTypingException instead of returning DateTime.MinValue.
                        return ((System.DateTime)(this[this.tableClientTbl.registration_dateColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'registration_date\' in table \'ClientTbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClientTbl.registration_dateColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public string user_address_line1 {
                get {
                    try {
                        // Same wrapping as the other optional client columns: a DBNull address
                        // line throws StrongTypingException.
                        return ((string)(this[this.tableClientTbl.user_address_line1Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'user_address_line1\' in table \'ClientTbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClientTbl.user_address_line1Column] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
