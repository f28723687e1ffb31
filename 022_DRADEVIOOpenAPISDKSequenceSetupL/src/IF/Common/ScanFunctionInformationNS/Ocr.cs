/*
 * Holds four optional OCR capability lists: enable, language selection, automatic rotation
 * correction and output method. Any of them may be null. Clone starts from the default
 * constructor, which leaves every list null, and then fills in a Clone of each list that is
 * present, so null stays null and the copy shares no list object with this instance. Equals walks
 * the same four lists in a fixed order and stops at the first difference. It treats two null lists
 * as equal and a null on only one side as a mismatch.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// ＯＣＲ（ＴＳ）
    /// </summary>
    public class Ocr
    {
        /// <summary>
        /// 有効設定対応リストを設定および取得します。
        /// </summary>
        private EnableList m_EnableList;

        /// <summary>
        /// 言語選択対応リストを設定および取得します。
        /// </summary>
        private LanguageSelectionList m_LanguageSelectionList;

        /// <summary>
        /// 自動回転補正対応リストを設定および取得します。
        /// </summary>
        private AdjustRotationList m_AdjustRotationList;

        /// <summary>
        /// 出力方式対応リストを設定および取得します。
        /// </summary>
        private OcrOutputMethodList m_OutputMethodList;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Ocr()
        {
            // Every list starts null, meaning the list is absent. Clone and Equals both treat null
            // as its own state, separate from an empty list.
            m_EnableList = null;
            m_LanguageSelectionList = null;
            m_AdjustRotationList = null;
            m_OutputMethodList = null;
        }

        /// <summary>
        /// 当クラスの複製を生成する。
        /// </summary>
        /// <returns>複製されたインスタンス</returns>
        public Ocr Clone()
        {
            // Building the copy from the default constructor means any list that is null here is
            // simply left null in the copy.
            Ocr target = new Ocr();

            if (m_EnableList != null)
            {
                // Assigning the list's Clone rather than the list itself keeps the copy from
                // holding the same EnableList object as this instance.
                target.EnableList = m_EnableList.Clone();
            }

            if (m_LanguageSelectionList != null)
            {
                target.LanguageSelectionList = m_LanguageSelectionList.Clone();
            }

            if (m_AdjustRotationList != null)
            {
                target.AdjustRotationList = m_AdjustRotationList.Clone();
            }

            if (m_OutputMethodList != null)
            {
                target.OutputMethodList = m_OutputMethodList.Clone();
            }
            return target;
        }

        /// <summary>
        /// 比較対象クラスと等しいかどうかを判定する。
        /// </summary>
        /// <param name="obj">比較対象のクラスのインスタンス</param>
        /// <returns>当クラスを比較対象クラスと比較した結果(true:等しい、false:等しくない)</returns>
        public bool Equals(Ocr obj)
        {
            // A null argument yields false. Each field goes through the same two checks: a null on
            // just one side is a mismatch, and when both are set the list's own Equals decides;
            // two nulls pass. For example, if both EnableList values are null but only the other
            // instance has a LanguageSelectionList, the result is false at the
            // LanguageSelectionList check.
            if (obj != null)
            {
                // EnableList
                if (((m_EnableList == null) && (obj.EnableList != null)) ||
                    ((m_EnableList != null) && (obj.EnableList == null)))
                {
                    return false;
                }
                // Equals is called on the other instance's list with this list as the argument, so
                // the outcome rests on that list type's Equals.
                if ((m_EnableList != null) && (obj.EnableList != null) && (!obj.EnableList.Equals(m_EnableList)))
                {
                    return false;
                }

                // LanguageSelectionList
                if (((m_LanguageSelectionList == null) && (obj.LanguageSelectionList != null)) ||
                    ((m_LanguageSelectionList != null) && (obj.LanguageSelectionList == null)))
                {
                    return false;
                }
                if ((m_LanguageSelectionList != null) && (obj.LanguageSelectionList != null) && (!obj.LanguageSelectionList.Equals(m_LanguageSelectionList)))
                {
                    return false;
                }

                // AdjustRotationList
                if (((m_AdjustRotationList == null) && (obj.AdjustRotationList != null)) ||
                    ((m_AdjustRotationList != null) && (obj.AdjustRotationList == null)))
                {
                    return false;
                }
                if ((m_AdjustRotationList != null) && (obj.AdjustRotationList != null) && (!obj.AdjustRotationList.Equals(m_AdjustRotationList)))
                {
                    return false;
                }

                // OutputMethodList
                if (((m_OutputMethodList == null) && (obj.OutputMethodList != null)) ||
                    ((m_OutputMethodList != null) && (obj.OutputMethodList == null)))
                {
                    return false;
                }
                if ((m_OutputMethodList != null) && (obj.OutputMethodList != null) && (!obj.OutputMethodList.Equals(m_OutputMethodList)))
                {
                    return false;
                }

                // Reached only when all four lists matched under the null and Equals rules above.
                return true;
            }
            return false;
        }

        /// <summary>
        /// 有効設定対応リストを設定または取得します。
        /// </summary>
        public EnableList EnableList
        {
            // The getter returns the stored list and the setter keeps the given reference, with no
            // copy either way. Changes made through a returned list therefore alter this instance,
            // and Clone is the way to get an independent set of lists.
            get
            {
                return m_EnableList;
            }
            set
            {
                m_EnableList = value;
            }
        }

        /// <summary>
        /// 言語選択対応リストを設定または取得します。
        /// </summary>
        public LanguageSelectionList LanguageSelectionList
        {
            get
            {
                return m_LanguageSelectionList;
            }
            set
            {
                m_LanguageSelectionList = value;
            }
        }

        /// <summary>
        /// 自動回転補正対応リストを設定または取得します。
        /// </summary>
        public AdjustRotationList AdjustRotationList
        {
            get
            {
                return m_AdjustRotationList;
            }
            set
            {
                m_AdjustRotationList = value;
            }
        }
        /// <summary>
        /// 出力方式対応リストを設定または取得します。
        /// </summary>
        public OcrOutputMethodList OutputMethodList
        {
            get
            {
                return m_OutputMethodList;
            }
            set
            {
                m_OutputMethodList = value;
            }
        }
    }
}
