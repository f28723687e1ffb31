using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtSetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtSetApplicationDetailsNS;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtGetAccountMapConfigurationNS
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
		/// Convert the XML string into Application [Obtaining Info] message object
		/// </summary>
		/// <returns>
		/// Application [Information Acquisition] message class: Success
		/// null : Failure
		/// </returns>
		public new AppReqExtGetAccountMapConfiguration XmlDeserialize(string s)
		{
			// A null result stays null. A result of a different type throws InvalidCastException
			// on the cast.
			return (AppReqExtGetAccountMapConfiguration)base.XmlDeserialize(s);
		}
		
		/// <summary>
		/// Copy Application [Obtaining Info] message object.
		/// </summary>
		/// <returns>
		/// Application that was copied [Acquisition Information] message object.
		/// </returns>
		public AppReqExtGetAccountMapConfiguration Clone()
		{
			AppReqExtGetAccountMapConfiguration clone = new AppReqExtGetAccountMapConfiguration();

			
											// Null parts are left null in the copy. The others are
											// deep-copied.
											if(m_FunctionVersion != null)
				{
					clone.FunctionVersion = m_FunctionVersion.Clone();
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
		public bool Equals(AppReqExtGetAccountMapConfiguration obj)
		{
			// A null argument always returns false.
			if (!(obj == null))
			{
				
												// Null on both sides matches. Null on one side does
												// not.
												if ((m_FunctionVersion == null && obj.FunctionVersion != null) || (m_FunctionVersion != null && obj.FunctionVersion == null))
					{
						return false;
					}
					else if ((m_FunctionVersion != null && obj.FunctionVersion != null) && (!obj.FunctionVersion.Equals(m_FunctionVersion)))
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
		/// Sets/Gets the ApplicationRegistration value.
		/// </summary>
		public ApplicationRegistration ApplicationRegistration
		{
			get { return m_ApplicationRegistration; }
			set { m_ApplicationRegistration = value; }
		}			}
}
