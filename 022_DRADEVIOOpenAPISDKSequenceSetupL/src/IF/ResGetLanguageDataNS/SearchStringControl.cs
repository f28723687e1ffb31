/*
 * Holds one optional ListButton for a control entry of language data, and lets it be copied and
 * compared by value. The object starts empty or wraps a caller's ListButton. The property reads
 * and writes it, Clone duplicates it and Equals compares it, and all of these work on the single
 * m_ListButton field. Null is a legal state in every path and is handled as its own case, not as
 * an error.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS
{
    /// <summary>
    /// 言語情報のコントロール部Objectsタグ属性情報格納クラス
    /// </summary>
    public class SearchStringControl
    {
        #region メンバ変数

        /// <summary>
        /// ボタン選択肢情報格納クラスオブジェクト
        /// </summary>
        private ListButton m_ListButton;

        #endregion
        #region オブジェクト初期化

        /// <summary>
        /// 言語情報のコントロール部Objectsタグ属性情報格納クラスオブジェクトの初期化処理
        /// </summary>
        public SearchStringControl()
        {
            // Null means no button choices are present; Clone and Equals both check for it before
            // using the object.
            this.m_ListButton = null;
        }
        /// <summary>
        /// 言語情報のコントロール部Objectsタグ属性情報格納クラスオブジェクトの初期化処理(詳細指定)
        /// </summary>
        /// <param name="listButton">ボタン選択肢情報格納クラスオブジェクト</param>
        public SearchStringControl(ListButton listButton)
        {
            // Stores the caller's reference itself, so changes made later through that object are
            // visible here too.
            this.m_ListButton = listButton;
        }

        #endregion
        #region 必要処理
        /// <summary>
        /// オブジェクトのディープコピー
        /// </summary>
        /// <returns>ディープコピーしたオブジェクト</returns>
        public SearchStringControl Clone()
        {
            // Starting from the empty constructor means a null source field stays null in the copy
            // with no extra branch.
            SearchStringControl value = new SearchStringControl();
            if (null != this.m_ListButton)
            {
                // The copy is only as deep as ListButton.Clone makes it.
                value.ListButton = this.m_ListButton.Clone();
            }
            return value;
        }
        /// <summary>
        /// オブジェクトの比較処理
        /// </summary>
        /// <param name="obj">比較対象のオブジェクト</param>
        /// <returns>判定結果(同じ場合はtrue・違う場合はfalse)</returns>
        public bool Equals(SearchStringControl obj)
        {
            // This is an overload that takes SearchStringControl, so a call typed as object uses
            // the inherited object.Equals instead. A null obj gives false.
            if (null != obj)
            {
                // If exactly one side is null the objects are unequal; if both are null the check
                // falls through to true.
                if (((null == this.m_ListButton) && (null != obj.ListButton)) ||
            ((null != this.m_ListButton) && (null == obj.ListButton)))
                {
                    return false;
                }
                // When both are present, the result depends on ListButton's own Equals, called on
                // obj's value with this instance's value as the argument.
                if ((null != this.m_ListButton) && (null != obj.ListButton) && (!obj.ListButton.Equals(this.m_ListButton)))
                {
                    return false;
                }
                return true;
            }
            return false;
        }
        #endregion
        #region プロパティ

        /// <summary>
        /// ボタン選択肢情報格納クラスオブジェクト
        /// </summary>
        public ListButton ListButton
        {
            get
            {
                return this.m_ListButton;
            }
            set
            {
                this.m_ListButton = value;
            }
        }
        #endregion
    }
}
