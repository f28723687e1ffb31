using System;
using System.Xml;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.AccountMapNS
{
	/// <summary>
	/// FaxDocumentAccountListの定義を行うクラスです。
	/// </summary>
	public class FaxDocumentAccountList
	{
		private FaxDocumentAccount[] m_FaxDocumentAccount;
		// <paramLabel>	FaxDocumentAccount	</paramLabel>
		// 属性名		:	無			*属性存在	:	なし
		// 項目名		:	[0..*]		*項目存在	:	任意
		// 項目説明		:										

		/// <summary>
		/// コンストラクタです。
		/// </summary>

		public FaxDocumentAccountList()
		{
			m_FaxDocumentAccount = null;
		}


		/// <summary>
		/// ArraySize（配列の要素数）を設定または取得します。
		/// </summary>
		/// <remarks>
		/// <para>XmlSerializerが、配列の要素数を算出する際に使用するプロパティです。</para>
		/// <para>取得時に配列の長さを返します。</para>
		/// <para>設定されても何もしません。</para>
		/// </remarks>
		[XmlIgnoreAttribute]
		public string ArraySize
		{
			get
			{
				if (m_FaxDocumentAccount == null)
				{
					// A null array reports "0", the same as an empty one.
					return("0");
				}
				else
				{
					return(m_FaxDocumentAccount.Length.ToString());
				}
			}

			// Setting is ignored, so the size always follows the array itself.
			set
			{
				// 処理なし
			}
		}

		/// <summary>
		/// メッセージ仕様書より
		/// 属性名：無
		/// 項目名：[0..*]
		/// 項目説明：
		/// </summary>
		/// <remarks>
		/// <para>【設定可能値】※任意</para>
		/// </remarks>
		[XmlElement("FaxDocumentAccount")]
		public FaxDocumentAccount[] FaxDocumentAccount
		{
			get
			{
				return m_FaxDocumentAccount;
			}

			set
			{
				m_FaxDocumentAccount = value;
			}
		}
	}
}
