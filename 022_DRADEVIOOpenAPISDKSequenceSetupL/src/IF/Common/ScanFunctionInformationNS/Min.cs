/*
 * Holds a minimum size as X and Y strings. Clone copies both values. Equals compares them as text,
 * counting null on both sides as a match.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// 最小サイズクラス
    /// </summary>
    public class Min
    {

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Min()
        {
        }


        // クローン作成メソッド
        public Min Clone()
        {
            var minInfo = new Min();

            // Sharing the string references is enough, because strings are immutable.
            minInfo.m_X = m_X;
            minInfo.m_Y = m_Y;

            return minInfo;
        }

        /// <summary>
        /// 等価判定メソッド
        /// </summary>
        /// <param name="obj">判定オブジェクト</param>
        /// <returns>判定結果(true:等価、false:非等価)</returns>
        public bool Equals(Min obj)
        {

            // オブジェクトチェック
            if (null != obj)
            {

                // メンバチェック(Min)
                if ((null == m_X && null != obj.X) ||
                    (null != m_X && null == obj.X))
                {
                    // Exactly one side has a null X, so the instances are unequal.
                    return false;
                }
                else if ((null != m_X && null != obj.X) &&
                         (!obj.X.Equals(m_X)))
                {
                    // The comparison is textual, so "10" and "010" are unequal even though they
                    // have the same numeric value.
                    return false;
                }
                if ((null == m_Y && null != obj.Y) ||
                    (null != m_Y && null == obj.Y))
                {
                    return false;
                }
                else if ((null != m_Y && null != obj.Y) &&
                         (!obj.Y.Equals(m_Y)))
                {
                    return false;
                }

            }
            else
            {
                // A null argument is never equal.
                return false;
            }

            // Reached only when both X and Y matched.
            return true;
        }

        #region プロパティ
        private string m_X;
        /// <summary>
        /// X プロパティ
        /// </summary>
        public string X
        {
            get { return m_X; }
            set { m_X = value; }
        }

        private string m_Y;
        /// <summary>
        /// Y プロパティ
        /// </summary>
        public string Y
        {
            get { return m_Y; }
            set { m_Y = value; }
        }
        #endregion
    }
}
