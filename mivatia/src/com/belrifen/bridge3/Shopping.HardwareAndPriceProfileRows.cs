/*
 * Typed row and row-change classes for the Shopping DataSet, giving named, typed properties over
 * the columns of the DBRequestTbl, Hardware, HardwareHistory, PriceProfile and PriceProfileRange
 * tables. The Hardware, HardwareHistory, PriceProfile and PriceProfileRange row classes cast their
 * owning DataTable to its typed form once in the constructor and keep it in a field, so later
 * accessors reach column objects through that field. Getters that wrap their cast in try/catch
 * turn a DBNull read into a StrongTypingException, and their columns also get IsXNull/SetXNull
 * helpers that test for DBNull or write it. Getters without that wrapper, such as hardwareID on
 * HardwareRow, have no null helpers. The change-event classes at the end pair a typed row with the
 * DataRowAction passed to their constructors.
 */
namespace mivatia.com.belrifen.bridge3 {
    public partial class Shopping : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class DBRequestTblRow : global::System.Data.DataRow {
            /// <summary>
            /// String view of the registered_device_id column; callers that may meet an empty value
            /// should call Isregistered_device_idNull first, because reading a DBNull here throws
            /// instead of returning null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string registered_device_id {
                get {
                    // The indexer returns object; when the stored value is DBNull the string cast
                    // fails with InvalidCastException, which the catch below rewrites.
                    try {
                        return ((string)(this[this.tableDBRequestTbl.registered_device_idColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The original InvalidCastException is kept as the inner exception, so the
                        // wrapped error still carries the cast failure for diagnosis.
                        throw new global::System.Data.StrongTypingException("The value for column \'registered_device_id\' in table \'DBRequestTbl\' is DBNull" +
                                ".", e);
                    }
                }
                // Writing through the DataRow indexer applies the column's own rules (type
                // conversion, AllowDBNull, ReadOnly) and raises the table's column-change events,
                // so a write can throw here even though the setter has no checks of its own.
                set {
                    this[this.tableDBRequestTbl.registered_device_idColumn] = value;
                }
            }
            
            /// <summary>
            /// String view of market_name with the same DBNull rule as registered_device_id: test
            /// Ismarket_nameNull before reading, or the getter throws StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string market_name {
                get {
                    try {
                        // A DBNull stored value cannot be cast to string, so this cast is where a
                        // missing market_name surfaces.
                        return ((string)(this[this.tableDBRequestTbl.market_nameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'market_name\' in table \'DBRequestTbl\' is DBNull.", e);
                    }
                }
                // To clear the value to DBNull, use Setmarket_nameNull rather than this setter.
                set {
                    this[this.tableDBRequestTbl.market_nameColumn] = value;
                }
            }
            
            /// <summary>
            /// String view of the ip column; the getter throws StrongTypingException instead of
            /// returning null when the column holds DBNull, and IsipNull is the check to make
            /// first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ip {
                get {
                    try {
                        return ((string)(this[this.tableDBRequestTbl.ipColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ip\' in table \'DBRequestTbl\' is DBNull.", e);
                    }
                }
                // Assigns the value through the row indexer, so any pending edit, validation and
                // change events of the DataRow apply as for any other column write.
                set {
                    this[this.tableDBRequestTbl.ipColumn] = value;
                }
            }
            
            /// <summary>
            /// True when the status column holds DBNull; it reads the null flag directly, so it
            /// never throws for a DBNull value the way a typed getter does.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsstatusNull() {
                return this.IsNull(this.tableDBRequestTbl.statusColumn);
            }
            
            /// <summary>
            /// Stores DBNull in the status column; after this call IsstatusNull returns true.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetstatusNull() {
                this[this.tableDBRequestTbl.statusColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests the user_cancelled column for DBNull using the same column object the other
            /// accessors use, so the check and any typed read see one value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isuser_cancelledNull() {
                return this.IsNull(this.tableDBRequestTbl.user_cancelledColumn);
            }
            
            /// <summary>
            /// Clears user_cancelled to DBNull; for a row already in a table this is an ordinary
            /// column write and changes the row state like any other edit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setuser_cancelledNull() {
                this[this.tableDBRequestTbl.user_cancelledColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null check for client_status; pairs with Setclient_statusNull below.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isclient_statusNull() {
                return this.IsNull(this.tableDBRequestTbl.client_statusColumn);
            }
            
            /// <summary>
            /// Writes DBNull to client_status through the indexer, which fails if the column does
            /// not allow nulls.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setclient_statusNull() {
                this[this.tableDBRequestTbl.client_statusColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null check for zip_url, true only when the stored value is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iszip_urlNull() {
                return this.IsNull(this.tableDBRequestTbl.zip_urlColumn);
            }
            
            /// <summary>
            /// Puts DBNull into zip_url; Convert.DBNull is the same singleton as DBNull.Value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setzip_urlNull() {
                this[this.tableDBRequestTbl.zip_urlColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for the registered_device_id getter: when this returns true, reading
            /// registered_device_id throws StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isregistered_device_idNull() {
                return this.IsNull(this.tableDBRequestTbl.registered_device_idColumn);
            }
            
            /// <summary>
            /// Clears registered_device_id; the string setter cannot do this, since it takes a
            /// string rather than DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setregistered_device_idNull() {
                this[this.tableDBRequestTbl.registered_device_idColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for the market_name getter, true when the column holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Ismarket_nameNull() {
                return this.IsNull(this.tableDBRequestTbl.market_nameColumn);
            }
            
            /// <summary>
            /// Stores DBNull in market_name so that Ismarket_nameNull then reports true.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setmarket_nameNull() {
                this[this.tableDBRequestTbl.market_nameColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for the ip getter; call before reading ip when the column may be empty.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsipNull() {
                return this.IsNull(this.tableDBRequestTbl.ipColumn);
            }
            
            /// <summary>
            /// Sets ip to DBNull, after which the ip getter throws until a string is stored again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetipNull() {
                this[this.tableDBRequestTbl.ipColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class HardwareRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed view of the owning table, cached so every accessor can reach columns such as
            /// hardwareIDColumn without recasting this.Table.
            /// </summary>
            private HardwareDataTable tableHardware;
            
            /// <summary>
            /// Internal because rows are made by the table through a DataRowBuilder rather than by
            /// callers directly.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal HardwareRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast throws InvalidCastException if the row's table is not a
                // HardwareDataTable, so this row type can only live in that table.
                this.tableHardware = ((HardwareDataTable)(this.Table));
            }
            
            /// <summary>
            /// Typed hardwareID with no null handling: there is no IshardwareIDNull, and a DBNull
            /// value makes the long unboxing throw a raw InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long hardwareID {
                get {
                    // Unboxing to long succeeds only when the stored object is a boxed long.
                    return ((long)(this[this.tableHardware.hardwareIDColumn]));
                }
                set {
                    this[this.tableHardware.hardwareIDColumn] = value;
                }
            }
            
            /// <summary>
            /// String view of belrifenSticker; a DBNull value makes this getter throw
            /// StrongTypingException, so check IsbelrifenStickerNull first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string belrifenSticker {
                get {
                    try {
                        return ((string)(this[this.tableHardware.belrifenStickerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'belrifenSticker\' in table \'Hardware\' is DBNull.", e);
                    }
                }
                set {
                    // Stores the sticker string through the indexer, subject to the column's
                    // rules.
                    this[this.tableHardware.belrifenStickerColumn] = value;
                }
            }
            
            /// <summary>
            /// String view of description; a DBNull value becomes StrongTypingException rather than
            /// a null string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string description {
                get {
                    try {
                        return ((string)(this[this.tableHardware.descriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'description\' in table \'Hardware\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHardware.descriptionColumn] = value;
                }
            }
            
            /// <summary>
            /// String view of serial with the same DBNull-to-StrongTypingException rule;
            /// IsserialNull is its guard.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string serial {
                get {
                    try {
                        return ((string)(this[this.tableHardware.serialColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'serial\' in table \'Hardware\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHardware.serialColumn] = value;
                }
            }
            
            /// <summary>
            /// String view of the Hardware comments column; reading it while IscommentsNull is true
            /// throws StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string comments {
                get {
                    try {
                        return ((string)(this[this.tableHardware.commentsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'comments\' in table \'Hardware\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHardware.commentsColumn] = value;
                }
            }
            
            /// <summary>
            /// String view of userNameCheckedOutTo; when the column is DBNull the getter throws, so
            /// IsuserNameCheckedOutToNull is the way to test for an empty value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string userNameCheckedOutTo {
                get {
                    try {
                        return ((string)(this[this.tableHardware.userNameCheckedOutToColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'userNameCheckedOutTo\' in table \'Hardware\' is DBNull.", e);
                    }
                }
                // To empty this column, call SetuserNameCheckedOutToNull; this setter only stores
                // strings.
                set {
                    this[this.tableHardware.userNameCheckedOutToColumn] = value;
                }
            }
            
            /// <summary>
            /// DateTime view of checkOutDate; DateTime cannot be null, so an empty column is
            /// reported by IscheckOutDateNull, and reading it in that state throws
            /// StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime checkOutDate {
                get {
                    try {
                        // Unboxing DBNull to DateTime fails with InvalidCastException, which the
                        // catch below rewrites with the column and table names.
                        return ((global::System.DateTime)(this[this.tableHardware.checkOutDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'checkOutDate\' in table \'Hardware\' is DBNull.", e);
                    }
                }
                set {
                    // Boxes the DateTime into the column; passing default(DateTime) stores that
                    // date rather than clearing the column, so use SetcheckOutDateNull to empty
                    // it.
                    this[this.tableHardware.checkOutDateColumn] = value;
                }
            }
            
            /// <summary>
            /// DateTime view of dueDate with the same rule: a DBNull column makes the getter throw,
            /// and IsdueDateNull is the way to test it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime dueDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableHardware.dueDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'dueDate\' in table \'Hardware\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHardware.dueDateColumn] = value;
                }
            }
            
            /// <summary>
            /// DateTime view of dateCreated; a DBNull column makes the getter throw
            /// StrongTypingException naming dateCreated and Hardware.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime dateCreated {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableHardware.dateCreatedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'dateCreated\' in table \'Hardware\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHardware.dateCreatedColumn] = value;
                }
            }
            
            /// <summary>
            /// String view of createdBy, throwing StrongTypingException when the column holds
            /// DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string createdBy {
                get {
                    try {
                        return ((string)(this[this.tableHardware.createdByColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'createdBy\' in table \'Hardware\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHardware.createdByColumn] = value;
                }
            }
            
            /// <summary>
            /// String view of hardwareStatus; the setter stores any string and nothing here limits
            /// it to a fixed set of values.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string hardwareStatus {
                get {
                    try {
                        return ((string)(this[this.tableHardware.hardwareStatusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'hardwareStatus\' in table \'Hardware\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHardware.hardwareStatusColumn] = value;
                }
            }
            
            /// <summary>
            /// True when belrifenSticker holds DBNull; checking this before reading avoids the
            /// getter's exception.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbelrifenStickerNull() {
                return this.IsNull(this.tableHardware.belrifenStickerColumn);
            }
            
            /// <summary>
            /// Stores DBNull in belrifenSticker, leaving IsbelrifenStickerNull true until a string
            /// is written.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbelrifenStickerNull() {
                this[this.tableHardware.belrifenStickerColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for the description getter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdescriptionNull() {
                return this.IsNull(this.tableHardware.descriptionColumn);
            }
            
            /// <summary>
            /// Empties description by writing DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdescriptionNull() {
                this[this.tableHardware.descriptionColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for the serial getter, true only for DBNull, not for an empty string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsserialNull() {
                return this.IsNull(this.tableHardware.serialColumn);
            }
            
            /// <summary>
            /// Empties serial; an empty string written through the setter would instead be kept as
            /// a non-null value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetserialNull() {
                this[this.tableHardware.serialColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for the Hardware comments getter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscommentsNull() {
                return this.IsNull(this.tableHardware.commentsColumn);
            }
            
            /// <summary>
            /// Writes DBNull to Hardware comments.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcommentsNull() {
                this[this.tableHardware.commentsColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for userNameCheckedOutTo; true means the getter would throw.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsuserNameCheckedOutToNull() {
                return this.IsNull(this.tableHardware.userNameCheckedOutToColumn);
            }
            
            /// <summary>
            /// Empties userNameCheckedOutTo by storing DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetuserNameCheckedOutToNull() {
                this[this.tableHardware.userNameCheckedOutToColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// The only way to learn that checkOutDate is empty, since the DateTime getter cannot
            /// return null; for example a row whose checkOutDate was cleared by SetcheckOutDateNull
            /// returns true here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscheckOutDateNull() {
                return this.IsNull(this.tableHardware.checkOutDateColumn);
            }
            
            /// <summary>
            /// Stores DBNull in checkOutDate, after which reading checkOutDate throws until a
            /// DateTime is assigned.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcheckOutDateNull() {
                this[this.tableHardware.checkOutDateColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for dueDate; true means reading dueDate would throw StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdueDateNull() {
                return this.IsNull(this.tableHardware.dueDateColumn);
            }
            
            /// <summary>
            /// Empties dueDate, which the DateTime setter cannot express.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdueDateNull() {
                this[this.tableHardware.dueDateColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for dateCreated.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdateCreatedNull() {
                return this.IsNull(this.tableHardware.dateCreatedColumn);
            }
            
            /// <summary>
            /// Stores DBNull in dateCreated.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdateCreatedNull() {
                this[this.tableHardware.dateCreatedColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for createdBy.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscreatedByNull() {
                return this.IsNull(this.tableHardware.createdByColumn);
            }
            
            /// <summary>
            /// Stores DBNull in createdBy.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcreatedByNull() {
                this[this.tableHardware.createdByColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for hardwareStatus, true only when the stored value is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IshardwareStatusNull() {
                return this.IsNull(this.tableHardware.hardwareStatusColumn);
            }
            
            /// <summary>
            /// Stores DBNull in hardwareStatus, so later reads must check IshardwareStatusNull
            /// first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SethardwareStatusNull() {
                this[this.tableHardware.hardwareStatusColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class HardwareHistoryRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Cached typed table for HardwareHistory rows, set once in the constructor and used by
            /// every accessor below.
            /// </summary>
            private HardwareHistoryDataTable tableHardwareHistory;
            
            /// <summary>
            /// Called through a DataRowBuilder when the HardwareHistory table creates a row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal HardwareHistoryRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Throws InvalidCastException unless the owning table is a
                // HardwareHistoryDataTable.
                this.tableHardwareHistory = ((HardwareHistoryDataTable)(this.Table));
            }
            
            /// <summary>
            /// Typed hardwareHistoryID with no DBNull handling and no null helpers; a DBNull value
            /// makes the long unboxing throw InvalidCastException directly.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long hardwareHistoryID {
                get {
                    return ((long)(this[this.tableHardwareHistory.hardwareHistoryIDColumn]));
                }
                set {
                    this[this.tableHardwareHistory.hardwareHistoryIDColumn] = value;
                }
            }
            
            /// <summary>
            /// Unlike HardwareRow.hardwareID, this hardwareID can be DBNull: the getter wraps the
            /// cast and IshardwareIDNull/SethardwareIDNull exist, so a history row may lack this
            /// id.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long hardwareID {
                get {
                    try {
                        // A DBNull stored value fails this long unboxing and is rethrown as
                        // StrongTypingException below.
                        return ((long)(this[this.tableHardwareHistory.hardwareIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'hardwareID\' in table \'HardwareHistory\' is DBNull.", e);
                    }
                }
                set {
                    // Stores the id as given; nothing here checks that a Hardware row with this id
                    // exists.
                    this[this.tableHardwareHistory.hardwareIDColumn] = value;
                }
            }
            
            /// <summary>
            /// String view of the HardwareHistory comments column; reading it while IscommentsNull
            /// is true throws StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string comments {
                get {
                    try {
                        return ((string)(this[this.tableHardwareHistory.commentsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'comments\' in table \'HardwareHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHardwareHistory.commentsColumn] = value;
                }
            }
            
            /// <summary>
            /// String view of userName; a DBNull value makes the getter throw, with IsuserNameNull
            /// as its guard.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string userName {
                get {
                    try {
                        return ((string)(this[this.tableHardwareHistory.userNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'userName\' in table \'HardwareHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHardwareHistory.userNameColumn] = value;
                }
            }
            
            /// <summary>
            /// String view of adminUserName, a column separate from userName with its own DBNull
            /// guard.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string adminUserName {
                get {
                    try {
                        return ((string)(this[this.tableHardwareHistory.adminUserNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'adminUserName\' in table \'HardwareHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHardwareHistory.adminUserNameColumn] = value;
                }
            }
            
            /// <summary>
            /// DateTime view of historyDate; a DBNull column is reported only through
            /// IshistoryDateNull, as the getter throws in that state.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime historyDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableHardwareHistory.historyDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'historyDate\' in table \'HardwareHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHardwareHistory.historyDateColumn] = value;
                }
            }
            
            /// <summary>
            /// Guard for the nullable hardwareID; for example a history row built with
            /// SethardwareIDNull returns true here and throws on hardwareID.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IshardwareIDNull() {
                return this.IsNull(this.tableHardwareHistory.hardwareIDColumn);
            }
            
            /// <summary>
            /// Empties hardwareID, which the long setter cannot do.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SethardwareIDNull() {
                this[this.tableHardwareHistory.hardwareIDColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for the HardwareHistory comments getter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscommentsNull() {
                return this.IsNull(this.tableHardwareHistory.commentsColumn);
            }
            
            /// <summary>
            /// Writes DBNull to HardwareHistory comments.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcommentsNull() {
                this[this.tableHardwareHistory.commentsColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for userName.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsuserNameNull() {
                return this.IsNull(this.tableHardwareHistory.userNameColumn);
            }
            
            /// <summary>
            /// Writes DBNull to userName.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetuserNameNull() {
                this[this.tableHardwareHistory.userNameColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for adminUserName.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsadminUserNameNull() {
                return this.IsNull(this.tableHardwareHistory.adminUserNameColumn);
            }
            
            /// <summary>
            /// Writes DBNull to adminUserName.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetadminUserNameNull() {
                this[this.tableHardwareHistory.adminUserNameColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for historyDate; true means the DateTime getter would throw.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IshistoryDateNull() {
                return this.IsNull(this.tableHardwareHistory.historyDateColumn);
            }
            
            /// <summary>
            /// Empties historyDate by storing DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SethistoryDateNull() {
                this[this.tableHardwareHistory.historyDateColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class PriceProfileRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Cached typed PriceProfile table, so the accessors reach ProfileNameColumn,
            /// MinPriceColumn and ProfileIDColumn without a cast.
            /// </summary>
            private PriceProfileDataTable tablePriceProfile;
            
            /// <summary>
            /// Rows are built by the PriceProfile table through a DataRowBuilder, hence the
            /// internal constructor.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PriceProfileRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Throws InvalidCastException if the row is not built for a PriceProfileDataTable.
                this.tablePriceProfile = ((PriceProfileDataTable)(this.Table));
            }
            
            /// <summary>
            /// String view of ProfileName; reading it while IsProfileNameNull is true throws
            /// StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ProfileName {
                get {
                    try {
                        return ((string)(this[this.tablePriceProfile.ProfileNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ProfileName\' in table \'PriceProfile\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePriceProfile.ProfileNameColumn] = value;
                }
            }
            
            /// <summary>
            /// Decimal view of MinPrice; an empty column is reported only by IsMinPriceNull, and
            /// the setter takes the value as given with no bounds check here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal MinPrice {
                get {
                    try {
                        // Unboxing to decimal fails for DBNull, and that InvalidCastException is
                        // rewrapped below.
                        return ((decimal)(this[this.tablePriceProfile.MinPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MinPrice\' in table \'PriceProfile\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePriceProfile.MinPriceColumn] = value;
                }
            }
            
            /// <summary>
            /// int ProfileID with no null handling or helpers; a DBNull value makes the unboxing
            /// throw InvalidCastException directly.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ProfileID {
                get {
                    return ((int)(this[this.tablePriceProfile.ProfileIDColumn]));
                }
                set {
                    this[this.tablePriceProfile.ProfileIDColumn] = value;
                }
            }
            
            /// <summary>
            /// Guard for ProfileName.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProfileNameNull() {
                return this.IsNull(this.tablePriceProfile.ProfileNameColumn);
            }
            
            /// <summary>
            /// Stores DBNull in ProfileName.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProfileNameNull() {
                this[this.tablePriceProfile.ProfileNameColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for MinPrice, the only way to see an empty decimal value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMinPriceNull() {
                return this.IsNull(this.tablePriceProfile.MinPriceColumn);
            }
            
            /// <summary>
            /// Empties MinPrice; assigning 0 through the setter would store zero, not DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMinPriceNull() {
                this[this.tablePriceProfile.MinPriceColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class PriceProfileRangeRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Cached typed PriceProfileRange table used by every accessor in this row.
            /// </summary>
            private PriceProfileRangeDataTable tablePriceProfileRange;
            
            /// <summary>
            /// Built by the PriceProfileRange table through a DataRowBuilder.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PriceProfileRangeRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Throws InvalidCastException unless the owning table is a
                // PriceProfileRangeDataTable.
                this.tablePriceProfileRange = ((PriceProfileRangeDataTable)(this.Table));
            }
            
            /// <summary>
            /// int ProfileRangeID with no DBNull handling or helpers.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ProfileRangeID {
                get {
                    return ((int)(this[this.tablePriceProfileRange.ProfileRangeIDColumn]));
                }
                set {
                    this[this.tablePriceProfileRange.ProfileRangeIDColumn] = value;
                }
            }
            
            /// <summary>
            /// int ProfileID, the same kind of key as PriceProfileRow.ProfileID; nothing in this
            /// row looks up the matching profile row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ProfileID {
                get {
                    return ((int)(this[this.tablePriceProfileRange.ProfileIDColumn]));
                }
                set {
                    this[this.tablePriceProfileRange.ProfileIDColumn] = value;
                }
            }
            
            /// <summary>
            /// Decimal StartRevenue; a DBNull column makes this throw StrongTypingException, so
            /// check IsStartRevenueNull first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal StartRevenue {
                get {
                    try {
                        return ((decimal)(this[this.tablePriceProfileRange.StartRevenueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StartRevenue\' in table \'PriceProfileRange\' is DBNull.", e);
                    }
                }
                set {
                    // Stores the value as given; no check here ties StartRevenue to EndRevenue.
                    this[this.tablePriceProfileRange.StartRevenueColumn] = value;
                }
            }
            
            /// <summary>
            /// Decimal EndRevenue with the same DBNull rule; IsEndRevenueNull is its guard.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal EndRevenue {
                get {
                    try {
                        return ((decimal)(this[this.tablePriceProfileRange.EndRevenueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EndRevenue\' in table \'PriceProfileRange\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePriceProfileRange.EndRevenueColumn] = value;
                }
            }
            
            /// <summary>
            /// Decimal Percentage, stored and returned unchanged; the getter does no scaling, so a
            /// stored 15 reads back as 15.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Percentage {
                get {
                    try {
                        return ((decimal)(this[this.tablePriceProfileRange.PercentageColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Percentage\' in table \'PriceProfileRange\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePriceProfileRange.PercentageColumn] = value;
                }
            }
            
            /// <summary>
            /// Guard for StartRevenue; true means the decimal getter would throw.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStartRevenueNull() {
                return this.IsNull(this.tablePriceProfileRange.StartRevenueColumn);
            }
            
            /// <summary>
            /// Empties StartRevenue by storing DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStartRevenueNull() {
                this[this.tablePriceProfileRange.StartRevenueColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for EndRevenue.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEndRevenueNull() {
                return this.IsNull(this.tablePriceProfileRange.EndRevenueColumn);
            }
            
            /// <summary>
            /// Empties EndRevenue.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEndRevenueNull() {
                this[this.tablePriceProfileRange.EndRevenueColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for Percentage.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPercentageNull() {
                return this.IsNull(this.tablePriceProfileRange.PercentageColumn);
            }
            
            /// <summary>
            /// Empties Percentage; writing 0 through the setter would store zero instead.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPercentageNull() {
                this[this.tablePriceProfileRange.PercentageColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class ProductCategoryRowChangeEvent : global::System.EventArgs {
            /// <summary>
            /// Row and action are set only in the constructor and have no setters, so an instance
            /// keeps the pair it was built with.
            /// </summary>
            private Shopping.ProductCategoryRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Stores the row reference and the DataRowAction (such as Add, Change or Delete) as
            /// passed; no null check is made on row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProductCategoryRowChangeEvent(Shopping.ProductCategoryRow row, global::System.Data.DataRowAction action) : 
                    base() {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            /// <summary>
            /// Returns the same ProductCategoryRow reference given to the constructor.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Shopping.ProductCategoryRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            /// <summary>
            /// The DataRowAction supplied at construction.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class ProductRowChangeEvent : global::System.EventArgs {
            /// <summary>
            /// Row and action for a ProductRow change, fixed at construction.
            /// </summary>
            private Shopping.ProductRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Stores the ProductRow and DataRowAction as passed, with no null check.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProductRowChangeEvent(Shopping.ProductRow row, global::System.Data.DataRowAction action) : 
                    base() {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            /// <summary>
            /// Returns the ProductRow reference passed to the constructor.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Shopping.ProductRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class GetSiteMapRowChangeEvent : global::System.EventArgs {
            /// <summary>
            /// Pairs a GetSiteMapRow with its DataRowAction, both fixed at construction.
            /// </summary>
            private Shopping.GetSiteMapRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GetSiteMapRowChangeEvent(Shopping.GetSiteMapRow row, global::System.Data.DataRowAction action) : 
                    base() {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            /// <summary>
            /// The GetSiteMapRow reference given to the constructor.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Shopping.GetSiteMapRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class ProductRelationRowChangeEvent : global::System.EventArgs {
            /// <summary>
            /// Pairs a ProductRelationRow with its DataRowAction, fixed at construction.
            /// </summary>
            private Shopping.ProductRelationRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProductRelationRowChangeEvent(Shopping.ProductRelationRow row, global::System.Data.DataRowAction action) : 
                    base() {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            /// <summary>
            /// The ProductRelationRow reference given to the constructor.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Shopping.ProductRelationRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class ClientTblRowChangeEvent : global::System.EventArgs {
            /// <summary>
            /// Pairs a ClientTblRow with its DataRowAction, fixed at construction.
            /// </summary>
            private Shopping.ClientTblRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ClientTblRowChangeEvent(Shopping.ClientTblRow row, global::System.Data.DataRowAction action) : 
                    base() {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            /// <summary>
            /// The ClientTblRow reference given to the constructor.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Shopping.ClientTblRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class InvoiceTblRowChangeEvent : global::System.EventArgs {
            /// <summary>
            /// Pairs an InvoiceTblRow with its DataRowAction, fixed at construction.
            /// </summary>
            private Shopping.InvoiceTblRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public InvoiceTblRowChangeEvent(Shopping.InvoiceTblRow row, global::System.Data.DataRowAction action) : 
                    base() {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            /// <summary>
            /// The InvoiceTblRow reference given to the constructor.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Shopping.InvoiceTblRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class InvoiceItemTblRowChangeEvent : global::System.EventArgs {
            /// <summary>
            /// Pairs an InvoiceItemTblRow with its DataRowAction, fixed at construction.
            /// </summary>
            private Shopping.InvoiceItemTblRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public InvoiceItemTblRowChangeEvent(Shopping.InvoiceItemTblRow row, global::System.Data.DataRowAction action) : 
                    base() {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            /// <summary>
            /// The InvoiceItemTblRow reference given to the constructor.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Shopping.InvoiceItemTblRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class NoteRowChangeEvent : global::System.EventArgs {
            /// <summary>
            /// Pairs a NoteRow with its DataRowAction, fixed at construction.
            /// </summary>
            private Shopping.NoteRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public NoteRowChangeEvent(Shopping.NoteRow row, global::System.Data.DataRowAction action) : 
                    base() {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            /// <summary>
            /// The NoteRow reference given to the constructor.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Shopping.NoteRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class DeviceRegistrationTblRowChangeEvent : global::System.EventArgs {
            /// <summary>
            /// Pairs a DeviceRegistrationTblRow with its DataRowAction, fixed at construction.
            /// </summary>
            private Shopping.DeviceRegistrationTblRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DeviceRegistrationTblRowChangeEvent(Shopping.DeviceRegistrationTblRow row, global::System.Data.DataRowAction action) : 
                    base() {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            /// <summary>
            /// The DeviceRegistrationTblRow reference given to the constructor.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Shopping.DeviceRegistrationTblRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public partial class BillingAmountTblRowChangeEvent : global::System.EventArgs {
            /// <summary>
            /// Holds a BillingAmountTblRow and the DataRowAction given at construction; this class
            /// is declared partial, unlike the other event classes here.
            /// </summary>
            private Shopping.BillingAmountTblRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Stores the BillingAmountTblRow and the action as passed, with no null check on
            /// either.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BillingAmountTblRowChangeEvent(Shopping.BillingAmountTblRow row, global::System.Data.DataRowAction action) : 
                    base() {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            /// <summary>
            /// Returns the BillingAmountTblRow reference given to the constructor.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Shopping.BillingAmountTblRow Row {
                get {
                    return this.eventRow;
                }
            }
        }
    }
}
