/*
 * Fills an SDK DeviceInfo object from the device-info message response. Its private constructor
 * blocks outside instantiation, so ToResSdkIF is used statically and does all the work. That
 * method builds a fifteen-row table that pairs each message property with the DeviceInfo property
 * of the same name. It then creates an empty DeviceInfo and has a new CopyValue copy across with
 * the response flag false.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceInfoNS ;
using DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppResExtGetDeviceInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_1.Convert
{
    class DeviceInfoParameter
    {
        /// <summary>
        /// prevent default constructor generation
        /// </summary>
        private DeviceInfoParameter()
        { }

        /// <summary>
        /// convert 
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static DeviceInfo ToResSdkIF(AppResExtGetDeviceInfo input)
        {
            // A message property without a row here is not named to CopyTo. A new device-info
            // field therefore needs a row before it reaches DeviceInfo.
            string[,] ParameterTable = new string[,]
            {
                {"AppResExtGetDeviceInfo.DeviceInformation","DeviceInfo.DeviceInformation"},
                {"AppResExtGetDeviceInfo.ScannerInformation","DeviceInfo.ScannerInformation"},
                {"AppResExtGetDeviceInfo.OpenAPIInformation","DeviceInfo.OpenAPIInformation"},
                {"AppResExtGetDeviceInfo.AuthenticationInformation","DeviceInfo.AuthenticationInformation"},
                {"AppResExtGetDeviceInfo.PanelInformation","DeviceInfo.PanelInformation"},
                {"AppResExtGetDeviceInfo.NetworkInformation","DeviceInfo.NetworkInformation"},
                {"AppResExtGetDeviceInfo.ScanFunctionInformation","DeviceInfo.ScanFunctionInformation"},
                {"AppResExtGetDeviceInfo.UserContact","DeviceInfo.UserContact"},
                {"AppResExtGetDeviceInfo.SupportFunction","DeviceInfo.SupportFunction"},
                {"AppResExtGetDeviceInfo.HDD","DeviceInfo.HDD"},
                {"AppResExtGetDeviceInfo.AuthenticationDeviceList","DeviceInfo.AuthenticationDeviceList"},
                {"AppResExtGetDeviceInfo.Capability","DeviceInfo.Capability"},
                {"AppResExtGetDeviceInfo.PrintFunctionInformation","DeviceInfo.PrintFunctionInformation"},
                {"AppResExtGetDeviceInfo.InputStringLimitation","DeviceInfo.InputStringLimitation"},
                {"AppResExtGetDeviceInfo.JobLogInformation","DeviceInfo.JobLogInformation"}

            };

            // This class has no request conversion, so DeviceInfo is only ever produced from a
            // response.
            DeviceInfo output = new DeviceInfo();
            // False is the flag passed by every response-to-SDK conversion in these converters.
            new CopyValue().CopyTo(false, ParameterTable, input, output);
            return output;
        }
        
    }
}
