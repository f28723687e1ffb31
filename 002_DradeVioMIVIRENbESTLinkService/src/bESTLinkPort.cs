namespace DradeVio.MIVIREN.bESTLink.Service {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.dradevio.eu/bESTLink", ConfigurationName="bESTLinkPort")]
    public interface bESTLinkPort {
        
        [System.ServiceModel.OperationContractAttribute(Action="AppRequestAuthDetails", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        AppRequestAuthDetailsResponse AppRequestAuthDetails(AppRequestAuthDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="AppNotifyLoginDetails", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        AppNotifyLoginDetailsResponse AppNotifyLoginDetails(AppNotifyLoginDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="AppIsAlive", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        AppIsAliveResponse AppIsAlive(AppIsAliveRequest request);
    }
}
