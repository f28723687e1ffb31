/*
 * Converts the MessageSetup4_11Library device information response into the SDK's DeviceInfo. The
 * table names twenty members, each under the same member name on both sides. CopyValue.CopyTo
 * copies them, with the response flag false, into a freshly constructed DeviceInfo.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceInfoNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppResExtGetDeviceInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_11.Convert
{
    internal class DeviceInfoParameter
    {
        /// <summary>
        /// The private constructor means the class is used only through ToResSdkIF.
        /// </summary>
        private DeviceInfoParameter() { }

        public static DeviceInfo ToResSdkIF(AppResExtGetDeviceInfo input)
        {
            // Each row pairs a path under the AppResExtGetDeviceInfo prefix with the same member
            // under the DeviceInfo prefix. A member left out of this table stays at DeviceInfo's
            // default after the call.
            string[,] param = {{"AppResExtGetDeviceInfo.DeviceInformation", 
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
                              "DeviceInfo.JobLogInformation"},
                                   {"AppResExtGetDeviceInfo.AccountMapOperationMethod", 
                              "DeviceInfo.AccountMapOperationMethod"},
                                   {"AppResExtGetDeviceInfo.InputDeviceInformation", 
                              "DeviceInfo.InputDeviceInformation"},
                                   {"AppResExtGetDeviceInfo.EquippedHardKey", 
                              "DeviceInfo.EquippedHardKey"},
                                   {"AppResExtGetDeviceInfo.RemainingContentArea", 
                              "DeviceInfo.RemainingContentArea"},
                                   {"AppResExtGetDeviceInfo.MFPConfigurationInformation", 
                              "DeviceInfo.MFPConfigurationInformation"}};
            CopyValue copyValue = new CopyValue();
            // Created empty here, so only what CopyTo fills from the table is set on the returned
            // object.
            DeviceInfo res = new DeviceInfo();
            // Nothing here catches an exception from CopyTo, so any failure passes straight to the
            // caller.
            copyValue.CopyTo(false, param, input, res);
            return res;

        }
    }
}
