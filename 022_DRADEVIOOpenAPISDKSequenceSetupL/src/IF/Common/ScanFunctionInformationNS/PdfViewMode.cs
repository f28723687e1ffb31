namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// The codes of the device information's PdfViewMode list, as GetDeviceInfoRequest writes them; each
    /// has the number of the common library's ScanPdfViewModeType member of the same meaning, which is how the
    /// codes are read back.
    /// </summary>
    public enum PdfViewMode
    {
        PdfOrA_1a = 1,
        PdfOrA_1b = 2
    }
}
