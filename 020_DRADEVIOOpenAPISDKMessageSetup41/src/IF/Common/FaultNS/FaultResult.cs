/*
 * Carries an error response as four strings: result info, the faulting request, details and a
 * description. XmlSerializer maps each string to a child element of the same name. Clone copies
 * all four into a new instance. Equals compares them in declaration order and returns at the first
 * difference. No field is required, so an instance with every field null is valid and compares
 * equal to another all-null instance.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.FaultNS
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
            // The new instance starts with all four fields null, then every one of them is copied.
            // Shared string references are harmless because strings cannot change.
            FaultResult __obj = new FaultResult();
            __obj.ResultInfo = m_ResultInfo;
            __obj.FaultRequest = m_FaultRequest;
            __obj.ErrorDetails = m_ErrorDetails;
            __obj.ErrorDescription = m_ErrorDescription;
            return __obj;
        }
        /// <summary>
        /// 指定されたクラスの内容が等しいか判定します。
        /// </summary>
        /// <param name="obj">判定対象のクラス</param>
        /// <returns>判定結果を返します。</returns>
        public bool Equals(FaultResult obj)
        {
            // Passing null returns false. This overload is chosen only when the argument's static
            // type is FaultResult, not object.
            if (obj != null)
            {
                // Exactly one null side on a field means not equal. For example, ResultInfo null
                // against ResultInfo "" returns false here.
                if ((this.m_ResultInfo == null && obj.ResultInfo != null) || (this.m_ResultInfo != null && obj.ResultInfo == null))
                {
                    return false;
                }
                // Non-null values are compared with string.Equals, which is ordinal and
                // case-sensitive.
                if (this.m_ResultInfo != null && obj.ResultInfo != null && !obj.ResultInfo.Equals(this.m_ResultInfo))
                {
                    return false;
                }
                if ((this.m_FaultRequest == null && obj.FaultRequest != null) || (this.m_FaultRequest != null && obj.FaultRequest == null))
                {
                    return false;
                }
                if (this.m_FaultRequest != null && obj.FaultRequest != null && !obj.FaultRequest.Equals(this.m_FaultRequest))
                {
                    return false;
                }
                if ((this.m_ErrorDetails == null && obj.ErrorDetails != null) || (this.m_ErrorDetails != null && obj.ErrorDetails == null))
                {
                    return false;
                }
                if (this.m_ErrorDetails != null && obj.ErrorDetails != null && !obj.ErrorDetails.Equals(this.m_ErrorDetails))
                {
                    return false;
                }
                if ((this.m_ErrorDescription == null && obj.ErrorDescription != null) || (this.m_ErrorDescription != null && obj.ErrorDescription == null))
                {
                    return false;
                }
                if (this.m_ErrorDescription != null && obj.ErrorDescription != null && !obj.ErrorDescription.Equals(this.m_ErrorDescription))
                {
                    return false;
                }
                // Every field matched, either both null or both holding the same text.
                return true;
            }
            return false;
        }
        #endregion

        #region Properties
        /// <summary>
        /// エラー時応答情報を取得および設定します。
        /// </summary>
        [XmlElement("ResultInfo")]
        public string ResultInfo
        {
            // The accessors store and return the field with no checks. A null value is left out of
            // the serialized XML.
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
