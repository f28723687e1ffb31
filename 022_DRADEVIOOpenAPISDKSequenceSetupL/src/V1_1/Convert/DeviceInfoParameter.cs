/*
 * Converts the 1.1 AppResExtGetDeviceInfo reply into the SDK DeviceInfo object. The constructor
 * builds a 13-row table that maps each top-level section of the reply, from DeviceInformation
 * through PrintFunctionInformation, to the DeviceInfo member of the same name. ToResSdkIF passes
 * that table to CopyValue along with a new output. Only the response direction exists here.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup1_1Library.IF;
using DRADEVIO.OpenAPISDK.MessageSetup1_1Library.IF.AppResExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_1.Convert
{
    internal class DeviceInfoParameter
    {
        private string[,] ResParameterTable;

        public DeviceInfoParameter()
        {
            // Adding a section needs a new row here and a matching change to the declared size,
            // because [13, 2] must equal the number of initializer rows or the code does not
            // compile.
            ResParameterTable = new string[13, 2]
            {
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
                {"AppResExtGetDeviceInfo.Capabirity",
                    "DeviceInfo.Capabirity"},
                {"AppResExtGetDeviceInfo.PrintFunctionInformation",
                    "DeviceInfo.PrintFunctionInformation"}
            };
        }

        /// <summary>
        /// AppResExtGetDeviceInfoクラス
        /// </summary>
        /// <param name="input">AppResExtGetDeviceInfo部品要求に変換する部品から送られてきたデータ</param>
        public DeviceInfo ToResSdkIF(AppResExtGetDeviceInfo input)
        {
            DeviceInfo output = new DeviceInfo();
            CopyValue copyValue = new CopyValue();

            // false is the flag passed on every response-direction conversion in these files; the
            // input is the received message and the output is the new SDK object.
            copyValue.CopyTo(false, ResParameterTable, input, output);

            return output;
        }
    }
}
