namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// The codes of the device information's PrintingAllowedLevel list, as GetDeviceInfoRequest writes them; each
    /// has the number of the common library's ScanPrintingAllowedLevelType member of the same meaning, which is how the
    /// codes are read back.
    /// </summary>
    public enum PrintingAllowedLevel
    {
        DoNotAllow = 1,
        AllowLowResolution = 2,
        Allow = 3
    }
}
