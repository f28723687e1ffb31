/*
 * Holds the search string control settings as one optional ListButton. Clone gives the copy its
 * own ListButton through ListButton.Clone. Equals compares that one field, and both methods treat
 * null as a valid state.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS
{
    /// <summary>
    /// 検索文字列
    /// </summary>
    public class SearchStringControl
    {
        /// <summary>
        /// リストボタンを設定または取得します。
        /// </summary>
        private ListButton m_ListButton;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SearchStringControl()
        {
            m_ListButton = null;
        }

        /// <summary>
        /// コンストラクタリストボタンを初期設定
        /// </summary>
        /// <param name="listButton">リストボタン</param>
        public SearchStringControl(ListButton listButton)
        {
            // The button is stored without copying, so the caller and this control share the same
            // ListButton object.
            m_ListButton = listButton;
        }

        /// <summary>
        /// クラスの複製を生成する。
        /// </summary>
        /// <returns>複製されたインスタンス</returns>
        public SearchStringControl Clone()
        {
            // A null ListButton is left null in the copy, because the default constructor already
            // sets it to null.
            SearchStringControl target = new SearchStringControl();
            if (m_ListButton != null)
            {
                target.ListButton = m_ListButton.Clone();
            }
            return target;
        }

        /// <summary>
        /// 比較対象クラスと等しいかどうかを判定する。
        /// </summary>
        /// <param name="obj">比較対象のクラスのインスタンス</param>
        /// <returns>当クラスを比較対象クラスと比較した結果(true:等しい、false:等しくない)</returns>
        public bool Equals(SearchStringControl obj)
        {
            // A null argument returns false. Otherwise the controls are equal when both buttons
            // are null, or both are set and equal by ListButton.Equals.
            if (obj != null)
            {
                if (((m_ListButton == null) && (obj.ListButton != null)) || ((m_ListButton != null) && (obj.ListButton == null)))
                {
                    return false;
                }
                if ((m_ListButton != null) && (obj.ListButton != null) && (!obj.ListButton.Equals(m_ListButton)))
                {
                    return false;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// リストボタンを設定または取得します。
        /// </summary>
        public ListButton ListButton
        {
            get
            {
                return m_ListButton;
            }
            set
            {
                m_ListButton = value;
            }
        }
    }
}
