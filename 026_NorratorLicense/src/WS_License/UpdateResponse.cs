namespace Norrator.License.WS_License {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="UpdateResponse", Namespace="http://schemas.datacontract.org/2004/07/Norrator.License.WS_License")]
    [System.SerializableAttribute()]
    public partial class UpdateResponse {
    }
}
