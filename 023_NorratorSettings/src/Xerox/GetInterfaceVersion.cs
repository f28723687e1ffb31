namespace Norrator.Settings.Xerox {
	
	
	/// <remarks/>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/XMLSchema_EIP_Reg.xsd")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/XMLSchema_EIP_Reg.xsd", IsNullable=false)]
	public class Eip_Reg {
		
		/// <remarks/>
		public string ApplicationName;
		
		/// <remarks/>
		public string Description;
		
		/// <remarks/>
		public string VendorName;
		
		/// <remarks/>
		public Eip_RegUrls Urls;
	}
	
	/// <remarks/>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/XMLSchema_EIP_Reg.xsd")]
	public class Eip_RegUrls {
		
		/// <remarks/>
		public string ApplicationUrl;
		
		/// <remarks/>
		public string LargeIconUrl;
		
		/// <remarks/>
		public string ToolsIconUrl;
		
		/// <remarks/>
		public string SmallIconUrl;
		
		/// <remarks/>
		public string DescriptionUrl;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
	public delegate void GetInterfaceVersionCompletedEventHandler(object sender, GetInterfaceVersionCompletedEventArgs e);
}
