/*
 * Describes a text-input control: its value, display type, keyboard type and minimum and maximum
 * digit counts, all held as strings. Clone copies the five fields into a new instance. Equals
 * compares them in declaration order under the same null rule and returns false at the first
 * mismatch. Nothing here parses or checks the fields, so a non-numeric Min or a Min above Max is
 * kept as given.
 */
using System;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS
{
    /// <summary>
    /// 文字入力コントロール情報
    /// </summary>
    /// <remarks>非公開</remarks>
    public class StringControl
    {
        #region "Private Variable"
        /// <summary>
        /// Current text of the control, null until set.
        /// </summary>
        private string m_Value;
        /// <summary>
        /// 操作画面表示
        /// </summary>
        private string m_DisplayType;
        /// <summary>
        /// 文字入力表示
        /// </summary>
        private string m_KeyBoardType;
        /// <summary>
        /// 入力最小桁数
        /// </summary>
        private string m_Min;
        /// <summary>
        /// 入力最大桁数
        /// </summary>
        private string m_Max;
        #endregion

        #region "Constructor"
        /// <summary>
        /// 文字入力コントロール情報
        /// </summary>
        public StringControl()
        {
        }
        /// <summary>
        /// 文字入力コントロール情報
        /// </summary>
        /// <param name="stringValue">文字入力コントロール値</param>
        /// <param name="displayType">操作画面表示</param>
        /// <param name="keyBoardType">文字入力表示</param>
        /// <param name="min">入力最小桁数</param>
        /// <param name="max">入力最大桁数</param>
        public StringControl(string stringValue, string displayType, string keyBoardType, string min, string max)
        {
            // All arguments are stored as given, with no check on their format and no check of Min
            // against Max.
            m_Value = stringValue;
            m_DisplayType = displayType;
            m_KeyBoardType = keyBoardType;
            m_Min = min;
            m_Max = max;
        }
        #endregion

        #region "Function"

        /// <summary>
        /// StringControlの複製を生成して返します。
        /// </summary>
        /// <returns>StringControlの複製</returns>
        public StringControl Clone()
        {
            // Instance generation.
            StringControl clone = new StringControl();

            // Copy properties.
            clone.Value = this.m_Value;
            // All fields are strings, which are immutable, so sharing the references gives a copy
            // that changes to the source cannot affect.
            clone.DisplayType = this.m_DisplayType;
            clone.KeyBoardType = this.m_KeyBoardType;
            clone.Min = this.m_Min;
            clone.Max = this.m_Max;

            return clone;
        }

        /// <summary>
        /// 指定したオブジェクトと、この StringControl クラスの現在のインスタンスが等価かどうかを調べます。
        /// </summary>
        /// <param name="obj">比較対象インスタンス</param>
        /// <returns>結果</returns>
        public bool Equals(StringControl obj)
        {
            if (obj != null)
            {
                // Value is checked first: both null counts as equal, exactly one null as unequal,
                // and otherwise the strings are compared ordinally and case-sensitively.
                if (this.m_Value == null && obj.Value != null || this.m_Value != null && obj.Value == null)
                {
                    return false;
                }
                if (this.m_Value != null && obj.Value != null && !obj.Value.Equals(this.m_Value))
                {
                    return false;
                }
                if (this.m_DisplayType == null && obj.DisplayType != null || this.m_DisplayType != null && obj.DisplayType == null)
                {
                    return false;
                }
                if (this.m_DisplayType != null && obj.DisplayType != null && !obj.DisplayType.Equals(this.m_DisplayType))
                {
                    return false;
                }
                // KeyBoardType follows the same null rule and exact comparison as the fields
                // before it.
                if (this.m_KeyBoardType == null && obj.KeyBoardType != null || this.m_KeyBoardType != null && obj.KeyBoardType == null)
                {
                    return false;
                }
                if (this.m_KeyBoardType != null && obj.KeyBoardType != null && !obj.KeyBoardType.Equals(this.m_KeyBoardType))
                {
                    return false;
                }
                // Min and Max are compared as text, so "5" and "05" count as different even though
                // they name the same number.
                if (this.m_Min == null && obj.Min != null || this.m_Min != null && obj.Min == null)
                {
                    return false;
                }
                if (this.m_Min != null && obj.Min != null && !obj.Min.Equals(this.m_Min))
                {
                    return false;
                }
                if (this.m_Max == null && obj.Max != null || this.m_Max != null && obj.Max == null)
                {
                    return false;
                }
                if (this.m_Max != null && obj.Max != null && !obj.Max.Equals(this.m_Max))
                {
                    return false;
                }
                return true;
            }
            // A null argument is never equal.
            return false;
        }
        #endregion

        #region "Public Property"
        /// <summary>
        /// 文字入力コントロール値
        /// </summary>
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }
        /// <summary>
        /// 操作画面表示
        /// </summary>
        public string DisplayType
        {
            get { return m_DisplayType; }
            set { m_DisplayType = value; }
        }
        /// <summary>
        /// 文字入力表示
        /// </summary>
        public string KeyBoardType
        {
            get { return m_KeyBoardType; }
            set { m_KeyBoardType = value; }
        }
        /// <summary>
        /// 入力最小桁数
        /// </summary>
        public string Min
        {
            get { return m_Min; }
            // Any string is accepted, including one that is not a number.
            set { m_Min = value; }
        }
        /// <summary>
        /// 入力最大桁数
        /// </summary>
        public string Max
        {
            get { return m_Max; }
            set { m_Max = value; }
        }
        #endregion

    }
}
