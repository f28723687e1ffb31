namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// The codes of the device information's Extraction list, as GetDeviceInfoRequest writes them; each
    /// has the number of the common library's ScanExtractionType member of the same meaning, which is how the
    /// codes are read back.
    /// </summary>
    public enum Extraction
    {
        DoNotAllow = 1,
        Allow = 2
    }
}
