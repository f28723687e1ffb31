/*
 * Converts a 3.8 message-library device-info response into the SDK DeviceInfo object. It copies
 * seventeen information groups by name through CopyValue.CopyTo. The groups cover the device,
 * scanner, authentication, panel, network, hardware and limit information. The table has no Result
 * row, so the output is the device information alone, not a full response. To carry another group,
 * add a row naming it on both sides.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_8.Convert
{
    /// <summary>
    /// GetDeviceInfoメソッドのパラメータを管理するクラス
    /// </summary>
    class DeviceInfoParameter
    {
        /// <summary>
        /// スタティックメンバメソッドを使用するためのプライベートコンストラクタ。
        /// </summary>
        private DeviceInfoParameter()
        {
        }

        /// <summary>
        /// AppResExtGetDeviceInfo.DeviceInfoのパラメータを、DeviceInfoへ変換します。
        /// </summary>
        /// <param name="input">変換元のAppResExtGetDeviceInfo.DeviceInfoのインスタンス</param>
        /// <returns>変換した値を格納したDeviceInfoのインスタンス</returns>
        public static IF.DeviceInfoNS.DeviceInfo ToResSdkIF(MessageSetup3_8Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo input)
        {
            //パラメーター変換テーブル
            string[,] paramTable = {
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
                                   { "AppResExtGetDeviceInfo.AuthenticationDeviceList", "DeviceInfo.AuthenticationDeviceList"},
                                   { "AppResExtGetDeviceInfo.Capability", "DeviceInfo.Capability" },
                                   { "AppResExtGetDeviceInfo.PrintFunctionInformation", "DeviceInfo.PrintFunctionInformation" },
                                   { "AppResExtGetDeviceInfo.InputStringLimitation", "DeviceInfo.InputStringLimitation" },
                                   { "AppResExtGetDeviceInfo.JobLogInformation", "DeviceInfo.JobLogInformation" },
                                   { "AppResExtGetDeviceInfo.AccountMapOperationMethod", "DeviceInfo.AccountMapOperationMethod" },
                                   { "AppResExtGetDeviceInfo.InputDeviceInformation", "DeviceInfo.InputDeviceInformation" },
                               };

            // A fresh DeviceInfo is created for each call; groups named in no row are not set by
            // this method.
            IF.DeviceInfoNS.DeviceInfo ret = new IF.DeviceInfoNS.DeviceInfo();
            // false selects the response direction, reading from the message-library object and
            // writing to the SDK object.
            new CopyValue().CopyTo(false, paramTable, input, ret);

            return ret;
        }
    }
}
