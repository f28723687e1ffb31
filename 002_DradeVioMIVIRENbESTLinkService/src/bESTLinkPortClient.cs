namespace DradeVio.MIVIREN.bESTLink.Service {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class bESTLinkPortClient : System.ServiceModel.ClientBase<bESTLinkPort>, bESTLinkPort {
        
        public bESTLinkPortClient() {
        }
        
        public bESTLinkPortClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public bESTLinkPortClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public bESTLinkPortClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public bESTLinkPortClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AppRequestAuthDetailsResponse bESTLinkPort.AppRequestAuthDetails(AppRequestAuthDetailsRequest request) {
            return base.Channel.AppRequestAuthDetails(request);
        }
        
        public AppResExtGetAuthLoginDetailsResult AppRequestAuthDetails(Security Security, User User, Server Server) {
            AppRequestAuthDetailsRequest inValue = new AppRequestAuthDetailsRequest();
            inValue.Security = Security;
            inValue.User = User;
            inValue.Server = Server;
            AppRequestAuthDetailsResponse retVal = ((bESTLinkPort)(this)).AppRequestAuthDetails(inValue);
            return retVal.AppResExtGetAuthLoginDetailsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AppNotifyLoginDetailsResponse bESTLinkPort.AppNotifyLoginDetails(AppNotifyLoginDetailsRequest request) {
            return base.Channel.AppNotifyLoginDetails(request);
        }
        
        public Result AppNotifyLoginDetails(string Username, Security Security, Server Server, User User) {
            AppNotifyLoginDetailsRequest inValue = new AppNotifyLoginDetailsRequest();
            inValue.Username = Username;
            inValue.Security = Security;
            inValue.Server = Server;
            inValue.User = User;
            AppNotifyLoginDetailsResponse retVal = ((bESTLinkPort)(this)).AppNotifyLoginDetails(inValue);
            return retVal.Result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AppIsAliveResponse bESTLinkPort.AppIsAlive(AppIsAliveRequest request) {
            return base.Channel.AppIsAlive(request);
        }
        
        public Result AppIsAlive(Security Security) {
            AppIsAliveRequest inValue = new AppIsAliveRequest();
            inValue.Security = Security;
            AppIsAliveResponse retVal = ((bESTLinkPort)(this)).AppIsAlive(inValue);
            return retVal.Result;
        }
    }
}
