/*
 * Converts the custom application setting query both ways. ToReqMessage maps the SDK request to
 * the message request with the flag true. ToResSdkIF maps the response message to the SDK result
 * with the flag false. The first column of each table always holds the message-side name,
 * whichever direction the copy runs.
 */
using DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppReqExtGetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppResExtGetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_10.Convert
{
    internal class GetCustomApplicationSettingParameter
    {
        private GetCustomApplicationSettingParameter() { }

        /// <summary>
        /// ReqGetCustomApplicationSettingΪAppReqExtGetCustomApplicationSetting
        /// </summary>
        public static AppReqExtGetCustomApplicationSetting ToReqMessage(ReqGetCustomApplicationSetting input)
        {
            // Only the kind is named for the request.
            string[,] w_ParameterTable ={{"AppReqExtGetCustomApplicationSetting.Kind","ReqGetCustomApplicationSetting.Kind"}};

            AppReqExtGetCustomApplicationSetting output = new AppReqExtGetCustomApplicationSetting();

            new CopyValue().CopyTo(true, w_ParameterTable, input, output);

            return output;
        }

        /// <summary>
        /// AppResExtGetCustomApplicationSettingΪResGetCustomApplicationSetting
        /// </summary>
        public static ResGetCustomApplicationSetting ToResSdkIF(AppResExtGetCustomApplicationSetting input)
        {
            // Four response members are named: result, app button, kind and the application
            // grouping setting list.
            string[,] w_ParameterTable ={{"AppResExtGetCustomApplicationSetting.Result","ResGetCustomApplicationSetting.Result"},
                                        {"AppResExtGetCustomApplicationSetting.AppButton","ResGetCustomApplicationSetting.AppButton"},
                                        {"AppResExtGetCustomApplicationSetting.Kind", "ResGetCustomApplicationSetting.Kind"},
                                        {"AppResExtGetCustomApplicationSetting.ApplicationGroupingSettingList","ResGetCustomApplicationSetting.ApplicationGroupingSettingList"}};

            ResGetCustomApplicationSetting output = new ResGetCustomApplicationSetting();

            // The flag false is used because the input is the message-side response.
            new CopyValue().CopyTo(false, w_ParameterTable, input, output);

            return output;
        }
    }
}
