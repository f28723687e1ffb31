/*
 * Carries the outcome of an operation as a ResultInfo string and an optional ErrorInfo object.
 * Clone shares the string and deep-copies the error object when one is present. Equals compares
 * the string as text, then delegates to ErrorInfo's Equals, counting null on both sides as equal.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ResultNS
{
    /// <summary>
    /// 実行結果情報クラス
    /// </summary>
    public class Result
    {

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Result()
        {
            // ResultInfo also starts as null, so a new instance has neither a result nor an error.
            m_ErrorInfo = null;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Result(
            string resultInfo,
            ErrorInfo errorInfo
        )
        {
            // The ErrorInfo argument is stored as a reference and shared with the caller.
            m_ResultInfo = resultInfo;
            m_ErrorInfo = errorInfo;
        }

        /// <summary>
        /// クローン作成メソッド
        /// </summary>
        /// <returns>クローン情報</returns>
        public Result Clone()
        {
            var resultInformation = new Result();

            resultInformation.ResultInfo = m_ResultInfo;
            // The error object is cloned only when present. When there is no error, the copy also
            // has no error.
            if (null != m_ErrorInfo)
            {
                resultInformation.ErrorInfo = m_ErrorInfo.Clone();
            }

            return resultInformation;
        }

        /// <summary>
        /// 等価判定メソッド
        /// </summary>
        /// <param name="obj">判定オブジェクト</param>
        /// <returns>判定結果(true:等価、false:非等価)</returns>
        public bool Equals(Result obj)
        {

            // オブジェクトチェック
            if (null != obj)
            {

                // メンバチェック(Result)
                if ((null == m_ResultInfo && null != obj.ResultInfo) ||
                    (null != m_ResultInfo && null == obj.ResultInfo))
                {
                    // Exactly one side has ResultInfo. The comparison is ordinal and
                    // case-sensitive.
                    return false;
                }
                else if ((null != m_ResultInfo && null != obj.ResultInfo) &&
                         (!obj.ResultInfo.Equals(m_ResultInfo)))
                {
                    return false;
                }
                if ((null == m_ErrorInfo && null != obj.ErrorInfo) ||
                    (null != m_ErrorInfo && null == obj.ErrorInfo))
                {
                    // A result with error details is unequal to one without, even when ResultInfo
                    // matches.
                    return false;
                }
                else if ((null != m_ErrorInfo && null != obj.ErrorInfo) &&
                         (!obj.ErrorInfo.Equals(m_ErrorInfo)))
                {
                    return false;
                }

            }
            else
            {
                // A null argument is never equal.
                return false;
            }

            return true;
        }

        #region プロパティ
        /// <summary>
        /// ResultInfoプロパティ
        /// </summary>
        private string m_ResultInfo;
        public string ResultInfo
        {
            get { return m_ResultInfo; }
            set { m_ResultInfo = value; }
        }
        /// <summary>
        /// ErrorInfo プロパティ
        /// </summary>
        private ErrorInfo m_ErrorInfo;
        public ErrorInfo ErrorInfo
        {
            get { return m_ErrorInfo; }
            set { m_ErrorInfo = value; }
        }
        #endregion
    }
}
