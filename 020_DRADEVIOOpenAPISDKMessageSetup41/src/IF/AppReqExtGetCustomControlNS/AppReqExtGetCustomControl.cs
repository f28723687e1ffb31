using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtSetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtSetApplicationDetailsNS;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtGetCustomControlNS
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
									// CustomSetting also starts null, so Clone and Equals must
									// cope with its absence.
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
		/// Convert the XML string into AppReqExtGetCustomControlobject
		/// </summary>
		/// <returns>
		/// AppReqExtGetCustomControlclase : Success
		/// null : Failure
		/// </returns>
		public new AppReqExtGetCustomControl XmlDeserialize(string s)
		{
			// A base result of null passes through the cast as null. A wrong runtime type throws
			// InvalidCastException.
			return (AppReqExtGetCustomControl)base.XmlDeserialize(s);
		}
		
		/// <summary>
		/// Copy AppReqExtGetCustomControl<message>object.
		/// </summary>
		/// <returns>
		/// Returns the copied Get custom control messageobject.
		/// </returns>
		public AppReqExtGetCustomControl Clone()
		{
			AppReqExtGetCustomControl clone = new AppReqExtGetCustomControl();

			
											// Null parts are not cloned, so the copy keeps them
											// null from its constructor.
											if(m_FunctionVersion != null)
				{
					clone.FunctionVersion = m_FunctionVersion.Clone();
				}
									
											if(m_ApplicationRegistration != null)
				{
					clone.ApplicationRegistration = m_ApplicationRegistration.Clone();
				}
									
											// CustomSetting is deep-copied through its own Clone,
											// like the other parts.
											if(m_CustomSetting != null)
				{
					clone.CustomSetting = m_CustomSetting.Clone();
				}
								
			return clone;
		}

		/// <summary>
		///　Compares specified AppReqExtGetCustomControl message object with the current AppReqExtGetCustomControl object. Returns true if all properties are same
		/// </summary>
		/// <param name="obj">Get custom control messageobject</param>
		/// <returns>
		/// Returns true if the properties are same, returns false otherwise.
		/// </returns>
		public bool Equals(AppReqExtGetCustomControl obj)
		{
			// A null argument always returns false.
			if (!(obj == null))
			{
				
												// Presence is checked first for each part. Null on
												// only one side is a mismatch.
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
								
												if ((m_CustomSetting == null && obj.CustomSetting != null) || (m_CustomSetting != null && obj.CustomSetting == null))
					{
						return false;
					}
					else if ((m_CustomSetting != null && obj.CustomSetting != null) && (!obj.CustomSetting.Equals(m_CustomSetting)))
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
