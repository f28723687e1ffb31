namespace Norrator.Settings.Xerox {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.xerox.com/office/cui/deviceinformation/1", AnonymousType=true)]
    public class DeviceInformationVersion {
        
        private string systemSoftwareField;
        
        private string uiSoftwareField;
        
        private string netControllerSoftwareField;
        
        private InterfaceVersionType eipSoftwareField;
        
        private DeviceInformationVersionRegistrationWS registrationWSField;
        
        private DeviceInformationVersionSessionWS sessionWSField;
        
        private DeviceInformationVersionScanWS scanWSField;
        
        private DeviceInformationVersionAccessConfigWS accessConfigWSField;
        
        private DeviceInformationVersionUiConfigWS uiConfigWSField;
        
        private DeviceInformationVersionConnectivityConfigWS connectivityConfigWSField;
        
        private DeviceInformationVersionSecurityConfigWS securityConfigWSField;
        
        private DeviceInformationVersionScanTemplateMgmtWS scanTemplateMgmtWSField;
        
        private DeviceInformationVersionConvenienceAuthWS convenienceAuthWSField;
        
        private DeviceInformationVersionCopyWS copyWSField;
        
        private DeviceInformationVersionMassStorageWS massStorageWSField;
        
        private DeviceInformationVersionCardReaderWS cardReaderWSField;
        
        private DeviceInformationVersionJobManagementWS jobManagementWSField;
        
        private DeviceInformationVersionJobLimitsWS jobLimitsWSField;
        
        private DeviceInformationVersionJobLimitsDeviceClientWS jobLimitsDeviceClientWSField;
        
        private DeviceInformationVersionConvenienceAuthClientWS convenienceAuthClientWSField;
        
        private DeviceInformationVersionOffboxValidationClientWS offboxValidationClientWSField;
        
        private DeviceInformationVersionSendCardDataDeviceClientWS sendCardDataDeviceClientWSField;
        
        private DeviceInformationVersionDiagnosticsWS diagnosticsWSField;
        
        private string[] sessionSchemaField;
        
        private string[] deviceInformationSchemaField;
        
        private string[] deviceTextSchemaField;
        
        private SchemaVersionType accessConfigSchemaField;
        
        private SchemaVersionType sendCardDataSchemaField;
        
        private SchemaVersionType deviceInfoField;
        
        private SchemaVersionType directoryListingSchemaField;
        
        private SchemaVersionType jobLimitsDeviceClientSchemaField;
        
        private SchemaVersionType jobLimitsSchemaField;
        
        private SchemaVersionType jobModelSchemaField;
        
        private SchemaVersionType jobModelCapabilitiesSchemaField;
        
        private SchemaVersionType partitionsInfoSchemaField;
        
        private SchemaVersionType peripheralsInfoSchemaField;
        
        private SchemaVersionType sessionInfoSchemaField;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <remarks/>
        public string systemSoftware {
            get {
                return this.systemSoftwareField;
            }
            set {
                this.systemSoftwareField = value;
            }
        }
        
        /// <remarks/>
        public string uiSoftware {
            get {
                return this.uiSoftwareField;
            }
            set {
                this.uiSoftwareField = value;
            }
        }
        
        /// <remarks/>
        public string netControllerSoftware {
            get {
                return this.netControllerSoftwareField;
            }
            set {
                this.netControllerSoftwareField = value;
            }
        }
        
        /// <remarks/>
        public InterfaceVersionType eipSoftware {
            get {
                return this.eipSoftwareField;
            }
            set {
                this.eipSoftwareField = value;
            }
        }
        
        /// <remarks/>
        public DeviceInformationVersionRegistrationWS registrationWS {
            get {
                return this.registrationWSField;
            }
            set {
                this.registrationWSField = value;
            }
        }
        
        /// <remarks/>
        public DeviceInformationVersionSessionWS sessionWS {
            get {
                return this.sessionWSField;
            }
            set {
                this.sessionWSField = value;
            }
        }
        
        /// <remarks/>
        public DeviceInformationVersionScanWS scanWS {
            get {
                return this.scanWSField;
            }
            set {
                this.scanWSField = value;
            }
        }
        
        /// <remarks/>
        public DeviceInformationVersionAccessConfigWS accessConfigWS {
            get {
                return this.accessConfigWSField;
            }
            set {
                this.accessConfigWSField = value;
            }
        }
        
        /// <remarks/>
        public DeviceInformationVersionUiConfigWS uiConfigWS {
            get {
                return this.uiConfigWSField;
            }
            set {
                this.uiConfigWSField = value;
            }
        }
        
        /// <remarks/>
        public DeviceInformationVersionConnectivityConfigWS connectivityConfigWS {
            get {
                return this.connectivityConfigWSField;
            }
            set {
                this.connectivityConfigWSField = value;
            }
        }
        
        /// <remarks/>
        public DeviceInformationVersionSecurityConfigWS securityConfigWS {
            get {
                return this.securityConfigWSField;
            }
            set {
                this.securityConfigWSField = value;
            }
        }
        
        /// <remarks/>
        public DeviceInformationVersionScanTemplateMgmtWS scanTemplateMgmtWS {
            get {
                return this.scanTemplateMgmtWSField;
            }
            set {
                this.scanTemplateMgmtWSField = value;
            }
        }
        
        /// <remarks/>
        public DeviceInformationVersionConvenienceAuthWS convenienceAuthWS {
            get {
                return this.convenienceAuthWSField;
            }
            set {
                this.convenienceAuthWSField = value;
            }
        }
        
        /// <remarks/>
        public DeviceInformationVersionCopyWS copyWS {
            get {
                return this.copyWSField;
            }
            set {
                this.copyWSField = value;
            }
        }
        
        /// <remarks/>
        public DeviceInformationVersionMassStorageWS massStorageWS {
            get {
                return this.massStorageWSField;
            }
            set {
                this.massStorageWSField = value;
            }
        }
        
        /// <remarks/>
        public DeviceInformationVersionCardReaderWS cardReaderWS {
            get {
                return this.cardReaderWSField;
            }
            set {
                this.cardReaderWSField = value;
            }
        }
        
        /// <remarks/>
        public DeviceInformationVersionJobManagementWS jobManagementWS {
            get {
                return this.jobManagementWSField;
            }
            set {
                this.jobManagementWSField = value;
            }
        }
        
        /// <remarks/>
        public DeviceInformationVersionJobLimitsWS jobLimitsWS {
            get {
                return this.jobLimitsWSField;
            }
            set {
                this.jobLimitsWSField = value;
            }
        }
        
        /// <remarks/>
        public DeviceInformationVersionJobLimitsDeviceClientWS jobLimitsDeviceClientWS {
            get {
                return this.jobLimitsDeviceClientWSField;
            }
            set {
                this.jobLimitsDeviceClientWSField = value;
            }
        }
        
        /// <remarks/>
        public DeviceInformationVersionConvenienceAuthClientWS convenienceAuthClientWS {
            get {
                return this.convenienceAuthClientWSField;
            }
            set {
                this.convenienceAuthClientWSField = value;
            }
        }
        
        /// <remarks/>
        public DeviceInformationVersionOffboxValidationClientWS offboxValidationClientWS {
            get {
                return this.offboxValidationClientWSField;
            }
            set {
                this.offboxValidationClientWSField = value;
            }
        }
        
        /// <remarks/>
        public DeviceInformationVersionSendCardDataDeviceClientWS SendCardDataDeviceClientWS {
            get {
                return this.sendCardDataDeviceClientWSField;
            }
            set {
                this.sendCardDataDeviceClientWSField = value;
            }
        }
        
        /// <remarks/>
        public DeviceInformationVersionDiagnosticsWS diagnosticsWS {
            get {
                return this.diagnosticsWSField;
            }
            set {
                this.diagnosticsWSField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("sessionSchema")]
        public string[] sessionSchema {
            get {
                return this.sessionSchemaField;
            }
            set {
                this.sessionSchemaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("deviceInformationSchema")]
        public string[] deviceInformationSchema {
            get {
                return this.deviceInformationSchemaField;
            }
            set {
                this.deviceInformationSchemaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("deviceTextSchema")]
        public string[] deviceTextSchema {
            get {
                return this.deviceTextSchemaField;
            }
            set {
                this.deviceTextSchemaField = value;
            }
        }
        
        /// <remarks/>
        public SchemaVersionType accessConfigSchema {
            get {
                return this.accessConfigSchemaField;
            }
            set {
                this.accessConfigSchemaField = value;
            }
        }
        
        /// <remarks/>
        public SchemaVersionType SendCardDataSchema {
            get {
                return this.sendCardDataSchemaField;
            }
            set {
                this.sendCardDataSchemaField = value;
            }
        }
        
        /// <remarks/>
        public SchemaVersionType DeviceInfo {
            get {
                return this.deviceInfoField;
            }
            set {
                this.deviceInfoField = value;
            }
        }
        
        /// <remarks/>
        public SchemaVersionType DirectoryListingSchema {
            get {
                return this.directoryListingSchemaField;
            }
            set {
                this.directoryListingSchemaField = value;
            }
        }
        
        /// <remarks/>
        public SchemaVersionType JobLimitsDeviceClientSchema {
            get {
                return this.jobLimitsDeviceClientSchemaField;
            }
            set {
                this.jobLimitsDeviceClientSchemaField = value;
            }
        }
        
        /// <remarks/>
        public SchemaVersionType JobLimitsSchema {
            get {
                return this.jobLimitsSchemaField;
            }
            set {
                this.jobLimitsSchemaField = value;
            }
        }
        
        /// <remarks/>
        public SchemaVersionType JobModelSchema {
            get {
                return this.jobModelSchemaField;
            }
            set {
                this.jobModelSchemaField = value;
            }
        }
        
        /// <remarks/>
        public SchemaVersionType JobModelCapabilitiesSchema {
            get {
                return this.jobModelCapabilitiesSchemaField;
            }
            set {
                this.jobModelCapabilitiesSchemaField = value;
            }
        }
        
        /// <remarks/>
        public SchemaVersionType PartitionsInfoSchema {
            get {
                return this.partitionsInfoSchemaField;
            }
            set {
                this.partitionsInfoSchemaField = value;
            }
        }
        
        /// <remarks/>
        public SchemaVersionType PeripheralsInfoSchema {
            get {
                return this.peripheralsInfoSchemaField;
            }
            set {
                this.peripheralsInfoSchemaField = value;
            }
        }
        
        /// <remarks/>
        public SchemaVersionType SessionInfoSchema {
            get {
                return this.sessionInfoSchemaField;
            }
            set {
                this.sessionInfoSchemaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.xerox.com/office/cui/deviceinformation/1", AnonymousType=true)]
    public class DeviceInformationWebUI {
        
        private DeviceInformationWebUIServices servicesField;
        
        /// <remarks/>
        public DeviceInformationWebUIServices services {
            get {
                return this.servicesField;
            }
            set {
                this.servicesField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.xerox.com/office/cui/deviceinformation/1", AnonymousType=true)]
    public class DeviceInformationWebUIServices {
        
        private DeviceInformationWebUIServicesToolsIcon toolsIconField;
        
        /// <remarks/>
        public DeviceInformationWebUIServicesToolsIcon toolsIcon {
            get {
                return this.toolsIconField;
            }
            set {
                this.toolsIconField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.xerox.com/office/cui/deviceinformation/1", AnonymousType=true)]
    public class DeviceInformationWebUIServicesToolsIcon {
        
        private graphicSizeType sizeField;
        
        /// <remarks/>
        public graphicSizeType size {
            get {
                return this.sizeField;
            }
            set {
                this.sizeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetDeviceCapabilitiesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal GetDeviceCapabilitiesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public GetDeviceCapabilitiesResponseType Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((GetDeviceCapabilitiesResponseType)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.xerox.com/webservices/office/device_configuration/1")]
    public class GetDeviceCapabilitiesResponseType {
        
        private string jobModelCapabilities_DeviceJobProcessingCapabilitiesField;
        
        /// <remarks/>
        public string JobModelCapabilities_DeviceJobProcessingCapabilities {
            get {
                return this.jobModelCapabilities_DeviceJobProcessingCapabilitiesField;
            }
            set {
                this.jobModelCapabilities_DeviceJobProcessingCapabilitiesField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetDeviceInformationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal GetDeviceInformationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public DeviceInformationResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((DeviceInformationResponse)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetInterfaceVersionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal GetInterfaceVersionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public InterfaceVersion Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((InterfaceVersion)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.xerox.com/webservices/office/device_configuration/1")]
    public class InterfaceVersion {
        
        private short majorVersionField;
        
        private short minorVersionField;
        
        private short revisionField;
        
        /// <remarks/>
        public short MajorVersion {
            get {
                return this.majorVersionField;
            }
            set {
                this.majorVersionField = value;
            }
        }
        
        /// <remarks/>
        public short MinorVersion {
            get {
                return this.minorVersionField;
            }
            set {
                this.minorVersionField = value;
            }
        }
        
        /// <remarks/>
        public short Revision {
            get {
                return this.revisionField;
            }
            set {
                this.revisionField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.xerox.com/office/cui/deviceinformation/1")]
    public class InterfaceVersionType {
        
        private int majorVersionField;
        
        private int minorVersionField;
        
        private int revisionField;
        
        /// <remarks/>
        public int majorVersion {
            get {
                return this.majorVersionField;
            }
            set {
                this.majorVersionField = value;
            }
        }
        
        /// <remarks/>
        public int minorVersion {
            get {
                return this.minorVersionField;
            }
            set {
                this.minorVersionField = value;
            }
        }
        
        /// <remarks/>
        public int revision {
            get {
                return this.revisionField;
            }
            set {
                this.revisionField = value;
            }
        }
    }
}
