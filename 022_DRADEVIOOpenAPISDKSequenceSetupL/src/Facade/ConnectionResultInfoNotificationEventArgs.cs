/*
 * Event data for a connection-result notification received from a device. The base class keeps the
 * sender's IP address, MAC address and function version. The raw report is wrapped once, at
 * construction, into a ConnectionResultInfoNotificationReport, which handlers read through the
 * read-only Report property.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade.DevRequests;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.RptNotifyConnectionResultInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// ConnectionResultInfoNotification通知機能仕様の受信イベント引数機能仕様クラスです。
    /// </summary>
    public class ConnectionResultInfoNotificationEventArgs : SetupDevReportEventArgs
    {
        /// <summary>
        /// ConnectionResultInfoNotification通知機能仕様のラッパークラス。
        /// </summary>
        private ConnectionResultInfoNotificationReport m_Report;

        #region コンストラクタ

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        /// <param name="ipAddress">IPアドレス</param>
        /// <param name="macAddress">MACアドレス</param>
        /// <param name="functionVersion">機能バージョン設定</param>
        /// <param name="report">ConnectionResultInfoNotification通知機能仕様</param>
        public ConnectionResultInfoNotificationEventArgs(string ipAddress, string macAddress,
            IF.Common.FunctionVersionNS.FunctionVersion functionVersion, RptNotifyConnectionResultInfo report)
            : base(ipAddress, macAddress, functionVersion)
        {
            // The wrapper is built here rather than on each read, so every access to Report
            // returns the same instance; the raw report itself is kept in no field of this class.
            m_Report = new ConnectionResultInfoNotificationReport(report);
        }
        #endregion

        #region プロパティ

        /// <summary>
        /// ConnectionResultInfoNotification通知機能仕様を取得します。
        /// </summary>
        public ConnectionResultInfoNotificationReport Report
        {
            get { return m_Report; }
        }
        #endregion
    }
}
