/*
 * Converts a device-information reply message from the 3.6 message library into the SDK-side
 * DeviceInfo object. ToResSdkIF builds a two-column table of member names and creates an empty
 * DeviceInfo. It then passes the flag false, the table, the message and the DeviceInfo to
 * CopyValue.CopyTo, and returns that DeviceInfo. Nothing is kept between calls, and the private
 * constructor leaves the static method as the only way in.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_6.Convert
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
        public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceInfoNS.DeviceInfo ToResSdkIF(DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo input)
        {
            // Each row pairs a member of the message type (first column, prefixed
            // AppResExtGetDeviceInfo) with the DeviceInfo member of the same name (second column).
            // For example, the HDD row links AppResExtGetDeviceInfo.HDD to DeviceInfo.HDD. There
            // are fifteen rows here. The 4.6 conversion into the same DeviceInfo type also names
            // AccountMapOperationMethod, InputDeviceInformation and EquippedHardKey, which this
            // table does not.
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
                  "DeviceInfo.JobLogInformation" }
            };
            // A new DeviceInfo is made on every call, so two callers never receive the same result
            // object.
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceInfoNS.DeviceInfo output
                = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceInfoNS.DeviceInfo();
            // The flag is false here, as in every reply-direction call in these converters, where
            // the input is the message type named in the table's first column. Request-direction
            // calls pass true but still list the message-side name first.
            new CopyValue().CopyTo(false, parameterTable, input, output);
            return output;
        }
    }
    ///----- hand code end -----///
}
