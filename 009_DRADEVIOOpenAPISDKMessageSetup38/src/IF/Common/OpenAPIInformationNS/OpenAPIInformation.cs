using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.OpenAPIInformationNS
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

			// ProtocolVersion is deep-copied through its own Clone, so changing the copy's version
			// leaves this instance untouched; a null stays null.
			if (m_ProtocolVersion != null)
			{
				c.ProtocolVersion = m_ProtocolVersion.Clone();
			}
			else
			{
				// 処理なし
			}

			return(c);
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
				m_ProtocolVersion = value;
			}
		}
	}
}
