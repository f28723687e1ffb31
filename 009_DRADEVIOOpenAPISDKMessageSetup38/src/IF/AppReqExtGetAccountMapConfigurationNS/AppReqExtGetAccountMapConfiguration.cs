using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtSetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtSetApplicationDetailsNS;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtGetAccountMapConfigurationNS
{
    /// <summary>Application [Obtaining Info] messages</summary>
    public class AppReqExtGetAccountMapConfiguration: DataModelsBase
    {
		/// <summary>
		/// Only two optional parts, and this message has no operator information.
		/// </summary>
		private FunctionVersion m_FunctionVersion;
		private ApplicationRegistration m_ApplicationRegistration;
		
		/// <summary>
		/// Application [Obtaining Info] messages Constructor
		/// </summary>
		public AppReqExtGetAccountMapConfiguration()
		{													m_FunctionVersion = null;
									// Both parts start null, meaning absent.
									m_ApplicationRegistration = null;
								}
		
		/// <summary>
		/// Converting the object to String format Application [Obtaining Info] message
		/// </summary>
		/// <returns>
		/// XML Format : Success
		/// null : Failure
		/// </returns>
		public new string XmlSerialize()
		{
			// Hidden with new, not overridden, so a DataModelsBase-typed call skips this wrapper.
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
		}			}
}
