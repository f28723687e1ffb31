/*
 * Models one function screen: an ID, a message code, a short message and a screen type as strings,
 * plus optional link buttons, screen authentication settings and an icon. Each property only
 * stores and returns its field, so nothing keeps the strings and the nested objects consistent
 * with one another. LinkButtonList wraps the button array, and ScreenAuthentication carries a
 * title and a CustomSetting.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.IconNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ScreenNS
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

		/// <summary>
		/// The strings stay null as well, so callers must check each property before use.
		/// </summary>
		public Screen() 
		{
			m_LinkButtonList = null;
			m_ScreenAuthentication = null;
			m_Icon = null;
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
