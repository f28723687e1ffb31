/*
 * Converts the SDK request that sets a custom application setting into the message-library
 * request. The table names only the app button. CopyValue.CopyTo is called with the flag true, the
 * value used when the input is the SDK-side object.
 */
using DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.AppReqExtSetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetCustomApplicationSettingNS;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_6.Convert
{
    internal class SetCustomApplicationSettingParameter
    {
        private SetCustomApplicationSettingParameter() { }

        /// <summary>
        /// ReqSetCustomApplicationSettingΪAppReqExtSetCustomApplicationSetting
        /// </summary>
        public static AppReqExtSetCustomApplicationSetting ToReqMessage(ReqSetCustomApplicationSetting input)
        {
            string[,] w_ParameterTable ={{"AppReqExtSetCustomApplicationSetting.AppButton",
                                               "ReqSetCustomApplicationSetting.AppButton"}};

            // A new output object is made per call, and members missing from the table are not
            // named to CopyTo.
            AppReqExtSetCustomApplicationSetting output = new AppReqExtSetCustomApplicationSetting();

            new CopyValue().CopyTo(true, w_ParameterTable, input, output);

            return output;
        }
    }
}
