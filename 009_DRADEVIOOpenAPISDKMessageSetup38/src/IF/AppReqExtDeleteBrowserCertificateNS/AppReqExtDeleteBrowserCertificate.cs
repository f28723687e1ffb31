using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtSetDeviceSettingNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtDeleteBrowserCertificateNS
{
    /// <summary>Application Demand - Deleting Browser Certificate</summary>
    public class AppReqExtDeleteBrowserCertificate: DataModelsBase
    {
		/// <summary>
		/// The first two parts are objects that are deep-copied. The certificate ID is a plain
		/// string.
		/// </summary>
		private FunctionVersion m_FunctionVersion;
		private OperatorInfo m_OperatorInfo;
		/// <summary>
		/// This field is not set in the constructor and starts at the default null.
		/// </summary>
		private string m_CertificateID;
		
		/// <summary>
		/// AppReqExtDeleteBrowserCertificateclass Constructor
		/// </summary>
		public AppReqExtDeleteBrowserCertificate()
		{													m_FunctionVersion = null;
									// With no parts set, a fresh instance and its clone both carry
									// null for every field.
									m_OperatorInfo = null;
								}
		
		/// <summary>
		/// AppReqExtDeleteBrowserCertificateConverting the object to String format
		/// </summary>
		/// <returns>
		/// XML Format : Success
		/// null : Failure
		/// </returns>
		public new string XmlSerialize()
		{
			// Hidden with new, so the base version runs when the object is typed as
			// DataModelsBase.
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
		/// CertificateID
		/// </summary>
		public string CertificateID
		{
			get { return m_CertificateID; }
			set { m_CertificateID = value; }
		}	}
}
