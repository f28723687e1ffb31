using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.PrintSideAccountNS
{
	/// <summary>
	/// PrintSideAccountの定義を行うクラスです。
	/// </summary>
	public class PrintSideAccount
	{
		private string m_Simplex;					// 属性名		:	status		*属性存在	:	必須
													// 項目名		:	Simplex		*項目存在	:	任意
													// 項目説明	:	

		private string m_Duplex;					// 属性名		:	status		*属性存在	:	必須
													// 項目名		:	Duplex		*項目存在	:	任意
													// 項目説明	:	

		/// <summary>
		/// コンストラクタです。
		/// </summary>

		public PrintSideAccount()
		{
		}

		/// <summary>
		/// PrintSideAccountのデータをコピーして返します。
		/// </summary>
		/// <returns>PrintSideAccountのデータのクローン</returns>
		public PrintSideAccount Clone()
		{
			// Both fields are strings, so a copy of the references is enough for an independent
			// clone.
			PrintSideAccount c = new PrintSideAccount();

			c.Simplex = m_Simplex;
			c.Duplex = m_Duplex;

			return(c);
		}

		/// <summary>
		/// PrintSideAccountのデータを比較します。
		/// </summary>
		/// <param name="obj">比較対象となるPrintSideAccountのインスタンス</param>
		/// <returns>比較結果(True:等しい,False:等しくない)</returns>
		public bool Equals(PrintSideAccount obj)
		{
			if (obj != null)
			{
				// Each field is checked for one-sided null first, then compared by value; a null
				// Simplex on both sides passes this check.
				if (m_Simplex == null && obj.Simplex != null || m_Simplex != null && obj.Simplex == null)
				{
					return(false);
				}
				if (m_Simplex != null && obj.Simplex != null)
				{
					if (!obj.Simplex.Equals(m_Simplex))
					{
						return(false);
					}
				}
				// Duplex is checked the same way, and only after Simplex matches; the first
				// mismatch ends the comparison.
				if (m_Duplex == null && obj.Duplex != null || m_Duplex != null && obj.Duplex == null)
				{
					return(false);
				}
				if (m_Duplex != null && obj.Duplex != null)
				{
					if (!obj.Duplex.Equals(m_Duplex))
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
		/// Simplexのプロパティです。
		/// </summary>
		///		<remarks>
		///		<para>
		///		属性名：Simplex
		///		</para>
		///		<para>
		///		必須/オプション属性：任意
		///		</para>
		///		<para>
		///		値域:complete,reject,unselect
		///		</para>
		///		</remarks>
		public string Simplex
		{
			get
			{
				return m_Simplex;
			}

			set
			{
				m_Simplex = value;
			}
		}
		
		/// <summary>
		/// Duplexのプロパティです。
		/// </summary>
		///		<remarks>
		///		<para>
		///		属性名：Duplex
		///		</para>
		///		<para>
		///		必須/オプション属性：任意
		///		</para>
		///		<para>
		///		値域:complete,reject,unselect
		///		</para>
		///		</remarks>
		public string Duplex
		{
			get
			{
				return m_Duplex;
			}

			set
			{
				m_Duplex = value;
			}
		}
	}
}
