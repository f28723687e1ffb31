/*
 * Converts the 3_7 GetDeviceSetting exchange. ToReqMessage sends only SettingType from the SDK
 * request into a new AppReqExtGetDeviceSetting. ToResSdkIF copies eleven members of the received
 * message, Result through FunctionLimitation, into a new ResGetDeviceSetting. Both methods are
 * static, build their tables on each call and pass the table to a fresh CopyValue, with true as
 * the boolean argument for the request and false for the response. The private constructor means
 * the class is used only through these methods.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_7.Convert
{
    /// <summary>
    /// ReqGetDeviceSettingMessageã¨SdkIFé–“ã®ãƒ‡ãƒ¼ã‚¿å¤‰æ›ãƒ»å–ã‚Šå‡ºã—ã‚’è¡Œã†ã‚¯ãƒ©ã‚¹ã€‚
    /// </summary>
    internal class GetDeviceSettingParameter
    {
        /// <summary>
        /// GetDeviceSettingParameter
        /// </summary>
        private GetDeviceSettingParameter()
        {
        }

        /// <summary>
        /// AppIFæ§‹é€ ä½“ã€Requestã®æ§‹é€ ã¸ã®å¤‰æ›ã€‚
        /// </summary>
        /// <param name="input">ã‚¢ãƒ—ãƒªã‹ã‚‰SDKã¸æ¸¡ã•ã‚Œã‚‹å¼•æ•°</param>
        /// <returns>Requestæ§‹é€ ä½“</returns>
        public static DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.AppReqExtGetDeviceSettingNS.AppReqExtGetDeviceSetting ToReqMessage(
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetDeviceSettingNS.ReqGetDeviceSetting input)
        {
            // The request carries just SettingType. The response table below maps SettingType
            // again, next to the setting groups.
            string[,] parameterTable = 
                {
                    {
                        "AppReqExtGetDeviceSetting.SettingType",
                        "ReqGetDeviceSetting.SettingType"
                    }
                };

            DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.AppReqExtGetDeviceSettingNS.AppReqExtGetDeviceSetting outDat =
                new DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.AppReqExtGetDeviceSettingNS.AppReqExtGetDeviceSetting();
            CopyValue cls = new CopyValue();
            // The outgoing message is new on every call, so nothing from an earlier request
            // remains in it.
            cls.CopyTo(true, parameterTable, input, outDat);
            return outDat;
        }

        /// <summary>
        /// Responseã®æ§‹é€ ã€AppIFæ§‹é€ ä½“ã¸ã®å¤‰æ›ã€‚
        /// </summary>
        /// <param name="input">contentsã‹ã‚‰å—ã‘å–ã£ãŸã‚¹ãƒˆãƒªãƒ¼ãƒ ãƒ‡ãƒ¼ã‚¿</param>
        /// <returns>ã‚¢ãƒ—ãƒªã¸ã®å¼•æ•°ã«ãªã‚‹æ§‹é€ ä½“</returns>
        public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetDeviceSettingNS.ResGetDeviceSetting ToResSdkIF(
            DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.AppResExtGetDeviceSettingNS.AppResExtGetDeviceSetting input)
        {
            // The eleven rows are Result, SettingType and nine setting groups, LogoutSetting
            // through FunctionLimitation. Each row names the received member first and the
            // ResGetDeviceSetting member second. A new group has to get its own row here to be
            // part of this table-driven copy.
            string[,] parameterTable =
            {
                {
                    "AppResExtGetDeviceSetting.Result",
                    "ResGetDeviceSetting.Result"
                },
                {
                    "AppResExtGetDeviceSetting.SettingType",
                    "ResGetDeviceSetting.SettingType"
                },
                {
                    "AppResExtGetDeviceSetting.LogoutSetting",
                    "ResGetDeviceSetting.LogoutSetting"
                },
                {
                    "AppResExtGetDeviceSetting.ScreenSaverSetting",
                    "ResGetDeviceSetting.ScreenSaverSetting"
                },
                {
                    "AppResExtGetDeviceSetting.DefaultPanelSetting",
                    "ResGetDeviceSetting.DefaultPanelSetting"
                },
                {
                    "AppResExtGetDeviceSetting.BrowserSetting",
                    "ResGetDeviceSetting.BrowserSetting"
                },
                {
                    "AppResExtGetDeviceSetting.JobLog",
                    "ResGetDeviceSetting.JobLog"
                },
                {
                    "AppResExtGetDeviceSetting.FaxSetting",
                    "ResGetDeviceSetting.FaxSetting"
                },
                {
                    "AppResExtGetDeviceSetting.PreviewSetting",
                    "ResGetDeviceSetting.PreviewSetting"
                },
                {
                    "AppResExtGetDeviceSetting.PrintWithoutAuthSetting",
                    "ResGetDeviceSetting.PrintWithoutAuthSetting"
                },
                {
                    "AppResExtGetDeviceSetting.FunctionLimitation",
                    "ResGetDeviceSetting.FunctionLimitation"
                }
            };

            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetDeviceSettingNS.ResGetDeviceSetting outData =
                new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetDeviceSettingNS.ResGetDeviceSetting();
            CopyValue cls = new CopyValue();
            // Here the table is a local array built on every call, not a constructor-filled field
            // as in the V1_x converters, so there is no instance state to set up first.
            cls.CopyTo(false, parameterTable, input, outData);

            return outData;
        }
    }
}
