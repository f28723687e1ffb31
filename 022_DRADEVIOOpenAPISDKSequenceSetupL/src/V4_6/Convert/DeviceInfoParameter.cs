/*
 * Converts the 4.6 device-information reply message into the SDK DeviceInfo object, the same SDK
 * type the 3.6 conversion produces. ToResSdkIF builds a table of eighteen name pairs and creates a
 * new DeviceInfo. It calls CopyValue.CopyTo with the flag false, so the message is the input, and
 * returns the DeviceInfo. There is no request conversion here, and no state is kept between calls.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_6.Convert
{
    ///----- hand code start -----///

    /// <summary>
    /// 機器情報取得機能
    /// </summary>
    internal class DeviceInfoParameter
    {
        /// <summary>
        /// なしテンプレートで生成しましたが、変更は加えないでください。
        /// </summary>
        private DeviceInfoParameter()
        {
        }

        /// <summary>
        /// 本API用のパラメータに専用IF電文を格納するメソッド
        /// </summary>
        /// <param name="input">専用IF電文</param>
        /// <returns>本API用のパラメータ</returns>
        public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceInfoNS.DeviceInfo ToResSdkIF(DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo input)
        {
            // The first fifteen rows match the 3.6 table. AccountMapOperationMethod,
            // InputDeviceInformation and EquippedHardKey are named only here, so of the two
            // conversions only this one names them for DeviceInfo. Each row still pairs the same
            // member name on both sides, for example AppResExtGetDeviceInfo.EquippedHardKey with
            // DeviceInfo.EquippedHardKey.
            string[,] parameterTable = new string[,]{
                { "AppResExtGetDeviceInfo.DeviceInformation",
                  "DeviceInfo.DeviceInformation" },
                { "AppResExtGetDeviceInfo.ScannerInformation",
                  "DeviceInfo.ScannerInformation" },
                { "AppResExtGetDeviceInfo.OpenAPIInformation",
                  "DeviceInfo.OpenAPIInformation" },
                { "AppResExtGetDeviceInfo.AuthenticationInformation",
                  "DeviceInfo.AuthenticationInformation" },
                { "AppResExtGetDeviceInfo.PanelInformation",
                  "DeviceInfo.PanelInformation" },
                { "AppResExtGetDeviceInfo.NetworkInformation",
                  "DeviceInfo.NetworkInformation" },
                { "AppResExtGetDeviceInfo.ScanFunctionInformation",
                  "DeviceInfo.ScanFunctionInformation" },
                { "AppResExtGetDeviceInfo.UserContact",
                  "DeviceInfo.UserContact" },
                { "AppResExtGetDeviceInfo.SupportFunction",
                  "DeviceInfo.SupportFunction" },
                { "AppResExtGetDeviceInfo.HDD",
                  "DeviceInfo.HDD" },
                { "AppResExtGetDeviceInfo.AuthenticationDeviceList",
                  "DeviceInfo.AuthenticationDeviceList" },
                { "AppResExtGetDeviceInfo.Capability",
                  "DeviceInfo.Capability" },
                { "AppResExtGetDeviceInfo.PrintFunctionInformation",
                  "DeviceInfo.PrintFunctionInformation" },
                { "AppResExtGetDeviceInfo.InputStringLimitation",
                  "DeviceInfo.InputStringLimitation" },
                { "AppResExtGetDeviceInfo.JobLogInformation",
                  "DeviceInfo.JobLogInformation" },
                { "AppResExtGetDeviceInfo.AccountMapOperationMethod",
                  "DeviceInfo.AccountMapOperationMethod" },
                { "AppResExtGetDeviceInfo.InputDeviceInformation",
                  "DeviceInfo.InputDeviceInformation" },
                  { "AppResExtGetDeviceInfo.EquippedHardKey",
                  "DeviceInfo.EquippedHardKey" }
            };
            // A new DeviceInfo is made on every call, so results from separate calls are separate
            // objects.
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceInfoNS.DeviceInfo output
                = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceInfoNS.DeviceInfo();
            // The flag is false, as in the other reply conversions: the input is the message type
            // in the table's first column.
            new CopyValue().CopyTo(false, parameterTable, input, output);
            return output;
        }
    }
    ///----- hand code end -----///
}
