using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.AccountMapTypeNS
{
	/// <summary>
	/// ＜変更不可＞
	/// ユーザーボックスアカウントマップタイプクラス
	/// </summary>
	public  class AccountMapType 
	{
		#region メンバ変数

		/// <summary>
		/// Each map type is text expected to be "true" or "false" per the property comments, and is
		/// never parsed to bool.
		/// </summary>
		private string m_CopyMapType;
		private string m_PrintMapType;
		private string m_ScanMapType;
		private string m_FaxMapType;
	
		#endregion

		#region メソッド群

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public AccountMapType()
		{
				
		}

		#region Clone

		/// <summary>
		/// クローン作成処理 
		/// </summary>
		/// <remarks>
		/// 本インスタンスのクローンを作成し返却する。
		/// </remarks>
		/// <returns>本インスタンスのクローン</returns>
		public AccountMapType Clone()
		{
			// All four fields are immutable strings, so this shallow copy is a full clone.
			AccountMapType c = new AccountMapType();
			c.CopyMapType = m_CopyMapType ;
			c.PrintMapType = m_PrintMapType ;
			c.ScanMapType = m_ScanMapType ;
			c.FaxMapType = m_FaxMapType ;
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
		public bool Equals(AccountMapType obj)
		{
			// A null argument always returns false.
			if( obj != null )
			{
				// Null on only one side differs; both null are equal.
				if( m_CopyMapType == null && obj.CopyMapType != null || m_CopyMapType != null && obj.CopyMapType == null )
				{
					return false;
				}
				// Compared as exact text, so "True" and "true" count as different.
				if( m_CopyMapType != null && obj.CopyMapType != null && !obj.CopyMapType.Equals(m_CopyMapType) )
				{
					return false;
				}
				if( m_PrintMapType == null && obj.PrintMapType != null || m_PrintMapType != null && obj.PrintMapType == null )
				{
					return false;
				}
				if( m_PrintMapType != null && obj.PrintMapType != null && !obj.PrintMapType.Equals(m_PrintMapType) )
				{
					return false;
				}
				if( m_ScanMapType == null && obj.ScanMapType != null || m_ScanMapType != null && obj.ScanMapType == null )
				{
					return false;
				}
				if( m_ScanMapType != null && obj.ScanMapType != null && !obj.ScanMapType.Equals(m_ScanMapType) )
				{
					return false;
				}
				if( m_FaxMapType == null && obj.FaxMapType != null || m_FaxMapType != null && obj.FaxMapType == null )
				{
					return false;
				}
				if( m_FaxMapType != null && obj.FaxMapType != null && !obj.FaxMapType.Equals(m_FaxMapType) )
				{
					return false;
				}
				// True only when all four map types match.
				return true;
			}
			return false;
		}

		#endregion

		#endregion

		#region プロパティ

		/// <summary>
		/// ＜変更不可＞
		/// コピーアカウント変換
		/// </summary>
		/// <remarks>
		/// ＜変更不可＞
		/// コピーアカウント変換
		/// false:固定ボックス番号
		/// true:アカウントマップ
		/// </remarks>
		/// <value>＜変更不可＞
		/// コピーアカウント変換
		/// </value>
		/// <param name="value">
		/// </param>
		/// <returns>
		/// </returns>
		public string CopyMapType
		{
			get { return m_CopyMapType; }
			set { m_CopyMapType = value; }
		}
		/// <summary>
		/// ＜変更不可＞
		/// プリントアカウント変換
		/// </summary>
		/// <remarks>
		/// ＜変更不可＞
		/// プリントアカウント変換
		/// false:固定ボックス番号
		/// true:アカウントマップ
		/// </remarks>
		/// <value>＜変更不可＞
		/// プリントアカウント変換
		/// </value>
		/// <param name="value">
		/// </param>
		/// <returns>
		/// </returns>
		public string PrintMapType
		{
			get { return m_PrintMapType; }
			set { m_PrintMapType = value; }
		}
		/// <summary>
		/// ＜変更不可＞
		/// スキャンアカウント変換
		/// </summary>
		/// <remarks>
		/// ＜変更不可＞
		/// スキャンアカウント変換
		/// false:固定ボックス番号
		/// true:アカウントマップ
		/// </remarks>
		/// <value>＜変更不可＞
		/// スキャンアカウント変換
		/// </value>
		/// <param name="value">
		/// </param>
		/// <returns>
		/// </returns>
		public string ScanMapType
		{
			get { return m_ScanMapType; }
			set { m_ScanMapType = value; }
		}
		/// <summary>
		/// ＜変更不可＞
		/// Faxアカウント変換
		/// </summary>
		/// <remarks>
		/// ＜変更不可＞
		/// Faxアカウント変換
		/// false:固定ボックス番号
		/// true:アカウントマップ
		/// </remarks>
		/// <value>＜変更不可＞
		/// Faxアカウント変換
		/// </value>
		/// <param name="value">
		/// </param>
		/// <returns>
		/// </returns>
		public string FaxMapType
		{
			get { return m_FaxMapType; }
			set { m_FaxMapType = value; }
		}
		#endregion
	}
}
