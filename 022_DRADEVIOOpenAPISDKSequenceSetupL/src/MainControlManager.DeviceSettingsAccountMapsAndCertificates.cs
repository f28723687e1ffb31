/*
 * Forwards device-setting, reboot, account-map, administrator login and logout, and
 * browser-certificate requests from the main control manager to m_SequenceManager, and refuses to
 * run any of them while that field is null. Every method follows the same order: trace the call
 * name, reject a missing sequence manager, reject a null request where one is taken, trace the
 * request as XML, delegate, then trace the returned StatusInfo. Methods with a ref result also
 * trace that result, but only when TotalStatus is the string "1". Any exception raised inside the
 * try block is logged at fatal level and rethrown as the SDKLibraryException built by
 * SDKLibraryExceptionHelper. The two precondition exceptions are thrown directly from outside the
 * try blocks, and all trace output goes to the shared m_MFPLogInfo.
 */
using System;
using System.Xml.Serialization;
using System.Reflection;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary
{
    /// <summary>
    /// 制御クラス
    /// </summary>
    public partial class MainControlManager : IDisposable
    {

        #region "パブリックメソッド宣言"
        /// <summary>
        /// GetDeviceSettingメソッド（デバイス設定情報を取得）
        /// 問合せデバイスから、デバイス設定情報（メタデータ）を取得します。
        /// </summary>
        /// <param name="inputData"></param>
        /// <param name="outputData"></param>
        /// <returns>StatusInfo</returns>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo GetDeviceSetting(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetDeviceSettingNS.ReqGetDeviceSetting inputData, ref DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetDeviceSettingNS.ResGetDeviceSetting outputData)
        {
            // The method name comes from reflection at run time, so this writes "Call
            // GetDeviceSetting Method" to the trace without a hard-coded string; renaming the
            // method changes the logged text as well.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);
            // 初期化メソッドが呼ばれていない場合、処理終了
            if (m_SequenceManager == null)
            {
                // The exception is built and logged at fatal level before it is thrown. Because
                // this check sits outside the try block, the caller receives this exact exception
                // type; it is never passed through SDKLibraryExceptionHelper.
                SDKLibraryInvalidOperationException ex = new SDKLibraryInvalidOperationException(
                                                                                                INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL
                                                                                                );
                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
                throw ex;
            }

            // 引数がnullの場合
            if (inputData == null)
            {
                // This check runs after the initialization check, so a call with both a null
                // sequence manager and a null request reports the initialization failure rather
                // than the null argument.
                SDKLibraryArgumentNullException ex = new SDKLibraryArgumentNullException(INPUT_DATA);
                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
                throw ex;
            }

            // Tracing comes after both precondition checks, so a rejected call logs only the call
            // line and the fatal message, never a request body.
            SDKTrace.Trace(inputData.XmlSerialize(), this.m_MFPLogInfo);

            try
            {
                // outputData is passed on by ref, so any object the sequence manager assigns to it
                // replaces the caller's reference. The conditional trace below serializes that
                // final object, not the one the caller passed in.
                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo tmpStatusInfo = m_SequenceManager.GetDeviceSetting(inputData, ref outputData);

                // The status is traced before the TotalStatus test, so every completed call leaves
                // its status in the log whatever its value.
                SDKTrace.Trace(tmpStatusInfo.XmlSerialize(), this.m_MFPLogInfo);

                // The result body is traced only when TotalStatus equals the string "1". Any other
                // value, null included, skips the trace, and outputData is then not serialized at
                // all.
                if (tmpStatusInfo.TotalStatus == "1")
                    SDKTrace.Trace(outputData.XmlSerialize(), this.m_MFPLogInfo);

                // The StatusInfo goes back to the caller unchanged. This wrapper does not turn a
                // status other than "1" into an exception; the caller must inspect it.
                return tmpStatusInfo;
            }
            catch (Exception ex)
            {
                // Any exception of any type raised in the try block is mapped here to an
                // SDKLibraryException, including one from the delegated call or from the trace
                // calls. Callers therefore see that type for run-time failures and the two library
                // exceptions above for precondition failures.
                SDKLibraryException libraryException = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);

                // The message is logged before the rethrow, so it reaches m_MFPLogInfo even if the
                // caller later swallows the exception.
                SDKTrace.Fatal(libraryException.Message, this.m_MFPLogInfo);

                throw libraryException;
            }
        }

        /// <summary>
        /// Rebootメソッド（再起動処理）
        /// 再起動処理を行います。
        /// </summary>
        /// <param name="inputData"></param>
        /// <returns>StatusInfo</returns>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo Reboot(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqRebootNS.ReqReboot inputData)
        {
            // Same entry trace as the other methods; the reflected name here is "Reboot".
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);
            // 初期化メソッドが呼ばれていない場合、処理終了
            if (m_SequenceManager == null)
            {
                SDKLibraryInvalidOperationException ex = new SDKLibraryInvalidOperationException(
                                                                                                INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL
                                                                                                );
                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
                throw ex;
            }

            // 引数がnullの場合
            if (inputData == null)
            {
                SDKLibraryArgumentNullException ex = new SDKLibraryArgumentNullException(INPUT_DATA);
                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
                throw ex;
            }

            // The request is serialized into the trace before the call, so the log shows the
            // request even if the reboot call throws.
            SDKTrace.Trace(inputData.XmlSerialize(), this.m_MFPLogInfo);

            try
            {
                // Reboot has no result object, so the returned StatusInfo is its only outcome, and
                // unlike the getters there is no conditional output trace.
                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo tmpStatusInfo = m_SequenceManager.Reboot(inputData);

                SDKTrace.Trace(tmpStatusInfo.XmlSerialize(), this.m_MFPLogInfo);

                return tmpStatusInfo;
            }
            catch (Exception ex)
            {
                // Failures from the reboot call follow the same path as every other method: they
                // are mapped, logged at fatal level and rethrown.
                SDKLibraryException libraryException = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);

                SDKTrace.Fatal(libraryException.Message, this.m_MFPLogInfo);

                throw libraryException;
            }
        }

        /// <summary>
        /// SetAccountMapConfigurationメソッド（システム管理者による高度な設定）
        /// 帳票画面フロー高度な設定を構成します。
        /// </summary>
        /// <param name="inputData"></param>
        /// <returns>StatusInfo</returns>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo SetAccountMapConfiguration(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapConfigurationNS.ReqSetAccountMapConfiguration inputData)
        {
            // Entry trace for SetAccountMapConfiguration, written before any precondition is
            // checked, so even a call that will be rejected leaves this line in the log.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            // 初期化メソッドが呼ばれていない場合、処理終了
            if (m_SequenceManager == null)
            {
                SDKLibraryInvalidOperationException ex = new SDKLibraryInvalidOperationException(
                                                                                                INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL
                                                                                                );
                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
                throw ex;
            }


            // 引数がnullの場合
            if (inputData == null)
            {
                SDKLibraryArgumentNullException ex = new SDKLibraryArgumentNullException(INPUT_DATA);
                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
                throw ex;
            }

            // The whole configuration request is written to the trace as XML, so anything the
            // request carries ends up in the log at trace level.
            SDKTrace.Trace(inputData.XmlSerialize(), this.m_MFPLogInfo);


            try
            {
                // The request is forwarded unchanged; this wrapper checks only that it is not null
                // and does not validate its contents.
                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo tmpStatusInfo = m_SequenceManager.SetAccountMapConfiguration(inputData);

                // The status is the only result of this setter, so it is traced unconditionally
                // and then returned.
                SDKTrace.Trace(tmpStatusInfo.XmlSerialize(), this.m_MFPLogInfo);

                return tmpStatusInfo;
            }
            catch (Exception ex)
            {
                // Same mapping as elsewhere: the original exception is replaced by the helper's
                // SDKLibraryException before it reaches the caller.
                SDKLibraryException libraryException = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);

                SDKTrace.Fatal(libraryException.Message, this.m_MFPLogInfo);

                throw libraryException;
            }
        }

        /// <summary>
        /// GetAccountMapConfigurationメソッド（システム管理者による高度な設定取得）
        /// デバイスから帳票画面フロー高度な設定のSOAPデータを取得します。
        /// </summary>
        /// <param name="inputData"></param>
        /// <returns>StatusInfo</returns>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo GetAccountMapConfiguration(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetAccountMapConfigurationNS.ReqGetAccountMapConfiguration inputData, ref DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapConfigurationNS.ResGetAccountMapConfiguration outputData)
        {
            // Entry trace for GetAccountMapConfiguration, using the reflected method name.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);
            // 初期化メソッドが呼ばれていない場合、処理終了
            if (m_SequenceManager == null)
            {
                SDKLibraryInvalidOperationException ex = new SDKLibraryInvalidOperationException(
                                                                                                INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL
                                                                                                );
                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
                throw ex;
            }

            // 引数がnullの場合
            if (inputData == null)
            {
                SDKLibraryArgumentNullException ex = new SDKLibraryArgumentNullException(INPUT_DATA);
                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
                throw ex;
            }

            SDKTrace.Trace(inputData.XmlSerialize(), this.m_MFPLogInfo);

            try
            {
                // The configuration read from the sequence manager comes back through the ref
                // outputData, and the caller's variable is updated by reference.
                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo tmpStatusInfo = m_SequenceManager.GetAccountMapConfiguration(inputData, ref outputData);

                SDKTrace.Trace(tmpStatusInfo.XmlSerialize(), this.m_MFPLogInfo);

                // As in GetDeviceSetting, the returned configuration is logged only when
                // TotalStatus is "1"; other statuses leave it out of the trace.
                if (tmpStatusInfo.TotalStatus == "1")
                    SDKTrace.Trace(outputData.XmlSerialize(), this.m_MFPLogInfo);

                return tmpStatusInfo;
            }
            catch (Exception ex)
            {
                SDKLibraryException libraryException = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);

                SDKTrace.Fatal(libraryException.Message, this.m_MFPLogInfo);

                throw libraryException;
            }
        }

        /// <summary>
        /// SetAccountMapメソッド（帳票設定登録）
        /// 帳票設定を登録します。
        /// </summary>
        /// <param name="inputData"></param>
        /// <returns>StatusInfo</returns>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo SetAccountMap(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapNS.ReqSetAccountMap inputData)
        {
            // Entry trace for SetAccountMap, written before the precondition checks.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            // 初期化メソッドが呼ばれていない場合、処理終了
            if (m_SequenceManager == null)
            {
                SDKLibraryInvalidOperationException ex = new SDKLibraryInvalidOperationException(
                                                                                                INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL
                                                                                                );
                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
                throw ex;
            }


            // 引数がnullの場合
            if (inputData == null)
            {
                SDKLibraryArgumentNullException ex = new SDKLibraryArgumentNullException(INPUT_DATA);
                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
                throw ex;
            }

            // The request is logged only after both checks pass.
            SDKTrace.Trace(inputData.XmlSerialize(), this.m_MFPLogInfo);


            try
            {
                // The account-map request goes straight to the sequence manager with no changes
                // made here.
                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo tmpStatusInfo = m_SequenceManager.SetAccountMap(inputData);

                SDKTrace.Trace(tmpStatusInfo.XmlSerialize(), this.m_MFPLogInfo);

                // The status is returned after being traced; the caller must inspect it to learn
                // the outcome.
                return tmpStatusInfo;
            }
            catch (Exception ex)
            {
                SDKLibraryException libraryException = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);

                SDKTrace.Fatal(libraryException.Message, this.m_MFPLogInfo);

                throw libraryException;
            }
        }

        /// <summary>
        /// GetAccountMapメソッド（帳票設定うち高度な設定以外の取得）
        /// デバイスから帳票画面フローのSOAPデータを取得します。
        /// </summary>
        /// <param name="inputData"></param>
        /// <returns>StatusInfo</returns>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo GetAccountMap(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetAccountMapNS.ReqGetAccountMap inputData, ref DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapNS.ResGetAccountMap outputData)
        {
            // Entry trace for GetAccountMap, using the reflected method name.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);
            // 初期化メソッドが呼ばれていない場合、処理終了
            if (m_SequenceManager == null)
            {
                SDKLibraryInvalidOperationException ex = new SDKLibraryInvalidOperationException(
                                                                                                INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL
                                                                                                );
                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
                throw ex;
            }

            // 引数がnullの場合
            if (inputData == null)
            {
                SDKLibraryArgumentNullException ex = new SDKLibraryArgumentNullException(INPUT_DATA);
                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
                throw ex;
            }

            SDKTrace.Trace(inputData.XmlSerialize(), this.m_MFPLogInfo);

            try
            {
                // GetAccountMap and GetAccountMapConfiguration use separate request and result
                // types, so each forwards to its own sequence-manager method.
                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo tmpStatusInfo = m_SequenceManager.GetAccountMap(inputData, ref outputData);

                SDKTrace.Trace(tmpStatusInfo.XmlSerialize(), this.m_MFPLogInfo);

                // The result body is traced only for a TotalStatus of "1", the same rule as the
                // other getters.
                if (tmpStatusInfo.TotalStatus == "1")
                    SDKTrace.Trace(outputData.XmlSerialize(), this.m_MFPLogInfo);

                return tmpStatusInfo;
            }
            catch (Exception ex)
            {
                SDKLibraryException libraryException = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);

                SDKTrace.Fatal(libraryException.Message, this.m_MFPLogInfo);

                throw libraryException;
            }
        }

        /// <summary>
        /// Loginメソッド（システム管理者権限でのログイン）
        /// デバイスにシステム管理者権限でログインします。
        /// </summary>
        /// <returns>StatusInfo</returns>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo Login()
        {
            // Login takes no request, so the entry trace and the initialization check are its only
            // steps before delegation.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);
            // 初期化メソッドが呼ばれていない場合、処理終了
            if (m_SequenceManager == null)
            {
                // This is the only precondition for Login: there is no argument check and no
                // request trace.
                SDKLibraryInvalidOperationException ex = new SDKLibraryInvalidOperationException(INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL);
                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
                throw ex;
            }


            try
            {
                // Login has no result object, so the StatusInfo is the only outcome the caller
                // receives.
                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo tmpStatusInfo = m_SequenceManager.Login();

                // Only the status is traced, since Login passes no request or result data through
                // this wrapper.
                SDKTrace.Trace(tmpStatusInfo.XmlSerialize(), this.m_MFPLogInfo);

                return tmpStatusInfo;
            }
            catch (Exception ex)
            {
                // A failure during login is mapped and logged the same way as for the
                // request-based methods.
                SDKLibraryException libraryException = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);

                SDKTrace.Fatal(libraryException.Message, this.m_MFPLogInfo);

                throw libraryException;
            }
        }

        /// <summary>
        /// Logoutメソッド（システム管理者権限でのログアウト）
        /// デバイスからシステム管理者権限でログアウトします。
        /// </summary>
        /// <returns>StatusInfo</returns>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo Logout()
        {
            // Logout mirrors Login: the entry trace, the initialization check, then delegation.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);
            // 初期化メソッドが呼ばれていない場合、処理終了
            if (m_SequenceManager == null)
            {
                // With no request parameter, this check is the only guard before the call is
                // forwarded.
                SDKLibraryInvalidOperationException ex = new SDKLibraryInvalidOperationException(INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL);
                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
                throw ex;
            }

            try
            {
                // The sequence manager performs the logout; this method adds only tracing and
                // exception mapping.
                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo tmpStatusInfo = m_SequenceManager.Logout();

                SDKTrace.Trace(tmpStatusInfo.XmlSerialize(), this.m_MFPLogInfo);

                return tmpStatusInfo;
            }
            catch (Exception ex)
            {
                // Exceptions from the logout call are mapped to SDKLibraryException and logged
                // before the rethrow.
                SDKLibraryException libraryException = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);

                SDKTrace.Fatal(libraryException.Message, this.m_MFPLogInfo);

                throw libraryException;
            }
        }

        /// <summary>
        /// SetBrowserCertificateメソッド（ブラウザー証明書設定）
        /// ブラウザー証明書を設定します。
        /// </summary>
        /// <param name="inputData"></param>
        /// <param name="outputData"></param>
        /// <returns>StatusInfo</returns>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo SetBrowserCertificate(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetBrowserCertificateNS.ReqSetBrowserCertificate inputData, ref DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetBrowserCertificateNS.ResSetBrowserCertificate outputData)
        {
            // Entry trace for SetBrowserCertificate, using the reflected method name.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);
            // 初期化メソッドが呼ばれていない場合、処理終了
            if (m_SequenceManager == null)
            {
                SDKLibraryInvalidOperationException ex = new SDKLibraryInvalidOperationException(
                                                                                                INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL
                                                                                                );
                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
                throw ex;
            }

            // 引数がnullの場合
            if (inputData == null)
            {
                SDKLibraryArgumentNullException ex = new SDKLibraryArgumentNullException(INPUT_DATA);
                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
                throw ex;
            }

            // The certificate request is serialized into the trace in full before it is sent.
            SDKTrace.Trace(inputData.XmlSerialize(), this.m_MFPLogInfo);

            try
            {
                // Unlike the other setters in this file, this one also returns data through the
                // ref outputData, which the sequence manager may replace.
                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo tmpStatusInfo = m_SequenceManager.SetBrowserCertificate(inputData, ref outputData);

                SDKTrace.Trace(tmpStatusInfo.XmlSerialize(), this.m_MFPLogInfo);

                // The result is traced only when TotalStatus is "1", so a failed set leaves only
                // the status in the log.
                if (tmpStatusInfo.TotalStatus == "1")
                    SDKTrace.Trace(outputData.XmlSerialize(), this.m_MFPLogInfo);

                return tmpStatusInfo;
            }
            catch (Exception ex)
            {
                SDKLibraryException libraryException = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);

                SDKTrace.Fatal(libraryException.Message, this.m_MFPLogInfo);

                throw libraryException;
            }
        }

        /// <summary>
        /// GetBrowserCertificateListメソッド（ブラウザー証明書設定一覧の取得）
        /// ブラウザー証明書一覧を取得します。
        /// </summary>
        /// <param name="inputData"></param>
        /// <param name="outputData"></param>
        /// <returns>StatusInfo</returns>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo GetBrowserCertificateList(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetBrowserCertificateListNS.ReqGetBrowserCertificateList inputData, ref DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetBrowserCertificateListNS.ResGetBrowserCertificateList outputData)
        {
            // This overload and the next both log "Call GetBrowserCertificateList Method", so the
            // trace line alone does not show which overload ran.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);
            // 初期化メソッドが呼ばれていない場合、処理終了
            if (m_SequenceManager == null)
            {
                SDKLibraryInvalidOperationException ex = new SDKLibraryInvalidOperationException(
                                                                                                INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL
                                                                                                );
                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
                throw ex;
            }

            // 引数がnullの場合
            if (inputData == null)
            {
                SDKLibraryArgumentNullException ex = new SDKLibraryArgumentNullException(INPUT_DATA);
                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
                throw ex;
            }

            SDKTrace.Trace(inputData.XmlSerialize(), this.m_MFPLogInfo);

            try
            {
                // This overload sends the request's CertificateType exactly as the caller set it;
                // the overload that takes a bool overwrites that field first.
                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo tmpStatusInfo = m_SequenceManager.GetBrowserCertificateList(inputData, ref outputData);

                SDKTrace.Trace(tmpStatusInfo.XmlSerialize(), this.m_MFPLogInfo);

                // As in the other getters, the list is written to the trace only for a TotalStatus
                // of "1".
                if (tmpStatusInfo.TotalStatus == "1")
                    SDKTrace.Trace(outputData.XmlSerialize(), this.m_MFPLogInfo);

                return tmpStatusInfo;
            }
            catch (Exception ex)
            {
                SDKLibraryException libraryException = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);

                SDKTrace.Fatal(libraryException.Message, this.m_MFPLogInfo);

                throw libraryException;
            }
        }

        /// <summary>
        /// GetBrowserCertificateListメソッド（ブラウザー証明書設定一覧の取得）
        /// ブラウザー証明書一覧を取得します。
        /// </summary>
        /// <param name="inputData">ReqGetBrowserCertificateList</param>
        /// <param name="trustedPrivateCertificate">信頼するプライベート証明書 → True:信頼する、False:失効している</param>
        /// <param name="outputData">ResGetBrowserCertificateList</param>
        /// <returns>StatusInfo</returns>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo GetBrowserCertificateList(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetBrowserCertificateListNS.ReqGetBrowserCertificateList inputData, bool trustedPrivateCertificate, ref DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetBrowserCertificateListNS.ResGetBrowserCertificateList outputData)
        {
            // The reflected name is the same as for the overload above, so the entry trace is
            // identical for both.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);
            // 初期化メソッドが呼ばれていない場合、処理終了
            if (m_SequenceManager == null)
            {
                SDKLibraryInvalidOperationException ex = new SDKLibraryInvalidOperationException(
                                                                                                INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL
                                                                                                );
                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
                throw ex;
            }

            // 引数がnullの場合
            if (inputData == null)
            {
                SDKLibraryArgumentNullException ex = new SDKLibraryArgumentNullException(INPUT_DATA);
                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
                throw ex;
            }

            // The request is traced before CertificateType is overwritten below, so the logged XML
            // shows the caller's original value rather than the one actually sent.
            SDKTrace.Trace(inputData.XmlSerialize(), this.m_MFPLogInfo);

            try
            {
                // The flag always overrides any CertificateType already in the request: true gives
                // "4", false gives "5". The assignment changes the caller's own request object, so
                // that object still holds the new value after the method returns.
                if (trustedPrivateCertificate)
                {
                    inputData.CertificateType = "4";
                }
                else
                {
                    inputData.CertificateType = "5";
                }
                
                // The adjusted request then takes the same path as the first overload, with the
                // result returned through the ref outputData.
                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo tmpStatusInfo = m_SequenceManager.GetBrowserCertificateList(inputData, ref outputData);

                SDKTrace.Trace(tmpStatusInfo.XmlSerialize(), this.m_MFPLogInfo);

                // The result body is traced only for a TotalStatus of "1"; other statuses skip it.
                if (tmpStatusInfo.TotalStatus == "1")
                    SDKTrace.Trace(outputData.XmlSerialize(), this.m_MFPLogInfo);

                return tmpStatusInfo;
            }
            catch (Exception ex)
            {
                // Because the CertificateType assignment is inside the try block, an exception
                // from it would also be mapped and logged here.
                SDKLibraryException libraryException = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);

                SDKTrace.Fatal(libraryException.Message, this.m_MFPLogInfo);

                throw libraryException;
            }
        }

        /// <summary>
        /// DeleteBrowserCertificateメソッド（ブラウザー証明書の削除）
        /// ブラウザー証明書を削除します。
        /// </summary>
        /// <param name="inputData"></param>
        /// <returns>StatusInfo</returns>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo DeleteBrowserCertificate(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteBrowserCertificateNS.ReqDeleteBrowserCertificate inputData)
        {
            // Entry trace for DeleteBrowserCertificate, using the reflected method name.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);
            // 初期化メソッドが呼ばれていない場合、処理終了
            if (m_SequenceManager == null)
            {
                SDKLibraryInvalidOperationException ex = new SDKLibraryInvalidOperationException(
                                                                                                INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL
                                                                                                );
                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
                throw ex;
            }

            // 引数がnullの場合
            if (inputData == null)
            {
                SDKLibraryArgumentNullException ex = new SDKLibraryArgumentNullException(INPUT_DATA);
                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
                throw ex;
            }

            // The delete request is logged in full before it is forwarded.
            SDKTrace.Trace(inputData.XmlSerialize(), this.m_MFPLogInfo);

            try
            {
                // The delete returns no result object, so the StatusInfo is its only outcome.
                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo tmpStatusInfo = m_SequenceManager.DeleteBrowserCertificate(inputData);

                SDKTrace.Trace(tmpStatusInfo.XmlSerialize(), this.m_MFPLogInfo);

                return tmpStatusInfo;
            }
            catch (Exception ex)
            {
                // Failures during the delete are mapped to SDKLibraryException, like those of
                // every other method here.
                SDKLibraryException libraryException = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);

                SDKTrace.Fatal(libraryException.Message, this.m_MFPLogInfo);

                throw libraryException;
            }
        }
        #endregion
    }
}
