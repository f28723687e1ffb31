using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtSetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtSetApplicationDetailsNS;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtRebootNS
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
		/// Convert the XML string into AppReqExtReboot object
		/// </summary>
		/// <returns>
		/// AppReqExtReboot clase : Success
		/// null : Failure
		/// </returns>
		public new AppReqExtReboot XmlDeserialize(string s)
		{
			// A null result from the base stays null through the cast. A non-null object of
			// another type would throw InvalidCastException.
			return (AppReqExtReboot)base.XmlDeserialize(s);
		}
		
		/// <summary>
		/// Copy Application [Restart] message object.
		/// </summary>
		/// <returns>
		/// Returns the copied Application [Restart] message object.
		/// </returns>
		public AppReqExtReboot Clone()
		{
			AppReqExtReboot clone = new AppReqExtReboot();

			
											// Each part is deep-copied through its own Clone. Null
											// parts are skipped and stay null in the copy.
											if(m_FunctionVersion != null)
				{
					clone.FunctionVersion = m_FunctionVersion.Clone();
				}
									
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
		///　Compares specified Application [Restart] message object with the current Application [Restart] message object. Returns true if all properties are same
		/// </summary>
		/// <param name="obj">Application [Restart] message object</param>
		/// <returns>
		/// Returns true if the properties are same, returns false otherwise.
		/// </returns>
		public bool Equals(AppReqExtReboot obj)
		{
			// A null argument always returns false.
			if (!(obj == null))
			{
				
												// The parts are compared in declaration order, and
												// the first mismatch returns false. Null on both
												// sides counts as equal.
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
