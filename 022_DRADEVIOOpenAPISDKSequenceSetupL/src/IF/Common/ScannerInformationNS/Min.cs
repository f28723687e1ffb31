/*
 * Carries a pair of optional string coordinates, X and Y, that can be set directly or through the
 * two-argument constructor, copied with Clone, and compared field by field with Equals.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScannerInformationNS
{
    /// <summary>
    /// ScannerInformationのMin情報を格納する。
    /// </summary>
    public class Min
    {
        #region define private member
        private string m_X;
        private string m_Y;
        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Min()
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="x">Xプロパティ</param>
        /// <param name="y">Yプロパティ</param>
        public Min(string x, string y)
        {
            // Values are stored as given, null included; nothing is parsed or checked for being
            // numeric.
            m_X = x;
            m_Y = y;
        }

        /// <summary>
        /// Cloneメソッド
        /// </summary>
        /// <returns>本クラス</returns>
        public Min Clone()
        {
            // Both strings are copied by reference, which is enough because strings cannot change.
            Min tClass = new Min();
            tClass.X = m_X;
            tClass.Y = m_Y;
            return tClass;
        }

        /// <summary>
        /// Equalsメソッド
        /// </summary>
        /// <param name="obj">Min</param>
        /// <returns>True：同一の場合　False：異なる場合</returns>
        public bool Equals(Min obj)
        {
            if (obj != null)
            {
                // X is checked before Y; a null on only one side returns false at once, e.g. X
                // null against X "0".
                if ((m_X == null && obj.X != null) || (m_X != null && obj.X == null))
                    return false;
                if (m_X != null && obj.X != null && !obj.X.Equals(m_X))
                        return false;
                // Reached only when the X values match or are both null; Y then gets the same
                // null-aware, case-sensitive test.
                if ((m_Y == null && obj.Y != null) || (m_Y != null && obj.Y == null))
                    return false;
                if (m_Y != null && obj.Y != null && !obj.Y.Equals(m_Y))
                        return false;
                return true;
            }
            return false;
        }
        /// <summary>
        /// Xプロパティ
        /// </summary>
        public string X
        {
            set { m_X = value; }
            get { return m_X; }
        }
        /// <summary>
        /// Yプロパティ
        /// </summary>
        public string Y
        {
            set { m_Y = value; }
            get { return m_Y; }
        }

    }
}
