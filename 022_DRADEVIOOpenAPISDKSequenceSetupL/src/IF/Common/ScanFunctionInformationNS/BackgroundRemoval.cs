namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// The codes of the device information's BackgroundRemoval list, as GetDeviceInfoRequest writes them; each
    /// has the number of the common library's ScanBackgroundRemovalTypeListType member of the same meaning, which is how the
    /// codes are read back.
    /// </summary>
    public enum BackgroundRemoval
    {
        BleedRemoval = 1,
        DiscolorationAdjustment = 2
    }
}
