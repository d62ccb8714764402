/*
 * Defines the typed table for product categories. It has six columns, keyed by productCategoryID,
 * an auto-incrementing, read-only, non-null primary key. Construction, cloning and schema building
 * follow the same sequence as the other typed tables of Shopping. InitClass creates and caches the
 * columns, InitVars re-caches them by name after Clone, and new rows are ProductCategoryRow
 * objects. GetTypedTableSchema returns a type that refers to the full dataset schema. The key
 * settings in InitClass decide how new rows get their IDs and which edits are rejected.
 */
#pragma warning disable 1591

namespace landatia.com.belrifen.bridge3 {
    
    
    public partial class Shopping : global::System.Data.DataSet {
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class ProductCategoryDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// The column properties return these fields; InitClass fills them at construction and
            /// InitVars refills them after Clone, so they track the current column collection.
            /// </summary>
            private global::System.Data.DataColumn columnproductCategoryID;
            
            private global::System.Data.DataColumn columntitle;
            
            private global::System.Data.DataColumn columndescription;
            
            private global::System.Data.DataColumn columnenabled;
            
            private global::System.Data.DataColumn columnwebOrder;
            
            private global::System.Data.DataColumn columnshowOnSignUp;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProductCategoryDataTable() {
                // Because InitClass runs here, every instance built by this constructor, including
                // the one CreateInstance returns, starts with all six columns and the key
                // constraint.
                this.TableName = "ProductCategory";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ProductCategoryDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // The locale is copied only when its culture name differs from the dataset's, for
                // example a de-DE table inside an en-US dataset.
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
            public global::System.Data.DataColumn enabledColumn {
                get {
                    return this.columnenabled;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn webOrderColumn {
                get {
                    return this.columnwebOrder;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn showOnSignUpColumn {
                get {
                    return this.columnshowOnSignUp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                // Enumerates Rows, so a foreach over the table and one over its Rows yield the
                // same rows.
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                // The cast is valid because the copy comes from CreateInstance; InitVars then
                // binds the copy's fields to the copy's own columns.
                ProductCategoryDataTable cln = ((ProductCategoryDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ProductCategoryDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                // Lookups must use the names given in InitClass; an unmatched name yields a null
                // field and a null property.
                this.columnproductCategoryID = base.Columns["productCategoryID"];
                this.columntitle = base.Columns["title"];
                this.columndescription = base.Columns["description"];
                this.columnenabled = base.Columns["enabled"];
                this.columnwebOrder = base.Columns["webOrder"];
                this.columnshowOnSignUp = base.Columns["showOnSignUp"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // productCategoryID is long, the same type as Product's productCategoryID column;
                // this table declares no relation between the two.
                this.columnproductCategoryID = new global::System.Data.DataColumn("productCategoryID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnproductCategoryID);
                this.columntitle = new global::System.Data.DataColumn("title", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntitle);
                this.columndescription = new global::System.Data.DataColumn("description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescription);
                this.columnenabled = new global::System.Data.DataColumn("enabled", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnenabled);
                this.columnwebOrder = new global::System.Data.DataColumn("webOrder", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnwebOrder);
                // showOnSignUp, like enabled, is a bool column with no default, so a new row holds
                // DBNull in both until they are set.
                this.columnshowOnSignUp = new global::System.Data.DataColumn("showOnSignUp", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshowOnSignUp);
                // The true argument makes Constraint1 the primary key, so Rows.Find takes a
                // productCategoryID, and a duplicate ID throws ConstraintException.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnproductCategoryID}, true));
                // With the default seed 0 and step 1, the first three new rows of an empty table
                // get IDs 0, 1 and 2 without the caller supplying them.
                this.columnproductCategoryID.AutoIncrement = true;
                // Together with the unique constraint, the non-null rule means each row can be
                // found by its key.
                this.columnproductCategoryID.AllowDBNull = false;
                // Once a row is in the table, assigning a new ID throws ReadOnlyException; the
                // generated value is still set on new rows.
                this.columnproductCategoryID.ReadOnly = true;
                this.columnproductCategoryID.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                // Rows the table creates through NewRow are ProductCategoryRow objects built from
                // the supplied builder.
                return new ProductCategoryRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ProductCategoryRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // Building a Shopping instance supplies both the schema added to the caller's set
                // and the namespace used as a fixed attribute below.
                Shopping ds = new Shopping();
                xs.Add(ds.GetSchemaSerializable());
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                // Zero up to decimal.MaxValue, the unbounded marker, of laxly validated XML Schema
                // elements come first.
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                // Then exactly one DiffGram element follows: MinOccurs 1, with MaxOccurs left at
                // 1.
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                // The fixed tableTypeName names ProductCategoryDataTable, so data carrying a
                // different type name does not validate against this type.
                attribute2.FixedValue = "ProductCategoryDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                return type;
            }
        }
    }
}

#pragma warning restore 1591
