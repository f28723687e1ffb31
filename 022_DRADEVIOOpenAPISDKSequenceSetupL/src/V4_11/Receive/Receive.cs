/*
 * Adapts the 4.11 message layer's MainControlManager to the DevReqManager base for
 * connection-result notifications. Starting asks the manager to start and then subscribes
 * OnEventNotifyConnectionResultInfo to its EventNotifyConnectionResultInfo event; stopping stops
 * the manager and unsubscribes. On each event, the handler copies the IP address and function
 * version into a new NotifyConnectionResultInfoEventArgs, converts the report through
 * EventNotifyConnectionResultInfoParameter.ToRptSdkIF and raises the base class's event.
 * FunctionVersion reads the configured version from the manager's settings on every access.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_11.Convert;
using System;
using System.Net;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_11.Receive
{
    /// <summary>
    /// 受信用Classです。
    /// </summary>
    internal class Receive : DevReqManager
    {
        /// <summary>
        /// Set only by the constructor and used without null checks, so a null main fails at the
        /// first Start, Stop or FunctionVersion read, not at construction.
        /// </summary>
        private DRADEVIO.OpenAPISDK.MessageSetup4_11Library.MainControlManager m_Main = null;
        #region Public method

        /// <summary>
        /// 本Classの新しいインスタンスを生成する(C#のみ)。
        /// </summary>
        /// <param name="main">受信用共通Class</param>
        public Receive(DRADEVIO.OpenAPISDK.MessageSetup4_11Library.MainControlManager main)
        {
            //受信用共通Classの格納
            m_Main = main;
        }

        //<summary>
        //Application層に受付を開始させるMethod
        //</summary>
        //<param name="isCreateCache">キャッシュ生成可否</param>
        //<remarks>応答を受信した場合に発生したEventは、応答を受信した装置のIPアドレスと振り分けたメッセージが送信元装置から送られた応答であるかどうかの
        //正当性が確認された元メッセージのFunctionVersionと受信したパラメーターを添えてApplication層のEvent処理Methodを呼び出す。</remarks>
        #region StartReceiveEventControl(bool)
        ///<summary>
        ///受付開始Method
        ///</summary>
        public override void StartReceiveEventControl(bool isCreateCache)
        {

            // Each call starts the manager and then adds the handler once more, so calling this
            // twice without Stop would run OnEventNotifyConnectionResultInfo twice per event;
            // Start and Stop must be paired.
            SDKTrace.Trace(String.Concat("Call ", this.GetType().Name, "."
                    , System.Reflection.MethodBase.GetCurrentMethod().Name, " Method")
                , m_MFPLogInfo);

            // MainControlManagerクラスのStartReceiveEventControl()を呼び出す。
            m_Main.StartReceiveEventControl(isCreateCache);

            // MainControlManagerクラスの本文内で定義されたイベント(EventNotifyConnectionResultInfo)に
            // メソッド(OnEventNotifyConnectionResultInfo)を委譲する。
            m_Main.EventNotifyConnectionResultInfo += OnEventNotifyConnectionResultInfo;

        }

        #endregion

        #region StartReceiveEventControl()
        ///<summary>
        ///受付開始Method
        ///</summary>
        ///<remarks>応答を受信した場合に発生したEventは、応答を受信した装置のIPアドレスと振り分けたメッセージが送信元装置から送られた応答であるかどうかの
        ///正当性が確認された元メッセージのFunctionVersionと受信したパラメーターを添えてApplication層のEvent処理Methodを呼び出す。</remarks>
        public override void StartReceiveEventControl()
        {
            // Starts without cache creation by passing false.
            this.StartReceiveEventControl(false);
        }
        #endregion

        //<summary>
        //Application層に受付を終了させるMethod
        //</summary>
        //<remarks>応答を受信した場合に発生したEventは、応答を受信した装置のIPアドレスと振り分けたメッセージが送信元装置から送られた応答であるかどうかの
        //正当性が確認された元メッセージのFunctionVersionと受信したパラメーターを添えてApplication層のEvent処理Methodを呼び出す。</remarks>
        #region StopReceiveEventControl()
        ///<summary>
        ///受付終了Method
        ///</summary>
        public override void StopReceiveEventControl()
        {
            // Stops the manager first and then removes one copy of the handler; removing a handler
            // that was never added does nothing.
            SDKTrace.Trace(String.Concat("Call ", this.GetType().Name, "."
                    , System.Reflection.MethodBase.GetCurrentMethod().Name, " Method")
                , m_MFPLogInfo);

            // MainControlManagerクラスのStopReceiveEventControl()を呼び出す。
            m_Main.StopReceiveEventControl();

            // MainControlManagerクラスの本文内で定義されたイベント(EventNotifyConnectionResultInfo)の
            // 委譲を解除する。(メソッド(OnEventNotifyConnectionResultInfo)が登録されている)
            m_Main.EventNotifyConnectionResultInfo -= OnEventNotifyConnectionResultInfo;

        }
        #endregion


        // MessageMngrにより渡されるEvent情報のConvert/整理を行う。
        // Application層へ転記し、その結果/状態をまとめて、通知する。
        //MessageMngrクラスのEventNotifyConnectionResultInfoによって起動されるメソッド
        #region OnEventNotifyConnectionResultInfo()
        ///<summary>
        ///EventNotifyConnectionResultInfo受信時Method
        ///</summary>
        ///<param name="sender">イベントの発生源</param>
        ///<param name="e">Event情報(DevExtNotifyConnectionResultInfoEventArgsクラス)</param>
        ///<remarks>応答を受信した場合に発生したEventは、応答を受信した装置のIPアドレスと振り分けたメッセージが送信元装置から送られた応答であるかどうかの
        ///正当性が確認された元メッセージのFunctionVersionと受信したパラメーターを添えてApplication層のEvent処理Methodを呼び出す。</remarks>
        private void OnEventNotifyConnectionResultInfo(object sender,
            DRADEVIO.OpenAPISDK.MessageSetup4_11Library.DevExtNotifyConnectionResultInfoEventArgs e)
        {

            //呼び出し先の本文に渡すEvent情報を生成する。
            NotifyConnectionResultInfoEventArgs ePara = new NotifyConnectionResultInfoEventArgs();
            // These copies read e.Report.FunctionVersion before the try block, so an exception
            // raised here is not caught by the handler's catch.
            ePara.IPAddress = e.IPAddress;
            // A fresh SDK FunctionVersion is filled field by field from the report's version.
            ePara.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            ePara.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            ePara.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            ePara.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            ePara.FunctionVersion.Special = e.Report.FunctionVersion.Special;

            try
            {
                // Conversion and the raising of the base event share one try, so an exception from
                // the converter or from any subscriber is logged as fatal and swallowed rather
                // than passed back to MainControlManager.
                ePara.Report = EventNotifyConnectionResultInfoParameter.ToRptSdkIF(e.Report);

                // このクラスの本文内で定義されたイベント(EventNotifyConnectionResultInfo)を
                // 起動する(登録されているメソッドを実行する)ことで通知を行う。
                base.OnEventNotifyConnectionResultInfo(this, ePara);

            }
            catch (Exception ex)
            {
                // The message separates its fields with a literal backslash, since each \\ in the
                // source string is a single backslash character.
                SDKTrace.Fatal(string.Format("Application exception occurred:" +
                    "\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}",
                    ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName,
                    ex.TargetSite.Name), this.m_MFPLogInfo);
            }
        }
        #endregion

        #region GetNackResultByApplicationError()
        /// <summary>
        /// Error発生時のResult生成Method
        /// </summary>
        /// <param name="description">Error情報</param>
        /// <returns>Result</returns>
        protected DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.ResultNS.Result
            GetNackResultByApplicationError(string description)
        {
            // Builds an error result with ResultInfo "2" and ErrorInfo.Code "1", as the inline
            // notes mark them, and a description that ends in the given detail text.
            DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.ResultNS.Result result
                = new DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.ResultNS.Result();

            result.ResultInfo = "2"; //Error
            result.ErrorInfo = new DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.ResultNS.ErrorInfo();
            result.ErrorInfo.Code = "1";  //Application Error
            // Example: description "timeout" gives the text Application Error\\Please try again
            // later,\or contact a system administrator.\\[Detail]\timeout, where each \ is a
            // literal backslash.
            result.ErrorInfo.Description = "Application Error" + "\\" + "\\" +
                "Please try again later," + "\\" + "or contact a system administrator." + "\\" + "\\" +
                "[Detail]" + "\\" + description;

            return result;
        }
        #endregion

        // 機能バージョン管理情報を返します。
        #region FunctionVersion
        /// <summary>
        /// 機能バージョン管理情報返却Propertyです。
        /// </summary>
        /// <returns>機能バージョン管理情報を返します。</returns>
        public override IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion
        {
            get
            {
                //Parameterを返す
                IF.Common.FunctionVersionNS.FunctionVersion result
                    = new IF.Common.FunctionVersionNS.FunctionVersion();

                // A new object is built on each read, so changing the returned version does not
                // alter the manager's settings; the four fields come from the configured
                // FunctionVersionSetting.
                result.ApplicationType = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType;
                result.Major = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major;
                result.Minor = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor;
                result.Special = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special;
                return result;
            }
        }
        #endregion
        #endregion
    }
}
