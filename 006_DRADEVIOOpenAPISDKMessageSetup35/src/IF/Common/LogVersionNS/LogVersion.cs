using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.LogVersionNS
{
	/// <summary>
	/// LogVersionの定義を行うクラスです。
	/// </summary>
	public class LogVersion
	{
		private string m_Major;					// 属性名		:	status		*属性存在	:	必須
												// 項目名		:	Major		*項目存在	:	任意
												// 項目説明	:	

		private string m_Minor;					// 属性名		:	status		*属性存在	:	必須
												// 項目名		:	Minor		*項目存在	:	任意
												// 項目説明	:	

		/// <summary>
		/// コンストラクタです。
		/// </summary>

		public LogVersion()
		{
		}

		/// <summary>
		/// LogVersionのデータをコピーして返します。
		/// </summary>
		/// <returns>LogVersionのデータのクローン</returns>
		public LogVersion Clone()
		{
			// Major and Minor are strings kept as given; no parsing happens here, so "1" and "01"
			// stay different values.
			LogVersion c = new LogVersion();

			c.Major = m_Major;
			c.Minor = m_Minor;

			return(c);
		}

		/// <summary>
		/// LogVersionのデータを比較します。
		/// </summary>
		/// <param name="obj">比較対象となるLogVersionのインスタンス</param>
		/// <returns>比較結果(True:等しい,False:等しくない)</returns>
		public bool Equals(LogVersion obj)
		{
			if (obj != null)
			{
				// Fields are compared in order, Major then Minor, and the first mismatch returns
				// false.
				if (m_Major == null && obj.Major != null || m_Major != null && obj.Major == null)
				{
					return(false);
				}
				if (m_Major != null && obj.Major != null)
				{
					if (!obj.Major.Equals(m_Major))
					{
						return(false);
					}
				}
				if (m_Minor == null && obj.Minor != null || m_Minor != null && obj.Minor == null)
				{
					return(false);
				}
				if (m_Minor != null && obj.Minor != null)
				{
					if (!obj.Minor.Equals(m_Minor))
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
		/// Majorのプロパティです。
		/// </summary>
		///		<remarks>
		///		<para>
		///		属性名：Major
		///		</para>
		///		<para>
		///		必須/オプション属性：任意
		///		</para>
		///		<para>
		///		値域:
		///		</para>
		///		</remarks>
		public string Major
		{
			get
			{
				return m_Major;
			}

			set
			{
				m_Major = value;
			}
		}
		
		/// <summary>
		/// Minorのプロパティです。
		/// </summary>
		///		<remarks>
		///		<para>
		///		属性名：Minor
		///		</para>
		///		<para>
		///		必須/オプション属性：任意
		///		</para>
		///		<para>
		///		値域:
		///		</para>
		///		</remarks>
		public string Minor
		{
			get
			{
				return m_Minor;
			}

			set
			{
				m_Minor = value;
			}
		}
	}
}
