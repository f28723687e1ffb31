/*
 * Wraps a device's OpenAPI version in one OpenAPIVersionInfo created by the constructor; Version
 * has no setter, so callers update that same object.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
	/// <summary>
	/// OpenAPIのバージョン情報のクラスです。
	/// </summary>
	public class OpenAPIInfo
	{
		private OpenAPIVersionInfo m_Version;
		
		/// <summary>
		/// デフォルトのコンストラクタです。
		/// </summary>
		public OpenAPIInfo()
		{
			m_Version = new OpenAPIVersionInfo();
		}

		/// <summary>
		/// バージョンを取得します。 
		/// </summary>
		public OpenAPIVersionInfo Version
		{
			get
			{
				return m_Version;
			}
		}
	}
}
