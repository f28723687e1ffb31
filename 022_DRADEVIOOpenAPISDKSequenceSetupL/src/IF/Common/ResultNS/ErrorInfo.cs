/*
 * Carries an error code and a message as two strings, and offers Clone and a field-by-field
 * Equals. Clone fills a fresh instance through the Code and Description setters. Equals checks
 * Code before Description and returns false as soon as one differs; a null argument is always
 * unequal.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ResultNS
{
    /// <summary>
    /// エラー情報
    /// </summary>
    public class ErrorInfo
    {
        /// <summary>
        /// エラーコード
        /// </summary>
        private string m_Code;

        /// <summary>
        /// エラーメッセージ
        /// </summary>
        private string m_Description;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ErrorInfo()
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="code">エラーコード</param>
        /// <param name="description">エラーメッセージ</param>
        public ErrorInfo(string code, string description)
        {
            // No validation: either value may be null or empty, and Equals does not treat an empty
            // string as null.
            this.m_Code = code;
            this.m_Description = description;
        }

        /// <summary>
        /// オブジェクトをディープコピー
        /// </summary>
        /// <returns>オブジェクトのディープコピー</returns>
        public ErrorInfo Clone()
        {
            // The fields of a new instance start null, then both strings are assigned; the
            // references are shared, which leaves the objects independent because strings are
            // immutable.
            ErrorInfo obj = new ErrorInfo();
            obj.Code = this.m_Code;
            obj.Description = this.m_Description;
            return obj;
        }

        /// <summary>
        /// 内容比較
        /// </summary>
        /// <param name="obj">比較対象</param>
        /// <returns>比較結果</returns>
        public Boolean Equals(ErrorInfo obj)
        {
            if (obj != null)
            {
                // Null against non-null differs and two nulls match. For example, new ErrorInfo()
                // equals another new ErrorInfo().
                if ((this.m_Code == null && obj.Code != null) ||
                    (this.m_Code != null && obj.Code == null))
                {
                    return false;
                }
                // Both non-null: String.Equals compares ordinally and case-sensitively, so
                // messages that differ only in letter case are unequal.
                if (this.m_Code != null &&
                    obj.Code != null && !obj.Code.Equals(this.m_Code))
                {
                    return false;
                }
                if ((this.m_Description == null && obj.Description != null) ||
                    (this.m_Description != null && obj.Description == null))
                {
                    return false;
                }
                // The message gets the same two-step treatment as the code, so an identical code
                // with a different message still makes the objects unequal.
                if (this.m_Description != null &&
                    obj.Description != null && !obj.Description.Equals(this.m_Description))
                {
                    return false;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// エラーコードプロパティ
        /// </summary>
        public string Code
        {
            set { this.m_Code = value; }
            get { return this.m_Code; }
        }
        /// <summary>
        /// エラーメッセージプロパティ
        /// </summary>
        public string Description
        {
            set { this.m_Description = value; }
            get { return this.m_Description; }
        }
    }
}
