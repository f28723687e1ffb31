using DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.AppReqExtGetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.AppResExtGetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_5.Convert
{
    /// <summary>
    /// Conversion of a parameter input of OpenAPI to the parameter of the Web API
    /// </summary>
    internal class GetCustomApplicationSettingParameter
    {
        /// <summary>
        /// Constructor
        /// </summary>
        private GetCustomApplicationSettingParameter()
        {
        }

        /// <summary>
        /// Conversion of a parameter of OpenAPI request into XDM
        /// </summary>
        /// <param name="input">Request parameter of OpenAPI</param>
        /// <returns>Request parameter of XDM</returns>
        public static AppReqExtGetCustomApplicationSetting ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetCustomApplicationSettingNS.ReqGetCustomApplicationSetting input)
        {
            // The request carries only the kind of setting to fetch.
            string[,] info1 = { { "AppReqExtGetCustomApplicationSetting.Kind", "ReqGetCustomApplicationSetting.Kind" } };

            AppReqExtGetCustomApplicationSetting output = new AppReqExtGetCustomApplicationSetting();

            CopyValue cpValue = new CopyValue();
            // True marks the request direction; ToResSdkIF passes false for the reverse mapping.
            cpValue.CopyTo(true, info1, input, output);

            return output;
        }

        /// <summary>
        /// Conversion of parameter of XML Good Data response into Message
        /// </summary>
        /// <param name="input">Response parameter of Web API</param>
        /// <returns>Response parameter of SDK</returns>
        public static ResGetCustomApplicationSetting ToResSdkIF(AppResExtGetCustomApplicationSetting input)
        {
            // Here the device message is the source, yet each row still names the device path
            // first and the SDK path second; the false flag passed to CopyTo is what reverses the
            // direction.
            string[,] info1 =
                {
                    { "AppResExtGetCustomApplicationSetting.Result",                            "ResGetCustomApplicationSetting.Result"                            },
                    { "AppResExtGetCustomApplicationSetting.AppButton",                         "ResGetCustomApplicationSetting.AppButton"                         },
                    { "AppResExtGetCustomApplicationSetting.Kind",                              "ResGetCustomApplicationSetting.Kind"                              },
                    { "AppResExtGetCustomApplicationSetting.ApplicationGroupingSettingList",    "ResGetCustomApplicationSetting.ApplicationGroupingSettingList"    },
                };

            // The SDK response is always newly made, so the caller gets an object separate from
            // the web service message.
            ResGetCustomApplicationSetting output = new ResGetCustomApplicationSetting();

            CopyValue cpValue = new CopyValue();
            // False selects the response direction, copying from the device message into the SDK
            // object.
            cpValue.CopyTo(false, info1, input, output);

            return output;
        }
    }
}
