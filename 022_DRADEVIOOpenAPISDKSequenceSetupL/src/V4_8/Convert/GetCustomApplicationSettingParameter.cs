/*
 * Converts the 4.8 get-custom-application-setting exchange in both directions with table-driven
 * CopyValue passes. The request carries only the kind. The response brings back the result, app
 * button, kind and grouping setting list. The request path passes true as the direction flag and
 * the response path passes false.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_8.Convert
{
    internal class GetCustomApplicationSettingParameter
    {

        /// <summary>
        /// Private constructor; the class is used only through its static methods.
        /// </summary>
        private GetCustomApplicationSettingParameter()
        { }

        public static DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.AppReqExtGetCustomApplicationSettingNS.AppReqExtGetCustomApplicationSetting ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetCustomApplicationSettingNS.ReqGetCustomApplicationSetting input)
        {
            string[,] ParameterTable = new string[,] {
                {"AppReqExtGetCustomApplicationSetting.Kind","ReqGetCustomApplicationSetting.Kind"}
            };
            // A new message is created per call; with the one-row table, kind is the only mapped
            // field.
            DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.AppReqExtGetCustomApplicationSettingNS.AppReqExtGetCustomApplicationSetting output = new DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.AppReqExtGetCustomApplicationSettingNS.AppReqExtGetCustomApplicationSetting();

            CopyValue clConvert = new CopyValue();
            clConvert.CopyTo(true, ParameterTable, input, output);

            return output;
        }

        public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS.ResGetCustomApplicationSetting ToResSdkIF(DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.AppResExtGetCustomApplicationSettingNS.AppResExtGetCustomApplicationSetting input)
        {
            string[,] ParameterTable = new string[,] {
                {"AppResExtGetCustomApplicationSetting.Result","ResGetCustomApplicationSetting.Result"},
                {"AppResExtGetCustomApplicationSetting.AppButton","ResGetCustomApplicationSetting.AppButton"},
                {"AppResExtGetCustomApplicationSetting.Kind","ResGetCustomApplicationSetting.Kind"},
                {"AppResExtGetCustomApplicationSetting.ApplicationGroupingSettingList","ResGetCustomApplicationSetting.ApplicationGroupingSettingList"}
            };
            // The SDK response is created here and filled only by the copy below. There is no
            // hand-written step for nested lists, so the grouping setting list depends entirely on
            // CopyTo.
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS.ResGetCustomApplicationSetting output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS.ResGetCustomApplicationSetting();

            CopyValue clConvert = new CopyValue();
            clConvert.CopyTo(false, ParameterTable, input, output);

            return output;
        }
    }
}
