/*
 * Holds two on/off settings for a general browser application, one for scan jobs and one for
 * pull-print jobs. Each is exposed as a plain read-write property with no validation and no side
 * effects.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqExecuteConnectNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResExecuteConnectNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LicenseInfoNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    #region class GeneralBrowserInfo
    /// <summary>
    /// 汎用ブラウザ機能アプリケーション設定情報を格納するクラス
    /// </summary>
    public class GeneralBrowserInfo
    {
        #region private variables
        /// <summary>
        /// スキャン
        /// </summary>
        private bool m_EnableScanJob;
        /// <summary>
        /// プル印刷
        /// </summary>
        private bool m_EnablePullPrintJob;
        #endregion
        /// <summary>
        /// GeneralBrowserInfo オブジェクトを初期化します。
        /// </summary>
        public GeneralBrowserInfo()
            : base()
        {
            // Both flags start disabled, so a new instance enables neither kind of job until a
            // caller sets the properties. The assignments give the same result as the default
            // value of bool.
            m_EnablePullPrintJob = false;
            m_EnableScanJob = false;
        }

        #region public properties

        /// <summary>
        /// EnableScanJob のフィルド値の取得設定を行います
        /// </summary>
        /// <value>bool型で、EnableScanJob のフィルド値を指定します。</value>
        public bool EnableScanJob
        {
            // The getter and setter pass the value straight through. Nothing in this class reads
            // or reacts to a change.
            get { return this.m_EnableScanJob; }
            set { m_EnableScanJob = value; }
        }
        /// <summary>
        /// EnablePullPrintJob のフィルド値の取得設定を行います
        /// </summary>
        /// <value>bool型で、EnablePullPrintJob のフィルド値を指定します。</value>
        public bool EnablePullPrintJob
        {
            get { return this.m_EnablePullPrintJob; }
            set { m_EnablePullPrintJob = value; }
        }
        #endregion
    }
    #endregion
}
