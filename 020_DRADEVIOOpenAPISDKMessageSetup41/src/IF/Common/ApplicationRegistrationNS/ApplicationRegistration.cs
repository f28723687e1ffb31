using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.FunctionVersionNS;
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ApplicationRegistrationNS
{
	/// <summary>
	/// ＜変更不可＞
	/// 機能拡張アプリ登録情報クラス
	/// </summary>
	public  class ApplicationRegistration 
	{
		#region メンバ変数

		/// <summary>
		/// Per the property comments ID is 8-digit hex text and No is 1 to 10, but no range or
		/// format is checked here.
		/// </summary>
		private string m_Name;
		private string m_ID;
		private string m_Node;
		private string m_Entry;
		private string m_No;
		private FunctionVersion m_FunctionVersion = null;
		private string m_EntryShortCut;
	
		#endregion

		#region メソッド群

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public ApplicationRegistration()
		{
			m_FunctionVersion = null;
		}

		#region Clone

		/// <summary>
		/// クローン作成処理 
		/// </summary>
		/// <remarks>
		/// 本インスタンスのクローンを作成し返却する。
		/// </remarks>
		/// <returns>本インスタンスのクローン</returns>
		public ApplicationRegistration Clone()
		{
			// String fields are copied by reference, and FunctionVersion is deep-copied below.
			ApplicationRegistration c = new ApplicationRegistration();
			c.Name = m_Name ;
			c.ID = m_ID ;
			c.Node = m_Node ;
			c.Entry = m_Entry ;
			c.No = m_No ;
			// A null FunctionVersion stays null in the copy.
			if( m_FunctionVersion != null )
			{
				c.FunctionVersion = m_FunctionVersion.Clone();
			}
			c.EntryShortCut = m_EntryShortCut ;
			return c;
		}

		#endregion

		#region Equals

		/// <summary>
		/// 比較処理 
		/// </summary>
		/// <remarks>
		/// 本インスタンスと引数が内容が等しいかを比較する。
		/// </remarks>
		/// <param name="obj">比較対象のインスタンス</param>
		/// <returns>比較結果</returns>
		public bool Equals(ApplicationRegistration obj)
		{
			// A null argument always compares unequal.
			if( obj != null )
			{
				// Each field must be either null on both sides or equal by content; ID is compared
				// as case-sensitive text, so "00ab" and "00AB" differ.
				if( m_Name == null && obj.Name != null || m_Name != null && obj.Name == null )
				{
					return false;
				}
				if( m_Name != null && obj.Name != null && !obj.Name.Equals(m_Name) )
				{
					return false;
				}
				if( m_ID == null && obj.ID != null || m_ID != null && obj.ID == null )
				{
					return false;
				}
				if( m_ID != null && obj.ID != null && !obj.ID.Equals(m_ID) )
				{
					return false;
				}
				if( m_Node == null && obj.Node != null || m_Node != null && obj.Node == null )
				{
					return false;
				}
				if( m_Node != null && obj.Node != null && !obj.Node.Equals(m_Node) )
				{
					return false;
				}
				if( m_Entry == null && obj.Entry != null || m_Entry != null && obj.Entry == null )
				{
					return false;
				}
				if( m_Entry != null && obj.Entry != null && !obj.Entry.Equals(m_Entry) )
				{
					return false;
				}
				if( m_No == null && obj.No != null || m_No != null && obj.No == null )
				{
					return false;
				}
				if( m_No != null && obj.No != null && !obj.No.Equals(m_No) )
				{
					return false;
				}
				// FunctionVersion equality depends on FunctionVersion.Equals.
				if( m_FunctionVersion == null && obj.FunctionVersion != null || m_FunctionVersion != null && obj.FunctionVersion == null )
				{
					return false;
				}
				if( m_FunctionVersion != null && obj.FunctionVersion != null && !obj.FunctionVersion.Equals(m_FunctionVersion) )
				{
					return false;
				}
				if( m_EntryShortCut == null && obj.EntryShortCut != null || m_EntryShortCut != null && obj.EntryShortCut == null )
				{
					return false;
				}
				if( m_EntryShortCut != null && obj.EntryShortCut != null && !obj.EntryShortCut.Equals(m_EntryShortCut) )
				{
					return false;
				}
				// True only when all seven fields match.
				return true;
			}
			return false;
		}

		#endregion

		#endregion

		#region プロパティ

		/// <summary>
		/// ＜変更不可＞
		/// 機能拡張アプリ登録名
		/// </summary>
		/// <remarks>
		/// ＜変更不可＞
		/// 機能拡張アプリ登録名
		/// </remarks>
		/// <value>＜変更不可＞
		/// 機能拡張アプリ登録名
		/// </value>
		/// <param name="value">
		/// </param>
		/// <returns>
		/// </returns>
		public string Name
		{
			get { return m_Name; }
			set { m_Name = value; }
		}
		/// <summary>
		/// ＜変更不可＞
		/// Application ID
		/// </summary>
		/// <remarks>
		/// ＜変更不可＞
		/// Application ID
		/// 8桁HEX表記
		/// </remarks>
		/// <value>＜変更不可＞
		/// Application ID
		/// </value>
		/// <param name="value">
		/// </param>
		/// <returns>
		/// </returns>
		public string ID
		{
			get { return m_ID; }
			set { m_ID = value; }
		}
		/// <summary>
		/// ＜変更不可＞
		/// 機能拡張アプリ起動画面種別
		/// </summary>
		/// <remarks>
		/// ＜変更不可＞
		/// 機能拡張アプリ起動画面種別
		/// Webbrowser:Webブラウザ画面
		/// Application:CC-PASSから起動
		/// 上記以外：Native
		/// </remarks>
		/// <value>＜変更不可＞
		/// 機能拡張アプリ起動画面種別
		/// </value>
		/// <param name="value">
		/// </param>
		/// <returns>
		/// </returns>
		public string Node
		{
			get { return m_Node; }
			set { m_Node = value; }
		}
		/// <summary>
		/// ＜変更不可＞
		/// 機能拡張アプリ起動のURL
		/// </summary>
		/// <remarks>
		/// ＜変更不可＞
		/// 機能拡張アプリ起動のURL
		/// </remarks>
		/// <value>＜変更不可＞
		/// 機能拡張アプリ起動のURL
		/// </value>
		/// <param name="value">
		/// </param>
		/// <returns>
		/// </returns>
		public string Entry
		{
			get { return m_Entry; }
			set { m_Entry = value; }
		}
		/// <summary>
		/// 機能拡張アプリ登録順
		/// </summary>
		/// <remarks>
		/// 機能拡張アプリ登録順
		/// 1〜10
		/// </remarks>
		/// <value>機能拡張アプリ登録順
		/// </value>
		/// <param name="value">
		/// </param>
		/// <returns>
		/// </returns>
		public string No
		{
			get { return m_No; }
			set { m_No = value; }
		}
		/// <summary>
		/// ＜変更不可＞
		/// 正規化されたバージョン情報
		/// </summary>
		/// <remarks>
		/// ＜変更不可＞
		/// 正規化されたバージョン情報
		/// </remarks>
		/// <value>＜変更不可＞
		/// 正規化されたバージョン情報
		/// </value>
		/// <param name="value">
		/// </param>
		/// <returns>
		/// </returns>
		public FunctionVersion FunctionVersion
		{
			get { return m_FunctionVersion; }
			set { m_FunctionVersion = value; }
		}
		/// <summary>
		/// ＜変更不可＞
		/// 機能拡張アプリ接続指定名
		/// </summary>
		/// <remarks>
		/// ＜変更不可＞
		/// 機能拡張アプリ接続指定名
		/// </remarks>
		/// <value>＜変更不可＞
		/// 機能拡張アプリ接続指定名
		/// </value>
		/// <param name="value">
		/// </param>
		/// <returns>
		/// </returns>
		public string EntryShortCut
		{
			get { return m_EntryShortCut; }
			set { m_EntryShortCut = value; }
		}
		#endregion
	}
}
