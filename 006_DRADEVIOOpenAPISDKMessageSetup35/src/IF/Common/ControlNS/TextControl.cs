using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.ControlNS
{
	/// <summary>
	/// TextControlの定義を行うクラスです。
	/// </summary>
	public class TextControl
	{
		private string m_Value;						// 属性名		:	status		*属性存在	:	必須
													// 項目名		:	Value		*項目存在	:	任意
													// 項目説明	:	

		/// <summary>
		/// コンストラクタです。
		/// </summary>

		public TextControl()
		{
		}

		/// <summary>
		/// TextControlのデータをコピーして返します。
		/// </summary>
		/// <returns>TextControlのデータのクローン</returns>
		public TextControl Clone()
		{
			// Value is a string, so copying the reference gives an independent clone.
			TextControl c = new TextControl();

			c.Value = m_Value;

			return(c);
		}

		/// <summary>
		/// TextControlのデータを比較します。
		/// </summary>
		/// <param name="obj">比較対象となるTextControlのインスタンス</param>
		/// <returns>比較結果(True:等しい,False:等しくない)</returns>
		public bool Equals(TextControl obj)
		{
			if (obj != null)
			{
				// A null Value on both sides is equal; null on only one side is not.
				if (m_Value == null && obj.Value != null || m_Value != null && obj.Value == null)
				{
					return(false);
				}
				if (m_Value != null && obj.Value != null)
				{
					if (!obj.Value.Equals(m_Value))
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
		/// Valueのプロパティです。
		/// </summary>
		///		<remarks>
		///		<para>
		///		属性名：Value
		///		</para>
		///		<para>
		///		必須/オプション属性：任意
		///		</para>
		///		<para>
		///		値域:
		///		</para>
		///		</remarks>
		public string Value
		{
			get
			{
				return m_Value;
			}

			set
			{
				m_Value = value;
			}
		}
	}
}
