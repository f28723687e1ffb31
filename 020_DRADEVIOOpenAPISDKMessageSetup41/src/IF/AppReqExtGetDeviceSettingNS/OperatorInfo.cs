/*
 * Wraps a single authentication-key string with a copy method and a value comparison; the key is
 * stored as given, with no checks on format or length.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtGetDeviceSettingNS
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

		public OperatorInfo Clone()
		{
			OperatorInfo c = new OperatorInfo();
			c.AuthKey = m_AuthKey;
			return c; 
		}
		
		public bool Equals(OperatorInfo obj)
		{
			if (obj != null)
			{
                // Two null keys compare equal, a null key against a set one does not, and two set
                // keys must match by ordinal, case-sensitive string comparison.
                if ((this.m_AuthKey == null) && (obj.m_AuthKey != null))
                {return false;}
                if ((this.m_AuthKey != null) && (obj.m_AuthKey == null))
                {return false;}
                if ((this.m_AuthKey != null) && (obj.m_AuthKey != null))
                {if (! obj.m_AuthKey.Equals(this.m_AuthKey))
                    {return false;}
                }

                return true;
			}
			else
			{
			return false;
			}
		}

		/// <summary>認証キー</summary>
		public string AuthKey
		{
			get {return m_AuthKey;} 
			set {m_AuthKey = value;}
		}
	}
}
