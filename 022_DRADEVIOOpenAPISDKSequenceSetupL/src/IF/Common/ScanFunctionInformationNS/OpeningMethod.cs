namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// The codes of the device information's OpeningMethod list, as GetDeviceInfoRequest writes them; each
    /// has the number of the common library's ScanOpeningMethodType member of the same meaning, which is how the
    /// codes are read back.
    /// </summary>
    public enum OpeningMethod
    {
        Left = 1,
        Right = 2
    }
}
