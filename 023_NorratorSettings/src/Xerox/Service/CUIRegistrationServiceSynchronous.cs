namespace Norrator.Settings.Xerox.Service {
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    using Microsoft.Web.Services3.Messaging;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Web.Services3.Design.WsdlGenerator", "3.0.41216.1")]
    public partial class CUIRegistrationService : Microsoft.Web.Services3.WebServicesClientProtocol {
        
        public CUIRegistrationService() {
        }
        
        public InterfaceVersion GetInterfaceVersion(GetInterfaceVersionRequest request) {
            object[] results = this.Invoke("GetInterfaceVersion", new object[] {
                        request});
            return ((InterfaceVersion)(results[0]));
        }

        public ListRegistrationsResponseElement[] ListRegistrations(ListRegistrationsRequest request) {
            object[] results = this.Invoke("ListRegistrations", new object[] {
                        request});
            return ((ListRegistrationsResponseElement[])(results[0]));
        }
        
        public GetRegistrationResponse GetRegistration(GetRegistrationRequest request) {
            object[] results = this.Invoke("GetRegistration", new object[] {
                        request});
            return ((GetRegistrationResponse)(results[0]));
        }
        
        public PutRegistrationResponse PutRegistration(PutRegistrationRequest request) {
            object[] results = this.Invoke("PutRegistration", new object[] {
                        request});
            return ((PutRegistrationResponse)(results[0]));
        }
        
        public UpdateRegistrationResponse UpdateRegistration(UpdateRegistrationRequest request) {
            object[] results = this.Invoke("UpdateRegistration", new object[] {
                        request});
            return ((UpdateRegistrationResponse)(results[0]));
        }
        
        public DeleteRegistrationResponse DeleteRegistration(DeleteRegistrationRequest request) {
            object[] results = this.Invoke("DeleteRegistration", new object[] {
                        request});
            return ((DeleteRegistrationResponse)(results[0]));
        }
    }   
}
