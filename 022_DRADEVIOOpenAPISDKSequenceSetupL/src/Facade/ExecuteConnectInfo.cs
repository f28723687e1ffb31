/*
 * Holds the outcome of a connection test against three servers (application, job status
 * notification and web contents) and fills it from a ResExecuteConnect response. The constructor
 * creates one info object per server. Parse hands each section of the response's ConnectionResult
 * to the matching object's own Parse, so the objects are updated in place rather than replaced.
 * Sections missing from the response leave the earlier contents untouched.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResExecuteConnectNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// 内容管理サーバへの接続テスト結果クラスです。
    /// </summary>
    public class ExecuteConnectInfo
    {
        /// <summary>
        /// コンストラクタです。
        /// </summary>
        public ExecuteConnectInfo()
        {
            // These objects are created up front because Parse calls into them directly instead of
            // allocating them.
            m_ApplicationServerTesting = new ApplicationServerTestingInfo();
            m_JobStatusNotificationServerTesting = new JobStatusNotificationServerTestingInfo();
            m_WebContentsServerTesting = new WebContentsServerTestingInfo();
        }

        #region メンバ変数

        /// <summary>
        /// ApplicationServerTesting
        /// </summary>
        private ApplicationServerTestingInfo m_ApplicationServerTesting;

        /// <summary>
        /// JobStatusNotificationServerTesting
        /// </summary>
        private JobStatusNotificationServerTestingInfo m_JobStatusNotificationServerTesting;

        /// <summary>
        /// WebContentsServerTesting
        /// </summary>
        private WebContentsServerTestingInfo m_WebContentsServerTesting;
        #endregion

        #region コンストラクタ

        #endregion

        #region メソッド

        /// <summary>
        /// パースします。
        /// </summary>
        /// <param name="source">パースインスタンス</param>
        public void Parse(ResExecuteConnect source)
        {
            // A null response is rejected with the SDK's own argument exception; a response whose
            // ConnectionResult is null is accepted and changes nothing.
            if (source == null) { throw new SDKLibraryArgumentNullException("source"); }
            if (source.ConnectionResult != null)
            {
                if (source.ConnectionResult.ApplicationServerTesting != null)
                {
                    // Each section is parsed only when present, so calling Parse twice with
                    // partial responses merges them: a second response lacking
                    // WebContentsServerTesting keeps the values from the first.
                    m_ApplicationServerTesting.Parse(source.ConnectionResult.ApplicationServerTesting);
                }
                if (source.ConnectionResult.JobStatusNotificationServerTesting != null)
                {
                    m_JobStatusNotificationServerTesting.Parse(source.ConnectionResult.JobStatusNotificationServerTesting);
                }
                if (source.ConnectionResult.WebContentsServerTesting != null)
                {
                    m_WebContentsServerTesting.Parse(source.ConnectionResult.WebContentsServerTesting);
                }
            }
        }
        #endregion

        #region プロパティ

        /// <summary>
        /// ApplicationServerTestingを取得または設定します。
        /// </summary>
        public ApplicationServerTestingInfo ApplicationServerTesting
        {
            get { return m_ApplicationServerTesting; }
            // Replacing the object here means a later Parse writes into the new instance, since
            // Parse uses whatever the field holds at that moment.
            set { m_ApplicationServerTesting = value; }
        }

        /// <summary>
        /// JobStatusNotificationServerTestingを取得または設定します。
        /// </summary>
        public JobStatusNotificationServerTestingInfo JobStatusNotificationServerTesting
        {
            get { return m_JobStatusNotificationServerTesting; }
            set { m_JobStatusNotificationServerTesting = value; }
        }

        /// <summary>
        /// WebContentsServerTestingを取得または設定します。
        /// </summary>
        public WebContentsServerTestingInfo WebContentsServerTesting
        {
            get { return m_WebContentsServerTesting; }
            set { m_WebContentsServerTesting = value; }
        }
        #endregion
    }
}
