/*
 * Holds three string members, ColorPrint, MonochromePrint and ColorSend, and supports only copying
 * and content comparison. Clone copies the three references. Equals compares the members in
 * declaration order and stops at the first mismatch.
 */
namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.FunctionLimitationNS
{
	using System;

		/// <summary>
		/// 機能制限クラス
		/// </summary>
	public class OutputLimitation
	{
				/// <summary>
				/// カラー印刷
				/// </summary>
		private string m_ColorPrint;

				/// <summary>
				/// モノクロ印刷
				/// </summary>
		private string m_MonochromePrint;

				/// <summary>
				/// カラー送信
				/// </summary>
		private string m_ColorSend;


				/// <summary>
				/// コンストラクタ
				/// </summary>
		public OutputLimitation()
		{
		}


				/// <summary>
				/// クローンを作成する
				/// </summary>
				/// <returns>クローンオブジェクト</returns>
		public OutputLimitation Clone()
		{
			OutputLimitation obj = new OutputLimitation();
			// Strings are immutable, so sharing them gives the copy independent values, and a null
			// member stays null.
			obj.ColorPrint				= m_ColorPrint;
			obj.MonochromePrint				= m_MonochromePrint;
			obj.ColorSend				= m_ColorSend;
			return obj;
		}


				/// <summary>
				/// オブジェクトの比較を行う。
				/// </summary>
				/// <param name="obj">比較対象のオブジェクト</param>
				/// <returns>同じ内容ならtrue</returns>
		public bool Equals(OutputLimitation obj)
		{
			// A null argument returns false; otherwise each member gets a null check and then a
			// text comparison.
			if(obj != null)
			{
				// Null on both sides counts as a match, and null on one side only as a mismatch.
				if((m_ColorPrint == null && obj.ColorPrint != null) || (m_ColorPrint != null && obj.ColorPrint == null))
				{
					return false;
				}
				if(m_ColorPrint != null && obj.ColorPrint != null)
				{
					// The comparison is ordinal and case-sensitive, so values that differ only in
					// letter case compare unequal.
					if(!obj.ColorPrint.Equals(m_ColorPrint))
					{
						return false;
					}
				}
				if((m_MonochromePrint == null && obj.MonochromePrint != null) || (m_MonochromePrint != null && obj.MonochromePrint == null))
				{
					return false;
				}
				if(m_MonochromePrint != null && obj.MonochromePrint != null)
				{
					if(!obj.MonochromePrint.Equals(m_MonochromePrint))
					{
						return false;
					}
				}
				// ColorSend is checked last, so it decides the result only once ColorPrint and
				// MonochromePrint already match.
				if((m_ColorSend == null && obj.ColorSend != null) || (m_ColorSend != null && obj.ColorSend == null))
				{
					return false;
				}
				if(m_ColorSend != null && obj.ColorSend != null)
				{
					if(!obj.ColorSend.Equals(m_ColorSend))
					{
						return false;
					}
				}
				// Reached only when all three members are equal or null on both sides.
				return true;
			}
			else
			{
				return false;
			}
		}


				/// <summary>
				/// ColorPrint プロパティへのアクセスを提供します。
				/// </summary>
		public string ColorPrint
		{
			get{ return m_ColorPrint; }
			set{ m_ColorPrint = value; }
		}


				/// <summary>
				/// MonochromePrint プロパティへのアクセスを提供します。
				/// </summary>
		public string MonochromePrint
		{
			get{ return m_MonochromePrint; }
			set{ m_MonochromePrint = value; }
		}


				/// <summary>
				/// ColorSend プロパティへのアクセスを提供します。
				/// </summary>
		public string ColorSend
		{
			get{ return m_ColorSend; }
			set{ m_ColorSend = value; }
		}


	}	// OutputLimitation クラスの定義の終了
}	// DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.FunctionLimitationNS 名前空間の終了
