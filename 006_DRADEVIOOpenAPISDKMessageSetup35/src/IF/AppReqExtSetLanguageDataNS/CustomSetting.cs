namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtSetLanguageDataNS
{
	using System;

		/// <summary>
		/// カスタム設定情報クラス
		/// </summary>
	public class CustomSetting
	{
				/// <summary>
				/// アプリケーション固有情報領域へ登録している名称のID
				/// </summary>
		private string m_ID;

				/// <summary>
				/// 名称記述
				/// </summary>
		private string m_Name;


				/// <summary>
				/// コンストラクタ
				/// </summary>
		public CustomSetting()
		{
		}


				/// <summary>
				/// クローンを作成する
				/// </summary>
				/// <returns>クローンオブジェクト</returns>
		public CustomSetting Clone()
		{
			// Both fields are immutable strings, so copying the references gives an independent
			// object.
			CustomSetting obj = new CustomSetting();
			obj.ID				= m_ID;
			obj.Name				= m_Name;
			return obj;
		}


				/// <summary>
				/// オブジェクトの比較を行う。
				/// </summary>
				/// <param name="obj">比較対象のオブジェクト</param>
				/// <returns>同じ内容ならtrue</returns>
		public bool Equals(CustomSetting obj)
		{
			// Each field must be null on both sides or hold the same text.
			if(obj != null)
			{
				if((m_ID == null && obj.ID != null) || (m_ID != null && obj.ID == null))
				{
					return false;
				}
				if(m_ID != null && obj.ID != null)
				{
					// The comparison is ordinal, so IDs differing only in letter case are
					// different settings.
					if(!obj.ID.Equals(m_ID))
					{
						return false;
					}
				}
				if((m_Name == null && obj.Name != null) || (m_Name != null && obj.Name == null))
				{
					return false;
				}
				if(m_Name != null && obj.Name != null)
				{
					if(!obj.Name.Equals(m_Name))
					{
						return false;
					}
				}
				return true;
			}
			else
			{
				// A null argument always compares unequal.
				return false;
			}
		}


				/// <summary>
				/// ID プロパティへのアクセスを提供します。
				/// </summary>
		public string ID
		{
			get{ return m_ID; }
			set{ m_ID = value; }
		}


				/// <summary>
				/// Name プロパティへのアクセスを提供します。
				/// </summary>
		public string Name
		{
			get{ return m_Name; }
			set{ m_Name = value; }
		}


	}	// CustomSetting クラスの定義の終了
}	// DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtSetLanguageDataNS 名前空間の終了
