/*
 * Builds the SDK DeviceInfo object from the device-information response message. A fifteen-row
 * table pairs each message-side member with the same-named DeviceInfo member, and CopyValue.CopyTo
 * fills a new DeviceInfo from it. In this response direction, the first column names the input's
 * type rather than the output's.
 */
using DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.AppResExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceInfoNS;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_5.Convert
{
    internal class DeviceInfoParameter
    {
        private DeviceInfoParameter() { }
        /// <summary>
        /// AppResExtGetDeviceInfoΪDeviceInfo
        /// </summary>
        public static DeviceInfo ToResSdkIF(AppResExtGetDeviceInfo input)
        {
            // Each row is a message-side name followed by an SDK-side name. A member added to both
            // types is not named to CopyTo until a row is added here.
            string[,] w_ParameterTable ={
                                           {"AppResExtGetDeviceInfo.DeviceInformation",
                                                 "DeviceInfo.DeviceInformation"},
                                           {"AppResExtGetDeviceInfo.ScannerInformation",
                                                 "DeviceInfo.ScannerInformation"},
                                           {"AppResExtGetDeviceInfo.OpenAPIInformation",
                                                 "DeviceInfo.OpenAPIInformation"},
                                           {"AppResExtGetDeviceInfo.AuthenticationInformation",
                                                 "DeviceInfo.AuthenticationInformation"},
                                           {"AppResExtGetDeviceInfo.PanelInformation",
                                                 "DeviceInfo.PanelInformation"},
                                           {"AppResExtGetDeviceInfo.NetworkInformation",
                                                 "DeviceInfo.NetworkInformation"},
                                           {"AppResExtGetDeviceInfo.ScanFunctionInformation",
                                                 "DeviceInfo.ScanFunctionInformation"},
                                           {"AppResExtGetDeviceInfo.UserContact",
                                                 "DeviceInfo.UserContact"},
                                           {"AppResExtGetDeviceInfo.SupportFunction",
                                                 "DeviceInfo.SupportFunction"},
                                           {"AppResExtGetDeviceInfo.HDD",
                                                 "DeviceInfo.HDD"},
                                           {"AppResExtGetDeviceInfo.AuthenticationDeviceList",
                                                 "DeviceInfo.AuthenticationDeviceList"},
                                           {"AppResExtGetDeviceInfo.Capability",
                                                 "DeviceInfo.Capability"},
                                           {"AppResExtGetDeviceInfo.PrintFunctionInformation",
                                                 "DeviceInfo.PrintFunctionInformation"},
                                           {"AppResExtGetDeviceInfo.InputStringLimitation",
                                                 "DeviceInfo.InputStringLimitation"},
                                           {"AppResExtGetDeviceInfo.JobLogInformation",
                                                 "DeviceInfo.JobLogInformation"}
                                       };

            // A new DeviceInfo is created on every call, so results from separate calls never
            // share an output object.
            DeviceInfo output = new DeviceInfo();

            // The flag false is the value passed wherever the input is the message-side object
            // named in the first column of the table.
            new CopyValue().CopyTo(false, w_ParameterTable, input, output);

            return output;
        }
    }
}
