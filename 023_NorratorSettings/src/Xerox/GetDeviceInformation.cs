namespace Norrator.Settings.Xerox {
	using System.Xml.Serialization;


	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
	public delegate void GetDeviceCapabilitiesCompletedEventHandler(object sender, GetDeviceCapabilitiesCompletedEventArgs e);

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
	public delegate void GetDeviceInformationCompletedEventHandler(object sender, GetDeviceInformationCompletedEventArgs e);

	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.xerox.com/office/cui/deviceinformation/1")]
	[System.SerializableAttribute()]
	public enum colorSpaceType {
		
		/// <remarks/>
		monochrome,
		
		/// <remarks/>
		color,
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.xerox.com/office/cui/deviceinformation/1")]
	[System.SerializableAttribute()]
	public enum textJustification {
		
		/// <remarks/>
		justified,
		
		/// <remarks/>
		flushLeft,
		
		/// <remarks/>
		flushRight,
		
		/// <remarks/>
		centered,
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.xerox.com/office/cui/deviceinformation/1")]
	[System.SerializableAttribute()]
	public enum textLocation {
		
		/// <remarks/>
		offAbove,
		
		/// <remarks/>
		offBelow,
		
		/// <remarks/>
		offLeft,
		
		/// <remarks/>
		offRight,
		
		/// <remarks/>
		onTop,
		
		/// <remarks/>
		onBottom,
		
		/// <remarks/>
		onLeft,
		
		/// <remarks/>
		onRight,
	}
}
