/*
 * Defines a report message carrying a function version and device information, converted to and
 * from XML through DataModelsBase. Clone deep-copies whichever of the two members is set. Equals
 * compares the version first and then the device information, stopping at the first difference.
 */
using System;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.DevRptExtNotifyConnectionResultInfoNS
{
	public class DevRptExtNotifyConnectionResultInfo : DataModelsBase
	{
		private FunctionVersion m_FunctionVersion;
		private DeviceInformation m_DeviceInformation;

		public DevRptExtNotifyConnectionResultInfo()
		{
			m_FunctionVersion = null;
			m_DeviceInformation = null;
		}

		public string XmlSerialize()
		{
			return base.XmlSerialize();
		}
		/// <summary>
		/// If the base returns a non-null object of another type, the cast throws
		/// InvalidCastException. A null result passes through unchanged.
		/// </summary>
		public DevRptExtNotifyConnectionResultInfo XmlDeserialize( string s )
		{
			return (DevRptExtNotifyConnectionResultInfo)base.XmlDeserialize( s );
		}

		/// <summary>
		/// A member that is unset here stays null in the copy instead of being cloned.
		/// </summary>
		public DevRptExtNotifyConnectionResultInfo Clone()
		{
			DevRptExtNotifyConnectionResultInfo DevRptExtNotifyConnectionResultInfo = new DevRptExtNotifyConnectionResultInfo();
			if(m_FunctionVersion != null)
			{
				DevRptExtNotifyConnectionResultInfo.FunctionVersion = m_FunctionVersion.Clone();
			}
			if(m_DeviceInformation != null)
			{
				DevRptExtNotifyConnectionResultInfo.DeviceInformation = m_DeviceInformation.Clone();
			}
			return DevRptExtNotifyConnectionResultInfo;
		}

		/// <summary>
		/// A null argument gives false. Two fresh instances are equal because both members are null
		/// on each side. Setting DeviceInformation on only one of them makes the second null check
		/// return false.
		/// </summary>
		public bool Equals(DevRptExtNotifyConnectionResultInfo obj)
		{
			if(obj != null)
			{
				if((this.m_FunctionVersion == null && obj.FunctionVersion != null) || (this.m_FunctionVersion != null && obj.FunctionVersion == null))
				{
					return false;
				}
				if(this.m_FunctionVersion != null && obj.FunctionVersion != null && !obj.FunctionVersion.Equals(this.m_FunctionVersion))
				{
					return false;
				}
				if((this.m_DeviceInformation == null && obj.DeviceInformation != null) || (this.m_DeviceInformation != null && obj.DeviceInformation == null))
				{
					return false;
				}
				if(this.m_DeviceInformation != null && obj.DeviceInformation != null && !obj.DeviceInformation.Equals(this.m_DeviceInformation))
				{
					return false;
				}
				return true;
			}
			return false;
		}

        public FunctionVersion FunctionVersion
		{
			get { return m_FunctionVersion; }
			set { m_FunctionVersion = value; }
		}

		public DeviceInformation DeviceInformation
		{
			get { return m_DeviceInformation; }
			set { m_DeviceInformation = value; }
		}
	}
}
