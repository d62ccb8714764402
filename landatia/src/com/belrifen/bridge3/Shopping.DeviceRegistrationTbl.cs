/*
 * Defines typed tables and rows inside the Shopping DataSet: a note table, a device registration
 * table, and row classes for product categories and products. The device table's constructor
 * builds its columns and primary key in InitClass, and each table caches its DataColumn objects in
 * fields. Those fields are rebound by name in InitVars whenever Clone makes a copy. NewRow is
 * routed through NewRowFromBuilder, so every row a table hands out is its typed row class. The
 * base DataTable row events are re-raised as typed events. GetTypedTableSchema supplies the XML
 * schema that the XmlSchemaProvider attribute points serializers to.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml;
using System.Xml.Serialization;
using System.Data;

namespace landatia.com.belrifen.bridge3 {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class Shopping : DataSet {
        
        public partial class NoteDataTable : DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// Subscriptions are kept in the NoteRowDeletedEvent delegate, which OnRowDeleted
            /// invokes after the base DataTable has raised its own RowDeleted.
            /// </summary>
            public event NoteRowChangeEventHandler NoteRowDeleted {
                add {
                    this.NoteRowDeletedEvent += value;
                }
                remove {
                    this.NoteRowDeletedEvent -= value;
                }
            }
            
            /// <summary>
            /// The row must come from this table's NewNoteRow or NewRow. Rows.Add throws
            /// ArgumentException if the row belongs to another table or has already been added
            /// here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddNoteRow(NoteRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public NoteRow AddNoteRow(string note, System.DateTime dateCreated, string createdBy, string user_name, System.DateTime dateEnded) {
                NoteRow rowNoteRow = ((NoteRow)(this.NewRow()));
                // The null in the first slot leaves noteID at the auto-increment value the new row
                // already holds. With the default seed 0 and step 1, the first row added to an
                // empty table gets noteID 0 and the next gets 1.
                rowNoteRow.ItemArray = new object[] {
                        null,
                        note,
                        dateCreated,
                        createdBy,
                        user_name,
                        dateEnded};
                this.Rows.Add(rowNoteRow);
                return rowNoteRow;
            }
            
            /// <summary>
            /// Rows.Find works only because InitClass marks noteID as the primary key. It returns
            /// null when no row has that key.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public NoteRow FindBynoteID(long noteID) {
                return ((NoteRow)(this.Rows.Find(new object[] {
                            noteID})));
            }
            
            /// <summary>
            /// Yields the rows as plain objects, so a foreach with a NoteRow loop variable casts
            /// each one; the cast holds because NewRowFromBuilder only creates NoteRow instances.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// base.Clone copies the schema into a fresh table made by CreateInstance. The copy's
            /// column fields are unset at that point, so InitVars must run before any typed
            /// accessor on the clone is used.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                NoteDataTable cln = ((NoteDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Overridden so that base Clone and Copy produce a NoteDataTable rather than a plain
            /// DataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new NoteDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnnoteID = base.Columns["noteID"];
                this.columnnote = base.Columns["note"];
                this.columndateCreated = base.Columns["dateCreated"];
                this.columncreatedBy = base.Columns["createdBy"];
                this.columnuser_name = base.Columns["user_name"];
                this.columndateEnded = base.Columns["dateEnded"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnnoteID = new DataColumn("noteID", typeof(long), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnnoteID);
                this.columnnote = new DataColumn("note", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnnote);
                this.columndateCreated = new DataColumn("dateCreated", typeof(global::System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndateCreated);
                this.columncreatedBy = new DataColumn("createdBy", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columncreatedBy);
                this.columnuser_name = new DataColumn("user_name", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnuser_name);
                this.columndateEnded = new DataColumn("dateEnded", typeof(global::System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndateEnded);
                // The true argument makes this constraint the table's primary key on noteID, which
                // is what FindBynoteID and Rows.Find rely on.
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                                this.columnnoteID}, true));
                // noteID is filled in by the table itself. Once a row is in the table, ReadOnly
                // makes any attempt to assign it throw.
                this.columnnoteID.AutoIncrement = true;
                this.columnnoteID.AllowDBNull = false;
                this.columnnoteID.ReadOnly = true;
                this.columnnoteID.Unique = true;
                // int.MaxValue, so note text has no practical length limit, unlike createdBy and
                // user_name below.
                this.columnnote.MaxLength = 2147483647;
                // A string longer than MaxLength is rejected when assigned. For example, a
                // 256-character createdBy throws ArgumentException.
                this.columncreatedBy.MaxLength = 255;
                this.columnuser_name.MaxLength = 255;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public NoteRow NewNoteRow() {
                return ((NoteRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new NoteRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(NoteRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.NoteRowChangedEvent != null)) {
                    this.NoteRowChangedEvent(this, new NoteRowChangeEvent(((NoteRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.NoteRowChangingEvent != null)) {
                    this.NoteRowChangingEvent(this, new NoteRowChangeEvent(((NoteRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.NoteRowDeletedEvent != null)) {
                    this.NoteRowDeletedEvent(this, new NoteRowChangeEvent(((NoteRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.NoteRowDeletingEvent != null)) {
                    this.NoteRowDeletingEvent(this, new NoteRowChangeEvent(((NoteRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveNoteRow(NoteRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                Shopping ds = new Shopping();
                xs.Add(ds.GetSchemaSerializable());
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                // decimal.MaxValue is how XmlSchemaAny expresses an unbounded maxOccurs.
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                // minOccurs 1 combined with the default maxOccurs of 1 requires exactly one
                // diffgram element.
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                // Pins the namespace attribute to the Shopping DataSet's namespace, so both table
                // schemas share it.
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                // Identifies which typed table class the schema describes, so deserialization can
                // pick this class.
                attribute2.FixedValue = "NoteDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                return type;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public class DeviceRegistrationTblDataTable : DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// Each column field is set by InitClass in the public constructor or by InitVars after
            /// Clone. Until then the matching column property returns null.
            /// </summary>
            private DataColumn columnid;
            
            private DataColumn columnuser_name;
            
            private DataColumn columnregistered_device_id;
            
            private DataColumn columnsecurity_key;
            
            private DataColumn columndevice_type;
            
            private DataColumn columnupdate_path;
            
            private DataColumn columnregistration_date;
            
            private DataColumn columnregistration_ip;
            
            private DataColumn columnsoftware_version;
            
            private DataColumn columnreturn_credentials_flag;
            
            private DataColumn columnupdate_software_version;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DeviceRegistrationTblDataTable() {
                this.TableName = "DeviceRegistrationTbl";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DeviceRegistrationTblDataTable(DataTable table) {
                this.TableName = table.TableName;
                // CaseSensitive, Locale and Namespace are copied only when the source table
                // overrides its DataSet. Otherwise this table keeps inheriting them.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by culture name. A table set to fr-FR inside a dataset set
                // to en-US has its locale copied, while matching names leave it unset.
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
            public DataColumn idColumn {
                get {
                    return this.columnid;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn user_nameColumn {
                get {
                    return this.columnuser_name;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn registered_device_idColumn {
                get {
                    return this.columnregistered_device_id;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn security_keyColumn {
                get {
                    return this.columnsecurity_key;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn device_typeColumn {
                get {
                    return this.columndevice_type;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn update_pathColumn {
                get {
                    return this.columnupdate_path;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn registration_dateColumn {
                get {
                    return this.columnregistration_date;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn registration_ipColumn {
                get {
                    return this.columnregistration_ip;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn software_versionColumn {
                get {
                    return this.columnsoftware_version;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn return_credentials_flagColumn {
                get {
                    return this.columnreturn_credentials_flag;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn update_software_versionColumn {
                get {
                    return this.columnupdate_software_version;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DeviceRegistrationTblRow this[int index] {
                get {
                    return ((DeviceRegistrationTblRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// These four events are raised by the OnRow overrides below, each after the matching
            /// base DataTable event.
            /// </summary>
            public event DeviceRegistrationTblRowChangeEventHandler DeviceRegistrationTblRowChanging;
            
            public event DeviceRegistrationTblRowChangeEventHandler DeviceRegistrationTblRowChanged;
            
            public event DeviceRegistrationTblRowChangeEventHandler DeviceRegistrationTblRowDeleting;
            
            public event DeviceRegistrationTblRowChangeEventHandler DeviceRegistrationTblRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddDeviceRegistrationTblRow(DeviceRegistrationTblRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DeviceRegistrationTblRow AddDeviceRegistrationTblRow(string user_name, string registered_device_id, string security_key, string device_type, string update_path, System.DateTime registration_date, string registration_ip, string software_version, bool return_credentials_flag, string update_software_version) {
                DeviceRegistrationTblRow rowDeviceRegistrationTblRow = ((DeviceRegistrationTblRow)(this.NewRow()));
                rowDeviceRegistrationTblRow.ItemArray = new object[] {
                        null,
                        user_name,
                        registered_device_id,
                        security_key,
                        device_type,
                        update_path,
                        registration_date,
                        registration_ip,
                        software_version,
                        return_credentials_flag,
                        update_software_version};
                this.Rows.Add(rowDeviceRegistrationTblRow);
                return rowDeviceRegistrationTblRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DeviceRegistrationTblRow FindByid(int id) {
                return ((DeviceRegistrationTblRow)(this.Rows.Find(new object[] {
                            id})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                DeviceRegistrationTblDataTable cln = ((DeviceRegistrationTblDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new DeviceRegistrationTblDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnuser_name = base.Columns["user_name"];
                this.columnregistered_device_id = base.Columns["registered_device_id"];
                this.columnsecurity_key = base.Columns["security_key"];
                this.columndevice_type = base.Columns["device_type"];
                this.columnupdate_path = base.Columns["update_path"];
                this.columnregistration_date = base.Columns["registration_date"];
                this.columnregistration_ip = base.Columns["registration_ip"];
                this.columnsoftware_version = base.Columns["software_version"];
                this.columnreturn_credentials_flag = base.Columns["return_credentials_flag"];
                this.columnupdate_software_version = base.Columns["update_software_version"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new DataColumn("id", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnuser_name = new DataColumn("user_name", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnuser_name);
                this.columnregistered_device_id = new DataColumn("registered_device_id", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnregistered_device_id);
                this.columnsecurity_key = new DataColumn("security_key", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnsecurity_key);
                this.columndevice_type = new DataColumn("device_type", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndevice_type);
                this.columnupdate_path = new DataColumn("update_path", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnupdate_path);
                this.columnregistration_date = new DataColumn("registration_date", typeof(global::System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnregistration_date);
                this.columnregistration_ip = new DataColumn("registration_ip", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnregistration_ip);
                this.columnsoftware_version = new DataColumn("software_version", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnsoftware_version);
                this.columnreturn_credentials_flag = new DataColumn("return_credentials_flag", typeof(bool), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnreturn_credentials_flag);
                this.columnupdate_software_version = new DataColumn("update_software_version", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnupdate_software_version);
                // Marks id as the primary key, enabling FindByid and Rows.Find.
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                                this.columnid}, true));
                // id is assigned by the table and becomes read-only once the row is in the table,
                // so callers never supply it.
                this.columnid.AutoIncrement = true;
                this.columnid.AllowDBNull = false;
                this.columnid.ReadOnly = true;
                this.columnid.Unique = true;
                this.columnuser_name.MaxLength = 255;
                this.columnregistered_device_id.MaxLength = 255;
                this.columnsecurity_key.MaxLength = 255;
                // device_type and update_path allow up to 500 characters. The other string columns
                // allow 255, apart from registration_ip.
                this.columndevice_type.MaxLength = 500;
                this.columnupdate_path.MaxLength = 500;
                // registration_ip accepts at most 16 characters, so assigning a 17-character
                // string throws ArgumentException.
                this.columnregistration_ip.MaxLength = 16;
                this.columnsoftware_version.MaxLength = 255;
                // A row whose flag was never set still holds DBNull, so adding it to the table
                // throws NoNullAllowedException.
                this.columnreturn_credentials_flag.AllowDBNull = false;
                this.columnupdate_software_version.MaxLength = 255;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DeviceRegistrationTblRow NewDeviceRegistrationTblRow() {
                return ((DeviceRegistrationTblRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new DeviceRegistrationTblRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(DeviceRegistrationTblRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.DeviceRegistrationTblRowChanged != null)) {
                    this.DeviceRegistrationTblRowChanged(this, new DeviceRegistrationTblRowChangeEvent(((DeviceRegistrationTblRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.DeviceRegistrationTblRowChanging != null)) {
                    this.DeviceRegistrationTblRowChanging(this, new DeviceRegistrationTblRowChangeEvent(((DeviceRegistrationTblRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.DeviceRegistrationTblRowDeleted != null)) {
                    this.DeviceRegistrationTblRowDeleted(this, new DeviceRegistrationTblRowChangeEvent(((DeviceRegistrationTblRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.DeviceRegistrationTblRowDeleting != null)) {
                    this.DeviceRegistrationTblRowDeleting(this, new DeviceRegistrationTblRowChangeEvent(((DeviceRegistrationTblRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveDeviceRegistrationTblRow(DeviceRegistrationTblRow row) {
                this.Rows.Remove(row);
            }
            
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
                attribute2.FixedValue = "DeviceRegistrationTblDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                return type;
            }
        }

        /// <summary>
        /// Typed row for ProductCategory. The constructor is internal, so instances come from that
        /// table's row builder, not from callers.
        /// </summary>
        public class ProductCategoryRow : DataRow {
            
            /// <summary>
            /// Cached owning table, used to reach its column objects instead of looking columns up
            /// by name on each access.
            /// </summary>
            private ProductCategoryDataTable tableProductCategory;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ProductCategoryRow(DataRowBuilder rb) : 
                    base(rb) {
                // this.Table is already set by the base constructor, so the cast binds the row to
                // the typed table that created it.
                this.tableProductCategory = ((ProductCategoryDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long productCategoryID {
                get {
                    return ((long)(this[this.tableProductCategory.productCategoryIDColumn]));
                }
                set {
                    this[this.tableProductCategory.productCategoryIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string title {
                get {
                    try {
                        return ((string)(this[this.tableProductCategory.titleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'title\' in table \'ProductCategory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProductCategory.titleColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string description {
                get {
                    try {
                        return ((string)(this[this.tableProductCategory.descriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'description\' in table \'ProductCategory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProductCategory.descriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool enabled {
                get {
                    try {
                        return ((bool)(this[this.tableProductCategory.enabledColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'enabled\' in table \'ProductCategory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProductCategory.enabledColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int webOrder {
                get {
                    try {
                        return ((int)(this[this.tableProductCategory.webOrderColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'webOrder\' in table \'ProductCategory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProductCategory.webOrderColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool showOnSignUp {
                get {
                    try {
                        return ((bool)(this[this.tableProductCategory.showOnSignUpColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'showOnSignUp\' in table \'ProductCategory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProductCategory.showOnSignUpColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstitleNull() {
                return this.IsNull(this.tableProductCategory.titleColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettitleNull() {
                this[this.tableProductCategory.titleColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdescriptionNull() {
                return this.IsNull(this.tableProductCategory.descriptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdescriptionNull() {
                this[this.tableProductCategory.descriptionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsenabledNull() {
                return this.IsNull(this.tableProductCategory.enabledColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetenabledNull() {
                this[this.tableProductCategory.enabledColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IswebOrderNull() {
                return this.IsNull(this.tableProductCategory.webOrderColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetwebOrderNull() {
                this[this.tableProductCategory.webOrderColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsshowOnSignUpNull() {
                return this.IsNull(this.tableProductCategory.showOnSignUpColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetshowOnSignUpNull() {
                this[this.tableProductCategory.showOnSignUpColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProductRow[] GetProductRows() {
                return ((ProductRow[])(this.GetChildRows(this.Table.ChildRelations["FK_Product_ProductCategory"])));
            }
        }

        public partial class ProductRow : DataRow {
            
            /// <summary>
            /// Cached owning table, set once in the constructor and used by every property to reach
            /// its column.
            /// </summary>
            private ProductDataTable tableProduct;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ProductRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableProduct = ((ProductDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string productSKU {
                get {
                    return ((string)(this[this.tableProduct.productSKUColumn]));
                }
                set {
                    this[this.tableProduct.productSKUColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long productCategoryID {
                get {
                    try {
                        return ((long)(this[this.tableProduct.productCategoryIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'productCategoryID\' in table \'Product\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProduct.productCategoryIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string title {
                get {
                    try {
                        return ((string)(this[this.tableProduct.titleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'title\' in table \'Product\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProduct.titleColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string description {
                get {
                    try {
                        return ((string)(this[this.tableProduct.descriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'description\' in table \'Product\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProduct.descriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string link {
                get {
                    try {
                        return ((string)(this[this.tableProduct.linkColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'link\' in table \'Product\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProduct.linkColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal price {
                get {
                    try {
                        return ((decimal)(this[this.tableProduct.priceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'price\' in table \'Product\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProduct.priceColumn] = value;
                }
            }
        }
    }
}
