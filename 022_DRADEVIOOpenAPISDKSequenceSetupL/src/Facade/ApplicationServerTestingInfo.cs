/*
 * Holds the result of a connection test against a web content server, split into the
 * primary-address and secondary-address results. It is filled from the ExecuteConnect reply's
 * ApplicationServerTesting element. The constructor creates both result objects, so the properties
 * can be read before any Parse call. Parse passes each present sub-element to the Parse of the
 * matching result object it already holds.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResExecuteConnectNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    #region class ApplicationServerTestingInfo
    /// <summary>
    /// Webコンテンツサーバーの通信テスト結果を格納するクラス
    /// </summary>
    public class ApplicationServerTestingInfo
    {
        #region private variables
        /// <summary>
        /// プライマリアドレスの通信結果
        /// </summary>
        private PrimaryAddressCommunicationResultInfo m_PrimaryAddressCommunicationResultInfo;
        /// <summary>
        /// セカンダリアドレスの通信結果
        /// </summary>
        private SecondaryAddressCommunicationResultInfo m_SecondaryAddressCommunicationResultInfo;
        #endregion

        /// <summary>
        /// ApplicationServerTestingInfo オブジェクトを初期化します。
        /// </summary>
        public ApplicationServerTestingInfo()
        {
            // Both result objects exist from construction on, so callers get an object rather than
            // null even when a reply lacks one of the addresses.
            m_PrimaryAddressCommunicationResultInfo = new PrimaryAddressCommunicationResultInfo();
            m_SecondaryAddressCommunicationResultInfo = new SecondaryAddressCommunicationResultInfo();
        }

        /// <summary>
        /// ApplicationServerTestingオブジェクトの内容を、ApplicationServerTestingInfoクラスに格納します。
        /// </summary>
        /// <param name="source">変換もとのApplicationServerTestingオブジェクトを指定します。</param>
        public void Parse(ApplicationServerTesting source)
        {
            if (source == null)
            {
                new SDKLibraryArgumentNullException("source");
            }

            // Each address is parsed only when its element is present. A missing secondary result
            // leaves the held secondary object as it was, so on a reused instance the two halves
            // may come from different Parse calls.
            if (source.PrimaryAddressCommunicationResult != null) m_PrimaryAddressCommunicationResultInfo.Parse(source.PrimaryAddressCommunicationResult);
            if (source.SecondaryAddressCommunicationResult != null) m_SecondaryAddressCommunicationResultInfo.Parse(source.SecondaryAddressCommunicationResult);
        }

        #region public properties

        /// <summary>
        /// PrimaryAddressCommunicationResult のフィルド値の取得設定を行います
        /// </summary>
        /// <value>PrimaryAddressCommunicationResultInfo 型で、プライマリアドレスの通信結果を指定します。</value>
        public PrimaryAddressCommunicationResultInfo PrimaryAddressCommunicationResult
        {
            get { return m_PrimaryAddressCommunicationResultInfo; }
            set { m_PrimaryAddressCommunicationResultInfo = value; }
        }

        /// <summary>
        /// SecondaryAddressCommunicationResult のフィルド値の取得設定を行います
        /// </summary>
        /// <value>SecondaryAddressCommunicationResultInfo 型で、セカンダリアドレスの通信結果を指定します。</value>
        public SecondaryAddressCommunicationResultInfo SecondaryAddressCommunicationResult
        {
            get { return m_SecondaryAddressCommunicationResultInfo; }
            set { m_SecondaryAddressCommunicationResultInfo = value; }
        }
        #endregion
    }
    #endregion
}
