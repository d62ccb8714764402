/*
 * Gives typed access to the columns of one ClientTbl row through the ClientTblRow class nested
 * inside the Shopping DataSet. Each getter reads the DataRow indexer with a DataColumn taken from
 * the tableClientTbl field and casts the returned object to the property's type. A failed cast is
 * rethrown as StrongTypingException naming the column, except in isChild, where the
 * InvalidCastException escapes as is. Each setter writes back through the same indexer, so edits
 * follow the DataRow's normal event, versioning and constraint handling. A cell that may hold
 * DBNull must be checked first, for example with DataRow.IsNull, because no getter here returns a
 * fallback value.
 */
namespace mivatia.com.belrifen.bridge3 {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("Shopping")]
    public partial class Shopping : global::System.Data.DataSet {

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ClientTblRow : global::System.Data.DataRow {
            /// <summary>
            /// Exposes user_address_line2 as a string. The DebuggerNonUserCode attribute, repeated
            /// on every property below, makes the debugger treat the accessor as non-user code, so
            /// Just My Code steps over it. A DBNull cell is never turned into null or an empty
            /// string: the read fails, so a row whose user_address_line2 was never set raises an
            /// exception instead of returning a value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string user_address_line2 {
                get {
                    // The try covers only the cast, so any other exception raised while indexing
                    // passes through unwrapped, such as the one DataRow throws when a deleted
                    // row's current value is read.
                    try {
                        // The indexer returns the row's value for this column as object. The cast
                        // passes a stored string through and throws InvalidCastException when the
                        // cell holds DBNull.Value, since DBNull is not a string.
                        return ((string)(this[this.tableClientTbl.user_address_line2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The original exception is kept as InnerException. The message text is
                        // fixed for each column, so it names the column and table but not the row
                        // that failed.
                        throw new global::System.Data.StrongTypingException("The value for column \'user_address_line2\' in table \'ClientTbl\' is DBNull.", e);
                    }
                }
                set {
                    // Assignment goes through the DataRow indexer, which raises the table's
                    // ColumnChanging and ColumnChanged events and applies the column's checks,
                    // such as MaxLength or uniqueness. A value the column rejects therefore throws
                    // here.
                    this[this.tableClientTbl.user_address_line2Column] = value;
                }
            }

            /// <summary>
            /// user_address_city follows the same read and write path as user_address_line2. Only
            /// the column object and the column name in the message differ.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string user_address_city {
                get {
                    try {
                        // If the column has no DefaultValue set, a newly added row holds DBNull
                        // here until something assigns it, so reading the property first throws.
                        return ((string)(this[this.tableClientTbl.user_address_cityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // After this throw the property yields no value. A caller that wants a
                        // missing city to read as empty has to test the cell before calling the
                        // getter.
                        throw new global::System.Data.StrongTypingException("The value for column \'user_address_city\' in table \'ClientTbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClientTbl.user_address_cityColumn] = value;
                }
            }

            /// <summary>
            /// user_address_state uses the same string pattern. Nothing here checks length or
            /// content, so whatever text was stored, including an empty string, comes back
            /// unchanged.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string user_address_state {
                get {
                    try {
                        // A stored "" returns "" without error, while DBNull.Value makes this cast
                        // throw, so an empty value and a missing one stay distinguishable to
                        // callers.
                        return ((string)(this[this.tableClientTbl.user_address_stateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'user_address_state\' in table \'ClientTbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClientTbl.user_address_stateColumn] = value;
                }
            }

            /// <summary>
            /// The value is handled as a string, so any leading zeros and separators in the stored
            /// text survive both the read and the write.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string user_address_zip {
                get {
                    try {
                        return ((string)(this[this.tableClientTbl.user_address_zipColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'user_address_zip\' in table \'ClientTbl\' is DBNull.", e);
                    }
                }
                set {
                    // No trimming or normalizing happens before the write. The row holds exactly
                    // the string passed in, subject to the column's own checks.
                    this[this.tableClientTbl.user_address_zipColumn] = value;
                }
            }

            /// <summary>
            /// user_address_country is read and written as raw text, with the same DBNull handling
            /// as the other string columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string user_address_country {
                get {
                    try {
                        return ((string)(this[this.tableClientTbl.user_address_countryColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'user_address_country\' in table \'ClientTbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClientTbl.user_address_countryColumn] = value;
                }
            }

            /// <summary>
            /// user_phone_number is plain text on both paths. No number parsing takes place, so
            /// formatting characters in the value are kept as they are.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string user_phone_number {
                get {
                    try {
                        return ((string)(this[this.tableClientTbl.user_phone_numberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'user_phone_number\' in table \'ClientTbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClientTbl.user_phone_numberColumn] = value;
                }
            }

            /// <summary>
            /// account_type is returned exactly as stored. The getter does not compare it against
            /// any fixed set of values, so any such check is left to callers.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string account_type {
                get {
                    try {
                        return ((string)(this[this.tableClientTbl.account_typeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'account_type\' in table \'ClientTbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClientTbl.account_typeColumn] = value;
                }
            }

            /// <summary>
            /// account_status behaves the same way. A caller testing it for a particular value has
            /// to handle a possible StrongTypingException before any comparison can run.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string account_status {
                get {
                    try {
                        return ((string)(this[this.tableClientTbl.account_statusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'account_status\' in table \'ClientTbl\' is DBNull.", e);
                    }
                }
                set {
                    // This write changes only the in-memory row. If the row was Unchanged, its
                    // RowState becomes Modified; an Added row stays Added.
                    this[this.tableClientTbl.account_statusColumn] = value;
                }
            }

            /// <summary>
            /// registration_ip is kept as text. No address parsing or format check is done on read
            /// or write.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string registration_ip {
                get {
                    try {
                        return ((string)(this[this.tableClientTbl.registration_ipColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'registration_ip\' in table \'ClientTbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClientTbl.registration_ipColumn] = value;
                }
            }

            /// <summary>
            /// registered_device_id uses the same string cast and exception wrapping as the columns
            /// above.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string registered_device_id {
                get {
                    try {
                        return ((string)(this[this.tableClientTbl.registered_device_idColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'registered_device_id\' in table \'ClientTbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClientTbl.registered_device_idColumn] = value;
                }
            }

            /// <summary>
            /// security_key is handed back as stored text without any transformation, and the
            /// setter stores the given string as is.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string security_key {
                get {
                    try {
                        return ((string)(this[this.tableClientTbl.security_keyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'security_key\' in table \'ClientTbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClientTbl.security_keyColumn] = value;
                }
            }

            /// <summary>
            /// coupon_code is a plain string column. The getter applies no lookup or validation,
            /// and a DBNull cell raises StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string coupon_code {
                get {
                    try {
                        return ((string)(this[this.tableClientTbl.coupon_codeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'coupon_code\' in table \'ClientTbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClientTbl.coupon_codeColumn] = value;
                }
            }

            /// <summary>
            /// referrer_email is stored and returned without any format check. An empty string is a
            /// valid value here, while DBNull fails the read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string referrer_email {
                get {
                    try {
                        return ((string)(this[this.tableClientTbl.referrer_emailColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'referrer_email\' in table \'ClientTbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClientTbl.referrer_emailColumn] = value;
                }
            }

            /// <summary>
            /// Exposes waiting_to_start_trial as a bool. The getter unboxes, which works only for a
            /// boxed bool. DBNull and a boxed value of any other type, such as an int 1, both throw
            /// InvalidCastException. The catch then reports DBNull even when the cell was not
            /// empty.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool waiting_to_start_trial {
                get {
                    try {
                        return ((bool)(this[this.tableClientTbl.waiting_to_start_trialColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'waiting_to_start_trial\' in table \'ClientTbl\' is DBNull.", e);
                    }
                }
                set {
                    // The bool is boxed into the row, so this setter can never put DBNull in the
                    // column. Clearing the cell takes a direct indexer write of DBNull.Value.
                    this[this.tableClientTbl.waiting_to_start_trialColumn] = value;
                }
            }

            /// <summary>
            /// email_verified uses the same bool unboxing and message rule as
            /// waiting_to_start_trial. It reads and writes its own column only.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool email_verified {
                get {
                    try {
                        return ((bool)(this[this.tableClientTbl.email_verifiedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'email_verified\' in table \'ClientTbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClientTbl.email_verifiedColumn] = value;
                }
            }

            /// <summary>
            /// Exposes subscription_charge_date as a DateTime. DateTime has no null, so an empty
            /// cell cannot be expressed through the return value and the read ends in the exception
            /// below.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime subscription_charge_date {
                get {
                    try {
                        // The value comes back as stored. This getter does not change its
                        // DateTimeKind, convert time zones or check the range.
                        return ((global::System.DateTime)(this[this.tableClientTbl.subscription_charge_dateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'subscription_charge_date\' in table \'ClientTbl\' is DBNull.", e);
                    }
                }
                set {
                    // The setter takes any DateTime as a real value. A DateTime.MinValue written
                    // here reads back as MinValue, not as an empty cell.
                    this[this.tableClientTbl.subscription_charge_dateColumn] = value;
                }
            }

            /// <summary>
            /// pda is a string column read and written the same way as the address columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string pda {
                get {
                    try {
                        return ((string)(this[this.tableClientTbl.pdaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'pda\' in table \'ClientTbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClientTbl.pdaColumn] = value;
                }
            }

            /// <summary>
            /// pdaOther is a separate column from pda. Setting one does not change the other, and
            /// each can hold DBNull on its own.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string pdaOther {
                get {
                    try {
                        return ((string)(this[this.tableClientTbl.pdaOtherColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'pdaOther\' in table \'ClientTbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClientTbl.pdaOtherColumn] = value;
                }
            }

            /// <summary>
            /// scanner is a plain string column with the standard DBNull-to-StrongTypingException
            /// handling.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string scanner {
                get {
                    try {
                        return ((string)(this[this.tableClientTbl.scannerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'scanner\' in table \'ClientTbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClientTbl.scannerColumn] = value;
                }
            }

            /// <summary>
            /// scannerOther is independent of scanner in the same way that pdaOther is independent
            /// of pda.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string scannerOther {
                get {
                    try {
                        return ((string)(this[this.tableClientTbl.scannerOtherColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'scannerOther\' in table \'ClientTbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClientTbl.scannerOtherColumn] = value;
                }
            }

            /// <summary>
            /// Exposes device_quantity as an int. The cast is an unboxing, so it succeeds only for
            /// a boxed Int32. If the cell held a boxed long such as 3L, the cast would throw even
            /// though 3 fits in an int, and the message would still say DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int device_quantity {
                get {
                    try {
                        return ((int)(this[this.tableClientTbl.device_quantityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'device_quantity\' in table \'ClientTbl\' is DBNull.", e);
                    }
                }
                set {
                    // No range check is applied here. Zero and negative counts are stored as given
                    // unless a check on the column rejects them.
                    this[this.tableClientTbl.device_quantityColumn] = value;
                }
            }

            /// <summary>
            /// isInTrial is read independently of waiting_to_start_trial. Nothing in this class
            /// keeps the two flags consistent with each other.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool isInTrial {
                get {
                    try {
                        return ((bool)(this[this.tableClientTbl.isInTrialColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'isInTrial\' in table \'ClientTbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClientTbl.isInTrialColumn] = value;
                }
            }

            /// <summary>
            /// update_path is returned as stored text. No path parsing or checking happens on
            /// either side.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string update_path {
                get {
                    try {
                        return ((string)(this[this.tableClientTbl.update_pathColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'update_path\' in table \'ClientTbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClientTbl.update_pathColumn] = value;
                }
            }

            /// <summary>
            /// paidReferral is a bool column with the same unboxing read and boxing write as the
            /// other flags.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool paidReferral {
                get {
                    try {
                        return ((bool)(this[this.tableClientTbl.paidReferralColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'paidReferral\' in table \'ClientTbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClientTbl.paidReferralColumn] = value;
                }
            }

            /// <summary>
            /// liability_agreement_flag follows the same bool pattern. A row where it was never set
            /// throws on read instead of reporting false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool liability_agreement_flag {
                get {
                    try {
                        return ((bool)(this[this.tableClientTbl.liability_agreement_flagColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'liability_agreement_flag\' in table \'ClientTbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClientTbl.liability_agreement_flagColumn] = value;
                }
            }

            /// <summary>
            /// beta_tester_flag follows the same bool pattern, and an empty cell throws on read
            /// rather than defaulting to false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool beta_tester_flag {
                get {
                    try {
                        return ((bool)(this[this.tableClientTbl.beta_tester_flagColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'beta_tester_flag\' in table \'ClientTbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClientTbl.beta_tester_flagColumn] = value;
                }
            }

            /// <summary>
            /// force_install_flag is another bool column. Like the others, reading it on a row that
            /// holds DBNull ends in StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool force_install_flag {
                get {
                    try {
                        return ((bool)(this[this.tableClientTbl.force_install_flagColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'force_install_flag\' in table \'ClientTbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClientTbl.force_install_flagColumn] = value;
                }
            }

            /// <summary>
            /// billingMethod is a free string column. No value list is enforced on write.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string billingMethod {
                get {
                    try {
                        return ((string)(this[this.tableClientTbl.billingMethodColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'billingMethod\' in table \'ClientTbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClientTbl.billingMethodColumn] = value;
                }
            }

            /// <summary>
            /// billingFrequency is kept as text. It is not parsed into a number or interval here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string billingFrequency {
                get {
                    try {
                        return ((string)(this[this.tableClientTbl.billingFrequencyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'billingFrequency\' in table \'ClientTbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClientTbl.billingFrequencyColumn] = value;
                }
            }

            /// <summary>
            /// Exposes billingAmount as a decimal. Unboxing keeps the stored decimal exactly,
            /// including its scale, so 19.90m reads back as 19.90m. A boxed double in the cell
            /// would fail the cast and be reported as DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal billingAmount {
                get {
                    try {
                        return ((decimal)(this[this.tableClientTbl.billingAmountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'billingAmount\' in table \'ClientTbl\' is DBNull.", e);
                    }
                }
                set {
                    // The decimal is stored as given. No rounding, currency or sign check happens
                    // in this setter.
                    this[this.tableClientTbl.billingAmountColumn] = value;
                }
            }

            /// <summary>
            /// billingAddress1 is a separate column from user_address_line2 and the other
            /// user_address columns. Writing one group never updates the other.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string billingAddress1 {
                get {
                    try {
                        return ((string)(this[this.tableClientTbl.billingAddress1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'billingAddress1\' in table \'ClientTbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClientTbl.billingAddress1Column] = value;
                }
            }

            /// <summary>
            /// billingAddress2 uses the same string read and write, independent of billingAddress1.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string billingAddress2 {
                get {
                    try {
                        return ((string)(this[this.tableClientTbl.billingAddress2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'billingAddress2\' in table \'ClientTbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClientTbl.billingAddress2Column] = value;
                }
            }

            /// <summary>
            /// billingCity is text with the standard DBNull handling.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string billingCity {
                get {
                    try {
                        return ((string)(this[this.tableClientTbl.billingCityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'billingCity\' in table \'ClientTbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClientTbl.billingCityColumn] = value;
                }
            }

            /// <summary>
            /// billingState is stored as given, with no check against a list of values.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string billingState {
                get {
                    try {
                        return ((string)(this[this.tableClientTbl.billingStateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'billingState\' in table \'ClientTbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClientTbl.billingStateColumn] = value;
                }
            }

            /// <summary>
            /// billingZip is kept as a string, so leading zeros in the stored value are preserved.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string billingZip {
                get {
                    try {
                        return ((string)(this[this.tableClientTbl.billingZipColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'billingZip\' in table \'ClientTbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClientTbl.billingZipColumn] = value;
                }
            }

            /// <summary>
            /// lastfour is a string, so leading zeros survive. Neither path checks the length or
            /// the characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lastfour {
                get {
                    try {
                        return ((string)(this[this.tableClientTbl.lastfourColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lastfour\' in table \'ClientTbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClientTbl.lastfourColumn] = value;
                }
            }

            /// <summary>
            /// expDate is read through a DateTime unboxing. An empty cell throws, and any DateTime
            /// written is kept as is.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime expDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableClientTbl.expDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'expDate\' in table \'ClientTbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClientTbl.expDateColumn] = value;
                }
            }

            /// <summary>
            /// cardHolderName is plain text with the same DBNull-to-StrongTypingException path.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string cardHolderName {
                get {
                    try {
                        return ((string)(this[this.tableClientTbl.cardHolderNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'cardHolderName\' in table \'ClientTbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClientTbl.cardHolderNameColumn] = value;
                }
            }

            /// <summary>
            /// salesContact is plain text. The getter does no lookup based on it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string salesContact {
                get {
                    try {
                        return ((string)(this[this.tableClientTbl.salesContactColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'salesContact\' in table \'ClientTbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClientTbl.salesContactColumn] = value;
                }
            }

            /// <summary>
            /// creditCard is returned and stored exactly as given. No masking or formatting happens
            /// in this class.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string creditCard {
                get {
                    try {
                        return ((string)(this[this.tableClientTbl.creditCardColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'creditCard\' in table \'ClientTbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClientTbl.creditCardColumn] = value;
                }
            }

            /// <summary>
            /// serviceLevel is a free string column with no value check.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string serviceLevel {
                get {
                    try {
                        return ((string)(this[this.tableClientTbl.serviceLevelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'serviceLevel\' in table \'ClientTbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClientTbl.serviceLevelColumn] = value;
                }
            }

            /// <summary>
            /// billingCountry is separate from user_address_country, and the two are never
            /// synchronized here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string billingCountry {
                get {
                    try {
                        return ((string)(this[this.tableClientTbl.billingCountryColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'billingCountry\' in table \'ClientTbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClientTbl.billingCountryColumn] = value;
                }
            }

            /// <summary>
            /// us_market_flag is one of six market bool columns. Each is read and written
            /// independently, and nothing here stops several from being true at once.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool us_market_flag {
                get {
                    try {
                        return ((bool)(this[this.tableClientTbl.us_market_flagColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'us_market_flag\' in table \'ClientTbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClientTbl.us_market_flagColumn] = value;
                }
            }

            /// <summary>
            /// uk_market_flag follows the same independent bool pattern.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool uk_market_flag {
                get {
                    try {
                        return ((bool)(this[this.tableClientTbl.uk_market_flagColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'uk_market_flag\' in table \'ClientTbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClientTbl.uk_market_flagColumn] = value;
                }
            }

            /// <summary>
            /// ca_market_flag follows the same independent bool pattern.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool ca_market_flag {
                get {
                    try {
                        return ((bool)(this[this.tableClientTbl.ca_market_flagColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ca_market_flag\' in table \'ClientTbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClientTbl.ca_market_flagColumn] = value;
                }
            }

            /// <summary>
            /// fr_market_flag follows the same independent bool pattern.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool fr_market_flag {
                get {
                    try {
                        return ((bool)(this[this.tableClientTbl.fr_market_flagColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'fr_market_flag\' in table \'ClientTbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClientTbl.fr_market_flagColumn] = value;
                }
            }

            /// <summary>
            /// de_market_flag follows the same independent bool pattern.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool de_market_flag {
                get {
                    try {
                        return ((bool)(this[this.tableClientTbl.de_market_flagColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'de_market_flag\' in table \'ClientTbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClientTbl.de_market_flagColumn] = value;
                }
            }

            /// <summary>
            /// jp_market_flag follows the same independent bool pattern, and reading it on a DBNull
            /// cell throws like the others.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool jp_market_flag {
                get {
                    try {
                        return ((bool)(this[this.tableClientTbl.jp_market_flagColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'jp_market_flag\' in table \'ClientTbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClientTbl.jp_market_flagColumn] = value;
                }
            }

            /// <summary>
            /// ndi_device_qty is an int column separate from device_quantity. Its read needs a
            /// boxed Int32, and no relation between the two counts is enforced.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ndi_device_qty {
                get {
                    try {
                        return ((int)(this[this.tableClientTbl.ndi_device_qtyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ndi_device_qty\' in table \'ClientTbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClientTbl.ndi_device_qtyColumn] = value;
                }
            }

            /// <summary>
            /// subscription_end_date is a DateTime with the same DBNull rule. Nothing here checks
            /// it against subscription_charge_date or any other date.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime subscription_end_date {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableClientTbl.subscription_end_dateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'subscription_end_date\' in table \'ClientTbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClientTbl.subscription_end_dateColumn] = value;
                }
            }

            /// <summary>
            /// InvBillMethod is a string column separate from billingMethod. Each keeps its own
            /// value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string InvBillMethod {
                get {
                    try {
                        return ((string)(this[this.tableClientTbl.InvBillMethodColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'InvBillMethod\' in table \'ClientTbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClientTbl.InvBillMethodColumn] = value;
                }
            }

            /// <summary>
            /// ProfileID is read by unboxing to int. Any non-Int32 boxed value or DBNull is
            /// reported through the StrongTypingException below.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ProfileID {
                get {
                    try {
                        return ((int)(this[this.tableClientTbl.ProfileIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ProfileID\' in table \'ClientTbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClientTbl.ProfileIDColumn] = value;
                }
            }

            /// <summary>
            /// companyName is plain text and may be empty without error.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string companyName {
                get {
                    try {
                        return ((string)(this[this.tableClientTbl.companyNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'companyName\' in table \'ClientTbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClientTbl.companyNameColumn] = value;
                }
            }

            /// <summary>
            /// inQB is a bool column with the usual unboxing read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool inQB {
                get {
                    try {
                        return ((bool)(this[this.tableClientTbl.inQBColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'inQB\' in table \'ClientTbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClientTbl.inQBColumn] = value;
                }
            }

            /// <summary>
            /// cell is a string column kept as given, separate from user_phone_number.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string cell {
                get {
                    try {
                        return ((string)(this[this.tableClientTbl.cellColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'cell\' in table \'ClientTbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClientTbl.cellColumn] = value;
                }
            }

            /// <summary>
            /// FixedRate is a decimal read by exact unboxing, like billingAmount. Its scale is
            /// kept, and a DBNull cell throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal FixedRate {
                get {
                    try {
                        return ((decimal)(this[this.tableClientTbl.FixedRateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FixedRate\' in table \'ClientTbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClientTbl.FixedRateColumn] = value;
                }
            }

            /// <summary>
            /// awsKey is plain text handed back unchanged.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string awsKey {
                get {
                    try {
                        return ((string)(this[this.tableClientTbl.awsKeyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'awsKey\' in table \'ClientTbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClientTbl.awsKeyColumn] = value;
                }
            }

            /// <summary>
            /// awsSecretKey is stored and returned as given, with no transformation in either
            /// accessor.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string awsSecretKey {
                get {
                    try {
                        return ((string)(this[this.tableClientTbl.awsSecretKeyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'awsSecretKey\' in table \'ClientTbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClientTbl.awsSecretKeyColumn] = value;
                }
            }

            /// <summary>
            /// accountNumber is kept as a string, so leading zeros in the value are preserved.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string accountNumber {
                get {
                    try {
                        return ((string)(this[this.tableClientTbl.accountNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'accountNumber\' in table \'ClientTbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClientTbl.accountNumberColumn] = value;
                }
            }

            /// <summary>
            /// routingNumber is kept as a string for the same reason. No digit or length check is
            /// applied.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string routingNumber {
                get {
                    try {
                        return ((string)(this[this.tableClientTbl.routingNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'routingNumber\' in table \'ClientTbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClientTbl.routingNumberColumn] = value;
                }
            }

            /// <summary>
            /// accountNumberLast is a separate column from accountNumber. Setting one does not
            /// derive or update the other.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string accountNumberLast {
                get {
                    try {
                        return ((string)(this[this.tableClientTbl.accountNumberLastColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'accountNumberLast\' in table \'ClientTbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClientTbl.accountNumberLastColumn] = value;
                }
            }

            /// <summary>
            /// signUp is read as a DateTime. An empty cell throws, since the return type has no
            /// null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime signUp {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableClientTbl.signUpColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'signUp\' in table \'ClientTbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClientTbl.signUpColumn] = value;
                }
            }

            /// <summary>
            /// installDate follows the same DateTime rule. No ordering against signUp is checked.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime installDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableClientTbl.installDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'installDate\' in table \'ClientTbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClientTbl.installDateColumn] = value;
                }
            }

            /// <summary>
            /// clientType is a free string column with the standard wrapping of a failed cast.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string clientType {
                get {
                    try {
                        return ((string)(this[this.tableClientTbl.clientTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'clientType\' in table \'ClientTbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClientTbl.clientTypeColumn] = value;
                }
            }

            /// <summary>
            /// Exposes isChild as a string, even though the name suggests a yes or no value. Unlike
            /// every other property in this class, its getter has no try/catch.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string isChild {
                get {
                    // Without the catch, a DBNull cell here surfaces as a plain
                    // InvalidCastException rather than StrongTypingException. Handlers that catch
                    // only StrongTypingException for the other columns will not catch a failed
                    // read of this one.
                    return ((string)(this[this.tableClientTbl.isChildColumn]));
                }
                set {
                    // The setter writes through the indexer like the others. Any string, including
                    // an empty one, is stored as given.
                    this[this.tableClientTbl.isChildColumn] = value;
                }
            }
        }
    }
}
#pragma warning restore 1591
