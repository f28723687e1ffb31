/*
 * Wraps the SelectionList of a static multiple-selection control and gives it deep-copy and value
 * comparison. Clone builds a new SelectionList through SelectionList.Clone. Equals treats a null
 * list on one side only as unequal and otherwise defers to SelectionList.Equals.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS
{
    /// <summary>
    /// マルチプルセレクションコントロール定義のクラス実装
    /// </summary>
    public class StaticMultipleSelectionControl
    {
        /// <summary>
        /// 選択肢リスト
        /// </summary>
        private SelectionList m_SelectionList;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public StaticMultipleSelectionControl()
        {
            m_SelectionList = null;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="selectionList">選択肢リスト</param>
        public StaticMultipleSelectionControl(SelectionList selectionList)
        {
            // The given list is stored by reference, not copied, so later changes to it show
            // through this control.
            m_SelectionList = selectionList;
        }

        /// <summary>
        /// インスタンスを複製します
        /// </summary>
        /// <returns></returns>
        public StaticMultipleSelectionControl Clone()
        {
            StaticMultipleSelectionControl ret = new StaticMultipleSelectionControl();
            // Without a list the clone keeps null rather than getting an empty list, so Equals
            // still matches the original.
            if (m_SelectionList != null) ret.SelectionList = m_SelectionList.Clone();
            return ret;
        }

        /// <summary>
        /// 内容を比較します
        /// </summary>
        /// <param name="obj">比較対象</param>
        /// <returns>true/false(true：一致、false：不一致)</returns>
        public bool Equals(StaticMultipleSelectionControl obj)
        {
            if (obj != null)
            {
                // 0. 選択肢リスト
                if (((m_SelectionList == null) && (obj.SelectionList != null)) || ((m_SelectionList != null) && (obj.SelectionList == null)))
                {
                    return false;
                }
                if (m_SelectionList != null && obj.SelectionList != null)
                {
                    // The other control's list does the comparing, with this control's list as the
                    // argument.
                    if (!obj.SelectionList.Equals(m_SelectionList))
                    {
                        return false;
                    }
                }
                // Both lists null also counts as equal.
                return true;
            }

            // A null argument is never equal.
            return false;
        }

        /// <summary>
        /// 選択肢リスト
        /// </summary>
        public SelectionList SelectionList
        {
            get { return m_SelectionList; }
            set { m_SelectionList = value; }
        }
    }
}
