/*
 * Turns the 4_0 GetDeviceInfo response into the SDK DeviceInfo structure. The static ToResSdkIF
 * builds an eighteen-row name table on each call and creates an empty DeviceInfo. It then lets a
 * new CopyValue fill that object from the received message, passing false as the first argument.
 * The private constructor prevents instances, and the class works in the response direction only.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert
{
    /// <summary>
    /// ResGetDeviceInfoãƒ¡ãƒƒã‚»ãƒ¼ã‚¸ã¨SdkIFé–“ã®ãƒ‡ãƒ¼ã‚¿å¤‰æ›ãƒ»å–ã‚Šå‡ºã—ã‚’è¡Œã†ã‚¯ãƒ©ã‚¹ã€‚
    /// </summary>
    internal class DeviceInfoParameter
    {
        /// <summary>
        /// DeviceInfoParameter
        /// </summary>
        private DeviceInfoParameter()
        {
        }


        /// <summary>
        /// Responseã®æ§‹é€ ã€SDKIFæ§‹é€ ä½“ã¸ã®å¤‰æ›
        /// </summary>
        /// <param name="input">contentsã‹ã‚‰å—ã‘å–ã£ãŸã‚¹ãƒˆãƒªãƒ¼ãƒ ãƒ‡ãƒ¼ã‚¿</param>
        /// <returns>ã‚¢ãƒ—ãƒªã¸ã®å¼•æ•°ã«ãªã‚‹æ§‹é€ ä½“</returns>
        public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceInfoNS.DeviceInfo ToResSdkIF(
            DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo input)
        {
            // The eighteen rows pair each member of the received AppResExtGetDeviceInfo (first
            // column) with the DeviceInfo member of the same name (second column). The result type
            // is the same SDK DeviceInfo that the V1_3 DeviceInfoParameter fills. This table adds
            // five rows after PrintFunctionInformation, InputStringLimitation through
            // EquippedHardKey.
            string[,] parameterTable = 
                {
                    {
                        "AppResExtGetDeviceInfo.DeviceInformation",
                        "DeviceInfo.DeviceInformation"
                    },
                    {
                        "AppResExtGetDeviceInfo.ScannerInformation",
                        "DeviceInfo.ScannerInformation"
                    },
                    {
                        "AppResExtGetDeviceInfo.OpenAPIInformation",
                        "DeviceInfo.OpenAPIInformation"
                    },
                    {
                        "AppResExtGetDeviceInfo.AuthenticationInformation",
                        "DeviceInfo.AuthenticationInformation"
                    },
                    {
                        "AppResExtGetDeviceInfo.PanelInformation",
                        "DeviceInfo.PanelInformation"
                    },
                    {
                        "AppResExtGetDeviceInfo.NetworkInformation",
                        "DeviceInfo.NetworkInformation"
                    },
                    {
                        "AppResExtGetDeviceInfo.ScanFunctionInformation",
                        "DeviceInfo.ScanFunctionInformation"
                    },
                    {
                        "AppResExtGetDeviceInfo.UserContact",
                        "DeviceInfo.UserContact"
                    },
                    {
                        "AppResExtGetDeviceInfo.SupportFunction",
                        "DeviceInfo.SupportFunction"
                    },
                    {
                        "AppResExtGetDeviceInfo.HDD",
                        "DeviceInfo.HDD"
                    },
                    {
                        "AppResExtGetDeviceInfo.AuthenticationDeviceList",
                        "DeviceInfo.AuthenticationDeviceList"
                    },
                    {
                        "AppResExtGetDeviceInfo.Capability",
                        "DeviceInfo.Capability"
                    },
                    {
                        "AppResExtGetDeviceInfo.PrintFunctionInformation",
                        "DeviceInfo.PrintFunctionInformation"
                    },
                    {
                        "AppResExtGetDeviceInfo.InputStringLimitation",
                        "DeviceInfo.InputStringLimitation"
                    },
                    {
                        "AppResExtGetDeviceInfo.JobLogInformation",
                        "DeviceInfo.JobLogInformation"
                    },
                    {
                        "AppResExtGetDeviceInfo.AccountMapOperationMethod",
                        "DeviceInfo.AccountMapOperationMethod"
                    },
                    {
                        "AppResExtGetDeviceInfo.InputDeviceInformation",
                        "DeviceInfo.InputDeviceInformation"
                    },
                    {
                        "AppResExtGetDeviceInfo.EquippedHardKey",
                        "DeviceInfo.EquippedHardKey"
                    }
                };

            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceInfoNS.DeviceInfo outData = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceInfoNS.DeviceInfo();
            CopyValue cls = new CopyValue();
            // A new table and a new CopyValue are made on every call, so nothing kept by this
            // class persists between conversions.
            cls.CopyTo(false, parameterTable, input, outData);

            return outData;
        }
    }
}
