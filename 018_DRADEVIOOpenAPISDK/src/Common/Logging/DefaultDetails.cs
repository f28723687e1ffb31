/*
 * Pairs a log comment with an optional exception and renders both as one tab-separated string
 * through ToString. The two values live in private fields declared at the end of the class, and
 * read-write properties expose them, so either can be replaced after construction.
 */
using System;
using System.Text;

namespace DRADEVIO.OpenAPISDK.Common.Logging
{
    /// <summary>
    /// ログ取得機能にTrace、Errorを送信する場合に使用するデータコンテナクラスです。
    /// </summary>
    class DefaultDetails : LogDetails
    {
        /// <summary>
        /// コンストラクタです。
        /// </summary>
        /// <param name="comment">付加情報</param>
        public DefaultDetails(string comment) : this(comment, null) { }

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        /// <param name="comment">付加情報</param>
        /// <param name="ex">発生した例外</param>
        public DefaultDetails(string comment, System.Exception ex)
        {
            this.m_Comment = comment;
            this.m_Exception = ex;
        }

        /// <summary>
        /// 付加情報を表すstring型の取得/設定を行います。
        /// </summary>
        public string Comment
        {
            get { return this.m_Comment; }
            set { this.m_Comment = value; }
        }

        /// <summary>
        /// 発生した例外を表すExceptionクラスの取得/設定を行います。
        /// </summary>
        public System.Exception Exception
        {
            get { return this.m_Exception; }
            set { this.m_Exception = value; }
        }

        /// <summary>
        /// 文字列を返します。
        /// </summary>
        /// <returns>文字列</returns>
        public override string ToString()
        {
            // Output is the comment and a tab. With an exception, its Message and a tab follow,
            // then either the inner exception's Message, a tab and its Source, or the outer
            // StackTrace when there is no inner exception. For example, comment c with exception e
            // whose inner exception says i gives c, e and i separated by tabs, then a tab and the
            // inner Source.
            System.Text.StringBuilder buf = new System.Text.StringBuilder();

            // A null comment appends nothing, so the result then begins with the tab.
            buf.Append(m_Comment);
            buf.Append("\t");

            if (m_Exception != null)
            {
                buf.Append(m_Exception.Message);
                buf.Append("\t");
                // Only one level of inner exception is read; in this branch deeper inner
                // exceptions and the outer stack trace are left out.
                if (m_Exception.InnerException != null)
                {
                    buf.Append(m_Exception.InnerException.Message);
                    buf.Append("\t");
                    buf.Append(m_Exception.InnerException.Source);
                }
                else
                {
                    buf.Append(m_Exception.StackTrace);
                }
            }
            return buf.ToString();
        }

        /// <summary>
        /// 付加情報
        /// </summary>
        private string m_Comment;

        /// <summary>
        /// 発生した例外
        /// </summary>
        private System.Exception m_Exception;
    }
}
