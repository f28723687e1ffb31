/*
 * Holds an SNMP version 3 user name and context name as strings, with a copy method and a
 * null-aware field comparison.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.SearchDeviceSettingNS
{
	/// <summary>
	/// Verison3Setting

	/// </summary>
	[Serializable()]
	public class Verison3Setting
	{
		private System.String m_UserName;

		private System.String m_ContextName;

		/// <summary>
		/// クラスのインスタンスを初期化する。
		/// </summary>
		public Verison3Setting()
		{
		}

		/// <summary>
		/// インスタンスの複製を取得する。
		/// </summary>
		/// <returns>インスタンスの複製</returns>
		public Verison3Setting Clone()
		{
			Verison3Setting newValue = new Verison3Setting();

			newValue.UserName = this.m_UserName;

			newValue.ContextName = this.m_ContextName;

			return newValue;
		}

		/// <summary>
		/// 対象インスタンスと等しいかを比較する。
		/// </summary>
		/// <param name="obj">比較するインスタンス</param>
		/// <returns>等しければ true、異なれば false</returns>
		public bool Equals(Verison3Setting obj)
		{
			if (obj != null)
			{
				// フィールド値の比較：UserName
				if ((this.m_UserName == null && obj.UserName != null) || 
					(this.m_UserName != null && obj.UserName == null))
				{
					return false;
				}
				if (this.m_UserName != null && obj.UserName != null && !obj.UserName.Equals(this.m_UserName))
				{
					return false;
				}

				// フィールド値の比較：ContextName
				if ((this.m_ContextName == null && obj.ContextName != null) || 
					(this.m_ContextName != null && obj.ContextName == null))
				{
					return false;
				}
				if (this.m_ContextName != null && obj.ContextName != null && !obj.ContextName.Equals(this.m_ContextName))
				{
					return false;
				}

				return true;
			}
			
			return false;
		}

		/// <summary>
		/// SNMPバージョン3ユーザー名

		/// </summary>
		public System.String UserName
		{
			get
			{
				return m_UserName;
			}
			set
			{
				m_UserName = value;
			}
		}

		/// <summary>
		/// SNMPバージョン3コンテキスト名

		/// </summary>
		public System.String ContextName
		{
			get
			{
				return m_ContextName;
			}
			set
			{
				m_ContextName = value;
			}
		}

	}
}
