using System.Diagnostics;
using System.Web.Services;
using System.ComponentModel;
using System.Web.Services.Protocols;
using System;
using System.Xml.Serialization;
namespace Norrator.Settings.Xerox
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Web.Services.WebServiceBindingAttribute(Name = "DeviceConfigurationBinding", Namespace = "http://www.xerox.com/webservices/office/device_configuration/1")]
    public class DeviceConfigurationService : System.Web.Services.Protocols.SoapHttpClientProtocol
    {
        private System.Threading.SendOrPostCallback GetInterfaceVersionOperationCompleted;
        private System.Threading.SendOrPostCallback GetDeviceInformationOperationCompleted;
        private System.Threading.SendOrPostCallback GetDeviceCapabilitiesOperationCompleted;
        private GetInterfaceVersionCompletedEventHandler GetInterfaceVersionCompletedEvent;
        private GetDeviceInformationCompletedEventHandler GetDeviceInformationCompletedEvent;
        private GetDeviceCapabilitiesCompletedEventHandler GetDeviceCapabilitiesCompletedEvent;
        public DeviceConfigurationService()
        {
            this.Url = StringDecoder.Decode(-693234677);
        }
        public event GetInterfaceVersionCompletedEventHandler GetInterfaceVersionCompleted
        {
            add
            {
                GetInterfaceVersionCompletedEventHandler current = this.GetInterfaceVersionCompletedEvent;
                GetInterfaceVersionCompletedEventHandler previous;
                GetInterfaceVersionCompletedEventHandler combined;
                do
                {
                    previous = current;
                    combined = ((GetInterfaceVersionCompletedEventHandler)(System.Delegate.Combine(previous, value))); current = System.Threading.Interlocked.CompareExchange(ref this.GetInterfaceVersionCompletedEvent, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            remove
            {
                GetInterfaceVersionCompletedEventHandler current = this.GetInterfaceVersionCompletedEvent;
                GetInterfaceVersionCompletedEventHandler previous;
                GetInterfaceVersionCompletedEventHandler combined;
                do
                {
                    previous = current;
                    combined = ((GetInterfaceVersionCompletedEventHandler)(System.Delegate.Remove(previous, value))); current = System.Threading.Interlocked.CompareExchange(ref this.GetInterfaceVersionCompletedEvent, combined, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        public event GetDeviceInformationCompletedEventHandler GetDeviceInformationCompleted
        {
            add
            {
                GetDeviceInformationCompletedEventHandler current = this.GetDeviceInformationCompletedEvent;
                GetDeviceInformationCompletedEventHandler previous;
                GetDeviceInformationCompletedEventHandler combined;
                do
                {
                    previous = current;
                    combined = ((GetDeviceInformationCompletedEventHandler)(System.Delegate.Combine(previous, value))); current = System.Threading.Interlocked.CompareExchange(ref this.GetDeviceInformationCompletedEvent, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            remove
            {
                GetDeviceInformationCompletedEventHandler current = this.GetDeviceInformationCompletedEvent;
                GetDeviceInformationCompletedEventHandler previous;
                GetDeviceInformationCompletedEventHandler combined;
                do
                {
                    previous = current;
                    combined = ((GetDeviceInformationCompletedEventHandler)(System.Delegate.Remove(previous, value))); current = System.Threading.Interlocked.CompareExchange(ref this.GetDeviceInformationCompletedEvent, combined, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        public event GetDeviceCapabilitiesCompletedEventHandler GetDeviceCapabilitiesCompleted
        {
            add
            {
                GetDeviceCapabilitiesCompletedEventHandler current = this.GetDeviceCapabilitiesCompletedEvent;
                GetDeviceCapabilitiesCompletedEventHandler previous;
                GetDeviceCapabilitiesCompletedEventHandler combined;
                do
                {
                    previous = current;
                    combined = ((GetDeviceCapabilitiesCompletedEventHandler)(System.Delegate.Combine(previous, value))); current = System.Threading.Interlocked.CompareExchange(ref this.GetDeviceCapabilitiesCompletedEvent, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            remove
            {
                GetDeviceCapabilitiesCompletedEventHandler current = this.GetDeviceCapabilitiesCompletedEvent;
                GetDeviceCapabilitiesCompletedEventHandler previous;
                GetDeviceCapabilitiesCompletedEventHandler combined;
                do
                {
                    previous = current;
                    combined = ((GetDeviceCapabilitiesCompletedEventHandler)(System.Delegate.Remove(previous, value))); current = System.Threading.Interlocked.CompareExchange(ref this.GetDeviceCapabilitiesCompletedEvent, combined, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.xerox.com/webservices/office/device_configuration/1/GetInterfaceVersi" +
            "on", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("InterfaceVersion", Namespace = "http://www.xerox.com/webservices/office/device_configuration/1")]
        public InterfaceVersion GetInterfaceVersion([System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.xerox.com/webservices/office/device_configuration/1")] GetInterfaceVersionRequest GetInterfaceVersionRequest)
        {
            object[] results = this.Invoke(StringDecoder.Decode(-693234616), new object[] {
                        GetInterfaceVersionRequest});
            return ((InterfaceVersion)(results[0]));
        }
        public System.IAsyncResult BeginGetInterfaceVersion(GetInterfaceVersionRequest GetInterfaceVersionRequest, System.AsyncCallback callback, object asyncState)
        {
            return this.BeginInvoke(StringDecoder.Decode(-693234616), new object[] {
                        GetInterfaceVersionRequest}, callback, asyncState);
        }
        public InterfaceVersion EndGetInterfaceVersion(System.IAsyncResult asyncResult)
        {
            object[] results = this.EndInvoke(asyncResult);
            return ((InterfaceVersion)(results[0]));
        }
        public void GetInterfaceVersionAsync(GetInterfaceVersionRequest GetInterfaceVersionRequest)
        {
            this.GetInterfaceVersionAsync(GetInterfaceVersionRequest, null);
        }
        public void GetInterfaceVersionAsync(GetInterfaceVersionRequest GetInterfaceVersionRequest, object userState)
        {
            if ((this.GetInterfaceVersionOperationCompleted == null))
            {
                this.GetInterfaceVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetInterfaceVersionOperationCompleted);
            }
            this.InvokeAsync(StringDecoder.Decode(-693234616), new object[] {
                        GetInterfaceVersionRequest}, this.GetInterfaceVersionOperationCompleted, userState);
        }
        private void OnGetInterfaceVersionOperationCompleted(object arg)
        {
            if ((this.GetInterfaceVersionCompletedEvent != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetInterfaceVersionCompletedEvent(this, new GetInterfaceVersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.xerox.com/webservices/office/device_configuration/1/GetDeviceInforma" +
            "tion", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("DeviceInformationResponse", Namespace = "http://www.xerox.com/webservices/office/device_configuration/1")]
        public DeviceInformationResponse GetDeviceInformation([System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.xerox.com/webservices/office/device_configuration/1")] GetDeviceInformationRequest GetDeviceInformationRequest)
        {
            object[] results = this.Invoke(StringDecoder.Decode(-693234578), new object[] {
                        GetDeviceInformationRequest});
            return ((DeviceInformationResponse)(results[0]));
        }
        public System.IAsyncResult BeginGetDeviceInformation(GetDeviceInformationRequest GetDeviceInformationRequest, System.AsyncCallback callback, object asyncState)
        {
            return this.BeginInvoke(StringDecoder.Decode(-693234578), new object[] {
                        GetDeviceInformationRequest}, callback, asyncState);
        }
        public DeviceInformationResponse EndGetDeviceInformation(System.IAsyncResult asyncResult)
        {
            object[] results = this.EndInvoke(asyncResult);
            return ((DeviceInformationResponse)(results[0]));
        }
        public void GetDeviceInformationAsync(GetDeviceInformationRequest GetDeviceInformationRequest)
        {
            this.GetDeviceInformationAsync(GetDeviceInformationRequest, null);
        }
        public void GetDeviceInformationAsync(GetDeviceInformationRequest GetDeviceInformationRequest, object userState)
        {
            if ((this.GetDeviceInformationOperationCompleted == null))
            {
                this.GetDeviceInformationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDeviceInformationOperationCompleted);
            }
            this.InvokeAsync(StringDecoder.Decode(-693234578), new object[] {
                        GetDeviceInformationRequest}, this.GetDeviceInformationOperationCompleted, userState);
        }
        private void OnGetDeviceInformationOperationCompleted(object arg)
        {
            if ((this.GetDeviceInformationCompletedEvent != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDeviceInformationCompletedEvent(this, new GetDeviceInformationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.xerox.com/webservices/office/device_configuration/1/GetDeviceCapabil" +
            "ities", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetDeviceCapabilitiesResponse", Namespace = "http://www.xerox.com/webservices/office/device_configuration/1")]
        public GetDeviceCapabilitiesResponseType GetDeviceCapabilities([System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.xerox.com/webservices/office/device_configuration/1")] VoidRequestType VoidRequest)
        {
            object[] results = this.Invoke(StringDecoder.Decode(-693234539), new object[] {
                        VoidRequest});
            return ((GetDeviceCapabilitiesResponseType)(results[0]));
        }
        public System.IAsyncResult BeginGetDeviceCapabilities(VoidRequestType VoidRequest, System.AsyncCallback callback, object asyncState)
        {
            return this.BeginInvoke(StringDecoder.Decode(-693234539), new object[] {
                        VoidRequest}, callback, asyncState);
        }
        public GetDeviceCapabilitiesResponseType EndGetDeviceCapabilities(System.IAsyncResult asyncResult)
        {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetDeviceCapabilitiesResponseType)(results[0]));
        }
        public void GetDeviceCapabilitiesAsync(VoidRequestType VoidRequest)
        {
            this.GetDeviceCapabilitiesAsync(VoidRequest, null);
        }
        public void GetDeviceCapabilitiesAsync(VoidRequestType VoidRequest, object userState)
        {
            if ((this.GetDeviceCapabilitiesOperationCompleted == null))
            {
                this.GetDeviceCapabilitiesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDeviceCapabilitiesOperationCompleted);
            }
            this.InvokeAsync(StringDecoder.Decode(-693234539), new object[] {
                        VoidRequest}, this.GetDeviceCapabilitiesOperationCompleted, userState);
        }
        private void OnGetDeviceCapabilitiesOperationCompleted(object arg)
        {
            if ((this.GetDeviceCapabilitiesCompletedEvent != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDeviceCapabilitiesCompletedEvent(this, new GetDeviceCapabilitiesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        public new void CancelAsync(object userState)
        {
            base.CancelAsync(userState);
        }
    }
}
namespace Norrator.Settings.Xerox
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://schemas.xerox.com/office/cui/deviceinformation/1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://schemas.xerox.com/office/cui/deviceinformation/1", IsNullable = false)]
    public class DeviceInformation
    {
        private DeviceInformationSchemaVersion schemaVersionField;
        private DeviceInformationDevice deviceField;
        private DeviceInformationDisplay displayField;
        private DeviceInformationStyle styleField;
        private DeviceInformationServiceSelectButton[] invocationPointsField;
        private DeviceInformationWebUI webUIField;
        private DeviceInformationJobLimits jobLimitsField;
        private DeviceInformationVersion versionField;
        private System.Xml.XmlElement anyField;
        public DeviceInformationSchemaVersion schemaVersion
        {
            get
            {
                DeviceInformation instance = this;
                DeviceInformationSchemaVersion result;
                result = instance.schemaVersionField;
                return result;
            }
            set
            {
                this.schemaVersionField = value;
            }
        }
        public DeviceInformationDevice device
        {
            get
            {
                DeviceInformation instance = this;
                DeviceInformationDevice result;
                result = instance.deviceField;
                return result;
            }
            set
            {
                this.deviceField = value;
            }
        }
        public DeviceInformationDisplay display
        {
            get
            {
                DeviceInformation instance = this;
                DeviceInformationDisplay result;
                result = instance.displayField;
                return result;
            }
            set
            {
                this.displayField = value;
            }
        }
        public DeviceInformationStyle style
        {
            get
            {
                DeviceInformation instance = this;
                DeviceInformationStyle result;
                result = instance.styleField;
                return result;
            }
            set
            {
                this.styleField = value;
            }
        }
        [System.Xml.Serialization.XmlArrayItemAttribute("serviceSelectButton", IsNullable = false)]
        public DeviceInformationServiceSelectButton[] invocationPoints
        {
            get
            {
                DeviceInformation instance = this;
                DeviceInformationServiceSelectButton[] result;
                result = instance.invocationPointsField;
                return result;
            }
            set
            {
                this.invocationPointsField = value;
            }
        }
        public DeviceInformationWebUI webUI
        {
            get
            {
                DeviceInformation instance = this;
                DeviceInformationWebUI result;
                result = instance.webUIField;
                return result;
            }
            set
            {
                this.webUIField = value;
            }
        }
        public DeviceInformationJobLimits JobLimits
        {
            get
            {
                DeviceInformation instance = this;
                DeviceInformationJobLimits result;
                result = instance.jobLimitsField;
                return result;
            }
            set
            {
                this.jobLimitsField = value;
            }
        }
        public DeviceInformationVersion version
        {
            get
            {
                DeviceInformation instance = this;
                DeviceInformationVersion result;
                result = instance.versionField;
                return result;
            }
            set
            {
                this.versionField = value;
            }
        }
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement Any
        {
            get
            {
                DeviceInformation instance = this;
                System.Xml.XmlElement result = instance.anyField;
                return result;
            }
            set
            {
                this.anyField = value;
            }
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://schemas.xerox.com/office/cui/deviceinformation/1")]
    public class DeviceInformationDevice
    {
        private string nameField;
        private string macField;
        private string serialField;
        private string modelField;
        private System.Xml.XmlElement[] anyField;
        public string name
        {
            get
            {
                DeviceInformationDevice instance = this;
                string result;
                result = instance.nameField;
                return result;
            }
            set
            {
                this.nameField = value;
            }
        }
        public string mac
        {
            get
            {
                DeviceInformationDevice instance = this;
                string result;
                result = instance.macField;
                return result;
            }
            set
            {
                this.macField = value;
            }
        }
        public string serial
        {
            get
            {
                DeviceInformationDevice instance = this;
                string result;
                result = instance.serialField;
                return result;
            }
            set
            {
                this.serialField = value;
            }
        }
        public string model
        {
            get
            {
                DeviceInformationDevice instance = this;
                string result;
                result = instance.modelField;
                return result;
            }
            set
            {
                this.modelField = value;
            }
        }
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any
        {
            get
            {
                DeviceInformationDevice instance = this;
                System.Xml.XmlElement[] result;
                result = instance.anyField;
                return result;
            }
            set
            {
                this.anyField = value;
            }
        }
    }
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://schemas.xerox.com/office/cui/deviceinformation/1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    public class DeviceInformationDisplay
    {
        private graphicSizeType canvasSizeField;
        private DeviceInformationDisplayTouchable touchableField;
        private DeviceInformationDisplayIconSize iconSizeField;
        private int dpiField;
        private int bitdepthField;
        private colorSpaceType colorspaceField;
        private string dotPitchField;
        private DeviceInformationDisplayPhysical physicalField;
        private System.Xml.XmlElement[] anyField;
        public graphicSizeType canvasSize
        {
            get
            {
                DeviceInformationDisplay instance = this;
                graphicSizeType result;
                result = instance.canvasSizeField;
                return result;
            }
            set
            {
                this.canvasSizeField = value;
            }
        }
        public DeviceInformationDisplayTouchable touchable
        {
            get
            {
                DeviceInformationDisplay instance = this;
                DeviceInformationDisplayTouchable result;
                result = instance.touchableField;
                return result;
            }
            set
            {
                this.touchableField = value;
            }
        }
        public DeviceInformationDisplayIconSize iconSize
        {
            get
            {
                DeviceInformationDisplay instance = this;
                DeviceInformationDisplayIconSize result;
                result = instance.iconSizeField;
                return result;
            }
            set
            {
                this.iconSizeField = value;
            }
        }
        public int dpi
        {
            get
            {
                DeviceInformationDisplay instance = this;
                int result;
                result = instance.dpiField;
                return result;
            }
            set
            {
                this.dpiField = value;
            }
        }
        public int bitdepth
        {
            get
            {
                DeviceInformationDisplay instance = this;
                int result;
                result = instance.bitdepthField;
                return result;
            }
            set
            {
                this.bitdepthField = value;
            }
        }
        public colorSpaceType colorspace
        {
            get
            {
                DeviceInformationDisplay instance = this;
                colorSpaceType result;
                result = instance.colorspaceField;
                return result;
            }
            set
            {
                this.colorspaceField = value;
            }
        }
        public string dotPitch
        {
            get
            {
                DeviceInformationDisplay instance = this;
                string result;
                result = instance.dotPitchField;
                return result;
            }
            set
            {
                this.dotPitchField = value;
            }
        }
        public DeviceInformationDisplayPhysical physical
        {
            get
            {
                DeviceInformationDisplay instance = this;
                DeviceInformationDisplayPhysical result;
                result = instance.physicalField;
                return result;
            }
            set
            {
                this.physicalField = value;
            }
        }
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any
        {
            get
            {
                DeviceInformationDisplay instance = this;
                System.Xml.XmlElement[] result;
                result = instance.anyField;
                return result;
            }
            set
            {
                this.anyField = value;
            }
        }
    }
}
