using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.FunctionVersionNS;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtRebootNS
{
    /// <summary>Application [Restart] message</summary>
    public class AppReqExtReboot: DataModelsBase
    {
		/// <summary>
		/// All three parts are optional objects, and null means the part is absent.
		/// </summary>
		private FunctionVersion m_FunctionVersion;
		private OperatorInfo m_OperatorInfo;
		private ApplicationRegistration m_ApplicationRegistration;
		
		/// <summary>
		/// Application [Restart] message クラスのConstructor
		/// </summary>
		public AppReqExtReboot()
		{													m_FunctionVersion = null;
									// Explicit null here means a fresh instance, and so a fresh
									// clone, starts with every part absent.
									m_OperatorInfo = null;
									m_ApplicationRegistration = null;
								}
		
		/// <summary>
		/// Converting the AppReqExtReboot object to String format
		/// </summary>
		/// <returns>
		/// XML Format : Success
		/// null : Failure
		/// </returns>
		public new string XmlSerialize()
		{
			// The new modifier hides the base method. A call made through a DataModelsBase
			// reference runs the base version directly.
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
		/// Sets/Gets the OperatorInfo value.
		/// </summary>
		public OperatorInfo OperatorInfo
		{
			get { return m_OperatorInfo; }
			set { m_OperatorInfo = value; }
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
