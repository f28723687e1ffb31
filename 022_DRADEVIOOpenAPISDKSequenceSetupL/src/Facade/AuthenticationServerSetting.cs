namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// 認証サーバー設定 (the primary or secondary authentication server of
    /// AuthenticationApplicationInfo): address, port, timeout and destination URI, as ServerSetting
    /// holds them.
    /// </summary>
    public class AuthenticationServerSetting : ServerSetting
    {
    }
}
