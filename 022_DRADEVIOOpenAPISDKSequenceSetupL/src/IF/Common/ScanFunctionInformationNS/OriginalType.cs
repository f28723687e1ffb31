namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// The codes of the device information's OriginalType list, as GetDeviceInfoRequest writes them; each
    /// has the number of the common library's ScanOriginalType member of the same meaning, which is how the
    /// codes are read back.
    /// </summary>
    public enum OriginalType
    {
        Text = 1,
        TextAndPhoto = 2,
        Photo = 3,
        DotMatrixOriginal = 4,
        CopiedPaper = 5
    }
}
