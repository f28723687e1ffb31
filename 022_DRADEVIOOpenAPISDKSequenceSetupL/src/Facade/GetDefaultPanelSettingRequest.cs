/*
 * Request for a device's default panel settings: it fixes the setting type to DefaultPanel on
 * construction, and Send narrows the base result to DefaultPanelSettingInfo.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// 機器のPanel情報取得するクラスです。
    /// </summary>
    public class GetDefaultPanelSettingRequest : GetDeviceSettingRequest
    {
        #region コンストラクタ

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        public GetDefaultPanelSettingRequest()
        {
            this.DeviceSettingType = DeviceSettingType.DefaultPanel;
        }
        #endregion

        #region メソッド
        /// <summary>
        /// 機器設定データを取得するメソッドです。
        /// </summary>
        /// <param name="address">接続先のアドレス</param>
        /// <param name="adminPassword">機器への操作に用いられるセットアップ認証用の管理者パスワード</param>
        /// <returns>指定された機器種別の機器設定データ</returns>
        public DefaultPanelSettingInfo Send(string address, string adminPassword)
        {
            // The cast throws InvalidCastException if the base returns another info type; a null
            // result passes through as null.
            return (DefaultPanelSettingInfo)base.Send(address, adminPassword);
        }
        #endregion
    }
}
