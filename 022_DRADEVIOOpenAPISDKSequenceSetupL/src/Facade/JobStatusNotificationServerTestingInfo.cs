/*
 * Holds the primary address communication result for the job status notification server test and
 * fills it from the matching response structure. The result object is created in the constructor
 * and Parse updates it in place, so references obtained earlier through the property see the new
 * values.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// ジョブ状態通知サーバー通信最終実行確認情報を規定するクラスです。参照文書：AppReqExtExecuteConnect/AppResExtExecuteConnect シーケンス
    /// </summary>
    public class JobStatusNotificationServerTestingInfo
    {
        /// <summary>
        /// ジョブ状態通知サーバー通信確認結果情報（IPP）を定義したクラスのフィールドです。
        /// </summary>
        private PrimaryAddressCommunicationResultInfo m_PrimaryAddressCommunicationResultInfo;

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        public JobStatusNotificationServerTestingInfo()
        {
            m_PrimaryAddressCommunicationResultInfo = new PrimaryAddressCommunicationResultInfo();
        }

        /// <summary>
        /// ジョブ状態通知サーバー通信最終実行確認情報をあらわすXMLの構造体から<see cref="JobStatusNotificationServerTestingInfo"/>に変換します。
        /// </summary>
        public void Parse(IF.ResExecuteConnectNS.JobStatusNotificationServerTesting source)
        {
            // A null source throws SDKLibraryArgumentNullException before anything is read.
            if (source == null)
            {
                throw new CommonLibrary.SDKLibraryArgumentNullException("source");
            }
            // When the result element is absent, the previous result is kept. If the property has
            // been set to null, this call throws NullReferenceException.
            if (source.PrimaryAddressCommunicationResult != null)
            {
                m_PrimaryAddressCommunicationResultInfo.Parse(source.PrimaryAddressCommunicationResult);
            }
        }

        /// <summary>
        ///【取得/設定可能】ジョブ状態通知サーバー通信確認結果情報（IPP）を定義したクラスを取得・設定します。
        /// </summary>
        public PrimaryAddressCommunicationResultInfo PrimaryAddressCommunicationResult
        {
            get
            {
                return m_PrimaryAddressCommunicationResultInfo;
            }
            set
            {
                m_PrimaryAddressCommunicationResultInfo = value;
            }
        }
    }
}
