/*
 * Turns the 1_3 GetDeviceInfo response into the SDK DeviceInfo structure. The constructor builds a
 * thirteen-row name table once. ToResSdkIF creates an empty DeviceInfo and lets a new CopyValue
 * fill it from the received message using that table, passing false as the first argument like the
 * other response conversions here. Nothing in the class builds a request, so it works in the
 * response direction only.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_3.Convert
{
    /// <summary>
    /// ResGetDeviceInfoãƒ¡ãƒƒã‚»ãƒ¼ã‚¸ã¨SdkIFé–“ã®ãƒ‡ãƒ¼ã‚¿å¤‰æ›ãƒ»å–ã‚Šå‡ºã—ã‚’è¡Œã†ã‚¯ãƒ©ã‚¹ã€‚
    /// </summary>
    internal class DeviceInfoParameter
    {
        /// <summary>
        /// Responseãƒ‘ãƒ©ãƒ¡ãƒ¼ã‚¿å¤‰æ›ãƒ†ãƒ¼ãƒ–ãƒ«
        /// </summary>
        private string[,] ResParameterTable;
        /// <summary>
        /// DeviceInfoParameter
        /// </summary>
        public DeviceInfoParameter()
        {
            // Each of the thirteen rows pairs a member of the received AppResExtGetDeviceInfo
            // (first column) with the DeviceInfo member of the same name (second column). C#
            // requires the declared size 13 to match the number of rows in the initializer, so
            // adding a mapped member means raising the size too or the code will not compile.
            ResParameterTable = new string[13, 2]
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
                        "AppResExtGetDeviceInfo.Capabirity",
                        "DeviceInfo.Capabirity"
                    },
                    {
                        "AppResExtGetDeviceInfo.PrintFunctionInformation",
                        "DeviceInfo.PrintFunctionInformation"
                    }
                };
        }

        /// <summary>
        /// Responseã®æ§‹é€ ã€SDKIFæ§‹é€ ä½“ã¸ã®å¤‰æ›
        /// </summary>
        /// <param name="input">contentsã‹ã‚‰å—ã‘å–ã£ãŸã‚¹ãƒˆãƒªãƒ¼ãƒ ãƒ‡ãƒ¼ã‚¿</param>
        /// <returns>ã‚¢ãƒ—ãƒªã¸ã®å¼•æ•°ã«ãªã‚‹æ§‹é€ ä½“</returns>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceInfoNS.DeviceInfo ToResSdkIF(
            DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo input)
        {
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceInfoNS.DeviceInfo outData = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceInfoNS.DeviceInfo();
            // A fresh CopyValue is made on every call. The table field is the only state this
            // instance shares between conversions.
            CopyValue cls = new CopyValue();
            cls.CopyTo(false, ResParameterTable, input, outData);
            return outData;
        }
    }
}
