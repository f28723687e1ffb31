/*
 * Sets up device communication for one protocol version: it checks and logs the incoming setting,
 * works on a clone of it, and picks the version from that clone's FunctionVersionSetting. A switch
 * on that version builds the version's own message manager, wraps it in that version's Sequence,
 * and passes the converted common-library and device-communication settings to it. State is shared
 * through instance fields. m_FunctionVersionManager holds the chosen version, one m_MainX_Y field
 * holds the manager for that version, m_SequenceManager holds the sequence, and m_Configuration
 * supplies the address and common-library settings. The clone is stored back into m_Configuration
 * only after the selected case finishes without throwing.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary
{
    /// <summary>
    /// シーケンス制御管理クラスです。
    /// </summary>
    public partial class MainControlManager : IDisposable
    {
        #region 各バージョンの主要なメソッド一覧
        /// <summary>
        /// デバイス通信設定を初期化します。
        /// </summary>
        /// <param name="deviceCommunicationSetting">デバイス通信設定。</param>
        public void InitDeviceCommunicationSetting(DeviceCommunicationSetting deviceCommunicationSetting)
        {
            // The first step, before any validation, so the call is traced even when the argument
            // check below throws.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            #region 入力チェック
            // Null is rejected here, before XmlSerialize or Clone dereference the argument.
            // Without this guard, those calls would fail with a plain NullReferenceException
            // rather than the SDK's own exception type.
            if (deviceCommunicationSetting == null)
            {
                // The exception is built with the DEVICE_COMMUNICATION_SETTING constant as its
                // argument, so its message names the rejected parameter.
                var ex = new SDKLibraryArgumentNullException(DEVICE_COMMUNICATION_SETTING);

                // The message is logged at fatal level before the throw, so the failure appears in
                // the trace even if the caller catches and discards the exception.
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                // Nothing has changed yet at this point. m_FunctionVersionManager, every m_MainX_Y
                // field, m_SequenceManager and m_Configuration all keep their previous values when
                // the argument is null.
                throw ex;
            }

            // The caller's setting is serialized before it is cloned or adjusted, so this trace
            // line shows exactly what was passed in, not the values after
            // SetDeviceDescriptionParameter.
            SDKTrace.Trace(deviceCommunicationSetting.XmlSerialize(), m_MFPLogInfo);
            #endregion

            // Every later step reads cloneValue, so the caller's own object is never handed to the
            // conversion, sequence or configuration steps below.
            DeviceCommunicationSetting cloneValue = deviceCommunicationSetting.Clone();

            // The clone is passed by ref, so this call may change it or replace the variable
            // outright. Everything after this line, including the version lookup, the login
            // setting and the value finally stored in m_Configuration, sees the result of this
            // call.
            SetDeviceDescriptionParameter(ref cloneValue);

            // The version is taken from the adjusted clone, not from the original argument. This
            // field is replaced before the switch runs, so if the version turns out to be
            // unsupported, the new FunctionVersionManager stays in place even though the method
            // throws.
            m_FunctionVersionManager = new FunctionVersionManager(cloneValue.FunctionVersionSetting);

            #region null にして、バージョンと関数の対戦表を元に、適切な関数を呼び出す様にする。
            // Only m_Main1_0 is cleared before dispatch. The other per-version manager fields are
            // assigned inside their own cases and are not touched by this block.
            if (m_Main1_0 != null)
            {
                m_Main1_0 = null;
            }
            #endregion

            // The switch dispatches on the version from FunctionVersionManager. Each case follows
            // the same pattern: build that version's AddressInfo, create that version's manager,
            // wrap it in a Sequence, send the common-library setting if one exists, then send the
            // device communication setting. A version with no case here falls through to default
            // and throws, so supporting a new enum member means adding a matching case.
            switch (m_FunctionVersionManager.Version)
            {
                #region 1.0
                // For example, if FunctionVersionSetting resolves to V1_0, only this block runs.
                // It fills m_Main1_0 and m_SequenceManager with version 1.0 objects and then
                // breaks to the configuration update at the end.
                case FunctionVersionManager.EnumVersion.V1_0:
                {
                    // Each MessageSetup library has its own AddressInfo type. One instance cannot
                    // be shared across versions, so the IP and MAC addresses are copied from
                    // m_Configuration.AddressInfo into a new object of this version's type.
                    // m_Configuration.AddressInfo is read without a null check, so it must already
                    // be set.
                    DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.AddressInfoNS.AddressInfo addressInfo = new DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.AddressInfoNS.AddressInfo
                    {
                        IPAddress = m_Configuration.AddressInfo.IPAddress,
                        MacAddress = m_Configuration.AddressInfo.MacAddress
                    };

                    // The manager is created and stored before the Sequence is built, because the
                    // next line passes this same instance to the Sequence constructor.
                    this.m_Main1_0 = new DRADEVIO.OpenAPISDK.MessageSetup1_0Library.MainControlManager(addressInfo);

                    // m_SequenceManager is replaced here, before the two Init calls. If either
                    // call throws, the field already points at the new sequence while
                    // m_Configuration still holds the old setting.
                    this.m_SequenceManager = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_0.Sequence.Sequence(this.m_Main1_0, cloneValue.DeviceLoginSetting);

                    // The common-library step is optional. When CommonLibrarySetting is null, it
                    // is skipped and only the device communication setting is sent.
                    if (m_Configuration.CommonLibrarySetting != null)
                    {
                        // The common setting is converted into the 1.0 message form by this
                        // version's InitCommonLibrarySettingParameter.ToMessage before it is
                        // handed to the manager.
                        this.m_Main1_0.InitCommonLibrarySetting(new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_0.Convert.InitCommonLibrarySettingParameter().ToMessage(m_Configuration.CommonLibrarySetting));
                    }
                    // The device setting is converted from the adjusted clone, so any changes made
                    // by SetDeviceDescriptionParameter are what the 1.0 manager receives.
                    this.m_Main1_0.InitDeviceCommunicationSetting(new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_0.Convert.InitDeviceCommunicationSettingParameter().ToMessage(cloneValue));
                }
                // The break sits after the case block. Control leaves the switch and continues to
                // the m_Configuration update.
                break;
                #endregion
                #region 1.1
                // Version 1.1 follows the 1.0 pattern, but every type comes from the
                // MessageSetup1_1Library and SequenceSetupLibrary.V1_1 namespaces.
                case FunctionVersionManager.EnumVersion.V1_1:
                {
                    // A 1.1 AddressInfo is built from the same two configuration fields used by
                    // every other case.
                    DRADEVIO.OpenAPISDK.MessageSetup1_1Library.IF.AddressInfoNS.AddressInfo addressInfo = new DRADEVIO.OpenAPISDK.MessageSetup1_1Library.IF.AddressInfoNS.AddressInfo
                    {
                        IPAddress = m_Configuration.AddressInfo.IPAddress,
                        MacAddress = m_Configuration.AddressInfo.MacAddress
                    };

                    // The result is stored in m_Main1_1. m_Main1_0 stays null because it was
                    // cleared before the switch.
                    this.m_Main1_1 = new DRADEVIO.OpenAPISDK.MessageSetup1_1Library.MainControlManager(addressInfo);

                    // The login part of the clone goes to the Sequence, while the whole clone goes
                    // to the Init call below.
                    this.m_SequenceManager = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_1.Sequence.Sequence(this.m_Main1_1, cloneValue.DeviceLoginSetting);

                    // Within this case, the common-library call comes before the
                    // device-communication call, the same order used by every other case.
                    if (m_Configuration.CommonLibrarySetting != null)
                    {
                        this.m_Main1_1.InitCommonLibrarySetting(new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_1.Convert.InitCommonLibrarySettingParameter().ToMessage(m_Configuration.CommonLibrarySetting));
                    }
                    // The conversion to the 1.1 message form reads the adjusted clone.
                    this.m_Main1_1.InitDeviceCommunicationSetting(new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_1.Convert.InitDeviceCommunicationSettingParameter().ToMessage(cloneValue));
                }
                break;
                #endregion
                #region 1.2
                // Version 1.2 uses the MessageSetup1_2Library types with the
                // SequenceSetupLibrary.V1_2 sequence and converters.
                case FunctionVersionManager.EnumVersion.V1_2:
                {
                    DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AddressInfoNS.AddressInfo addressInfo = new DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AddressInfoNS.AddressInfo
                    {
                        IPAddress = m_Configuration.AddressInfo.IPAddress,
                        MacAddress = m_Configuration.AddressInfo.MacAddress
                    };

                    // The new manager is kept in m_Main1_2 and also passed to the Sequence
                    // constructor on the next line.
                    this.m_Main1_2 = new DRADEVIO.OpenAPISDK.MessageSetup1_2Library.MainControlManager(addressInfo);

                    // From here on, m_SequenceManager refers to a 1.2 sequence.
                    this.m_SequenceManager = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_2.Sequence.Sequence(this.m_Main1_2, cloneValue.DeviceLoginSetting);

                    if (m_Configuration.CommonLibrarySetting != null)
                    {
                        this.m_Main1_2.InitCommonLibrarySetting(new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_2.Convert.InitCommonLibrarySettingParameter().ToMessage(m_Configuration.CommonLibrarySetting));
                    }
                    // For 1.2, the device communication setting is always sent, whether or not the
                    // common-library step ran.
                    this.m_Main1_2.InitDeviceCommunicationSetting(new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_2.Convert.InitDeviceCommunicationSettingParameter().ToMessage(cloneValue));
                }
                break;
                #endregion
                #region 1.3
                // Version 1.3 uses the MessageSetup1_3Library types with the V1_3 sequence and
                // converters.
                case FunctionVersionManager.EnumVersion.V1_3:
                {
                    DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.AddressInfoNS.AddressInfo addressInfo = new DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.AddressInfoNS.AddressInfo
                    {
                        IPAddress = m_Configuration.AddressInfo.IPAddress,
                        MacAddress = m_Configuration.AddressInfo.MacAddress
                    };

                    // The result is stored in m_Main1_3.
                    this.m_Main1_3 = new DRADEVIO.OpenAPISDK.MessageSetup1_3Library.MainControlManager(addressInfo);

                    this.m_SequenceManager = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_3.Sequence.Sequence(this.m_Main1_3, cloneValue.DeviceLoginSetting);

                    // The same optional common-library step as in the other cases. A null
                    // CommonLibrarySetting only skips the call on the next line.
                    if (m_Configuration.CommonLibrarySetting != null)
                    {
                        this.m_Main1_3.InitCommonLibrarySetting(new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_3.Convert.InitCommonLibrarySettingParameter().ToMessage(m_Configuration.CommonLibrarySetting));
                    }
                    // The 1.3 converter turns the adjusted clone into a message for the 1.3
                    // manager.
                    this.m_Main1_3.InitDeviceCommunicationSetting(new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_3.Convert.InitDeviceCommunicationSettingParameter().ToMessage(cloneValue));
                }
                break;
                #endregion
                #region 2.0
                // Version 2.0 uses the MessageSetup2_0Library types with the V2_0 sequence and
                // converters.
                case FunctionVersionManager.EnumVersion.V2_0:
                {
                    DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AddressInfoNS.AddressInfo addressInfo = new DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AddressInfoNS.AddressInfo
                    {
                        IPAddress = m_Configuration.AddressInfo.IPAddress,
                        MacAddress = m_Configuration.AddressInfo.MacAddress
                    };

                    // The result is stored in m_Main2_0.
                    this.m_Main2_0 = new DRADEVIO.OpenAPISDK.MessageSetup2_0Library.MainControlManager(addressInfo);

                    // The Sequence for 2.0 wraps m_Main2_0 together with the clone's
                    // DeviceLoginSetting.
                    this.m_SequenceManager = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_0.Sequence.Sequence(this.m_Main2_0, cloneValue.DeviceLoginSetting);

                    if (m_Configuration.CommonLibrarySetting != null)
                    {
                        this.m_Main2_0.InitCommonLibrarySetting(new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_0.Convert.InitCommonLibrarySettingParameter().ToMessage(m_Configuration.CommonLibrarySetting));
                    }
                    // The device setting goes through the V2_0 converter before it reaches
                    // m_Main2_0.
                    this.m_Main2_0.InitDeviceCommunicationSetting(new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_0.Convert.InitDeviceCommunicationSettingParameter().ToMessage(cloneValue));
                }
                break;
                #endregion
                #region 2.1
                // Version 2.1 uses the MessageSetup2_1Library types with the V2_1 sequence and
                // converters.
                case FunctionVersionManager.EnumVersion.V2_1:
                {
                    DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AddressInfoNS.AddressInfo addressInfo = new DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AddressInfoNS.AddressInfo
                    {
                        IPAddress = m_Configuration.AddressInfo.IPAddress,
                        MacAddress = m_Configuration.AddressInfo.MacAddress
                    };

                    // The result is stored in m_Main2_1.
                    this.m_Main2_1 = new DRADEVIO.OpenAPISDK.MessageSetup2_1Library.MainControlManager(addressInfo);

                    this.m_SequenceManager = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_1.Sequence.Sequence(this.m_Main2_1, cloneValue.DeviceLoginSetting);

                    if (m_Configuration.CommonLibrarySetting != null)
                    {
                        this.m_Main2_1.InitCommonLibrarySetting(new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_1.Convert.InitCommonLibrarySettingParameter().ToMessage(m_Configuration.CommonLibrarySetting));
                    }
                    // Sent after the optional common-library call, as in every case.
                    this.m_Main2_1.InitDeviceCommunicationSetting(new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_1.Convert.InitDeviceCommunicationSettingParameter().ToMessage(cloneValue));
                }
                break;
                #endregion
                #region 2.5
                // Version 2.5 uses the MessageSetup2_5Library types with the V2_5 sequence and
                // converters.
                case FunctionVersionManager.EnumVersion.V2_5:
                {
                    DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.AddressInfoNS.AddressInfo addressInfo = new DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.AddressInfoNS.AddressInfo
                    {
                        IPAddress = m_Configuration.AddressInfo.IPAddress,
                        MacAddress = m_Configuration.AddressInfo.MacAddress
                    };

                    // The result is stored in m_Main2_5.
                    this.m_Main2_5 = new DRADEVIO.OpenAPISDK.MessageSetup2_5Library.MainControlManager(addressInfo);

                    this.m_SequenceManager = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_5.Sequence.Sequence(this.m_Main2_5, cloneValue.DeviceLoginSetting);

                    if (m_Configuration.CommonLibrarySetting != null)
                    {
                        this.m_Main2_5.InitCommonLibrarySetting(new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_5.Convert.InitCommonLibrarySettingParameter().ToMessage(m_Configuration.CommonLibrarySetting));
                    }
                    // The device setting is converted with the V2_5 converter from the adjusted
                    // clone.
                    this.m_Main2_5.InitDeviceCommunicationSetting(new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_5.Convert.InitDeviceCommunicationSettingParameter().ToMessage(cloneValue));
                }
                break;
                #endregion
                #region 3.5
                // Version 3.5 uses the MessageSetup3_5Library types with the V3_5 sequence and
                // converters.
                case FunctionVersionManager.EnumVersion.V3_5:
                {
                    DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AddressInfoNS.AddressInfo addressInfo = new DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AddressInfoNS.AddressInfo
                    {
                        IPAddress = m_Configuration.AddressInfo.IPAddress,
                        MacAddress = m_Configuration.AddressInfo.MacAddress
                    };

                    // The result is stored in m_Main3_5.
                    this.m_Main3_5 = new DRADEVIO.OpenAPISDK.MessageSetup3_5Library.MainControlManager(addressInfo);

                    this.m_SequenceManager = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_5.Sequence.Sequence(this.m_Main3_5, cloneValue.DeviceLoginSetting);

                    if (m_Configuration.CommonLibrarySetting != null)
                    {
                        this.m_Main3_5.InitCommonLibrarySetting(new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_5.Convert.InitCommonLibrarySettingParameter().ToMessage(m_Configuration.CommonLibrarySetting));
                    }
                    // The device setting goes through the V3_5 converter to m_Main3_5.
                    this.m_Main3_5.InitDeviceCommunicationSetting(new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_5.Convert.InitDeviceCommunicationSettingParameter().ToMessage(cloneValue));
                }
                break;
                #endregion
                #region 3.6
                // Version 3.6 uses the MessageSetup3_6Library types with the V3_6 sequence and
                // converters.
                case FunctionVersionManager.EnumVersion.V3_6:
                {
                    DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.AddressInfoNS.AddressInfo addressInfo = new DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.AddressInfoNS.AddressInfo
                    {
                        IPAddress = m_Configuration.AddressInfo.IPAddress,
                        MacAddress = m_Configuration.AddressInfo.MacAddress
                    };

                    // The result is stored in m_Main3_6.
                    this.m_Main3_6 = new DRADEVIO.OpenAPISDK.MessageSetup3_6Library.MainControlManager(addressInfo);

                    this.m_SequenceManager = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_6.Sequence.Sequence(this.m_Main3_6, cloneValue.DeviceLoginSetting);

                    if (m_Configuration.CommonLibrarySetting != null)
                    {
                        this.m_Main3_6.InitCommonLibrarySetting(new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_6.Convert.InitCommonLibrarySettingParameter().ToMessage(m_Configuration.CommonLibrarySetting));
                    }
                    // The device setting goes through the V3_6 converter to m_Main3_6.
                    this.m_Main3_6.InitDeviceCommunicationSetting(new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_6.Convert.InitDeviceCommunicationSettingParameter().ToMessage(cloneValue));
                }
                break;
                #endregion
                #region 3.7
                // Version 3.7 uses the MessageSetup3_7Library types with the V3_7 sequence and
                // converters.
                case FunctionVersionManager.EnumVersion.V3_7:
                {
                    DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.AddressInfoNS.AddressInfo addressInfo = new DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.AddressInfoNS.AddressInfo
                    {
                        IPAddress = m_Configuration.AddressInfo.IPAddress,
                        MacAddress = m_Configuration.AddressInfo.MacAddress
                    };

                    // The result is stored in m_Main3_7.
                    this.m_Main3_7 = new DRADEVIO.OpenAPISDK.MessageSetup3_7Library.MainControlManager(addressInfo);

                    this.m_SequenceManager = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_7.Sequence.Sequence(this.m_Main3_7, cloneValue.DeviceLoginSetting);

                    if (m_Configuration.CommonLibrarySetting != null)
                    {
                        this.m_Main3_7.InitCommonLibrarySetting(new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_7.Convert.InitCommonLibrarySettingParameter().ToMessage(m_Configuration.CommonLibrarySetting));
                    }
                    // The device setting goes through the V3_7 converter to m_Main3_7.
                    this.m_Main3_7.InitDeviceCommunicationSetting(new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_7.Convert.InitDeviceCommunicationSettingParameter().ToMessage(cloneValue));
                }
                break;
                #endregion
                #region 3.8
                // Version 3.8 uses the MessageSetup3_8Library types with the V3_8 sequence and
                // converters.
                case FunctionVersionManager.EnumVersion.V3_8:
                {
                    DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AddressInfoNS.AddressInfo addressInfo = new DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AddressInfoNS.AddressInfo
                    {
                        IPAddress = m_Configuration.AddressInfo.IPAddress,
                        MacAddress = m_Configuration.AddressInfo.MacAddress
                    };

                    // The result is stored in m_Main3_8.
                    this.m_Main3_8 = new DRADEVIO.OpenAPISDK.MessageSetup3_8Library.MainControlManager(addressInfo);

                    this.m_SequenceManager = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_8.Sequence.Sequence(this.m_Main3_8, cloneValue.DeviceLoginSetting);

                    if (m_Configuration.CommonLibrarySetting != null)
                    {
                        this.m_Main3_8.InitCommonLibrarySetting(new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_8.Convert.InitCommonLibrarySettingParameter().ToMessage(m_Configuration.CommonLibrarySetting));
                    }
                    // The device setting goes through the V3_8 converter to m_Main3_8.
                    this.m_Main3_8.InitDeviceCommunicationSetting(new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_8.Convert.InitDeviceCommunicationSettingParameter().ToMessage(cloneValue));
                }
                break;
                #endregion
                #region 4.0
                // Version 4.0 uses the MessageSetup4_0Library types with the V4_0 sequence and
                // converters.
                case FunctionVersionManager.EnumVersion.V4_0:
                {
                    DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AddressInfoNS.AddressInfo addressInfo = new DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AddressInfoNS.AddressInfo
                    {
                        IPAddress = m_Configuration.AddressInfo.IPAddress,
                        MacAddress = m_Configuration.AddressInfo.MacAddress
                    };

                    // The result is stored in m_Main4_0.
                    this.m_Main4_0 = new DRADEVIO.OpenAPISDK.MessageSetup4_0Library.MainControlManager(addressInfo);

                    this.m_SequenceManager = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Sequence.Sequence(this.m_Main4_0, cloneValue.DeviceLoginSetting);

                    if (m_Configuration.CommonLibrarySetting != null)
                    {
                        this.m_Main4_0.InitCommonLibrarySetting(new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert.InitCommonLibrarySettingParameter().ToMessage(m_Configuration.CommonLibrarySetting));
                    }
                    // The device setting goes through the V4_0 converter to m_Main4_0.
                    this.m_Main4_0.InitDeviceCommunicationSetting(new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert.InitDeviceCommunicationSettingParameter().ToMessage(cloneValue));
                }
                break;
                #endregion
                #region 4.1
                // Version 4.1 uses the MessageSetup4_1Library types with the V4_1 sequence and
                // converters.
                case FunctionVersionManager.EnumVersion.V4_1:
                {
                    DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF.AddressInfoNS.AddressInfo addressInfo = new DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF.AddressInfoNS.AddressInfo
                    {
                        IPAddress = m_Configuration.AddressInfo.IPAddress,
                        MacAddress = m_Configuration.AddressInfo.MacAddress
                    };

                    // The result is stored in m_Main4_1.
                    this.m_Main4_1 = new DRADEVIO.OpenAPISDK.MessageSetup4_1Library.MainControlManager(addressInfo);

                    this.m_SequenceManager = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_1.Sequence.Sequence(this.m_Main4_1, cloneValue.DeviceLoginSetting);

                    if (m_Configuration.CommonLibrarySetting != null)
                    {
                        this.m_Main4_1.InitCommonLibrarySetting(new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_1.Convert.InitCommonLibrarySettingParameter().ToMessage(m_Configuration.CommonLibrarySetting));
                    }
                    // The device setting goes through the V4_1 converter to m_Main4_1.
                    this.m_Main4_1.InitDeviceCommunicationSetting(new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_1.Convert.InitDeviceCommunicationSettingParameter().ToMessage(cloneValue));
                }
                break;
                #endregion
                #region 4.2
                // Version 4.2 uses the MessageSetup4_2Library types with the V4_2 sequence and
                // converters.
                case FunctionVersionManager.EnumVersion.V4_2:
                {
                    DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.AddressInfoNS.AddressInfo addressInfo = new DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.AddressInfoNS.AddressInfo
                    {
                        IPAddress = m_Configuration.AddressInfo.IPAddress,
                        MacAddress = m_Configuration.AddressInfo.MacAddress
                    };

                    // The result is stored in m_Main4_2.
                    this.m_Main4_2 = new DRADEVIO.OpenAPISDK.MessageSetup4_2Library.MainControlManager(addressInfo);

                    this.m_SequenceManager = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_2.Sequence.Sequence(this.m_Main4_2, cloneValue.DeviceLoginSetting);

                    if (m_Configuration.CommonLibrarySetting != null)
                    {
                        this.m_Main4_2.InitCommonLibrarySetting(new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_2.Convert.InitCommonLibrarySettingParameter().ToMessage(m_Configuration.CommonLibrarySetting));
                    }
                    // The device setting goes through the V4_2 converter to m_Main4_2.
                    this.m_Main4_2.InitDeviceCommunicationSetting(new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_2.Convert.InitDeviceCommunicationSettingParameter().ToMessage(cloneValue));
                }
                break;
                #endregion
                #region 4.5
                // Version 4.5 uses the MessageSetup4_5Library types with the V4_5 sequence and
                // converters.
                case FunctionVersionManager.EnumVersion.V4_5:
                {
                    DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.AddressInfoNS.AddressInfo addressInfo = new DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.AddressInfoNS.AddressInfo
                    {
                        IPAddress = m_Configuration.AddressInfo.IPAddress,
                        MacAddress = m_Configuration.AddressInfo.MacAddress
                    };

                    // The result is stored in m_Main4_5.
                    this.m_Main4_5 = new DRADEVIO.OpenAPISDK.MessageSetup4_5Library.MainControlManager(addressInfo);

                    this.m_SequenceManager = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_5.Sequence.Sequence(this.m_Main4_5, cloneValue.DeviceLoginSetting);

                    if (m_Configuration.CommonLibrarySetting != null)
                    {
                        this.m_Main4_5.InitCommonLibrarySetting(new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_5.Convert.InitCommonLibrarySettingParameter().ToMessage(m_Configuration.CommonLibrarySetting));
                    }
                    // The device setting goes through the V4_5 converter to m_Main4_5.
                    this.m_Main4_5.InitDeviceCommunicationSetting(new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_5.Convert.InitDeviceCommunicationSettingParameter().ToMessage(cloneValue));
                }
                break;
                #endregion
                #region 4.6
                // Version 4.6 uses the MessageSetup4_6Library types with the V4_6 sequence and
                // converters.
                case FunctionVersionManager.EnumVersion.V4_6:
                {
                    DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AddressInfoNS.AddressInfo addressInfo = new DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AddressInfoNS.AddressInfo
                    {
                        IPAddress = m_Configuration.AddressInfo.IPAddress,
                        MacAddress = m_Configuration.AddressInfo.MacAddress
                    };

                    // The result is stored in m_Main4_6.
                    this.m_Main4_6 = new DRADEVIO.OpenAPISDK.MessageSetup4_6Library.MainControlManager(addressInfo);

                    this.m_SequenceManager = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_6.Sequence.Sequence(this.m_Main4_6, cloneValue.DeviceLoginSetting);

                    if (m_Configuration.CommonLibrarySetting != null)
                    {
                        this.m_Main4_6.InitCommonLibrarySetting(new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_6.Convert.InitCommonLibrarySettingParameter().ToMessage(m_Configuration.CommonLibrarySetting));
                    }
                    // The device setting goes through the V4_6 converter to m_Main4_6.
                    this.m_Main4_6.InitDeviceCommunicationSetting(new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_6.Convert.InitDeviceCommunicationSettingParameter().ToMessage(cloneValue));
                }
                break;
                #endregion
                #region 4.7
                // Version 4.7 uses the MessageSetup4_7Library types with the V4_7 sequence and
                // converters.
                case FunctionVersionManager.EnumVersion.V4_7:
                {
                    DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AddressInfoNS.AddressInfo addressInfo = new DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AddressInfoNS.AddressInfo
                    {
                        IPAddress = m_Configuration.AddressInfo.IPAddress,
                        MacAddress = m_Configuration.AddressInfo.MacAddress
                    };

                    // The result is stored in m_Main4_7.
                    this.m_Main4_7 = new DRADEVIO.OpenAPISDK.MessageSetup4_7Library.MainControlManager(addressInfo);

                    this.m_SequenceManager = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_7.Sequence.Sequence(this.m_Main4_7, cloneValue.DeviceLoginSetting);

                    if (m_Configuration.CommonLibrarySetting != null)
                    {
                        this.m_Main4_7.InitCommonLibrarySetting(new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_7.Convert.InitCommonLibrarySettingParameter().ToMessage(m_Configuration.CommonLibrarySetting));
                    }
                    // The device setting goes through the V4_7 converter to m_Main4_7.
                    this.m_Main4_7.InitDeviceCommunicationSetting(new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_7.Convert.InitDeviceCommunicationSettingParameter().ToMessage(cloneValue));
                }
                break;
                #endregion
                #region 4.8
                // Version 4.8 uses the MessageSetup4_8Library types with the V4_8 sequence and
                // converters.
                case FunctionVersionManager.EnumVersion.V4_8:
                {
                    DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.AddressInfoNS.AddressInfo addressInfo = new DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.AddressInfoNS.AddressInfo
                    {
                        IPAddress = m_Configuration.AddressInfo.IPAddress,
                        MacAddress = m_Configuration.AddressInfo.MacAddress
                    };

                    // The result is stored in m_Main4_8.
                    this.m_Main4_8 = new DRADEVIO.OpenAPISDK.MessageSetup4_8Library.MainControlManager(addressInfo);

                    this.m_SequenceManager = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_8.Sequence.Sequence(this.m_Main4_8, cloneValue.DeviceLoginSetting);

                    if (m_Configuration.CommonLibrarySetting != null)
                    {
                        this.m_Main4_8.InitCommonLibrarySetting(new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_8.Convert.InitCommonLibrarySettingParameter().ToMessage(m_Configuration.CommonLibrarySetting));
                    }
                    // The device setting goes through the V4_8 converter to m_Main4_8.
                    this.m_Main4_8.InitDeviceCommunicationSetting(new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_8.Convert.InitDeviceCommunicationSettingParameter().ToMessage(cloneValue));
                }
                break;
                #endregion
                #region 4.9
                // Version 4.9 uses the MessageSetup4_9Library types with the V4_9 sequence and
                // converters.
                case FunctionVersionManager.EnumVersion.V4_9:
                {
                    DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.AddressInfoNS.AddressInfo addressInfo = new DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.AddressInfoNS.AddressInfo
                    {
                        IPAddress = m_Configuration.AddressInfo.IPAddress,
                        MacAddress = m_Configuration.AddressInfo.MacAddress
                    };

                    // The result is stored in m_Main4_9.
                    this.m_Main4_9 = new DRADEVIO.OpenAPISDK.MessageSetup4_9Library.MainControlManager(addressInfo);

                    this.m_SequenceManager = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.Sequence.Sequence(this.m_Main4_9, cloneValue.DeviceLoginSetting);

                    if (m_Configuration.CommonLibrarySetting != null)
                    {
                        this.m_Main4_9.InitCommonLibrarySetting(new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.Convert.InitCommonLibrarySettingParameter().ToMessage(m_Configuration.CommonLibrarySetting));
                    }
                    // The device setting goes through the V4_9 converter to m_Main4_9.
                    this.m_Main4_9.InitDeviceCommunicationSetting(new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.Convert.InitDeviceCommunicationSettingParameter().ToMessage(cloneValue));
                }
                break;
                #endregion
                #region 4.10
                // Version 4.10 uses the MessageSetup4_10Library types with the V4_10 sequence and
                // converters. It is a separate enum member from V4_1, so each has its own case.
                case FunctionVersionManager.EnumVersion.V4_10:
                {
                    DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AddressInfoNS.AddressInfo addressInfo = new DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AddressInfoNS.AddressInfo
                    {
                        IPAddress = m_Configuration.AddressInfo.IPAddress,
                        MacAddress = m_Configuration.AddressInfo.MacAddress
                    };

                    // The result is stored in m_Main4_10.
                    this.m_Main4_10 = new DRADEVIO.OpenAPISDK.MessageSetup4_10Library.MainControlManager(addressInfo);

                    this.m_SequenceManager = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_10.Sequence.Sequence(this.m_Main4_10, cloneValue.DeviceLoginSetting);

                    if (m_Configuration.CommonLibrarySetting != null)
                    {
                        this.m_Main4_10.InitCommonLibrarySetting(new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_10.Convert.InitCommonLibrarySettingParameter().ToMessage(m_Configuration.CommonLibrarySetting));
                    }
                    // The device setting goes through the V4_10 converter to m_Main4_10.
                    this.m_Main4_10.InitDeviceCommunicationSetting(new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_10.Convert.InitDeviceCommunicationSettingParameter().ToMessage(cloneValue));
                }
                break;
                #endregion
                #region 4.11
                // Version 4.11 uses the MessageSetup4_11Library types with the V4_11 sequence and
                // converters.
                case FunctionVersionManager.EnumVersion.V4_11:
                {
                    DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AddressInfoNS.AddressInfo addressInfo = new DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AddressInfoNS.AddressInfo
                    {
                        IPAddress = m_Configuration.AddressInfo.IPAddress,
                        MacAddress = m_Configuration.AddressInfo.MacAddress
                    };

                    // The result is stored in m_Main4_11.
                    this.m_Main4_11 = new DRADEVIO.OpenAPISDK.MessageSetup4_11Library.MainControlManager(addressInfo);

                    this.m_SequenceManager = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_11.Sequence.Sequence(this.m_Main4_11, cloneValue.DeviceLoginSetting);

                    if (m_Configuration.CommonLibrarySetting != null)
                    {
                        this.m_Main4_11.InitCommonLibrarySetting(new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_11.Convert.InitCommonLibrarySettingParameter().ToMessage(m_Configuration.CommonLibrarySetting));
                    }
                    // The device setting goes through the V4_11 converter to m_Main4_11.
                    this.m_Main4_11.InitDeviceCommunicationSetting(new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_11.Convert.InitDeviceCommunicationSettingParameter().ToMessage(cloneValue));
                }
                break;
                #endregion
                #region 4.12
                // Version 4.12 is the last listed case. It uses the MessageSetup4_12Library types
                // with the V4_12 sequence and converters.
                case FunctionVersionManager.EnumVersion.V4_12:
                {
                    DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AddressInfoNS.AddressInfo addressInfo = new DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AddressInfoNS.AddressInfo
                    {
                        IPAddress = m_Configuration.AddressInfo.IPAddress,
                        MacAddress = m_Configuration.AddressInfo.MacAddress
                    };

                    // The result is stored in m_Main4_12.
                    this.m_Main4_12 = new DRADEVIO.OpenAPISDK.MessageSetup4_12Library.MainControlManager(addressInfo);

                    this.m_SequenceManager = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_12.Sequence.Sequence(this.m_Main4_12, cloneValue.DeviceLoginSetting);

                    if (m_Configuration.CommonLibrarySetting != null)
                    {
                        this.m_Main4_12.InitCommonLibrarySetting(new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_12.Convert.InitCommonLibrarySettingParameter().ToMessage(m_Configuration.CommonLibrarySetting));
                    }
                    // The device setting goes through the V4_12 converter to m_Main4_12.
                    this.m_Main4_12.InitDeviceCommunicationSetting(new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_12.Convert.InitDeviceCommunicationSettingParameter().ToMessage(cloneValue));
                }
                break;
                #endregion
                // This branch is reached for any version value without a case above, such as an
                // enum member added later without its own block.
                default:
                {
                    // The exception carries the NOT_SUPPORTED_FUNCTION_VERSION constant, so
                    // callers get an SDK-specific not-supported error instead of a silent no-op.
                    var ex = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FUNCTION_VERSION);

                    // As with the null check, the message is logged at fatal level before the
                    // throw, so the unsupported version shows up in the trace.
                    SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                    // By the time this throws, m_FunctionVersionManager has been replaced and
                    // m_Main1_0 cleared. m_SequenceManager and m_Configuration keep their earlier
                    // values.
                    throw ex;
                }
            }

            // The adjusted clone is stored only after the selected case has completed without
            // throwing. If anything above fails, m_Configuration.DeviceCommunicationSetting still
            // holds the previous setting.
            m_Configuration.DeviceCommunicationSetting = cloneValue;
        }

        #endregion
    }
}
