/*
 * Holds one on/off flag for local access in the browser and fills it from a device-setting
 * response. The default constructor starts the flag as true, and the other constructor or the
 * property can set it directly. Parse overwrites it only when the response is a browser-type
 * setting that carries a browser payload. Any other response leaves the current value in place.
 */
using System;
using CO = DRADEVIO.OpenAPISDK.CommonLibrary;
using CM = DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF;
using GD = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceSettingNS
{
    /// <summary>
    /// ブラウザ設定クラス。
    /// </summary>
    public class BrowserSetting
    {
        /// <summary>
        /// ローカル接続許可(オンオフ)
        /// </summary>
        private Boolean m_AllowLocalAccess;

        /// <summary>
        /// BrowserSettingのデフォルトコンストラクタです。
        /// </summary>
        public BrowserSetting()
        {
            // Local access starts as allowed, and Parse keeps this value unless a matching browser
            // response arrives.
            m_AllowLocalAccess = true;
        }

        /// <summary>
        /// BrowserSettingのコンストラクタです。
        /// </summary>
        /// <param name="allowLocalAccess">/<see cref="DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceSettingNS.BrowserSetting.m_AllowLocalAccess"/><br/></param>
        public BrowserSetting(Boolean allowLocalAccess)
        {
            m_AllowLocalAccess = allowLocalAccess;
        }

        /// <summary>
        /// 取得した設定を使って、BrowserSettingに設定する。
        /// </summary>
        /// <param name="source"><see cref="DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.SetupFunction.Core.GetDeviceSetting(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetDeviceSettingNS.ReqGetDeviceSetting)" />から受け取ったResGetDeviceSettingNS.ResGetDeviceSettingクラスのインスタンス</param>
        public void Parse(GD.ResGetDeviceSettingNS.ResGetDeviceSetting source)
        {
            // A null response is rejected before any field is read, so the flag does not change on
            // this path.
            if (source == null)
            {
                throw new CO.SDKLibraryArgumentNullException("source");
            }

            // SettingType is compared as text against the enum's integer value written in decimal.
            // If that value were 3, only the exact string "3" would match, and "03" or " 3" would
            // leave the flag unchanged.
            if (source.SettingType == ((int)SettingType.Browser).ToString())
            {
                if (source.BrowserSetting != null)
                {
                    // OAPConvert.OFFON turns the response's LocalAccess value into the Boolean
                    // kept here.
                    m_AllowLocalAccess = OAPConvert.OFFON(source.BrowserSetting.LocalAccess);
                }
            }
        }

        /// <summary>
        /// AllowLocalAccessプロパティ<br />
        /// </summary>
        public Boolean AllowLocalAccess
        {
            get
            {
                return m_AllowLocalAccess;
            }
            set
            {
                m_AllowLocalAccess = value;
            }
        }

    }
}
