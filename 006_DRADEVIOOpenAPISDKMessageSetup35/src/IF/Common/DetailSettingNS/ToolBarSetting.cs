namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.DetailSettingNS
{
	using System;

		/// <summary>
		/// ツールバー詳細設定クラス
		/// </summary>
	public class ToolBarSetting
	{
				/// <summary>
				/// ツールバー種別
				/// </summary>
		private string m_Type;


				/// <summary>
				/// コンストラクタ
				/// </summary>
		public ToolBarSetting()
		{
		}


				/// <summary>
				/// クローンを作成する
				/// </summary>
				/// <returns>クローンオブジェクト</returns>
		public ToolBarSetting Clone()
		{
			// The single string field is copied by reference, which is enough because strings are
			// immutable.
			ToolBarSetting obj = new ToolBarSetting();
			obj.Type				= m_Type;
			return obj;
		}


				/// <summary>
				/// オブジェクトの比較を行う。
				/// </summary>
				/// <param name="obj">比較対象のオブジェクト</param>
				/// <returns>同じ内容ならtrue</returns>
		public bool Equals(ToolBarSetting obj)
		{
			// Types match when both are null or the text is identical under an ordinal comparison.
			if(obj != null)
			{
				if((m_Type == null && obj.Type != null) || (m_Type != null && obj.Type == null))
				{
					return false;
				}
				if(m_Type != null && obj.Type != null)
				{
					if(!obj.Type.Equals(m_Type))
					{
						return false;
					}
				}
				return true;
			}
			else
			{
				// A null argument is never equal.
				return false;
			}
		}


				/// <summary>
				/// Type プロパティへのアクセスを提供します。
				/// </summary>
		public string Type
		{
			get{ return m_Type; }
			set{ m_Type = value; }
		}


	}	// ToolBarSetting クラスの定義の終了
}	// DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.DetailSettingNS 名前空間の終了
