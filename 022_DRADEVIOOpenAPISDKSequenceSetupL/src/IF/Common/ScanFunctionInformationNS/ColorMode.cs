namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// The codes of the device information's ColorMode list, as GetDeviceInfoRequest writes them; each
    /// has the number of the common library's ScanColorType member of the same meaning, which is how the
    /// codes are read back.
    /// </summary>
    public enum ColorMode
    {
        BiColor = 3,
        Black = 2,
        FullColor = 1,
        GrayScale = 4,
        MonoColor = 5,
        AutoColor = 6
    }
}
