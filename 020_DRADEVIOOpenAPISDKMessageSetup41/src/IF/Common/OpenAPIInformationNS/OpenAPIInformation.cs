/*
 * Wraps a single optional ProtocolVersion child. Clone delegates the copy to
 * ProtocolVersion.Clone. Equals treats two missing children as equal and one missing child as a
 * difference.
 */
using System;
using System.Xml.Serialization;


namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.OpenAPIInformationNS
{
	/// <summary>
	/// OpenAPIInformationの定義を行うクラスです。
	/// </summary>
	public class OpenAPIInformation
	{
		private ProtocolVersion m_ProtocolVersion;					// 属性名		:	status			*属性存在	:	必須
																	// 項目名		:	ProtocolVersion	*項目存在	:	任意
																	// 項目説明	:	

		/// <summary>
		/// コンストラクタです。
		/// </summary>

		public OpenAPIInformation()
		{
			m_ProtocolVersion = null;
		}

		/// <summary>
		/// OpenAPIInformationのデータをコピーして返します。
		/// </summary>
		/// <returns>OpenAPIInformationのデータのクローン</returns>
		public OpenAPIInformation Clone()
		{
			OpenAPIInformation c = new OpenAPIInformation();

			if (m_ProtocolVersion != null)
			{
				// Copying through Clone means the new instance does not hold this one's child
				// reference; a null child simply stays null.
				c.ProtocolVersion = m_ProtocolVersion.Clone();
			}
			else
			{
				// 処理なし
			}

			return(c);
		}

		/// <summary>
		/// OpenAPIInformationのデータを比較します。
		/// </summary>
		/// <param name="obj">比較対象となるOpenAPIInformationのインスタンス</param>
		/// <returns>比較結果(True:等しい,False:等しくない)</returns>
		public bool Equals(OpenAPIInformation obj)
		{
			if (obj != null)
			{
				if (m_ProtocolVersion == null && obj.ProtocolVersion != null || m_ProtocolVersion != null && obj.ProtocolVersion == null)
				{
					return(false);
				}
				if (m_ProtocolVersion != null && obj.ProtocolVersion != null)
				{
					// Comparing the children themselves is delegated to ProtocolVersion.Equals,
					// called on the argument's child.
					if (!obj.ProtocolVersion.Equals(m_ProtocolVersion))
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
		/// ProtocolVersionのプロパティです。
		/// </summary>
		public ProtocolVersion ProtocolVersion
		{
			get
			{
				return m_ProtocolVersion;
			}

			set
			{
				// Stores the given reference as is, so later changes to that object are visible
				// through this instance.
				m_ProtocolVersion = value;
			}
		}
	}
}
