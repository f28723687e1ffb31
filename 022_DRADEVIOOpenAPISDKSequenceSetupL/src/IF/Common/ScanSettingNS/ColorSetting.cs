/*
 * Holds a color setting made of two strings, Value and Protect, plus an optional
 * ColorSelectionItem with the read conditions used when color is selected. Clone copies the
 * strings and gives the copy its own item through ColorSelectionItem.Clone. Equals compares Value,
 * Protect and the item in that order and returns false at the first difference. Null is a valid
 * state for every field, and two nulls count as equal.
 */
using System;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanSettingNS
{
    /// <summary>
    /// カラー設定
    /// </summary>
    public class ColorSetting
    {
        /// <summary>
        /// Valueを設定/取得します。
        /// </summary>
        private string m_Value;

        /// <summary>
        /// Protectを設定/取得します。
        /// </summary>
        private string m_Protect;

        /// <summary>
        /// ColorSelectionItemクラスのインスタンス
        /// </summary>
        private ColorSelectionItem m_ColorSelectionItem;

        /// <summary>
        /// DefaultCTOR
        /// </summary>
        public ColorSetting()
        {
            // Value and Protect aren't assigned here, so they keep the default null, the same as
            // the item.
            m_ColorSelectionItem = null;
        }

        /// <summary>
        /// 引数指定ありCTOR
        /// </summary>
        /// <param name="value">Valueキー</param>
        /// <param name="protect">Protectキー</param>
        /// <param name="colorSelectionItem">カラー選択時の読み取り条件</param>
        public ColorSetting(string value, string protect, ColorSelectionItem colorSelectionItem)
        {
            // The arguments are stored as given. The item is not copied, so the caller and this
            // instance share it until one of them replaces it.
            m_Value = value;
            m_Protect = protect;
            m_ColorSelectionItem = colorSelectionItem;
        }

        /// <summary>
        /// クラスの複製を生成する。
        /// </summary>
        /// <returns>複製されたインスタンス</returns>
        public ColorSetting Clone()
        {
            // Strings can't be changed in place, so assigning them directly already gives an
            // independent copy. Only the item needs its own Clone, and a null item is left null.
            ColorSetting target = new ColorSetting();
            target.Value = m_Value;
            target.Protect = m_Protect;
            if (m_ColorSelectionItem != null)
            {
                target.ColorSelectionItem = m_ColorSelectionItem.Clone();
            }
            return target;
        }

        /// <summary>
        /// 比較対象クラスと等しいかどうかを判定する。
        /// </summary>
        /// <param name="obj">比較対象のクラスのインスタンス</param>
        /// <returns>当クラスを比較対象クラスと比較した結果(true:等しい、false:等しくない)</returns>
        public bool Equals(ColorSetting obj)
        {
            if (obj != null)
            {
                // A null argument returns false. Strings are compared with String.Equals, which is
                // ordinal and case-sensitive: Value "a" against "a" passes, while "a" against "A"
                // returns false. A null on only one side is a mismatch and two nulls pass.
                if (((m_Value == null) && (obj.Value != null)) || ((m_Value != null) && (obj.Value == null)))
                {
                    return false;
                }
                if ((m_Value != null) && (obj.Value != null) && (!obj.Value.Equals(m_Value)))
                {
                    return false;
                }

                if (((m_Protect == null) && (obj.Protect != null)) || ((m_Protect != null) && (obj.Protect == null)))
                {
                    return false;
                }
                if ((m_Protect != null) && (obj.Protect != null) && (!obj.Protect.Equals(m_Protect)))
                {
                    return false;
                }

                if (((m_ColorSelectionItem == null) && (obj.ColorSelectionItem != null)) || ((m_ColorSelectionItem != null) && (obj.ColorSelectionItem == null)))
                {
                    return false;
                }
                // The item is compared through its own Equals, called on the other setting's item
                // with this item as the argument.
                if ((m_ColorSelectionItem != null) && (obj.ColorSelectionItem != null) && (!obj.ColorSelectionItem.Equals(m_ColorSelectionItem)))
                {
                    return false;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Valueを設定または取得します。
        /// </summary>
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
        /// <summary>
        /// Protectを設定または取得します。
        /// </summary>
        public string Protect
        {
            get
            {
                return m_Protect;
            }
            set
            {
                m_Protect = value;
            }
        }

        /// <summary>
        /// ColorSelectionItemクラスのインスタンスを設定または取得します。
        /// </summary>
        public ColorSelectionItem ColorSelectionItem
        {
            get
            {
                return m_ColorSelectionItem;
            }
            set
            {
                m_ColorSelectionItem = value;
            }
        }

    }
}
