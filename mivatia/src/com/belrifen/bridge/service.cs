#pragma warning disable 1591

namespace mivatia.com.belrifen.bridge {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ServiceSoap", Namespace="http://bridge.belrifen.com/")]
    public class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Sets the endpoint that every operation posts to. Assigning Url afterwards redirects all
        /// later calls made through this instance.
        /// </summary>
        public Service() {
            this.Url = "http://bridge.belrifen.com/service.asmx";
        }

        /// <summary>
        /// Document/literal with wrapped parameters means the arguments are sent as child elements
        /// of a wrapper named after the operation, in the request namespace. The action string is
        /// sent as the SOAPAction header.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://bridge.belrifen.com/get_current_db_url", RequestNamespace="http://bridge.belrifen.com/", ResponseNamespace="http://bridge.belrifen.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string get_current_db_url(string device_id, string db_type, string market, long time_stamp, bool all_data_flag) {
            // Blocks until the reply arrives. The array elements are matched to this method's
            // parameters by position, so they must follow the signature's order.
            object[] results = this.Invoke("get_current_db_url", new object[] {
                        device_id,
                        db_type,
                        market,
                        time_stamp,
                        all_data_flag});
            // The operation's return value sits in slot 0, and the cast expects the reply to be a
            // string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult Beginget_current_db_url(string device_id, string db_type, string market, long time_stamp, bool all_data_flag, System.AsyncCallback callback, object asyncState) {
            // Starts the same request without blocking. The callback runs when the request
            // completes, and asyncState is handed back through the returned IAsyncResult.
            return this.BeginInvoke("get_current_db_url", new object[] {
                        device_id,
                        db_type,
                        market,
                        time_stamp,
                        all_data_flag}, callback, asyncState);
        }
        
        /// <remarks/>
        public string Endget_current_db_url(System.IAsyncResult asyncResult) {
            // Must receive the IAsyncResult from the matching Begin call. It waits if the request
            // has not finished and rethrows any failure the request raised.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://bridge.belrifen.com/get_current_db_file_time_stamp", RequestNamespace="http://bridge.belrifen.com/", ResponseNamespace="http://bridge.belrifen.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long get_current_db_file_time_stamp(string device_id, string db_type, string market, bool all_data_flag) {
            // Packs the same arguments as get_current_db_url, except that there is no time_stamp.
            object[] results = this.Invoke("get_current_db_file_time_stamp", new object[] {
                        device_id,
                        db_type,
                        market,
                        all_data_flag});
            // Slot 0 is unboxed to long, so the reply must carry a numeric value.
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult Beginget_current_db_file_time_stamp(string device_id, string db_type, string market, bool all_data_flag, System.AsyncCallback callback, object asyncState) {
            // The argument order must stay identical to the blocking call, since the same
            // operation name is used.
            return this.BeginInvoke("get_current_db_file_time_stamp", new object[] {
                        device_id,
                        db_type,
                        market,
                        all_data_flag}, callback, asyncState);
        }
        
        /// <remarks/>
        public long Endget_current_db_file_time_stamp(System.IAsyncResult asyncResult) {
            // Pass only the IAsyncResult returned by Beginget_current_db_file_time_stamp.
            object[] results = this.EndInvoke(asyncResult);
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://bridge.belrifen.com/GetCurrentDBURL", RequestNamespace="http://bridge.belrifen.com/", ResponseNamespace="http://bridge.belrifen.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetCurrentDBURL(string device_id, string dbRequested) {
            // Takes only a device id and a requested database name. This differs from
            // get_current_db_url, which also sends type, market, timestamp and a flag.
            object[] results = this.Invoke("GetCurrentDBURL", new object[] {
                        device_id,
                        dbRequested});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetCurrentDBURL(string device_id, string dbRequested, System.AsyncCallback callback, object asyncState) {
            // Same two arguments, same order, without blocking.
            return this.BeginInvoke("GetCurrentDBURL", new object[] {
                        device_id,
                        dbRequested}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndGetCurrentDBURL(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://bridge.belrifen.com/email_current_db_url", RequestNamespace="http://bridge.belrifen.com/", ResponseNamespace="http://bridge.belrifen.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string email_current_db_url(string device_id, string db_type, string market, long time_stamp, bool all_data_flag, string credentials) {
            // credentials travels as the sixth argument, after the flag; the other five match
            // get_current_db_url.
            object[] results = this.Invoke("email_current_db_url", new object[] {
                        device_id,
                        db_type,
                        market,
                        time_stamp,
                        all_data_flag,
                        credentials});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult Beginemail_current_db_url(string device_id, string db_type, string market, long time_stamp, bool all_data_flag, string credentials, System.AsyncCallback callback, object asyncState) {
            // The asynchronous form keeps the six arguments in exactly the same order.
            return this.BeginInvoke("email_current_db_url", new object[] {
                        device_id,
                        db_type,
                        market,
                        time_stamp,
                        all_data_flag,
                        credentials}, callback, asyncState);
        }
        
        /// <remarks/>
        public string Endemail_current_db_url(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://bridge.belrifen.com/AuthenticateUser", RequestNamespace="http://bridge.belrifen.com/", ResponseNamespace="http://bridge.belrifen.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AuthenticateUser(string username, string password) {
            // username and password go out as the operation's two arguments, and the reply string
            // from slot 0 is returned unchanged.
            object[] results = this.Invoke("AuthenticateUser", new object[] {
                        username,
                        password});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAuthenticateUser(string username, string password, System.AsyncCallback callback, object asyncState) {
            // Starts the authentication request without blocking; finish it with
            // EndAuthenticateUser.
            return this.BeginInvoke("AuthenticateUser", new object[] {
                        username,
                        password}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndAuthenticateUser(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
    }
}

#pragma warning restore 1591
