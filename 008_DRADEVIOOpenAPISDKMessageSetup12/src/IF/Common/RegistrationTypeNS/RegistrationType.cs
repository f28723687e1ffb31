using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.RegistrationTypeNS
{
	/// <summary>
	/// RegistrationTypeの定義を行うクラスです。
	/// </summary>
	public class RegistrationType
	{
		private string m_Type;						// *属性名		:	status		*属性存在	:	必須
													// *項目名		:	Type		*項目存在	:	必須
													// *項目説明	:	

		/// <summary>
		/// コンストラクタです。
		/// </summary>

		public RegistrationType()
		{
		}

		/// <summary>
		/// Typeのプロパティです。
		/// </summary>
		///		<remarks>
		///		<para>
		///		属性名：type
		///		</para>
		///		<para>
		///		必須/オプション属性：必須
		///		</para>
		///		<para>
		///		値域:add,delete,refer,update,importing,exporting
		///		</para>
		///		</remarks>
		public string Type
		{
			get
			{
				return m_Type;
			}

			set
			{
				m_Type = value;
			}
		}
	}
}
