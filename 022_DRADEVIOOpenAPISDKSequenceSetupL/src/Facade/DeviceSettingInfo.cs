namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// 機器設定情報の基底クラスです。
    /// Base of the device setting kinds that GetDeviceSettingRequest returns; the kind of the
    /// object tells which setting it holds.
    /// </summary>
    public abstract class DeviceSettingInfo
    {
        /// <summary>
        /// コンストラクタです。
        /// </summary>
        protected DeviceSettingInfo()
        {
        }
    }
}
