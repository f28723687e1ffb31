namespace Norrator.Settings.WS_Clustering {
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class GetWorkload_Request : object, System.ComponentModel.INotifyPropertyChanged {
        
        private object[] ExtensionDataField;
        
        /// <remarks/>
        public object[] ExtensionData {
            get {
                return this.ExtensionDataField;
            }
            set {
                this.ExtensionDataField = value;
                this.RaisePropertyChanged("ExtensionData");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class GetWorkload_Response : object, System.ComponentModel.INotifyPropertyChanged {
        
        private object result0Field;
        
        private object[] ExtensionDataField;
        
        /// <remarks/>
        public object Result0 {
            get {
                return this.result0Field;
            }
            set {
                this.result0Field = value;
                this.RaisePropertyChanged("Result0");
            }
        }
        
        /// <remarks/>
        public object[] ExtensionData {
            get {
                return this.ExtensionDataField;
            }
            set {
                this.ExtensionDataField = value;
                this.RaisePropertyChanged("ExtensionData");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class AssignJob_Request : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jobIdField;
        
        private string moduleNameField;
        
        private object[] ExtensionDataField;
        
        /// <remarks/>
        public string jobId {
            get {
                return this.jobIdField;
            }
            set {
                this.jobIdField = value;
                this.RaisePropertyChanged("jobId");
            }
        }
        
        /// <remarks/>
        public string moduleName {
            get {
                return this.moduleNameField;
            }
            set {
                this.moduleNameField = value;
                this.RaisePropertyChanged("moduleName");
            }
        }
        
        /// <remarks/>
        public object[] ExtensionData {
            get {
                return this.ExtensionDataField;
            }
            set {
                this.ExtensionDataField = value;
                this.RaisePropertyChanged("ExtensionData");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class AssignJob_Response : object, System.ComponentModel.INotifyPropertyChanged {
        
        private byte[] result0Field;
        
        private object[] ExtensionDataField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] Result0 {
            get {
                return this.result0Field;
            }
            set {
                this.result0Field = value;
                this.RaisePropertyChanged("Result0");
            }
        }
        
        /// <remarks/>
        public object[] ExtensionData {
            get {
                return this.ExtensionDataField;
            }
            set {
                this.ExtensionDataField = value;
                this.RaisePropertyChanged("ExtensionData");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[System.ServiceModel.ServiceContractAttribute(ConfigurationName="WS_Clustering.IService")]
	public interface IService
	{
		[System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/Ping", ReplyAction="http://tempuri.org/IService/PingResponse")]
		string Ping();

		[System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/Ping", ReplyAction="http://tempuri.org/IService/PingResponse")]
		System.Threading.Tasks.Task<string> PingAsync();
		
		// CODEGEN: Generating message contract since the operation has multiple return values.
		[System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/GetWorkload", ReplyAction="http://tempuri.org/IService/GetWorkloadResponse")]
		GetWorkload_Response GetWorkload(GetWorkload_Request request);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/GetWorkload", ReplyAction="http://tempuri.org/IService/GetWorkloadResponse")]
		System.Threading.Tasks.Task<GetWorkload_Response> GetWorkloadAsync(GetWorkload_Request request);
		
		// CODEGEN: Generating message contract since the operation has multiple return values.
		[System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/AssignJob_GetSettings", ReplyAction="http://tempuri.org/IService/AssignJob_GetSettingsResponse")]
		[System.ServiceModel.FaultContractAttribute(typeof(string), Action="http://tempuri.org/IService/AssignJob_GetSettingsStringFault", Name="string", Namespace="http://schemas.microsoft.com/2003/10/Serialization/")]
		AssignJob_Response AssignJob_GetSettings(AssignJob_Request request);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/AssignJob_GetSettings", ReplyAction="http://tempuri.org/IService/AssignJob_GetSettingsResponse")]
		System.Threading.Tasks.Task<AssignJob_Response> AssignJob_GetSettingsAsync(AssignJob_Request request);
		
		// CODEGEN: Generating message contract since the operation has multiple return values.
		[System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/AssignJob_GetDocument", ReplyAction="http://tempuri.org/IService/AssignJob_GetDocumentResponse")]
		[System.ServiceModel.FaultContractAttribute(typeof(string), Action="http://tempuri.org/IService/AssignJob_GetDocumentStringFault", Name="string", Namespace="http://schemas.microsoft.com/2003/10/Serialization/")]
		AssignJob_Response AssignJob_GetDocument(AssignJob_Request request);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/AssignJob_GetDocument", ReplyAction="http://tempuri.org/IService/AssignJob_GetDocumentResponse")]
		System.Threading.Tasks.Task<AssignJob_Response> AssignJob_GetDocumentAsync(AssignJob_Request request);
		
		// CODEGEN: Generating message contract since the operation has multiple return values.
		[System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/AssignJob_GetVariableFile", ReplyAction="http://tempuri.org/IService/AssignJob_GetVariableFileResponse")]
		[System.ServiceModel.FaultContractAttribute(typeof(string), Action="http://tempuri.org/IService/AssignJob_GetVariableFileStringFault", Name="string", Namespace="http://schemas.microsoft.com/2003/10/Serialization/")]
		AssignJob_Response AssignJob_GetVariableFile(AssignJob_Request request);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/AssignJob_GetVariableFile", ReplyAction="http://tempuri.org/IService/AssignJob_GetVariableFileResponse")]
		System.Threading.Tasks.Task<AssignJob_Response> AssignJob_GetVariableFileAsync(AssignJob_Request request);
	}

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class CompositeType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool boolValueField;
        
        private string stringValueField;
        
        private object[] ExtensionDataField;
        
        /// <remarks/>
        public bool BoolValue {
            get {
                return this.boolValueField;
            }
            set {
                this.boolValueField = value;
                this.RaisePropertyChanged("BoolValue");
            }
        }
        
        /// <remarks/>
        public string StringValue {
            get {
                return this.stringValueField;
            }
            set {
                this.stringValueField = value;
                this.RaisePropertyChanged("StringValue");
            }
        }
        
        /// <remarks/>
        public object[] ExtensionData {
            get {
                return this.ExtensionDataField;
            }
            set {
                this.ExtensionDataField = value;
                this.RaisePropertyChanged("ExtensionData");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
