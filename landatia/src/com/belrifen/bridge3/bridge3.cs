/*
 * Client-side proxy for a SOAP web service. Each remote operation is exposed three ways: a
 * blocking method that packs its arguments into an object array and calls Invoke, a Begin method
 * that starts the same request through BeginInvoke, and an End method that collects the outcome
 * through EndInvoke. The base SoapHttpClientProtocol handles XML serialization and HTTP transport,
 * sending to the endpoint URL that the constructor reads from application settings. Results come
 * back as an object array in which slot 0 holds the return value and later slots hold out or ref
 * values in declaration order, and each method casts those slots back to typed values. Most
 * operations take a session hash string as their first argument; the authentication, credential,
 * security-key and argument-free calls are among the few that do not.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace landatia.com.belrifen.bridge3 {
    /// <summary>
    /// Names the service-description binding that this proxy implements. Every method attribute
    /// below repeats this namespace for its request and response wrappers, so moving the service to
    /// another namespace means changing all of those values together.
    /// </summary>
    [System.Web.Services.WebServiceBindingAttribute(Name="bridge3Soap", Namespace="https://bridge3.belrifen.com/")]
    [System.Xml.Serialization.XmlInclude(typeof(Response))]
    [System.Xml.Serialization.XmlInclude(typeof(Request))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class bridge3 : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Reads the endpoint address from settings once, during construction. Assigning Url
        /// afterwards redirects only calls made after the assignment, and a later change to the
        /// settings value does not reach an instance that already exists.
        /// </summary>
        public bridge3() {
            // Settings.Default is the strongly typed settings singleton, so every instance created
            // in the process starts from the same configured address unless its Url is reassigned.
            this.Url = global::landatia.Properties.Settings.Default.landatia_com_belrifen_bridge3_bridge3;
        }
        
        /// <summary>
        /// Sets the SOAPAction header for this call. With Wrapped style, the request body is a
        /// single element named after the operation in the service namespace, with one child
        /// element per parameter, named after the C# parameter. Literal use means no SOAP-encoding
        /// type attributes are written. Every operation below follows the same pattern with its own
        /// action, so renaming a C# parameter also renames the element the server receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://bridge3.belrifen.com/CC_Charge_Client", RequestNamespace="https://bridge3.belrifen.com/", ResponseNamespace="https://bridge3.belrifen.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CC_Charge_Client(string dollar_amount) {
            // The base class looks up this string among this class's methods to find the
            // SoapDocumentMethod metadata, so it must equal the C# method name exactly. Renaming
            // the method without updating the string breaks the call.
            string q = "CC_Charge_Client";
            // In the blocking methods, e holds the outgoing arguments and c holds the results. The
            // Begin methods reuse c for their arguments, so the same letter means different things
            // in different methods.
            object[] c;
            // Arguments travel as an object array in parameter order, and the base class maps slot
            // i to the i-th in or ref parameter of the named method. Adding a parameter means
            // enlarging this array and filling the new slot at the matching position.
            object[] e = new object[1];
            // The amount goes out as whatever text the caller supplies. Nothing here formats it,
            // checks it or turns it into a number, so a value such as "19.99" reaches the server
            // exactly as written.
            e[0] = dollar_amount;
            // Invoke blocks until the HTTP response arrives or the Timeout property expires. A
            // SOAP fault from the server surfaces as a SoapException and a transport failure as a
            // WebException, so the return below runs only after a successful exchange.
            c = this.Invoke(q, e);

            // Slot 0 of the result array is the return value. The string cast passes null through
            // unchanged, so callers must allow for null as well as for whatever text the server
            // sends.
            return ((string)(c[0]));
        }
        
        /// <summary>
        /// Starts the same request without blocking and returns an IAsyncResult to hand to
        /// EndCC_Charge_Client. This method has no attribute of its own, so BeginInvoke takes its
        /// metadata from the synchronous method of the same name; that method must stay even if
        /// only the asynchronous pair is used.
        /// </summary>
        public System.IAsyncResult BeginCC_Charge_Client(string dollar_amount, System.AsyncCallback callback, object asyncState) {
            string n = "CC_Charge_Client";
            object[] c = new object[1];
            c[0] = dollar_amount;
            // If a callback is supplied, it runs once the response has arrived. Calling the End
            // method inside that callback returns at once; calling it anywhere else waits until
            // the call completes.
            return this.BeginInvoke(n, c, callback, asyncState);
        }

        /// <summary>
        /// Must receive the IAsyncResult that the matching Begin call on this same instance
        /// returned. Faults and transport errors from the call are rethrown here, not in the Begin
        /// method.
        /// </summary>
        public string EndCC_Charge_Client(System.IAsyncResult asyncResult) {
            // EndInvoke waits if the call has not finished, then returns the same array layout
            // that Invoke returns synchronously, with the return value in slot 0.
            object[] c = this.EndInvoke(asyncResult);
            return ((string)(c[0]));
        }
        
        /// <summary>
        /// Mirrors the charge operation above: one string argument and one string result. Only the
        /// SOAPAction and the wrapper element name differ, so the compiler cannot tell a charge
        /// from a refund at a call site.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://bridge3.belrifen.com/CC_Refund_Client", RequestNamespace="https://bridge3.belrifen.com/", ResponseNamespace="https://bridge3.belrifen.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CC_Refund_Client(string dollar_amount) {
            string q = "CC_Refund_Client";
            object[] c;
            object[] e = new object[1];
            // The refund amount is sent as raw text, as in the charge call, with no sign or range
            // applied here.
            e[0] = dollar_amount;
            c = this.Invoke(q, e);
            return ((string)(c[0]));
        }
        
        /// <summary>
        /// Asynchronous form of the refund; like the charge pair, it needs the synchronous method
        /// for its metadata.
        /// </summary>
        public System.IAsyncResult BeginCC_Refund_Client(string dollar_amount, System.AsyncCallback callback, object asyncState) {
            string n = "CC_Refund_Client";
            object[] c = new object[1];
            c[0] = dollar_amount;
            return this.BeginInvoke(n, c, callback, asyncState);
        }

        /// <summary>
        /// Returns the refund's string result or rethrows the failure of the call started by
        /// BeginCC_Refund_Client.
        /// </summary>
        public string EndCC_Refund_Client(System.IAsyncResult asyncResult) {
            object[] c = this.EndInvoke(asyncResult);
            return ((string)(c[0]));
        }
        
        /// <summary>
        /// Sends three strings, user_name, password and purpose, and returns the server's string.
        /// This method does not inspect the result, so judging whether authentication succeeded is
        /// left to the caller.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://bridge3.belrifen.com/Authenticate_Client", RequestNamespace="https://bridge3.belrifen.com/", ResponseNamespace="https://bridge3.belrifen.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Authenticate_Client(string user_name, string password, string purpose) {
            string q = "Authenticate_Client";
            object[] c;
            // Slot order has to follow parameter order. Swapping e[0] and e[1] would still compile
            // but would put the user name in the password element.
            object[] e = new object[3];
            e[0] = user_name;
            e[1] = password;
            e[2] = purpose;
            c = this.Invoke(q, e);
            // The returned string is the only outcome of a completed call. Any failure the server
            // reports as a fault arrives as an exception from Invoke instead of reaching this
            // line.
            return ((string)(c[0]));
        }
        
        /// <summary>
        /// Takes the same three strings before the callback and state, because BeginInvoke needs
        /// every input before the request is sent.
        /// </summary>
        public System.IAsyncResult BeginAuthenticate_Client(string user_name, string password, string purpose, System.AsyncCallback callback, object asyncState) {
            string n = "Authenticate_Client";
            object[] c = new object[3];
            c[0] = user_name;
            c[1] = password;
            c[2] = purpose;
            return this.BeginInvoke(n, c, callback, asyncState);
        }

        /// <summary>
        /// Returns the string from slot 0 of the finished authentication call.
        /// </summary>
        public string EndAuthenticate_Client(System.IAsyncResult asyncResult) {
            object[] c = this.EndInvoke(asyncResult);
            return ((string)(c[0]));
        }
        
        /// <summary>
        /// Returns a bool, so the cast on the result is an unboxing. If slot 0 ever held null, the
        /// unboxing would throw NullReferenceException instead of yielding false.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://bridge3.belrifen.com/Is_Session_Hash_Valid", RequestNamespace="https://bridge3.belrifen.com/", ResponseNamespace="https://bridge3.belrifen.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Is_Session_Hash_Valid(string session_hash) {
            string q = "Is_Session_Hash_Valid";
            object[] c;
            object[] e = new object[1];
            // The session hash is the only argument, so the request body holds a single child
            // element inside the operation wrapper.
            e[0] = session_hash;
            c = this.Invoke(q, e);
            return ((bool)(c[0]));
        }
        
        /// <summary>
        /// Starts the validity check without blocking; the bool is read later by
        /// EndIs_Session_Hash_Valid.
        /// </summary>
        public System.IAsyncResult BeginIs_Session_Hash_Valid(string session_hash, System.AsyncCallback callback, object asyncState) {
            string n = "Is_Session_Hash_Valid";
            object[] c = new object[1];
            c[0] = session_hash;
            return this.BeginInvoke(n, c, callback, asyncState);
        }

        /// <summary>
        /// Applies the same unboxing to slot 0 as the blocking form, so a null result would throw
        /// here as well.
        /// </summary>
        public bool EndIs_Session_Hash_Valid(System.IAsyncResult asyncResult) {
            object[] c = this.EndInvoke(asyncResult);
            return ((bool)(c[0]));
        }
        
        /// <summary>
        /// Sends session_hash, request_id and pocket_pc_path and returns a bool. The path goes to
        /// the server exactly as given, with no local check on its form or existence.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://bridge3.belrifen.com/Email_Client_DB_File_URLs", RequestNamespace="https://bridge3.belrifen.com/", ResponseNamespace="https://bridge3.belrifen.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Email_Client_DB_File_URLs(string session_hash, string request_id, string pocket_pc_path) {
            string q = "Email_Client_DB_File_URLs";
            object[] c;
            // Three slots, in the order session hash, request id, path.
            object[] e = new object[3];
            e[0] = session_hash;
            e[1] = request_id;
            e[2] = pocket_pc_path;
            c = this.Invoke(q, e);
            return ((bool)(c[0]));
        }
        
        public System.IAsyncResult BeginEmail_Client_DB_File_URLs(string session_hash, string request_id, string pocket_pc_path, System.AsyncCallback callback, object asyncState) {
            string n = "Email_Client_DB_File_URLs";
            object[] c = new object[3];
            c[0] = session_hash;
            c[1] = request_id;
            c[2] = pocket_pc_path;
            return this.BeginInvoke(n, c, callback, asyncState);
        }

        public bool EndEmail_Client_DB_File_URLs(System.IAsyncResult asyncResult) {
            object[] c = this.EndInvoke(asyncResult);
            return ((bool)(c[0]));
        }
        
        /// <summary>
        /// Same argument list and result type as Email_Client_DB_File_URLs. The two differ only in
        /// SOAPAction and element name, so which server behavior runs depends solely on which
        /// method the caller picks.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://bridge3.belrifen.com/Email_Client_DB_File_URLs2", RequestNamespace="https://bridge3.belrifen.com/", ResponseNamespace="https://bridge3.belrifen.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Email_Client_DB_File_URLs2(string session_hash, string request_id, string pocket_pc_path) {
            string q = "Email_Client_DB_File_URLs2";
            object[] c;
            object[] e = new object[3];
            e[0] = session_hash;
            e[1] = request_id;
            e[2] = pocket_pc_path;
            c = this.Invoke(q, e);
            return ((bool)(c[0]));
        }
        
        /// <summary>
        /// Asynchronous start of the second variant; its three values fill the same slots as the
        /// synchronous form.
        /// </summary>
        public System.IAsyncResult BeginEmail_Client_DB_File_URLs2(string session_hash, string request_id, string pocket_pc_path, System.AsyncCallback callback, object asyncState) {
            string n = "Email_Client_DB_File_URLs2";
            object[] c = new object[3];
            c[0] = session_hash;
            c[1] = request_id;
            c[2] = pocket_pc_path;
            return this.BeginInvoke(n, c, callback, asyncState);
        }

        public bool EndEmail_Client_DB_File_URLs2(System.IAsyncResult asyncResult) {
            object[] c = this.EndInvoke(asyncResult);
            return ((bool)(c[0]));
        }
        
        /// <summary>
        /// Needs only the session hash and returns the string the server reports.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://bridge3.belrifen.com/Get_Client_Update_Path", RequestNamespace="https://bridge3.belrifen.com/", ResponseNamespace="https://bridge3.belrifen.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Get_Client_Update_Path(string session_hash) {
            string q = "Get_Client_Update_Path";
            object[] c;
            object[] e = new object[1];
            e[0] = session_hash;
            c = this.Invoke(q, e);
            // A null reply passes straight through the cast, so callers that build a path or
            // address from this string must handle null first.
            return ((string)(c[0]));
        }
        
        public System.IAsyncResult BeginGet_Client_Update_Path(string session_hash, System.AsyncCallback callback, object asyncState) {
            string n = "Get_Client_Update_Path";
            object[] c = new object[1];
            c[0] = session_hash;
            return this.BeginInvoke(n, c, callback, asyncState);
        }

        public string EndGet_Client_Update_Path(System.IAsyncResult asyncResult) {
            object[] c = this.EndInvoke(asyncResult);
            return ((string)(c[0]));
        }
        
        /// <summary>
        /// Adds user_name and device_id after the session hash. Slots 1 and 2 must keep that order,
        /// because the server reads them by element name and this array fixes which value goes into
        /// which element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://bridge3.belrifen.com/Get_Client_Update_Path2", RequestNamespace="https://bridge3.belrifen.com/", ResponseNamespace="https://bridge3.belrifen.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Get_Client_Update_Path2(string session_hash, string user_name, string device_id) {
            string q = "Get_Client_Update_Path2";
            object[] c;
            object[] e = new object[3];
            e[0] = session_hash;
            e[1] = user_name;
            e[2] = device_id;
            c = this.Invoke(q, e);
            return ((string)(c[0]));
        }
        
        /// <summary>
        /// The asynchronous start takes the same three strings; the path comes back from
        /// EndGet_Client_Update_Path2.
        /// </summary>
        public System.IAsyncResult BeginGet_Client_Update_Path2(string session_hash, string user_name, string device_id, System.AsyncCallback callback, object asyncState) {
            string n = "Get_Client_Update_Path2";
            object[] c = new object[3];
            c[0] = session_hash;
            c[1] = user_name;
            c[2] = device_id;
            return this.BeginInvoke(n, c, callback, asyncState);
        }

        public string EndGet_Client_Update_Path2(System.IAsyncResult asyncResult) {
            object[] c = this.EndInvoke(asyncResult);
            return ((string)(c[0]));
        }
        
        /// <summary>
        /// Takes the same three inputs, in the same order, as Get_Client_Update_Path2, so one set
        /// of values can serve both calls. The version comes back as text and is not parsed here.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://bridge3.belrifen.com/Get_Client_Update_Version", RequestNamespace="https://bridge3.belrifen.com/", ResponseNamespace="https://bridge3.belrifen.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Get_Client_Update_Version(string session_hash, string user_name, string device_id) {
            string q = "Get_Client_Update_Version";
            object[] c;
            object[] e = new object[3];
            e[0] = session_hash;
            e[1] = user_name;
            e[2] = device_id;
            c = this.Invoke(q, e);
            // Comparing this string with a local version is the caller's job; no numeric ordering
            // is applied, so "10" and "9" compare only as the caller chooses.
            return ((string)(c[0]));
        }
        
        public System.IAsyncResult BeginGet_Client_Update_Version(string session_hash, string user_name, string device_id, System.AsyncCallback callback, object asyncState) {
            string n = "Get_Client_Update_Version";
            object[] c = new object[3];
            c[0] = session_hash;
            c[1] = user_name;
            c[2] = device_id;
            return this.BeginInvoke(n, c, callback, asyncState);
        }

        public string EndGet_Client_Update_Version(System.IAsyncResult asyncResult) {
            object[] c = this.EndInvoke(asyncResult);
            return ((string)(c[0]));
        }
        
        /// <summary>
        /// Sends four strings with software_version last. The result is a string rather than a
        /// bool, so any success check depends on the text the server returns.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://bridge3.belrifen.com/Set_Client_Software_Version", RequestNamespace="https://bridge3.belrifen.com/", ResponseNamespace="https://bridge3.belrifen.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Set_Client_Software_Version(string session_hash, string user_name, string device_id, string software_version) {
            string q = "Set_Client_Software_Version";
            object[] c;
            // Four slots: session hash, user name, device id, then the version being reported.
            object[] e = new object[4];
            e[0] = session_hash;
            e[1] = user_name;
            e[2] = device_id;
            e[3] = software_version;
            c = this.Invoke(q, e);
            return ((string)(c[0]));
        }
        
        public System.IAsyncResult BeginSet_Client_Software_Version(string session_hash, string user_name, string device_id, string software_version, System.AsyncCallback callback, object asyncState) {
            string n = "Set_Client_Software_Version";
            object[] c = new object[4];
            c[0] = session_hash;
            c[1] = user_name;
            c[2] = device_id;
            c[3] = software_version;
            return this.BeginInvoke(n, c, callback, asyncState);
        }

        public string EndSet_Client_Software_Version(System.IAsyncResult asyncResult) {
            object[] c = this.EndInvoke(asyncResult);
            return ((string)(c[0]));
        }
        
        /// <summary>
        /// Returns a bool from the server, unboxed from slot 0. A missing value cannot quietly
        /// become false here, because unboxing null throws.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://bridge3.belrifen.com/Is_Client_Force_Install_Flag_Set", RequestNamespace="https://bridge3.belrifen.com/", ResponseNamespace="https://bridge3.belrifen.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Is_Client_Force_Install_Flag_Set(string session_hash) {
            string q = "Is_Client_Force_Install_Flag_Set";
            object[] c;
            object[] e = new object[1];
            e[0] = session_hash;
            c = this.Invoke(q, e);
            return ((bool)(c[0]));
        }
        
        /// <summary>
        /// The asynchronous form passes the session hash alone; the flag is read when
        /// EndIs_Client_Force_Install_Flag_Set is called.
        /// </summary>
        public System.IAsyncResult BeginIs_Client_Force_Install_Flag_Set(string session_hash, System.AsyncCallback callback, object asyncState) {
            string n = "Is_Client_Force_Install_Flag_Set";
            object[] c = new object[1];
            c[0] = session_hash;
            return this.BeginInvoke(n, c, callback, asyncState);
        }

        public bool EndIs_Client_Force_Install_Flag_Set(System.IAsyncResult asyncResult) {
            object[] c = this.EndInvoke(asyncResult);
            return ((bool)(c[0]));
        }
        
        /// <summary>
        /// Takes only the session hash and returns a string. Many later operations take a
        /// request_id string alongside the session hash, but nothing in this class connects the
        /// string returned here to those parameters; that link is up to the caller.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://bridge3.belrifen.com/Insert_New_Db_Generation_Request", RequestNamespace="https://bridge3.belrifen.com/", ResponseNamespace="https://bridge3.belrifen.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Insert_New_Db_Generation_Request(string session_hash) {
            string q = "Insert_New_Db_Generation_Request";
            object[] c;
            object[] e = new object[1];
            e[0] = session_hash;
            c = this.Invoke(q, e);
            // The result is cast without checks, so null or empty text reaches the caller
            // unchanged.
            return ((string)(c[0]));
        }
        
        public System.IAsyncResult BeginInsert_New_Db_Generation_Request(string session_hash, System.AsyncCallback callback, object asyncState) {
            string n = "Insert_New_Db_Generation_Request";
            object[] c = new object[1];
            c[0] = session_hash;
            return this.BeginInvoke(n, c, callback, asyncState);
        }

        public string EndInsert_New_Db_Generation_Request(System.IAsyncResult asyncResult) {
            object[] c = this.EndInvoke(asyncResult);
            return ((string)(c[0]));
        }
        
        /// <summary>
        /// Extends the request with registered_device_id and market_name, placed in slots 1 and 2
        /// after the session hash.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://bridge3.belrifen.com/Insert_New_Db_Generation_Request2", RequestNamespace="https://bridge3.belrifen.com/", ResponseNamespace="https://bridge3.belrifen.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Insert_New_Db_Generation_Request2(string session_hash, string registered_device_id, string market_name) {
            string q = "Insert_New_Db_Generation_Request2";
            object[] c;
            object[] e = new object[3];
            e[0] = session_hash;
            e[1] = registered_device_id;
            e[2] = market_name;
            c = this.Invoke(q, e);
            return ((string)(c[0]));
        }
        
        /// <summary>
        /// The asynchronous start carries the same three strings; the resulting string comes from
        /// EndInsert_New_Db_Generation_Request2.
        /// </summary>
        public System.IAsyncResult BeginInsert_New_Db_Generation_Request2(string session_hash, string registered_device_id, string market_name, System.AsyncCallback callback, object asyncState) {
            string n = "Insert_New_Db_Generation_Request2";
            object[] c = new object[3];
            c[0] = session_hash;
            c[1] = registered_device_id;
            c[2] = market_name;
            return this.BeginInvoke(n, c, callback, asyncState);
        }

        public string EndInsert_New_Db_Generation_Request2(System.IAsyncResult asyncResult) {
            object[] c = this.EndInvoke(asyncResult);
            return ((string)(c[0]));
        }
        
        /// <summary>
        /// Two strings in, a bool out. market_name is sent as given, so any case or spelling
        /// normalization has to happen before the call.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://bridge3.belrifen.com/Check_User_Marketplace_Availability", RequestNamespace="https://bridge3.belrifen.com/", ResponseNamespace="https://bridge3.belrifen.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Check_User_Marketplace_Availability(string session_hash, string market_name) {
            string q = "Check_User_Marketplace_Availability";
            object[] c;
            object[] e = new object[2];
            e[0] = session_hash;
            e[1] = market_name;
            c = this.Invoke(q, e);
            return ((bool)(c[0]));
        }
        
        /// <summary>
        /// Begins the availability check; the bool is unboxed from slot 0 when the End method runs.
        /// </summary>
        public System.IAsyncResult BeginCheck_User_Marketplace_Availability(string session_hash, string market_name, System.AsyncCallback callback, object asyncState) {
            string n = "Check_User_Marketplace_Availability";
            object[] c = new object[2];
            c[0] = session_hash;
            c[1] = market_name;
            return this.BeginInvoke(n, c, callback, asyncState);
        }

        public bool EndCheck_User_Marketplace_Availability(System.IAsyncResult asyncResult) {
            object[] c = this.EndInvoke(asyncResult);
            return ((bool)(c[0]));
        }
        
        /// <summary>
        /// A void operation: the result array from Invoke is discarded, but the call still waits
        /// for the response. Returning normally means only that the server answered without a
        /// fault.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://bridge3.belrifen.com/Remove_Email_Address", RequestNamespace="https://bridge3.belrifen.com/", ResponseNamespace="https://bridge3.belrifen.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Remove_Email_Address(string session_hash, string email) {
            string n = "Remove_Email_Address";
            object[] c = new object[2];
            c[0] = session_hash;
            c[1] = email;
            this.Invoke(n, c);
        }
        
        /// <summary>
        /// The asynchronous removal takes the session hash and email address in the same two slots.
        /// </summary>
        public System.IAsyncResult BeginRemove_Email_Address(string session_hash, string email, System.AsyncCallback callback, object asyncState) {
            string n = "Remove_Email_Address";
            object[] c = new object[2];
            c[0] = session_hash;
            c[1] = email;
            return this.BeginInvoke(n, c, callback, asyncState);
        }

        /// <summary>
        /// Returns nothing, but calling it is still how a failure of the removal surfaces, since
        /// EndInvoke rethrows any fault.
        /// </summary>
        public void EndRemove_Email_Address(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Mixes three strings with two ints. The ints are boxed into the object array and written
        /// as integer elements, so a lowest_price of 500 goes out as the text 500, with no currency
        /// or scale applied here.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://bridge3.belrifen.com/Insert_New_Db_Generation_Catalog_Request", RequestNamespace="https://bridge3.belrifen.com/", ResponseNamespace="https://bridge3.belrifen.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Insert_New_Db_Generation_Catalog_Request(string session_hash, string request_id, string catalog_name, int lowest_price, int max_rank) {
            string q = "Insert_New_Db_Generation_Catalog_Request";
            object[] c;
            // Five slots: session hash, request id and catalog name, then the two integers in
            // declaration order.
            object[] e = new object[5];
            e[0] = session_hash;
            e[1] = request_id;
            e[2] = catalog_name;
            e[3] = lowest_price;
            e[4] = max_rank;
            c = this.Invoke(q, e);
            return ((string)(c[0]));
        }
        
        /// <summary>
        /// The asynchronous form boxes the same two integers into slots 3 and 4 before BeginInvoke
        /// is called.
        /// </summary>
        public System.IAsyncResult BeginInsert_New_Db_Generation_Catalog_Request(string session_hash, string request_id, string catalog_name, int lowest_price, int max_rank, System.AsyncCallback callback, object asyncState) {
            string n = "Insert_New_Db_Generation_Catalog_Request";
            object[] c = new object[5];
            c[0] = session_hash;
            c[1] = request_id;
            c[2] = catalog_name;
            c[3] = lowest_price;
            c[4] = max_rank;
            return this.BeginInvoke(n, c, callback, asyncState);
        }

        /// <summary>
        /// Like the blocking form, returns the string from slot 0 without interpreting it.
        /// </summary>
        public string EndInsert_New_Db_Generation_Catalog_Request(System.IAsyncResult asyncResult) {
            object[] c = this.EndInvoke(asyncResult);
            return ((string)(c[0]));
        }
        
        /// <summary>
        /// Takes the session hash and a request id and returns a bool. Whether false means the
        /// request was not found or could not be cancelled is not distinguished at this layer.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://bridge3.belrifen.com/Cancel_DB_Generation_Request", RequestNamespace="https://bridge3.belrifen.com/", ResponseNamespace="https://bridge3.belrifen.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Cancel_DB_Generation_Request(string session_hash, string request_id) {
            string q = "Cancel_DB_Generation_Request";
            object[] c;
            object[] e = new object[2];
            e[0] = session_hash;
            e[1] = request_id;
            c = this.Invoke(q, e);
            return ((bool)(c[0]));
        }
        
        /// <summary>
        /// Starts the cancel request; the outcome arrives only when EndCancel_DB_Generation_Request
        /// is called.
        /// </summary>
        public System.IAsyncResult BeginCancel_DB_Generation_Request(string session_hash, string request_id, System.AsyncCallback callback, object asyncState) {
            string n = "Cancel_DB_Generation_Request";
            object[] c = new object[2];
            c[0] = session_hash;
            c[1] = request_id;
            return this.BeginInvoke(n, c, callback, asyncState);
        }

        public bool EndCancel_DB_Generation_Request(System.IAsyncResult asyncResult) {
            object[] c = this.EndInvoke(asyncResult);
            return ((bool)(c[0]));
        }
        
        /// <summary>
        /// Sends three strings and returns nothing. The status value is free text, so any set of
        /// allowed values exists only on the server side.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://bridge3.belrifen.com/Update_Client_DB_Generation_Status", RequestNamespace="https://bridge3.belrifen.com/", ResponseNamespace="https://bridge3.belrifen.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Update_Client_DB_Generation_Status(string session_hash, string request_id, string status) {
            string n = "Update_Client_DB_Generation_Status";
            object[] c = new object[3];
            c[0] = session_hash;
            c[1] = request_id;
            c[2] = status;
            // Waiting on this void call still matters: a fault raised by the server turns into an
            // exception here rather than being lost.
            this.Invoke(n, c);
        }
        
        /// <summary>
        /// The asynchronous status update uses the same three slots; errors appear when the End
        /// method is called.
        /// </summary>
        public System.IAsyncResult BeginUpdate_Client_DB_Generation_Status(string session_hash, string request_id, string status, System.AsyncCallback callback, object asyncState) {
            string n = "Update_Client_DB_Generation_Status";
            object[] c = new object[3];
            c[0] = session_hash;
            c[1] = request_id;
            c[2] = status;
            return this.BeginInvoke(n, c, callback, asyncState);
        }

        public void EndUpdate_Client_DB_Generation_Status(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Returns a string for the given session and request id. A null or empty result is passed
        /// through the cast, so callers must check it before using it as an address.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://bridge3.belrifen.com/Get_Generated_DB_URL", RequestNamespace="https://bridge3.belrifen.com/", ResponseNamespace="https://bridge3.belrifen.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Get_Generated_DB_URL(string session_hash, string request_id) {
            string q = "Get_Generated_DB_URL";
            object[] c;
            object[] e = new object[2];
            e[0] = session_hash;
            e[1] = request_id;
            c = this.Invoke(q, e);
            return ((string)(c[0]));
        }
        
        /// <summary>
        /// The asynchronous form of the lookup keeps session hash and request id in slots 0 and 1.
        /// </summary>
        public System.IAsyncResult BeginGet_Generated_DB_URL(string session_hash, string request_id, System.AsyncCallback callback, object asyncState) {
            string n = "Get_Generated_DB_URL";
            object[] c = new object[2];
            c[0] = session_hash;
            c[1] = request_id;
            return this.BeginInvoke(n, c, callback, asyncState);
        }

        public string EndGet_Generated_DB_URL(System.IAsyncResult asyncResult) {
            object[] c = this.EndInvoke(asyncResult);
            return ((string)(c[0]));
        }
        
        /// <summary>
        /// Despite the yes-or-no style of the name, the result is a string, so callers compare text
        /// instead of testing a bool. The cast passes null through unchanged.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://bridge3.belrifen.com/Is_DB_Ready", RequestNamespace="https://bridge3.belrifen.com/", ResponseNamespace="https://bridge3.belrifen.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Is_DB_Ready(string session_hash, string request_id) {
            string q = "Is_DB_Ready";
            object[] c;
            object[] e = new object[2];
            e[0] = session_hash;
            e[1] = request_id;
            // A polling caller repeats this request, and each round trip is a full HTTP exchange
            // bounded by the Timeout property.
            c = this.Invoke(q, e);
            return ((string)(c[0]));
        }
        
        /// <summary>
        /// A non-blocking poll, which lets a caller ask about readiness without holding its own
        /// thread while the server answers.
        /// </summary>
        public System.IAsyncResult BeginIs_DB_Ready(string session_hash, string request_id, System.AsyncCallback callback, object asyncState) {
            string n = "Is_DB_Ready";
            object[] c = new object[2];
            c[0] = session_hash;
            c[1] = request_id;
            return this.BeginInvoke(n, c, callback, asyncState);
        }

        public string EndIs_DB_Ready(System.IAsyncResult asyncResult) {
            object[] c = this.EndInvoke(asyncResult);
            return ((string)(c[0]));
        }
        
        /// <summary>
        /// Takes no arguments and needs no session hash. An empty array is passed, so the request
        /// body carries only the empty wrapper element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://bridge3.belrifen.com/Is_Server_Running", RequestNamespace="https://bridge3.belrifen.com/", ResponseNamespace="https://bridge3.belrifen.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Is_Server_Running() {
            // If the server cannot be reached, Invoke throws instead of returning false. A caller
            // using this as a health check has to catch the exception to treat that case as not
            // running.
            object[] c = this.Invoke("Is_Server_Running", new object[0]);
            return ((bool)(c[0]));
        }
        
        /// <summary>
        /// The asynchronous form also passes an empty argument array; a connection failure shows up
        /// when EndIs_Server_Running is called.
        /// </summary>
        public System.IAsyncResult BeginIs_Server_Running(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Is_Server_Running", new object[0], callback, asyncState);
        }

        /// <summary>
        /// Unboxes the bool from slot 0, with the same null rule as the other bool results.
        /// </summary>
        public bool EndIs_Server_Running(System.IAsyncResult asyncResult) {
            object[] c = this.EndInvoke(asyncResult);
            return ((bool)(c[0]));
        }
        
        /// <summary>
        /// Sends a session hash and a string named str and returns a string. The text goes out as
        /// element content, so the serializer escapes markup characters such as &lt; and &amp; and
        /// the server receives the original characters.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://bridge3.belrifen.com/Page_Dump", RequestNamespace="https://bridge3.belrifen.com/", ResponseNamespace="https://bridge3.belrifen.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Page_Dump(string session_hash, string str) {
            string q = "Page_Dump";
            object[] c;
            object[] e = new object[2];
            e[0] = session_hash;
            e[1] = str;
            c = this.Invoke(q, e);
            return ((string)(c[0]));
        }
        
        /// <summary>
        /// The asynchronous start carries the same two strings in the same two slots.
        /// </summary>
        public System.IAsyncResult BeginPage_Dump(string session_hash, string str, System.AsyncCallback callback, object asyncState) {
            string n = "Page_Dump";
            object[] c = new object[2];
            c[0] = session_hash;
            c[1] = str;
            return this.BeginInvoke(n, c, callback, asyncState);
        }

        public string EndPage_Dump(System.IAsyncResult asyncResult) {
            object[] c = this.EndInvoke(asyncResult);
            return ((string)(c[0]));
        }
        
        /// <summary>
        /// Adds a third string, ext, after the two arguments of Page_Dump; otherwise the wire shape
        /// matches, apart from the action and element name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://bridge3.belrifen.com/Page_Dump2", RequestNamespace="https://bridge3.belrifen.com/", ResponseNamespace="https://bridge3.belrifen.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Page_Dump2(string session_hash, string str, string ext) {
            string q = "Page_Dump2";
            object[] c;
            object[] e = new object[3];
            e[0] = session_hash;
            e[1] = str;
            e[2] = ext;
            c = this.Invoke(q, e);
            return ((string)(c[0]));
        }
        
        /// <summary>
        /// Begins Page_Dump2 with three slots in the same order as the blocking form.
        /// </summary>
        public System.IAsyncResult BeginPage_Dump2(string session_hash, string str, string ext, System.AsyncCallback callback, object asyncState) {
            string n = "Page_Dump2";
            object[] c = new object[3];
            c[0] = session_hash;
            c[1] = str;
            c[2] = ext;
            return this.BeginInvoke(n, c, callback, asyncState);
        }

        public string EndPage_Dump2(System.IAsyncResult asyncResult) {
            object[] c = this.EndInvoke(asyncResult);
            return ((string)(c[0]));
        }
        
        /// <summary>
        /// Takes only the session hash and returns one string, not an array, so any splitting into
        /// separate links is left to the caller.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://bridge3.belrifen.com/Get_Page_Links2", RequestNamespace="https://bridge3.belrifen.com/", ResponseNamespace="https://bridge3.belrifen.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Get_Page_Links2(string session_hash) {
            string q = "Get_Page_Links2";
            object[] c;
            object[] e = new object[1];
            e[0] = session_hash;
            c = this.Invoke(q, e);
            return ((string)(c[0]));
        }
        
        /// <summary>
        /// The asynchronous start sends the session hash in slot 0 alone.
        /// </summary>
        public System.IAsyncResult BeginGet_Page_Links2(string session_hash, System.AsyncCallback callback, object asyncState) {
            string n = "Get_Page_Links2";
            object[] c = new object[1];
            c[0] = session_hash;
            return this.BeginInvoke(n, c, callback, asyncState);
        }

        public string EndGet_Page_Links2(System.IAsyncResult asyncResult) {
            object[] c = this.EndInvoke(asyncResult);
            return ((string)(c[0]));
        }
        
        /// <summary>
        /// Another single-argument call returning one string. A large reply is held in memory as a
        /// whole before this method returns it.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://bridge3.belrifen.com/Get_Catalog", RequestNamespace="https://bridge3.belrifen.com/", ResponseNamespace="https://bridge3.belrifen.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Get_Catalog(string session_hash) {
            string q = "Get_Catalog";
            object[] c;
            object[] e = new object[1];
            e[0] = session_hash;
            c = this.Invoke(q, e);
            return ((string)(c[0]));
        }
        
        /// <summary>
        /// Useful when the reply is large: the caller's thread is free while the response
        /// downloads, and EndGet_Catalog returns the full string.
        /// </summary>
        public System.IAsyncResult BeginGet_Catalog(string session_hash, System.AsyncCallback callback, object asyncState) {
            string n = "Get_Catalog";
            object[] c = new object[1];
            c[0] = session_hash;
            return this.BeginInvoke(n, c, callback, asyncState);
        }

        public string EndGet_Catalog(System.IAsyncResult asyncResult) {
            object[] c = this.EndInvoke(asyncResult);
            return ((string)(c[0]));
        }
        
        /// <summary>
        /// Sends a session hash and a code string and returns the resolved string. Because the code
        /// travels as text, leading zeros in a barcode number survive, which would not be true if
        /// it were sent as an integer.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://bridge3.belrifen.com/Resolve_UPC_Or_Ean_To_ASIN", RequestNamespace="https://bridge3.belrifen.com/", ResponseNamespace="https://bridge3.belrifen.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Resolve_UPC_Or_Ean_To_ASIN(string session_hash, string code) {
            string q = "Resolve_UPC_Or_Ean_To_ASIN";
            object[] c;
            object[] e = new object[2];
            e[0] = session_hash;
            e[1] = code;
            c = this.Invoke(q, e);
            return ((string)(c[0]));
        }
        
        /// <summary>
        /// The asynchronous form places the code in slot 1, after the session hash.
        /// </summary>
        public System.IAsyncResult BeginResolve_UPC_Or_Ean_To_ASIN(string session_hash, string code, System.AsyncCallback callback, object asyncState) {
            string n = "Resolve_UPC_Or_Ean_To_ASIN";
            object[] c = new object[2];
            c[0] = session_hash;
            c[1] = code;
            return this.BeginInvoke(n, c, callback, asyncState);
        }

        public string EndResolve_UPC_Or_Ean_To_ASIN(System.IAsyncResult asyncResult) {
            object[] c = this.EndInvoke(asyncResult);
            return ((string)(c[0]));
        }
        
        /// <summary>
        /// Sends seven strings, two keys first and then five credential values, and returns one
        /// string. The five credential values are in the same order that Decrypt_User_Credentials
        /// hands back in its result slots 0 to 4.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://bridge3.belrifen.com/Encrypt_User_Credentials", RequestNamespace="https://bridge3.belrifen.com/", ResponseNamespace="https://bridge3.belrifen.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Encrypt_User_Credentials(string security_key1, string security_key2, string user_name, string user_pass, string amazon_email, string amazon_password, string amazon_seller_id) {
            string q = "Encrypt_User_Credentials";
            object[] c;
            // Seven slots: 0 and 1 hold the two key strings, 2 to 6 hold the credential fields in
            // declaration order.
            object[] e = new object[7];
            e[0] = security_key1;
            e[1] = security_key2;
            e[2] = user_name;
            e[3] = user_pass;
            e[4] = amazon_email;
            e[5] = amazon_password;
            e[6] = amazon_seller_id;
            c = this.Invoke(q, e);
            return ((string)(c[0]));
        }
        
        /// <summary>
        /// The asynchronous start needs all seven strings up front, followed by the callback and
        /// state.
        /// </summary>
        public System.IAsyncResult BeginEncrypt_User_Credentials(string security_key1, string security_key2, string user_name, string user_pass, string amazon_email, string amazon_password, string amazon_seller_id, System.AsyncCallback callback, object asyncState) {
            string n = "Encrypt_User_Credentials";
            object[] c = new object[7];
            c[0] = security_key1;
            c[1] = security_key2;
            c[2] = user_name;
            c[3] = user_pass;
            c[4] = amazon_email;
            c[5] = amazon_password;
            c[6] = amazon_seller_id;
            return this.BeginInvoke(n, c, callback, asyncState);
        }

        /// <summary>
        /// Returns the single string result of the finished call from slot 0.
        /// </summary>
        public string EndEncrypt_User_Credentials(System.IAsyncResult asyncResult) {
            object[] c = this.EndInvoke(asyncResult);
            return ((string)(c[0]));
        }
        
        /// <summary>
        /// Uses ref parameters: the current values of the five ref strings are sent too, in request
        /// slots 3 to 7 after the two keys and the message, and are then overwritten with what the
        /// server returns. Because the method is void, the result array holds only those five
        /// values, so c[0] here is user_name rather than a return value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://bridge3.belrifen.com/Decrypt_User_Credentials", RequestNamespace="https://bridge3.belrifen.com/", ResponseNamespace="https://bridge3.belrifen.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Decrypt_User_Credentials(string security_key1, string security_key2, string message, ref string user_name, ref string user_pass, ref string amazon_email, ref string amazon_password, ref string amazon_seller_id) {
            string q = "Decrypt_User_Credentials";
            object[] c;
            // Eight outgoing slots, because ref parameters count as inputs; out parameters would
            // not be sent at all.
            object[] e = new object[8];
            e[0] = security_key1;
            e[1] = security_key2;
            e[2] = message;
            e[3] = user_name;
            e[4] = user_pass;
            e[5] = amazon_email;
            e[6] = amazon_password;
            e[7] = amazon_seller_id;
            c = this.Invoke(q, e);
            // Worked mapping: the response array has five slots, and c[0] to c[4] land in
            // user_name, user_pass and the remaining three ref strings in declaration order. A
            // value the server leaves null overwrites the caller's variable with null.
            user_name = ((string)(c[0]));
            user_pass = ((string)(c[1]));
            amazon_email = ((string)(c[2]));
            amazon_password = ((string)(c[3]));
            amazon_seller_id = ((string)(c[4]));
        }
        
        /// <summary>
        /// Takes the five credential values by value instead of by ref, because the call has not
        /// finished when this returns. The updated values come back through the out parameters of
        /// the End method.
        /// </summary>
        public System.IAsyncResult BeginDecrypt_User_Credentials(string security_key1, string security_key2, string message, string user_name, string user_pass, string amazon_email, string amazon_password, string amazon_seller_id, System.AsyncCallback callback, object asyncState) {
            string n = "Decrypt_User_Credentials";
            object[] c = new object[8];
            c[0] = security_key1;
            c[1] = security_key2;
            c[2] = message;
            c[3] = user_name;
            c[4] = user_pass;
            c[5] = amazon_email;
            c[6] = amazon_password;
            c[7] = amazon_seller_id;
            return this.BeginInvoke(n, c, callback, asyncState);
        }

        /// <summary>
        /// Out parameters replace the ref parameters of the blocking form and are assigned from
        /// result slots 0 to 4 in the same order. Every out is set before returning, as C#
        /// requires.
        /// </summary>
        public void EndDecrypt_User_Credentials(System.IAsyncResult asyncResult, out string user_name, out string user_pass, out string amazon_email, out string amazon_password, out string amazon_seller_id) {
            object[] c = this.EndInvoke(asyncResult);
            user_name = ((string)(c[0]));
            user_pass = ((string)(c[1]));
            amazon_email = ((string)(c[2]));
            amazon_password = ((string)(c[3]));
            amazon_seller_id = ((string)(c[4]));
        }
        
        /// <summary>
        /// The same ref pattern on a smaller scale: three request slots, device_id plus the two ref
        /// strings, and a two-slot result that overwrites user_name and user_pass. C# requires both
        /// variables to be initialized before the call, even though their values are replaced.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://bridge3.belrifen.com/Get_User_Credentials_By_Device_ID", RequestNamespace="https://bridge3.belrifen.com/", ResponseNamespace="https://bridge3.belrifen.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Get_User_Credentials_By_Device_ID(string device_id, ref string user_name, ref string user_pass) {
            string q = "Get_User_Credentials_By_Device_ID";
            object[] c;
            object[] e = new object[3];
            e[0] = device_id;
            e[1] = user_name;
            e[2] = user_pass;
            // No session hash is sent; the device id in slot 0 is the only key this call supplies
            // besides the two ref values.
            c = this.Invoke(q, e);
            user_name = ((string)(c[0]));
            user_pass = ((string)(c[1]));
        }
        
        /// <summary>
        /// The asynchronous start passes the two credential strings by value in slots 1 and 2; the
        /// new values come from EndGet_User_Credentials_By_Device_ID.
        /// </summary>
        public System.IAsyncResult BeginGet_User_Credentials_By_Device_ID(string device_id, string user_name, string user_pass, System.AsyncCallback callback, object asyncState) {
            string n = "Get_User_Credentials_By_Device_ID";
            object[] c = new object[3];
            c[0] = device_id;
            c[1] = user_name;
            c[2] = user_pass;
            return this.BeginInvoke(n, c, callback, asyncState);
        }

        /// <summary>
        /// Reads user_name from slot 0 and user_pass from slot 1, since the void operation has no
        /// return value ahead of them.
        /// </summary>
        public void EndGet_User_Credentials_By_Device_ID(System.IAsyncResult asyncResult, out string user_name, out string user_pass) {
            object[] c = this.EndInvoke(asyncResult);
            user_name = ((string)(c[0]));
            user_pass = ((string)(c[1]));
        }
        
        /// <summary>
        /// Sends a session hash and a device id and returns a string. The meaning of that string is
        /// defined by the server, and nothing here checks it.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://bridge3.belrifen.com/Register_Device", RequestNamespace="https://bridge3.belrifen.com/", ResponseNamespace="https://bridge3.belrifen.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Register_Device(string session_hash, string device_id) {
            string q = "Register_Device";
            object[] c;
            object[] e = new object[2];
            e[0] = session_hash;
            e[1] = device_id;
            c = this.Invoke(q, e);
            return ((string)(c[0]));
        }
        
        public System.IAsyncResult BeginRegister_Device(string session_hash, string device_id, System.AsyncCallback callback, object asyncState) {
            string n = "Register_Device";
            object[] c = new object[2];
            c[0] = session_hash;
            c[1] = device_id;
            return this.BeginInvoke(n, c, callback, asyncState);
        }

        public string EndRegister_Device(System.IAsyncResult asyncResult) {
            object[] c = this.EndInvoke(asyncResult);
            return ((string)(c[0]));
        }
        
        /// <summary>
        /// Extends Register_Device with device_type and software_version, placed in slots 2 and 3
        /// after the session hash and device id.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://bridge3.belrifen.com/Register_Device2", RequestNamespace="https://bridge3.belrifen.com/", ResponseNamespace="https://bridge3.belrifen.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Register_Device2(string session_hash, string device_id, string device_type, string software_version) {
            string q = "Register_Device2";
            object[] c;
            object[] e = new object[4];
            e[0] = session_hash;
            e[1] = device_id;
            e[2] = device_type;
            e[3] = software_version;
            c = this.Invoke(q, e);
            return ((string)(c[0]));
        }
        
        /// <summary>
        /// Asynchronous registration with the same four slots as the blocking form.
        /// </summary>
        public System.IAsyncResult BeginRegister_Device2(string session_hash, string device_id, string device_type, string software_version, System.AsyncCallback callback, object asyncState) {
            string n = "Register_Device2";
            object[] c = new object[4];
            c[0] = session_hash;
            c[1] = device_id;
            c[2] = device_type;
            c[3] = software_version;
            return this.BeginInvoke(n, c, callback, asyncState);
        }

        public string EndRegister_Device2(System.IAsyncResult asyncResult) {
            object[] c = this.EndInvoke(asyncResult);
            return ((string)(c[0]));
        }
        
        /// <summary>
        /// Keyed by device_id alone, without a session hash, and returns the key as a string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://bridge3.belrifen.com/Get_Security_Key", RequestNamespace="https://bridge3.belrifen.com/", ResponseNamespace="https://bridge3.belrifen.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Get_Security_Key(string device_id) {
            string q = "Get_Security_Key";
            object[] c;
            object[] e = new object[1];
            e[0] = device_id;
            c = this.Invoke(q, e);
            return ((string)(c[0]));
        }
        
        public System.IAsyncResult BeginGet_Security_Key(string device_id, System.AsyncCallback callback, object asyncState) {
            string n = "Get_Security_Key";
            object[] c = new object[1];
            c[0] = device_id;
            return this.BeginInvoke(n, c, callback, asyncState);
        }

        public string EndGet_Security_Key(System.IAsyncResult asyncResult) {
            object[] c = this.EndInvoke(asyncResult);
            return ((string)(c[0]));
        }
        
        /// <summary>
        /// Identical inputs and output to Get_Security_Key. Only the action differs, so the caller
        /// must pick the one the server expects.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://bridge3.belrifen.com/Get_Security_Key2", RequestNamespace="https://bridge3.belrifen.com/", ResponseNamespace="https://bridge3.belrifen.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Get_Security_Key2(string device_id) {
            string q = "Get_Security_Key2";
            object[] c;
            object[] e = new object[1];
            e[0] = device_id;
            c = this.Invoke(q, e);
            return ((string)(c[0]));
        }
        
        /// <summary>
        /// Asynchronous start of Get_Security_Key2 with the device id in slot 0.
        /// </summary>
        public System.IAsyncResult BeginGet_Security_Key2(string device_id, System.AsyncCallback callback, object asyncState) {
            string n = "Get_Security_Key2";
            object[] c = new object[1];
            c[0] = device_id;
            return this.BeginInvoke(n, c, callback, asyncState);
        }

        public string EndGet_Security_Key2(System.IAsyncResult asyncResult) {
            object[] c = this.EndInvoke(asyncResult);
            return ((string)(c[0]));
        }
        
        /// <summary>
        /// One of the few operations whose first argument is user_name rather than a session hash.
        /// It is void, so success shows only as the absence of an exception.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://bridge3.belrifen.com/Write_Down_Client_Device_Action_History", RequestNamespace="https://bridge3.belrifen.com/", ResponseNamespace="https://bridge3.belrifen.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Write_Down_Client_Device_Action_History(string user_name, string message) {
            string n = "Write_Down_Client_Device_Action_History";
            object[] c = new object[2];
            c[0] = user_name;
            c[1] = message;
            this.Invoke(n, c);
        }
        
        /// <summary>
        /// Useful for logging without delaying the caller, but a failure is noticed only if
        /// EndWrite_Down_Client_Device_Action_History is eventually called.
        /// </summary>
        public System.IAsyncResult BeginWrite_Down_Client_Device_Action_History(string user_name, string message, System.AsyncCallback callback, object asyncState) {
            string n = "Write_Down_Client_Device_Action_History";
            object[] c = new object[2];
            c[0] = user_name;
            c[1] = message;
            return this.BeginInvoke(n, c, callback, asyncState);
        }

        public void EndWrite_Down_Client_Device_Action_History(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Void operation taking a session hash and request id. The blocking form waits for the
        /// whole server-side call to return, so a long operation can run into the Timeout property.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://bridge3.belrifen.com/Generate_DB_Files", RequestNamespace="https://bridge3.belrifen.com/", ResponseNamespace="https://bridge3.belrifen.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Generate_DB_Files(string session_hash, string request_id) {
            string n = "Generate_DB_Files";
            object[] c = new object[2];
            c[0] = session_hash;
            c[1] = request_id;
            this.Invoke(n, c);
        }
        
        /// <summary>
        /// Starts the generation request and returns at once; completion and any fault are reported
        /// through EndGenerate_DB_Files.
        /// </summary>
        public System.IAsyncResult BeginGenerate_DB_Files(string session_hash, string request_id, System.AsyncCallback callback, object asyncState) {
            string n = "Generate_DB_Files";
            object[] c = new object[2];
            c[0] = session_hash;
            c[1] = request_id;
            return this.BeginInvoke(n, c, callback, asyncState);
        }

        public void EndGenerate_DB_Files(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Same two-string signature as Generate_DB_Files; only the SOAPAction and element name
        /// tell the server which variant to run.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://bridge3.belrifen.com/Generate_DB_Files2", RequestNamespace="https://bridge3.belrifen.com/", ResponseNamespace="https://bridge3.belrifen.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Generate_DB_Files2(string session_hash, string request_id) {
            string n = "Generate_DB_Files2";
            object[] c = new object[2];
            c[0] = session_hash;
            c[1] = request_id;
            this.Invoke(n, c);
        }
        
        public System.IAsyncResult BeginGenerate_DB_Files2(string session_hash, string request_id, System.AsyncCallback callback, object asyncState) {
            string n = "Generate_DB_Files2";
            object[] c = new object[2];
            c[0] = session_hash;
            c[1] = request_id;
            return this.BeginInvoke(n, c, callback, asyncState);
        }

        public void EndGenerate_DB_Files2(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// The third slot is a bool, boxed and written as true or false. The second parameter is
        /// named _request_id with a leading underscore, and because element names follow parameter
        /// names, the server receives an element of that exact name; renaming it to request_id
        /// would change the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://bridge3.belrifen.com/Generate_DB_Files3", RequestNamespace="https://bridge3.belrifen.com/", ResponseNamespace="https://bridge3.belrifen.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Generate_DB_Files3(string session_hash, string _request_id, bool include_everything) {
            string n = "Generate_DB_Files3";
            object[] c = new object[3];
            c[0] = session_hash;
            c[1] = _request_id;
            c[2] = include_everything;
            this.Invoke(n, c);
        }
        
        /// <summary>
        /// The asynchronous form keeps the underscore name and the bool in slot 2, so the wire
        /// shape matches the blocking call.
        /// </summary>
        public System.IAsyncResult BeginGenerate_DB_Files3(string session_hash, string _request_id, bool include_everything, System.AsyncCallback callback, object asyncState) {
            string n = "Generate_DB_Files3";
            object[] c = new object[3];
            c[0] = session_hash;
            c[1] = _request_id;
            c[2] = include_everything;
            return this.BeginInvoke(n, c, callback, asyncState);
        }

        public void EndGenerate_DB_Files3(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// A fourth variant with the same two inputs as the first, distinguished only by its
        /// action.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://bridge3.belrifen.com/Generate_DB_Files4", RequestNamespace="https://bridge3.belrifen.com/", ResponseNamespace="https://bridge3.belrifen.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Generate_DB_Files4(string session_hash, string request_id) {
            string n = "Generate_DB_Files4";
            object[] c = new object[2];
            c[0] = session_hash;
            c[1] = request_id;
            this.Invoke(n, c);
        }
        
        public System.IAsyncResult BeginGenerate_DB_Files4(string session_hash, string request_id, System.AsyncCallback callback, object asyncState) {
            string n = "Generate_DB_Files4";
            object[] c = new object[2];
            c[0] = session_hash;
            c[1] = request_id;
            return this.BeginInvoke(n, c, callback, asyncState);
        }

        public void EndGenerate_DB_Files4(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Adds device_id as a third string after the session hash and request id.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://bridge3.belrifen.com/Generate_DB_Files5", RequestNamespace="https://bridge3.belrifen.com/", ResponseNamespace="https://bridge3.belrifen.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Generate_DB_Files5(string session_hash, string request_id, string device_id) {
            string n = "Generate_DB_Files5";
            object[] c = new object[3];
            c[0] = session_hash;
            c[1] = request_id;
            c[2] = device_id;
            this.Invoke(n, c);
        }
        
        public System.IAsyncResult BeginGenerate_DB_Files5(string session_hash, string request_id, string device_id, System.AsyncCallback callback, object asyncState) {
            string n = "Generate_DB_Files5";
            object[] c = new object[3];
            c[0] = session_hash;
            c[1] = request_id;
            c[2] = device_id;
            return this.BeginInvoke(n, c, callback, asyncState);
        }

        public void EndGenerate_DB_Files5(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// The order here is session_hash, market_type, request_id, compression_type. Unlike the
        /// other variants, request_id sits in slot 2, so code moving to this version must not reuse
        /// the older slot positions.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://bridge3.belrifen.com/Generate_DB_Files6", RequestNamespace="https://bridge3.belrifen.com/", ResponseNamespace="https://bridge3.belrifen.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Generate_DB_Files6(string session_hash, string market_type, string request_id, string compression_type) {
            string n = "Generate_DB_Files6";
            object[] c = new object[4];
            c[0] = session_hash;
            c[1] = market_type;
            c[2] = request_id;
            c[3] = compression_type;
            this.Invoke(n, c);
        }
        
        /// <summary>
        /// The asynchronous form repeats the same four-slot order, with market_type before
        /// request_id.
        /// </summary>
        public System.IAsyncResult BeginGenerate_DB_Files6(string session_hash, string market_type, string request_id, string compression_type, System.AsyncCallback callback, object asyncState) {
            string n = "Generate_DB_Files6";
            object[] c = new object[4];
            c[0] = session_hash;
            c[1] = market_type;
            c[2] = request_id;
            c[3] = compression_type;
            return this.BeginInvoke(n, c, callback, asyncState);
        }

        public void EndGenerate_DB_Files6(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Void call with session hash and request id; it returns only once the server has
        /// answered.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://bridge3.belrifen.com/Compress_DB_Files", RequestNamespace="https://bridge3.belrifen.com/", ResponseNamespace="https://bridge3.belrifen.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Compress_DB_Files(string session_hash, string request_id) {
            string n = "Compress_DB_Files";
            object[] c = new object[2];
            c[0] = session_hash;
            c[1] = request_id;
            this.Invoke(n, c);
        }
        
        /// <summary>
        /// Asynchronous compression request; any error is rethrown by EndCompress_DB_Files.
        /// </summary>
        public System.IAsyncResult BeginCompress_DB_Files(string session_hash, string request_id, System.AsyncCallback callback, object asyncState) {
            string n = "Compress_DB_Files";
            object[] c = new object[2];
            c[0] = session_hash;
            c[1] = request_id;
            return this.BeginInvoke(n, c, callback, asyncState);
        }

        public void EndCompress_DB_Files(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Sends the whole buffer string in one request body, so its length directly drives request
        /// size and the time the call can take against Timeout. Nothing here splits it into chunks.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://bridge3.belrifen.com/Upload_History_File", RequestNamespace="https://bridge3.belrifen.com/", ResponseNamespace="https://bridge3.belrifen.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Upload_History_File(string session_hash, string request_id, string buffer) {
            string n = "Upload_History_File";
            object[] c = new object[3];
            c[0] = session_hash;
            c[1] = request_id;
            c[2] = buffer;
            this.Invoke(n, c);
        }
        
        public System.IAsyncResult BeginUpload_History_File(string session_hash, string request_id, string buffer, System.AsyncCallback callback, object asyncState) {
            string n = "Upload_History_File";
            object[] c = new object[3];
            c[0] = session_hash;
            c[1] = request_id;
            c[2] = buffer;
            return this.BeginInvoke(n, c, callback, asyncState);
        }

        public void EndUpload_History_File(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Like Upload_History_File, but with a file_name string between the request id and the
        /// buffer. Slot 2 is the name and slot 3 the content, and swapping them would still
        /// compile.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://bridge3.belrifen.com/Upload_File", RequestNamespace="https://bridge3.belrifen.com/", ResponseNamespace="https://bridge3.belrifen.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Upload_File(string session_hash, string request_id, string file_name, string buffer) {
            string n = "Upload_File";
            object[] c = new object[4];
            c[0] = session_hash;
            c[1] = request_id;
            c[2] = file_name;
            c[3] = buffer;
            this.Invoke(n, c);
        }
        
        /// <summary>
        /// The asynchronous upload holds the full buffer in its argument array until the request
        /// has been written.
        /// </summary>
        public System.IAsyncResult BeginUpload_File(string session_hash, string request_id, string file_name, string buffer, System.AsyncCallback callback, object asyncState) {
            string n = "Upload_File";
            object[] c = new object[4];
            c[0] = session_hash;
            c[1] = request_id;
            c[2] = file_name;
            c[3] = buffer;
            return this.BeginInvoke(n, c, callback, asyncState);
        }

        public void EndUpload_File(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Sends twenty strings, packed in declaration order into slots 0 to 19, and returns a
        /// bool. With this many positional parameters of one type, the compiler cannot catch two
        /// swapped arguments; named arguments at the call site help keep them straight.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://bridge3.belrifen.com/Add_Client_Account", RequestNamespace="https://bridge3.belrifen.com/", ResponseNamespace="https://bridge3.belrifen.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Add_Client_Account(string session_hash, string user_name, string user_password, string first_name, string last_name, string user_email, string user_address_line1, string user_address_line2, string user_address_city, string user_address_state, string user_address_zip, string user_address_country, string user_phone_number, string coupon_code, string referrer_email, string account_type, string pda, string pdaOther, string scanner, string scannerOther) {
            string q = "Add_Client_Account";
            object[] c;
            // Worked mapping: slot 5 carries user_email, slots 6 to 12 the two address lines,
            // city, state, zip, country and phone, slots 13 to 15 the coupon code, referrer email
            // and account type, and slots 16 to 19 pda, pdaOther, scanner and scannerOther.
            object[] e = new object[20];
            e[0] = session_hash;
            e[1] = user_name;
            e[2] = user_password;
            e[3] = first_name;
            e[4] = last_name;
            e[5] = user_email;
            e[6] = user_address_line1;
            e[7] = user_address_line2;
            e[8] = user_address_city;
            e[9] = user_address_state;
            e[10] = user_address_zip;
            e[11] = user_address_country;
            e[12] = user_phone_number;
            e[13] = coupon_code;
            e[14] = referrer_email;
            e[15] = account_type;
            e[16] = pda;
            e[17] = pdaOther;
            e[18] = scanner;
            e[19] = scannerOther;
            c = this.Invoke(q, e);
            return ((bool)(c[0]));
        }
        
        /// <summary>
        /// The asynchronous form takes the same twenty strings before the callback and state and
        /// fills the same twenty slots.
        /// </summary>
        public System.IAsyncResult BeginAdd_Client_Account(string session_hash, string user_name, string user_password, string first_name, string last_name, string user_email, string user_address_line1, string user_address_line2, string user_address_city, string user_address_state, string user_address_zip, string user_address_country, string user_phone_number, string coupon_code, string referrer_email, string account_type, string pda, string pdaOther, string scanner, string scannerOther, System.AsyncCallback callback, object asyncState) {
            string n = "Add_Client_Account";
            object[] c = new object[20];
            c[0] = session_hash;
            c[1] = user_name;
            c[2] = user_password;
            c[3] = first_name;
            c[4] = last_name;
            c[5] = user_email;
            c[6] = user_address_line1;
            c[7] = user_address_line2;
            c[8] = user_address_city;
            c[9] = user_address_state;
            c[10] = user_address_zip;
            c[11] = user_address_country;
            c[12] = user_phone_number;
            c[13] = coupon_code;
            c[14] = referrer_email;
            c[15] = account_type;
            c[16] = pda;
            c[17] = pdaOther;
            c[18] = scanner;
            c[19] = scannerOther;
            return this.BeginInvoke(n, c, callback, asyncState);
        }

        /// <summary>
        /// Unboxes the bool result of the account creation; a fault from the server surfaces here
        /// as an exception.
        /// </summary>
        public bool EndAdd_Client_Account(System.IAsyncResult asyncResult) {
            object[] c = this.EndInvoke(asyncResult);
            return ((bool)(c[0]));
        }
        
        /// <summary>
        /// Two strings in, a bool out; the user name in slot 1 selects the account on the server
        /// side.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://bridge3.belrifen.com/Delete_Client_Account", RequestNamespace="https://bridge3.belrifen.com/", ResponseNamespace="https://bridge3.belrifen.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Delete_Client_Account(string session_hash, string user_name) {
            string q = "Delete_Client_Account";
            object[] c;
            object[] e = new object[2];
            e[0] = session_hash;
            e[1] = user_name;
            c = this.Invoke(q, e);
            return ((bool)(c[0]));
        }
        
        public System.IAsyncResult BeginDelete_Client_Account(string session_hash, string user_name, System.AsyncCallback callback, object asyncState) {
            string n = "Delete_Client_Account";
            object[] c = new object[2];
            c[0] = session_hash;
            c[1] = user_name;
            return this.BeginInvoke(n, c, callback, asyncState);
        }

        public bool EndDelete_Client_Account(System.IAsyncResult asyncResult) {
            object[] c = this.EndInvoke(asyncResult);
            return ((bool)(c[0]));
        }
        
        /// <summary>
        /// Fourteen strings. Compared with Add_Client_Account, it leaves out the password, account
        /// type and the pda and scanner fields, and names the name fields fname and lname, which
        /// also become the wire element names.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://bridge3.belrifen.com/Update_Client_Account", RequestNamespace="https://bridge3.belrifen.com/", ResponseNamespace="https://bridge3.belrifen.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Update_Client_Account(string session_hash, string user_name, string fname, string lname, string user_email, string user_address_line1, string user_address_line2, string user_address_city, string user_address_state, string user_address_zip, string user_address_country, string user_phone_number, string coupon_code, string referrer_email) {
            string q = "Update_Client_Account";
            object[] c;
            // Worked mapping: slot 4 is user_email, slots 5 to 11 the address and phone fields in
            // the same relative order as in Add_Client_Account, and slots 12 and 13 the coupon
            // code and referrer email.
            object[] e = new object[14];
            e[0] = session_hash;
            e[1] = user_name;
            e[2] = fname;
            e[3] = lname;
            e[4] = user_email;
            e[5] = user_address_line1;
            e[6] = user_address_line2;
            e[7] = user_address_city;
            e[8] = user_address_state;
            e[9] = user_address_zip;
            e[10] = user_address_country;
            e[11] = user_phone_number;
            e[12] = coupon_code;
            e[13] = referrer_email;
            c = this.Invoke(q, e);
            return ((bool)(c[0]));
        }
        
        /// <summary>
        /// The asynchronous form carries the same fourteen slots in the same order.
        /// </summary>
        public System.IAsyncResult BeginUpdate_Client_Account(string session_hash, string user_name, string fname, string lname, string user_email, string user_address_line1, string user_address_line2, string user_address_city, string user_address_state, string user_address_zip, string user_address_country, string user_phone_number, string coupon_code, string referrer_email, System.AsyncCallback callback, object asyncState) {
            string n = "Update_Client_Account";
            object[] c = new object[14];
            c[0] = session_hash;
            c[1] = user_name;
            c[2] = fname;
            c[3] = lname;
            c[4] = user_email;
            c[5] = user_address_line1;
            c[6] = user_address_line2;
            c[7] = user_address_city;
            c[8] = user_address_state;
            c[9] = user_address_zip;
            c[10] = user_address_country;
            c[11] = user_phone_number;
            c[12] = coupon_code;
            c[13] = referrer_email;
            return this.BeginInvoke(n, c, callback, asyncState);
        }

        public bool EndUpdate_Client_Account(System.IAsyncResult asyncResult) {
            object[] c = this.EndInvoke(asyncResult);
            return ((bool)(c[0]));
        }
        
        /// <summary>
        /// Four strings, with account_type and account_status as free text in slots 2 and 3; no set
        /// of allowed values is enforced here.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://bridge3.belrifen.com/Update_Client_Account_Type_And_Status", RequestNamespace="https://bridge3.belrifen.com/", ResponseNamespace="https://bridge3.belrifen.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Update_Client_Account_Type_And_Status(string session_hash, string user_name, string account_type, string account_status) {
            string q = "Update_Client_Account_Type_And_Status";
            object[] c;
            object[] e = new object[4];
            e[0] = session_hash;
            e[1] = user_name;
            e[2] = account_type;
            e[3] = account_status;
            c = this.Invoke(q, e);
            return ((bool)(c[0]));
        }
        
        /// <summary>
        /// Asynchronous form of the type and status update; its bool result is read by the End
        /// method.
        /// </summary>
        public System.IAsyncResult BeginUpdate_Client_Account_Type_And_Status(string session_hash, string user_name, string account_type, string account_status, System.AsyncCallback callback, object asyncState) {
            string n = "Update_Client_Account_Type_And_Status";
            object[] c = new object[4];
            c[0] = session_hash;
            c[1] = user_name;
            c[2] = account_type;
            c[3] = account_status;
            return this.BeginInvoke(n, c, callback, asyncState);
        }

        public bool EndUpdate_Client_Account_Type_And_Status(System.IAsyncResult asyncResult) {
            object[] c = this.EndInvoke(asyncResult);
            return ((bool)(c[0]));
        }
        
        /// <summary>
        /// Sends a bool in slot 2, boxed and written as true or false, and unboxes a bool result.
        /// The two flags are unrelated: the input is the value to store, the output is the server's
        /// reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://bridge3.belrifen.com/Update_Client_Account_Email_Verified", RequestNamespace="https://bridge3.belrifen.com/", ResponseNamespace="https://bridge3.belrifen.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Update_Client_Account_Email_Verified(string session_hash, string user_name, bool email_verified) {
            string q = "Update_Client_Account_Email_Verified";
            object[] c;
            object[] e = new object[3];
            e[0] = session_hash;
            e[1] = user_name;
            e[2] = email_verified;
            c = this.Invoke(q, e);
            return ((bool)(c[0]));
        }
        
        /// <summary>
        /// The asynchronous start boxes email_verified into slot 2, as the blocking form does.
        /// </summary>
        public System.IAsyncResult BeginUpdate_Client_Account_Email_Verified(string session_hash, string user_name, bool email_verified, System.AsyncCallback callback, object asyncState) {
            string n = "Update_Client_Account_Email_Verified";
            object[] c = new object[3];
            c[0] = session_hash;
            c[1] = user_name;
            c[2] = email_verified;
            return this.BeginInvoke(n, c, callback, asyncState);
        }

        public bool EndUpdate_Client_Account_Email_Verified(System.IAsyncResult asyncResult) {
            object[] c = this.EndInvoke(asyncResult);
            return ((bool)(c[0]));
        }
        
        /// <summary>
        /// Void call with a session hash and request id; like the other history-file operations, it
        /// reports failure only by exception.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://bridge3.belrifen.com/Process_History_File", RequestNamespace="https://bridge3.belrifen.com/", ResponseNamespace="https://bridge3.belrifen.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Process_History_File(string session_hash, string request_id) {
            string n = "Process_History_File";
            object[] c = new object[2];
            c[0] = session_hash;
            c[1] = request_id;
            this.Invoke(n, c);
        }
        
        public System.IAsyncResult BeginProcess_History_File(string session_hash, string request_id, System.AsyncCallback callback, object asyncState) {
            string n = "Process_History_File";
            object[] c = new object[2];
            c[0] = session_hash;
            c[1] = request_id;
            return this.BeginInvoke(n, c, callback, asyncState);
        }

        public void EndProcess_History_File(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Same inputs as Process_History_File, told apart only by action and element name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://bridge3.belrifen.com/Process_History_File2", RequestNamespace="https://bridge3.belrifen.com/", ResponseNamespace="https://bridge3.belrifen.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Process_History_File2(string session_hash, string request_id) {
            string n = "Process_History_File2";
            object[] c = new object[2];
            c[0] = session_hash;
            c[1] = request_id;
            this.Invoke(n, c);
        }
        
        public System.IAsyncResult BeginProcess_History_File2(string session_hash, string request_id, System.AsyncCallback callback, object asyncState) {
            string n = "Process_History_File2";
            object[] c = new object[2];
            c[0] = session_hash;
            c[1] = request_id;
            return this.BeginInvoke(n, c, callback, asyncState);
        }

        public void EndProcess_History_File2(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// A third variant with the same two-string signature; the caller's choice of method
        /// decides which one runs.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://bridge3.belrifen.com/Process_History_File3", RequestNamespace="https://bridge3.belrifen.com/", ResponseNamespace="https://bridge3.belrifen.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Process_History_File3(string session_hash, string request_id) {
            string n = "Process_History_File3";
            object[] c = new object[2];
            c[0] = session_hash;
            c[1] = request_id;
            this.Invoke(n, c);
        }
        
        public System.IAsyncResult BeginProcess_History_File3(string session_hash, string request_id, System.AsyncCallback callback, object asyncState) {
            string n = "Process_History_File3";
            object[] c = new object[2];
            c[0] = session_hash;
            c[1] = request_id;
            return this.BeginInvoke(n, c, callback, asyncState);
        }

        public void EndProcess_History_File3(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Takes no arguments and returns the stamp as text. Parsing it into a DateTime, and the
        /// format that parsing expects, is left to the caller.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://bridge3.belrifen.com/Get_Server_Date_Stamp", RequestNamespace="https://bridge3.belrifen.com/", ResponseNamespace="https://bridge3.belrifen.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Get_Server_Date_Stamp() {
            object[] c = this.Invoke("Get_Server_Date_Stamp", new object[0]);
            return ((string)(c[0]));
        }
        
        /// <summary>
        /// Asynchronous form with an empty argument array, as in the blocking call.
        /// </summary>
        public System.IAsyncResult BeginGet_Server_Date_Stamp(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Get_Server_Date_Stamp", new object[0], callback, asyncState);
        }

        public string EndGet_Server_Date_Stamp(System.IAsyncResult asyncResult) {
            object[] c = this.EndInvoke(asyncResult);
            return ((string)(c[0]));
        }
        
        /// <summary>
        /// Void call with session hash and request id, completed when the server returns without a
        /// fault.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://bridge3.belrifen.com/Finalize_DB_Download", RequestNamespace="https://bridge3.belrifen.com/", ResponseNamespace="https://bridge3.belrifen.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Finalize_DB_Download(string session_hash, string request_id) {
            string n = "Finalize_DB_Download";
            object[] c = new object[2];
            c[0] = session_hash;
            c[1] = request_id;
            this.Invoke(n, c);
        }
        
        public System.IAsyncResult BeginFinalize_DB_Download(string session_hash, string request_id, System.AsyncCallback callback, object asyncState) {
            string n = "Finalize_DB_Download";
            object[] c = new object[2];
            c[0] = session_hash;
            c[1] = request_id;
            return this.BeginInvoke(n, c, callback, asyncState);
        }

        public void EndFinalize_DB_Download(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Same signature as Finalize_DB_Download, differing only in action and element name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://bridge3.belrifen.com/Finalize_DB_Download2", RequestNamespace="https://bridge3.belrifen.com/", ResponseNamespace="https://bridge3.belrifen.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Finalize_DB_Download2(string session_hash, string request_id) {
            string n = "Finalize_DB_Download2";
            object[] c = new object[2];
            c[0] = session_hash;
            c[1] = request_id;
            this.Invoke(n, c);
        }
        
        public System.IAsyncResult BeginFinalize_DB_Download2(string session_hash, string request_id, System.AsyncCallback callback, object asyncState) {
            string n = "Finalize_DB_Download2";
            object[] c = new object[2];
            c[0] = session_hash;
            c[1] = request_id;
            return this.BeginInvoke(n, c, callback, asyncState);
        }

        public void EndFinalize_DB_Download2(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Returns a string array. The cast passes null through, so callers have to handle both a
        /// null reference and an empty array when nothing matches search_string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://bridge3.belrifen.com/Get_List_Of_DB_Request_Files", RequestNamespace="https://bridge3.belrifen.com/", ResponseNamespace="https://bridge3.belrifen.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] Get_List_Of_DB_Request_Files(string session_hash, string request_id, string search_string) {
            string q = "Get_List_Of_DB_Request_Files";
            object[] c;
            // Three slots: session hash, request id and the search string, which is sent as given
            // with no wildcard handling here.
            object[] e = new object[3];
            e[0] = session_hash;
            e[1] = request_id;
            e[2] = search_string;
            c = this.Invoke(q, e);
            return ((string[])(c[0]));
        }
        
        public System.IAsyncResult BeginGet_List_Of_DB_Request_Files(string session_hash, string request_id, string search_string, System.AsyncCallback callback, object asyncState) {
            string n = "Get_List_Of_DB_Request_Files";
            object[] c = new object[3];
            c[0] = session_hash;
            c[1] = request_id;
            c[2] = search_string;
            return this.BeginInvoke(n, c, callback, asyncState);
        }

        /// <summary>
        /// Applies the same array cast to slot 0, so a null result reaches the caller unchanged.
        /// </summary>
        public string[] EndGet_List_Of_DB_Request_Files(System.IAsyncResult asyncResult) {
            object[] c = this.EndInvoke(asyncResult);
            return ((string[])(c[0]));
        }
        
        /// <summary>
        /// Returns a 64-bit long unboxed from slot 0, so a value beyond int range, such as
        /// 3,000,000,000, arrives intact. Unboxing requires the slot to hold a boxed long, which
        /// the serializer provides because it reads the result using this method's declared return
        /// type.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://bridge3.belrifen.com/Get_Total_DB_Size", RequestNamespace="https://bridge3.belrifen.com/", ResponseNamespace="https://bridge3.belrifen.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long Get_Total_DB_Size(string session_hash, string request_id) {
            string q = "Get_Total_DB_Size";
            object[] c;
            object[] e = new object[2];
            e[0] = session_hash;
            e[1] = request_id;
            c = this.Invoke(q, e);
            return ((long)(c[0]));
        }
        
        public System.IAsyncResult BeginGet_Total_DB_Size(string session_hash, string request_id, System.AsyncCallback callback, object asyncState) {
            string n = "Get_Total_DB_Size";
            object[] c = new object[2];
            c[0] = session_hash;
            c[1] = request_id;
            return this.BeginInvoke(n, c, callback, asyncState);
        }

        public long EndGet_Total_DB_Size(System.IAsyncResult asyncResult) {
            object[] c = this.EndInvoke(asyncResult);
            return ((long)(c[0]));
        }
        
        /// <summary>
        /// Same inputs and long result as Get_Total_DB_Size; only the action differs.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://bridge3.belrifen.com/Get_Total_DB_Size2", RequestNamespace="https://bridge3.belrifen.com/", ResponseNamespace="https://bridge3.belrifen.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long Get_Total_DB_Size2(string session_hash, string request_id) {
            string q = "Get_Total_DB_Size2";
            object[] c;
            object[] e = new object[2];
            e[0] = session_hash;
            e[1] = request_id;
            c = this.Invoke(q, e);
            return ((long)(c[0]));
        }
        
        /// <summary>
        /// Asynchronous start of the second size query; EndGet_Total_DB_Size2 unboxes the long.
        /// </summary>
        public System.IAsyncResult BeginGet_Total_DB_Size2(string session_hash, string request_id, System.AsyncCallback callback, object asyncState) {
            string n = "Get_Total_DB_Size2";
            object[] c = new object[2];
            c[0] = session_hash;
            c[1] = request_id;
            return this.BeginInvoke(n, c, callback, asyncState);
        }

        public long EndGet_Total_DB_Size2(System.IAsyncResult asyncResult) {
            object[] c = this.EndInvoke(asyncResult);
            return ((long)(c[0]));
        }
        
        /// <summary>
        /// Returns an array of strings for the session. The element count is whatever the server
        /// sends, and a null array passes through the cast.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://bridge3.belrifen.com/Get_Latest_News", RequestNamespace="https://bridge3.belrifen.com/", ResponseNamespace="https://bridge3.belrifen.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] Get_Latest_News(string session_hash) {
            string q = "Get_Latest_News";
            object[] c;
            object[] e = new object[1];
            e[0] = session_hash;
            c = this.Invoke(q, e);
            return ((string[])(c[0]));
        }
        
        public System.IAsyncResult BeginGet_Latest_News(string session_hash, System.AsyncCallback callback, object asyncState) {
            string n = "Get_Latest_News";
            object[] c = new object[1];
            c[0] = session_hash;
            return this.BeginInvoke(n, c, callback, asyncState);
        }

        public string[] EndGet_Latest_News(System.IAsyncResult asyncResult) {
            object[] c = this.EndInvoke(asyncResult);
            return ((string[])(c[0]));
        }
        
        /// <summary>
        /// Same single input and string-array result as Get_Latest_News, under a different action.
        /// Nothing here pairs entries of the two arrays by index.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://bridge3.belrifen.com/Get_Latest_News_Full_Description", RequestNamespace="https://bridge3.belrifen.com/", ResponseNamespace="https://bridge3.belrifen.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] Get_Latest_News_Full_Description(string session_hash) {
            string q = "Get_Latest_News_Full_Description";
            object[] c;
            object[] e = new object[1];
            e[0] = session_hash;
            c = this.Invoke(q, e);
            return ((string[])(c[0]));
        }
        
        public System.IAsyncResult BeginGet_Latest_News_Full_Description(string session_hash, System.AsyncCallback callback, object asyncState) {
            string n = "Get_Latest_News_Full_Description";
            object[] c = new object[1];
            c[0] = session_hash;
            return this.BeginInvoke(n, c, callback, asyncState);
        }

        public string[] EndGet_Latest_News_Full_Description(System.IAsyncResult asyncResult) {
            object[] c = this.EndInvoke(asyncResult);
            return ((string[])(c[0]));
        }
        
        /// <summary>
        /// Returns a single string rather than an array, so any list it encodes has to be split by
        /// the caller.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://bridge3.belrifen.com/Get_All_Marketplace_Domain_IDs", RequestNamespace="https://bridge3.belrifen.com/", ResponseNamespace="https://bridge3.belrifen.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Get_All_Marketplace_Domain_IDs(string session_hash) {
            string q = "Get_All_Marketplace_Domain_IDs";
            object[] c;
            object[] e = new object[1];
            e[0] = session_hash;
            c = this.Invoke(q, e);
            return ((string)(c[0]));
        }
        
        public System.IAsyncResult BeginGet_All_Marketplace_Domain_IDs(string session_hash, System.AsyncCallback callback, object asyncState) {
            string n = "Get_All_Marketplace_Domain_IDs";
            object[] c = new object[1];
            c[0] = session_hash;
            return this.BeginInvoke(n, c, callback, asyncState);
        }

        public string EndGet_All_Marketplace_Domain_IDs(System.IAsyncResult asyncResult) {
            object[] c = this.EndInvoke(asyncResult);
            return ((string)(c[0]));
        }
        
        /// <summary>
        /// No arguments and no result; the call still waits for the server's reply and throws on a
        /// fault.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://bridge3.belrifen.com/Send_Mail", RequestNamespace="https://bridge3.belrifen.com/", ResponseNamespace="https://bridge3.belrifen.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Send_Mail() {
            this.Invoke("Send_Mail", new object[0]);
        }
        
        /// <summary>
        /// Asynchronous form with an empty argument array; EndSend_Mail only completes the call and
        /// reports errors.
        /// </summary>
        public System.IAsyncResult BeginSend_Mail(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Send_Mail", new object[0], callback, asyncState);
        }

        public void EndSend_Mail(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Two strings in and a bool out, with the user name in slot 1 after the session hash.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://bridge3.belrifen.com/Send_User_Password_In_Email", RequestNamespace="https://bridge3.belrifen.com/", ResponseNamespace="https://bridge3.belrifen.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Send_User_Password_In_Email(string session_hash, string username) {
            string q = "Send_User_Password_In_Email";
            object[] c;
            object[] e = new object[2];
            e[0] = session_hash;
            e[1] = username;
            c = this.Invoke(q, e);
            return ((bool)(c[0]));
        }
        
        public System.IAsyncResult BeginSend_User_Password_In_Email(string session_hash, string username, System.AsyncCallback callback, object asyncState) {
            string n = "Send_User_Password_In_Email";
            object[] c = new object[2];
            c[0] = session_hash;
            c[1] = username;
            return this.BeginInvoke(n, c, callback, asyncState);
        }

        public bool EndSend_User_Password_In_Email(System.IAsyncResult asyncResult) {
            object[] c = this.EndInvoke(asyncResult);
            return ((bool)(c[0]));
        }
        
        /// <summary>
        /// A single session-hash argument and a bool result, unboxed from slot 0 under the usual
        /// null rule.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://bridge3.belrifen.com/Is_User_Account_Active", RequestNamespace="https://bridge3.belrifen.com/", ResponseNamespace="https://bridge3.belrifen.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Is_User_Account_Active(string session_hash) {
            string q = "Is_User_Account_Active";
            object[] c;
            object[] e = new object[1];
            e[0] = session_hash;
            c = this.Invoke(q, e);
            return ((bool)(c[0]));
        }
        
        public System.IAsyncResult BeginIs_User_Account_Active(string session_hash, System.AsyncCallback callback, object asyncState) {
            string n = "Is_User_Account_Active";
            object[] c = new object[1];
            c[0] = session_hash;
            return this.BeginInvoke(n, c, callback, asyncState);
        }

        public bool EndIs_User_Account_Active(System.IAsyncResult asyncResult) {
            object[] c = this.EndInvoke(asyncResult);
            return ((bool)(c[0]));
        }
        
        /// <summary>
        /// Sends only session_hash and user_name, and fills the eighteen out parameters from the
        /// response. The result array holds the bool return in slot 0 and the outs in slots 1 to 18
        /// in declaration order; for example, c[3] is user_email and c[13] is
        /// last_download_timestamp. Three outs are nullable and marked IsNullable, so a nil element
        /// from the server becomes null instead of false or a default date.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://bridge3.belrifen.com/Get_Client_Details", RequestNamespace="https://bridge3.belrifen.com/", ResponseNamespace="https://bridge3.belrifen.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Get_Client_Details(string session_hash, string user_name, out string first_name, out string last_name, out string user_email, out string user_address_line1, out string user_address_line2, out string user_address_city, out string user_address_state, out string user_address_zip, out string user_address_country, out string user_phone_number, out string account_type, out string account_status, out string last_download_timestamp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out System.Nullable<bool> waiting_to_start_trial, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out System.Nullable<bool> email_verified, out string coupon_code, out string referrer_email, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out System.Nullable<System.DateTime> subscription_charge_date) {
            string q = "Get_Client_Details";
            object[] c;
            // Only two request slots: out parameters are never sent, so the request stays small
            // even though the response carries nineteen values.
            object[] e = new object[2];
            e[0] = session_hash;
            e[1] = user_name;
            c = this.Invoke(q, e);
            first_name = ((string)(c[1]));
            last_name = ((string)(c[2]));
            user_email = ((string)(c[3]));
            user_address_line1 = ((string)(c[4]));
            user_address_line2 = ((string)(c[5]));
            user_address_city = ((string)(c[6]));
            user_address_state = ((string)(c[7]));
            user_address_zip = ((string)(c[8]));
            user_address_country = ((string)(c[9]));
            user_phone_number = ((string)(c[10]));
            account_type = ((string)(c[11]));
            account_status = ((string)(c[12]));
            last_download_timestamp = ((string)(c[13]));
            // waiting_to_start_trial and email_verified use Nullable casts, which accept a null
            // slot, so no NullReferenceException arises here, unlike the plain bool return.
            waiting_to_start_trial = ((System.Nullable<bool>)(c[14]));
            email_verified = ((System.Nullable<bool>)(c[15]));
            coupon_code = ((string)(c[16]));
            referrer_email = ((string)(c[17]));
            // subscription_charge_date is a nullable DateTime read from slot 18, the last out
            // parameter.
            subscription_charge_date = ((System.Nullable<System.DateTime>)(c[18]));
            // The bool return comes from slot 0 even though it is read last. Every out has already
            // been assigned, as C# requires before a method returns.
            return ((bool)(c[0]));
        }
        
        /// <summary>
        /// The asynchronous start takes only the two inputs; the eighteen values become available
        /// only through EndGet_Client_Details.
        /// </summary>
        public System.IAsyncResult BeginGet_Client_Details(string session_hash, string user_name, System.AsyncCallback callback, object asyncState) {
            string n = "Get_Client_Details";
            object[] c = new object[2];
            c[0] = session_hash;
            c[1] = user_name;
            return this.BeginInvoke(n, c, callback, asyncState);
        }

        /// <summary>
        /// Uses the same mapping as the blocking form: the return in slot 0 and slots 1 to 18
        /// copied into the out parameters in declaration order.
        /// </summary>
        public bool EndGet_Client_Details(System.IAsyncResult asyncResult, out string first_name, out string last_name, out string user_email, out string user_address_line1, out string user_address_line2, out string user_address_city, out string user_address_state, out string user_address_zip, out string user_address_country, out string user_phone_number, out string account_type, out string account_status, out string last_download_timestamp, out System.Nullable<bool> waiting_to_start_trial, out System.Nullable<bool> email_verified, out string coupon_code, out string referrer_email, out System.Nullable<System.DateTime> subscription_charge_date) {
            object[] c = this.EndInvoke(asyncResult);
            first_name = ((string)(c[1]));
            last_name = ((string)(c[2]));
            user_email = ((string)(c[3]));
            user_address_line1 = ((string)(c[4]));
            user_address_line2 = ((string)(c[5]));
            user_address_city = ((string)(c[6]));
            user_address_state = ((string)(c[7]));
            user_address_zip = ((string)(c[8]));
            user_address_country = ((string)(c[9]));
            user_phone_number = ((string)(c[10]));
            account_type = ((string)(c[11]));
            account_status = ((string)(c[12]));
            last_download_timestamp = ((string)(c[13]));
            waiting_to_start_trial = ((System.Nullable<bool>)(c[14]));
            email_verified = ((System.Nullable<bool>)(c[15]));
            coupon_code = ((string)(c[16]));
            referrer_email = ((string)(c[17]));
            subscription_charge_date = ((System.Nullable<System.DateTime>)(c[18]));
            return ((bool)(c[0]));
        }
        
        /// <summary>
        /// A single session-hash argument; the account type arrives as free text, not as an enum.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://bridge3.belrifen.com/Get_Client_Account_Type", RequestNamespace="https://bridge3.belrifen.com/", ResponseNamespace="https://bridge3.belrifen.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Get_Client_Account_Type(string session_hash) {
            string q = "Get_Client_Account_Type";
            object[] c;
            object[] e = new object[1];
            e[0] = session_hash;
            c = this.Invoke(q, e);
            return ((string)(c[0]));
        }
        
        public System.IAsyncResult BeginGet_Client_Account_Type(string session_hash, System.AsyncCallback callback, object asyncState) {
            string n = "Get_Client_Account_Type";
            object[] c = new object[1];
            c[0] = session_hash;
            return this.BeginInvoke(n, c, callback, asyncState);
        }

        public string EndGet_Client_Account_Type(System.IAsyncResult asyncResult) {
            object[] c = this.EndInvoke(asyncResult);
            return ((string)(c[0]));
        }
        
        /// <summary>
        /// Returns a table object deserialized from the response. Each call yields a new object, so
        /// editing its rows changes nothing on the server unless it is passed to one of the update
        /// operations.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://bridge3.belrifen.com/SelectProductCategoryTableByShowOnSignUp", RequestNamespace="https://bridge3.belrifen.com/", ResponseNamespace="https://bridge3.belrifen.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Shopping.ProductCategoryDataTable SelectProductCategoryTableByShowOnSignUp(string session_hash) {
            string q = "SelectProductCategoryTableByShowOnSignUp";
            object[] c;
            object[] e = new object[1];
            e[0] = session_hash;
            c = this.Invoke(q, e);
            return ((Shopping.ProductCategoryDataTable)(c[0]));
        }
        
        public System.IAsyncResult BeginSelectProductCategoryTableByShowOnSignUp(string session_hash, System.AsyncCallback callback, object asyncState) {
            string n = "SelectProductCategoryTableByShowOnSignUp";
            object[] c = new object[1];
            c[0] = session_hash;
            return this.BeginInvoke(n, c, callback, asyncState);
        }

        public Shopping.ProductCategoryDataTable EndSelectProductCategoryTableByShowOnSignUp(System.IAsyncResult asyncResult) {
            object[] c = this.EndInvoke(asyncResult);
            return ((Shopping.ProductCategoryDataTable)(c[0]));
        }
        
        /// <summary>
        /// Same input and table type as the ShowOnSignUp variant, under its own action, so the
        /// server decides which rows each returns.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://bridge3.belrifen.com/SelectProductCategoryTable", RequestNamespace="https://bridge3.belrifen.com/", ResponseNamespace="https://bridge3.belrifen.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Shopping.ProductCategoryDataTable SelectProductCategoryTable(string session_hash) {
            string q = "SelectProductCategoryTable";
            object[] c;
            object[] e = new object[1];
            e[0] = session_hash;
            c = this.Invoke(q, e);
            return ((Shopping.ProductCategoryDataTable)(c[0]));
        }
        
        public System.IAsyncResult BeginSelectProductCategoryTable(string session_hash, System.AsyncCallback callback, object asyncState) {
            string n = "SelectProductCategoryTable";
            object[] c = new object[1];
            c[0] = session_hash;
            return this.BeginInvoke(n, c, callback, asyncState);
        }

        public Shopping.ProductCategoryDataTable EndSelectProductCategoryTable(System.IAsyncResult asyncResult) {
            object[] c = this.EndInvoke(asyncResult);
            return ((Shopping.ProductCategoryDataTable)(c[0]));
        }
        
        /// <summary>
        /// The category id is a long, boxed into slot 1 and written as an integer element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://bridge3.belrifen.com/SelectProductCategoryTableByProductCategoryID", RequestNamespace="https://bridge3.belrifen.com/", ResponseNamespace="https://bridge3.belrifen.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Shopping.ProductCategoryDataTable SelectProductCategoryTableByProductCategoryID(string session_hash, long productCategoryID) {
            string q = "SelectProductCategoryTableByProductCategoryID";
            object[] c;
            object[] e = new object[2];
            e[0] = session_hash;
            e[1] = productCategoryID;
            c = this.Invoke(q, e);
            return ((Shopping.ProductCategoryDataTable)(c[0]));
        }
        
        public System.IAsyncResult BeginSelectProductCategoryTableByProductCategoryID(string session_hash, long productCategoryID, System.AsyncCallback callback, object asyncState) {
            string n = "SelectProductCategoryTableByProductCategoryID";
            object[] c = new object[2];
            c[0] = session_hash;
            c[1] = productCategoryID;
            return this.BeginInvoke(n, c, callback, asyncState);
        }

        public Shopping.ProductCategoryDataTable EndSelectProductCategoryTableByProductCategoryID(System.IAsyncResult asyncResult) {
            object[] c = this.EndInvoke(asyncResult);
            return ((Shopping.ProductCategoryDataTable)(c[0]));
        }
        
        /// <summary>
        /// Takes the same long category id as the previous call but returns the product table type
        /// instead of the category table.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://bridge3.belrifen.com/SelectProductsByProductCategoryID", RequestNamespace="https://bridge3.belrifen.com/", ResponseNamespace="https://bridge3.belrifen.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Shopping.ProductDataTable SelectProductsByProductCategoryID(string session_hash, long productCategoryID) {
            string q = "SelectProductsByProductCategoryID";
            object[] c;
            object[] e = new object[2];
            e[0] = session_hash;
            e[1] = productCategoryID;
            c = this.Invoke(q, e);
            return ((Shopping.ProductDataTable)(c[0]));
        }
        
        public System.IAsyncResult BeginSelectProductsByProductCategoryID(string session_hash, long productCategoryID, System.AsyncCallback callback, object asyncState) {
            string n = "SelectProductsByProductCategoryID";
            object[] c = new object[2];
            c[0] = session_hash;
            c[1] = productCategoryID;
            return this.BeginInvoke(n, c, callback, asyncState);
        }

        public Shopping.ProductDataTable EndSelectProductsByProductCategoryID(System.IAsyncResult asyncResult) {
            object[] c = this.EndInvoke(asyncResult);
            return ((Shopping.ProductDataTable)(c[0]));
        }
        
        /// <summary>
        /// The SKU travels as a string in slot 1, so its exact characters, including any leading
        /// zeros, are preserved.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://bridge3.belrifen.com/SelectProductByProductSKU", RequestNamespace="https://bridge3.belrifen.com/", ResponseNamespace="https://bridge3.belrifen.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Shopping.ProductDataTable SelectProductByProductSKU(string session_hash, string productSKU) {
            string q = "SelectProductByProductSKU";
            object[] c;
            object[] e = new object[2];
            e[0] = session_hash;
            e[1] = productSKU;
            c = this.Invoke(q, e);
            return ((Shopping.ProductDataTable)(c[0]));
        }
        
        public System.IAsyncResult BeginSelectProductByProductSKU(string session_hash, string productSKU, System.AsyncCallback callback, object asyncState) {
            string n = "SelectProductByProductSKU";
            object[] c = new object[2];
            c[0] = session_hash;
            c[1] = productSKU;
            return this.BeginInvoke(n, c, callback, asyncState);
        }

        public Shopping.ProductDataTable EndSelectProductByProductSKU(System.IAsyncResult asyncResult) {
            object[] c = this.EndInvoke(asyncResult);
            return ((Shopping.ProductDataTable)(c[0]));
        }
        
        /// <summary>
        /// Returns the relation table type for a given SKU; the string key is sent as given.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://bridge3.belrifen.com/SelectRelatedProductsByProductSKU", RequestNamespace="https://bridge3.belrifen.com/", ResponseNamespace="https://bridge3.belrifen.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Shopping.ProductRelationDataTable SelectRelatedProductsByProductSKU(string session_hash, string productSKU) {
            string q = "SelectRelatedProductsByProductSKU";
            object[] c;
            object[] e = new object[2];
            e[0] = session_hash;
            e[1] = productSKU;
            c = this.Invoke(q, e);
            return ((Shopping.ProductRelationDataTable)(c[0]));
        }
        
        public System.IAsyncResult BeginSelectRelatedProductsByProductSKU(string session_hash, string productSKU, System.AsyncCallback callback, object asyncState) {
            string n = "SelectRelatedProductsByProductSKU";
            object[] c = new object[2];
            c[0] = session_hash;
            c[1] = productSKU;
            return this.BeginInvoke(n, c, callback, asyncState);
        }

        public Shopping.ProductRelationDataTable EndSelectRelatedProductsByProductSKU(System.IAsyncResult asyncResult) {
            object[] c = this.EndInvoke(asyncResult);
            return ((Shopping.ProductRelationDataTable)(c[0]));
        }
        
        /// <summary>
        /// A single session-hash argument with a table result; each call produces a fresh
        /// deserialized table.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://bridge3.belrifen.com/SelectSiteMap", RequestNamespace="https://bridge3.belrifen.com/", ResponseNamespace="https://bridge3.belrifen.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Shopping.GetSiteMapDataTable SelectSiteMap(string session_hash) {
            string q = "SelectSiteMap";
            object[] c;
            object[] e = new object[1];
            e[0] = session_hash;
            c = this.Invoke(q, e);
            return ((Shopping.GetSiteMapDataTable)(c[0]));
        }
        
        public System.IAsyncResult BeginSelectSiteMap(string session_hash, System.AsyncCallback callback, object asyncState) {
            string n = "SelectSiteMap";
            object[] c = new object[1];
            c[0] = session_hash;
            return this.BeginInvoke(n, c, callback, asyncState);
        }

        public Shopping.GetSiteMapDataTable EndSelectSiteMap(System.IAsyncResult asyncResult) {
            object[] c = this.EndInvoke(asyncResult);
            return ((Shopping.GetSiteMapDataTable)(c[0]));
        }
        
        /// <summary>
        /// Returns the client table for the username in slot 1. An unknown name may yield a null or
        /// empty table, and the cast does not distinguish the two.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://bridge3.belrifen.com/SelectClientTable", RequestNamespace="https://bridge3.belrifen.com/", ResponseNamespace="https://bridge3.belrifen.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Shopping.ClientTblDataTable SelectClientTable(string session_hash, string username) {
            string q = "SelectClientTable";
            object[] c;
            object[] e = new object[2];
            e[0] = session_hash;
            e[1] = username;
            c = this.Invoke(q, e);
            return ((Shopping.ClientTblDataTable)(c[0]));
        }
        
        public System.IAsyncResult BeginSelectClientTable(string session_hash, string username, System.AsyncCallback callback, object asyncState) {
            string n = "SelectClientTable";
            object[] c = new object[2];
            c[0] = session_hash;
            c[1] = username;
            return this.BeginInvoke(n, c, callback, asyncState);
        }

        public Shopping.ClientTblDataTable EndSelectClientTable(System.IAsyncResult asyncResult) {
            object[] c = this.EndInvoke(asyncResult);
            return ((Shopping.ClientTblDataTable)(c[0]));
        }
        
        /// <summary>
        /// Six inputs, two of them ints for page size and page number, and three nullable outs. The
        /// result array holds the table in slot 0 and totalPages, totalClients and totalMoney in
        /// slots 1 to 3. With a pageSize of 25 and a pageNumber of 2, the values go out as 25 and
        /// 2; whether pages count from 0 or 1 is decided by the server.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://bridge3.belrifen.com/SelectClientTableByPage", RequestNamespace="https://bridge3.belrifen.com/", ResponseNamespace="https://bridge3.belrifen.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Shopping.ClientTblDataTable SelectClientTableByPage(string session_hash, int pageSize, int pageNumber, string sortOrder, string sortDirection, string filter, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out System.Nullable<int> totalPages, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out System.Nullable<int> totalClients, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out System.Nullable<decimal> totalMoney) {
            string q = "SelectClientTableByPage";
            object[] c;
            // Six request slots; the three out values are not sent, only received.
            object[] e = new object[6];
            e[0] = session_hash;
            e[1] = pageSize;
            e[2] = pageNumber;
            e[3] = sortOrder;
            e[4] = sortDirection;
            e[5] = filter;
            c = this.Invoke(q, e);
            totalPages = ((System.Nullable<int>)(c[1]));
            totalClients = ((System.Nullable<int>)(c[2]));
            // totalMoney uses a nullable decimal, so a nil element yields null rather than zero
            // and exact decimal amounts avoid floating-point rounding.
            totalMoney = ((System.Nullable<decimal>)(c[3]));
            return ((Shopping.ClientTblDataTable)(c[0]));
        }
        
        /// <summary>
        /// The asynchronous start boxes the two page integers into slots 1 and 2; the totals are
        /// read through EndSelectClientTableByPage.
        /// </summary>
        public System.IAsyncResult BeginSelectClientTableByPage(string session_hash, int pageSize, int pageNumber, string sortOrder, string sortDirection, string filter, System.AsyncCallback callback, object asyncState) {
            string n = "SelectClientTableByPage";
            object[] c = new object[6];
            c[0] = session_hash;
            c[1] = pageSize;
            c[2] = pageNumber;
            c[3] = sortOrder;
            c[4] = sortDirection;
            c[5] = filter;
            return this.BeginInvoke(n, c, callback, asyncState);
        }

        /// <summary>
        /// Assigns the three nullable totals from slots 1 to 3 before returning the table from slot
        /// 0, mirroring the blocking form.
        /// </summary>
        public Shopping.ClientTblDataTable EndSelectClientTableByPage(System.IAsyncResult asyncResult, out System.Nullable<int> totalPages, out System.Nullable<int> totalClients, out System.Nullable<decimal> totalMoney) {
            object[] c = this.EndInvoke(asyncResult);
            totalPages = ((System.Nullable<int>)(c[1]));
            totalClients = ((System.Nullable<int>)(c[2]));
            totalMoney = ((System.Nullable<decimal>)(c[3]));
            return ((Shopping.ClientTblDataTable)(c[0]));
        }
        
        /// <summary>
        /// Same paging inputs as the client query, with two nullable outs, totalPages and
        /// totalInvoices, in result slots 1 and 2.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://bridge3.belrifen.com/SelectInvoiceTableByPage", RequestNamespace="https://bridge3.belrifen.com/", ResponseNamespace="https://bridge3.belrifen.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Shopping.InvoiceTblDataTable SelectInvoiceTableByPage(string session_hash, int pageSize, int pageNumber, string sortOrder, string sortDirection, string filter, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out System.Nullable<int> totalPages, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out System.Nullable<int> totalInvoices) {
            string q = "SelectInvoiceTableByPage";
            object[] c;
            object[] e = new object[6];
            e[0] = session_hash;
            e[1] = pageSize;
            e[2] = pageNumber;
            e[3] = sortOrder;
            e[4] = sortDirection;
            e[5] = filter;
            c = this.Invoke(q, e);
            totalPages = ((System.Nullable<int>)(c[1]));
            totalInvoices = ((System.Nullable<int>)(c[2]));
            return ((Shopping.InvoiceTblDataTable)(c[0]));
        }
        
        public System.IAsyncResult BeginSelectInvoiceTableByPage(string session_hash, int pageSize, int pageNumber, string sortOrder, string sortDirection, string filter, System.AsyncCallback callback, object asyncState) {
            string n = "SelectInvoiceTableByPage";
            object[] c = new object[6];
            c[0] = session_hash;
            c[1] = pageSize;
            c[2] = pageNumber;
            c[3] = sortOrder;
            c[4] = sortDirection;
            c[5] = filter;
            return this.BeginInvoke(n, c, callback, asyncState);
        }

        /// <summary>
        /// Reads the two totals from slots 1 and 2 and the invoice table from slot 0.
        /// </summary>
        public Shopping.InvoiceTblDataTable EndSelectInvoiceTableByPage(System.IAsyncResult asyncResult, out System.Nullable<int> totalPages, out System.Nullable<int> totalInvoices) {
            object[] c = this.EndInvoke(asyncResult);
            totalPages = ((System.Nullable<int>)(c[1]));
            totalInvoices = ((System.Nullable<int>)(c[2]));
            return ((Shopping.InvoiceTblDataTable)(c[0]));
        }
        
        /// <summary>
        /// Sends a session hash and a request object and returns a response object. The
        /// XmlSerializer writes and reads them through their public members, so a member the
        /// serializer cannot handle fails the call before it leaves the client.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://bridge3.belrifen.com/ChargeExistingUser", RequestNamespace="https://bridge3.belrifen.com/", ResponseNamespace="https://bridge3.belrifen.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AuthorizeDotNetResponse ChargeExistingUser(string session_hash, AuthorizeDotNetRequest request) {
            string q = "ChargeExistingUser";
            object[] c;
            object[] e = new object[2];
            e[0] = session_hash;
            e[1] = request;
            // A declined or failed charge can come back either as a completed response object or
            // as a fault; only the fault case raises an exception here.
            c = this.Invoke(q, e);
            return ((AuthorizeDotNetResponse)(c[0]));
        }
        
        /// <summary>
        /// The asynchronous charge carries the request object in slot 1; the response object comes
        /// from EndChargeExistingUser.
        /// </summary>
        public System.IAsyncResult BeginChargeExistingUser(string session_hash, AuthorizeDotNetRequest request, System.AsyncCallback callback, object asyncState) {
            string n = "ChargeExistingUser";
            object[] c = new object[2];
            c[0] = session_hash;
            c[1] = request;
            return this.BeginInvoke(n, c, callback, asyncState);
        }

        public AuthorizeDotNetResponse EndChargeExistingUser(System.IAsyncResult asyncResult) {
            object[] c = this.EndInvoke(asyncResult);
            return ((AuthorizeDotNetResponse)(c[0]));
        }
        
        /// <summary>
        /// Sends a whole client table and returns an int. The table is serialized in full into the
        /// request body, so its size drives the request size.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://bridge3.belrifen.com/UpdateClientTable", RequestNamespace="https://bridge3.belrifen.com/", ResponseNamespace="https://bridge3.belrifen.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdateClientTable(string session_hash, Shopping.ClientTblDataTable clientTbl) {
            string q = "UpdateClientTable";
            object[] c;
            object[] e = new object[2];
            e[0] = session_hash;
            e[1] = clientTbl;
            c = this.Invoke(q, e);
            return ((int)(c[0]));
        }
        
        public System.IAsyncResult BeginUpdateClientTable(string session_hash, Shopping.ClientTblDataTable clientTbl, System.AsyncCallback callback, object asyncState) {
            string n = "UpdateClientTable";
            object[] c = new object[2];
            c[0] = session_hash;
            c[1] = clientTbl;
            return this.BeginInvoke(n, c, callback, asyncState);
        }

        public int EndUpdateClientTable(System.IAsyncResult asyncResult) {
            object[] c = this.EndInvoke(asyncResult);
            return ((int)(c[0]));
        }
        
        /// <summary>
        /// Sends an entire Shopping instance and returns a long, unboxed from slot 0.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://bridge3.belrifen.com/UpdateInvoiceTable", RequestNamespace="https://bridge3.belrifen.com/", ResponseNamespace="https://bridge3.belrifen.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long UpdateInvoiceTable(string session_hash, Shopping dsShopping) {
            string q = "UpdateInvoiceTable";
            object[] c;
            object[] e = new object[2];
            e[0] = session_hash;
            e[1] = dsShopping;
            c = this.Invoke(q, e);
            return ((long)(c[0]));
        }
        
        public System.IAsyncResult BeginUpdateInvoiceTable(string session_hash, Shopping dsShopping, System.AsyncCallback callback, object asyncState) {
            string n = "UpdateInvoiceTable";
            object[] c = new object[2];
            c[0] = session_hash;
            c[1] = dsShopping;
            return this.BeginInvoke(n, c, callback, asyncState);
        }

        public long EndUpdateInvoiceTable(System.IAsyncResult asyncResult) {
            object[] c = this.EndInvoke(asyncResult);
            return ((long)(c[0]));
        }
        
        /// <summary>
        /// Receives a whole Shopping instance for one invoice id. Each call builds a new object,
        /// independent of any earlier result.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://bridge3.belrifen.com/SelectInvoiceTable", RequestNamespace="https://bridge3.belrifen.com/", ResponseNamespace="https://bridge3.belrifen.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Shopping SelectInvoiceTable(string session_hash, long invoiceID) {
            string q = "SelectInvoiceTable";
            object[] c;
            object[] e = new object[2];
            e[0] = session_hash;
            e[1] = invoiceID;
            c = this.Invoke(q, e);
            return ((Shopping)(c[0]));
        }
        
        public System.IAsyncResult BeginSelectInvoiceTable(string session_hash, long invoiceID, System.AsyncCallback callback, object asyncState) {
            string n = "SelectInvoiceTable";
            object[] c = new object[2];
            c[0] = session_hash;
            c[1] = invoiceID;
            return this.BeginInvoke(n, c, callback, asyncState);
        }

        public Shopping EndSelectInvoiceTable(System.IAsyncResult asyncResult) {
            object[] c = this.EndInvoke(asyncResult);
            return ((Shopping)(c[0]));
        }
        
        /// <summary>
        /// Returns the invoice table for a username; like the other table results, it is a fresh
        /// copy with no link back to the server.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://bridge3.belrifen.com/SelectInvoiceTableByUsername", RequestNamespace="https://bridge3.belrifen.com/", ResponseNamespace="https://bridge3.belrifen.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Shopping.InvoiceTblDataTable SelectInvoiceTableByUsername(string session_hash, string username) {
            string q = "SelectInvoiceTableByUsername";
            object[] c;
            object[] e = new object[2];
            e[0] = session_hash;
            e[1] = username;
            c = this.Invoke(q, e);
            return ((Shopping.InvoiceTblDataTable)(c[0]));
        }
        
        public System.IAsyncResult BeginSelectInvoiceTableByUsername(string session_hash, string username, System.AsyncCallback callback, object asyncState) {
            string n = "SelectInvoiceTableByUsername";
            object[] c = new object[2];
            c[0] = session_hash;
            c[1] = username;
            return this.BeginInvoke(n, c, callback, asyncState);
        }

        public Shopping.InvoiceTblDataTable EndSelectInvoiceTableByUsername(System.IAsyncResult asyncResult) {
            object[] c = this.EndInvoke(asyncResult);
            return ((Shopping.InvoiceTblDataTable)(c[0]));
        }
        
        /// <summary>
        /// Six inputs, mixing a long invoice id, a bool testMode and three strings. The email
        /// address and names are sent as given, and the string result is not inspected here.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://bridge3.belrifen.com/SendInvoiceEmail", RequestNamespace="https://bridge3.belrifen.com/", ResponseNamespace="https://bridge3.belrifen.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SendInvoiceEmail(string session_hash, long invoiceID, bool testMode, string email, string fname, string lname) {
            string q = "SendInvoiceEmail";
            object[] c;
            // Slots follow declaration order: 0 session hash, 1 invoice id, 2 testMode, 3 email, 4
            // fname, 5 lname.
            object[] e = new object[6];
            e[0] = session_hash;
            e[1] = invoiceID;
            e[2] = testMode;
            e[3] = email;
            e[4] = fname;
            e[5] = lname;
            c = this.Invoke(q, e);
            return ((string)(c[0]));
        }
        
        public System.IAsyncResult BeginSendInvoiceEmail(string session_hash, long invoiceID, bool testMode, string email, string fname, string lname, System.AsyncCallback callback, object asyncState) {
            string n = "SendInvoiceEmail";
            object[] c = new object[6];
            c[0] = session_hash;
            c[1] = invoiceID;
            c[2] = testMode;
            c[3] = email;
            c[4] = fname;
            c[5] = lname;
            return this.BeginInvoke(n, c, callback, asyncState);
        }

        public string EndSendInvoiceEmail(System.IAsyncResult asyncResult) {
            object[] c = this.EndInvoke(asyncResult);
            return ((string)(c[0]));
        }
        
        /// <summary>
        /// Returns an int, while the separate Delete_Invoice operation below takes the same inputs
        /// and returns a bool. They are different server operations with different actions and are
        /// not interchangeable.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://bridge3.belrifen.com/DeleteInvoice", RequestNamespace="https://bridge3.belrifen.com/", ResponseNamespace="https://bridge3.belrifen.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int DeleteInvoice(string session_hash, long invoiceID) {
            string q = "DeleteInvoice";
            object[] c;
            object[] e = new object[2];
            e[0] = session_hash;
            e[1] = invoiceID;
            c = this.Invoke(q, e);
            return ((int)(c[0]));
        }
        
        public System.IAsyncResult BeginDeleteInvoice(string session_hash, long invoiceID, System.AsyncCallback callback, object asyncState) {
            string n = "DeleteInvoice";
            object[] c = new object[2];
            c[0] = session_hash;
            c[1] = invoiceID;
            return this.BeginInvoke(n, c, callback, asyncState);
        }

        public int EndDeleteInvoice(System.IAsyncResult asyncResult) {
            object[] c = this.EndInvoke(asyncResult);
            return ((int)(c[0]));
        }
        
        /// <summary>
        /// Returns the note table for user_name; like the other table reads, it is a fresh
        /// deserialized copy.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://bridge3.belrifen.com/SelectNoteTable", RequestNamespace="https://bridge3.belrifen.com/", ResponseNamespace="https://bridge3.belrifen.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Shopping.NoteDataTable SelectNoteTable(string session_hash, string user_name) {
            string q = "SelectNoteTable";
            object[] c;
            object[] e = new object[2];
            e[0] = session_hash;
            e[1] = user_name;
            c = this.Invoke(q, e);
            return ((Shopping.NoteDataTable)(c[0]));
        }
        
        public System.IAsyncResult BeginSelectNoteTable(string session_hash, string user_name, System.AsyncCallback callback, object asyncState) {
            string n = "SelectNoteTable";
            object[] c = new object[2];
            c[0] = session_hash;
            c[1] = user_name;
            return this.BeginInvoke(n, c, callback, asyncState);
        }

        public Shopping.NoteDataTable EndSelectNoteTable(System.IAsyncResult asyncResult) {
            object[] c = this.EndInvoke(asyncResult);
            return ((Shopping.NoteDataTable)(c[0]));
        }
        
        /// <summary>
        /// Sends a note table and returns an int. The whole table goes in the request body, not
        /// just its changed rows, unless the table itself holds only those rows.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://bridge3.belrifen.com/UpdateNoteTable", RequestNamespace="https://bridge3.belrifen.com/", ResponseNamespace="https://bridge3.belrifen.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdateNoteTable(string session_hash, Shopping.NoteDataTable noteTable) {
            string q = "UpdateNoteTable";
            object[] c;
            object[] e = new object[2];
            e[0] = session_hash;
            e[1] = noteTable;
            c = this.Invoke(q, e);
            return ((int)(c[0]));
        }
        
        public System.IAsyncResult BeginUpdateNoteTable(string session_hash, Shopping.NoteDataTable noteTable, System.AsyncCallback callback, object asyncState) {
            string n = "UpdateNoteTable";
            object[] c = new object[2];
            c[0] = session_hash;
            c[1] = noteTable;
            return this.BeginInvoke(n, c, callback, asyncState);
        }

        public int EndUpdateNoteTable(System.IAsyncResult asyncResult) {
            object[] c = this.EndInvoke(asyncResult);
            return ((int)(c[0]));
        }
        
        /// <summary>
        /// Sends a device registration table and returns an int, following the same pattern as the
        /// other table updates.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://bridge3.belrifen.com/UpdateDeviceRegistrationTable", RequestNamespace="https://bridge3.belrifen.com/", ResponseNamespace="https://bridge3.belrifen.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdateDeviceRegistrationTable(string session_hash, Shopping.DeviceRegistrationTblDataTable deviceRegistrationTable) {
            string q = "UpdateDeviceRegistrationTable";
            object[] c;
            object[] e = new object[2];
            e[0] = session_hash;
            e[1] = deviceRegistrationTable;
            c = this.Invoke(q, e);
            return ((int)(c[0]));
        }
        
        public System.IAsyncResult BeginUpdateDeviceRegistrationTable(string session_hash, Shopping.DeviceRegistrationTblDataTable deviceRegistrationTable, System.AsyncCallback callback, object asyncState) {
            string n = "UpdateDeviceRegistrationTable";
            object[] c = new object[2];
            c[0] = session_hash;
            c[1] = deviceRegistrationTable;
            return this.BeginInvoke(n, c, callback, asyncState);
        }

        public int EndUpdateDeviceRegistrationTable(System.IAsyncResult asyncResult) {
            object[] c = this.EndInvoke(asyncResult);
            return ((int)(c[0]));
        }
        
        /// <summary>
        /// Returns a general DataSet rather than a typed table, so callers reach its tables and
        /// columns by name or index at run time.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://bridge3.belrifen.com/Select_Account_Type_By_Coupon_Code", RequestNamespace="https://bridge3.belrifen.com/", ResponseNamespace="https://bridge3.belrifen.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet Select_Account_Type_By_Coupon_Code(string session_hash, string coupon_code) {
            string q = "Select_Account_Type_By_Coupon_Code";
            object[] c;
            object[] e = new object[2];
            e[0] = session_hash;
            e[1] = coupon_code;
            c = this.Invoke(q, e);
            return ((System.Data.DataSet)(c[0]));
        }
        
        public System.IAsyncResult BeginSelect_Account_Type_By_Coupon_Code(string session_hash, string coupon_code, System.AsyncCallback callback, object asyncState) {
            string n = "Select_Account_Type_By_Coupon_Code";
            object[] c = new object[2];
            c[0] = session_hash;
            c[1] = coupon_code;
            return this.BeginInvoke(n, c, callback, asyncState);
        }

        public System.Data.DataSet EndSelect_Account_Type_By_Coupon_Code(System.IAsyncResult asyncResult) {
            object[] c = this.EndInvoke(asyncResult);
            return ((System.Data.DataSet)(c[0]));
        }
        
        /// <summary>
        /// billingLevel is sent as a string in slot 1; the result is an untyped DataSet.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://bridge3.belrifen.com/Select_Billing_Table", RequestNamespace="https://bridge3.belrifen.com/", ResponseNamespace="https://bridge3.belrifen.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet Select_Billing_Table(string session_hash, string billingLevel) {
            string q = "Select_Billing_Table";
            object[] c;
            object[] e = new object[2];
            e[0] = session_hash;
            e[1] = billingLevel;
            c = this.Invoke(q, e);
            return ((System.Data.DataSet)(c[0]));
        }
        
        public System.IAsyncResult BeginSelect_Billing_Table(string session_hash, string billingLevel, System.AsyncCallback callback, object asyncState) {
            string n = "Select_Billing_Table";
            object[] c = new object[2];
            c[0] = session_hash;
            c[1] = billingLevel;
            return this.BeginInvoke(n, c, callback, asyncState);
        }

        public System.Data.DataSet EndSelect_Billing_Table(System.IAsyncResult asyncResult) {
            object[] c = this.EndInvoke(asyncResult);
            return ((System.Data.DataSet)(c[0]));
        }
        
        /// <summary>
        /// A single session-hash argument with a DataSet result, the pattern shared by the next
        /// several lookups.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://bridge3.belrifen.com/Select_Scanners", RequestNamespace="https://bridge3.belrifen.com/", ResponseNamespace="https://bridge3.belrifen.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet Select_Scanners(string session_hash) {
            string q = "Select_Scanners";
            object[] c;
            object[] e = new object[1];
            e[0] = session_hash;
            c = this.Invoke(q, e);
            return ((System.Data.DataSet)(c[0]));
        }
        
        public System.IAsyncResult BeginSelect_Scanners(string session_hash, System.AsyncCallback callback, object asyncState) {
            string n = "Select_Scanners";
            object[] c = new object[1];
            c[0] = session_hash;
            return this.BeginInvoke(n, c, callback, asyncState);
        }

        public System.Data.DataSet EndSelect_Scanners(System.IAsyncResult asyncResult) {
            object[] c = this.EndInvoke(asyncResult);
            return ((System.Data.DataSet)(c[0]));
        }
        
        /// <summary>
        /// Same single input and DataSet result as Select_Scanners, under its own action.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://bridge3.belrifen.com/Select_Packages", RequestNamespace="https://bridge3.belrifen.com/", ResponseNamespace="https://bridge3.belrifen.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet Select_Packages(string session_hash) {
            string q = "Select_Packages";
            object[] c;
            object[] e = new object[1];
            e[0] = session_hash;
            c = this.Invoke(q, e);
            return ((System.Data.DataSet)(c[0]));
        }
        
        public System.IAsyncResult BeginSelect_Packages(string session_hash, System.AsyncCallback callback, object asyncState) {
            string n = "Select_Packages";
            object[] c = new object[1];
            c[0] = session_hash;
            return this.BeginInvoke(n, c, callback, asyncState);
        }

        public System.Data.DataSet EndSelect_Packages(System.IAsyncResult asyncResult) {
            object[] c = this.EndInvoke(asyncResult);
            return ((System.Data.DataSet)(c[0]));
        }
        
        /// <summary>
        /// Another session-only lookup returning a DataSet; the action name selects which data the
        /// server returns.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://bridge3.belrifen.com/Select_BBl", RequestNamespace="https://bridge3.belrifen.com/", ResponseNamespace="https://bridge3.belrifen.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet Select_BBl(string session_hash) {
            string q = "Select_BBl";
            object[] c;
            object[] e = new object[1];
            e[0] = session_hash;
            c = this.Invoke(q, e);
            return ((System.Data.DataSet)(c[0]));
        }
        
        public System.IAsyncResult BeginSelect_BBl(string session_hash, System.AsyncCallback callback, object asyncState) {
            string n = "Select_BBl";
            object[] c = new object[1];
            c[0] = session_hash;
            return this.BeginInvoke(n, c, callback, asyncState);
        }

        public System.Data.DataSet EndSelect_BBl(System.IAsyncResult asyncResult) {
            object[] c = this.EndInvoke(asyncResult);
            return ((System.Data.DataSet)(c[0]));
        }
        
        /// <summary>
        /// Session-only lookup with a DataSet result, as in the neighbouring Select calls.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://bridge3.belrifen.com/Select_PDAs", RequestNamespace="https://bridge3.belrifen.com/", ResponseNamespace="https://bridge3.belrifen.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet Select_PDAs(string session_hash) {
            string q = "Select_PDAs";
            object[] c;
            object[] e = new object[1];
            e[0] = session_hash;
            c = this.Invoke(q, e);
            return ((System.Data.DataSet)(c[0]));
        }
        
        public System.IAsyncResult BeginSelect_PDAs(string session_hash, System.AsyncCallback callback, object asyncState) {
            string n = "Select_PDAs";
            object[] c = new object[1];
            c[0] = session_hash;
            return this.BeginInvoke(n, c, callback, asyncState);
        }

        public System.Data.DataSet EndSelect_PDAs(System.IAsyncResult asyncResult) {
            object[] c = this.EndInvoke(asyncResult);
            return ((System.Data.DataSet)(c[0]));
        }
        
        /// <summary>
        /// Session-only lookup whose DataSet result is cast from slot 0 without checks.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://bridge3.belrifen.com/Select_shipping", RequestNamespace="https://bridge3.belrifen.com/", ResponseNamespace="https://bridge3.belrifen.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet Select_shipping(string session_hash) {
            string q = "Select_shipping";
            object[] c;
            object[] e = new object[1];
            e[0] = session_hash;
            c = this.Invoke(q, e);
            return ((System.Data.DataSet)(c[0]));
        }
        
        public System.IAsyncResult BeginSelect_shipping(string session_hash, System.AsyncCallback callback, object asyncState) {
            string n = "Select_shipping";
            object[] c = new object[1];
            c[0] = session_hash;
            return this.BeginInvoke(n, c, callback, asyncState);
        }

        public System.Data.DataSet EndSelect_shipping(System.IAsyncResult asyncResult) {
            object[] c = this.EndInvoke(asyncResult);
            return ((System.Data.DataSet)(c[0]));
        }
        
        /// <summary>
        /// A single session-hash argument and a bool result; any invoices are created on the
        /// server, not here.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://bridge3.belrifen.com/Create_New_Invoices", RequestNamespace="https://bridge3.belrifen.com/", ResponseNamespace="https://bridge3.belrifen.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Create_New_Invoices(string session_hash) {
            string q = "Create_New_Invoices";
            object[] c;
            object[] e = new object[1];
            e[0] = session_hash;
            c = this.Invoke(q, e);
            return ((bool)(c[0]));
        }
        
        public System.IAsyncResult BeginCreate_New_Invoices(string session_hash, System.AsyncCallback callback, object asyncState) {
            string n = "Create_New_Invoices";
            object[] c = new object[1];
            c[0] = session_hash;
            return this.BeginInvoke(n, c, callback, asyncState);
        }

        public bool EndCreate_New_Invoices(System.IAsyncResult asyncResult) {
            object[] c = this.EndInvoke(asyncResult);
            return ((bool)(c[0]));
        }
        
        /// <summary>
        /// Returns a nullable long. The return attribute marks the element as nillable, so a nil
        /// reply becomes null instead of throwing on unboxing. The invoice items travel as an
        /// array, and each element is serialized in order.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://bridge3.belrifen.com/Insert_Invoice", RequestNamespace="https://bridge3.belrifen.com/", ResponseNamespace="https://bridge3.belrifen.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> Insert_Invoice(string session_hash, string user_name, InvoiceItem[] invoiceItems, string invoiceStatus) {
            string q = "Insert_Invoice";
            object[] c;
            // Four slots: session hash, user name, the item array and the status string.
            object[] e = new object[4];
            e[0] = session_hash;
            e[1] = user_name;
            e[2] = invoiceItems;
            e[3] = invoiceStatus;
            c = this.Invoke(q, e);
            return ((System.Nullable<long>)(c[0]));
        }
        
        /// <summary>
        /// The asynchronous start carries the item array in slot 2; the nullable id comes from
        /// EndInsert_Invoice.
        /// </summary>
        public System.IAsyncResult BeginInsert_Invoice(string session_hash, string user_name, InvoiceItem[] invoiceItems, string invoiceStatus, System.AsyncCallback callback, object asyncState) {
            string n = "Insert_Invoice";
            object[] c = new object[4];
            c[0] = session_hash;
            c[1] = user_name;
            c[2] = invoiceItems;
            c[3] = invoiceStatus;
            return this.BeginInvoke(n, c, callback, asyncState);
        }

        /// <summary>
        /// The nullable cast accepts a null slot, so callers must check HasValue before using the
        /// id.
        /// </summary>
        public System.Nullable<long> EndInsert_Invoice(System.IAsyncResult asyncResult) {
            object[] c = this.EndInvoke(asyncResult);
            return ((System.Nullable<long>)(c[0]));
        }
        
        /// <summary>
        /// Returns an array of invoice items for a long invoice id; a null array passes through the
        /// cast.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://bridge3.belrifen.com/Select_Invoice_Items", RequestNamespace="https://bridge3.belrifen.com/", ResponseNamespace="https://bridge3.belrifen.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InvoiceItem[] Select_Invoice_Items(string session_hash, long invoiceID) {
            string q = "Select_Invoice_Items";
            object[] c;
            object[] e = new object[2];
            e[0] = session_hash;
            e[1] = invoiceID;
            c = this.Invoke(q, e);
            return ((InvoiceItem[])(c[0]));
        }
        
        public System.IAsyncResult BeginSelect_Invoice_Items(string session_hash, long invoiceID, System.AsyncCallback callback, object asyncState) {
            string n = "Select_Invoice_Items";
            object[] c = new object[2];
            c[0] = session_hash;
            c[1] = invoiceID;
            return this.BeginInvoke(n, c, callback, asyncState);
        }

        public InvoiceItem[] EndSelect_Invoice_Items(System.IAsyncResult asyncResult) {
            object[] c = this.EndInvoke(asyncResult);
            return ((InvoiceItem[])(c[0]));
        }
        
        /// <summary>
        /// Returns an array of invoices for the username in slot 1, with null passed through
        /// unchanged.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://bridge3.belrifen.com/Select_Invoices", RequestNamespace="https://bridge3.belrifen.com/", ResponseNamespace="https://bridge3.belrifen.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Invoice[] Select_Invoices(string session_hash, string username) {
            string q = "Select_Invoices";
            object[] c;
            object[] e = new object[2];
            e[0] = session_hash;
            e[1] = username;
            c = this.Invoke(q, e);
            return ((Invoice[])(c[0]));
        }
        
        public System.IAsyncResult BeginSelect_Invoices(string session_hash, string username, System.AsyncCallback callback, object asyncState) {
            string n = "Select_Invoices";
            object[] c = new object[2];
            c[0] = session_hash;
            c[1] = username;
            return this.BeginInvoke(n, c, callback, asyncState);
        }

        public Invoice[] EndSelect_Invoices(System.IAsyncResult asyncResult) {
            object[] c = this.EndInvoke(asyncResult);
            return ((Invoice[])(c[0]));
        }
        
        /// <summary>
        /// Returns one detailed invoice object for the given id, or null if the slot is null.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://bridge3.belrifen.com/Select_Detailed_Invoice", RequestNamespace="https://bridge3.belrifen.com/", ResponseNamespace="https://bridge3.belrifen.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DetailedInvoice Select_Detailed_Invoice(string session_hash, long invoiceID) {
            string q = "Select_Detailed_Invoice";
            object[] c;
            object[] e = new object[2];
            e[0] = session_hash;
            e[1] = invoiceID;
            c = this.Invoke(q, e);
            return ((DetailedInvoice)(c[0]));
        }
        
        public System.IAsyncResult BeginSelect_Detailed_Invoice(string session_hash, long invoiceID, System.AsyncCallback callback, object asyncState) {
            string n = "Select_Detailed_Invoice";
            object[] c = new object[2];
            c[0] = session_hash;
            c[1] = invoiceID;
            return this.BeginInvoke(n, c, callback, asyncState);
        }

        public DetailedInvoice EndSelect_Detailed_Invoice(System.IAsyncResult asyncResult) {
            object[] c = this.EndInvoke(asyncResult);
            return ((DetailedInvoice)(c[0]));
        }
        
        /// <summary>
        /// Returns a bool for the invoice id, distinct from the DeleteInvoice operation above,
        /// which returns an int.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://bridge3.belrifen.com/Delete_Invoice", RequestNamespace="https://bridge3.belrifen.com/", ResponseNamespace="https://bridge3.belrifen.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Delete_Invoice(string session_hash, long invoiceID) {
            string q = "Delete_Invoice";
            object[] c;
            object[] e = new object[2];
            e[0] = session_hash;
            e[1] = invoiceID;
            c = this.Invoke(q, e);
            return ((bool)(c[0]));
        }
        
        public System.IAsyncResult BeginDelete_Invoice(string session_hash, long invoiceID, System.AsyncCallback callback, object asyncState) {
            string n = "Delete_Invoice";
            object[] c = new object[2];
            c[0] = session_hash;
            c[1] = invoiceID;
            return this.BeginInvoke(n, c, callback, asyncState);
        }

        public bool EndDelete_Invoice(System.IAsyncResult asyncResult) {
            object[] c = this.EndInvoke(asyncResult);
            return ((bool)(c[0]));
        }
        
        /// <summary>
        /// Sends the invoice id as a long and the new status as free text, and returns a bool. No
        /// allowed set of status values is checked here.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://bridge3.belrifen.com/Update_Invoice_Status", RequestNamespace="https://bridge3.belrifen.com/", ResponseNamespace="https://bridge3.belrifen.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Update_Invoice_Status(string session_hash, long invoiceID, string status) {
            string q = "Update_Invoice_Status";
            object[] c;
            object[] e = new object[3];
            e[0] = session_hash;
            e[1] = invoiceID;
            e[2] = status;
            c = this.Invoke(q, e);
            return ((bool)(c[0]));
        }
        
        /// <summary>
        /// The asynchronous form uses the same three slots; EndUpdate_Invoice_Status unboxes the
        /// bool result.
        /// </summary>
        public System.IAsyncResult BeginUpdate_Invoice_Status(string session_hash, long invoiceID, string status, System.AsyncCallback callback, object asyncState) {
            string n = "Update_Invoice_Status";
            object[] c = new object[3];
            c[0] = session_hash;
            c[1] = invoiceID;
            c[2] = status;
            return this.BeginInvoke(n, c, callback, asyncState);
        }

        public bool EndUpdate_Invoice_Status(System.IAsyncResult asyncResult) {
            object[] c = this.EndInvoke(asyncResult);
            return ((bool)(c[0]));
        }
    }
}
