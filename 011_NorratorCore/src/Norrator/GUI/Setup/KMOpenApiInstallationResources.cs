/*
 * Returns fixed texts for the OpenAPI install steps, each as a read-only static property with a
 * literal value. Some are full messages and some are string.Format patterns whose numbered
 * placeholders must be matched by the arguments their callers give.
 */
namespace Norrator.GUI.Setup
{
    /// <summary>
    /// The texts of the OpenAPI installation: plain placeholders written from each entry's name and the
    /// arguments its callers pass. The result code is the device's success status ("1").
    /// </summary>
    public static class KMOpenApiInstallationResources
    {
        /// <summary>
        /// Held as text, so comparing it with a numeric result code needs that code turned into a
        /// string first.
        /// </summary>
        public static string Client_OpenAPI_ResultCode_OK { get { return "1"; } }
        /// <summary>
        /// string.Format throws FormatException when a pattern names a placeholder index with no
        /// matching argument. This pattern needs one argument and the next one needs two.
        /// </summary>
        public static string Client_OpenAPI_DeviceSettings_GetDeviceInfo_Log_LogStart { get { return "Reading the device information of {0}"; } }
        /// <summary>
        /// With the arguments A and B, string.Format gives "Device A: OpenAPI port B".
        /// </summary>
        public static string Client_OpenAPI_DeviceSettings_GetDeviceInfo_Log_DeviceData { get { return "Device {0}: OpenAPI port {1}"; } }
        public static string Client_OpenAPI_DeviceSettings_GetDeviceInfo_Log_Scan { get { return "Scan function version {0} on {1}"; } }
        public static string Client_OpenAPI_DeviceSettings_GetDeviceInfo_Log_Setup { get { return "Setup function version {0} on {1}"; } }
        public static string Client_OpenAPI_DeviceSettings_GetDeviceInfo_Log_CouldNotRetrieveDeviceInfo { get { return "Could not read the device information of {0}"; } }
        public static string Client_OpenAPI_DeviceSettings_GetDeviceInfo_Log_GetDeviceDescription_Exception { get { return "Reading the device description of {0} failed: {1}"; } }
        public static string Client_OpenAPI_DeviceSettings_GetDeviceInfo_InstallDetails_CouldNotRetrieveDeviceInfo { get { return "Could not read the device information"; } }
        /// <summary>
        /// Ends in a colon and a space and has no placeholder, so the detail is meant to be
        /// appended by concatenation, not by formatting.
        /// </summary>
        public static string Client_OpenAPI_DeviceSettings_GetDeviceInfo_InstallDetails_GetDeviceDescription_Exception { get { return "Reading the device description failed: "; } }
        public static string Client_OpenAPI_DeviceSettings_GetDeviceInfo_InstallDetails_UnknownError { get { return "Unknown error"; } }
        public static string Client_OpenAPI_DeviceSettings_InstallDevice_Log_SetSetupVersion { get { return "Setup function version: {0}"; } }
        public static string Client_OpenAPI_DeviceSettings_InstallDevice_Log_SetScanVersion { get { return "Scan function version: {0}"; } }
        public static string Client_OpenAPI_DeviceSettings_InstallDevice_InstallResult_Success { get { return "Installed"; } }
        public static string Client_OpenAPI_DeviceSettings_InstallDevice_InstallResult_Exception { get { return "Error"; } }
        public static string Client_OpenAPI_DeviceSettings_InstallDevice_InstallDetails_SuccessFormat { get { return "Installed on {0}"; } }
        /// <summary>
        /// Joins two texts with one space. For example, "Error" and "Install failed" give "Error
        /// Install failed".
        /// </summary>
        public static string Client_OpenAPI_DeviceSettings_InstallDevice_InstallResultDetails_Format { get { return "{0} {1}"; } }
        public static string Client_OpenAPI_DeviceSettings_InstallDevice_InstallResultDetails_Result_InUse { get { return "The device is in use"; } }
        /// <summary>
        /// A plain message with no placeholder, so it can be used as the second argument of the
        /// pattern above as it stands.
        /// </summary>
        public static string Client_OpenAPI_DeviceSettings_InstallDevice_InstallResultDetails_Result_InstallFailedHTTPS { get { return "Install failed (the device refused; check HTTPS)"; } }
        public static string Client_OpenAPI_DeviceSettings_InstallDevice_InstallResultDetails_Result_InstallFailed { get { return "Install failed"; } }
        public static string Client_OpenAPI_DeviceSettings_Uninstall_InstallDetails_OpenApiApplicationDoesNotExist { get { return "The application is not on the device"; } }
        /// <summary>
        /// With the count 2, this gives "2 application(s) removed". The "(s)" stays, whatever the
        /// number.
        /// </summary>
        public static string Client_OpenAPI_DeviceSettings_Uninstall_InstallDetails_OpenApiApplicationInstallFormat { get { return "{0} application(s) removed"; } }
    }
}
