/*
 * Maps a MessageSetup4_8Library device-information response onto the SDK's DeviceInfo through a
 * table of member-name pairs passed to CopyValue. Only the response direction exists here; there
 * is no request converter.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.AppResExtGetDeviceInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_8.Convert
{
    /// <summary>
    /// Static helper only; the private constructor keeps it from being created.
    /// </summary>
    class DeviceInfoParameter
    {
        private DeviceInfoParameter()
        {
        }

        /// <summary>
        /// Twenty rows, each pairing a response member with the DeviceInfo member of the same name.
        /// A member without a row is never named to CopyTo, so a new field needs its own row here.
        /// </summary>
        public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceInfoNS.DeviceInfo ToResSdkIF(AppResExtGetDeviceInfo input)
        {
            string[,] setPairs = {
                {"AppResExtGetDeviceInfo.DeviceInformation", "DeviceInfo.DeviceInformation"},
                {"AppResExtGetDeviceInfo.ScannerInformation", "DeviceInfo.ScannerInformation"},
                {"AppResExtGetDeviceInfo.OpenAPIInformation", "DeviceInfo.OpenAPIInformation"},
                {"AppResExtGetDeviceInfo.AuthenticationInformation", "DeviceInfo.AuthenticationInformation"},
                {"AppResExtGetDeviceInfo.PanelInformation", "DeviceInfo.PanelInformation"},
                {"AppResExtGetDeviceInfo.NetworkInformation", "DeviceInfo.NetworkInformation"},
                {"AppResExtGetDeviceInfo.ScanFunctionInformation", "DeviceInfo.ScanFunctionInformation"},
                {"AppResExtGetDeviceInfo.UserContact", "DeviceInfo.UserContact"},
                {"AppResExtGetDeviceInfo.SupportFunction", "DeviceInfo.SupportFunction"},
                {"AppResExtGetDeviceInfo.HDD", "DeviceInfo.HDD"},
                {"AppResExtGetDeviceInfo.AuthenticationDeviceList", "DeviceInfo.AuthenticationDeviceList"},
                {"AppResExtGetDeviceInfo.Capability", "DeviceInfo.Capability"},
                {"AppResExtGetDeviceInfo.PrintFunctionInformation", "DeviceInfo.PrintFunctionInformation"},
                {"AppResExtGetDeviceInfo.InputStringLimitation", "DeviceInfo.InputStringLimitation"},
                {"AppResExtGetDeviceInfo.JobLogInformation", "DeviceInfo.JobLogInformation"},
                {"AppResExtGetDeviceInfo.AccountMapOperationMethod", "DeviceInfo.AccountMapOperationMethod"},
                {"AppResExtGetDeviceInfo.InputDeviceInformation", "DeviceInfo.InputDeviceInformation"},
                {"AppResExtGetDeviceInfo.EquippedHardKey", "DeviceInfo.EquippedHardKey"},
                {"AppResExtGetDeviceInfo.RemainingContentArea", "DeviceInfo.RemainingContentArea"},
                {"AppResExtGetDeviceInfo.INFOPaletteCloudFunctionInformation", "DeviceInfo.INFOPaletteCloudFunctionInformation"}
            };

            IF.DeviceInfoNS.DeviceInfo output = new IF.DeviceInfoNS.DeviceInfo();
            CopyValue cv = new CopyValue();
            // Passes false, as the other response converters shown do, while the request
            // converters pass true.
            cv.CopyTo(false, setPairs, input, output);
            return output;
        }
    }
}
