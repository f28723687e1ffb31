namespace Norrator.License.WS_License {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RegisterResponse", Namespace="http://schemas.datacontract.org/2004/07/Norrator.License.WS_License")]
    [System.SerializableAttribute()]
    public partial class RegisterResponse {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ErrorMessage { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LicenseData { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Norrator.License.WS_License.RegisterResponse.Results Result { get; set; }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.Runtime.Serialization.DataContractAttribute(Name="RegisterResponse.Results", Namespace="http://schemas.datacontract.org/2004/07/Norrator.License.WS_License")]
        public enum Results : int {
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            Succeeded = 0,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            SucceededServiceContract = 1,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            Failed_AlreadyRegistered = 2,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            Failed_InvalidSerial = 3,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            Failed_SerialSuspended = 4,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            Failed_ServerError = 5,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            Failed_InvalidExtraSerial = 6,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            Failed_LicenseNotFound = 7,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            Failed_InvalidActivationKey = 8,
        }
    }
}
