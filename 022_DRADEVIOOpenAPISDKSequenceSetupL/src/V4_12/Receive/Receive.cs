/*
 * Adapts the device message layer's connection-result notification to the SDK's event. Start tells
 * the MainControlManager to begin receiving and then subscribes the handler; Stop ends reception
 * and unsubscribes, so the two are used as a pair. The handler builds an SDK event argument from
 * the device one and converts the report through EventNotifyConnectionResultInfoParameter. It
 * raises the event through the base class and logs conversion or raise failures at fatal level
 * instead of passing them on.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_12.Receive
{
    internal class Receive : DevReqManager
    {
        /// <summary>
        /// Set once by the constructor and used by every member; a null main fails at the first
        /// Start, Stop or FunctionVersion call.
        /// </summary>
        MessageSetup4_12Library.MainControlManager m_Main;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="main">メインのインスタンス</param>
        public Receive(MessageSetup4_12Library.MainControlManager main)
        {
            m_Main = main;
        }


        #region Receiveクラス
        /// <summary>
        /// 機器からの通知受信の開始
        /// </summary>
        /// <param name="isCreateCache">キャッシュの作成を行うか</param>
        public override void StartReceiveEventControl(bool isCreateCache)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." +
                System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            m_Main.StartReceiveEventControl(isCreateCache);

            // Each call adds another subscription, so two Start calls without a Stop make the
            // handler run twice per notification.
            m_Main.EventNotifyConnectionResultInfo += OnEventNotifyConnectionResultInfo;
        }

        /// <summary>
        /// 機器からの通知受信の開始
        /// </summary>
        public override void StartReceiveEventControl()
        {
            // The parameterless form starts reception without creating a cache.
            StartReceiveEventControl(false); 
        }

        /// <summary>
        /// 機器からの通知受信の終了
        /// </summary>
        public override void StopReceiveEventControl()
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." +
                System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            m_Main.StopReceiveEventControl();

            // Removing a handler that is not subscribed has no effect on the event.
            m_Main.EventNotifyConnectionResultInfo -= OnEventNotifyConnectionResultInfo;
        }

        /// <summary>
        /// 機器からの接続結果情報通知の受信通知
        /// </summary>
        /// <param name="sender">イベント送信元</param>
        /// <param name="e">イベントデータ</param>
        private void OnEventNotifyConnectionResultInfo(object sender, DevExtNotifyConnectionResultInfoEventArgs e)
        {
            NotifyConnectionResultInfoEventArgs eRcv = new NotifyConnectionResultInfoEventArgs();

            // The IP address and function version are copied outside the try block. A null
            // e.Report therefore throws back to the event source instead of being logged below.
            eRcv.IPAddress = e.IPAddress;

            eRcv.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            eRcv.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            eRcv.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            eRcv.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            eRcv.FunctionVersion.Special = e.Report.FunctionVersion.Special;

            try
            {
                // Conversion and the base event are inside the try, so an exception from either,
                // including one from an SDK event subscriber, is logged and swallowed, and this
                // handler returns normally.
                eRcv.Report = Convert.EventNotifyConnectionResultInfoParameter.ToRptSdkIF(e.Report);

                base.OnEventNotifyConnectionResultInfo(this, eRcv);
            }
            catch (Exception exception)
            {
                // The log text separates message, source, declaring type and method name with a
                // backslash.
                SDKTrace.Fatal(
                    string.Format("Application exception occurred:" +
                                    "\\" +
                                    "Message: {0}" +
                                    "\\" +
                                    "Source : {1}" +
                                    "\\" +
                                    "Type   : {2}" +
                                    "\\" +
                                    "Name   : {3}",
                                    exception.Message,
                                    exception.Source,
                                    exception.TargetSite.DeclaringType.FullName,
                                    exception.TargetSite.Name
                                  ),
                                  m_MFPLogInfo
                                );
            }
        }
        /// <summary>
        /// NGResult作成(アプリケーション関連エラー)
        /// </summary>
        /// <param name="description">発生元の関連情報</param>
        /// <returns>Result</returns>
        protected Result GetNackResultByApplicationError(string description)
        {
            // Builds a failure Result with ResultInfo "2" and error code "1". The description's
            // segments are joined with one or two backslash characters, and the caller's text
            // follows the "[Detail]" marker.
            Result nackresult = new Result();
            nackresult.ResultInfo = "2"; //NACK
            nackresult.ErrorInfo = new ErrorInfo();
            nackresult.ErrorInfo.Code = "1";
            nackresult.ErrorInfo.Description = "" +
                "Application Error" + @"\\" +
                "Please try again later," + @"\" +
                "or contact a system administrator." + @"\\" +
                "[Detail]" + @"\" + description;
            return nackresult;
        }
        #endregion

        /// <summary>
        /// 機器からの応答のファンクションバージョン情報
        /// </summary>
        public override IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion
        {
            get
            {
                // A new FunctionVersion is built on every read, so changing fields on the returned
                // object does not change the manager's setting.
                IF.Common.FunctionVersionNS.FunctionVersion ret = new IF.Common.FunctionVersionNS.FunctionVersion();

                ret.ApplicationType = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType;
                ret.Major = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major;
                ret.Minor = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor;
                ret.Special = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special;

                return ret;
            }
        }
    }
}
