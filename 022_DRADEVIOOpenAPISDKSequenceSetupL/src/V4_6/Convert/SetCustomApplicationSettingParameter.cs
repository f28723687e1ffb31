/*
 * Builds the 4.6 set-custom-application-setting request from the SDK request. It copies the app
 * button, kind and application grouping setting into a new message through a CopyValue name table.
 */
using DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppReqExtSetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetCustomApplicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_6.Convert
{
    internal class SetCustomApplicationSettingParameter
    {
        /// <summary>
        /// The private constructor keeps the class from being instantiated, since its one member is
        /// static.
        /// </summary>
        private SetCustomApplicationSettingParameter()
        {
        }

        public static AppReqExtSetCustomApplicationSetting ToReqMessage(ReqSetCustomApplicationSetting input)
        {
            // The first column names the message-library field and the second names the SDK field.
            // CopyTo is called with true for the request direction. Any field without a row keeps
            // the value the new message is constructed with.
            string[,] ParameterTable = new string[,]
                                       {
                                           {
                                               "AppReqExtSetCustomApplicationSetting.AppButton", 
                                               "ReqSetCustomApplicationSetting.AppButton"
                                           }, 
                                           {
                                               "AppReqExtSetCustomApplicationSetting.Kind", 
                                               "ReqSetCustomApplicationSetting.Kind"
                                           }, 
                                           {
                                               "AppReqExtSetCustomApplicationSetting.ApplicationGroupingSetting", 
                                               "ReqSetCustomApplicationSetting.ApplicationGroupingSetting"
                                           }
                                       };
            AppReqExtSetCustomApplicationSetting output = new AppReqExtSetCustomApplicationSetting();
            CopyValue Copy = new CopyValue();
            Copy.CopyTo(true, ParameterTable, input, output);
            return output;
        }
    }
}
