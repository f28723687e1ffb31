/*
 * Builds the MessageSetup2_5 set-custom-application-setting request from the SDK request.
 * ToReqMessage creates a new message object and copies only AppButton into it through
 * CopyValue.CopyTo with the request-direction flag true.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_5.Convert
{
    using System;

    internal class SetCustomApplicationSettingParameter
    {
        /// <summary>
        /// Private constructor, because ToReqMessage is static and the class holds no state.
        /// </summary>
        private SetCustomApplicationSettingParameter()
        {
        }

        public static MessageSetup2_5Library.IF.AppReqExtSetCustomApplicationSettingNS.AppReqExtSetCustomApplicationSetting ToReqMessage(SequenceSetupLibrary.IF.ReqSetCustomApplicationSettingNS.ReqSetCustomApplicationSetting input)
        {
            // Model ÅÀ Message
            string[,] ReqParameterTable = 
            {
                { "AppReqExtSetCustomApplicationSetting.AppButton", "ReqSetCustomApplicationSetting.AppButton" }
            };

            MessageSetup2_5Library.IF.AppReqExtSetCustomApplicationSettingNS.AppReqExtSetCustomApplicationSetting output = new MessageSetup2_5Library.IF.AppReqExtSetCustomApplicationSettingNS.AppReqExtSetCustomApplicationSetting();

            // The single table row is the only property handed to CopyTo. Anything else on the
            // output stays as constructed.
            new CopyValue().CopyTo(true, ReqParameterTable, input, output);

            return output;
        }
    }
}
