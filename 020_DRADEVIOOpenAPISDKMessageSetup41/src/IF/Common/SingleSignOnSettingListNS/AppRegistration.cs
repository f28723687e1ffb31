/*
 * Holds the number string of one single sign-on target application, with a copy method and a
 * null-aware value comparison.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.SingleSignOnSettingListNS
{
	/// <summary>
	/// ︙機能概要：SingleSignOn対象アプリケーション登録情報をあつかうクラスです。  
	/// </summary>
	public class AppRegistration
	{
		/// <summary>SingleSignOn対象アプリケーション番号</summary>
		private string m_No;

		public AppRegistration()  
		{
		}

		public AppRegistration Clone()
		{
			AppRegistration c = new AppRegistration();
			c.No = m_No; 
			return c;
		}
		
		public bool Equals(AppRegistration obj)
		{
			if (obj != null)
			{
    			// Both numbers null counts as equal and one null does not; otherwise the strings
    			// must match exactly, so "01" and "1" differ.
    			if ((this.m_No == null) && (obj.m_No != null))
                {return false;}
                if ((this.m_No != null) && (obj.m_No == null))
                {return false;}
                if ((this.m_No != null) && (obj.m_No != null))
                {if (! obj.m_No.Equals(this.m_No))
                    {return false;}
                }
                return true;
			}
			else
			{
				return false;
			}
		}

		/// <summary>SingleSignOn対象アプリケーション番号</summary>
		[XmlElement("No")] //No
		public string No
		{
			// The attribute fixes the XML element name to No, matching the property name.
			get { return m_No; }
			set { m_No = value; }
		}
	}
}
