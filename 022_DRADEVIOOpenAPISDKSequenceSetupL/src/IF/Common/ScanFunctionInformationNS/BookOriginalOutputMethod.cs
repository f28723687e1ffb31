namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// The codes of the device information's BookOriginalOutputMethod list, as GetDeviceInfoRequest writes them; each
    /// has the number of the common library's ScanBookOriginalOutputMethodType member of the same meaning, which is how the
    /// codes are read back.
    /// </summary>
    public enum BookOriginalOutputMethod
    {
        BookSpread = 1,
        Separate = 2,
        FrontCover = 3,
        FrontAndBackCover = 4
    }
}
