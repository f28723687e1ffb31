namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// The codes of the device information's OcrOutputMethod list, as GetDeviceInfoRequest writes them; each
    /// has the number of the common library's ScanOcrOutputMethodType member of the same meaning, which is how the
    /// codes are read back.
    /// </summary>
    public enum OcrOutputMethod
    {
        TextPriority = 1,
        ImagePriority = 2,
        ImageAndText = 3,
        TextOnly = 4
    }
}
