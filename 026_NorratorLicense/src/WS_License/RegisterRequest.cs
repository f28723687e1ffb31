namespace Norrator.License.WS_License {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RegisterRequest", Namespace="http://schemas.datacontract.org/2004/07/Norrator.License.WS_License")]
    [System.SerializableAttribute()]
    public partial class RegisterRequest {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ActivationKey { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ActivationKey_Virtual { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ApplicationVersionNumber { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SerialKey { get; set; }
    }
}
