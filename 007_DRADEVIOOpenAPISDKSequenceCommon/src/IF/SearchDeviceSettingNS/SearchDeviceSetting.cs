using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.SearchDeviceSettingNS
{
	///<summary>
	/// Search device setting
	///</summary>
	public class SearchDeviceSetting : DataModelsBase
	{
		private int m_Protocol = 0;
		private UpnpSetting m_UpnpSetting = null;
		private SnmpSetting m_SnmpSetting = null;
		
		///<summary>
		/// Constructor. To initial parameters.
		///</summary>
		public SearchDeviceSetting()
		{
			m_UpnpSetting = null;
			m_SnmpSetting = null;
		}

		/// <summary>
		/// Serialize data to XMLdata.
		/// </summary>
		/// <returns>Data in XML.</returns>
		public new string XmlSerialize()
		{
			// Redeclared with new so callers of this type get the base serialisation through a
			// typed method.
			return base.XmlSerialize();
		}

		/// <summary>
		/// Deserialize data to SearchDeviceSetting class.
		/// </summary>
		/// <param name="s">Data in XML.</param>
		/// <returns>Data to SearchDeviceSetting.</returns>
		public new SearchDeviceSetting XmlDeserialize(string s)
		{
			// The cast throws InvalidCastException if the base returns some other type.
			return (SearchDeviceSetting)base.XmlDeserialize(s);
		}

		// ------------clone-------------
		/// <summary>
		/// To clone.
		/// </summary>
		/// <returns>The cloned SearchDeviceSetting class.</returns>
		public SearchDeviceSetting Clone()
		{
			// The nested settings are cloned, so the copy shares no UpnpSetting or SnmpSetting
			// with the source.
			SearchDeviceSetting searchDeviceSetting = new SearchDeviceSetting();
			
			searchDeviceSetting.Protocol = this.m_Protocol;
			
			// A null sub-setting stays null in the copy, which keeps Equals true between the two.
			if (this.m_UpnpSetting != null)
			{
				searchDeviceSetting.UpnpSetting = this.m_UpnpSetting.Clone();
			}
			
			if (this.m_SnmpSetting != null)
			{
				searchDeviceSetting.SnmpSetting = this.m_SnmpSetting.Clone();
			}
			
			return searchDeviceSetting;
		}
		
		// ------------equals-------------
		/// <summary>
		/// Determines whether the specified SearchDeviceSetting is same as this instance.
		/// </summary>
		/// <param name="obj">
		/// A SearchDeviceSetting to compare with this instance.
		/// </param>
		/// <returns>
		/// true if obj is same as this instance; otherwise, false.
		/// </returns>
		public bool Equals(SearchDeviceSetting obj)
		{
			// A null argument gives false.
			if (obj != null)
			{
				//Protocol
				if (!obj.Protocol.Equals(this.m_Protocol))
				{
					return false;
				}
				
				//UPnP setting
				if ((this.m_UpnpSetting == null && obj.UpnpSetting != null) || (this.m_UpnpSetting != null && obj.UpnpSetting == null))
				{
					return false;
				}
				if(this.m_UpnpSetting != null && obj.UpnpSetting != null)
				{
					// Delegates to UpnpSetting.Equals for a field-by-field comparison.
					if(!obj.UpnpSetting.Equals(this.m_UpnpSetting))
					{
						return false;
					}
				}
				
				//SNMP Setting
				if ((this.m_SnmpSetting == null && obj.SnmpSetting != null) || (this.m_SnmpSetting != null && obj.SnmpSetting == null))
				{
					return false;
				}
				if(this.m_SnmpSetting != null && obj.SnmpSetting != null)
				{
					if(!obj.SnmpSetting.Equals(this.m_SnmpSetting))
					{
						return false;
					}
				}

				return true;
			}
			return false;
		}

		///<summary>
		/// Property: Search protocol
		///</summary>
		public int Protocol {
			set { m_Protocol = value; }
			get { return m_Protocol; }
		}
		///<summary>
		/// Property: UPn Pプロトコルで検索する際の制御 
		///</summary>
		public UpnpSetting UpnpSetting {
			set { m_UpnpSetting = value; }
			get { return m_UpnpSetting; }
		}
		///<summary>
		/// Property: SNMPプロトコルで検索する際の制御
		///</summary>
		public SnmpSetting SnmpSetting {
			set { m_SnmpSetting = value; }
			get { return m_SnmpSetting; }
		}
	}
}
