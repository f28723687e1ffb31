/*
 * Builds the 3.5 set-custom-application-setting message from the SDK request. A new message object
 * is filled by CopyValue.CopyTo from a one-row table with the request flag set, then returned.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtSetCustomApplicationSettingNS;
using MsgAppReqExtSetCustomApplicationSettingNS = DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtSetCustomApplicationSettingNS;
using ReqSetCustomApplicationSettingSdkIF = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetCustomApplicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_5.Convert
{
    /// <summary>
    /// Class to convert the object of an application to the object of the message process mechanism.
    /// </summary>
    class SetCustomApplicationSettingParameter
    {
        private SetCustomApplicationSettingParameter() { }
        /// <summary>
        /// Convert SDK object to MsgAppReqExtSetCustomApplicationSettingNS.AppReqExtSetCustomApplicationSetting object.
        /// </summary>
        /// <param name="input">input</param>
        /// <returns>result</returns>
        public static MsgAppReqExtSetCustomApplicationSettingNS.AppReqExtSetCustomApplicationSetting ToReqMessage(ReqSetCustomApplicationSettingSdkIF.ReqSetCustomApplicationSetting input)
        {
            // AppButton is the only mapped field. Other fields of the SDK request are not carried
            // into the message.
            string[,] ParameterTable = { { "AppReqExtSetCustomApplicationSetting.AppButton", "ReqSetCustomApplicationSetting.AppButton" } };

            MsgAppReqExtSetCustomApplicationSettingNS.AppReqExtSetCustomApplicationSetting output;
            output = new MsgAppReqExtSetCustomApplicationSettingNS.AppReqExtSetCustomApplicationSetting();

            CopyValue val = new CopyValue();
            // The flag true selects the request direction, as in the other request converters
            // here.
            val.CopyTo(true, ParameterTable, input, output);

            return output;

        }
    }
}
