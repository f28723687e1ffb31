/*
 * Request that writes the device's logout settings. The base is constructed for the Logout setting
 * type. This class adds a LogoutSettingInfo, which it writes into, and reads from, the
 * LogoutSetting part of a ReqSetDeviceSetting.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetDeviceSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// ログアウト設定要求機能要素のラッパークラスです。
    /// </summary>
    public class SetLogoutSettingRequest : SetDeviceSettingRequest
    {
        #region メンバ変数

        /// <summary>
        /// LogoutSetting
        /// </summary>
        private LogoutSettingInfo m_LogoutSetting;
        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        public SetLogoutSettingRequest()
            : base(DeviceSettingType.Logout)
        {
            this.m_LogoutSetting = new LogoutSettingInfo();
        }
        #endregion

        #region メソッド

        /// <summary>
        /// ログアウト設定要求機能仕様に変換します。
        /// </summary>
        /// <returns>変換結果</returns>
        public override ReqSetDeviceSetting ToReqSetDeviceSetting()
        {
            // The base builds the common part of the request first; the logout section is then
            // attached to that same object.
            ReqSetDeviceSetting reqSetDeviceSetting = base.ToReqSetDeviceSetting();
            reqSetDeviceSetting.LogoutSetting = this.m_LogoutSetting.ToLogoutSetting();
            return reqSetDeviceSetting;
        }

        /// <summary>
        /// 機能仕様をこのインスタンスに設定します。
        /// </summary>
        /// <param name="source">機能仕様</param>
        /// <exception cref="System.ArgumentNullException sourceがnullの場合の例外です。" />
        public override void ToReqSetDeviceSetting(ReqSetDeviceSetting source)
        {
            // The base reads its part first. The logout section is read only when present, into
            // the existing LogoutSettingInfo, so a missing section keeps the current values.
            base.ToReqSetDeviceSetting(source);

            if (source.LogoutSetting != null)
            {
                m_LogoutSetting.ToLogoutSetting(source.LogoutSetting);
            }
        }
        #endregion

        #region プロパティ

        /// <summary>
        /// LogoutSettingを取得または設定します。
        /// </summary>
        public LogoutSettingInfo LogoutSetting
        {
            get { return m_LogoutSetting; }
            // A replacement object set here is the one both conversions use afterwards.
            set { m_LogoutSetting = value; }
        }

        #endregion
    }
}
