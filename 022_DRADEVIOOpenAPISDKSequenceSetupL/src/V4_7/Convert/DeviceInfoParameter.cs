/*
 * Converts the OpenAPI GetDeviceInformation response message into the SDK's DeviceInfo object. The
 * static ToResSdkIF builds a table that pairs each member path in the message with the DeviceInfo
 * path of the same name. It then creates an empty DeviceInfo and passes the table, the source and
 * the target to CopyValue.CopyTo, which does the copying. No state is kept between calls, so each
 * call builds a new table and a new result.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_7.Convert;
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_7.Convert
{
    /// <summary>
    /// Only the static conversion is meant to be used, and the private constructor stops code
    /// outside the class from creating instances.
    /// </summary>
    internal class DeviceInfoParameter
    {
        #region constructor

        /// <summary>
        /// constructor
        /// </summary>
        private DeviceInfoParameter()
        {
        }
        #endregion

        #region Method
        /// <summary>
        /// conversion from response message of GetDeviceInformation to SDK IF
        /// </summary>
        /// <param name="input">response message of OpenAPI</param>
        /// <returns>DeviceInfo</returns>
        public static IF.DeviceInfoNS.DeviceInfo ToResSdkIF(MessageSetup4_7Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo input)
        {
            // Each of the 18 rows names a member as "Type.Member", with the response-message side
            // on the left and the DeviceInfo side on the right. A member missing from this table
            // is not passed to CopyTo, so a new DeviceInfo member needs its own row, and its names
            // must match both types exactly.
            string[,] copyInformation = new string[,]
            {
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
            };

            IF.DeviceInfoNS.DeviceInfo output = new IF.DeviceInfoNS.DeviceInfo();

            // The flag is false here, while SetDeviceSettingParameter passes true with the same
            // message-first column order. In this method the left-column message type is the
            // input.
            new CopyValue().CopyTo(false, copyInformation, input, output);

            return output;
        }
        #endregion
    }
}
