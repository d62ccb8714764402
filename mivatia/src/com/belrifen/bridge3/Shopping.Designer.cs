namespace mivatia.com.belrifen.bridge3 {
    using System;
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [System.Xml.Serialization.XmlRootAttribute("Shopping")]
    public partial class Shopping : System.Data.DataSet {
        [System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class ClientTblDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new global::System.Data.DataColumn("id", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnuser_name = new global::System.Data.DataColumn("user_name", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnuser_name);
                this.columnuser_password = new global::System.Data.DataColumn("user_password", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnuser_password);
                this.columnuser_email = new global::System.Data.DataColumn("user_email", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnuser_email);
                this.columnfirst_name = new global::System.Data.DataColumn("first_name", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnfirst_name);
                this.columnlast_name = new global::System.Data.DataColumn("last_name", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnlast_name);
                this.columnregistration_date = new global::System.Data.DataColumn("registration_date", typeof(global::System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnregistration_date);
                this.columnuser_address_line1 = new global::System.Data.DataColumn("user_address_line1", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnuser_address_line1);
                this.columnuser_address_line2 = new global::System.Data.DataColumn("user_address_line2", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnuser_address_line2);
                this.columnuser_address_city = new global::System.Data.DataColumn("user_address_city", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnuser_address_city);
                this.columnuser_address_state = new global::System.Data.DataColumn("user_address_state", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnuser_address_state);
                this.columnuser_address_zip = new global::System.Data.DataColumn("user_address_zip", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnuser_address_zip);
                this.columnuser_address_country = new global::System.Data.DataColumn("user_address_country", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnuser_address_country);
                this.columnuser_phone_number = new global::System.Data.DataColumn("user_phone_number", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnuser_phone_number);
                this.columnaccount_type = new global::System.Data.DataColumn("account_type", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnaccount_type);
                this.columnaccount_status = new global::System.Data.DataColumn("account_status", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnaccount_status);
                this.columnregistration_ip = new global::System.Data.DataColumn("registration_ip", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnregistration_ip);
                this.columnregistered_device_id = new global::System.Data.DataColumn("registered_device_id", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnregistered_device_id);
                this.columnsecurity_key = new global::System.Data.DataColumn("security_key", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnsecurity_key);
                this.columncoupon_code = new global::System.Data.DataColumn("coupon_code", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columncoupon_code);
                this.columnreferrer_email = new global::System.Data.DataColumn("referrer_email", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnreferrer_email);
                this.columnwaiting_to_start_trial = new global::System.Data.DataColumn("waiting_to_start_trial", typeof(bool), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnwaiting_to_start_trial);
                this.columnemail_verified = new global::System.Data.DataColumn("email_verified", typeof(bool), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnemail_verified);
                this.columnsubscription_charge_date = new global::System.Data.DataColumn("subscription_charge_date", typeof(global::System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnsubscription_charge_date);
                this.columnpda = new global::System.Data.DataColumn("pda", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpda);
                this.columnpdaOther = new global::System.Data.DataColumn("pdaOther", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpdaOther);
                this.columnscanner = new global::System.Data.DataColumn("scanner", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnscanner);
                this.columnscannerOther = new global::System.Data.DataColumn("scannerOther", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnscannerOther);
                this.columndevice_quantity = new global::System.Data.DataColumn("device_quantity", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndevice_quantity);
                this.columnisInTrial = new global::System.Data.DataColumn("isInTrial", typeof(bool), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnisInTrial);
                this.columnupdate_path = new global::System.Data.DataColumn("update_path", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnupdate_path);
                this.columnpaidReferral = new global::System.Data.DataColumn("paidReferral", typeof(bool), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpaidReferral);
                this.columnliability_agreement_flag = new global::System.Data.DataColumn("liability_agreement_flag", typeof(bool), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnliability_agreement_flag);
                this.columnbeta_tester_flag = new global::System.Data.DataColumn("beta_tester_flag", typeof(bool), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnbeta_tester_flag);
                this.columnforce_install_flag = new global::System.Data.DataColumn("force_install_flag", typeof(bool), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnforce_install_flag);
                this.columnbillingMethod = new global::System.Data.DataColumn("billingMethod", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnbillingMethod);
                this.columnbillingFrequency = new global::System.Data.DataColumn("billingFrequency", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnbillingFrequency);
                this.columnbillingAmount = new global::System.Data.DataColumn("billingAmount", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnbillingAmount);
                this.columnbillingAddress1 = new global::System.Data.DataColumn("billingAddress1", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnbillingAddress1);
                this.columnbillingAddress2 = new global::System.Data.DataColumn("billingAddress2", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnbillingAddress2);
                this.columnbillingCity = new global::System.Data.DataColumn("billingCity", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnbillingCity);
                this.columnbillingState = new global::System.Data.DataColumn("billingState", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnbillingState);
                this.columnbillingZip = new global::System.Data.DataColumn("billingZip", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnbillingZip);
                this.columnlastfour = new global::System.Data.DataColumn("lastfour", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnlastfour);
                this.columnexpDate = new global::System.Data.DataColumn("expDate", typeof(global::System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnexpDate);
                this.columncardHolderName = new global::System.Data.DataColumn("cardHolderName", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columncardHolderName);
                this.columnsalesContact = new global::System.Data.DataColumn("salesContact", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnsalesContact);
                this.columncreditCard = new global::System.Data.DataColumn("creditCard", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columncreditCard);
                this.columnserviceLevel = new global::System.Data.DataColumn("serviceLevel", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnserviceLevel);
                this.columnbillingCountry = new global::System.Data.DataColumn("billingCountry", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnbillingCountry);
                this.columnus_market_flag = new global::System.Data.DataColumn("us_market_flag", typeof(bool), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnus_market_flag);
                this.columnuk_market_flag = new global::System.Data.DataColumn("uk_market_flag", typeof(bool), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnuk_market_flag);
                this.columnca_market_flag = new global::System.Data.DataColumn("ca_market_flag", typeof(bool), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnca_market_flag);
                this.columnfr_market_flag = new global::System.Data.DataColumn("fr_market_flag", typeof(bool), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnfr_market_flag);
                this.columnde_market_flag = new global::System.Data.DataColumn("de_market_flag", typeof(bool), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnde_market_flag);
                this.columnjp_market_flag = new global::System.Data.DataColumn("jp_market_flag", typeof(bool), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnjp_market_flag);
                this.columnndi_device_qty = new global::System.Data.DataColumn("ndi_device_qty", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnndi_device_qty);
                this.columnsubscription_end_date = new global::System.Data.DataColumn("subscription_end_date", typeof(global::System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnsubscription_end_date);
                this.columnInvBillMethod = new global::System.Data.DataColumn("InvBillMethod", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnInvBillMethod);
                this.columnProfileID = new global::System.Data.DataColumn("ProfileID", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnProfileID);
                this.columncompanyName = new global::System.Data.DataColumn("companyName", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columncompanyName);
                this.columninQB = new global::System.Data.DataColumn("inQB", typeof(bool), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columninQB);
                this.columncell = new global::System.Data.DataColumn("cell", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columncell);
                this.columnFixedRate = new global::System.Data.DataColumn("FixedRate", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnFixedRate);
                this.columnawsKey = new global::System.Data.DataColumn("awsKey", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnawsKey);
                this.columnawsSecretKey = new global::System.Data.DataColumn("awsSecretKey", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnawsSecretKey);
                this.columnaccountNumber = new global::System.Data.DataColumn("accountNumber", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnaccountNumber);
                this.columnroutingNumber = new global::System.Data.DataColumn("routingNumber", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnroutingNumber);
                this.columnaccountNumberLast = new global::System.Data.DataColumn("accountNumberLast", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnaccountNumberLast);
                this.columnsignUp = new global::System.Data.DataColumn("signUp", typeof(global::System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnsignUp);
                this.columninstallDate = new global::System.Data.DataColumn("installDate", typeof(global::System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columninstallDate);
                this.columnclientType = new global::System.Data.DataColumn("clientType", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnclientType);
                this.columnisChild = new global::System.Data.DataColumn("isChild", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnisChild);
                this.columnparentName = new global::System.Data.DataColumn("parentName", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnparentName);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnuser_name}, true));
                this.columnid.AutoIncrement = true;
                this.columnid.AllowDBNull = false;
                this.columnid.ReadOnly = true;
                this.columnuser_name.AllowDBNull = false;
                this.columnuser_name.Unique = true;
                this.columnuser_name.MaxLength = 255;
                this.columnuser_password.AllowDBNull = false;
                this.columnuser_password.MaxLength = 255;
                this.columnuser_email.MaxLength = 255;
                this.columnfirst_name.MaxLength = 255;
                this.columnlast_name.MaxLength = 255;
                this.columnuser_address_line1.MaxLength = 255;
                this.columnuser_address_line2.MaxLength = 255;
                this.columnuser_address_city.MaxLength = 255;
                this.columnuser_address_state.MaxLength = 255;
                this.columnuser_address_zip.MaxLength = 255;
                this.columnuser_address_country.MaxLength = 255;
                this.columnuser_phone_number.MaxLength = 255;
                this.columnaccount_type.MaxLength = 255;
                this.columnaccount_status.MaxLength = 255;
                this.columnregistration_ip.MaxLength = 16;
                this.columnregistered_device_id.MaxLength = 255;
                this.columnsecurity_key.MaxLength = 255;
                this.columncoupon_code.MaxLength = 255;
                this.columnreferrer_email.MaxLength = 50;
                this.columnpda.MaxLength = 255;
                this.columnpdaOther.MaxLength = 3255;
                this.columnscanner.MaxLength = 255;
                this.columnscannerOther.MaxLength = 255;
                this.columnupdate_path.MaxLength = 500;
                this.columnbillingMethod.MaxLength = 255;
                this.columnbillingFrequency.MaxLength = 255;
                this.columnbillingAddress1.MaxLength = 255;
                this.columnbillingAddress2.MaxLength = 255;
                this.columnbillingCity.MaxLength = 255;
                this.columnbillingState.MaxLength = 255;
                this.columnbillingZip.MaxLength = 255;
                this.columnlastfour.MaxLength = 4;
                this.columncardHolderName.MaxLength = 255;
                this.columnsalesContact.MaxLength = 255;
                this.columncreditCard.MaxLength = 255;
                this.columnserviceLevel.MaxLength = 50;
                this.columnbillingCountry.MaxLength = 255;
                this.columnInvBillMethod.MaxLength = 50;
                this.columncompanyName.MaxLength = 255;
                this.columncell.MaxLength = 20;
                this.columnawsKey.MaxLength = 255;
                this.columnawsSecretKey.MaxLength = 255;
                this.columnaccountNumber.MaxLength = 255;
                this.columnroutingNumber.MaxLength = 255;
                this.columnaccountNumberLast.MaxLength = 4;
                this.columnclientType.MaxLength = 255;
                this.columnisChild.AllowDBNull = false;
                this.columnisChild.MaxLength = 50;
                this.columnparentName.MaxLength = 255;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ClientTblRow NewClientTblRow() {
                return ((ClientTblRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ClientTblRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ClientTblRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.ClientTblRowChanged != null)) {
                    this.ClientTblRowChanged(this, new ClientTblRowChangeEvent(((ClientTblRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.ClientTblRowChanging != null)) {
                    this.ClientTblRowChanging(this, new ClientTblRowChangeEvent(((ClientTblRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.ClientTblRowDeleted != null)) {
                    this.ClientTblRowDeleted(this, new ClientTblRowChangeEvent(((ClientTblRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.ClientTblRowDeleting != null)) {
                    this.ClientTblRowDeleting(this, new ClientTblRowChangeEvent(((ClientTblRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveClientTblRow(ClientTblRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                Shopping ds = new Shopping();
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
                attribute2.FixedValue = "ClientTblDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }
        
        [System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class InvoiceTblDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columninvoiceID;
            
            private global::System.Data.DataColumn columnuser_name;
            
            private global::System.Data.DataColumn columndateCreated;
            
            private global::System.Data.DataColumn columndueDate;
            
            private global::System.Data.DataColumn columninvoiceStatus;
            
            private global::System.Data.DataColumn columnshippingMethod;

            private global::System.Data.DataColumn columntrackingNumber;

            private global::System.Data.DataColumn columnuser_address_line1;
            
            private global::System.Data.DataColumn columnuser_address_line2;
            
            private global::System.Data.DataColumn columnuser_address_city;
            
            private global::System.Data.DataColumn columnuser_address_state;
            
            private global::System.Data.DataColumn columnuser_address_zip;
            
            private global::System.Data.DataColumn columnuser_address_country;
            
            private global::System.Data.DataColumn columnuser_phone_number;
            
            private global::System.Data.DataColumn columncoupon_code;
            
            private global::System.Data.DataColumn columnreferrer_email;
            
            private global::System.Data.DataColumn columnbillingMethod;
            
            private global::System.Data.DataColumn columnbillingFrequency;
            
            private global::System.Data.DataColumn columnbillingAmount;
            
            private global::System.Data.DataColumn columnbillingAddress1;
            
            private global::System.Data.DataColumn columnbillingAddress2;
            
            private global::System.Data.DataColumn columnbillingCity;
            
            private global::System.Data.DataColumn columnbillingState;
            
            private global::System.Data.DataColumn columnbillingZip;
            
            private global::System.Data.DataColumn columncreditCard;
            
            private global::System.Data.DataColumn columnlastfour;
            
            private global::System.Data.DataColumn columnexpDate;
            
            private global::System.Data.DataColumn columncardHolderName;
            
            private global::System.Data.DataColumn columnsalesContact;
            
            private global::System.Data.DataColumn columnbillingOnFile;
            
            private global::System.Data.DataColumn columnpassword;
            
            private global::System.Data.DataColumn columnuser_email;
            
            private global::System.Data.DataColumn columnfirst_name;
            
            private global::System.Data.DataColumn columnlast_name;
            
            private global::System.Data.DataColumn columnsubtotal;
            
            private global::System.Data.DataColumn columntax;
            
            private global::System.Data.DataColumn columnshipping;
            
            private global::System.Data.DataColumn columntotal;
            
            private global::System.Data.DataColumn columnbillingCountry;
            
            private InvoiceTblRowChangeEventHandler InvoiceTblRowChanging;
            
            private InvoiceTblRowChangeEventHandler InvoiceTblRowChanged;
            
            private InvoiceTblRowChangeEventHandler InvoiceTblRowDeleting;
            
            private InvoiceTblRowChangeEventHandler InvoiceTblRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public InvoiceTblDataTable() {
                this.TableName = "InvoiceTbl";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal InvoiceTblDataTable(global::System.Data.DataTable table) {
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
            public global::System.Data.DataColumn invoiceIDColumn {
                get {
                    return this.columninvoiceID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn user_nameColumn {
                get {
                    return this.columnuser_name;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dateCreatedColumn {
                get {
                    return this.columndateCreated;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dueDateColumn {
                get {
                    return this.columndueDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn invoiceStatusColumn {
                get {
                    return this.columninvoiceStatus;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn shippingMethodColumn {
                get {
                    return this.columnshippingMethod;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn trackingNumberColumn {
                get {
                    return this.columntrackingNumber;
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
            public global::System.Data.DataColumn creditCardColumn {
                get {
                    return this.columncreditCard;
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
            public global::System.Data.DataColumn billingOnFileColumn {
                get {
                    return this.columnbillingOnFile;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn passwordColumn {
                get {
                    return this.columnpassword;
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
            public global::System.Data.DataColumn subtotalColumn {
                get {
                    return this.columnsubtotal;
                }
            }
        }
    }
}
