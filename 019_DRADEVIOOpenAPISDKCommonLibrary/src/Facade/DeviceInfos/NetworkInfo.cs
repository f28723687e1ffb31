/*
 * Carries a device's network facts: its MAC address, the MAC address on its sub-network side, and
 * whether it supports DNS. Both addresses start as empty strings rather than null, and DNS support
 * starts false; the setters store whatever they are given, null included.
 */
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
	/// <summary>
	/// ネットワーク情報のクラスです。
	/// </summary>
	public class NetworkInfo
	{
		private string m_MacAddress;
		private string m_SubNetworkMacAddress;
		private bool m_EnableDns;
		
		/// <summary>
		/// デフォルトのコンストラクタです。
		/// </summary>
		public NetworkInfo()
		{
			m_MacAddress = string.Empty;
			m_SubNetworkMacAddress = string.Empty;
			m_EnableDns = false;
		}

		/// <summary>
		/// MACアドレスを設定/取得します。 
		/// </summary>
		public string MacAddress
		{
			set
			{
				m_MacAddress = value;
			}
			get
			{
				return m_MacAddress;
			}
		}

		/// <summary>
		/// サブネットワーク側のMACアドレスを設定/取得します。 
		/// </summary>
		public string SubNetworkMacAddress
		{
			set
			{
				m_SubNetworkMacAddress = value;
			}
			get
			{
				return m_SubNetworkMacAddress;
			}
		}
		
		/// <summary>
		/// このデバイスがDNSをサポートしているかを設定/取得します。 
		/// </summary>
		public bool EnableDns
		{
			set
			{
				m_EnableDns = value;
			}
			get
			{
				return m_EnableDns;
			}
		}
	}
}
