using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.FaultNS
{
	/// <summary>
	/// detailの定義を行うクラスです。
	/// </summary>
	public class detail
	{
		private FaultResult m_Result;			// 属性名		:	status		*属性存在	:	必須
												// 項目名		:	Result		*項目存在	:	必須
												// 項目説明	:	

		/// <summary>
		/// コンストラクタです。
		/// </summary>

		public detail()
		{
			m_Result = null;
		}

		/// <summary>
		/// detailのデータをコピーして返します。
		/// </summary>
		/// <returns>detailのデータのクローン</returns>
		public detail Clone()
		{
			detail c = new detail();

			// Result is deep-copied through FaultResult.Clone so the copy does not share the
			// nested object; a null Result stays null.
			if (m_Result != null)
			{
				c.Result = m_Result.Clone();
			}
			else
			{
				// 処理なし
			}

			return(c);
		}

		/// <summary>
		/// detailのデータを比較します。
		/// </summary>
		/// <param name="obj">比較対象となるdetailのインスタンス</param>
		/// <returns>比較結果(True:等しい,False:等しくない)</returns>
		public bool Equals(detail obj)
		{
			if (obj != null)
			{
				// Equality depends on FaultResult.Equals; a null Result on both sides counts as
				// equal.
				if (m_Result == null && obj.Result != null || m_Result != null && obj.Result == null)
				{
					return(false);
				}
				if (m_Result != null && obj.Result != null)
				{
					if (!obj.Result.Equals(m_Result))
					{
						return(false);
					}
				}
				return(true);
			}
			else
			{
				return(false);
			}
		}


		/// <summary>
		/// ResultのFaultResultを取得および設定を行います。
		/// </summary>
		public FaultResult Result
		{
			get
			{
				return m_Result;
			}

			set
			{
				m_Result = value;
			}
		}
	}
}
