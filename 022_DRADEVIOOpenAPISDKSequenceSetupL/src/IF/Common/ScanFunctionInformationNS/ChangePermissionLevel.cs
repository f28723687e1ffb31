namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// The codes of the device information's ChangePermissionLevel list, as GetDeviceInfoRequest writes them; each
    /// has the number of the common library's ScanChangePermissionLevelType member of the same meaning, which is how the
    /// codes are read back.
    /// </summary>
    public enum ChangePermissionLevel
    {
        DoNotAllow = 1,
        InsertPage = 2,
        Commenting = 3,
        ExtractPage = 4,
        FormField = 5,
        PageLayout = 6
    }
}
