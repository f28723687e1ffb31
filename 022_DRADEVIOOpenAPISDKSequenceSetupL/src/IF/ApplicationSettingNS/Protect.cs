namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS
{
    /// <summary>
    /// The Protect codes of a scan setting as ScanColorSetting reads and writes them: 1 hidden and
    /// locked, 2 and 3 shown but locked, 4 shown and editable (the codes ScanResolutionSetting reads,
    /// and ProtectType's order).
    /// </summary>
    internal enum Protect
    {
        DEVICE = 1,
        SERVER = 2,
        AUTHENTICATION = 3,
        UNPROTECT = 4
    }
}
