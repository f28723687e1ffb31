/*
 * Describes one function screen: an ID, a touch-panel message code, a short message for device
 * info, a screen type, and three nested objects for link buttons, screen authentication and an
 * icon. Clone copies the four strings and clones each nested object that is present, so the copy
 * shares no changeable part with the original. Equals walks the same seven fields in order,
 * demanding matching null-ness and then equal values, and stops at the first difference.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.IconNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ScreenNS
{
	/// <summary>
	/// 機能画面
	/// </summary>
	/// <remarks>
	/// 機能画面を扱うクラスです。
	/// 複数の機能画面の情報はこのクラスの配列またはリストを用いて保持します。
	/// </remarks>
	public class Screen
	{
		/// <summary>ID</summary>
		private string m_ID;

		/// <summary>ﾀｯﾁﾊﾟﾈﾙ表示ﾒｯｾｰｼﾞｺｰﾄﾞ</summary>
		private string m_Message;

		/// <summary>機器情報表示ﾒｯｾｰｼﾞ</summary>
		private string m_ShortMessage;

		/// <summary>画面種別</summary>
		private string m_Type;

		/// <summary>ﾘﾝｸﾎﾞﾀﾝ設定一覧</summary>
		private LinkButtonList m_LinkButtonList;

		/// <summary>画面認証設定情報</summary>
		private ScreenAuthentication m_ScreenAuthentication;

		/// <summary>ｱｲｺﾝ情報</summary>
		private Icon m_Icon;

		public Screen() 
		{
			// Only the nested objects are set explicitly, and to null; the strings are null by
			// default, so a new screen has every field unset.
			m_LinkButtonList = null;
			m_ScreenAuthentication = null;
			m_Icon = null;
		}

		public Screen Clone()
		{
			Screen c = new Screen();
			// Strings are shared by reference, which is enough because they cannot be changed.
			c.ID = m_ID;
			c.Message = m_Message;
			c.ShortMessage = m_ShortMessage;
			c.Type = m_Type;
			// Each nested object is cloned only when present; a null one stays null rather than
			// causing a call on nothing.
			if (m_LinkButtonList !=null)
			{
				c.LinkButtonList = m_LinkButtonList.Clone();		
			} 
			if (m_ScreenAuthentication !=null)
			{
				c.ScreenAuthentication = m_ScreenAuthentication.Clone();
			} 
			if (m_Icon != null)
			{
				c.Icon = m_Icon.Clone();
			}
			return c;
		}

		public bool Equals(Screen obj)
		{
			// A null argument returns false; otherwise a field is equal only when both sides are
			// null, or both are set and Equals agrees.
			if (obj != null)
			{
				if ((this.m_ID == null) && (obj.m_ID != null))
				{return false;}
				if ((this.m_ID != null) && (obj.m_ID == null))
				{return false;}
				// String comparison is ordinal and case-sensitive, so the IDs "A1" and "a1"
				// differ.
				if ((this.m_ID != null) && (obj.m_ID != null))
				{if (! obj.m_ID.Equals(this.m_ID))
                    {return false;}
                }
				if ((this.m_Message == null) && (obj.m_Message != null))
                {return false;}
				if ((this.m_Message != null) && (obj.m_Message == null))
                {return false;}
				if ((this.m_Message != null) && (obj.m_Message != null))
                {if (! obj.m_Message.Equals(this.m_Message))
                    {return false;}
                }
				if ((this.m_ShortMessage == null) && (obj.m_ShortMessage != null))
                {return false;}
				if ((this.m_ShortMessage != null) && (obj.m_ShortMessage == null))
                {return false;}
				if ((this.m_ShortMessage != null) && (obj.m_ShortMessage != null))
                {if (! obj.m_ShortMessage.Equals(this.m_ShortMessage))
                    {return false;}
                }
				if ((this.m_Type == null) && (obj.m_Type != null))
				{return false;}
				if ((this.m_Type != null) && (obj.m_Type == null))
				{return false;}
				if ((this.m_Type != null) && (obj.m_Type != null))
				{if (! obj.m_Type.Equals(this.m_Type))
				   {return false;}
				}
				// A null link-button list and an empty one are not equal, since one side is null
				// and the other is not.
				if ((this.m_LinkButtonList == null) && (obj.m_LinkButtonList != null))
				{return false;}
				if ((this.m_LinkButtonList != null) && (obj.m_LinkButtonList == null))
				{return false;}
				if ((this.m_LinkButtonList != null) && (obj.m_LinkButtonList != null))
				{if (! obj.m_LinkButtonList.Equals(this.m_LinkButtonList))
				   {return false;}
				}
			    if ((this.m_ScreenAuthentication == null) && (obj.m_ScreenAuthentication != null))
                {return false;}
                if ((this.m_ScreenAuthentication != null) && (obj.m_ScreenAuthentication == null))
                {return false;}
                if ((this.m_ScreenAuthentication != null) && (obj.m_ScreenAuthentication != null))
                {if (! obj.m_ScreenAuthentication.Equals(this.m_ScreenAuthentication))
                    {return false;}
                }
                if ((this.m_Icon == null) && (obj.m_Icon != null))
                {return false;}
                if ((this.m_Icon != null) && (obj.m_Icon == null))
                {return false;}
                // The icon is compared through its own Equals, so what counts as the same icon is
                // decided there.
                if ((this.m_Icon != null) && (obj.m_Icon != null))
                {if (! obj.m_Icon.Equals(this.m_Icon))
                    {return false;}
                }
				// Reached only when all seven fields matched.
				return true;
			}
			else
			{
				return false;
			}
		}

		/// <summary>ID</summary>
		public string ID
		{
			get {return m_ID;} 
			set {m_ID = value;}
		}

		/// <summary>ﾀｯﾁﾊﾟﾈﾙ表示ﾒｯｾｰｼﾞｺｰﾄﾞ</summary>
		public string Message
		{
			get {return m_Message;} 
			set {m_Message = value;}
		}

		/// <summary>機器情報表示ﾒｯｾｰｼﾞ</summary>
		public string ShortMessage
		{
			get {return m_ShortMessage;} 
			set {m_ShortMessage = value;}
		}
		
		/// <summary>画面種別</summary>
		public string Type
		{
			get {return m_Type;} 
			set {m_Type = value;}
		}

		/// <summary>ﾘﾝｸﾎﾞﾀﾝ設定一覧</summary>
		public LinkButtonList LinkButtonList
		{
			get { return m_LinkButtonList; }
			set { m_LinkButtonList = value; }
		}

		/// <summary>画面認証設定情報</summary>
		public ScreenAuthentication ScreenAuthentication
		{
			get { return m_ScreenAuthentication; }
			set { m_ScreenAuthentication = value; }
		}

		/// <summary>ｱｲｺﾝ情報の取得</summary>
		public Icon Icon
		{
			get { return m_Icon; }
			set { m_Icon = value; }
		}
	}
}
