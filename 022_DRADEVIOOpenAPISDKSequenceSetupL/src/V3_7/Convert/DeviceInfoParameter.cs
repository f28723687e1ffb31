/*
 * Converts a MessageSetup3_7 AppResExtGetDeviceInfo response into the SDK DeviceInfo. A static
 * ToResSdkIF builds a seventeen-row table on each call. It then lets CopyValue.CopyTo fill a new
 * DeviceInfo, passing the response-direction flag false.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_7.Convert
{
    using System;

    internal class DeviceInfoParameter
    {
        /// <summary>
        /// Private constructor, because ToResSdkIF is static.
        /// </summary>
        private DeviceInfoParameter()
        {
        }

        public static SequenceSetupLibrary.IF.DeviceInfoNS.DeviceInfo ToResSdkIF(MessageSetup3_7Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo input)
        {
            // Each row pairs a message-side path on the left, which is the source, with the SDK
            // DeviceInfo path on the right. The last four rows, InputStringLimitation through
            // InputDeviceInformation, come after PrintFunctionInformation in the list.
            string[,] ResParameterTable = 
            {
                { "AppResExtGetDeviceInfo.DeviceInformation", "DeviceInfo.DeviceInformation" },
                { "AppResExtGetDeviceInfo.ScannerInformation", "DeviceInfo.ScannerInformation" },
                { "AppResExtGetDeviceInfo.OpenAPIInformation", "DeviceInfo.OpenAPIInformation" },
                { "AppResExtGetDeviceInfo.AuthenticationInformation", "DeviceInfo.AuthenticationInformation" },
                { "AppResExtGetDeviceInfo.PanelInformation", "DeviceInfo.PanelInformation" },
                { "AppResExtGetDeviceInfo.NetworkInformation", "DeviceInfo.NetworkInformation" },
                { "AppResExtGetDeviceInfo.ScanFunctionInformation", "DeviceInfo.ScanFunctionInformation" },
                { "AppResExtGetDeviceInfo.UserContact", "DeviceInfo.UserContact" },
                { "AppResExtGetDeviceInfo.SupportFunction", "DeviceInfo.SupportFunction" },
                { "AppResExtGetDeviceInfo.HDD", "DeviceInfo.HDD" },
                { "AppResExtGetDeviceInfo.AuthenticationDeviceList", "DeviceInfo.AuthenticationDeviceList" },
                { "AppResExtGetDeviceInfo.Capability", "DeviceInfo.Capability" },
                { "AppResExtGetDeviceInfo.PrintFunctionInformation", "DeviceInfo.PrintFunctionInformation" },
                { "AppResExtGetDeviceInfo.InputStringLimitation", "DeviceInfo.InputStringLimitation" },
                { "AppResExtGetDeviceInfo.JobLogInformation", "DeviceInfo.JobLogInformation" },
                { "AppResExtGetDeviceInfo.AccountMapOperationMethod", "DeviceInfo.AccountMapOperationMethod" },
                { "AppResExtGetDeviceInfo.InputDeviceInformation", "DeviceInfo.InputDeviceInformation" },
            };

            SequenceSetupLibrary.IF.DeviceInfoNS.DeviceInfo output = new SequenceSetupLibrary.IF.DeviceInfoNS.DeviceInfo();

            // A DeviceInfo section without a row above is not handed to CopyTo and keeps the value
            // it got when the object was constructed.
            new CopyValue().CopyTo(false, ResParameterTable, input, output);

            return output;
        }
    }
}
