/*
 * Pairs a result text with an optional ErrorInfo and supports copying and value comparison of the
 * pair. Clone copies the ResultInfo string and, when an error is present, calls ErrorInfo.Clone so
 * the copy gets its own error object. Equals applies the same null-pairing rule to both fields and
 * hands the error comparison to ErrorInfo.Equals.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.ResultNS
{
    /// <summary>
    /// 結果
    /// </summary>
    public class Result
    {
        /// <summary>
        /// 結果情報
        /// </summary>
        private string m_ResultInfo;
        /// <summary>
        /// エラー情報
        /// </summary>
        private ErrorInfo m_ErrorInfo;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Result()
        {
            // Only the error part is set here; ResultInfo keeps its default null.
            m_ErrorInfo = null;
        }

        /// <summary>
        /// クローン作成
        /// </summary>
        /// <returns>クローンインスタンス</returns>
        public Result Clone()
        {
            Result instance = new Result();
            instance.ResultInfo = this.m_ResultInfo;
            // Without this check Clone would throw for a result that has no error. In that case
            // the copy simply keeps a null ErrorInfo.
            if (this.m_ErrorInfo != null)
            {
                instance.ErrorInfo = this.m_ErrorInfo.Clone();
            }
            return instance;
        }

        /// <summary>
        /// 値比較
        /// </summary>
        /// <param name="obj">比較対象</param>
        /// <returns>[true]イコール [false]イコールでない</returns>
        public bool Equals(Result obj)
        {
            if (obj == null)
            {
                return false;
            }
            // && binds tighter than ||, so this condition is true exactly when one side is null
            // and the other is not.
            if (this.m_ResultInfo == null && obj.ResultInfo != null ||
                this.m_ResultInfo != null && obj.ResultInfo == null)
            {
                return false;
            }
            if (this.m_ResultInfo != null && obj.ResultInfo != null &&
                !obj.ResultInfo.Equals(this.m_ResultInfo))
            {
                return false;
            }
            if (this.m_ErrorInfo == null && obj.ErrorInfo != null ||
                this.m_ErrorInfo != null && obj.ErrorInfo == null)
            {
                return false;
            }
            // Two results that hold different ErrorInfo objects with the same code and description
            // compare equal, because ErrorInfo.Equals compares the fields rather than the
            // references.
            if (this.m_ErrorInfo != null && obj.ErrorInfo != null &&
                !obj.ErrorInfo.Equals(this.m_ErrorInfo))
            {
                return false;
            }
            return true;
        }

        ///<summary>
        ///ResultInfo
        ///</summary>
        public string ResultInfo
        {
            get { return this.m_ResultInfo; }
            set { this.m_ResultInfo = value; }
        }

        ///<summary>
        ///ErrorInfo
        ///</summary>
        public ErrorInfo ErrorInfo
        {
            get { return this.m_ErrorInfo; }
            set { this.m_ErrorInfo = value; }
        }
    }
}
