/*
 * Holds the screen saver on/off flag and moves it both ways between this class and the
 * device-setting messages. ToReqSetDeviceSetting builds a new request tagged with the screen-saver
 * setting type and carrying the converted flag. Parse reads the flag back from a get response, but
 * only when both the type and the payload match. The default constructor starts the flag as false.
 */
using System;
using CO = DRADEVIO.OpenAPISDK.CommonLibrary;
using CM = DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF;
using GD = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceSettingNS
{
    /// <summary>
    /// スクリーンセーバ設定クラス。
    /// </summary>
    public class ScreenSaverSetting
    {
        /// <summary>
        /// スクリーンセーバを使用(オンオフ)
        /// </summary>
        private Boolean m_Enable;

        /// <summary>
        /// ScreenSaverSettingのデフォルトコンストラクタです。
        /// </summary>
        public ScreenSaverSetting()
        {
            // The screen saver is off until it is set through the constructor, the property or a
            // matching Parse.
            m_Enable = false;
        }

        /// <summary>
        /// ScreenSaverSettingのコンストラクタです。
        /// </summary>
        /// <param name="enable">/<see cref="DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceSettingNS.ScreenSaverSetting.m_Enable"/><br/></param>
        public ScreenSaverSetting(Boolean enable)
        {
            m_Enable = enable;
        }

        /// <summary>
        /// ScreenSaverSettingクラスを元に、ReqSetDeviceSettingを作成する。
        /// </summary>
        /// <returns>作成したReqSetDeviceSetting。</returns>
        public GD.ReqSetDeviceSettingNS.ReqSetDeviceSetting ToReqSetDeviceSetting()
        {
            // A new request object is built on every call, so changing this instance later does
            // not alter a request already returned.
            GD.ReqSetDeviceSettingNS.ReqSetDeviceSetting deviceSetting = new GD.ReqSetDeviceSettingNS.ReqSetDeviceSetting();
            // The type tag uses the same enum-derived string that Parse compares against, so Parse
            // would accept a request built here.
            deviceSetting.SettingType = ((int)SettingType.ScreenSaver).ToString();
            deviceSetting.ScreenSaverSetting = new GD.Common.ScreenSaverSettingNS.ScreenSaverSetting();
            // This OFFON overload takes the Boolean and yields the message form, the reverse of
            // the overload used in Parse.
            deviceSetting.ScreenSaverSetting.Enable = OAPConvert.OFFON(m_Enable);
            return deviceSetting;
        }

        /// <summary>
        /// 取得した設定を使って、ScreenSaverSettingに設定する。
        /// </summary>
        /// <param name="source"><see cref="DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.SetupFunction.Core.GetDeviceSetting(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetDeviceSettingNS.ReqGetDeviceSetting)" />から受け取ったResGetDeviceSettingNS.ResGetDeviceSettingクラスのインスタンス</param>
        public void Parse(GD.ResGetDeviceSettingNS.ResGetDeviceSetting source)
        {
            if (source == null)
            {
                throw new CO.SDKLibraryArgumentNullException("source");
            }

            // A response of any other type, or one with a null ScreenSaverSetting, leaves m_Enable
            // as it was. A caller therefore cannot tell a skipped response from one that repeated
            // the current value.
            if (source.SettingType == ((int)SettingType.ScreenSaver).ToString())
            {
                if (source.ScreenSaverSetting != null)
                {
                    m_Enable = OAPConvert.OFFON(source.ScreenSaverSetting.Enable);
                }
            }
        }

        /// <summary>
        /// Enableプロパティ<br />
        /// </summary>
        public Boolean Enable
        {
            get
            {
                return m_Enable;
            }
            set
            {
                m_Enable = value;
            }
        }

    }
}
