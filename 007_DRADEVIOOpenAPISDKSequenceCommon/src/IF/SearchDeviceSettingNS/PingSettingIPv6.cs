/*
 * Settings for an IPv6 ping search, holding one IP address string, with a copy method and a
 * null-aware comparison.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.SearchDeviceSettingNS
{
	/// <summary>
	/// PingSettingIPv6

	/// </summary>
	[Serializable()]
	public class PingSettingIPv6
	{
		private System.String m_IPAddress;

		/// <summary>
		/// クラスのインスタンスを初期化する。
		/// </summary>
		public PingSettingIPv6()
		{
		}

		/// <summary>
		/// インスタンスの複製を取得する。
		/// </summary>
		/// <returns>インスタンスの複製</returns>
		public PingSettingIPv6 Clone()
		{
			PingSettingIPv6 newValue = new PingSettingIPv6();

			newValue.IPAddress = this.m_IPAddress;

			return newValue;
		}

		/// <summary>
		/// 対象インスタンスと等しいかを比較する。
		/// </summary>
		/// <param name="obj">比較するインスタンス</param>
		/// <returns>等しければ true、異なれば false</returns>
		public bool Equals(PingSettingIPv6 obj)
		{
			if (obj != null)
			{
				// フィールド値の比較：IPAddress
				if ((this.m_IPAddress == null && obj.IPAddress != null) || 
					(this.m_IPAddress != null && obj.IPAddress == null))
				{
					return false;
				}
				if (this.m_IPAddress != null && obj.IPAddress != null && !obj.IPAddress.Equals(this.m_IPAddress))
				{
					return false;
				}

				return true;
			}
			
			return false;
		}

		/// <summary>
		/// IPアドレス

		/// </summary>
		public System.String IPAddress
		{
			get
			{
				return m_IPAddress;
			}
			set
			{
				m_IPAddress = value;
			}
		}
	}
}
