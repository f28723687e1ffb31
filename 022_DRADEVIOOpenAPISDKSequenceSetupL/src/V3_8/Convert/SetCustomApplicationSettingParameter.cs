/*
 * Builds a version 3.8 set-custom-application-setting request message from the SDK request. The
 * static ToReqMessage creates a one-row table for AppButton and a new message object. It passes
 * both, with the input, to a new CopyValue with the flag true.
 */
using System;
using TALRITIX = DRADEVIO.OpenAPISDK;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_8.Convert
{
    internal class SetCustomApplicationSettingParameter
    {
        private SetCustomApplicationSettingParameter()
        {
        }

        public static MessageSetup3_8Library.IF.AppReqExtSetCustomApplicationSettingNS.AppReqExtSetCustomApplicationSetting ToReqMessage(TALRITIX.SequenceSetupLibrary.IF.ReqSetCustomApplicationSettingNS.ReqSetCustomApplicationSetting input)
        {
            String[,] ParameterTable = new String[,]
            {
                {"AppReqExtSetCustomApplicationSetting.AppButton", "ReqSetCustomApplicationSetting.AppButton"}
            };

            TALRITIX.MessageSetup3_8Library.IF.AppReqExtSetCustomApplicationSettingNS.AppReqExtSetCustomApplicationSetting output = new TALRITIX.MessageSetup3_8Library.IF.AppReqExtSetCustomApplicationSettingNS.AppReqExtSetCustomApplicationSetting();

            (new CopyValue()).CopyTo(true, ParameterTable, input, output);
            return output;
        }
    }
}
