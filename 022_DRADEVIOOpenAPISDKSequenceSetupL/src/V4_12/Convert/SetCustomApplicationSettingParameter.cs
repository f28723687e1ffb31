/*
 * Builds a 4.12 set-custom-application-setting request from the SDK request. A single table-driven
 * CopyValue pass covers the app button, kind and grouping setting fields, and nothing is converted
 * by hand.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_12.Convert
{
    internal class SetCustomApplicationSettingParameter
    {

        /// <summary>
        /// Private constructor; the class is used only through its static method.
        /// </summary>
        private SetCustomApplicationSettingParameter()
        { }

        public static DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtSetCustomApplicationSettingNS.AppReqExtSetCustomApplicationSetting ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetCustomApplicationSettingNS.ReqSetCustomApplicationSetting input)
        {
            // Each row pairs a field path on the output type (left) with one on the input type
            // (right). The true flag passed along with the table marks the request direction, as
            // in the other request converters here.
            string[,] ParameterTable = new string[,] {
                {"AppReqExtSetCustomApplicationSetting.AppButton","ReqSetCustomApplicationSetting.AppButton"},
                {"AppReqExtSetCustomApplicationSetting.Kind","ReqSetCustomApplicationSetting.Kind"},
                {"AppReqExtSetCustomApplicationSetting.ApplicationGroupingSetting","ReqSetCustomApplicationSetting.ApplicationGroupingSetting"}
            };
            DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtSetCustomApplicationSettingNS.AppReqExtSetCustomApplicationSetting output = new DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtSetCustomApplicationSettingNS.AppReqExtSetCustomApplicationSetting();

            CopyValue clConvert = new CopyValue();
            clConvert.CopyTo(true, ParameterTable, input, output);

            return output;
        }
    }
}
