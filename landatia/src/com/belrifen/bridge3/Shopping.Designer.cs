#pragma warning disable 1591

namespace landatia.com.belrifen.bridge3 {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class Shopping : global::System.Data.DataSet {
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class ProductRelationDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.u != null)) {
                    this.u(this, new ProductRelationRowChangeEvent(((ProductRelationRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.z != null)) {
                    this.z(this, new ProductRelationRowChangeEvent(((ProductRelationRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.w != null)) {
                    this.w(this, new ProductRelationRowChangeEvent(((ProductRelationRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveProductRelationRow(ProductRelationRow row) {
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
                attribute2.FixedValue = "ProductRelationDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                return type;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class ClientTblDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnid;
            
            private global::System.Data.DataColumn columnuser_name;
            
            private global::System.Data.DataColumn columnuser_password;
            
            private global::System.Data.DataColumn columnuser_email;
            
            private global::System.Data.DataColumn columnfirst_name;
            
            private global::System.Data.DataColumn columnlast_name;
            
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
            
            private global::System.Data.DataColumn columnwaiting_to_start_trial;
            
            private global::System.Data.DataColumn columnemail_verified;
            
            private global::System.Data.DataColumn columnsubscription_charge_date;
            
            private global::System.Data.DataColumn columnpda;
            
            private global::System.Data.DataColumn columnpdaOther;
            
            private global::System.Data.DataColumn columnscanner;
            
            private global::System.Data.DataColumn columnscannerOther;
            
            private global::System.Data.DataColumn columndevice_quantity;
            
            private global::System.Data.DataColumn columnisInTrial;
            
            private global::System.Data.DataColumn columnupdate_path;
            
            private global::System.Data.DataColumn columnpaidReferral;
            
            private global::System.Data.DataColumn columnliability_agreement_flag;
            
            private global::System.Data.DataColumn columnbeta_tester_flag;
            
            private global::System.Data.DataColumn columnforce_install_flag;
            
            private global::System.Data.DataColumn columnbillingMethod;
            
            private global::System.Data.DataColumn columnbillingFrequency;
            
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
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ClientTblDataTable() {
                this.TableName = "ClientTbl";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ClientTblDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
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
            
            public event ClientTblRowChangeEventHandler ClientTblRowChanging;
            
            public event ClientTblRowChangeEventHandler ClientTblRowChanged;
            
            public event ClientTblRowChangeEventHandler ClientTblRowDeleting;
            
            public event ClientTblRowChangeEventHandler ClientTblRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddClientTblRow(ClientTblRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ClientTblRow AddClientTblRow(string user_name, string user_password, string user_email, string first_name, string last_name, System.DateTime registration_date, string user_address_line1, string user_address_line2, string user_address_city, string user_address_state, string user_address_zip, string user_address_country, string user_phone_number, string account_type, string account_status, string registration_ip, string registered_device_id, string security_key, string coupon_code, string referrer_email, bool waiting_to_start_trial, bool email_verified, System.DateTime subscription_charge_date, string pda, string pdaOther, string scanner, string scannerOther, int device_quantity, bool isInTrial, string update_path, bool paidReferral, bool liability_agreement_flag, bool beta_tester_flag, bool force_install_flag, string billingMethod, string billingFrequency, decimal billingAmount, string billingAddress1, string billingAddress2, string billingCity, string billingState, string billingZip, string lastfour, System.DateTime expDate, string cardHolderName, string salesContact, string creditCard, string serviceLevel) {
                ClientTblRow rowClientTblRow = ((ClientTblRow)(this.NewRow()));
                rowClientTblRow.ItemArray = new object[] {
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
                        serviceLevel};
                this.Rows.Add(rowClientTblRow);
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
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ClientTblDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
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
            }
        }
    }
}

#pragma warning restore 1591
