/*
 * Pairs a result string with optional error details. Clone makes an independent copy by calling
 * ErrorInfo.Clone for the nested object.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ResultNS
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
            // Only ErrorInfo is set here, and ResultInfo keeps its default of null.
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
            // A null ErrorInfo stays null in the copy. Otherwise a fresh ErrorInfo is built, so
            // changing the clone's error code does not change the source.
            if (this.m_ErrorInfo != null)
            {
                instance.ErrorInfo = this.m_ErrorInfo.Clone();
            }
            return instance;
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
