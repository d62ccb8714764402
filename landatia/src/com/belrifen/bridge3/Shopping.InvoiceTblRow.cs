/*
 * Typed row for InvoiceTblDataTable that keeps its owning table, already cast, in a private field.
 */
#pragma warning disable 1591

namespace landatia.com.belrifen.bridge3 {
    
    
    public partial class Shopping : global::System.Data.DataSet {
        
        public partial class InvoiceTblRow : global::System.Data.DataRow {
            
            private InvoiceTblDataTable tableInvoiceTbl;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal InvoiceTblRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast throws InvalidCastException if the row's table is any other type.
                this.tableInvoiceTbl = ((InvoiceTblDataTable)(this.Table));
            }
        }
    }
}

#pragma warning restore 1591
