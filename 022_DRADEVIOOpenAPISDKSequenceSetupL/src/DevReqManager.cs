/*
 * Abstract base for the per-version receivers. A subclass such as the 4.10 Receive turns a device
 * notification into NotifyConnectionResultInfoEventArgs and passes it to
 * OnEventNotifyConnectionResultInfo, which forwards it to whoever subscribed to
 * EventNotifyConnectionResultInfo. Subclasses supply starting and stopping of event reception and
 * the FunctionVersion. Log info set through MFPLogInfo is kept in m_MFPLogInfo for their trace
 * calls. CreateCache is static and needs no instance.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.RptNotifyConnectionResultInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary
{
    /// <summary>
    /// <para>デバイス要求を発行するクラスの基底クラス。</para>
    /// </summary>
    /// <remarks>
    /// 更新履歴<br/>
    /// 2010/07/26 初版作成<br/>
    /// </remarks>
    internal abstract class DevReqManager
    {
        #region イベント
        /// <summary>
        /// 通知(機器への接続確認結果情報)
        /// </summary>
        public event NotifyConnectionResultInfoEventHandler EventNotifyConnectionResultInfo;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DevReqManager()
        {
        }
        #endregion

        #region 通知(機器への接続確認結果情報)
        /// <summary>
        /// 通知(機器への接続確認結果情報)のリスナー実装メソッド
        /// </summary>
        /// <param name="sender">イベント発行クラス</param>
        /// <param name="e">ハンドラデータ</param>
        protected void OnEventNotifyConnectionResultInfo(object sender, NotifyConnectionResultInfoEventArgs e)
        {
            // The delegate is copied to a local first, so a subscriber removed on another thread
            // after the null check cannot make the call below hit null.
            NotifyConnectionResultInfoEventHandler handler = EventNotifyConnectionResultInfo;
            if (handler != null)
            {
                // The sender is passed through unchanged; the 4.10 Receive passes itself as
                // sender.
                handler(sender, e);
            }
        }
        #endregion

        #region 制御メソッド
        /// <summary>
        /// イベント受信制御開始
        /// </summary>
        public abstract void StartReceiveEventControl();

        /// <summary>
        /// イベント受信制御開始
        /// </summary>
        /// <param name="isCreateCache">キャッシュを生成するかどうかのフラグ</param>
        public abstract void StartReceiveEventControl(bool isCreateCache);

        /// <summary>
        /// イベント受信制御停止
        /// </summary>
        public abstract void StopReceiveEventControl();

        /// <summary>
        /// キャッシュを作成する
        /// </summary>
        public static void CreateCache()
        {
            // A default-constructed report is enough here: the result of XmlDeserialize is
            // discarded, and only the round trip itself matters.
            RptNotifyConnectionResultInfo obj = new RptNotifyConnectionResultInfo();

            // シリアライズとデシリアライズすれば、キャッシュが作成されて起動時間が短縮される
            obj.XmlDeserialize(obj.XmlSerialize());

            return;
        }
        #endregion

        #region プロパティ
        /// <summary>
        /// Function version
        /// </summary>
        public abstract FunctionVersion FunctionVersion { get; }

        /// <summary>
        /// MFP接続ログ情報設定
        /// </summary>
        public MFPLogInfo MFPLogInfo
        {
            // The property is write-only, so subclasses read the value only through m_MFPLogInfo.
            set { m_MFPLogInfo = value; }
        }
        /// <summary>
        /// This stays null until MFPLogInfo is set, and subclasses pass it as-is to SDKTrace.
        /// </summary>
        protected MFPLogInfo m_MFPLogInfo;
        #endregion
    }
}
