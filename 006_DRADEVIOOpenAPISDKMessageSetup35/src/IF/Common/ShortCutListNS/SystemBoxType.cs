/*
 * Wraps one optional string Type with a Clone that copies it and an Equals that treats two
 * instances as equal when both Types are null or hold equal strings.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.ShortCutListNS
{
	/// <summary>
	/// ︙機能概要：システムボックス種別情報をあつかうクラスです。  
	/// </summary>
	public class SystemBoxType
	{
		/// <summary>ショートカットタイプを取得する</summary>
		private string m_Type;

		public SystemBoxType()
		{
		}

		public SystemBoxType Clone()
		{
			SystemBoxType c = new SystemBoxType();
			c.Type = m_Type; 
			return c; 
		}
		
		public bool Equals(SystemBoxType obj)
		{
			if (obj != null)
			{
			     // Reading obj.m_Type directly works because private members are visible across
			     // instances of the same class; a null on only one side fails.
			     if ((this.m_Type == null) && (obj.m_Type != null))
                {return false;}
                if ((this.m_Type != null) && (obj.m_Type == null))
                {return false;}
                if ((this.m_Type != null) && (obj.m_Type != null))
                {if (! obj.m_Type.Equals(this.m_Type))
                    {return false;}
                }
                return true;
			}
			else
			{
				return false;
			}
		}

		/// <summary>ショートカットタイプを取得する</summary>
		public string Type
		{
			get {return m_Type;} 
			set {m_Type = value;}
		}
	}
}
