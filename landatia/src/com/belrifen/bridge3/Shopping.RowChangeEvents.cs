namespace landatia.com.belrifen.bridge3 {
    using System;
    public partial class Shopping : System.Data.DataSet {
        /// <summary>
        /// Each delegate is the handler signature for one table's typed row events. The second
        /// argument carries the typed row together with the DataRowAction that caused the event.
        /// </summary>
        public delegate void ProductCategoryRowChangeEventHandler(object sender, ProductCategoryRowChangeEvent e);
        public delegate void ProductRowChangeEventHandler(object sender, ProductRowChangeEvent e);
        public delegate void GetSiteMapRowChangeEventHandler(object sender, GetSiteMapRowChangeEvent e);
        public delegate void ProductRelationRowChangeEventHandler(object sender, ProductRelationRowChangeEvent e);
        public delegate void ClientTblRowChangeEventHandler(object sender, ClientTblRowChangeEvent e);
        public delegate void InvoiceTblRowChangeEventHandler(object sender, InvoiceTblRowChangeEvent e);
        public delegate void InvoiceItemTblRowChangeEventHandler(object sender, InvoiceItemTblRowChangeEvent e);
        public delegate void NoteRowChangeEventHandler(object sender, NoteRowChangeEvent e);
        public delegate void DeviceRegistrationTblRowChangeEventHandler(object sender, DeviceRegistrationTblRowChangeEvent e);
        public partial class NoteRow : System.Data.DataRow {
            /// <summary>
            /// This returns true when dateCreated holds DBNull. IsNull reads the row's current
            /// value, so on a row in the Deleted state it throws instead of answering. The debugger
            /// attribute makes the debugger step over these members.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdateCreatedNull() {
                return this.IsNull(this.tableNote.dateCreatedColumn);
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdateCreatedNull() {
                // DBNull is written through the row indexer, so this counts as an ordinary edit.
                // It raises the table's column and row change events, and a column that disallows
                // nulls rejects it.
                this[this.tableNote.dateCreatedColumn] = System.Convert.DBNull;
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscreatedByNull() {
                return this.IsNull(this.tableNote.createdByColumn);
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcreatedByNull() {
                this[this.tableNote.createdByColumn] = System.Convert.DBNull;
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isuser_nameNull() {
                return this.IsNull(this.tableNote.user_nameColumn);
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setuser_nameNull() {
                this[this.tableNote.user_nameColumn] = System.Convert.DBNull;
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdateEndedNull() {
                return this.IsNull(this.tableNote.dateEndedColumn);
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdateEndedNull() {
                this[this.tableNote.dateEndedColumn] = System.Convert.DBNull;
            }
        }
        /// <summary>
        /// This is the typed row for DeviceRegistrationTbl. Every property reads and writes through
        /// the owning table's column objects, which are captured once in the constructor.
        /// </summary>
        public class DeviceRegistrationTblRow : System.Data.DataRow {
            private DeviceRegistrationTblDataTable tableDeviceRegistrationTbl;
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DeviceRegistrationTblRow(System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast holds because rows of this type are built from the table's row builder,
                // and the internal constructor keeps other code from creating them. A builder from
                // another table type would make the cast throw InvalidCastException.
                this.tableDeviceRegistrationTbl = ((DeviceRegistrationTblDataTable)(this.Table));
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id {
                get {
                    // id has no try/catch and no Is...Null method. If the column ever holds
                    // DBNull, the unboxing cast throws a bare InvalidCastException rather than
                    // StrongTypingException.
                    return ((int)(this[this.tableDeviceRegistrationTbl.idColumn]));
                }
                set {
                    this[this.tableDeviceRegistrationTbl.idColumn] = value;
                }
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string user_name {
                get {
                    // Only DBNull fails this cast, and an empty string is returned normally. The
                    // catch turns the cast failure into StrongTypingException and keeps the
                    // original as the inner exception. Call Isuser_nameNull first when the column
                    // may be unset. The other string properties below follow the same rule.
                    try {
                        return ((string)(this[this.tableDeviceRegistrationTbl.user_nameColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'user_name\' in table \'DeviceRegistrationTbl\' is DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.tableDeviceRegistrationTbl.user_nameColumn] = value;
                }
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string registered_device_id {
                get {
                    try {
                        return ((string)(this[this.tableDeviceRegistrationTbl.registered_device_idColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'registered_device_id\' in table \'DeviceRegistrationTbl" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDeviceRegistrationTbl.registered_device_idColumn] = value;
                }
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string security_key {
                get {
                    try {
                        return ((string)(this[this.tableDeviceRegistrationTbl.security_keyColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'security_key\' in table \'DeviceRegistrationTbl\' is DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.tableDeviceRegistrationTbl.security_keyColumn] = value;
                }
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string device_type {
                get {
                    try {
                        return ((string)(this[this.tableDeviceRegistrationTbl.device_typeColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'device_type\' in table \'DeviceRegistrationTbl\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tableDeviceRegistrationTbl.device_typeColumn] = value;
                }
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string update_path {
                get {
                    try {
                        return ((string)(this[this.tableDeviceRegistrationTbl.update_pathColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'update_path\' in table \'DeviceRegistrationTbl\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableDeviceRegistrationTbl.update_pathColumn] = value;
                }
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime registration_date {
                get {
                    try {
                        // DateTime is a value type, so there is no null to hand back for an unset
                        // date. DBNull can only show up as the StrongTypingException thrown below.
                        return ((System.DateTime)(this[this.tableDeviceRegistrationTbl.registration_dateColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'registration_date\' in table \'DeviceRegistrationTbl\' i" +
                                "s DBNull.", e);
                    }
                }
                set {
                    this[this.tableDeviceRegistrationTbl.registration_dateColumn] = value;
                }
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string registration_ip {
                get {
                    try {
                        return ((string)(this[this.tableDeviceRegistrationTbl.registration_ipColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'registration_ip\' in table \'DeviceRegistrationTbl\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableDeviceRegistrationTbl.registration_ipColumn] = value;
                }
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string software_version {
                get {
                    try {
                        return ((string)(this[this.tableDeviceRegistrationTbl.software_versionColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'software_version\' in table \'DeviceRegistrationTbl\' i" +
                                "s DBNull.", e);
                    }
                }
                set {
                    this[this.tableDeviceRegistrationTbl.software_versionColumn] = value;
                }
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool return_credentials_flag {
                get {
                    // Like id, this flag has neither a try/catch nor an Is...Null method. A DBNull
                    // value therefore surfaces as a plain InvalidCastException from the unboxing
                    // cast.
                    return ((bool)(this[this.tableDeviceRegistrationTbl.return_credentials_flagColumn]));
                }
                set {
                    this[this.tableDeviceRegistrationTbl.return_credentials_flagColumn] = value;
                }
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string update_software_version {
                get {
                    try {
                        return ((string)(this[this.tableDeviceRegistrationTbl.update_software_versionColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'update_software_version\' in table \'DeviceRegistration" +
                                "Tbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDeviceRegistrationTbl.update_software_versionColumn] = value;
                }
            }
            /// <summary>
            /// Each Is...Null and Set...Null pair covers one column whose typed getter throws on
            /// DBNull. id and return_credentials_flag have no such pair.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isuser_nameNull() {
                return this.IsNull(this.tableDeviceRegistrationTbl.user_nameColumn);
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setuser_nameNull() {
                this[this.tableDeviceRegistrationTbl.user_nameColumn] = System.Convert.DBNull;
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isregistered_device_idNull() {
                return this.IsNull(this.tableDeviceRegistrationTbl.registered_device_idColumn);
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setregistered_device_idNull() {
                this[this.tableDeviceRegistrationTbl.registered_device_idColumn] = System.Convert.DBNull;
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Issecurity_keyNull() {
                return this.IsNull(this.tableDeviceRegistrationTbl.security_keyColumn);
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setsecurity_keyNull() {
                this[this.tableDeviceRegistrationTbl.security_keyColumn] = System.Convert.DBNull;
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isdevice_typeNull() {
                return this.IsNull(this.tableDeviceRegistrationTbl.device_typeColumn);
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setdevice_typeNull() {
                this[this.tableDeviceRegistrationTbl.device_typeColumn] = System.Convert.DBNull;
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isupdate_pathNull() {
                return this.IsNull(this.tableDeviceRegistrationTbl.update_pathColumn);
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setupdate_pathNull() {
                this[this.tableDeviceRegistrationTbl.update_pathColumn] = System.Convert.DBNull;
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isregistration_dateNull() {
                return this.IsNull(this.tableDeviceRegistrationTbl.registration_dateColumn);
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setregistration_dateNull() {
                // After this call, reading registration_date throws StrongTypingException until a
                // date is assigned again.
                this[this.tableDeviceRegistrationTbl.registration_dateColumn] = System.Convert.DBNull;
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isregistration_ipNull() {
                return this.IsNull(this.tableDeviceRegistrationTbl.registration_ipColumn);
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setregistration_ipNull() {
                this[this.tableDeviceRegistrationTbl.registration_ipColumn] = System.Convert.DBNull;
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Issoftware_versionNull() {
                return this.IsNull(this.tableDeviceRegistrationTbl.software_versionColumn);
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setsoftware_versionNull() {
                this[this.tableDeviceRegistrationTbl.software_versionColumn] = System.Convert.DBNull;
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isupdate_software_versionNull() {
                return this.IsNull(this.tableDeviceRegistrationTbl.update_software_versionColumn);
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setupdate_software_versionNull() {
                this[this.tableDeviceRegistrationTbl.update_software_versionColumn] = System.Convert.DBNull;
            }
        }
        /// <summary>
        /// These are the event arguments for ProductCategory row events. Row and Action are set
        /// only in the constructor and have no setters, so a handler cannot change what the event
        /// reports. Every event-args class below follows the same shape.
        /// </summary>
        public class ProductCategoryRowChangeEvent : System.EventArgs {
            private ProductCategoryRow eventRow;
            private System.Data.DataRowAction eventAction;
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProductCategoryRowChangeEvent(ProductCategoryRow row, System.Data.DataRowAction action) {
                // The row is stored by reference and its values are not copied. A handler
                // therefore sees the row as it is at the moment the handler reads it, not as it
                // was when the event was created.
                this.eventRow = row;
                this.eventAction = action;
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProductCategoryRow Row {
                get {
                    return this.eventRow;
                }
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        public class ProductRowChangeEvent : System.EventArgs {
            private ProductRow eventRow;
            private System.Data.DataRowAction eventAction;
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProductRowChangeEvent(ProductRow row, System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProductRow Row {
                get {
                    return this.eventRow;
                }
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        public class GetSiteMapRowChangeEvent : System.EventArgs {
            private GetSiteMapRow eventRow;
            private System.Data.DataRowAction eventAction;
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GetSiteMapRowChangeEvent(GetSiteMapRow row, System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GetSiteMapRow Row {
                get {
                    return this.eventRow;
                }
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        public class ProductRelationRowChangeEvent : System.EventArgs {
            private ProductRelationRow eventRow;
            private System.Data.DataRowAction eventAction;
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProductRelationRowChangeEvent(ProductRelationRow row, System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProductRelationRow Row {
                get {
                    return this.eventRow;
                }
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        public class ClientTblRowChangeEvent : System.EventArgs {
            private ClientTblRow eventRow;
            private System.Data.DataRowAction eventAction;
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ClientTblRowChangeEvent(ClientTblRow row, System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ClientTblRow Row {
                get {
                    return this.eventRow;
                }
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        public class InvoiceTblRowChangeEvent : System.EventArgs {
            private InvoiceTblRow eventRow;
            private System.Data.DataRowAction eventAction;
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public InvoiceTblRowChangeEvent(InvoiceTblRow row, System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public InvoiceTblRow Row {
                get {
                    return this.eventRow;
                }
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        public class InvoiceItemTblRowChangeEvent : System.EventArgs {
            private InvoiceItemTblRow eventRow;
            private System.Data.DataRowAction eventAction;
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public InvoiceItemTblRowChangeEvent(InvoiceItemTblRow row, System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public InvoiceItemTblRow Row {
                get {
                    return this.eventRow;
                }
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        public class NoteRowChangeEvent : System.EventArgs {
            private NoteRow eventRow;
            private System.Data.DataRowAction eventAction;
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public NoteRowChangeEvent(NoteRow row, System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public NoteRow Row {
                get {
                    return this.eventRow;
                }
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        public class DeviceRegistrationTblRowChangeEvent : System.EventArgs {
            private DeviceRegistrationTblRow eventRow;
            private System.Data.DataRowAction eventAction;
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DeviceRegistrationTblRowChangeEvent(DeviceRegistrationTblRow row, System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DeviceRegistrationTblRow Row {
                get {
                    return this.eventRow;
                }
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
    }
}
