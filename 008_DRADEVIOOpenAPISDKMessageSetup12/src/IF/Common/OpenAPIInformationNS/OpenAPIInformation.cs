using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.OpenAPIInformationNS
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
