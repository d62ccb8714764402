namespace landatia.com.belrifen.bridge3 {
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AuthorizeDotNetResponse))]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://bridge3.belrifen.com/")]
    [System.Diagnostics.DebuggerStepThrough()]
    public class Response {
        
        private string rawResponseField;
        
        private ResponseCode responseCodeField;
        
        private string responseSubcodeField;
        
        private string reasonCodeField;
        
        private string reasonField;
        
        private string approvalCodeField;
        
        private string avsCodeField;
        
        private string transctionIDField;
        
        public string RawResponse {
            get {
                return this.rawResponseField;
            }
            set {
                this.rawResponseField = value;
            }
        }
        
        public ResponseCode ResponseCode {
            get {
                return this.responseCodeField;
            }
            set {
                this.responseCodeField = value;
            }
        }
        
        public string ResponseSubcode {
            get {
                return this.responseSubcodeField;
            }
            set {
                this.responseSubcodeField = value;
            }
        }
        
        public string ReasonCode {
            get {
                return this.reasonCodeField;
            }
            set {
                this.reasonCodeField = value;
            }
        }
        
        public string Reason {
            get {
                return this.reasonField;
            }
            set {
                this.reasonField = value;
            }
        }
        
        public string ApprovalCode {
            get {
                return this.approvalCodeField;
            }
            set {
                this.approvalCodeField = value;
            }
        }
        
        public string AvsCode {
            get {
                return this.avsCodeField;
            }
            set {
                this.avsCodeField = value;
            }
        }
        
        public string TransctionID {
            get {
                return this.transctionIDField;
            }
            set {
                this.transctionIDField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://bridge3.belrifen.com/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThrough()]
    public class AuthorizeDotNetResponse : Response {
    }
}
