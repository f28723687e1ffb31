namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// The codes of the device information's PhotoType list, as GetDeviceInfoRequest writes them; each
    /// has the number of the common library's ScanPhotoType member of the same meaning, which is how the
    /// codes are read back.
    /// </summary>
    public enum PhotoType
    {
        PhotoPaper = 1,
        PrintedPhoto = 2
    }
}
