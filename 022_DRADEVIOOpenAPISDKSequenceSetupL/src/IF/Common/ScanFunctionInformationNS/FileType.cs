namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// The codes of the device information's FileType list, as GetDeviceInfoRequest writes them; each
    /// has the number of the common library's ScanFileType member of the same meaning, which is how the
    /// codes are read back.
    /// </summary>
    public enum FileType
    {
        CompactPdf = 2,
        Jpeg = 3,
        Pdf = 1,
        Tiff = 4,
        PPTX = 8,
        Docx = 9,
        Xlsx = 10,
        XPS = 11,
        CompactXPS = 12
    }
}
