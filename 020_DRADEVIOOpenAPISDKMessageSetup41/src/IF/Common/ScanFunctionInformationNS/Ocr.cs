/*
 * Groups four OCR option lists (enable/disable, language selection, rotation adjustment and output
 * method), each held as a reference to its own list type. Clone builds a new Ocr and fills in a
 * clone of each list that is present, leaving absent ones null, so the copy shares no list with
 * the original. Equals compares the lists in that same order, requiring matching null-ness first
 * and then the list's own Equals for each.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ScanFunctionInformationNS
{
	/// <summary>
	/// OCR設定情報をあつかうクラスです。
	/// </summary>
	public class Ocr
	{
		/// <summary>OCR有効/無効設定一覧</summary>
		private EnableList m_EnableList;

		/// <summary>OCR言語選択一覧</summary>
		private LanguageSelectionList m_LanguageSelectionList;

		/// <summary>OCR回転補正設定一覧</summary>
		private AdjustRotationList m_AdjustRotationList;

		/// <summary>OCR出力方式一覧</summary>
		private OcrOutputMethodList m_OutputMethodList;
		
		/// <summary>
		/// All four lists start null and nothing here creates an empty list, so a caller adding
		/// options must assign a list first.
		/// </summary>
		public Ocr() 
		{
			m_EnableList = null;
			m_LanguageSelectionList = null;
			m_AdjustRotationList = null;
			m_OutputMethodList = null;
		}

		public Ocr Clone()
		{
			Ocr c = new Ocr();
			// Skipping a null list keeps it null in the copy rather than calling Clone on nothing.
			if (m_EnableList != null)
			{
				c.EnableList = m_EnableList.Clone();
			}
			if (m_LanguageSelectionList != null)
			{
				c.LanguageSelectionList = m_LanguageSelectionList.Clone();
			}
			if (m_AdjustRotationList != null)
			{
				c.AdjustRotationList = m_AdjustRotationList.Clone();
			}
			if (m_OutputMethodList != null)
			{
				c.OutputMethodList = m_OutputMethodList.Clone();
			}
			return c;
		}
		
		public bool Equals(Ocr obj)
		{
			// A null argument is never equal; otherwise the first list that differs ends the
			// comparison with false.
			if (obj != null)
			{
                // A list present on one side and missing on the other counts as different, so an
                // empty list and a null list are unequal.
                if ((this.m_EnableList == null) && (obj.m_EnableList != null))
                {return false;}
                if ((this.m_EnableList != null) && (obj.m_EnableList == null))
                {return false;}
                if ((this.m_EnableList != null) && (obj.m_EnableList != null))
                {if (! obj.m_EnableList.Equals(this.m_EnableList))
                    {return false;}
                }
                
                if ((this.m_LanguageSelectionList == null) && (obj.m_LanguageSelectionList != null))
                {return false;}
                if ((this.m_LanguageSelectionList != null) && (obj.m_LanguageSelectionList == null))
                {return false;}
                if ((this.m_LanguageSelectionList != null) && (obj.m_LanguageSelectionList != null))
                {if (! obj.m_LanguageSelectionList.Equals(this.m_LanguageSelectionList))
                    {return false;}
                }

                if ((this.m_AdjustRotationList == null) && (obj.m_AdjustRotationList != null))
                {return false;}
                if ((this.m_AdjustRotationList != null) && (obj.m_AdjustRotationList == null))
                {return false;}
                if ((this.m_AdjustRotationList != null) && (obj.m_AdjustRotationList != null))
                {if (! obj.m_AdjustRotationList.Equals(this.m_AdjustRotationList))
                    {return false;}
                }

                if ((this.m_OutputMethodList == null) && (obj.m_OutputMethodList != null))
                {return false;}
                if ((this.m_OutputMethodList != null) && (obj.m_OutputMethodList == null))
                {return false;}
                if ((this.m_OutputMethodList != null) && (obj.m_OutputMethodList != null))
                {if (! obj.m_OutputMethodList.Equals(this.m_OutputMethodList))
                    {return false;}
                }

                // Reached only when every list is null on both sides or equal by its own Equals.
                return true;
			}
			else
			{
			return false;
			}
		}

		/// <summary>OCR有効/無効設定の取得</summary>
		public EnableList EnableList
		{
			get {return m_EnableList;} 
			set {m_EnableList = value;}
		}

		/// <summary>OCR言語選択の取得</summary>
		public LanguageSelectionList LanguageSelectionList
		{
			get {return m_LanguageSelectionList;} 
			set {m_LanguageSelectionList = value;}
		}

		/// <summary>OCR回転補正設定の取得</summary>
		public AdjustRotationList AdjustRotationList
		{
			get {return m_AdjustRotationList;} 
			set {m_AdjustRotationList = value;}
		}

		/// <summary>OCR出力方式の取得</summary>
		public OcrOutputMethodList OutputMethodList
		{
			get {return m_OutputMethodList;} 
			set {m_OutputMethodList = value;}
		}
	}
}
