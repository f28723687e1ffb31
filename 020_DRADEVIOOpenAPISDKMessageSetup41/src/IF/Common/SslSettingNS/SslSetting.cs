/*
 * Holds the SSL use setting as a string, not a bool, with a copy method and a null-aware value
 * comparison.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.SslSettingNS
{
	/// <summary>
	/// ︙SSL設定情報を扱うクラスです。
	/// </summary>
	public class SslSetting
	{
		/// <summary>SSL使用設定</summary>
		private string m_Enable;

		public SslSetting()
		{
		}

		public SslSetting Clone()
		{
			SslSetting c = new SslSetting();
			// Sharing the string gives an independent copy because strings cannot change.
			c.Enable = m_Enable; 
			return c;
		}

		public bool Equals(SslSetting obj)
		{
			if (obj != null)
			{
    			// Both null counts as equal and one null does not; otherwise the strings must
    			// match exactly, letter case included.
    			if ((this.m_Enable == null) && (obj.m_Enable != null))
                {return false;}
                if ((this.m_Enable != null) && (obj.m_Enable == null))
                {return false;}
                if ((this.m_Enable != null) && (obj.m_Enable != null))
                {if (! obj.m_Enable.Equals(this.m_Enable))
                    {return false;}
                }
                return true;
			}
			else
			{
				return false;
			}
		}

		/// <summary>SSL使用設定</summary>
		public string Enable
		{
			get { return m_Enable; }
			set { m_Enable = value; }
		}
	}
}
