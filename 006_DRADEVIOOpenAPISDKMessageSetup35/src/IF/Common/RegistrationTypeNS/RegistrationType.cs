using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.RegistrationTypeNS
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
		/// RegistrationTypeのデータをコピーして返します。
		/// </summary>
		/// <returns>RegistrationTypeのデータのクローン</returns>
		public RegistrationType Clone()
		{
			// Clone copies the string reference; strings are immutable, so sharing it cannot let
			// one copy change the other.
			RegistrationType c = new RegistrationType();

			c.Type = m_Type;

			return(c);
		}

		/// <summary>
		/// RegistrationTypeのデータを比較します。
		/// </summary>
		/// <param name="obj">比較対象となるRegistrationTypeのインスタンス</param>
		/// <returns>比較結果(True:等しい,False:等しくない)</returns>
		public bool Equals(RegistrationType obj)
		{
			if (obj != null)
			{
				// A null Type on one side and a value on the other counts as unequal, while null
				// on both sides counts as equal.
				if (m_Type == null && obj.Type != null || m_Type != null && obj.Type == null)
				{
					return(false);
				}
				if (m_Type != null && obj.Type != null)
				{
					// String.Equals is ordinal and case-sensitive, so "add" and "Add" differ here.
					if (!obj.Type.Equals(m_Type))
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
