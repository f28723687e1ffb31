/*
 * Turns the version 4.2 get-device-info message response into the SDK DeviceInfo type. The class
 * has one static method and no request side. An eighteen-row table pairs each message member with
 * the DeviceInfo member of the same name, and a new CopyValue copies them into a fresh DeviceInfo.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK;

using SdkIF = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;
using ConvertSDK = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_2;
using MessageIF = DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF;
using MessageParams = DRADEVIO.OpenAPISDK.MessageSetup4_2Library;
using ConvertMessage = DRADEVIO.OpenAPISDK.MessageSetup4_2Library;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_2.Convert
{
    class DeviceInfoParameter
    {
        private DeviceInfoParameter() { }

        /// <summary>
        /// The output type is DeviceInfo rather than a Res-prefixed type, so the second column uses
        /// the DeviceInfo prefix.
        /// </summary>
        public static SdkIF.DeviceInfoNS.DeviceInfo ToResSdkIF(MessageParams.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo input)
        {

            // Every row maps a member to the member of the same name on the other side. The rows
            // cover device, scanner, panel, network, authentication, print, scan, hardware and
            // limitation data. A member added to both types needs a row here to be paired.
            string[,] ParameterTable = new string[,]{
            {"AppResExtGetDeviceInfo.DeviceInformation", "DeviceInfo.DeviceInformation"},
            {"AppResExtGetDeviceInfo.ScannerInformation", "DeviceInfo.ScannerInformation"},
            {"AppResExtGetDeviceInfo.OpenAPIInformation", "DeviceInfo.OpenAPIInformation"},
            {"AppResExtGetDeviceInfo.AuthenticationInformation", "DeviceInfo.AuthenticationInformation"},
            { "AppResExtGetDeviceInfo.PanelInformation", "DeviceInfo.PanelInformation"},
            { "AppResExtGetDeviceInfo.NetworkInformation", "DeviceInfo.NetworkInformation"},
            { "AppResExtGetDeviceInfo.ScanFunctionInformation", "DeviceInfo.ScanFunctionInformation"},
            { "AppResExtGetDeviceInfo.UserContact", "DeviceInfo.UserContact"},
            { "AppResExtGetDeviceInfo.SupportFunction", "DeviceInfo.SupportFunction"},
            { "AppResExtGetDeviceInfo.HDD", "DeviceInfo.HDD"},
            { "AppResExtGetDeviceInfo.AuthenticationDeviceList", "DeviceInfo.AuthenticationDeviceList"},
            { "AppResExtGetDeviceInfo.Capability", "DeviceInfo.Capability"},
            { "AppResExtGetDeviceInfo.PrintFunctionInformation", "DeviceInfo.PrintFunctionInformation"},
            { "AppResExtGetDeviceInfo.InputStringLimitation", "DeviceInfo.InputStringLimitation"},
            { "AppResExtGetDeviceInfo.JobLogInformation", "DeviceInfo.JobLogInformation"},
            { "AppResExtGetDeviceInfo.AccountMapOperationMethod", "DeviceInfo.AccountMapOperationMethod"},
            { "AppResExtGetDeviceInfo.InputDeviceInformation", "DeviceInfo.InputDeviceInformation"},
            { "AppResExtGetDeviceInfo.EquippedHardKey", "DeviceInfo.EquippedHardKey"}

        };

            // A fresh DeviceInfo is created on each call, so results from separate calls do not
            // share an object.
            SdkIF.DeviceInfoNS.DeviceInfo output
                = new SdkIF.DeviceInfoNS.DeviceInfo();
            
            CopyValue copyValue = new CopyValue();
            // The flag is false because the message object is the input here.
            copyValue.CopyTo(false,ParameterTable,input,output);

            return output;
        }
    }
}
