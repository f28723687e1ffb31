using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.NetworkInformationNS
{
	//プリンタ：ネットワーク情報
	//Printer: network information
	public class NetworkInformation
	{

		//MACアドレス
		//MAC address
		private string m_MacAddress;

		//動的ドメイン名登録機能有効
		//Enabled dynamic domain name registration function
		private string m_DnsEnable;

		/// <summary>
		/// Both fields start as null. Two new instances therefore compare equal.
		/// </summary>
		public NetworkInformation()
		{
		}

		//プリンタ：ネットワーク情報
		//Printer: network information
		public NetworkInformation Clone()
		{
			// Only strings are held, so a field-by-field assignment is already a full independent
			// copy.
			NetworkInformation t = new NetworkInformation();
			t.MacAddress = this.m_MacAddress;
			t.DnsEnable = this.m_DnsEnable;
			return t;
		}

		//プリンタ：ネットワーク情報
		//Printer: network information
		public bool Equals(NetworkInformation obj)
		{
			// A null argument always gives false. A field that is null on one side only also gives
			// false.
			if (null != obj)
			{

				//MACアドレス
				//MAC address
				if (null == this.m_MacAddress && null != obj.MacAddress ||
					null != this.m_MacAddress && null == obj.MacAddress)
				{
					return false;
				}
				if (null != this.m_MacAddress && null != obj.MacAddress)
				{
					// The comparison is ordinal and case-sensitive, so a MAC address written in
					// different letter case counts as different.
					if (!obj.MacAddress.Equals(this.m_MacAddress))
					{
						return false;
					}
				}

				//動的ドメイン名登録機能有効
				//Enabled dynamic domain name registration function
				if (null == this.m_DnsEnable && null != obj.DnsEnable ||
					null != this.m_DnsEnable && null == obj.DnsEnable)
				{
					return false;
				}
				if (null != this.m_DnsEnable && null != obj.DnsEnable)
				{
					if (!obj.DnsEnable.Equals(this.m_DnsEnable))
					{
						return false;
					}
				}
				return true;
			}
			return false;
		}

		//MACアドレス
		//MAC address
		public string MacAddress
		{
			set { this.m_MacAddress = value; }
			get { return this.m_MacAddress; }
		}

		//動的ドメイン名登録機能有効
		//Enabled dynamic domain name registration function
		public string DnsEnable
		{
			set { this.m_DnsEnable = value; }
			get { return this.m_DnsEnable; }
		}
	}
}
