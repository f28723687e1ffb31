using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtSetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtSetApplicationDetailsNS;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtGetBrowserApplicationCertificateNS
{
    /// <summary>Application [Obtaining Info] messages</summary>
    public class AppReqExtGetBrowserApplicationCertificate: DataModelsBase
    {
		/// <summary>
		/// Holds the same three parts as the restart message, each optional and null when absent.
		/// </summary>
		private FunctionVersion m_FunctionVersion;
		private OperatorInfo m_OperatorInfo;
		private ApplicationRegistration m_ApplicationRegistration;
		
		/// <summary>
		/// Application [Obtaining Info] messages Constructor
		/// </summary>
		public AppReqExtGetBrowserApplicationCertificate()
		{													m_FunctionVersion = null;
									m_OperatorInfo = null;
									// Every part starts null, so a serialized fresh instance
									// carries no parts.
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
			// The new modifier hides the base. Which version runs depends on the compile-time type
			// of the reference.
			return base.XmlSerialize();
		}
		
		/// <summary>
		/// Convert the XML string into Application [Obtaining Info] message object
		/// </summary>
		/// <returns>
		/// Application [Information Acquisition] message class: Success
		/// null : Failure
		/// </returns>
		public new AppReqExtGetBrowserApplicationCertificate XmlDeserialize(string s)
		{
			// The cast returns null unchanged. A result of any other type raises
			// InvalidCastException.
			return (AppReqExtGetBrowserApplicationCertificate)base.XmlDeserialize(s);
		}
		
		/// <summary>
		/// Copy Application [Obtaining Info] message object.
		/// </summary>
		/// <returns>
		/// Application that was copied [Acquisition Information] message object.
		/// </returns>
		public AppReqExtGetBrowserApplicationCertificate Clone()
		{
			AppReqExtGetBrowserApplicationCertificate clone = new AppReqExtGetBrowserApplicationCertificate();

			
											// Each non-null part gets its own copy, so changing
											// the clone leaves the source unchanged.
											if(m_FunctionVersion != null)
				{
					clone.FunctionVersion = m_FunctionVersion.Clone();
				}
									
											// The operator information, including its key string,
											// is copied through OperatorInfo.Clone.
											if(m_OperatorInfo != null)
				{
					clone.OperatorInfo = m_OperatorInfo.Clone();
				}
									
											if(m_ApplicationRegistration != null)
				{
					clone.ApplicationRegistration = m_ApplicationRegistration.Clone();
				}
								
			return clone;
		}

		/// <summary>
		///　Application objects and the application for the current object [Obtaining Info] messages are compared, and if all are the same, True is returned
		/// </summary>
		/// <param name="obj">Application [Obtaining Info] message object</param>
		/// <returns>
		/// Returns True if all the properties are the same. False if not.
		/// </returns>
		public bool Equals(AppReqExtGetBrowserApplicationCertificate obj)
		{
			// A null argument always returns false.
			if (!(obj == null))
			{
				
												// The parts are checked in order, and the first
												// mismatch ends the comparison.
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
								
												if ((m_ApplicationRegistration == null && obj.ApplicationRegistration != null) || (m_ApplicationRegistration != null && obj.ApplicationRegistration == null))
					{
						return false;
					}
					else if ((m_ApplicationRegistration != null && obj.ApplicationRegistration != null) && (!obj.ApplicationRegistration.Equals(m_ApplicationRegistration)))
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
		/// Sets/Gets the ApplicationRegistration value.
		/// </summary>
		public ApplicationRegistration ApplicationRegistration
		{
			get { return m_ApplicationRegistration; }
			set { m_ApplicationRegistration = value; }
		}			}
}
