/*
 * Holds one authentication key string. It is stored and returned as given, with no checks, and
 * stays null until a caller assigns it.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtGetDeviceSettingNS
{
	/// <summary>
	/// ︙操作者情報をあつかうクラスです。
	/// </summary>
	public class OperatorInfo
	{
		/// <summary>認証キー</summary>
		private string m_AuthKey;

		public OperatorInfo()
		{
		}

		/// <summary>認証キー</summary>
		public string AuthKey
		{
			get {return m_AuthKey;} 
			set {m_AuthKey = value;}
		}
	}
}
