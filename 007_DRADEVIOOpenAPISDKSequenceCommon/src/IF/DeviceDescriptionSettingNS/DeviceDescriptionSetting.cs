using System;
using System.Xml;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionSettingNS
{
	/// <summary>
	/// デバイスディスクリプション取得に関する情報
	/// </summary>
	/// <remarks>
	/// [Note] <para />
	/// Because the element classes
	/// of Microsoft.Xml.Serialization. XmlSerializer class does not support the constructor
	/// argument, and XML serialization is done publicly. <para />
	/// - Please see the Microsoft developer center, for the limitations
	/// of the Microsoft.Xml.Serialization. XmlSerializer class. <para />
	/// http://msdn.microsoft.com/ja-jp/library/182eeyhh(v=VS.80).aspx
	/// </remarks>
	public class DeviceDescriptionSetting : DataModelsBase
	{
		/// <summary>
		/// デバイスのIPアドレス
		/// </summary>
		private string m_IPAddress;
		/// <summary>
		/// デバイスディスクリプション取得URLパス
		/// </summary>
		private string m_UriPath;
		/// <summary>
		/// ProxyServer情報
		/// </summary>
		private ProxySetting m_ProxySetting;

		public DeviceDescriptionSetting()
		{
			// IPAddress and UriPath start as null and are left to the caller or the deserializer.
			m_ProxySetting = null;
		}

		#region メソッド

		/// <summary>
		/// このインスタンスを XML 形式にシリアル化して返します。
		/// </summary>
		/// <returns>XML 形式の文字列。</returns>
		public new string XmlSerialize()
		{
			// Hides the base method so callers of this type reach it directly; the result is the
			// base serialization.
			return base.XmlSerialize();
		}

		/// <summary>
		/// 指定された XML 文字列を、この型のインスタンスにデシリアライズします。
		/// </summary>
		/// <param name="s">XML 文字列。</param>
		/// <returns>新しいインスタンス。</returns>
		public new DeviceDescriptionSetting XmlDeserialize(string s)
		{
			// The cast assumes the base deserializer produces this type; any other type throws
			// InvalidCastException.
			return (DeviceDescriptionSetting)base.XmlDeserialize(s);
		}

		/// <summary>
		/// 本インスタンスの複製を作成します。
		/// </summary>
		/// <returns>本クラスの複製。</returns>
		public DeviceDescriptionSetting Clone()
		{
			// The strings are shared and the proxy setting is cloned, so changing the copy's proxy
			// does not affect this instance.
			DeviceDescriptionSetting retVal = new DeviceDescriptionSetting();
			retVal.IPAddress = m_IPAddress;
			retVal.UriPath = m_UriPath;
			if (m_ProxySetting != null)
			{
				retVal.ProxySetting = m_ProxySetting.Clone();
			}
			return retVal;
		}

		/// <summary>
		/// 他のDeviceDescriptionSettingと比較し、一致すればtrueを返す。
		/// </summary>
		/// <param name="obj">他のインスタンス。</param>
		/// <returns>内容が一致すればtrue、なければfalse。</returns>
		public bool Equals(DeviceDescriptionSetting obj)
		{
			if (obj != null)
			{
				// Fields are compared in order and the first mismatch returns false; null matches
				// only null.
				if ((m_IPAddress == null && obj.IPAddress != null) ||
					(m_IPAddress != null && obj.IPAddress == null))
				{
					return false;
				}
				if (m_IPAddress != null && obj.IPAddress != null)
				{
					if (!obj.IPAddress.Equals(m_IPAddress)) { return false; }
				}
				if ((m_UriPath == null && obj.UriPath != null) ||
					(m_UriPath != null && obj.UriPath == null))
				{
					return false;
				}
				if (m_UriPath != null && obj.UriPath != null)
				{
					if (!obj.UriPath.Equals(m_UriPath)) { return false; }
				}
				if ((m_ProxySetting == null && obj.ProxySetting != null) ||
					(m_ProxySetting != null && obj.ProxySetting == null))
				{
					return false;
				}
				if (m_ProxySetting != null && obj.ProxySetting != null)
				{
					if (!obj.ProxySetting.Equals(m_ProxySetting)) { return false; }
				}
				return true;
			}
			return false;
		}
		#endregion

		#region プロパティ

		/// <summary>
		/// IPAddress。
		/// </summary>
		public string IPAddress
		{
			get { return m_IPAddress; }
			set { m_IPAddress = value; }
		}
		/// <summary>
		/// UriPath。
		/// </summary>
		public string UriPath
		{
			get { return m_UriPath; }
			set { m_UriPath = value; }
		}
		/// <summary>
		/// ProxySetting。
		/// </summary>
		public ProxySetting ProxySetting
		{
			get { return m_ProxySetting; }
			set { m_ProxySetting = value; }
		}
		#endregion
	}
}
