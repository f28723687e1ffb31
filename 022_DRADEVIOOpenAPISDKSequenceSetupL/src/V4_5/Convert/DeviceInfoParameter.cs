/*
 * Converts a 4.5 message-library GetDeviceInfo response into the SDK's DeviceInfo. ToResSdkIF
 * holds an 18-row table that pairs each AppResExtGetDeviceInfo member with the DeviceInfo member
 * of the same name. It creates an empty DeviceInfo and has CopyValue.CopyTo fill it from the input
 * in one call. The table is the only place that says which device-information members are carried.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_5.Convert
{
    /// <summary>
    /// GetDeviceInfo専用 Set/Get パラメーター変換用クラスです
    /// </summary>
    class DeviceInfoParameter
    {
        /// <summary>
        /// コンストラクター (外部から生成禁止)
        /// </summary>
        private DeviceInfoParameter()
        {
        }

        /// <summary>
        /// GetDeviceInfo IF のレスポンスメッセージを生成する
        /// </summary>
        /// <param name="input">AppResExtGetDeviceInfoオブジェクト</param>
        /// <returns>DeviceInfo オブジェクト (内部で生成)</returns>
        public static IF.DeviceInfoNS.DeviceInfo
            ToResSdkIF(MessageSetup4_5Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo input)
        {
            // Each row's left entry names the response member (the source) and the right entry the
            // DeviceInfo member (the target). To carry another device-information member, add a
            // row here as well as the member on each type.
            string[,] conditions =       { {"AppResExtGetDeviceInfo.DeviceInformation"          , "DeviceInfo.DeviceInformation"} 
                                         , {"AppResExtGetDeviceInfo.ScannerInformation"         , "DeviceInfo.ScannerInformation"}
                                         , {"AppResExtGetDeviceInfo.OpenAPIInformation"         , "DeviceInfo.OpenAPIInformation"} 
                                         , {"AppResExtGetDeviceInfo.AuthenticationInformation"  , "DeviceInfo.AuthenticationInformation"} 
                                         , {"AppResExtGetDeviceInfo.PanelInformation"           , "DeviceInfo.PanelInformation"} 
                                         , {"AppResExtGetDeviceInfo.NetworkInformation"         , "DeviceInfo.NetworkInformation"} 
                                         , {"AppResExtGetDeviceInfo.ScanFunctionInformation"    , "DeviceInfo.ScanFunctionInformation"} 
                                         , {"AppResExtGetDeviceInfo.UserContact"                , "DeviceInfo.UserContact"} 
                                         , {"AppResExtGetDeviceInfo.SupportFunction"            , "DeviceInfo.SupportFunction"} 
                                         , {"AppResExtGetDeviceInfo.HDD"                        , "DeviceInfo.HDD"} 
                                         , {"AppResExtGetDeviceInfo.AuthenticationDeviceList"   , "DeviceInfo.AuthenticationDeviceList"} 
                                         , { "AppResExtGetDeviceInfo.Capability" , "DeviceInfo.Capability" } 
                                         , { "AppResExtGetDeviceInfo.PrintFunctionInformation" , "DeviceInfo.PrintFunctionInformation" } 
                                         , { "AppResExtGetDeviceInfo.InputStringLimitation" , "DeviceInfo.InputStringLimitation" } 
                                         , { "AppResExtGetDeviceInfo.JobLogInformation" , "DeviceInfo.JobLogInformation" } 
                                         , { "AppResExtGetDeviceInfo.AccountMapOperationMethod" , "DeviceInfo.AccountMapOperationMethod" } 
                                         , { "AppResExtGetDeviceInfo.InputDeviceInformation" , "DeviceInfo.InputDeviceInformation" } 
                                         , { "AppResExtGetDeviceInfo.EquippedHardKey" , "DeviceInfo.EquippedHardKey" } 
                                         };

            // The result type is DeviceInfo rather than a type with a Res prefix, so callers
            // receive the device data object directly.
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceInfoNS.DeviceInfo ret = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceInfoNS.DeviceInfo();

            CopyValue copyValue = new CopyValue();
            // False matches the other response conversions. A new CopyValue per call means no
            // flags carry over between calls.
            copyValue.CopyTo(false, conditions, input, ret);

            return ret;
        }
    }
}
