using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.DetailSettingNS
{
	/// <summary>
	/// ツールバー設定クラス
	/// </summary>
	public  class ToolBarSetting 
	{
		#region メンバ変数

		/// <summary>
		/// Per the property comment the expected values are Simple or DetailView, but any string is
		/// stored without a check.
		/// </summary>
		private string m_Type;
	
		#endregion

		#region メソッド群

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public ToolBarSetting()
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
		public ToolBarSetting Clone()
		{
			// A fresh instance with the same string reference; strings are immutable, so no
			// further copying is needed.
			ToolBarSetting c = new ToolBarSetting();
			c.Type = m_Type ;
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
		public bool Equals(ToolBarSetting obj)
		{
			// A null argument is never equal, even to an instance whose Type is null.
			if( obj != null )
			{
				// Null and a set value differ; two nulls are equal.
				if( m_Type == null && obj.Type != null || m_Type != null && obj.Type == null )
				{
					return false;
				}
				if( m_Type != null && obj.Type != null && !obj.Type.Equals(m_Type) )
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
		/// ＜変更不可＞
		/// ツールバー設定種別
		/// </summary>
		/// <remarks>
		/// ＜変更不可＞
		/// ツールバー設定種別
		/// Simple
		/// DetailView
		/// </remarks>
		/// <value>＜変更不可＞
		/// ツールバー設定種別
		/// </value>
		/// <param name="value">
		/// </param>
		/// <returns>
		/// </returns>
		public string Type
		{
			get { return m_Type; }
			set { m_Type = value; }
		}
		#endregion
	}
}
