/*
 * Browser variant of the device setting read request. It fixes the setting type to Browser and
 * narrows the inherited Send result to BrowserDeviceSettingInfo.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// オブジェクトのブラウザー情報を取得するメッセージを送信する要求情報を保持するクラスを提供します。
    /// </summary>
    public class GetBrowserSettingRequest : GetDeviceSettingRequest
    {
        #region 内部メンバ

        #endregion

        #region コンストラクタ

        /// <summary>
        /// GetBrowserSettingRequest クラスの新しいインスタンスを初期化します。
        /// </summary>
        public GetBrowserSettingRequest()
            : 
            base()
        {
            // Selects the browser settings at construction, so callers need not set the type
            // before Send.
            this.DeviceSettingType = DeviceSettingType.Browser;
        }

        #endregion

        /// <summary>
        /// オブジェクトのブラウザー情報のメッセージを送信します。
        /// </summary>
        /// <param name="address">アドレス</param>
        /// <param name="adminPassword">管理者パスワード</param>
        /// <returns>同期送信の場合に戻り値としてオブジェクトのブラウザー情報が返却されます。非同期送信の場合には戻り値としてnullが返却されます。</returns>
        public BrowserDeviceSettingInfo Send(string address, string adminPassword)
        {
            // The explicit cast passes null through unchanged and throws InvalidCastException if
            // the base returns another type.
            return (BrowserDeviceSettingInfo)base.Send(address, adminPassword);
        }
    }
}
