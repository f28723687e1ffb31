/*
 * Receives connection-result notifications from the 4.10 message library and re-raises them
 * through the base class event. StartReceiveEventControl starts reception on the
 * MainControlManager passed to the constructor and subscribes the private listener. The listener
 * copies the IP address and function version onto new SDK event args, converts the report with
 * EventNotifyConnectionResultInfoParameter, and raises EventNotifyConnectionResultInfo.
 * StopReceiveEventControl stops reception and removes the listener. Start, stop and
 * FunctionVersion all work through m_Main, so the constructor's argument must be non-null.
 */
using System;
using System.Reflection;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.MessageSetup4_10Library;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_10.Convert;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_10.Receive
{
    /// <summary>
    /// <para>4.10版の受信処理クラス。</para>
    /// </summary>
    /// <remarks>
    /// 更新履歴<br/>
    /// 2010/07/26 初版作成<br/>
    /// </remarks>
    internal class Receive : DevReqManager
    {
        #region イベント
        /// <summary>
        /// 通知(機器への接続確認結果情報)リスナー
        /// </summary>
        /// <param name="sender">イベント発行クラス</param>
        /// <param name="e">ハンドラデータ</param>
        private void OnEventNotifyConnectionResultInfo(object sender, DevExtNotifyConnectionResultInfoEventArgs e)
        {
            //イベントデータ設定
            NotifyConnectionResultInfoEventArgs wHandlarData = new NotifyConnectionResultInfoEventArgs();
            
            // テキストサーバー名 or 本体IPv4アドレス
            wHandlarData.IPAddress = e.IPAddress;

            // ファンクションバージョン
            wHandlarData.FunctionVersion = new FunctionVersion();
            // These four copies run before the try, so a null Report or FunctionVersion on the
            // incoming args throws out of the listener instead of being logged.
            wHandlarData.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            wHandlarData.FunctionVersion.Major           = e.Report.FunctionVersion.Major;
            wHandlarData.FunctionVersion.Minor           = e.Report.FunctionVersion.Minor;
            wHandlarData.FunctionVersion.Special         = e.Report.FunctionVersion.Special; 
            
            // Conversion and raising share one try, so an exception from ToRptSdkIF or from any
            // subscriber is logged as Fatal with m_MFPLogInfo and not rethrown. The call inside
            // resolves to the base class's protected method, not this listener, because its
            // argument is the SDK event args type.
            try
            {
                // 応答情報設定
                wHandlarData.Report = 
                    EventNotifyConnectionResultInfoParameter.ToRptSdkIF(e.Report);
                
                //イベント通知
                OnEventNotifyConnectionResultInfo(this, wHandlarData);
            }
            catch (Exception ex)
            {
                // Each doubled backslash in the literal becomes one backslash character,
                // separating the exception's message, source, declaring type and method name.
                SDKTrace.Fatal(string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}",
                        ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name),
                        this.m_MFPLogInfo);
            }
        }

        #endregion

        #region 制御メソッド
        /// <summary>
        /// イベント受信制御開始
        /// </summary>
        /// <param name="isCreateCache">キャッシュを生成するかどうかのフラグ</param>
        public override void StartReceiveEventControl(bool isCreateCache)
        {
            // The call is traced before reception starts.
            SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            // Reception is started before the listener is added. Calling this again without Stop
            // adds the listener a second time, so each notification would then be raised twice.
            m_Main.StartReceiveEventControl(isCreateCache);
            m_Main.EventNotifyConnectionResultInfo 
                += new MessageSetup4_10Library.NotifyConnectionResultInfoEventHandler(OnEventNotifyConnectionResultInfo);
        }

        /// <summary>
        /// イベント受信制御開始
        /// </summary>
        public override void StartReceiveEventControl()
        {
            // The no-argument form passes false for isCreateCache.
            StartReceiveEventControl(false);
        }

        /// <summary>
        /// イベント受信制御停止
        /// </summary>
        public override void StopReceiveEventControl()
        {
            // The trace happens before anything is stopped.
            SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            // Reception stops before the listener is removed.
            m_Main.StopReceiveEventControl();
            // A new delegate for the same instance and method compares equal to the one added in
            // Start, so this removes one earlier subscription.
            m_Main.EventNotifyConnectionResultInfo -= 
                        new MessageSetup4_10Library.NotifyConnectionResultInfoEventHandler(OnEventNotifyConnectionResultInfo);
        }
        #endregion

        /// <summary>
        /// ReqResult -> Result変換(アプリケーションエラー)
        /// </summary>
        /// <param name="description">エラー内容</param>
        /// <returns>Result</returns>
        protected MessageSetup4_10Library.IF.Common.ResultNS.Result GetNackResultByApplicationError(string description)
        {
            // デバイスI/FとのエラーコードはSDKI/Fのエラーコードとは別に定義されています。

            MessageSetup4_10Library.IF.Common.ResultNS.Result result = new MessageSetup4_10Library.IF.Common.ResultNS.Result();
            // result  -> NACK
            // errcode -> 1:アプリケーションエラー
            result.ResultInfo = "2";

            result.ErrorInfo = new MessageSetup4_10Library.IF.Common.ResultNS.ErrorInfo();
            result.ErrorInfo.Code = "1";

            // The text is a fixed English prefix followed by the caller's description. Each
            // doubled backslash in the literals is one backslash character, so a description of
            // "timeout" gives text ending in "[Detail]\timeout".
            result.ErrorInfo.Description =
                "Application Error\\\\" +
                "Please try again later,\\" +
                "or contact a system administrator.\\\\" +
                "[Detail]\\" +
                description;

            // A fresh Result is built on every call, so a caller may change it without affecting
            // others.
            return (result);
        }

        /// <summary>
        /// FunctionVersion
        /// </summary>
        public override FunctionVersion FunctionVersion
        {
            get
            {
                // Each read creates a new FunctionVersion, filled field by field from m_Main's
                // setting, so setting fields on the returned object does not change m_Main's
                // setting. Every link in the settings chain must be non-null for the read to
                // succeed.
                FunctionVersion functionVersion = new FunctionVersion();
                functionVersion.ApplicationType = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType;
                functionVersion.Major = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major;
                functionVersion.Minor = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor;
                functionVersion.Special = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special;
                return functionVersion;
            }
        }

        #region コンストラクタ
        /// <summary>
        /// 4.10版受信コンストラクタ
        /// </summary>
        /// <param name="main">制御クラス</param>
        public Receive(MessageSetup4_10Library.MainControlManager main)
            : base()
        {
            //フィールドの初期化
            m_Main = main;
        }
        #endregion

        #region フィールド
        /// <summary>制御クラス</summary>
        private MessageSetup4_10Library.MainControlManager m_Main;
        #endregion
    }
}
