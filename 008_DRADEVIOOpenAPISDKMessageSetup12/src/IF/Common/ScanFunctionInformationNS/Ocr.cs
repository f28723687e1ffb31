/*
 * Collects the OCR option lists: enable state, language selection, rotation adjustment and output
 * method. The class only holds references to the four lists, and each one is filled separately.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ScanFunctionInformationNS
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
		/// Every list starts null, so a consumer must check each one before reading its entries or
		/// its ArraySize.
		/// </summary>
		public Ocr() 
		{
			m_EnableList = null;
			m_LanguageSelectionList = null;
			m_AdjustRotationList = null;
			m_OutputMethodList = null;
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
