namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// The codes of the device information's Resolution list, as GetDeviceInfoRequest writes them; each
    /// has the number of the common library's ScanResolutionType member of the same meaning, which is how the
    /// codes are read back.
    /// </summary>
    public enum Resolution
    {
        Dpi200x100 = 1,
        Dpi200x200 = 2,
        Dpi300x300 = 3,
        Dpi400x400 = 4,
        Dpi600x600 = 5
    }
}
