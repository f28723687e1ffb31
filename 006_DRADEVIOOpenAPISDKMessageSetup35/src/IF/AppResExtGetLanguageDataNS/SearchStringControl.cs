/*
 * Wraps one optional ListButton for XML serialization and provides deep copy and value comparison.
 * Clone copies the button through ListButton.Clone, which copies its ID and Name. Equals is true
 * when neither side has a button, or when both buttons match on ID and Name by ordinal,
 * case-sensitive string comparison.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.ResultNS;
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppResExtGetLanguageDataNS
{
	/// <summary>
	/// 言語データクラス
	/// </summary>
	public  class SearchStringControl 
	{
		#region メンバ変数

		private ListButton m_ListButton = null;
	
		#endregion

		#region メソッド群

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public SearchStringControl()
		{
			m_ListButton = null;
		}

		#region Clone

		/// <summary>
		/// クローン作成処理 
		/// </summary>
		/// <remarks>
		/// 本インスタンスのクローンを作成し返却する。
		/// </remarks>
		/// <returns>本インスタンスのクローン</returns>
		public SearchStringControl Clone()
		{
			SearchStringControl c = new SearchStringControl();
			// With no button, the copy has none either, which keeps Clone and Equals consistent.
			if( m_ListButton != null )
			{
				c.ListButton = m_ListButton.Clone();
			}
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
		public bool Equals(SearchStringControl obj)
		{
			if( obj != null )
			{
				// A button on only one side is a mismatch; two missing buttons compare equal.
				if( m_ListButton == null && obj.ListButton != null || m_ListButton != null && obj.ListButton == null )
				{
					return false;
				}
				if( m_ListButton != null && obj.ListButton != null && !obj.ListButton.Equals(m_ListButton) )
				{
					return false;
				}
				return true;
			}
			return false;
		}

		#endregion

		#endregion

		#region プロパティ

		/// <summary>
		/// バタンラベルData
		/// </summary>
		/// <remarks>
		/// バタンラベルData
		/// </remarks>
		/// <value>バタンラベルData
		/// </value>
		/// <param name="value">
		/// </param>
		/// <returns>
		/// </returns>
		public ListButton ListButton
		{
			// The getter returns the stored ListButton itself, so edits made through it change
			// this control.
			get { return m_ListButton; }
			set { m_ListButton = value; }
		}
		#endregion
	}
}
