namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// The codes of the device information's ScanSize list, as GetDeviceInfoRequest writes them; each
    /// has the number of the common library's ScanSizeType member of the same meaning, which is how the
    /// codes are read back.
    /// </summary>
    public enum ScanSize
    {
        Auto = 1,
        StandardSize = 2,
        PhotoSize = 3,
        CustomSize = 255
    }
}
