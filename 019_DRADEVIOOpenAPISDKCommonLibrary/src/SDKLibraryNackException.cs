/*
 * Exception for a NACK reply to an OpenAPI request. The constructors store the message name, error
 * code, description and, optionally, two invalid combination values, and they build the base
 * message by joining these with fixed labels. An implicit conversion turns the exception into a
 * NackError for the facade layer and picks the five-value NackError only when at least one invalid
 * combination is set. Properties return the constructor arguments, and the parameterless
 * constructor leaves all of them null.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.CommonLibrary
{
    /// <summary>
    /// NACK応答を受けた場合に送出する例外を表すクラス
    /// </summary>
    public class SDKLibraryNackException : SDKLibraryException
    {
        #region private member
        private string m_OpenAPIMesaageName;
        private string m_ErrorCode;
        private string m_Description;
        private string m_InvalidCombination1;
        private string m_InvalidCombination2; 
        #endregion
        #region constructor
        /// <summary>
        /// deprecatedにつき使用禁止
        /// </summary>
        public SDKLibraryNackException()
            : base("Response from MFP is NACK.")
        { 
        }

        /// <summary>
        /// NACK応答の内容を指定して例外を生成する。
        /// </summary>
        public SDKLibraryNackException(string openAPIMesaageName, string errorCode, string description)
            : base("" + openAPIMesaageName + " returns NACK. " +
                "ErrorCode :" + errorCode + ". " +
                "Description :" + description + ". ")
        {
            //プロパティ用メンバ変数に代入
            m_OpenAPIMesaageName = openAPIMesaageName;
            // With the arguments "Login", "E1" and "busy", the base message reads "Login returns
            // NACK. ErrorCode :E1. Description :busy. ". A null argument is joined as an empty
            // string.
            m_ErrorCode = errorCode;
            m_Description = description;
        }

        /// <summary>
        /// NACK応答の内容と無効な組み合わせを指定して例外を生成する。
        /// </summary>
        public SDKLibraryNackException(string openAPIMesaageName, string errorCode, string description,
                string invalidCombination1, string invalidCombination2)
            : base("" + openAPIMesaageName + " returns NACK. " +
                "ErrorCode :" + errorCode + ". " +
                "Description :" + description + ". " +
                "InvalidCombination1 :" + invalidCombination1 + ". " +
                "InvalidCombination2 :" + invalidCombination2 + ". ")
        {
            //プロパティ用メンバ変数に代入
            m_OpenAPIMesaageName = openAPIMesaageName;
            m_ErrorCode = errorCode;
            m_Description = description;
            // Either combination may be null. The implicit conversion below checks them to decide
            // which NackError constructor to call.
            m_InvalidCombination1 = invalidCombination1;
            m_InvalidCombination2 = invalidCombination2;
        }
        
        // ※ 注意 ※  コンストラクタ追加の際は他のSDKと整合性をとること。
        #endregion
        #region operator
        /// <summary>
        /// Library層の例外をFacade層の例外に暗黙的キャストする機能を提供する。
        /// </summary>	
        /// <param name="exception">Library層で発生した例外。</param>
        /// <returns>暗黙的キャストの結果現れたFacade層の例外</returns>
        public static implicit 
            operator NackError(SDKLibraryNackException exception)
        {
            // A null exception converts to null instead of throwing, so assigning a null
            // SDKLibraryNackException to a NackError variable gives null.
            if (exception != null)
            {
                // This tests for null, not for empty. An exception from the three-argument
                // constructor, or from the five-argument one with two nulls, takes the short path,
                // while one holding an empty string takes the long path.
                if (exception.InvalidCombination1 != null || 
                    exception.InvalidCombination2 != null)
                {
                    return new NackError(exception.OpenAPIMesaageName,
                        exception.ErrorCode, exception.Description,
                        exception.InvalidCombination1, exception.InvalidCombination2);
                }
                // This path is also reached for the parameterless constructor, whose three null
                // properties are passed to NackError.
                return new NackError(exception.OpenAPIMesaageName,
                    exception.ErrorCode, exception.Description);
            }
            return null;
        }
        #endregion
        #region property
        public string OpenAPIMesaageName
        {
            get { return m_OpenAPIMesaageName; }
        }

        public string ErrorCode
        {
            get { return m_ErrorCode; }
        }

        public string Description
        {
            get { return m_Description; }
        }

        public string InvalidCombination1
        {
            get { return m_InvalidCombination1; }
        }

        public string InvalidCombination2
        {
            get { return m_InvalidCombination2; }
        }
        #endregion

    }
}
