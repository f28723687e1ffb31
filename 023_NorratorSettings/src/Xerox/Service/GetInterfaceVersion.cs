namespace Norrator.Settings.Xerox.Service {
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.xerox.com/webservices/office/cuiregistration/1")]
	[System.SerializableAttribute()]
	public enum ApplicationType {
		
		/// <remarks/>
		xeSERVICE,
		
		/// <remarks/>
		xeACCOUNTING,
		
		/// <remarks/>
		xeAUTHORIZATION,
		
		/// <remarks/>
		xeAUTHENTICATION,
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
	public delegate void DeleteRegistrationCompletedEventHandler(object sender, DeleteRegistrationCompletedEventArgs e);

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
	public delegate void GetInterfaceVersionCompletedEventHandler(object sender, GetInterfaceVersionCompletedEventArgs e);

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
	public delegate void GetRegistrationCompletedEventHandler(object sender, GetRegistrationCompletedEventArgs e);

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
	public delegate void ListRegistrationsCompletedEventHandler(object sender, ListRegistrationsCompletedEventArgs e);

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
	public delegate void PutRegistrationCompletedEventHandler(object sender, PutRegistrationCompletedEventArgs e);

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
	public delegate void UpdateRegistrationCompletedEventHandler(object sender, UpdateRegistrationCompletedEventArgs e);
}
