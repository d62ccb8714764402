/*
 * Defines a typed table in the Shopping data set whose rows each hold a required productSKU string
 * and an optional title string. The public constructor builds the two columns through InitClass.
 * The internal copy constructor copies only table settings, and InitVars later binds the column
 * fields by name; Clone also calls InitVars. NewRowFromBuilder makes every new row a
 * ProductRelationRow, which the cast in OnRowChanged relies on.
 */
#pragma warning disable 1591

namespace landatia.com.belrifen.bridge3 {
    
    
    public partial class Shopping : global::System.Data.DataSet {
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class ProductRelationDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// Set by InitClass or by InitVars, and null until one of them runs; productSKUColumn
            /// and titleColumn return these fields.
            /// </summary>
            private global::System.Data.DataColumn columnproductSKU;
            
            private global::System.Data.DataColumn columntitle;
            
            /// <summary>
            /// Holds the handlers of ProductRelationRowChanging, and v, w and z hold the other
            /// three events in the same way. Of the four, only v is invoked in this class, in
            /// OnRowChanged.
            /// </summary>
            private ProductRelationRowChangeEventHandler u;
            
            private ProductRelationRowChangeEventHandler v;
            
            private ProductRelationRowChangeEventHandler w;
            
            private ProductRelationRowChangeEventHandler z;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProductRelationDataTable() {
                this.TableName = "ProductRelation";
                // BeginInit and EndInit keep the table in its initializing state while InitClass
                // adds the columns.
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ProductRelationDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                // CaseSensitive, Locale and Namespace are copied only when the source table's
                // value differs from its data set's, so table.DataSet must not be null. The two
                // locales are compared by their names.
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
                // No columns are created here, so InitVars must run before the column accessors
                // return anything but null.
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn productSKUColumn {
                get {
                    return this.columnproductSKU;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn titleColumn {
                get {
                    return this.columntitle;
                }
            }
            
            public event ProductRelationRowChangeEventHandler ProductRelationRowChanging {
                // Synchronized locks this table around each += and -=, so subscriptions made at
                // once from several threads do not drop a handler.
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.u += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.u -= value;
                }
            }
            
            public event ProductRelationRowChangeEventHandler ProductRelationRowChanged {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.v += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.v -= value;
                }
            }
            
            public event ProductRelationRowChangeEventHandler ProductRelationRowDeleting {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.w += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.w -= value;
                }
            }
            
            public event ProductRelationRowChangeEventHandler ProductRelationRowDeleted {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.z += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.z -= value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                // base.Clone creates the copy through CreateInstance. InitVars then re-reads the
                // fields from the clone's own Columns, so the clone's accessors refer to its own
                // columns.
                ProductRelationDataTable cln = ((ProductRelationDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ProductRelationDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                // The lookup is by column name, so a missing productSKU or title column leaves the
                // matching field null.
                this.columnproductSKU = base.Columns["productSKU"];
                this.columntitle = base.Columns["title"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // Adding the columns in this order makes productSKU ordinal 0 and title ordinal 1,
                // and both map to XML child elements.
                this.columnproductSKU = new global::System.Data.DataColumn("productSKU", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnproductSKU);
                this.columntitle = new global::System.Data.DataColumn("title", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntitle);
                // A row whose productSKU is DBNull is rejected when it is added or its edit ends,
                // while title stays nullable.
                this.columnproductSKU.AllowDBNull = false;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ProductRelationRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ProductRelationRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                // The base call runs first, so plain RowChanged handlers see the change before
                // ProductRelationRowChanged handlers, which get the same row, cast, and the same
                // action.
                base.OnRowChanged(e);
                if ((this.v != null)) {
                    this.v(this, new ProductRelationRowChangeEvent(((ProductRelationRow)(e.Row)), e.Action));
                }
            }
        }
    }
}

#pragma warning restore 1591
