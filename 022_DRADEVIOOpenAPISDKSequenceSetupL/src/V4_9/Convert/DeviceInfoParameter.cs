/*
 * Converts the 4.9 device information response message into the SDK DeviceInfo object. It copies
 * each top-level information block with CopyValue.CopyTo. The copy is driven by a table that pairs
 * every message property path with the same-named DeviceInfo path.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceInfoNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.AppResExtGetDeviceInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.Convert
{
    class DeviceInfoParameter
    {
        private DeviceInfoParameter()
        {
        }

        /// <summary>
        /// The table declares nineteen rows, one per copied block. Adding a block means adding a
        /// row and raising the declared first dimension, because C# rejects an initializer whose
        /// row count differs from the declared size. Blocks with no row here are left at their
        /// default in the output.
        /// </summary>
        public static DeviceInfo ToResSdkIF(AppResExtGetDeviceInfo input)
        {
            // 対応パラメータ
            string[,] t_para = new string[19, 2]{
                { "AppResExtGetDeviceInfo.DeviceInformation", "DeviceInfo.DeviceInformation"}
                ,{ "AppResExtGetDeviceInfo.ScannerInformation", "DeviceInfo.ScannerInformation"}
                ,{ "AppResExtGetDeviceInfo.OpenAPIInformation", "DeviceInfo.OpenAPIInformation"}
                ,{ "AppResExtGetDeviceInfo.AuthenticationInformation", "DeviceInfo.AuthenticationInformation"}
                ,{ "AppResExtGetDeviceInfo.PanelInformation", "DeviceInfo.PanelInformation"}
                ,{ "AppResExtGetDeviceInfo.NetworkInformation", "DeviceInfo.NetworkInformation"}
                ,{ "AppResExtGetDeviceInfo.ScanFunctionInformation", "DeviceInfo.ScanFunctionInformation"}
                ,{ "AppResExtGetDeviceInfo.UserContact", "DeviceInfo.UserContact"}
                ,{ "AppResExtGetDeviceInfo.SupportFunction", "DeviceInfo.SupportFunction"}
                ,{ "AppResExtGetDeviceInfo.HDD", "DeviceInfo.HDD"}
                ,{ "AppResExtGetDeviceInfo.AuthenticationDeviceList", "DeviceInfo.AuthenticationDeviceList"}
                ,{ "AppResExtGetDeviceInfo.Capability", "DeviceInfo.Capability"}
                ,{ "AppResExtGetDeviceInfo.PrintFunctionInformation", "DeviceInfo.PrintFunctionInformation"}
                ,{ "AppResExtGetDeviceInfo.InputStringLimitation", "DeviceInfo.InputStringLimitation"}
                ,{ "AppResExtGetDeviceInfo.JobLogInformation", "DeviceInfo.JobLogInformation"}
                ,{ "AppResExtGetDeviceInfo.AccountMapOperationMethod", "DeviceInfo.AccountMapOperationMethod"}
                ,{ "AppResExtGetDeviceInfo.InputDeviceInformation", "DeviceInfo.InputDeviceInformation"}
                ,{ "AppResExtGetDeviceInfo.EquippedHardKey", "DeviceInfo.EquippedHardKey" }
                ,{ "AppResExtGetDeviceInfo.RemainingContentArea", "DeviceInfo.RemainingContentArea"}
            };

            // 戻りパラメータ生成
            DeviceInfo output = new DeviceInfo();
            CopyValue cls_cpy = new CopyValue();
            // False is passed, matching the other response conversions. The returned DeviceInfo is
            // always newly created, so each call yields an independent object.
            cls_cpy.CopyTo(false, t_para, input, output);
            return output;
        }
    }
}
