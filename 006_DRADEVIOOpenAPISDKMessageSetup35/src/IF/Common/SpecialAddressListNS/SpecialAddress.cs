namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.SpecialAddressListNS
{
	using System;

		/// <summary>
		/// 宛先表テキストエリアクラス
		/// </summary>
	public class SpecialAddress
	{
				/// <summary>
				/// 入力テキストを設定する欄のアドレスのID
				/// </summary>
		private string m_ID;

				/// <summary>
				/// アドレス記述
				/// </summary>
		private string m_Address;


				/// <summary>
				/// コンストラクタ
				/// </summary>
		public SpecialAddress()
		{
		}


				/// <summary>
				/// クローンを作成する
				/// </summary>
				/// <returns>クローンオブジェクト</returns>
		public SpecialAddress Clone()
		{
			// ID and Address are strings shared with the copy. Because strings are immutable, the
			// copy is independent.
			SpecialAddress obj = new SpecialAddress();
			obj.ID				= m_ID;
			obj.Address				= m_Address;
			return obj;
		}


				/// <summary>
				/// オブジェクトの比較を行う。
				/// </summary>
				/// <param name="obj">比較対象のオブジェクト</param>
				/// <returns>同じ内容ならtrue</returns>
		public bool Equals(SpecialAddress obj)
		{
			// The ID and the address text must both match. Null equals only null, and an empty
			// string differs from null.
			if(obj != null)
			{
				if((m_ID == null && obj.ID != null) || (m_ID != null && obj.ID == null))
				{
					return false;
				}
				if(m_ID != null && obj.ID != null)
				{
					// The ordinal comparison makes IDs that differ only in letter case count as
					// different entries.
					if(!obj.ID.Equals(m_ID))
					{
						return false;
					}
				}
				if((m_Address == null && obj.Address != null) || (m_Address != null && obj.Address == null))
				{
					return false;
				}
				if(m_Address != null && obj.Address != null)
				{
					if(!obj.Address.Equals(m_Address))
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
				/// Address プロパティへのアクセスを提供します。
				/// </summary>
		public string Address
		{
			get{ return m_Address; }
			set{ m_Address = value; }
		}


	}	// SpecialAddress クラスの定義の終了
}	// DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.SpecialAddressListNS 名前空間の終了
