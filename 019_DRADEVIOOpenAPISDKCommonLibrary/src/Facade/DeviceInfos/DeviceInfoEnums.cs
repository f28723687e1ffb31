namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>
    /// LanguageInputLimitationType
    /// </summary>
    public enum LanguageInputLimitationType
    {
        /// <summary>NotLimit</summary>
        NotLimit = 1,
        /// <summary>NotJapanese</summary>
        NotJapanese = 2,
        /// <summary>Undefined</summary>
        Undefined = -1
    }

    /// <summary>
    /// UserAuthenticationType
    /// </summary>
    public enum UserAuthenticationType
    {
        /// <summary>Off</summary>
        Off = 1,
        /// <summary>ExternalServer</summary>
        ExternalServer = 2,
        /// <summary>Mfp</summary>
        Mfp = 3,
        /// <summary>RelayServer</summary>
        RelayServer = 4,
        /// <summary>MFPandExternalserver</summary>
        MFPandExternalserver = 5,
        /// <summary>MfpandRelayServer</summary>
        MfpandRelayServer = 6,
        /// <summary>Undefined</summary>
        Undefined = -1
    }


    /// <summary>
    /// PrintFileFormatType
    /// </summary>
    public enum PrintFileFormatType
    {
        /// <summary>Pcl5ce</summary>
        Pcl5ce = 1,
        /// <summary>Pclxl</summary>
        Pclxl = 2,
        /// <summary>PostScript</summary>
        PostScript = 3,
        /// <summary>Gdi</summary>
        Gdi = 4,
        /// <summary>Pdf</summary>
        Pdf = 5,
        /// <summary>Tiff</summary>
        Tiff = 6,
        /// <summary>Ppml</summary>
        Ppml = 7,
        /// <summary>Ipds</summary>
        Ipds = 8,
        /// <summary>Lpr</summary>
        Lpr = 9,
        /// <summary>Escp</summary>
        Escp = 10,
        /// <summary>Installed</summary>
        Installed = 11,
        /// <summary>Kcpdl</summary>
        Kcpdl=12,
        /// <summary>Jpeg</summary>
        Jpeg=13,
        /// <summary>Xps</summary>
        Xps=14,
        /// <summary>Undefined</summary>
        Undefined = -1
    }
    
    /// <summary>
    /// TrackAuthenticationType
    /// </summary>
    public enum TrackAuthenticationType
    {
        /// <summary>Off</summary>
        Off = 1,
        /// <summary>AcountNameAndPassword</summary>
        AcountNameAndPassword = 2,
        /// <summary>PasswordOnly</summary>
        PasswordOnly = 3,
        /// <summary>Track Synchronous user authentication</summary>
        SyncUserAuthentication = 4,
        /// <summary>Undefined</summary>
        Undefined = -1
    }


    /// <summary>
    /// CreditLimitSupportType
    /// </summary>
    public enum CreditLimitSupportType
    {
        /// <summary>AllJobs</summary>
        AllJobs = 1,
        /// <summary>ExceptZeroBalanceJobs</summary>
        ExceptZeroBalanceJobs = 2,
    }

    /// <summary>
    /// Supported IPP operation.
    /// </summary>
    public enum IppSupportOperationType
    {
        /// <summary> Print-Job </summary>
        PrintJob = 1,
        /// <summary> Validate-Job </summary>
        ValidateJob = 2,
        /// <summary> Cancel-Job </summary>
        CancelJob = 3,
        /// <summary> Get-Job-Attributes </summary>
        GetJobAttributes = 4,
        /// <summary> Get-Jobs </summary>
        GetJobs = 5,
        /// <summary> Get-Printer-Attributes </summary>
        GetPrinterAttributes = 6,
        /// <summary>Undefined</summary>
        Undefined = -1
    }

    /// <summary>
    /// Authentication type for IPP document submission.
    /// </summary>
    public enum IppAuthenticationType
    {
        /// <summary> RequestedUserName </summary>
        RequestUserName = 1,
        /// <summary> Basic </summary>
        Basic = 2,
        /// <summary> Digest </summary>
        Digest = 3,
        /// <summary>Undefined</summary>
        Undefined = -1
    }
}
