/*
 * Strongly typed DataSet row classes for two related tables, a client table and an invoice table.
 * Each row class reads and writes cells through the DataRow indexer, keyed by DataColumn objects
 * that come from a field holding the row's typed table. For ClientTblRow that field is
 * tableClientTbl. InvoiceTblRow fills its tableInvoiceTbl field in its constructor. Getters that
 * return strings or DateTime values turn the InvalidCastException raised by a DBNull cell into a
 * StrongTypingException, so callers test the matching Is...Null method before reading. A client
 * row finds its invoice rows through a named child relation and returns an empty array when that
 * relation is absent.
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
            /// Typed access to the parentName cell, looked up by column object rather than by name
            /// string. The column must belong to this row's table, otherwise the DataRow indexer
            /// throws ArgumentException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string parentName {
                // Example: for a row whose parentName cell holds DBNull, IsparentNameNull()
                // returns true and this getter throws. After parentName = "x", IsparentNameNull()
                // returns false and the getter returns "x".
                get {
                    try {
                        // Indexing by DataColumn reads the row's default version: the proposed
                        // value while an edit is open, the current value otherwise. On a Deleted
                        // row it throws DeletedRowInaccessibleException.
                        return ((string)(this[this.tableClientTbl.parentNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // Only InvalidCastException is translated here, and it is kept as the
                        // inner exception. Other failures from the indexer, such as reading a
                        // deleted row, pass through unchanged.
                        throw new global::System.Data.StrongTypingException("The value for column \'parentName\' in table \'ClientTbl\' is DBNull.", e);
                    }
                }
                // Assignment goes through the DataRow indexer. The indexer converts the value to
                // the column's data type, raises the table's ColumnChanging and ColumnChanged
                // events and applies column constraints.
                set {
                    // Outside an open edit, an Unchanged row becomes Modified after this write,
                    // and RejectChanges can restore the earlier value.
                    this[this.tableClientTbl.parentNameColumn] = value;
                }
            }
            
            /// <summary>
            /// IsNull reads the default row version, so during BeginEdit it reports the proposed
            /// value, not the committed one. Calling it changes nothing and raises no events, so it
            /// can be repeated freely.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isuser_emailNull() {
                return this.IsNull(this.tableClientTbl.user_emailColumn);
            }
            
            /// <summary>
            /// Clears the cell by writing DBNull, the marker that DataRow and IsNull treat as
            /// empty. If the column disallows nulls, the table raises NoNullAllowedException
            /// instead of accepting the empty value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setuser_emailNull() {
                // Convert.DBNull is the same singleton as DBNull.Value, so IsNull on this column
                // returns true afterwards.
                this[this.tableClientTbl.user_emailColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Every Is...Null and Set...Null pair in this class works the same way. The Set method
            /// writes DBNull, and a later Is method on the same column returns true until a
            /// non-null value is assigned.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isfirst_nameNull() {
                return this.IsNull(this.tableClientTbl.first_nameColumn);
            }
            
            /// <summary>
            /// After this call on an Unchanged row, RowState becomes Modified. RejectChanges brings
            /// back the previous first_name value, but only until AcceptChanges makes DBNull the
            /// original value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setfirst_nameNull() {
                this[this.tableClientTbl.first_nameColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// On a Deleted row this check throws DeletedRowInaccessibleException, because no
            /// default version exists. When scanning rows that may be deleted, test RowState first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Islast_nameNull() {
                return this.IsNull(this.tableClientTbl.last_nameColumn);
            }
            
            /// <summary>
            /// Writing to a Deleted row also throws DeletedRowInaccessibleException, so none of the
            /// Set...Null methods work after Delete unless RejectChanges is called first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setlast_nameNull() {
                this[this.tableClientTbl.last_nameColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Only DBNull counts as empty here. A zero, a false or an empty string stored in the
            /// cell is reported as present, whatever the column's data type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isregistration_dateNull() {
                return this.IsNull(this.tableClientTbl.registration_dateColumn);
            }
            
            /// <summary>
            /// Inside BeginEdit and EndEdit, this changes only the proposed value. CancelEdit
            /// discards it, and Isregistration_dateNull then reports the state as it was before the
            /// edit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setregistration_dateNull() {
                this[this.tableClientTbl.registration_dateColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Each address column is tested and cleared on its own. Clearing line1 leaves line2,
            /// city, state, zip and country as they were, so emptying a whole address takes one
            /// Set...Null call per column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isuser_address_line1Null() {
                return this.IsNull(this.tableClientTbl.user_address_line1Column);
            }
            
            /// <summary>
            /// Setting DBNull raises ColumnChanging before the value is stored. A handler that
            /// throws from that event stops the write, and the cell keeps its old value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setuser_address_line1Null() {
                this[this.tableClientTbl.user_address_line1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isuser_address_line2Null() {
                return this.IsNull(this.tableClientTbl.user_address_line2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setuser_address_line2Null() {
                this[this.tableClientTbl.user_address_line2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isuser_address_cityNull() {
                return this.IsNull(this.tableClientTbl.user_address_cityColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setuser_address_cityNull() {
                this[this.tableClientTbl.user_address_cityColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// The state check reads only its own column. It does not look at the country or any
            /// other address field.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isuser_address_stateNull() {
                return this.IsNull(this.tableClientTbl.user_address_stateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setuser_address_stateNull() {
                this[this.tableClientTbl.user_address_stateColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns false for a zip cell holding an empty string. Callers that treat blank text
            /// as missing must check the string themselves after reading it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isuser_address_zipNull() {
                return this.IsNull(this.tableClientTbl.user_address_zipColumn);
            }
            
            /// <summary>
            /// The column object comes from tableClientTbl. These calls work only while this row
            /// belongs to the table that field refers to.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setuser_address_zipNull() {
                this[this.tableClientTbl.user_address_zipColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isuser_address_countryNull() {
                return this.IsNull(this.tableClientTbl.user_address_countryColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setuser_address_countryNull() {
                this[this.tableClientTbl.user_address_countryColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Testing the phone column never throws for DBNull. That makes it the non-throwing way
            /// to decide whether reading the cell's value is possible.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isuser_phone_numberNull() {
                return this.IsNull(this.tableClientTbl.user_phone_numberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setuser_phone_numberNull() {
                this[this.tableClientTbl.user_phone_numberColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Reports on the account_type cell only. No rule in this class links account_type to
            /// account_status or to any other column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isaccount_typeNull() {
                return this.IsNull(this.tableClientTbl.account_typeColumn);
            }
            
            /// <summary>
            /// DataRow and DataTable are not built for concurrent writes. Callers that clear cells
            /// such as this one from several threads must synchronize access to the whole DataSet.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setaccount_typeNull() {
                this[this.tableClientTbl.account_typeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// The same default-version rule applies: after Setaccount_statusNull inside an open
            /// edit, this returns true even though the committed value is still present.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isaccount_statusNull() {
                return this.IsNull(this.tableClientTbl.account_statusColumn);
            }
            
            /// <summary>
            /// Clearing this cell does not touch any related flag or date column. Each column in
            /// the pairs below is independent as far as this class goes.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setaccount_statusNull() {
                this[this.tableClientTbl.account_statusColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isregistration_ipNull() {
                return this.IsNull(this.tableClientTbl.registration_ipColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setregistration_ipNull() {
                this[this.tableClientTbl.registration_ipColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isregistered_device_idNull() {
                return this.IsNull(this.tableClientTbl.registered_device_idColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setregistered_device_idNull() {
                this[this.tableClientTbl.registered_device_idColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// The check reports only whether the cell holds DBNull. It does not inspect the
            /// content or length of a stored value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Issecurity_keyNull() {
                return this.IsNull(this.tableClientTbl.security_keyColumn);
            }
            
            /// <summary>
            /// After AcceptChanges, the cleared value is no longer kept as the original version, so
            /// RejectChanges cannot recover it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setsecurity_keyNull() {
                this[this.tableClientTbl.security_keyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iscoupon_codeNull() {
                return this.IsNull(this.tableClientTbl.coupon_codeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setcoupon_codeNull() {
                this[this.tableClientTbl.coupon_codeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isreferrer_emailNull() {
                return this.IsNull(this.tableClientTbl.referrer_emailColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setreferrer_emailNull() {
                this[this.tableClientTbl.referrer_emailColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// A flag column is reported as null only when it holds DBNull. A stored false is a
            /// value, not a null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iswaiting_to_start_trialNull() {
                return this.IsNull(this.tableClientTbl.waiting_to_start_trialColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setwaiting_to_start_trialNull() {
                this[this.tableClientTbl.waiting_to_start_trialColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Three states can be told apart: DBNull, where this returns true, and the two stored
            /// values of the cell, which need a read to distinguish.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isemail_verifiedNull() {
                return this.IsNull(this.tableClientTbl.email_verifiedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setemail_verifiedNull() {
                this[this.tableClientTbl.email_verifiedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Issubscription_charge_dateNull() {
                return this.IsNull(this.tableClientTbl.subscription_charge_dateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setsubscription_charge_dateNull() {
                this[this.tableClientTbl.subscription_charge_dateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspdaNull() {
                return this.IsNull(this.tableClientTbl.pdaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpdaNull() {
                this[this.tableClientTbl.pdaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspdaOtherNull() {
                return this.IsNull(this.tableClientTbl.pdaOtherColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpdaOtherNull() {
                this[this.tableClientTbl.pdaOtherColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsscannerNull() {
                return this.IsNull(this.tableClientTbl.scannerColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetscannerNull() {
                this[this.tableClientTbl.scannerColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsscannerOtherNull() {
                return this.IsNull(this.tableClientTbl.scannerOtherColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetscannerOtherNull() {
                this[this.tableClientTbl.scannerOtherColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// A stored quantity of zero returns false here. Only DBNull counts as null, so "no
            /// quantity recorded" and "quantity zero" stay distinct.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isdevice_quantityNull() {
                return this.IsNull(this.tableClientTbl.device_quantityColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setdevice_quantityNull() {
                this[this.tableClientTbl.device_quantityColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsisInTrialNull() {
                return this.IsNull(this.tableClientTbl.isInTrialColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetisInTrialNull() {
                this[this.tableClientTbl.isInTrialColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isupdate_pathNull() {
                return this.IsNull(this.tableClientTbl.update_pathColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setupdate_pathNull() {
                this[this.tableClientTbl.update_pathColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspaidReferralNull() {
                return this.IsNull(this.tableClientTbl.paidReferralColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpaidReferralNull() {
                this[this.tableClientTbl.paidReferralColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isliability_agreement_flagNull() {
                return this.IsNull(this.tableClientTbl.liability_agreement_flagColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setliability_agreement_flagNull() {
                this[this.tableClientTbl.liability_agreement_flagColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isbeta_tester_flagNull() {
                return this.IsNull(this.tableClientTbl.beta_tester_flagColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setbeta_tester_flagNull() {
                this[this.tableClientTbl.beta_tester_flagColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isforce_install_flagNull() {
                return this.IsNull(this.tableClientTbl.force_install_flagColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setforce_install_flagNull() {
                this[this.tableClientTbl.force_install_flagColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// The billing columns are cleared one by one, like the address columns. Clearing
            /// billingMethod leaves frequency, amount and the billing address columns unchanged.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbillingMethodNull() {
                return this.IsNull(this.tableClientTbl.billingMethodColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbillingMethodNull() {
                this[this.tableClientTbl.billingMethodColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbillingFrequencyNull() {
                return this.IsNull(this.tableClientTbl.billingFrequencyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbillingFrequencyNull() {
                this[this.tableClientTbl.billingFrequencyColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// For an amount column, zero and DBNull are distinct states. This method returns true
            /// only for the latter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbillingAmountNull() {
                return this.IsNull(this.tableClientTbl.billingAmountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbillingAmountNull() {
                this[this.tableClientTbl.billingAmountColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Billing address columns are separate from the user_address columns above. Clearing
            /// one set leaves the other untouched.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbillingAddress1Null() {
                return this.IsNull(this.tableClientTbl.billingAddress1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbillingAddress1Null() {
                this[this.tableClientTbl.billingAddress1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbillingAddress2Null() {
                return this.IsNull(this.tableClientTbl.billingAddress2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbillingAddress2Null() {
                this[this.tableClientTbl.billingAddress2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbillingCityNull() {
                return this.IsNull(this.tableClientTbl.billingCityColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbillingCityNull() {
                this[this.tableClientTbl.billingCityColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbillingStateNull() {
                return this.IsNull(this.tableClientTbl.billingStateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbillingStateNull() {
                this[this.tableClientTbl.billingStateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbillingZipNull() {
                return this.IsNull(this.tableClientTbl.billingZipColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbillingZipNull() {
                this[this.tableClientTbl.billingZipColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests only this column. No check here compares the stored value with the creditCard
            /// or expDate cells.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IslastfourNull() {
                return this.IsNull(this.tableClientTbl.lastfourColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetlastfourNull() {
                this[this.tableClientTbl.lastfourColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Like the other date-named columns, this reports null only for DBNull. It does not
            /// judge whether a stored date lies in the past or the future.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsexpDateNull() {
                return this.IsNull(this.tableClientTbl.expDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetexpDateNull() {
                this[this.tableClientTbl.expDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscardHolderNameNull() {
                return this.IsNull(this.tableClientTbl.cardHolderNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcardHolderNameNull() {
                this[this.tableClientTbl.cardHolderNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssalesContactNull() {
                return this.IsNull(this.tableClientTbl.salesContactColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsalesContactNull() {
                this[this.tableClientTbl.salesContactColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Clearing the creditCard cell does not clear lastfour, expDate or cardHolderName.
            /// Each needs its own Set...Null call.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscreditCardNull() {
                return this.IsNull(this.tableClientTbl.creditCardColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcreditCardNull() {
                this[this.tableClientTbl.creditCardColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsserviceLevelNull() {
                return this.IsNull(this.tableClientTbl.serviceLevelColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetserviceLevelNull() {
                this[this.tableClientTbl.serviceLevelColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbillingCountryNull() {
                return this.IsNull(this.tableClientTbl.billingCountryColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbillingCountryNull() {
                this[this.tableClientTbl.billingCountryColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Each market flag column is tested on its own. Any rule about how many flags may be
            /// set at once is not enforced by these methods.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isus_market_flagNull() {
                return this.IsNull(this.tableClientTbl.us_market_flagColumn);
            }
            
            /// <summary>
            /// Writing DBNull raises the same column change events as writing a value. Handlers
            /// attached to the table see each flag cleared as a separate change.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setus_market_flagNull() {
                this[this.tableClientTbl.us_market_flagColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isuk_market_flagNull() {
                return this.IsNull(this.tableClientTbl.uk_market_flagColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setuk_market_flagNull() {
                this[this.tableClientTbl.uk_market_flagColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isca_market_flagNull() {
                return this.IsNull(this.tableClientTbl.ca_market_flagColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setca_market_flagNull() {
                this[this.tableClientTbl.ca_market_flagColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isfr_market_flagNull() {
                return this.IsNull(this.tableClientTbl.fr_market_flagColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setfr_market_flagNull() {
                this[this.tableClientTbl.fr_market_flagColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isde_market_flagNull() {
                return this.IsNull(this.tableClientTbl.de_market_flagColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setde_market_flagNull() {
                this[this.tableClientTbl.de_market_flagColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isjp_market_flagNull() {
                return this.IsNull(this.tableClientTbl.jp_market_flagColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setjp_market_flagNull() {
                this[this.tableClientTbl.jp_market_flagColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Independent of device_quantity: clearing or testing one quantity column never reads
            /// the other.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isndi_device_qtyNull() {
                return this.IsNull(this.tableClientTbl.ndi_device_qtyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setndi_device_qtyNull() {
                this[this.tableClientTbl.ndi_device_qtyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Issubscription_end_dateNull() {
                return this.IsNull(this.tableClientTbl.subscription_end_dateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setsubscription_end_dateNull() {
                this[this.tableClientTbl.subscription_end_dateColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Writing DBNull to a column that carries a unique constraint is subject to that
            /// constraint like any other value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsInvBillMethodNull() {
                return this.IsNull(this.tableClientTbl.InvBillMethodColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetInvBillMethodNull() {
                this[this.tableClientTbl.InvBillMethodColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// IsProfileIDNull reads the cell without converting it. It therefore cannot fail on a
            /// stored value of an unexpected type the way a typed getter can.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProfileIDNull() {
                return this.IsNull(this.tableClientTbl.ProfileIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProfileIDNull() {
                this[this.tableClientTbl.ProfileIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscompanyNameNull() {
                return this.IsNull(this.tableClientTbl.companyNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcompanyNameNull() {
                this[this.tableClientTbl.companyNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsinQBNull() {
                return this.IsNull(this.tableClientTbl.inQBColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetinQBNull() {
                this[this.tableClientTbl.inQBColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// The check reads only the cell column. It does not look at user_phone_number.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscellNull() {
                return this.IsNull(this.tableClientTbl.cellColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcellNull() {
                this[this.tableClientTbl.cellColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFixedRateNull() {
                return this.IsNull(this.tableClientTbl.FixedRateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFixedRateNull() {
                this[this.tableClientTbl.FixedRateColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// These key columns work like every other pair: the check is true only for DBNull, and
            /// the setter replaces the stored value with DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsawsKeyNull() {
                return this.IsNull(this.tableClientTbl.awsKeyColumn);
            }
            
            /// <summary>
            /// Clearing replaces the cell's current value. The original version stays in the row
            /// until AcceptChanges, so GetChanges output still carries the old value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetawsKeyNull() {
                this[this.tableClientTbl.awsKeyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsawsSecretKeyNull() {
                return this.IsNull(this.tableClientTbl.awsSecretKeyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetawsSecretKeyNull() {
                this[this.tableClientTbl.awsSecretKeyColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// accountNumber, routingNumber and accountNumberLast are separate columns. This method
            /// inspects accountNumber alone.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsaccountNumberNull() {
                return this.IsNull(this.tableClientTbl.accountNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetaccountNumberNull() {
                this[this.tableClientTbl.accountNumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsroutingNumberNull() {
                return this.IsNull(this.tableClientTbl.routingNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetroutingNumberNull() {
                this[this.tableClientTbl.routingNumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsaccountNumberLastNull() {
                return this.IsNull(this.tableClientTbl.accountNumberLastColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetaccountNumberLastNull() {
                this[this.tableClientTbl.accountNumberLastColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// As with every pair, an empty string in this cell counts as a value, and the method
            /// returns false for it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssignUpNull() {
                return this.IsNull(this.tableClientTbl.signUpColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsignUpNull() {
                this[this.tableClientTbl.signUpColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsinstallDateNull() {
                return this.IsNull(this.tableClientTbl.installDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetinstallDateNull() {
                this[this.tableClientTbl.installDateColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// clientType is tested by column object. Renaming the column in the table schema does
            /// not change this call, but removing the column breaks it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsclientTypeNull() {
                return this.IsNull(this.tableClientTbl.clientTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetclientTypeNull() {
                this[this.tableClientTbl.clientTypeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Use this before reading parentName: it returns true exactly in the case where the
            /// getter would throw StrongTypingException for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsparentNameNull() {
                return this.IsNull(this.tableClientTbl.parentNameColumn);
            }
            
            /// <summary>
            /// Example: after SetparentNameNull(), IsparentNameNull() returns true, and reading
            /// parentName throws StrongTypingException until a string is assigned.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetparentNameNull() {
                this[this.tableClientTbl.parentNameColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns the invoice rows that the relation named FK_InvoiceTbl_ClientTbl links to
            /// this client row. The relation is looked up by name string on the table's child
            /// relations.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public InvoiceTblRow[] GetInvoiceTblRows() {
                // The name indexer on the relation collection returns null for an unknown name
                // rather than throwing. That is why a null test stands before the relation is
                // used.
                if ((this.Table.ChildRelations["FK_InvoiceTbl_ClientTbl"] == null)) {
                    // Returns a fresh empty array, so callers can loop without a null check. A
                    // missing relation and a client with no invoices look the same to the caller.
                    return new InvoiceTblRow[0];
                }
                else {
                    // The cast relies on GetChildRows building its array with the child table's
                    // row type. Example: a client with three linked invoices yields a
                    // three-element InvoiceTblRow array, and a client with none yields an empty
                    // one.
                    return ((InvoiceTblRow[])(base.GetChildRows(this.Table.ChildRelations["FK_InvoiceTbl_ClientTbl"])));
                }
            }
        }
    
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class InvoiceTblRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed reference to the owning invoice table, set once in the constructor. Each
            /// property reaches its DataColumn through it without casting Table on every access.
            /// </summary>
            private InvoiceTblDataTable tableInvoiceTbl;
            
            /// <summary>
            /// Internal constructor that takes a DataRowBuilder. Rows are built by their table
            /// rather than by callers, which binds the row to that table before this body runs.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal InvoiceTblRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast succeeds only when the creating table is an InvoiceTblDataTable. Any
                // other table type throws InvalidCastException here and the row is not built.
                this.tableInvoiceTbl = ((InvoiceTblDataTable)(this.Table));
            }
            
            /// <summary>
            /// Typed access to the invoiceID cell, with no DBNull translation.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long invoiceID {
                get {
                    // Unboxing succeeds only when the stored object is a boxed long. DBNull or any
                    // other type throws InvalidCastException, and this getter passes that
                    // exception through instead of converting it.
                    return ((long)(this[this.tableInvoiceTbl.invoiceIDColumn]));
                }
                set {
                    // The long is boxed and converted to the column's data type. If the column
                    // carries a unique or primary-key constraint, a duplicate ID raises
                    // ConstraintException.
                    this[this.tableInvoiceTbl.invoiceIDColumn] = value;
                }
            }
            
            /// <summary>
            /// Typed access to the user_name cell. A DBNull cell makes the getter throw rather than
            /// return null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string user_name {
                get {
                    try {
                        // The string cast fails for DBNull, and the catch below turns that failure
                        // into StrongTypingException.
                        return ((string)(this[this.tableInvoiceTbl.user_nameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The exception names the column and table in its message and keeps the
                        // original cast exception as its inner exception.
                        throw new global::System.Data.StrongTypingException("The value for column \'user_name\' in table \'InvoiceTbl\' is DBNull.", e);
                    }
                }
                // Writes through the DataRow indexer, so column change events fire and, outside an
                // open edit, the row's state moves from Unchanged to Modified.
                set {
                    this[this.tableInvoiceTbl.user_nameColumn] = value;
                }
            }
            
            /// <summary>
            /// DBNull cannot be unboxed to a value type. A dateCreated cell holding DBNull
            /// therefore gives InvalidCastException, which the getter rethrows as
            /// StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime dateCreated {
                get {
                    try {
                        // Example: a newly created row whose dateCreated column has DBNull as its
                        // default value throws on this read until a date is assigned.
                        return ((global::System.DateTime)(this[this.tableInvoiceTbl.dateCreatedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'dateCreated\' in table \'InvoiceTbl\' is DBNull.", e);
                    }
                }
                // The DateTime is boxed and stored. How its Kind is kept depends on the column's
                // DateTimeMode setting.
                set {
                    this[this.tableInvoiceTbl.dateCreatedColumn] = value;
                }
            }
            
            /// <summary>
            /// Independent of dateCreated: nothing in this class checks that dueDate falls after
            /// dateCreated, so callers must check any such ordering themselves.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime dueDate {
                get {
                    try {
                        // Uses the same unboxing and DBNull translation as dateCreated.
                        return ((global::System.DateTime)(this[this.tableInvoiceTbl.dueDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'dueDate\' in table \'InvoiceTbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInvoiceTbl.dueDateColumn] = value;
                }
            }
            
            /// <summary>
            /// Stores any string. The property itself limits invoiceStatus to no fixed set of
            /// values.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string invoiceStatus {
                get {
                    try {
                        // Reading an empty cell throws. An empty string, by contrast, comes back
                        // as an empty string.
                        return ((string)(this[this.tableInvoiceTbl.invoiceStatusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'invoiceStatus\' in table \'InvoiceTbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInvoiceTbl.invoiceStatusColumn] = value;
                }
            }
            
            /// <summary>
            /// The same string access pattern, applied to the shippingMethod column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string shippingMethod {
                get {
                    try {
                        return ((string)(this[this.tableInvoiceTbl.shippingMethodColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'shippingMethod\' in table \'InvoiceTbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInvoiceTbl.shippingMethodColumn] = value;
                }
            }
            
            /// <summary>
            /// Stored as plain text; the property applies no format check to the tracking number.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string trackingNumber {
                get {
                    try {
                        return ((string)(this[this.tableInvoiceTbl.trackingNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The message names the column and table as literal text, so it does not
                        // follow a later rename of the column.
                        throw new global::System.Data.StrongTypingException("The value for column \'trackingNumber\' in table \'InvoiceTbl\' is DBNull.", e);
                    }
                }
                set {
                    // Assigning a string replaces the current value. The original version stays in
                    // the row until AcceptChanges, so RejectChanges can still restore it.
                    this[this.tableInvoiceTbl.trackingNumberColumn] = value;
                }
            }
        }
    }
}
