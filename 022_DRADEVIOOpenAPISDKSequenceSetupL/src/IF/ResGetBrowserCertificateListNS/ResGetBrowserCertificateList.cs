/*
 * Holds the response to a browser certificate list request: a function version, a result and a
 * list of certificate details, each optional. XML conversion goes through DataModelsBase, Clone
 * fills a new response with what each present part's own Clone returns, and Equals compares the
 * three parts in order, function version, result, then the list, returning false at the first
 * difference. A part that is null on both sides counts as equal; one null against a value counts
 * as different.
 */
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ResultNS;

using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetBrowserCertificateListNS
{
    /// <summary>
    /// SetupLibraryのResponse Classの1つ。ブラウザ証明書一覧取得の結果データを格納する。
    /// </summary>
    public class ResGetBrowserCertificateList : DataModelsBase
    {
        #region define private member
        /// <summary>
        /// All three fields start null; Clone and Equals check each for null before use.
        /// </summary>
        private FunctionVersion m_FunctionVersion;
        private Result m_Result;
        private BrowserCertificateDetailsList m_BrowserCertificateDetailsList;
        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ResGetBrowserCertificateList()
        {
            m_FunctionVersion = null;
            m_Result = null;
            m_BrowserCertificateDetailsList = null;
        }

        /// <summary>
        /// Serializeメソッド
        /// </summary>
        /// <returns>XML文字列</returns>
        public string XmlSerialize()
        {
            // Forwards to the base class, which produces the XML string.
            return base.XmlSerialize();
        }
        /// <summary>
        /// Deserializeメソッド
        /// </summary>
        /// <param name="s">XML文字列</param>
        /// <returns>本クラス</returns>
        public ResGetBrowserCertificateList XmlDeserialize(string s)
        {
            // A null from the base passes through the cast; an object of another type throws
            // InvalidCastException.
            return (ResGetBrowserCertificateList)base.XmlDeserialize(s);
        }

        /// <summary>
        /// Cloneメソッド
        /// </summary>
        /// <returns>本クラス</returns>
        public ResGetBrowserCertificateList Clone()
        {
            ResGetBrowserCertificateList tClass = new ResGetBrowserCertificateList();
            // Parts are cloned independently, so a response holding only a Result yields a copy
            // holding only a clone of that Result.
            if (m_FunctionVersion != null)
                tClass.FunctionVersion = m_FunctionVersion.Clone();
            if (m_Result != null)
                tClass.Result = m_Result.Clone();
            if (m_BrowserCertificateDetailsList != null)
                tClass.BrowserCertificateDetailsList = m_BrowserCertificateDetailsList.Clone();
            return tClass;
        }

        /// <summary>
        /// Equalsメソッド
        /// </summary>
        /// <param name="obj">ResGetBrowserCertificateList</param>
        /// <returns>True：同一の場合　False：異なる場合</returns>
        public bool Equals(ResGetBrowserCertificateList obj)
        {
            if (obj != null)
            {
                // Example: this has a FunctionVersion and obj has none, so false is returned
                // before Result or the list is checked.
                if ((m_FunctionVersion == null && obj.FunctionVersion != null) || (m_FunctionVersion != null && obj.FunctionVersion == null))
                    return false;
                if (m_FunctionVersion != null && obj.FunctionVersion != null && !obj.FunctionVersion.Equals(m_FunctionVersion))
                    return false;
                if ((m_Result == null && obj.Result != null) || (m_Result != null && obj.Result == null))
                    return false;
                // Result equality is whatever Result.Equals decides, called on obj's Result with
                // this Result as argument.
                if (m_Result != null && obj.Result != null && !obj.Result.Equals(m_Result))
                    return false;
                if ((m_BrowserCertificateDetailsList == null && obj.BrowserCertificateDetailsList != null) || (m_BrowserCertificateDetailsList != null && obj.BrowserCertificateDetailsList == null))
                    return false;
                // The list comparison likewise rests on BrowserCertificateDetailsList.Equals.
                if (m_BrowserCertificateDetailsList != null && obj.BrowserCertificateDetailsList != null && !obj.BrowserCertificateDetailsList.Equals(m_BrowserCertificateDetailsList))
                    return false;
                return true;
            }
            // A null argument is never equal to a response, even an empty one.
            return false;
        }
        /// <summary>
        /// FunctionVersionプロパティ
        /// </summary>
        public FunctionVersion FunctionVersion
        {
            set { m_FunctionVersion = value; }
            get { return m_FunctionVersion; }
        }
        /// <summary>
        /// Resultプロパティ
        /// </summary>
        public Result Result
        {
            set { m_Result = value; }
            get { return m_Result; }
        }
        /// <summary>
        /// BrowserCertificateDetailsListプロパティ
        /// </summary>
        public BrowserCertificateDetailsList BrowserCertificateDetailsList
        {
            set { m_BrowserCertificateDetailsList = value; }
            get { return m_BrowserCertificateDetailsList; }
        }
    }

}
