using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ControlNS
{
	/// <summary>
    /// 検索ワードオブジェクトのプロパティを保持します。
	/// </summary>
    public class SearchStringControl
	{
		/// <summary>
        /// 検索ワードの値
		/// </summary>
        private string m_Value;

		/// <summary>
        /// リストタイプ
		/// </summary>
        private string m_ListType;

		/// <summary>
        /// リストコントロールオブジェクトのプロパティを保持します。
		/// </summary>
        private ListButton m_ListButton;

		/// <summary>
        /// キーボードフォーマットタイプ
		/// </summary>
        private string m_KeyBoardType;

		/// <summary>
        /// 最小桁数
		/// </summary>
        private string m_Min;

		/// <summary>
        /// 最大桁数
		/// </summary>
        private string m_Max;

        /// <summary>
        /// 文章入力機能使用可否
        /// </summary>
        private string m_StringInputUseSetting;


		/// <summary>
        /// デフォルトコンストラクタ
	    /// <returns>なし</returns>
	    /// </summary>
        public SearchStringControl()
		{
			// Every string field starts null, including StringInputUseSetting, which the
			// six-argument constructor also leaves null.
			m_ListButton = null;
		}

		/// <summary>
        /// コンストラクタ。
		/// </summary>
        /// <param name="searchStringValue">検索ワードの値</param>
		/// <param name="listType">listType:リストタイプ</param>
		/// <param name="listButton">listButtonオブジェクト</param>
		/// <param name="keyBoardType">keyBoardType:キーボードフォーマットタイプ</param>
		/// <param name="min">min:最小桁数</param>
		/// <param name="max">max:最大桁数</param>
		/// <returns>なし</returns>
        public SearchStringControl( 
            string searchStringValue, 
            string listType,
            ListButton listButton, 
            string keyBoardType,  
            string min, 
            string max)
		{
            // This overload leaves StringInputUseSetting null, so the object does not match one
            // built with the seven-argument overload that sets that field.
            m_Value = searchStringValue;
            m_ListType = listType;
            m_ListButton = listButton;
            m_KeyBoardType = keyBoardType;
            m_Min = min;
            m_Max = max;
		}

        /// <summary>
        /// コンストラクタ。
        /// </summary>
        /// <param name="searchStringValue">検索ワードの値</param>
        /// <param name="listType">listType:リストタイプ</param>
        /// <param name="listButton">listButtonオブジェクト</param>
        /// <param name="keyBoardType">keyBoardType:キーボードフォーマットタイプ</param>
        /// <param name="min">min:最小桁数</param>
        /// <param name="max">max:最大桁数</param>
        /// <param name="StringInputUseSetting">文章入力機能使用可否</param>
        /// <returns>なし</returns>
        public SearchStringControl(
            string searchStringValue,
            string listType,
            ListButton listButton,
            string keyBoardType,
            string min,
            string max,
            string StringInputUseSetting)
        {
            m_Value = searchStringValue;
            m_ListType = listType;
            m_ListButton = listButton;
            m_KeyBoardType = keyBoardType;
            m_Min = min;
            m_Max = max;
            m_StringInputUseSetting = StringInputUseSetting;
        }

		/// <summary>
        /// クローン生成
		/// </summary>
        /// <returns>SearchStringControlオブジェクト</returns>
        public SearchStringControl Clone()
		{
            // Strings are copied by reference, and ListButton is copied through its own Clone when
            // it is present, so the copy shares no nested objects.
            SearchStringControl temp = new SearchStringControl();
            temp.Value = this.m_Value;
            temp.ListType = this.m_ListType;
			// A null ListButton stays null in the copy.
			if(this.m_ListButton != null){
				temp.ListButton = this.m_ListButton.Clone();
			}
            temp.KeyBoardType = this.m_KeyBoardType;
            temp.Min = this.m_Min;
            temp.Max = this.m_Max;
            temp.StringInputUseSetting = this.m_StringInputUseSetting;
			return temp;
		}

		/// <summary>
        /// 検索ワードの値
		/// </summary>
        public string Value
		{
            set { m_Value = value; }
            get { return m_Value; }
		}

		/// <summary>
        /// リストタイプ
		/// </summary>
        public string ListType
		{
            set { m_ListType = value; }
            get { return m_ListType; }
		}

		/// <summary>
        /// リストコントロールオブジェクト
		/// </summary>
        public ListButton ListButton
		{
            set { m_ListButton = value; }
            get { return m_ListButton; }
		}

		/// <summary>
        /// キーボードフォーマットタイプ
		/// </summary>
        public string KeyBoardType
		{
            set { m_KeyBoardType = value; }
            get { return m_KeyBoardType; }
		}

		/// <summary>
        /// 最小桁数
		/// </summary>
        public string Min
		{
            set { m_Min = value; }
            get { return m_Min; }
		}

		/// <summary>
        /// 最大桁数
		/// </summary>
        public string Max
		{
            set { m_Max = value; }
            get { return m_Max; }
		}
	
        /// <summary>
        /// 文章入力機能使用可否
        /// </summary>
        public string StringInputUseSetting
        {
            set { m_StringInputUseSetting = value; }
            get { return m_StringInputUseSetting; }
        }
	}
}
