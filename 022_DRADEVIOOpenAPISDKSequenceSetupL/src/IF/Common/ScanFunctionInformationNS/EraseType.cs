namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// The codes of the device information's EraseType list, as GetDeviceInfoRequest writes them; each
    /// has the number of the common library's ScanEraseType member of the same meaning, which is how the
    /// codes are read back.
    /// </summary>
    public enum EraseType
    {
        EntireFrame = 1,
        Separate = 2
    }
}
