#pragma warning disable 1591

namespace landatia.com.belrifen.bridge3 {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("Shopping")]
    public partial class Shopping : global::System.Data.DataSet{
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ProductRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int qtyInStock {
                get {
                    try {
                        return ((int)(this[this.tableProduct.qtyInStockColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'qtyInStock\' in table \'Product\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProduct.qtyInStockColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool enabled {
                get {
                    try {
                        return ((bool)(this[this.tableProduct.enabledColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'enabled\' in table \'Product\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProduct.enabledColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string smallImage {
                get {
                    try {
                        return ((string)(this[this.tableProduct.smallImageColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'smallImage\' in table \'Product\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProduct.smallImageColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string largeImage {
                get {
                    try {
                        return ((string)(this[this.tableProduct.largeImageColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'largeImage\' in table \'Product\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProduct.largeImageColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int webOrder {
                get {
                    try {
                        return ((int)(this[this.tableProduct.webOrderColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'webOrder\' in table \'Product\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProduct.webOrderColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int qty {
                get {
                    try {
                        return ((int)(this[this.tableProduct.qtyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'qty\' in table \'Product\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProduct.qtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int weight {
                get {
                    try {
                        return ((int)(this[this.tableProduct.weightColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'weight\' in table \'Product\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProduct.weightColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProductCategoryRow ProductCategoryRow {
                get {
                    return ((ProductCategoryRow)(this.GetParentRow(this.Table.ParentRelations["FK_Product_ProductCategory"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_Product_ProductCategory"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsproductCategoryIDNull() {
                return this.IsNull(this.tableProduct.productCategoryIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetproductCategoryIDNull() {
                this[this.tableProduct.productCategoryIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstitleNull() {
                return this.IsNull(this.tableProduct.titleColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettitleNull() {
                this[this.tableProduct.titleColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdescriptionNull() {
                return this.IsNull(this.tableProduct.descriptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdescriptionNull() {
                this[this.tableProduct.descriptionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IslinkNull() {
                return this.IsNull(this.tableProduct.linkColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetlinkNull() {
                this[this.tableProduct.linkColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspriceNull() {
                return this.IsNull(this.tableProduct.priceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpriceNull() {
                this[this.tableProduct.priceColumn] = global::System.Convert.DBNull;
            }

            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsqtyInStockNull() {
                return this.IsNull(this.tableProduct.qtyInStockColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetqtyInStockNull() {
                this[this.tableProduct.qtyInStockColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsenabledNull() {
                return this.IsNull(this.tableProduct.enabledColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetenabledNull() {
                this[this.tableProduct.enabledColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssmallImageNull() {
                return this.IsNull(this.tableProduct.smallImageColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsmallImageNull() {
                this[this.tableProduct.smallImageColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IslargeImageNull() {
                return this.IsNull(this.tableProduct.largeImageColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetlargeImageNull() {
                this[this.tableProduct.largeImageColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IswebOrderNull() {
                return this.IsNull(this.tableProduct.webOrderColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetwebOrderNull() {
                this[this.tableProduct.webOrderColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsqtyNull() {
                return this.IsNull(this.tableProduct.qtyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetqtyNull() {
                this[this.tableProduct.qtyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsweightNull() {
                return this.IsNull(this.tableProduct.weightColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetweightNull() {
                this[this.tableProduct.weightColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProductRelationRow[] GetProductRelationRows() {
                return ((ProductRelationRow[])(this.GetChildRows(this.Table.ChildRelations["Product_ProductRelation"])));
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class GetSiteMapRow : global::System.Data.DataRow {
            
            private GetSiteMapDataTable tableGetSiteMap;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal GetSiteMapRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableGetSiteMap = ((GetSiteMapDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ID {
                get {
                    try {
                        return ((int)(this[this.tableGetSiteMap.IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ID\' in table \'GetSiteMap\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGetSiteMap.IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Title {
                get {
                    try {
                        return ((string)(this[this.tableGetSiteMap.TitleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Title\' in table \'GetSiteMap\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGetSiteMap.TitleColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description {
                get {
                    try {
                        return ((string)(this[this.tableGetSiteMap.DescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Description\' in table \'GetSiteMap\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGetSiteMap.DescriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Url {
                get {
                    try {
                        return ((string)(this[this.tableGetSiteMap.UrlColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Url\' in table \'GetSiteMap\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGetSiteMap.UrlColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Roles {
                get {
                    try {
                        return ((string)(this[this.tableGetSiteMap.RolesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Roles\' in table \'GetSiteMap\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGetSiteMap.RolesColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Parent {
                get {
                    try {
                        return ((int)(this[this.tableGetSiteMap.ParentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Parent\' in table \'GetSiteMap\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGetSiteMap.ParentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIDNull() {
                return this.IsNull(this.tableGetSiteMap.IDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIDNull() {
                this[this.tableGetSiteMap.IDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTitleNull() {
                return this.IsNull(this.tableGetSiteMap.TitleColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTitleNull() {
                this[this.tableGetSiteMap.TitleColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescriptionNull() {
                return this.IsNull(this.tableGetSiteMap.DescriptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDescriptionNull() {
                this[this.tableGetSiteMap.DescriptionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUrlNull() {
                return this.IsNull(this.tableGetSiteMap.UrlColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUrlNull() {
                this[this.tableGetSiteMap.UrlColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRolesNull() {
                return this.IsNull(this.tableGetSiteMap.RolesColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRolesNull() {
                this[this.tableGetSiteMap.RolesColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsParentNull() {
                return this.IsNull(this.tableGetSiteMap.ParentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetParentNull() {
                this[this.tableGetSiteMap.ParentColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class ProductRelationRow : global::System.Data.DataRow {
            
            private ProductRelationDataTable tableProductRelation;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ProductRelationRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableProductRelation = ((ProductRelationDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string productSKU {
                get {
                    return ((string)(this[this.tableProductRelation.productSKUColumn]));
                }
                set {
                    this[this.tableProductRelation.productSKUColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string title {
                get {
                    try {
                        return ((string)(this[this.tableProductRelation.titleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'title\' in table \'ProductRelation\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProductRelation.titleColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProductRow ProductRow {
                get {
                    return ((ProductRow)(this.GetParentRow(this.Table.ParentRelations["Product_ProductRelation"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Product_ProductRelation"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstitleNull() {
                return this.IsNull(this.tableProductRelation.titleColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettitleNull() {
                this[this.tableProductRelation.titleColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ClientTblRow : global::System.Data.DataRow {
            
            private ClientTblDataTable tableClientTbl;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ClientTblRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableClientTbl = ((ClientTblDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id {
                get {
                    return ((int)(this[this.tableClientTbl.idColumn]));
                }
                set {
                    this[this.tableClientTbl.idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string user_name {
                get {
                    return ((string)(this[this.tableClientTbl.user_nameColumn]));
                }
                set {
                    this[this.tableClientTbl.user_nameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string user_password {
                get {
                    return ((string)(this[this.tableClientTbl.user_passwordColumn]));
                }
                set {
                    this[this.tableClientTbl.user_passwordColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string user_email {
                get {
                    try {
                        return ((string)(this[this.tableClientTbl.user_emailColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'user_email\' in table \'ClientTbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClientTbl.user_emailColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string first_name {
                get {
                    try {
                        return ((string)(this[this.tableClientTbl.first_nameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'first_name\' in table \'ClientTbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClientTbl.first_nameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string last_name {
                get {
                    try {
                        return ((string)(this[this.tableClientTbl.last_nameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'last_name\' in table \'ClientTbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClientTbl.last_nameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime registration_date {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableClientTbl.registration_dateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'registration_date\' in table \'ClientTbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClientTbl.registration_dateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string user_address_line1 {
                get {
                    try {
                        return ((string)(this[this.tableClientTbl.user_address_line1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'user_address_line1\' in table \'ClientTbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClientTbl.user_address_line1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string user_address_line2 {
                get {
                    try {
                        return ((string)(this[this.tableClientTbl.user_address_line2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'user_address_line2\' in table \'ClientTbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClientTbl.user_address_line2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string user_address_city {
                get {
                    try {
                        return ((string)(this[this.tableClientTbl.user_address_cityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'user_address_city\' in table \'ClientTbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClientTbl.user_address_cityColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string user_address_state {
                get {
                    try {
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
                    this[this.tableClientTbl.user_address_zipColumn] = value;
                }
            }
            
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
                    this[this.tableClientTbl.account_statusColumn] = value;
                }
            }
            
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
                    this[this.tableClientTbl.waiting_to_start_trialColumn] = value;
                }
            }
            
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
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime subscription_charge_date {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableClientTbl.subscription_charge_dateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'subscription_charge_date\' in table \'ClientTbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClientTbl.subscription_charge_dateColumn] = value;
                }
            }
            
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
                    this[this.tableClientTbl.device_quantityColumn] = value;
                }
            }
            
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
        }
    }
}

#pragma warning restore 1591
