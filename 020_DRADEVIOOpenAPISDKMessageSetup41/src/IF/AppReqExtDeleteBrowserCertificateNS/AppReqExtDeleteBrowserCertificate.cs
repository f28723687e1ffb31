using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtSetDeviceSettingNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtDeleteBrowserCertificateNS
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
		/// Convert the XML string into AppReqExtDeleteBrowserCertificateobject
		/// </summary>
		/// <returns>
		/// AppReqExtDeleteBrowserCertificateclase : Success
		/// null : Failure
		/// </returns>
		public new AppReqExtDeleteBrowserCertificate XmlDeserialize(string s)
		{
			// The cast passes null through. A result of another type throws InvalidCastException.
			return (AppReqExtDeleteBrowserCertificate)base.XmlDeserialize(s);
		}
		
		/// <summary>
		/// Copy AppReqExtDeleteBrowserCertificate<object>.
		/// </summary>
		/// <returns>
		/// Returns the copied Application Demand - Deleting Browser Certificateobject.
		/// </returns>
		public AppReqExtDeleteBrowserCertificate Clone()
		{
			AppReqExtDeleteBrowserCertificate clone = new AppReqExtDeleteBrowserCertificate();

			
											// Nested parts are cloned only when present. Null
											// stays null in the copy.
											if(m_FunctionVersion != null)
				{
					clone.FunctionVersion = m_FunctionVersion.Clone();
				}
									
											if(m_OperatorInfo != null)
				{
					clone.OperatorInfo = m_OperatorInfo.Clone();
				}
									// The ID string is shared, which is enough because strings are
									// immutable.
									clone.CertificateID = m_CertificateID;
			return clone;
		}

		/// <summary>
		///　Compares specified AppReqExtDeleteBrowserCertificate message object with the current AppReqExtDeleteBrowserCertificate object. Returns true if all properties are same
		/// </summary>
		/// <param name="obj">Application Demand - Deleting Browser Certificateobject</param>
		/// <returns>
		/// Returns true if the properties are same, returns false otherwise.
		/// </returns>
		public bool Equals(AppReqExtDeleteBrowserCertificate obj)
		{
			// A null argument always returns false.
			if (!(obj == null))
			{
				
												if ((m_FunctionVersion == null && obj.FunctionVersion != null) || (m_FunctionVersion != null && obj.FunctionVersion == null))
					{
						return false;
					}
					else if ((m_FunctionVersion != null && obj.FunctionVersion != null) && (!obj.FunctionVersion.Equals(m_FunctionVersion)))
					{
						return false;
					}
								
												if ((m_OperatorInfo == null && obj.OperatorInfo != null) || (m_OperatorInfo != null && obj.OperatorInfo == null))
					{
						return false;
					}
					else if ((m_OperatorInfo != null && obj.OperatorInfo != null) && (!obj.OperatorInfo.Equals(m_OperatorInfo)))
					{
						return false;
					}
								
												// The certificate ID is compared as exact,
												// case-sensitive text. Null matches only null.
												if ((m_CertificateID == null && obj.CertificateID != null) || (m_CertificateID != null && obj.CertificateID == null))
					{
						return false;
					}
					else if ((m_CertificateID != null && obj.CertificateID != null) && (!obj.CertificateID.Equals(m_CertificateID)))
					{
						return false;
					}
								
				return true;
			}
			else
			{
				return false;
			}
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
