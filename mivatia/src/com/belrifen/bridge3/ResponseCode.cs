namespace mivatia.com.belrifen.bridge3 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://bridge3.belrifen.com/")]
    public enum ResponseCode {
        
        /// <remarks/>
        Approved,
        
        /// <remarks/>
        Declined,
        
        /// <remarks/>
        Error,
        
        /// <remarks/>
        Held,
    }
}
