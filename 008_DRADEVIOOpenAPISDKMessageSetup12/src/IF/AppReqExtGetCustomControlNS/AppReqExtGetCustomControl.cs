using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppReqExtSetApplicationDetailsNS;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppReqExtGetCustomControlNS
{
    /// <summary>Get custom control message application</summary>
    public class AppReqExtGetCustomControl: DataModelsBase
    {
		/// <summary>
		/// Every part is optional, and null marks it absent.
		/// </summary>
		private FunctionVersion m_FunctionVersion;
		private ApplicationRegistration m_ApplicationRegistration;
		private CustomSetting m_CustomSetting;
		
		/// <summary>
		/// AppReqExtGetCustomControlclass Constructor
		/// </summary>
		public AppReqExtGetCustomControl()
		{													m_FunctionVersion = null;
									m_ApplicationRegistration = null;
									m_CustomSetting = null;
								}
		
		/// <summary>
		/// AppReqExtGetCustomControlConverting the object to String format
		/// </summary>
		/// <returns>
		/// XML Format : Success
		/// null : Failure
		/// </returns>
		public new string XmlSerialize()
		{
			// Hides the base method with new. A call through a DataModelsBase reference bypasses
			// this wrapper.
			return base.XmlSerialize();
		}
		
		
		/// <summary>
		/// Sets/Gets the FunctionVersion value.
		/// </summary>
		public FunctionVersion FunctionVersion
		{
			get { return m_FunctionVersion; }
			set { m_FunctionVersion = value; }
		}				
		
		/// <summary>
		/// Sets/Gets the ApplicationRegistration value.
		/// </summary>
		public ApplicationRegistration ApplicationRegistration
		{
			get { return m_ApplicationRegistration; }
			set { m_ApplicationRegistration = value; }
		}				
		
		/// <summary>
		/// Sets/Gets the CustomSetting value.
		/// </summary>
		public CustomSetting CustomSetting
		{
			get { return m_CustomSetting; }
			set { m_CustomSetting = value; }
		}			}
}
