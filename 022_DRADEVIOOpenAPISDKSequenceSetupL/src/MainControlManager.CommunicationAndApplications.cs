/*
 * Sets up communication with a device and sends it requests through version-specific message
 * libraries. InitDeviceCommunicationSetting checks its arguments, tears down any earlier setup,
 * and rebuilds it. The rebuild creates one main handler for the configured function version (4.10,
 * 4.11 or 4.12), a sequence object that sends requests through that handler, and a list of receive
 * objects, one for each accepted event version. The request methods (GetDeviceInfo, Confirm,
 * SetApplication, GetApplicationList, SetCustomApplicationSetting) need that sequence object, so
 * InitDeviceCommunicationSetting must run first. Each request method logs its input, hands the
 * call to the sequence, logs the output on success status "1", and rethrows any failure as an
 * SDKLibraryException after a Fatal log. The parts share state through m_Configuration, the
 * m_Main4_xx handler fields and m_DevReqManagerCollection.
 */
using System;
using System.Linq;
using System.Reflection;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary
{
    using DRADEVIO.OpenAPISDK.CommonLibrary;
    using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.AddressInfoNS;
    using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS;
    using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.CommonLibrarySettingNS;
    using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS;
    using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceInfoNS;
    using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqApplicationRegistrationNS;
    using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqConfirmNS;
    using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetCustomApplicationSettingNS;
    using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResApplicationRegistrationNS;
    using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResConfirmNS;
    using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS;
    using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS;

    public partial class MainControlManager : IDisposable
    {
        #region メソッド(メイン系)

        /// <summary>
        /// 機器通信設定オブジェクトを初期化する
        /// </summary>
        /// <param name="deviceCommunicationSetting">機器通信設定オブジェクト</param>
        /// <param name="receiveFunctionVersionList">受信するイベントの機能バージョン指定オブジェクト</param>
        /// <exceptions>
        /// <exception cref="SDKLibraryArgumentNullException">deviceCommunicationSettingパラメータに、nullを指定した場合に発生します。</exception>
        /// <exception cref="SDKLibraryArgumentNullException">receiveFunctionVersionList.FunctionVersionにnullを指定した場合に発生します。</exception>
        /// <exception cref="SDKLibraryException">上記以外のエラーが発生した場合に発生します。</exception>
        /// </exceptions>
        public void InitDeviceCommunicationSetting(DeviceCommunicationSetting deviceCommunicationSetting,
            ReceiveFunctionVersionList receiveFunctionVersionList)
        {
            // Logs the method entry by its runtime name, so the trace shows the public call before
            // any check can throw.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // パラメータのチェック
            if (null == deviceCommunicationSetting)
            {
                // The null check runs before ClearDeviceCommunicationSetting, so this error leaves
                // the earlier setup and configuration in place.
                SDKLibraryArgumentNullException ex = new SDKLibraryArgumentNullException(DEVICE_COMMUNICATION_SETTING);
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }

            // A null list is accepted and means only the main function version's events are
            // received, as SetDeviceCommunicationSetting's default shows. A list that exists but
            // has a null FunctionVersion is rejected here instead of failing later inside the
            // foreach over rfvl.FunctionVersion.
            if (null != receiveFunctionVersionList)
            {
                if (null == receiveFunctionVersionList.FunctionVersion)
                {
                    SDKLibraryArgumentNullException ex = new SDKLibraryArgumentNullException("receiveFunctionVersionList.FunctionVersion");
                    SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                    throw ex;
                }
            }
            // The setting is serialized for the trace only after the null check above, because
            // XmlSerialize cannot be called on a null setting.
            SDKTrace.Trace(deviceCommunicationSetting.XmlSerialize(), m_MFPLogInfo);

            {
                // Clearing before setting stops event reception and disposes the old handlers, so
                // each m_Main4_xx slot is null when SetDeviceCommunicationSetting tests it. After
                // a failure the catch clears everything again, which leaves m_SequenceManager
                // null, and later request methods then throw the "not called" InvalidOperation
                // error instead of using half-built state.
                try
                {
                    // 機器通信設定の設定
                    this.ClearDeviceCommunicationSetting();
                    // Single makes SetDeviceCommunicationSetting use receiveFunctionVersionList,
                    // or its one-version default when the list is null, instead of registering
                    // every supported version.
                    this.SetDeviceCommunicationSetting(deviceCommunicationSetting,
                        ReceiveFunctionVersionType.Single, receiveFunctionVersionList);
                }
                catch (Exception e)
                {
                    // エラー発生なので、機器通信設定(m_Configuration.DeviceCommunicationSetting)クリアする
                    this.ClearDeviceCommunicationSetting();

                    // 継承元例外を種類ごとの継承先例外に変更する
                    SDKLibraryException ex = SDKLibraryExceptionHelper.GetSDKLibraryException(e);

                    // SDKTraceへFatalレベルのログを出力する
                    SDKTrace.Fatal(ex.Message, m_MFPLogInfo);

                    // 呼び出し元に処理を返却する
                    throw ex;
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// 機器通信設定をクリアする。
        /// </summary>
        private void ClearDeviceCommunicationSetting()
        {
            // イベント受信処理を停止する
            StopReceiveEventControl();

            // m_MainXXXコントロールの解放
            if (null != m_Main4_10)
            {
                // Reception is stopped before the handlers are disposed, so no receive object is
                // left running on a disposed handler. Each field is set back to null as well as
                // disposed, because SetDeviceCommunicationSetting only creates a handler in a slot
                // that is null.
                m_Main4_10.Dispose();
                m_Main4_10 = null;
            }
            if (null != m_Main4_11)
            {
                m_Main4_11.Dispose();
                m_Main4_11 = null;
            }
            if (null != m_Main4_12)
            {
                m_Main4_12.Dispose();
                m_Main4_12 = null;
            }


            // m_FunctionVersionManagerの解放
            m_FunctionVersionManager = null;

            // m_SequenceManagerの解放
            m_SequenceManager = null;

            // m_DevReqManagerCollectionのクリア
            m_DevReqManagerCollection.Clear();

            // m_Configuration.DeviceCommunicationSettingのクリア
            m_Configuration.DeviceCommunicationSetting = null;
            // Both configuration fields are cleared together, so the configuration never describes
            // a version list without its communication setting.
            m_Configuration.ReceiveFunctionVersionList = null;
        }

        /// <summary>
        /// This builds the handler for the main function version, the sequence that sends the
        /// requests through it, and then the receive handlers, and stores the result in
        /// m_Configuration. The callers must have cleared the previous state,
        /// because each fresh handler slot is tested with null checks.
        /// </summary>
        private void SetDeviceCommunicationSetting(DeviceCommunicationSetting deviceCommunicationSetting,
            ReceiveFunctionVersionType receiveFVType, ReceiveFunctionVersionList receiveFVList)
        {
            // The setting is worked on as a clone, so SetDeviceDescriptionParameter and the
            // FunctionVersion writes below never change the caller's object.
            DeviceCommunicationSetting dcs = deviceCommunicationSetting.Clone();
            ReceiveFunctionVersionList rfvl = null;

            // When AddressInfo.IPAddress holds the "_@_ANY_DEVICE_@_" value, no specific device is
            // targeted. SendSetting is then cleared instead of being filled from the device
            // description.
            if (AddressInfo.IPAddress != "_@_ANY_DEVICE_@_")
            {
                // 機器を指定する場合
                this.SetDeviceDescriptionParameter(ref dcs);
            }
            else
            {
                // 機器を指定しない場合
                dcs.SendSetting = null;
            }

            // The manager is built from the cloned setting, so its Version is the main function
            // version that picks the request handler below.
            m_FunctionVersionManager = new FunctionVersionManager(dcs.FunctionVersionSetting);

            // m_MainXXXコントロールを作成
            // The request methods send through m_SequenceManager, so it is built on the main
            // handler as InitDeviceCommunicationSetting(DeviceCommunicationSetting) builds it. A
            // receive-only setting (SetupServer's) has no device login; the sequence then gets an
            // empty one, so it can still be built and a login reports the missing operator info.
            IF.Common.DeviceLoginSettingNS.DeviceLoginSetting login = dcs.DeviceLoginSetting ?? new IF.Common.DeviceLoginSettingNS.DeviceLoginSetting();
            // Only 4.10, 4.11 and 4.12 can be the main version. For example, a setting with
            // version 4.11 fills only m_Main4_11 here and builds a V4_11 Sequence on it. Any other
            // version throws with m_FunctionVersionManager already set, so the caller's catch must
            // clear it.
            switch (m_FunctionVersionManager.Version)
            {
                case FunctionVersionManager.EnumVersion.V4_10:
                    this.m_Main4_10 = this.CreateMessageSetup4_10Library(dcs);
                    this.m_SequenceManager = new V4_10.Sequence.Sequence(this.m_Main4_10, login);
                    break;
                case FunctionVersionManager.EnumVersion.V4_11:
                    this.m_Main4_11 = this.CreateMessageSetup4_11Library(dcs);
                    this.m_SequenceManager = new V4_11.Sequence.Sequence(this.m_Main4_11, login);
                    break;
                case FunctionVersionManager.EnumVersion.V4_12:
                    this.m_Main4_12 = this.CreateMessageSetup4_12Library(dcs);
                    this.m_SequenceManager = new V4_12.Sequence.Sequence(this.m_Main4_12, login);
                    break;
                default:
                    // This error leaves m_FunctionVersionManager assigned.
                    // InitDeviceCommunicationSetting's catch resets it through
                    // ClearDeviceCommunicationSetting.
                    SDKLibraryNotSupportedException ex = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FUNCTION_VERSION);
                    SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                    throw ex;
            }

            // 受信可能なイベントの機能バージョンを収集する。m_DevReqManagerを生成する。
            if (receiveFVType == ReceiveFunctionVersionType.Single)
            {
                // With no list given, only events of the main version are received. rfvl then
                // holds just dcs.FunctionVersionSetting.FunctionVersion, which is the version
                // picked in the switch above.
                if (receiveFVList == null)
                {
                    // 既定の受信イベントを設定する。
                    rfvl = new ReceiveFunctionVersionList();
                    rfvl.Add(dcs.FunctionVersionSetting.FunctionVersion);
                }
                else
                {
                    // The list is cloned, so later changes to the caller's object do not alter the
                    // list stored in m_Configuration.
                    rfvl = receiveFVList.Clone();
                }

                // m_DevReqManagerを生成する
                foreach (FunctionVersion fv in rfvl.FunctionVersion)
                {
                    // Each listed version is mapped to its enum. Versions from 1.0 to 4.9 are
                    // accepted but add no receive object, so a list that names only such versions
                    // leaves m_DevReqManagerCollection empty.
                    switch (FunctionVersionManager.ToEnumVersion(fv))
                    {
                        case FunctionVersionManager.EnumVersion.V1_0:
                            break;
                        case FunctionVersionManager.EnumVersion.V1_1:
                            break;
                        case FunctionVersionManager.EnumVersion.V1_2:
                            break;
                        case FunctionVersionManager.EnumVersion.V1_3:
                            break;
                        case FunctionVersionManager.EnumVersion.V2_0:
                            break;
                        case FunctionVersionManager.EnumVersion.V2_1:
                            break;
                        case FunctionVersionManager.EnumVersion.V2_5:
                            break;
                        case FunctionVersionManager.EnumVersion.V3_5:
                            break;
                        case FunctionVersionManager.EnumVersion.V3_6:
                            break;
                        case FunctionVersionManager.EnumVersion.V3_7:
                            break;
                        case FunctionVersionManager.EnumVersion.V3_8:
                            break;
                        case FunctionVersionManager.EnumVersion.V4_0:
                            break;
                        case FunctionVersionManager.EnumVersion.V4_1:
                            break;
                        case FunctionVersionManager.EnumVersion.V4_2:
                            break;
                        case FunctionVersionManager.EnumVersion.V4_5:
                            break;
                        case FunctionVersionManager.EnumVersion.V4_6:
                            break;
                        case FunctionVersionManager.EnumVersion.V4_7:
                            break;
                        case FunctionVersionManager.EnumVersion.V4_8:
                            break;
                        case FunctionVersionManager.EnumVersion.V4_9:
                            break;
                        case FunctionVersionManager.EnumVersion.V4_10:
                            // The main handler is reused when it is already built for this
                            // version. For example, with main version 4.10 and list [4.10, 4.12],
                            // the 4.10 handler from the first switch is reused, and only a 4.12
                            // handler is created here.
                            if (m_Main4_10 == null)
                            {
                                // The version is written into dcs before the handler is created,
                                // so the new handler's communication setting names this version.
                                // Because dcs is the clone stored in m_Configuration at the end,
                                // the stored setting holds the last version written here.
                                dcs.FunctionVersionSetting.FunctionVersion = fv;
                                this.m_Main4_10 = this.CreateMessageSetup4_10Library(dcs);
                            }
                            // One receive object is added for each list entry, even if the entry
                            // repeats. A list that names 4.10 twice adds two receive objects on
                            // the same m_Main4_10.
                            this.m_DevReqManagerCollection.Add(new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_10.Receive.Receive(m_Main4_10));
                            break;
                        case FunctionVersionManager.EnumVersion.V4_11:
                            if (m_Main4_11 == null)
                            {
                                dcs.FunctionVersionSetting.FunctionVersion = fv;
                                this.m_Main4_11 = this.CreateMessageSetup4_11Library(dcs);
                            }
                            this.m_DevReqManagerCollection.Add(new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_11.Receive.Receive(m_Main4_11));
                            break;
                        case FunctionVersionManager.EnumVersion.V4_12:
                            if (m_Main4_12 == null)
                            {
                                dcs.FunctionVersionSetting.FunctionVersion = fv;
                                this.m_Main4_12 = this.CreateMessageSetup4_12Library(dcs);
                            }
                            this.m_DevReqManagerCollection.Add(new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_12.Receive.Receive(m_Main4_12));
                            break;
                        // A version with no mapping throws partway through the loop. Handlers and
                        // receive objects built so far stay assigned until the caller's catch
                        // clears them.
                        default:
                            SDKLibraryNotSupportedException ex = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FUNCTION_VERSION);
                            SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                            throw ex;
                    }
                }
            }
            else
            {
                // 全ての機能バージョンのイベントを受信できるように設定する
                if (m_Main4_10 == null ) 
                {
                    // In this branch receiveFVList is ignored, and receive objects are set up for
                    // all three supported versions, one after another. A handler the main switch
                    // already built for its version is reused. The other two are created after the
                    // version is written into dcs.
                    dcs.FunctionVersionSetting.FunctionVersion =
                        FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.V4_10);
                    this.m_Main4_10 = this.CreateMessageSetup4_10Library(dcs);
                }
                this.m_DevReqManagerCollection.Add(new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_10.Receive.Receive(m_Main4_10));
                if (m_Main4_11 == null) 
                {
                    dcs.FunctionVersionSetting.FunctionVersion =
                        FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.V4_11);
                    this.m_Main4_11 = this.CreateMessageSetup4_11Library(dcs);
                }
                this.m_DevReqManagerCollection.Add(new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_11.Receive.Receive(m_Main4_11));
                if (m_Main4_12 == null) 
                {
                    dcs.FunctionVersionSetting.FunctionVersion =
                        FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.V4_12);
                    this.m_Main4_12 = this.CreateMessageSetup4_12Library(dcs);
                }
                // m_DevReqManagerCollection now always holds exactly three receive objects, in the
                // order 4.10, 4.11, 4.12.
                this.m_DevReqManagerCollection.Add(new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_12.Receive.Receive(m_Main4_12));
                
                // m_Configuration.receiveFunctionVersionList のセット
                rfvl = new ReceiveFunctionVersionList();
                rfvl.Add(FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.V4_10));
                rfvl.Add(FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.V4_11));
                rfvl.Add(FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.V4_12));
            }

            // m_Configurationへの設定
            m_Configuration.DeviceCommunicationSetting = dcs;
            m_Configuration.ReceiveFunctionVersionList = rfvl;
        }

        #region MessageSetup4_10Library

        /// <summary>
        /// MessageSetup4_10Library MainControlManager 作成
        /// </summary>
        /// <param name="dcs"></param>
        /// <returns></returns>
        private MessageSetup4_10Library.MainControlManager CreateMessageSetup4_10Library(DeviceCommunicationSetting dcs)
        {
            // Builds and starts a 4.10 handler from the cloned setting.
            // SetDeviceCommunicationSetting calls it both for the main version and for
            // receive-only use.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // The address is copied field by field into the 4.10 library's own AddressInfo type,
            // because that library takes its own type and not this library's.
            DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AddressInfoNS.AddressInfo addrinfo = new DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AddressInfoNS.AddressInfo();
            addrinfo.IPAddress = m_Configuration.AddressInfo.IPAddress;
            addrinfo.MacAddress = m_Configuration.AddressInfo.MacAddress;

            DRADEVIO.OpenAPISDK.MessageSetup4_10Library.MainControlManager m;
            m = new DRADEVIO.OpenAPISDK.MessageSetup4_10Library.MainControlManager(addrinfo);
            // The common library setting is optional and is converted and applied only when it is
            // present. It is applied before the device communication setting.
            if (m_Configuration.CommonLibrarySetting != null)
            {
                m.InitCommonLibrarySetting(new V4_10.Convert.InitCommonLibrarySettingParameter().ToMessage(m_Configuration.CommonLibrarySetting));
            }
            // The setting is converted into the 4.10 message form by the V4_10 converter. The
            // handler is returned only after this call, so an exception here reaches
            // SetDeviceCommunicationSetting before any field holds the handler.
            m.InitDeviceCommunicationSetting(new V4_10.Convert.InitDeviceCommunicationSettingParameter().ToMessage(dcs));

            return m;
        }

        #endregion

        /// <summary>
        /// MessageSetup4_11Library MainControlManager 作成
        /// </summary>
        /// <param name="dcs"></param>
        /// <returns></returns>
        private MessageSetup4_11Library.MainControlManager CreateMessageSetup4_11Library(DeviceCommunicationSetting dcs)
        {
            // Does the same as CreateMessageSetup4_10Library, with the 4.11 library's types and
            // the V4_11 converters.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // The address is copied into the 4.11 library's own AddressInfo type.
            MessageSetup4_11Library.IF.AddressInfoNS.AddressInfo addrinfo = new MessageSetup4_11Library.IF.AddressInfoNS.AddressInfo();
            addrinfo.IPAddress = m_Configuration.AddressInfo.IPAddress;
            addrinfo.MacAddress = m_Configuration.AddressInfo.MacAddress;

            MessageSetup4_11Library.MainControlManager m;
            m = new MessageSetup4_11Library.MainControlManager(addrinfo);
            // The common setting is applied only when it is configured, before the communication
            // setting, as in the 4.10 method.
            if (m_Configuration.CommonLibrarySetting != null)
            {
                m.InitCommonLibrarySetting(new V4_11.Convert.InitCommonLibrarySettingParameter().ToMessage(m_Configuration.CommonLibrarySetting));
            }
            // An exception while converting or applying the setting propagates, and the handler is
            // not returned.
            m.InitDeviceCommunicationSetting(new V4_11.Convert.InitDeviceCommunicationSettingParameter().ToMessage(dcs));

            return m;
        }

        /// <summary>
        /// MessageSetup4_12Library MainControlManager 作成
        /// </summary>
        /// <param name="dcs"></param>
        /// <returns></returns>
        private MessageSetup4_12Library.MainControlManager CreateMessageSetup4_12Library(DeviceCommunicationSetting dcs)
        {
            // Does the same as the 4.10 and 4.11 methods, with the 4.12 library's types and the
            // V4_12 converters.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // The address is copied into the 4.12 library's own AddressInfo type.
            MessageSetup4_12Library.IF.AddressInfoNS.AddressInfo addrinfo = new MessageSetup4_12Library.IF.AddressInfoNS.AddressInfo();
            addrinfo.IPAddress = m_Configuration.AddressInfo.IPAddress;
            addrinfo.MacAddress = m_Configuration.AddressInfo.MacAddress;

            MessageSetup4_12Library.MainControlManager m;
            m = new MessageSetup4_12Library.MainControlManager(addrinfo);
            // The common setting is applied only when it is configured, before the communication
            // setting.
            if (m_Configuration.CommonLibrarySetting != null)
            {
                m.InitCommonLibrarySetting(new V4_12.Convert.InitCommonLibrarySettingParameter().ToMessage(m_Configuration.CommonLibrarySetting));
            }
            // The handler is returned only after its communication setting is applied.
            m.InitDeviceCommunicationSetting(new V4_12.Convert.InitDeviceCommunicationSettingParameter().ToMessage(dcs));

            return m;
        }

        /// <summary>
        /// オブジェクトのリソースを解放する。
        /// </summary>
        public void Dispose()
        {
            // Dispose only logs out when a login is active. It does nothing else here, so the
            // handlers stay assigned until ClearDeviceCommunicationSetting runs.
            if (IsLogin)
            {
                Logout();
            }
        }

        #endregion

        #region メソッド(メイン系)

        /// <summary>
        /// ３）相手機器情報取得要求
        /// </summary>
        /// <returns>
        /// <para>ステータス情報オブジェクトが返ります。</para>
        /// <para>正常終了時には、取得した相手機器情報が DeviceInfo プロパティに格納されます。</para>
        /// </returns>
        /// <exceptions>
        /// <exception cref="SDKLibraryInvalidOperationException">InitDeviceCommunicationSetting メソッドが呼び出されていない場合に発生します。</exception>
        /// <exception cref="SDKLibraryException">処理が異常終了した場合に発生します。</exception>
        /// </exceptions>
        public StatusInfo GetDeviceInfo()
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            SDKLibraryInvalidOperationException ex;

            DeviceInfo deviceInfo;
            StatusInfo statusInfo;

            // A null m_SequenceManager means InitDeviceCommunicationSetting has not succeeded,
            // either because it was never called or because its last call failed and cleared the
            // state.
            if (null == this.m_SequenceManager)
            {
                ex = new SDKLibraryInvalidOperationException(INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL);
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }

            {
                // Everything inside the try, the trace calls included, is converted by
                // SDKLibraryExceptionHelper into an SDKLibraryException and logged at Fatal level
                // before it is rethrown.
                try
                {
                    // A fresh DeviceInfo is passed by reference for the sequence to fill. It is
                    // not returned to the caller.
                    deviceInfo = new DeviceInfo();

                    statusInfo = m_SequenceManager.GetDeviceInfo(ref deviceInfo);

                    SDKTrace.Trace(statusInfo.XmlSerialize(), m_MFPLogInfo);

                    // The status string "1" counts as success. Any other status returns normally
                    // and leaves the earlier m_Configuration.DeviceInfo unchanged.
                    if (statusInfo.TotalStatus == "1")
                    {
                        // 機器情報(m_Configuration.DeviceInfo)の更新
                        SDKTrace.Trace(deviceInfo.XmlSerialize(), m_MFPLogInfo);
                        // A clone is stored, so the configuration's DeviceInfo does not share an
                        // object with the one the sequence filled.
                        this.m_Configuration.DeviceInfo = deviceInfo.Clone();
                    }

                    // The result of the call is the status. The device data itself is read from
                    // m_Configuration.DeviceInfo.
                    return statusInfo;
                }
                catch (Exception e)
                {
                    // 継承元例外を種類ごとの継承先例外に変更する
                    SDKLibraryException sx = SDKLibraryExceptionHelper.GetSDKLibraryException(e);

                    // SDKTraceへFatalレベルのログを出力する
                    SDKTrace.Fatal(sx.Message, m_MFPLogInfo);

                    // 呼び出し元に処理を返却する
                    throw sx;
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// 承認・認証要求メッセージ
        /// </summary>
        /// <param name="inputData">
        /// 要求メッセージ格納用オブジェクト
        /// </param>
        /// <param name="outputData">
        /// 取得メッセージが格納される参照渡しです。
        /// 戻り値が成功ステータス時に取得メッセージが格納されます。
        /// nullの場合は格納されません。
        /// </param>
        /// <returns>
        /// <para>ステータス情報オブジェクトが返ります。</para>
        /// </returns>
        /// <exceptions>
        /// <exception cref="SDKLibraryInvalidOperationException">InitDeviceCommunicationSetting メソッドが呼び出されていない場合に発生します。</exception>
        /// <exception cref="SDKLibraryArgumentNullException">inputData に null を指定した場合に発生します。</exception>
        /// <exception cref="SDKLibraryArgumentOutOfRangeException">inputData のパラメータが不正な場合に発生します。</exception>
        /// <exception cref="SDKLibraryException">処理が異常終了した場合に発生します。</exception>
        /// </exceptions>
        public StatusInfo Confirm( ReqConfirm inputData, ref ResConfirm outputData)
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            SDKLibraryInvalidOperationException ex;
            SDKLibraryArgumentNullException nullex;

            StatusInfo statusInfo;

            // The setup check runs before the argument check, so a call made before setup with
            // null input reports the setup error.
            if (null == this.m_SequenceManager)
            {
                ex = new SDKLibraryInvalidOperationException(INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL);
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
            // inputData must not be null. outputData may be null, and the sequence decides what to
            // store in it.
            if (null == inputData)
            {
                nullex = new SDKLibraryArgumentNullException(INPUT_DATA);
                SDKTrace.Fatal(nullex.Message, m_MFPLogInfo);
                throw nullex;
            }
            SDKTrace.Trace(inputData.XmlSerialize(), m_MFPLogInfo);

            {
                try
                {
                    // outputData is passed by reference, so the caller's variable receives
                    // whatever the sequence assigns.
                    statusInfo = m_SequenceManager.Confirm(inputData, ref outputData);
                    SDKTrace.Trace(statusInfo.XmlSerialize(), m_MFPLogInfo);

                    // The output is traced only on status "1". If tracing it throws, the catch
                    // turns that into an SDKLibraryException.
                    if (statusInfo.TotalStatus == "1")
                    {
                        SDKTrace.Trace(outputData.XmlSerialize(), m_MFPLogInfo);
                    }

                    return statusInfo;
                }
                catch (Exception e)
                {
                    // 継承元例外を種類ごとの継承先例外に変更する
                    SDKLibraryException sx = SDKLibraryExceptionHelper.GetSDKLibraryException(e);

                    // SDKTraceへFatalレベルのログを出力する
                    SDKTrace.Fatal(sx.Message, m_MFPLogInfo);

                    // 呼び出し元に処理を返却する
                    throw sx;
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// ４）アプリケーション登録要求
        /// </summary>
        /// <param name="inputData">
        /// 要求メッセージ格納用オブジェクト
        /// </param>
        /// <param name="outputData">
        /// 取得メッセージが格納される参照渡しです。
        /// 戻り値が成功ステータス時に取得メッセージが格納されます。
        /// nullの場合は格納されません。
        /// </param>
        /// <returns>
        /// <para>ステータス情報オブジェクトが返ります。</para>
        /// </returns>
        /// <exceptions>
        /// <exception cref="SDKLibraryInvalidOperationException">InitDeviceCommunicationSetting メソッドが呼び出されていない場合に発生します。</exception>
        /// <exception cref="SDKLibraryArgumentNullException">inputData に null を指定した場合に発生します。</exception>
        /// <exception cref="SDKLibraryArgumentOutOfRangeException">inputData のパラメータが不正な場合に発生します。</exception>
        /// <exception cref="SDKLibraryException">処理が異常終了した場合に発生します。</exception>
        /// </exceptions>
        public StatusInfo SetApplication(ReqApplicationRegistration inputData, ref ResApplicationRegistration outputData)
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            SDKLibraryInvalidOperationException ex;
            SDKLibraryArgumentNullException nullex;

            StatusInfo statusInfo;

            // The checks run in the same order as in Confirm: setup first, then the null check on
            // inputData.
            if (null == this.m_SequenceManager)
            {
                ex = new SDKLibraryInvalidOperationException(INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL);
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
            if (null == inputData)
            {
                nullex = new SDKLibraryArgumentNullException(INPUT_DATA);
                SDKTrace.Fatal(nullex.Message, m_MFPLogInfo);
                throw nullex;
            }
            SDKTrace.Trace(inputData.XmlSerialize(), m_MFPLogInfo);

            {
                try
                {
                    // The registration result reaches the caller through the ref parameter. The
                    // status decides whether it is traced.
                    statusInfo = m_SequenceManager.SetApplication(inputData, ref outputData);
                    SDKTrace.Trace(statusInfo.XmlSerialize(), m_MFPLogInfo);

                    // Only success status "1" logs the registration output.
                    if (statusInfo.TotalStatus == "1")
                    {
                        SDKTrace.Trace(outputData.XmlSerialize(), m_MFPLogInfo);
                    }

                    return statusInfo;
                }
                catch (Exception e)
                {
                    // 継承元例外を種類ごとの継承先例外に変更する
                    SDKLibraryException sx = SDKLibraryExceptionHelper.GetSDKLibraryException(e);

                    // SDKTraceへFatalレベルのログを出力する
                    SDKTrace.Fatal(sx.Message, m_MFPLogInfo);

                    // 呼び出し元に処理を返却する
                    throw sx;
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// ５）アプリケーション一覧取得
        /// </summary>
        /// <param name="outputData">
        /// 取得メッセージが格納される参照渡しです。
        /// 戻り値が成功ステータス時に取得メッセージが格納されます。
        /// nullの場合は格納されません。
        /// </param>
        /// <returns>
        /// <para>ステータス情報オブジェクトが返ります。</para>
        /// </returns>
        /// <exceptions>
        /// <exception cref="SDKLibraryInvalidOperationException">InitDeviceCommunicationSetting メソッドが呼び出されていない場合に発生します。</exception>
        /// <exception cref="SDKLibraryException">処理が異常終了した場合に発生します。</exception>
        /// </exceptions>
        public StatusInfo GetApplicationList(ref ResGetApplicationList outputData)
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            SDKLibraryInvalidOperationException ex;

            StatusInfo statusInfo;

            // This method takes no input, so the setup check is its only guard.
            if (null == this.m_SequenceManager)
            {
                ex = new SDKLibraryInvalidOperationException(INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL);
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }

            {
                try
                {
                    // The list is passed by reference. When it is null on entry, the sequence
                    // decides whether to assign it.
                    statusInfo = m_SequenceManager.GetApplicationList(ref outputData);
                    SDKTrace.Trace(statusInfo.XmlSerialize(), m_MFPLogInfo);

                    // The application list is traced only on status "1".
                    if (statusInfo.TotalStatus == "1")
                    {
                        SDKTrace.Trace(outputData.XmlSerialize(), m_MFPLogInfo);
                    }

                    return statusInfo;
                }
                catch (Exception e)
                {
                    // 継承元例外を種類ごとの継承先例外に変更する
                    SDKLibraryException sx = SDKLibraryExceptionHelper.GetSDKLibraryException(e);

                    // SDKTraceへFatalレベルのログを出力する
                    SDKTrace.Fatal(sx.Message, m_MFPLogInfo);

                    // 呼び出し元に処理を返却する
                    throw sx;
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// ６）カスタムアプリケーション設定要求
        /// </summary>
        /// <param name="inputData">
        /// 要求メッセージ格納用オブジェクト
        /// </param>
        /// <returns>
        /// <para>ステータス情報オブジェクトが返ります。</para>
        /// </returns>
        /// <exceptions>
        /// <exception cref="SDKLibraryInvalidOperationException">InitDeviceCommunicationSetting メソッドが呼び出されていない場合に発生します。</exception>
        /// <exception cref="SDKLibraryArgumentNullException">inputData に null を指定した場合に発生します。</exception>
        /// <exception cref="SDKLibraryArgumentOutOfRangeException">inputData のパラメータが不正な場合に発生します。</exception>
        /// <exception cref="SDKLibraryException">処理が異常終了した場合に発生します。</exception>
        /// </exceptions>
        public StatusInfo SetCustomApplicationSetting(ReqSetCustomApplicationSetting inputData)
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            SDKLibraryInvalidOperationException ex;
            SDKLibraryArgumentNullException nullex;

            StatusInfo statusInfo;

            // The setup check runs first, then the argument check, as in the other request
            // methods.
            if (null == this.m_SequenceManager)
            {
                ex = new SDKLibraryInvalidOperationException(INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL);
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
            if (null == inputData)
            {
                nullex = new SDKLibraryArgumentNullException(INPUT_DATA);
                SDKTrace.Fatal(nullex.Message, m_MFPLogInfo);
                throw nullex;
            }
            SDKTrace.Trace(inputData.XmlSerialize(), m_MFPLogInfo);

            {
                try
                {
                    // This request has no output message, so only the returned status is traced.
                    statusInfo = m_SequenceManager.SetCustomApplicationSetting(inputData);
                    SDKTrace.Trace(statusInfo.XmlSerialize(), m_MFPLogInfo);

                    return statusInfo;
                }
                catch (Exception e)
                {
                    // 継承元例外を種類ごとの継承先例外に変更する
                    SDKLibraryException sx = SDKLibraryExceptionHelper.GetSDKLibraryException(e);

                    // SDKTraceへFatalレベルのログを出力する
                    SDKTrace.Fatal(sx.Message, m_MFPLogInfo);

                    // 呼び出し元に処理を返却する
                    throw sx;
                }
                finally
                {
                }
            }
        }

        #endregion
    }
}
