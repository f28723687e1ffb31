/*
 * Turns a MessageSetup1_2 AppResExtGetDeviceInfo response into the SDK DeviceInfo. ToResSdkIF
 * starts from a new DeviceInfo and lets CopyValue.CopyTo fill it from the thirteen rows of
 * ResParameterTable. It passes false, the flag that every response-direction conversion in these
 * files uses.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_2.Convert
{
    using System;

    internal class DeviceInfoParameter
    {
        /// <summary>
        /// The left column is the message-side path, which here is the source. The right column is
        /// the SDK-side path, which is the target. Each instance holds its own copy of this array.
        /// </summary>
        private string[,] ResParameterTable = 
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
            { "AppResExtGetDeviceInfo.Capabirity", "DeviceInfo.Capabirity" },
            { "AppResExtGetDeviceInfo.PrintFunctionInformation", "DeviceInfo.PrintFunctionInformation" }
        };

        public DeviceInfoParameter()
        {
        }

        public SequenceSetupLibrary.IF.DeviceInfoNS.DeviceInfo ToResSdkIF(MessageSetup1_2Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo input)
        {
            SequenceSetupLibrary.IF.DeviceInfoNS.DeviceInfo output = new SequenceSetupLibrary.IF.DeviceInfoNS.DeviceInfo();

            // A DeviceInfo section without a row in the table is not handed to CopyTo and keeps
            // the value it got when the object was constructed.
            new CopyValue().CopyTo(false, this.ResParameterTable, input, output);

            return output;
        }
    }
}
