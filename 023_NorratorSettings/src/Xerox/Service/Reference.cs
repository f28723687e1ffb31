namespace Norrator.Settings.Xerox.Service {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Web.Services.WebServiceBindingAttribute(Name="CUIRegistration", Namespace="http://www.xerox.com/webservices/office/cuiregistration/1")]
    public class CUIRegistrationService : Microsoft.Web.Services3.WebServicesClientProtocol {

        private System.Threading.SendOrPostCallback GetInterfaceVersionOperationCompleted;
        private SecurityHeaderType securityHeaderValueField;

        private System.Threading.SendOrPostCallback PutRegistrationOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteRegistrationOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateRegistrationOperationCompleted;

        private System.Threading.SendOrPostCallback GetRegistrationOperationCompleted;

        private System.Threading.SendOrPostCallback ListRegistrationsOperationCompleted;

        public CUIRegistrationService() {
            this.Url = global::Norrator.Settings.Properties.Settings.Default.Settings_Xerox_Service_CUIRegistration_CUIRegistrationService;
        }

        public SecurityHeaderType Security {
            get {
                return this.securityHeaderValueField;
            }
            set {
                this.securityHeaderValueField = value;
            }
        }

        public event GetInterfaceVersionCompletedEventHandler GetInterfaceVersionCompleted;

        public event PutRegistrationCompletedEventHandler PutRegistrationCompleted;

        public event DeleteRegistrationCompletedEventHandler DeleteRegistrationCompleted;

        public event UpdateRegistrationCompletedEventHandler UpdateRegistrationCompleted;

        public event GetRegistrationCompletedEventHandler GetRegistrationCompleted;

        public event ListRegistrationsCompletedEventHandler ListRegistrationsCompleted;

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://xml.namespaces.xerox.com/enterprise/CUIRegistration/1/GetInterfaceVers" +
            "ion", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("InterfaceVersion", Namespace="http://www.xerox.com/webservices/office/cuiregistration/1")]
        public InterfaceVersion GetInterfaceVersion([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.xerox.com/webservices/office/cuiregistration/1")] GetInterfaceVersionRequest GetInterfaceVersionRequest) {

            object[] results = this.Invoke("GetInterfaceVersion", new object[] {
                        GetInterfaceVersionRequest});
            return ((InterfaceVersion)(results[0]));
        }
        public System.IAsyncResult BeginGetInterfaceVersion(GetInterfaceVersionRequest GetInterfaceVersionRequest, System.AsyncCallback callback, object asyncState) {

            return this.BeginInvoke("GetInterfaceVersion", new object[] {
                        GetInterfaceVersionRequest}, callback, asyncState);
        }

        public InterfaceVersion EndGetInterfaceVersion(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((InterfaceVersion)(results[0]));

        }

        public void GetInterfaceVersionAsync(GetInterfaceVersionRequest GetInterfaceVersionRequest) {
            this.GetInterfaceVersionAsync(GetInterfaceVersionRequest, null);
        }

        public void GetInterfaceVersionAsync(GetInterfaceVersionRequest GetInterfaceVersionRequest, object userState) {
            if ((this.GetInterfaceVersionOperationCompleted == null)) {
                this.GetInterfaceVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetInterfaceVersionOperationCompleted);
            }
            this.InvokeAsync("GetInterfaceVersion", new object[] {
                        GetInterfaceVersionRequest}, this.GetInterfaceVersionOperationCompleted, userState);
        }

        private void OnGetInterfaceVersionOperationCompleted(object arg) {
            if ((this.GetInterfaceVersionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetInterfaceVersionCompleted(this, new GetInterfaceVersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapHeaderAttribute("Security")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://xml.namespaces.xerox.com/enterprise/CUIRegistration/1/PutRegistratio" +
            "n", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("ChecksumResponse", Namespace="http://www.xerox.com/webservices/office/cuiregistration/1")]
        public ChecksumResponse PutRegistration([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.xerox.com/webservices/office/cuiregistration/1")] PutRegistrationRequest PutRegistrationRequest) {
            object[] results = this.Invoke("PutRegistration", new object[] {
                        PutRegistrationRequest});
            return ((ChecksumResponse)(results[0]));
        }

        public System.IAsyncResult BeginPutRegistration(PutRegistrationRequest PutRegistrationRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("PutRegistration", new object[] {
                        PutRegistrationRequest}, callback, asyncState);
        }

        public ChecksumResponse EndPutRegistration(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ChecksumResponse)(results[0]));
        }

        public void PutRegistrationAsync(PutRegistrationRequest PutRegistrationRequest) {
            this.PutRegistrationAsync(PutRegistrationRequest, null);
        }

        public void PutRegistrationAsync(PutRegistrationRequest PutRegistrationRequest, object userState) {
            if ((this.PutRegistrationOperationCompleted == null)) {
                this.PutRegistrationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPutRegistrationOperationCompleted);
            }
            this.InvokeAsync("PutRegistration", new object[] {
                        PutRegistrationRequest}, this.PutRegistrationOperationCompleted, userState);
        }

        private void OnPutRegistrationOperationCompleted(object arg) {
            if ((this.PutRegistrationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PutRegistrationCompleted(this, new PutRegistrationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapHeaderAttribute("Security")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://xml.namespaces.xerox.com/enterprise/CUIRegistration/1/DeleteRegistrat" +
            "ion", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("VoidResponse", Namespace="http://www.xerox.com/webservices/office/cuiregistration/1")]
        public VoidResponse DeleteRegistration([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.xerox.com/webservices/office/cuiregistration/1")] DeleteRegistrationRequest DeleteRegistrationRequest) {
            object[] results = this.Invoke("DeleteRegistration", new object[] {
                        DeleteRegistrationRequest});
            return ((VoidResponse)(results[0]));
        }

        public System.IAsyncResult BeginDeleteRegistration(DeleteRegistrationRequest DeleteRegistrationRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteRegistration", new object[] {
                        DeleteRegistrationRequest}, callback, asyncState);
        }

        public VoidResponse EndDeleteRegistration(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((VoidResponse)(results[0]));
        }

        public void DeleteRegistrationAsync(DeleteRegistrationRequest DeleteRegistrationRequest) {
            this.DeleteRegistrationAsync(DeleteRegistrationRequest, null);
        }

        public void DeleteRegistrationAsync(DeleteRegistrationRequest DeleteRegistrationRequest, object userState) {
            if ((this.DeleteRegistrationOperationCompleted == null)) {
                this.DeleteRegistrationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteRegistrationOperationCompleted);
            }
            this.InvokeAsync("DeleteRegistration", new object[] {
                        DeleteRegistrationRequest}, this.DeleteRegistrationOperationCompleted, userState);
        }

        private void OnDeleteRegistrationOperationCompleted(object arg) {
            if ((this.DeleteRegistrationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteRegistrationCompleted(this, new DeleteRegistrationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapHeaderAttribute("Security")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://xml.namespaces.xerox.com/enterprise/CUIRegistration/1/UpdateRegistrat" +
            "ion", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("ChecksumResponse", Namespace="http://www.xerox.com/webservices/office/cuiregistration/1")]
        public ChecksumResponse UpdateRegistration([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.xerox.com/webservices/office/cuiregistration/1")] UpdateRegistrationRequest UpdateRegistrationRequest) {
            object[] results = this.Invoke("UpdateRegistration", new object[] {
                        UpdateRegistrationRequest});
            return ((ChecksumResponse)(results[0]));
        }

        public System.IAsyncResult BeginUpdateRegistration(UpdateRegistrationRequest UpdateRegistrationRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateRegistration", new object[] {
                        UpdateRegistrationRequest}, callback, asyncState);
        }

        public ChecksumResponse EndUpdateRegistration(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ChecksumResponse)(results[0]));
        }

        public void UpdateRegistrationAsync(UpdateRegistrationRequest UpdateRegistrationRequest) {
            this.UpdateRegistrationAsync(UpdateRegistrationRequest, null);
        }

        public void UpdateRegistrationAsync(UpdateRegistrationRequest UpdateRegistrationRequest, object userState) {
            if ((this.UpdateRegistrationOperationCompleted == null)) {
                this.UpdateRegistrationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateRegistrationOperationCompleted);
            }
            this.InvokeAsync("UpdateRegistration", new object[] {
                        UpdateRegistrationRequest}, this.UpdateRegistrationOperationCompleted, userState);
        }

        private void OnUpdateRegistrationOperationCompleted(object arg) {
            if ((this.UpdateRegistrationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateRegistrationCompleted(this, new UpdateRegistrationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://xml.namespaces.xerox.com/enterprise/CUIRegistration/1/GetRegistration" +
            "", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetRegistrationResponse", Namespace="http://www.xerox.com/webservices/office/cuiregistration/1")]
        public GetRegistrationResponse GetRegistration([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.xerox.com/webservices/office/cuiregistration/1")] GetRegistrationRequest GetRegistrationRequest) {
            object[] results = this.Invoke("GetRegistration", new object[] {
                        GetRegistrationRequest});
            return ((GetRegistrationResponse)(results[0]));
        }

        public System.IAsyncResult BeginGetRegistration(GetRegistrationRequest GetRegistrationRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetRegistration", new object[] {
                        GetRegistrationRequest}, callback, asyncState);
        }

        public GetRegistrationResponse EndGetRegistration(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetRegistrationResponse)(results[0]));
        }

        public void GetRegistrationAsync(GetRegistrationRequest GetRegistrationRequest) {
            this.GetRegistrationAsync(GetRegistrationRequest, null);
        }

        public void GetRegistrationAsync(GetRegistrationRequest GetRegistrationRequest, object userState) {
            if ((this.GetRegistrationOperationCompleted == null)) {
                this.GetRegistrationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRegistrationOperationCompleted);
            }
            this.InvokeAsync("GetRegistration", new object[] {
                        GetRegistrationRequest}, this.GetRegistrationOperationCompleted, userState);
        }

        private void OnGetRegistrationOperationCompleted(object arg) {
            if ((this.GetRegistrationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetRegistrationCompleted(this, new GetRegistrationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://xml.namespaces.xerox.com/enterprise/CUIRegistration/1/ListRegistratio" +
            "ns", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("element", IsNullable=false)]
        [return: System.Xml.Serialization.XmlArrayAttribute("ListRegistrationsResponse", Namespace="http://www.xerox.com/webservices/office/cuiregistration/1")]
        public ListRegistrationsResponseElement[] ListRegistrations([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.xerox.com/webservices/office/cuiregistration/1")] ListRegistrationsRequest ListRegistrationsRequest) {
            object[] results = this.Invoke("ListRegistrations", new object[] {
                        ListRegistrationsRequest});
            return ((ListRegistrationsResponseElement[])(results[0]));
        }

        public System.IAsyncResult BeginListRegistrations(ListRegistrationsRequest ListRegistrationsRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ListRegistrations", new object[] {
                        ListRegistrationsRequest}, callback, asyncState);
        }

        public ListRegistrationsResponseElement[] EndListRegistrations(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ListRegistrationsResponseElement[])(results[0]));
        }

        public void ListRegistrationsAsync(ListRegistrationsRequest ListRegistrationsRequest) {
            this.ListRegistrationsAsync(ListRegistrationsRequest, null);
        }

        public void ListRegistrationsAsync(ListRegistrationsRequest ListRegistrationsRequest, object userState) {
            if ((this.ListRegistrationsOperationCompleted == null)) {
                this.ListRegistrationsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnListRegistrationsOperationCompleted);
            }
            this.InvokeAsync("ListRegistrations", new object[] {
                        ListRegistrationsRequest}, this.ListRegistrationsOperationCompleted, userState);
        }

        private void OnListRegistrationsOperationCompleted(object arg) {
            if ((this.ListRegistrationsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ListRegistrationsCompleted(this, new ListRegistrationsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.xerox.com/webservices/office/cuiregistration/1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ChecksumResponse {

        private int checksumField;

        public int Checksum {
            get {
                return this.checksumField;
            }
            set {
                this.checksumField = value;
            }
        }
    }
}
