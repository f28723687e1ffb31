/*
 * Wraps a single Value string with copy and value-comparison helpers.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// ScanFunctionInformationのSharpness情報を格納する。
    /// </summary>
    public class Sharpness
    {
        #region define private member
        private string m_Value;
        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Sharpness()
        {
        }

        /// <summary>
        /// Cloneメソッド
        /// </summary>
        /// <returns>本クラス</returns>
        public Sharpness Clone()
        {
            Sharpness tClass = new Sharpness();
            // Copying the reference is enough for an independent copy because strings are
            // immutable; a null Value stays null.
            tClass.Value = m_Value;
            return tClass;
        }

        /// <summary>
        /// Equalsメソッド
        /// </summary>
        /// <param name="obj">Sharpness</param>
        /// <returns>True：同一の場合　False：異なる場合</returns>
        public bool Equals(Sharpness obj)
        {
            if (obj != null)
            {
                // Two null Values count as equal, and a null against a non-null counts as
                // different. Two non-null Values must match under case-sensitive ordinal
                // comparison. A null argument skips all of this and yields false.
                if ((m_Value == null && obj.Value != null) || (m_Value != null && obj.Value == null))
                    return false;
                if (m_Value != null && obj.Value != null && !obj.Value.Equals(m_Value))
                        return false;
                return true;
            }
            return false;
        }
        /// <summary>
        /// Valueプロパティ
        /// </summary>
        public string Value
        {
            set { m_Value = value; }
            get { return m_Value; }
        }
    }
}
