using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.FaultNS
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
