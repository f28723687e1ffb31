using System;
using System.Xml;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppResExtGetLanguageDataNS
{
	/// <summary>
	/// ControlListの定義を行うクラスです。
	/// </summary>
	public class ControlList
	{
		private Control[] m_Control;
		// <paramLabel>	Control	</paramLabel>
		// 属性名		:	無			*属性存在	:	なし
		// 項目名		:	[0..*]		*項目存在	:	任意
		// 項目説明		:										

		/// <summary>
		/// コンストラクタです。
		/// </summary>

		public ControlList()
		{
			m_Control = null;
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
				if (m_Control == null)
				{
					// A null array reports "0", the same as an empty one, so serializers see the
					// same size.
					return("0");
				}
				else
				{
					return(m_Control.Length.ToString());
				}
			}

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
		[XmlElement("Control")]
		public Control[] Control
		{
			get
			{
				return m_Control;
			}

			set
			{
				m_Control = value;
			}
		}
	}
}
