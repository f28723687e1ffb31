namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// <para>Class to request for getting Screen Saver Setting  to the specified MFP.</para>
    /// <para>指定されたMFPを省電力復帰時パネル表示設定の取得を要求する為のクラスです。</para>
    /// </summary>
    /// <remarks>
    /// <para>Class to request for getting Screen Saver Setting to the MFP specified.</para>
    /// <para>指定されたMFP省電力復帰時パネル表示設定を取得するの要求するクラスです。</para>
    /// </remarks>
    public class GetScreenSaverSettingRequest : GetDeviceSettingRequest
    {
        /// <summary>
        /// <para>Constructor to initialize this object.</para>
        /// <para>本クラスを初期化するコンストラクターです。</para>
        /// </summary>
        /// <remarks>
        /// <para>本クラスを初期化します。</para>
        /// </remarks>
        public GetScreenSaverSettingRequest()
        {
            // The base request uses this type to pick the setting to fetch, so it has to be set
            // before Send is called.
            DeviceSettingType = DeviceSettingType.ScreenSaver;
        }

        /// <summary>
        /// <para>Methods to request for getting Screen Saver Setting  to the specified MFP.</para>
        /// <para>指定されたMFPを省電力復帰時パネル表示設定の取得を要求する為のメソッドです。</para>
        /// </summary>
        /// <param name="address">
        /// <para>The string indicating IP Address of destination MFP</para>
        /// <para>送信先MFPのアドレスが格納された文字列</para>
        /// </param>
        /// <param name="adminPassword">
        /// <para>The string indicating administrator password of destination MFP.</para>
        /// <para>送信先MFPを使用する為に、認証に必要なパスワードを指定します。</para>
        /// </param>
        /// <returns>
        /// <para>MFP Screen Saver Setting Information.</para>
        /// <para>MFP省電力復帰時パネル表示設定情報。</para>
        /// </returns>
        public new ScreenSaverSettingInfo Send(string address, string adminPassword)
        {
            // The cast assumes the base class returns a ScreenSaverSettingInfo for this setting
            // type; any other result type throws InvalidCastException.
            return (ScreenSaverSettingInfo)base.Send(address, adminPassword);
        }
    }
}
