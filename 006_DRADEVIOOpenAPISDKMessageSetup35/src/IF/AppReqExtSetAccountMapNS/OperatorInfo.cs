namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtSetAccountMapNS
{
	using System;

		/// <summary>
		/// 本体操作ユーザー情報クラス
		/// </summary>
	public class OperatorInfo
	{
				/// <summary>
				/// IWA認証の認証キー
				/// </summary>
		private string m_AuthKey;


				/// <summary>
				/// コンストラクタ
				/// </summary>
		public OperatorInfo()
		{
		}


				/// <summary>
				/// クローンを作成する
				/// </summary>
				/// <returns>クローンオブジェクト</returns>
		public OperatorInfo Clone()
		{
			// AuthKey is an immutable string, so copying the reference gives an independent
			// object.
			OperatorInfo obj = new OperatorInfo();
			obj.AuthKey				= m_AuthKey;
			return obj;
		}


				/// <summary>
				/// オブジェクトの比較を行う。
				/// </summary>
				/// <param name="obj">比較対象のオブジェクト</param>
				/// <returns>同じ内容ならtrue</returns>
		public bool Equals(OperatorInfo obj)
		{
			// Keys match only when both are null or both hold identical text under an ordinal,
			// case-sensitive comparison.
			if(obj != null)
			{
				if((m_AuthKey == null && obj.AuthKey != null) || (m_AuthKey != null && obj.AuthKey == null))
				{
					return false;
				}
				if(m_AuthKey != null && obj.AuthKey != null)
				{
					if(!obj.AuthKey.Equals(m_AuthKey))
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
				/// AuthKey プロパティへのアクセスを提供します。
				/// </summary>
		public string AuthKey
		{
			get{ return m_AuthKey; }
			set{ m_AuthKey = value; }
		}


	}	// OperatorInfo クラスの定義の終了
}	// DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtSetAccountMapNS 名前空間の終了
