/*
 * Carries four error response strings (result info, fault request, error details and description),
 * each mapped to an XML element of the same name, and can copy itself.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.FaultNS
{
    /// <summary>
    /// エラーのレスポンス
    /// </summary>
    public class FaultResult
    {
        #region Member

        /// <summary>
        /// エラー時応答情報
        /// </summary>
        private string m_ResultInfo;

        /// <summary>
        /// エラー要求
        /// </summary>
        private string m_FaultRequest;

        /// <summary>
        /// エラー詳細
        /// </summary>
        private string m_ErrorDetails;

        /// <summary>
        /// エラー説明
        /// </summary>
        private string m_ErrorDescription;
        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FaultResult()
        {
        }

        #region Methods
        /// <summary>
        /// オブジェクトをクローンします。
        /// </summary>
        /// <returns>クローンされたクラスを返します。</returns>
        public FaultResult Clone()
        {
            // Because every member is an immutable string, copying the four references gives a
            // copy that does not change when the original's properties are later reassigned.
            FaultResult __obj = new FaultResult();
            // Assignment goes through the properties rather than the fields; each setter only
            // stores the value, so the result is the same as assigning the fields directly.
            __obj.ResultInfo = m_ResultInfo;
            __obj.FaultRequest = m_FaultRequest;
            __obj.ErrorDetails = m_ErrorDetails;
            __obj.ErrorDescription = m_ErrorDescription;
            // Null members stay null in the copy; for example, a source with only ErrorDetails set
            // yields a copy whose other three values are null.
            return __obj;
        }
        #endregion

        #region Properties
        /// <summary>
        /// エラー時応答情報を取得および設定します。
        /// </summary>
        [XmlElement("ResultInfo")]
        public string ResultInfo
        {
            // Returns the stored value unchanged, including null when nothing has been assigned or
            // deserialized.
            get
            {
                return this.m_ResultInfo;
            }
            set
            {
                this.m_ResultInfo = value;
            }
        }

        /// <summary>
        /// エラー要求を取得および設定します。
        /// </summary>
        [XmlElement("FaultRequest")]
        public string FaultRequest
        {
            get
            {
                return this.m_FaultRequest;
            }
            set
            {
                this.m_FaultRequest = value;
            }
        }

        /// <summary>
        /// エラー詳細を取得および設定します。
        /// </summary>
        [XmlElement("ErrorDetails")]
        public string ErrorDetails
        {
            get
            {
                return this.m_ErrorDetails;
            }
            set
            {
                this.m_ErrorDetails = value;
            }
        }

        /// <summary>
        /// エラー説明を取得および設定します。
        /// </summary>
        [XmlElement("ErrorDescription")]
        public string ErrorDescription
        {
            get
            {
                return this.m_ErrorDescription;
            }
            set
            {
                this.m_ErrorDescription = value;
            }
        }
        #endregion
    }
}
