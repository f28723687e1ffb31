/*
 * Converts the V4.10 get-device-info response into the sequence-side DeviceInfo object. It moves
 * twenty top-level information sections across with one table-driven CopyValue.CopyTo call. The
 * class holds no state and is used only through its static method, and each call builds a new
 * DeviceInfo.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;


#region For Sequence
using ResSdkIFType = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceInfoNS;
#endregion // For Sequence

#region For Message
using ResMessageType = DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppResExtGetDeviceInfoNS;
#endregion // For Message


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_10.Convert
{
    /// <summary>
    /// Sequence-side data received in parameter1, Convert to Message-side data, and output.
    /// </summary>
    class DeviceInfoParameter
    {
        /// <summary>
        /// The private constructor stops instances, so ToResSdkIF is the only way in.
        /// </summary>
        private DeviceInfoParameter() 
        {
        }


        /// <summary>
        /// Parameter convertor
        /// </summary>
        /// <returns>Conversion value</returns>
        public static ResSdkIFType.DeviceInfo ToResSdkIF(ResMessageType.AppResExtGetDeviceInfo input)
        {

            // There is one row per section, each pairing the same member name on both types. The
            // first column is the message response, which is the source here, and the second is
            // the DeviceInfo target. A section added to both types needs its own row here.
            string[,] ParameterTable = {
                {"AppResExtGetDeviceInfo.DeviceInformation", "DeviceInfo.DeviceInformation" },
                {"AppResExtGetDeviceInfo.ScannerInformation", "DeviceInfo.ScannerInformation" },
                {"AppResExtGetDeviceInfo.OpenAPIInformation", "DeviceInfo.OpenAPIInformation" },
                {"AppResExtGetDeviceInfo.AuthenticationInformation", "DeviceInfo.AuthenticationInformation" },
                {"AppResExtGetDeviceInfo.PanelInformation", "DeviceInfo.PanelInformation" },
                {"AppResExtGetDeviceInfo.NetworkInformation", "DeviceInfo.NetworkInformation" },
                {"AppResExtGetDeviceInfo.ScanFunctionInformation", "DeviceInfo.ScanFunctionInformation" },
                {"AppResExtGetDeviceInfo.UserContact", "DeviceInfo.UserContact" },
                {"AppResExtGetDeviceInfo.SupportFunction", "DeviceInfo.SupportFunction" },
                {"AppResExtGetDeviceInfo.HDD", "DeviceInfo.HDD" },
                {"AppResExtGetDeviceInfo.AuthenticationDeviceList", "DeviceInfo.AuthenticationDeviceList" },
                {"AppResExtGetDeviceInfo.Capability", "DeviceInfo.Capability" },
                {"AppResExtGetDeviceInfo.PrintFunctionInformation", "DeviceInfo.PrintFunctionInformation" },
                {"AppResExtGetDeviceInfo.InputStringLimitation", "DeviceInfo.InputStringLimitation" },
                {"AppResExtGetDeviceInfo.JobLogInformation", "DeviceInfo.JobLogInformation" },
                {"AppResExtGetDeviceInfo.AccountMapOperationMethod", "DeviceInfo.AccountMapOperationMethod" },
                {"AppResExtGetDeviceInfo.InputDeviceInformation", "DeviceInfo.InputDeviceInformation" },
                {"AppResExtGetDeviceInfo.EquippedHardKey", "DeviceInfo.EquippedHardKey" },
                {"AppResExtGetDeviceInfo.RemainingContentArea", "DeviceInfo.RemainingContentArea" },
                {"AppResExtGetDeviceInfo.MFPConfigurationInformation", "DeviceInfo.MFPConfigurationInformation" },
            };

            // A new DeviceInfo is made for each call and passed with false to CopyTo, the flag the
            // response-direction converters use when the message object is the source.
            ResSdkIFType.DeviceInfo output = new ResSdkIFType.DeviceInfo();

            // Consolidate parameter values that should be processed between values
            new CopyValue().CopyTo(false, ParameterTable, input, output);

            // The result holds only what the table rows copied into it; no other member is set by
            // this method.
            return output;
        }
    }

}
