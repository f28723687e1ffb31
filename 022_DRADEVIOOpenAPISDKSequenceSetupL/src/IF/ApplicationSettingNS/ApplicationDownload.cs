namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS
{
    /// <summary>
    /// How an authentication application's screens are downloaded (the authentication function's
    /// DownloadType): through the browser is 2, the code ApplicationSettingCollection and
    /// AuthenticationApplicationInfo send for it.
    /// </summary>
    internal enum ApplicationDownload
    {
        Browser = 2
    }
}
