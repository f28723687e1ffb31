/*
 * Defines two classes of identical shape, WebContentsServerTesting and ApplicationServerTesting,
 * each holding an optional primary and an optional secondary address communication result. Each
 * class builds a copy by passing each present result to its own Clone, and compares two instances
 * by checking the primary result, then the secondary, returning false at the first difference. A
 * null result on both sides counts as equal, a null on one side as different. The nested results
 * are compared with their own Equals, so what counts as equal for them is decided there.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ResultNS;

using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResExecuteConnectNS
{
    /// <summary>
    /// TypeのWebContentsServerTesting情報を格納する。
    /// </summary>
    public class WebContentsServerTesting
    {
        #region define private member
        /// <summary>
        /// Either field may be null, meaning no result was stored; every method below checks for
        /// that.
        /// </summary>
        private PrimaryAddressCommunicationResult m_PrimaryAddressCommunicationResult;
        private SecondaryAddressCommunicationResult m_SecondaryAddressCommunicationResult;
        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public WebContentsServerTesting()
        {
            // Explicit nulls match the fields' default values; the instance starts with no
            // results.
            m_PrimaryAddressCommunicationResult = null;
            m_SecondaryAddressCommunicationResult = null;
        }

        /// <summary>
        /// Cloneメソッド
        /// </summary>
        /// <returns>本クラス</returns>
        public WebContentsServerTesting Clone()
        {
            WebContentsServerTesting tClass = new WebContentsServerTesting();
            // A null primary result is not cloned, so the copy keeps the null set by its
            // constructor.
            if (m_PrimaryAddressCommunicationResult != null)
                tClass.PrimaryAddressCommunicationResult = m_PrimaryAddressCommunicationResult.Clone();
            // The secondary result is handled separately, so a copy can hold a secondary result
            // without a primary one, mirroring the source.
            if (m_SecondaryAddressCommunicationResult != null)
                tClass.SecondaryAddressCommunicationResult = m_SecondaryAddressCommunicationResult.Clone();
            return tClass;
        }

        /// <summary>
        /// Equalsメソッド
        /// </summary>
        /// <param name="obj">WebContentsServerTesting</param>
        /// <returns>True：同一の場合　False：異なる場合</returns>
        public bool Equals(WebContentsServerTesting obj)
        {
            if (obj != null)
            {
                // Example: this holds a primary result and obj holds none, so false is returned
                // here without looking at the secondary results.
                if ((m_PrimaryAddressCommunicationResult == null && obj.PrimaryAddressCommunicationResult != null) || (m_PrimaryAddressCommunicationResult != null && obj.PrimaryAddressCommunicationResult == null))
                    return false;
                // When both are present, equality is decided by obj's primary result's Equals,
                // called with this instance's primary result as argument.
                if (m_PrimaryAddressCommunicationResult != null && obj.PrimaryAddressCommunicationResult != null && !obj.PrimaryAddressCommunicationResult.Equals(m_PrimaryAddressCommunicationResult))
                    return false;
                if ((m_SecondaryAddressCommunicationResult == null && obj.SecondaryAddressCommunicationResult != null) || (m_SecondaryAddressCommunicationResult != null && obj.SecondaryAddressCommunicationResult == null))
                    return false;
                if (m_SecondaryAddressCommunicationResult != null && obj.SecondaryAddressCommunicationResult != null && !obj.SecondaryAddressCommunicationResult.Equals(m_SecondaryAddressCommunicationResult))
                    return false;
                // Reached only when each pair was either both null or equal.
                return true;
            }
            // A null argument is never equal, even when this instance holds no results.
            return false;
        }
        /// <summary>
        /// PrimaryAddressCommunicationResultプロパティ
        /// </summary>
        public PrimaryAddressCommunicationResult PrimaryAddressCommunicationResult
        {
            // Stores the reference as given; later changes to that object show through this
            // property.
            set { m_PrimaryAddressCommunicationResult = value; }
            get { return m_PrimaryAddressCommunicationResult; }
        }
        /// <summary>
        /// SecondaryAddressCommunicationResultプロパティ
        /// </summary>
        public SecondaryAddressCommunicationResult SecondaryAddressCommunicationResult
        {
            set { m_SecondaryAddressCommunicationResult = value; }
            get { return m_SecondaryAddressCommunicationResult; }
        }
    }

    /// <summary>
    /// ApplicationServerTestingのApplicationServerTesting情報を格納する。
    /// </summary>
    public class ApplicationServerTesting
    {
        #region define private member
        /// <summary>
        /// Same two optional fields as WebContentsServerTesting, handled by the same null-aware
        /// copy and comparison rules.
        /// </summary>
        private PrimaryAddressCommunicationResult m_PrimaryAddressCommunicationResult;
        private SecondaryAddressCommunicationResult m_SecondaryAddressCommunicationResult;
        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ApplicationServerTesting()
        {
            m_PrimaryAddressCommunicationResult = null;
            m_SecondaryAddressCommunicationResult = null;
        }

        /// <summary>
        /// Cloneメソッド
        /// </summary>
        /// <returns>本クラス</returns>
        public ApplicationServerTesting Clone()
        {
            ApplicationServerTesting tClass = new ApplicationServerTesting();
            // Each present result is replaced in the copy by what its own Clone returns; absent
            // ones stay null.
            if (m_PrimaryAddressCommunicationResult != null)
                tClass.PrimaryAddressCommunicationResult = m_PrimaryAddressCommunicationResult.Clone();
            if (m_SecondaryAddressCommunicationResult != null)
                tClass.SecondaryAddressCommunicationResult = m_SecondaryAddressCommunicationResult.Clone();
            return tClass;
        }

        /// <summary>
        /// Equalsメソッド
        /// </summary>
        /// <param name="obj">ApplicationServerTesting</param>
        /// <returns>True：同一の場合　False：異なる場合</returns>
        public bool Equals(ApplicationServerTesting obj)
        {
            if (obj != null)
            {
                // Primary results are compared before secondary ones; the first mismatch in
                // presence or value returns false.
                if ((m_PrimaryAddressCommunicationResult == null && obj.PrimaryAddressCommunicationResult != null) || (m_PrimaryAddressCommunicationResult != null && obj.PrimaryAddressCommunicationResult == null))
                    return false;
                if (m_PrimaryAddressCommunicationResult != null && obj.PrimaryAddressCommunicationResult != null && !obj.PrimaryAddressCommunicationResult.Equals(m_PrimaryAddressCommunicationResult))
                    return false;
                if ((m_SecondaryAddressCommunicationResult == null && obj.SecondaryAddressCommunicationResult != null) || (m_SecondaryAddressCommunicationResult != null && obj.SecondaryAddressCommunicationResult == null))
                    return false;
                if (m_SecondaryAddressCommunicationResult != null && obj.SecondaryAddressCommunicationResult != null && !obj.SecondaryAddressCommunicationResult.Equals(m_SecondaryAddressCommunicationResult))
                    return false;
                return true;
            }
            // A null argument returns false.
            return false;
        }
        /// <summary>
        /// PrimaryAddressCommunicationResultプロパティ
        /// </summary>
        public PrimaryAddressCommunicationResult PrimaryAddressCommunicationResult
        {
            set { m_PrimaryAddressCommunicationResult = value; }
            get { return m_PrimaryAddressCommunicationResult; }
        }
        /// <summary>
        /// SecondaryAddressCommunicationResultプロパティ
        /// </summary>
        public SecondaryAddressCommunicationResult SecondaryAddressCommunicationResult
        {
            set { m_SecondaryAddressCommunicationResult = value; }
            get { return m_SecondaryAddressCommunicationResult; }
        }
    }
}
