/*
 * Builds the "Setup.SetDeviceSetting" request message from the sequence-level request by creating
 * an empty message object and having CopyValue fill it from a table of nine name pairs. Each pair
 * puts the message-side property path in the first column and the matching sequence-side path in
 * the second.
 */
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtSetDeviceSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_8.Convert
{
    /// <summary>
    /// Convert between the SequenceSetupLibrary parameter class and the 
    /// MessageSetupLibrary parameter class of "Setup.SetDeviceSetting"
    /// </summary>
    internal class SetDeviceSettingParameter
    {
        /// <summary>
        /// The private constructor stops instances being created, so callers use the static
        /// ToReqMessage only.
        /// </summary>
        private SetDeviceSettingParameter()
        {
        }

        /// <summary>
        /// Convert the Sequence parameter to Message parameter.
        /// </summary>
        /// <param name="input">Input parameter for Sequence</param>
        /// <returns>Parameter converted to Message</returns>
        public static AppReqExtSetDeviceSetting ToReqMessage(
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetDeviceSettingNS.ReqSetDeviceSetting input)
        {
            // Copy parameter table
            string[,] ParameterTable = 
            { 
                { "AppReqExtSetDeviceSetting.SettingType",		     "ReqSetDeviceSetting.SettingType" }, 
                { "AppReqExtSetDeviceSetting.LogoutSetting",		     "ReqSetDeviceSetting.LogoutSetting"}, 
                { "AppReqExtSetDeviceSetting.ScreenSaverSetting",	     "ReqSetDeviceSetting.ScreenSaverSetting"},
                { "AppReqExtSetDeviceSetting.DefaultPanelSetting",	     "ReqSetDeviceSetting.DefaultPanelSetting" }, 
                { "AppReqExtSetDeviceSetting.JobLog",			     "ReqSetDeviceSetting.JobLog" }, 
                { "AppReqExtSetDeviceSetting.FaxSetting",		     "ReqSetDeviceSetting.FaxSetting" }, 
                { "AppReqExtSetDeviceSetting.PreviewSetting",		     "ReqSetDeviceSetting.PreviewSetting" }, 
                { "AppReqExtSetDeviceSetting.PrintWithoutAuthSetting",	     "ReqSetDeviceSetting.PrintWithoutAuthSetting" }, 
                { "AppReqExtSetDeviceSetting.FunctionLimitation",			 "ReqSetDeviceSetting.FunctionLimitation" }
            };

            // A new message is created on each call, so no state is shared between conversions.
            AppReqExtSetDeviceSetting output = new AppReqExtSetDeviceSetting();
            // In these converters, true goes with copying into the message type and false with
            // copying out of it.
            new CopyValue().CopyTo(true, ParameterTable, input, output);

            // The input is not checked here; it goes straight to CopyTo.
            return output;

        }

    }
}
