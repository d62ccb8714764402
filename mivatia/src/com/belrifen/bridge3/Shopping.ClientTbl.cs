/*
 * Defines the typed client table nested in the Shopping data set. It is a DataTable subclass that
 * caches one DataColumn reference per column and exposes each one as a read-only property. On top
 * of the base Rows collection it adds row creation, positional access and lookup by user_name. The
 * public constructor names the table and runs InitClass inside a BeginInit/EndInit bracket, and
 * InitVars re-reads the 74 cached column fields by name, which Clone relies on after the base
 * class has copied the schema. Rows enter through either AddClientTblRow overload, both of which
 * end in Rows.Add, and are read back by index, by FindByuser_name or by enumeration.
 */
#pragma warning disable 1591

namespace mivatia.com.belrifen.bridge3 {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class Shopping : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class ClientTblDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// Cached reference to the id column, which is slot 0 of the value array in
            /// AddClientTblRow and is given null there so the column supplies its own value. Like
            /// every column field here it is assigned by name in InitVars, and it stays null if the
            /// table has no column with that name.
            /// </summary>
            private global::System.Data.DataColumn columnid;
            
            /// <summary>
            /// Column that FindByuser_name searches through Rows.Find, so that lookup works only
            /// while the table's primary key is this single column.
            /// </summary>
            private global::System.Data.DataColumn columnuser_name;
            
            private global::System.Data.DataColumn columnuser_password;
            
            private global::System.Data.DataColumn columnuser_email;
            
            private global::System.Data.DataColumn columnfirst_name;
            
            private global::System.Data.DataColumn columnlast_name;
            
            /// <summary>
            /// First date-valued slot in the positional overload, which takes it as a non-nullable
            /// DateTime, so that overload cannot leave this column empty.
            /// </summary>
            private global::System.Data.DataColumn columnregistration_date;
            
            private global::System.Data.DataColumn columnuser_address_line1;
            
            private global::System.Data.DataColumn columnuser_address_line2;
            
            private global::System.Data.DataColumn columnuser_address_city;
            
            private global::System.Data.DataColumn columnuser_address_state;
            
            private global::System.Data.DataColumn columnuser_address_zip;
            
            private global::System.Data.DataColumn columnuser_address_country;
            
            private global::System.Data.DataColumn columnuser_phone_number;
            
            private global::System.Data.DataColumn columnaccount_type;
            
            private global::System.Data.DataColumn columnaccount_status;
            
            private global::System.Data.DataColumn columnregistration_ip;
            
            private global::System.Data.DataColumn columnregistered_device_id;
            
            private global::System.Data.DataColumn columnsecurity_key;
            
            private global::System.Data.DataColumn columncoupon_code;
            
            private global::System.Data.DataColumn columnreferrer_email;
            
            /// <summary>
            /// First of the columns that AddClientTblRow fills from a bool parameter; the column's
            /// declared type decides how the boxed bool is stored when ItemArray is assigned.
            /// </summary>
            private global::System.Data.DataColumn columnwaiting_to_start_trial;
            
            private global::System.Data.DataColumn columnemail_verified;
            
            private global::System.Data.DataColumn columnsubscription_charge_date;
            
            private global::System.Data.DataColumn columnpda;
            
            private global::System.Data.DataColumn columnpdaOther;
            
            private global::System.Data.DataColumn columnscanner;
            
            private global::System.Data.DataColumn columnscannerOther;
            
            /// <summary>
            /// AddClientTblRow fills this from an int parameter, so a caller of that overload
            /// always supplies a number, with zero as the nearest thing to "not given".
            /// </summary>
            private global::System.Data.DataColumn columndevice_quantity;
            
            private global::System.Data.DataColumn columnisInTrial;
            
            private global::System.Data.DataColumn columnupdate_path;
            
            private global::System.Data.DataColumn columnpaidReferral;
            
            private global::System.Data.DataColumn columnliability_agreement_flag;
            
            private global::System.Data.DataColumn columnbeta_tester_flag;
            
            private global::System.Data.DataColumn columnforce_install_flag;
            
            private global::System.Data.DataColumn columnbillingMethod;
            
            private global::System.Data.DataColumn columnbillingFrequency;
            
            /// <summary>
            /// AddClientTblRow fills this from a decimal parameter, so the value reaches the row
            /// without floating-point rounding.
            /// </summary>
            private global::System.Data.DataColumn columnbillingAmount;
            
            private global::System.Data.DataColumn columnbillingAddress1;
            
            private global::System.Data.DataColumn columnbillingAddress2;
            
            private global::System.Data.DataColumn columnbillingCity;
            
            private global::System.Data.DataColumn columnbillingState;
            
            private global::System.Data.DataColumn columnbillingZip;
            
            private global::System.Data.DataColumn columnlastfour;
            
            private global::System.Data.DataColumn columnexpDate;
            
            private global::System.Data.DataColumn columncardHolderName;
            
            private global::System.Data.DataColumn columnsalesContact;
            
            private global::System.Data.DataColumn columncreditCard;
            
            private global::System.Data.DataColumn columnserviceLevel;
            
            private global::System.Data.DataColumn columnbillingCountry;
            
            private global::System.Data.DataColumn columnus_market_flag;
            
            private global::System.Data.DataColumn columnuk_market_flag;
            
            private global::System.Data.DataColumn columnca_market_flag;
            
            private global::System.Data.DataColumn columnfr_market_flag;
            
            private global::System.Data.DataColumn columnde_market_flag;
            
            private global::System.Data.DataColumn columnjp_market_flag;
            
            private global::System.Data.DataColumn columnndi_device_qty;
            
            private global::System.Data.DataColumn columnsubscription_end_date;
            
            private global::System.Data.DataColumn columnInvBillMethod;
            
            private global::System.Data.DataColumn columnProfileID;
            
            private global::System.Data.DataColumn columncompanyName;
            
            private global::System.Data.DataColumn columninQB;
            
            private global::System.Data.DataColumn columncell;
            
            private global::System.Data.DataColumn columnFixedRate;
            
            private global::System.Data.DataColumn columnawsKey;
            
            private global::System.Data.DataColumn columnawsSecretKey;
            
            private global::System.Data.DataColumn columnaccountNumber;
            
            private global::System.Data.DataColumn columnroutingNumber;
            
            private global::System.Data.DataColumn columnaccountNumberLast;
            
            private global::System.Data.DataColumn columnsignUp;
            
            private global::System.Data.DataColumn columninstallDate;
            
            private global::System.Data.DataColumn columnclientType;
            
            private global::System.Data.DataColumn columnisChild;
            
            /// <summary>
            /// Last column field, matching the last slot of the AddClientTblRow value array and the
            /// last lookup in InitVars.
            /// </summary>
            private global::System.Data.DataColumn columnparentName;

            /// <summary>
            /// Backing delegate for the ClientTblRowChanging event. It is null while no handler is
            /// subscribed and is changed only by the locked accessors further down.
            /// </summary>
            private ClientTblRowChangeEventHandler ClientTblRowChangingEvent;

            /// <summary>
            /// Backing delegate for ClientTblRowChanged; it stays null until a handler is added
            /// through the locked add accessor.
            /// </summary>
            private ClientTblRowChangeEventHandler ClientTblRowChangedEvent;

            /// <summary>
            /// Backing delegate for ClientTblRowDeleting, changed only under the instance lock
            /// taken by the event accessors.
            /// </summary>
            private ClientTblRowChangeEventHandler ClientTblRowDeletingEvent;

            /// <summary>
            /// Backing delegate for ClientTblRowDeleted; subscribing and unsubscribing go through
            /// the synchronized accessors below.
            /// </summary>
            private ClientTblRowChangeEventHandler ClientTblRowDeletedEvent;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ClientTblDataTable() {
                // The name is set before any schema work, so the table already carries its final
                // name when InitClass runs and when it is later added to a data set.
                this.TableName = "ClientTbl";
                // BeginInit and EndInit bracket InitClass, so the table's pending initialization
                // is completed once, after all of InitClass's setup has been applied, rather than
                // step by step.
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ClientTblDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                // Case sensitivity is copied only when the source overrides its data set's
                // setting; when they agree it is left unset, so this table follows whatever data
                // set it joins.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their culture names. For example, "en-US" on the table
                // and "fr-FR" on the data set differ, so "en-US" is copied; equal names leave the
                // locale to be inherited.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                // The XML namespace follows the same rule and is copied only when it differs from
                // the data set's namespace.
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                // Prefix and MinimumCapacity are copied unconditionally, whether or not they
                // differ from the data set.
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn idColumn {
                get {
                    return this.columnid;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn user_nameColumn {
                get {
                    return this.columnuser_name;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn user_passwordColumn {
                get {
                    return this.columnuser_password;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn user_emailColumn {
                get {
                    return this.columnuser_email;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn first_nameColumn {
                get {
                    return this.columnfirst_name;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn last_nameColumn {
                get {
                    return this.columnlast_name;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn registration_dateColumn {
                get {
                    return this.columnregistration_date;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn user_address_line1Column {
                get {
                    return this.columnuser_address_line1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn user_address_line2Column {
                get {
                    return this.columnuser_address_line2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn user_address_cityColumn {
                get {
                    return this.columnuser_address_city;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn user_address_stateColumn {
                get {
                    return this.columnuser_address_state;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn user_address_zipColumn {
                get {
                    return this.columnuser_address_zip;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn user_address_countryColumn {
                get {
                    return this.columnuser_address_country;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn user_phone_numberColumn {
                get {
                    return this.columnuser_phone_number;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn account_typeColumn {
                get {
                    return this.columnaccount_type;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn account_statusColumn {
                get {
                    return this.columnaccount_status;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn registration_ipColumn {
                get {
                    return this.columnregistration_ip;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn registered_device_idColumn {
                get {
                    return this.columnregistered_device_id;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn security_keyColumn {
                get {
                    return this.columnsecurity_key;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn coupon_codeColumn {
                get {
                    return this.columncoupon_code;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn referrer_emailColumn {
                get {
                    return this.columnreferrer_email;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn waiting_to_start_trialColumn {
                get {
                    return this.columnwaiting_to_start_trial;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn email_verifiedColumn {
                get {
                    return this.columnemail_verified;
                }
            }
            
            /// <summary>
            /// Like the other date columns, this one is filled from a non-nullable DateTime in the
            /// positional overload, so an empty value has to be set on a row and added through
            /// AddClientTblRow(ClientTblRow).
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn subscription_charge_dateColumn {
                get {
                    return this.columnsubscription_charge_date;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn pdaColumn {
                get {
                    return this.columnpda;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn pdaOtherColumn {
                get {
                    return this.columnpdaOther;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn scannerColumn {
                get {
                    return this.columnscanner;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn scannerOtherColumn {
                get {
                    return this.columnscannerOther;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn device_quantityColumn {
                get {
                    return this.columndevice_quantity;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn isInTrialColumn {
                get {
                    return this.columnisInTrial;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn update_pathColumn {
                get {
                    return this.columnupdate_path;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn paidReferralColumn {
                get {
                    return this.columnpaidReferral;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn liability_agreement_flagColumn {
                get {
                    return this.columnliability_agreement_flag;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn beta_tester_flagColumn {
                get {
                    return this.columnbeta_tester_flag;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn force_install_flagColumn {
                get {
                    return this.columnforce_install_flag;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn billingMethodColumn {
                get {
                    return this.columnbillingMethod;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn billingFrequencyColumn {
                get {
                    return this.columnbillingFrequency;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn billingAmountColumn {
                get {
                    return this.columnbillingAmount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn billingAddress1Column {
                get {
                    return this.columnbillingAddress1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn billingAddress2Column {
                get {
                    return this.columnbillingAddress2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn billingCityColumn {
                get {
                    return this.columnbillingCity;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn billingStateColumn {
                get {
                    return this.columnbillingState;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn billingZipColumn {
                get {
                    return this.columnbillingZip;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lastfourColumn {
                get {
                    return this.columnlastfour;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn expDateColumn {
                get {
                    return this.columnexpDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cardHolderNameColumn {
                get {
                    return this.columncardHolderName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn salesContactColumn {
                get {
                    return this.columnsalesContact;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn creditCardColumn {
                get {
                    return this.columncreditCard;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn serviceLevelColumn {
                get {
                    return this.columnserviceLevel;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn billingCountryColumn {
                get {
                    return this.columnbillingCountry;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn us_market_flagColumn {
                get {
                    return this.columnus_market_flag;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uk_market_flagColumn {
                get {
                    return this.columnuk_market_flag;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ca_market_flagColumn {
                get {
                    return this.columnca_market_flag;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn fr_market_flagColumn {
                get {
                    return this.columnfr_market_flag;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn de_market_flagColumn {
                get {
                    return this.columnde_market_flag;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn jp_market_flagColumn {
                get {
                    return this.columnjp_market_flag;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ndi_device_qtyColumn {
                get {
                    return this.columnndi_device_qty;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn subscription_end_dateColumn {
                get {
                    return this.columnsubscription_end_date;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn InvBillMethodColumn {
                get {
                    return this.columnInvBillMethod;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ProfileIDColumn {
                get {
                    return this.columnProfileID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn companyNameColumn {
                get {
                    return this.columncompanyName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn inQBColumn {
                get {
                    return this.columninQB;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cellColumn {
                get {
                    return this.columncell;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FixedRateColumn {
                get {
                    return this.columnFixedRate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn awsKeyColumn {
                get {
                    return this.columnawsKey;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn awsSecretKeyColumn {
                get {
                    return this.columnawsSecretKey;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn accountNumberColumn {
                get {
                    return this.columnaccountNumber;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn routingNumberColumn {
                get {
                    return this.columnroutingNumber;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn accountNumberLastColumn {
                get {
                    return this.columnaccountNumberLast;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn signUpColumn {
                get {
                    return this.columnsignUp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn installDateColumn {
                get {
                    return this.columninstallDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn clientTypeColumn {
                get {
                    return this.columnclientType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn isChildColumn {
                get {
                    return this.columnisChild;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn parentNameColumn {
                get {
                    return this.columnparentName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ClientTblRow this[int index] {
                get {
                    return ((ClientTblRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Custom accessors store handlers in the private delegate field instead of letting the
            /// compiler generate one.
            /// </summary>
            public event ClientTblRowChangeEventHandler ClientTblRowChanging {
                // Synchronized locks on this table instance for the duration of add, so concurrent
                // subscriptions cannot overwrite each other's combined delegate. Code that locks
                // the table object itself contends with this lock.
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.ClientTblRowChangingEvent += value;
                }
                // Remove takes the same instance lock. Removing a handler that was never added
                // leaves the delegate unchanged, and removing the last one sets it back to null.
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.ClientTblRowChangingEvent -= value;
                }
            }

            /// <summary>
            /// Accessors for the changed event follow the same locked pattern as
            /// ClientTblRowChanging.
            /// </summary>
            public event ClientTblRowChangeEventHandler ClientTblRowChanged {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.ClientTblRowChangedEvent += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.ClientTblRowChangedEvent -= value;
                }
            }

            /// <summary>
            /// Accessors for the deleting event use the same instance lock, so all four events
            /// share one lock object.
            /// </summary>
            public event ClientTblRowChangeEventHandler ClientTblRowDeleting {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.ClientTblRowDeletingEvent += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.ClientTblRowDeletingEvent -= value;
                }
            }

            /// <summary>
            /// Accessors for the deleted event, locked on the table instance like the other three.
            /// </summary>
            public event ClientTblRowChangeEventHandler ClientTblRowDeleted {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.ClientTblRowDeletedEvent += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.ClientTblRowDeletedEvent -= value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddClientTblRow(ClientTblRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ClientTblRow AddClientTblRow(string user_name, string user_password, string user_email, string first_name, string last_name, System.DateTime registration_date, string user_address_line1, string user_address_line2, string user_address_city, string user_address_state, string user_address_zip, string user_address_country, string user_phone_number, string account_type, string account_status, string registration_ip, string registered_device_id, string security_key, string coupon_code, string referrer_email, bool waiting_to_start_trial, bool email_verified, System.DateTime subscription_charge_date, string pda, string pdaOther, string scanner, string scannerOther, int device_quantity, bool isInTrial, string update_path, bool paidReferral, bool liability_agreement_flag, bool beta_tester_flag, bool force_install_flag, string billingMethod, string billingFrequency, decimal billingAmount, string billingAddress1, string billingAddress2, string billingCity, string billingState, string billingZip, string lastfour, System.DateTime expDate, string cardHolderName, string salesContact, string creditCard, string serviceLevel, string billingCountry, bool us_market_flag, bool uk_market_flag, bool ca_market_flag, bool fr_market_flag, bool de_market_flag, bool jp_market_flag, int ndi_device_qty, System.DateTime subscription_end_date, string InvBillMethod, int ProfileID, string companyName, bool inQB, string cell, decimal FixedRate, string awsKey, string awsSecretKey, string accountNumber, string routingNumber, string accountNumberLast, System.DateTime signUp, System.DateTime installDate, string clientType, string isChild, string parentName) {
                // NewRow returns a detached row holding column defaults. The cast relies on this
                // table producing ClientTblRow instances and throws InvalidCastException
                // otherwise.
                ClientTblRow rowClientTblRow = ((ClientTblRow)(this.NewRow()));
                // The array is positional and must follow the table's column order: slot 0 is id,
                // slot 1 user_name, slot 6 registration_date, and slot 73 parentName, giving 74
                // entries for the 74 columns. The leading null tells ItemArray that no id value is
                // given, so the column's default or auto-increment value is used.
                object[] columnValuesArray = new object[] {
                        null,
                        user_name,
                        user_password,
                        user_email,
                        first_name,
                        last_name,
                        registration_date,
                        user_address_line1,
                        user_address_line2,
                        user_address_city,
                        user_address_state,
                        user_address_zip,
                        user_address_country,
                        user_phone_number,
                        account_type,
                        account_status,
                        registration_ip,
                        registered_device_id,
                        security_key,
                        coupon_code,
                        referrer_email,
                        waiting_to_start_trial,
                        email_verified,
                        subscription_charge_date,
                        pda,
                        pdaOther,
                        scanner,
                        scannerOther,
                        device_quantity,
                        isInTrial,
                        update_path,
                        paidReferral,
                        liability_agreement_flag,
                        beta_tester_flag,
                        force_install_flag,
                        billingMethod,
                        billingFrequency,
                        billingAmount,
                        billingAddress1,
                        billingAddress2,
                        billingCity,
                        billingState,
                        billingZip,
                        lastfour,
                        expDate,
                        cardHolderName,
                        salesContact,
                        creditCard,
                        serviceLevel,
                        billingCountry,
                        us_market_flag,
                        uk_market_flag,
                        ca_market_flag,
                        fr_market_flag,
                        de_market_flag,
                        jp_market_flag,
                        ndi_device_qty,
                        subscription_end_date,
                        InvBillMethod,
                        ProfileID,
                        companyName,
                        inQB,
                        cell,
                        FixedRate,
                        awsKey,
                        awsSecretKey,
                        accountNumber,
                        routingNumber,
                        accountNumberLast,
                        signUp,
                        installDate,
                        clientType,
                        isChild,
                        parentName};
                // Assigning ItemArray converts each entry to its column's type. An array longer
                // than the column count, or a value that cannot be stored in its column, throws
                // here while the row is still detached, so the table itself is not changed.
                rowClientTblRow.ItemArray = columnValuesArray;
                // Adding sets the row state to Added and enforces the table's constraints. With
                // user_name as the primary key, as FindByuser_name expects, a second row with the
                // same user_name throws ConstraintException here.
                this.Rows.Add(rowClientTblRow);
                // The returned row is already attached, so later edits to it go straight into the
                // table and raise its row events.
                return rowClientTblRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ClientTblRow FindByuser_name(string user_name) {
                return ((ClientTblRow)(this.Rows.Find(new object[] {
                            user_name})));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ClientTblDataTable cln = ((ClientTblDataTable)(base.Clone()));
                // Without this step the column fields and properties of the clone would not point
                // at the clone's own columns.
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ClientTblDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                // Lookup is by the exact names used when the columns were created; renaming a
                // column in the schema needs the same change to its string here.
                this.columnid = base.Columns["id"];
                this.columnuser_name = base.Columns["user_name"];
                this.columnuser_password = base.Columns["user_password"];
                this.columnuser_email = base.Columns["user_email"];
                this.columnfirst_name = base.Columns["first_name"];
                this.columnlast_name = base.Columns["last_name"];
                this.columnregistration_date = base.Columns["registration_date"];
                this.columnuser_address_line1 = base.Columns["user_address_line1"];
                this.columnuser_address_line2 = base.Columns["user_address_line2"];
                this.columnuser_address_city = base.Columns["user_address_city"];
                this.columnuser_address_state = base.Columns["user_address_state"];
                this.columnuser_address_zip = base.Columns["user_address_zip"];
                this.columnuser_address_country = base.Columns["user_address_country"];
                this.columnuser_phone_number = base.Columns["user_phone_number"];
                this.columnaccount_type = base.Columns["account_type"];
                this.columnaccount_status = base.Columns["account_status"];
                this.columnregistration_ip = base.Columns["registration_ip"];
                this.columnregistered_device_id = base.Columns["registered_device_id"];
                this.columnsecurity_key = base.Columns["security_key"];
                this.columncoupon_code = base.Columns["coupon_code"];
                this.columnreferrer_email = base.Columns["referrer_email"];
                this.columnwaiting_to_start_trial = base.Columns["waiting_to_start_trial"];
                this.columnemail_verified = base.Columns["email_verified"];
                this.columnsubscription_charge_date = base.Columns["subscription_charge_date"];
                this.columnpda = base.Columns["pda"];
                this.columnpdaOther = base.Columns["pdaOther"];
                this.columnscanner = base.Columns["scanner"];
                this.columnscannerOther = base.Columns["scannerOther"];
                this.columndevice_quantity = base.Columns["device_quantity"];
                this.columnisInTrial = base.Columns["isInTrial"];
                this.columnupdate_path = base.Columns["update_path"];
                this.columnpaidReferral = base.Columns["paidReferral"];
                this.columnliability_agreement_flag = base.Columns["liability_agreement_flag"];
                this.columnbeta_tester_flag = base.Columns["beta_tester_flag"];
                this.columnforce_install_flag = base.Columns["force_install_flag"];
                this.columnbillingMethod = base.Columns["billingMethod"];
                this.columnbillingFrequency = base.Columns["billingFrequency"];
                // Field behind billingAmountColumn; like every line in this method it replaces the
                // earlier reference, so the property never points at a column the table no longer
                // has.
                this.columnbillingAmount = base.Columns["billingAmount"];
                this.columnbillingAddress1 = base.Columns["billingAddress1"];
                this.columnbillingAddress2 = base.Columns["billingAddress2"];
                this.columnbillingCity = base.Columns["billingCity"];
                this.columnbillingState = base.Columns["billingState"];
                this.columnbillingZip = base.Columns["billingZip"];
                this.columnlastfour = base.Columns["lastfour"];
                this.columnexpDate = base.Columns["expDate"];
                this.columncardHolderName = base.Columns["cardHolderName"];
                this.columnsalesContact = base.Columns["salesContact"];
                this.columncreditCard = base.Columns["creditCard"];
                this.columnserviceLevel = base.Columns["serviceLevel"];
                this.columnbillingCountry = base.Columns["billingCountry"];
                this.columnus_market_flag = base.Columns["us_market_flag"];
                this.columnuk_market_flag = base.Columns["uk_market_flag"];
                this.columnca_market_flag = base.Columns["ca_market_flag"];
                this.columnfr_market_flag = base.Columns["fr_market_flag"];
                this.columnde_market_flag = base.Columns["de_market_flag"];
                this.columnjp_market_flag = base.Columns["jp_market_flag"];
                this.columnndi_device_qty = base.Columns["ndi_device_qty"];
                this.columnsubscription_end_date = base.Columns["subscription_end_date"];
                this.columnInvBillMethod = base.Columns["InvBillMethod"];
                // The ProfileID field is refreshed the same way; a missing column leaves
                // ProfileIDColumn null, while the positional AddClientTblRow still writes slot 59
                // by position.
                this.columnProfileID = base.Columns["ProfileID"];
                this.columncompanyName = base.Columns["companyName"];
                this.columninQB = base.Columns["inQB"];
                this.columncell = base.Columns["cell"];
                this.columnFixedRate = base.Columns["FixedRate"];
                this.columnawsKey = base.Columns["awsKey"];
                this.columnawsSecretKey = base.Columns["awsSecretKey"];
                this.columnaccountNumber = base.Columns["accountNumber"];
                this.columnroutingNumber = base.Columns["routingNumber"];
                this.columnaccountNumberLast = base.Columns["accountNumberLast"];
                this.columnsignUp = base.Columns["signUp"];
                this.columninstallDate = base.Columns["installDate"];
                this.columnclientType = base.Columns["clientType"];
                this.columnisChild = base.Columns["isChild"];
                // Last lookup, matching the last field and the last value-array slot, so the
                // fields and the array both cover the same 74 columns.
                this.columnparentName = base.Columns["parentName"];
            }
        }
    }
}

#pragma warning restore 1591
