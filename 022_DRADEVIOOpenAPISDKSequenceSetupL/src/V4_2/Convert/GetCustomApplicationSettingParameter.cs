/*
 * Converts a get-custom-application-setting call for version 4.2. The request direction carries
 * only the setting kind from the SDK type into the message type. The response direction copies the
 * result, app button, kind and grouping list back into the SDK type. Each direction builds its own
 * pairing table and uses a new CopyValue.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK;

using SdkIF = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;
using ConvertSDK = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_2;
using MessageIF = DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF;
using MessageParams = DRADEVIO.OpenAPISDK.MessageSetup4_2Library;
using ConvertMessage = DRADEVIO.OpenAPISDK.MessageSetup4_2Library;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_2.Convert
{
    class GetCustomApplicationSettingParameter
    {
        private GetCustomApplicationSettingParameter() { }

        public static MessageParams.IF.AppReqExtGetCustomApplicationSettingNS.AppReqExtGetCustomApplicationSetting ToReqMessage(SdkIF.ReqGetCustomApplicationSettingNS.ReqGetCustomApplicationSetting input)
        {
            // This table has one row, so Kind is the only request field paired.
            string[,] ParameterTable = new string[,]{
            {"AppReqExtGetCustomApplicationSetting.Kind","ReqGetCustomApplicationSetting.Kind"}
            };

            MessageParams.IF.AppReqExtGetCustomApplicationSettingNS.AppReqExtGetCustomApplicationSetting output
                = new MessageParams.IF.AppReqExtGetCustomApplicationSettingNS.AppReqExtGetCustomApplicationSetting();

            CopyValue copyValue = new CopyValue();
            // The flag is true for SDK to message; the response method below passes false.
            copyValue.CopyTo(true, ParameterTable, input, output);
            return output;
        }

        public static SdkIF.ResGetCustomApplicationSettingNS.ResGetCustomApplicationSetting ToResSdkIF(MessageParams.IF.AppResExtGetCustomApplicationSettingNS.AppResExtGetCustomApplicationSetting input)
        {
            // The rows cover the result, the button, the kind and the grouping list.
            string[,] ParameterTable = new string[,]{
            {"AppResExtGetCustomApplicationSetting.Result","ResGetCustomApplicationSetting.Result"},
            {"AppResExtGetCustomApplicationSetting.AppButton","ResGetCustomApplicationSetting.AppButton"},
            {"AppResExtGetCustomApplicationSetting.Kind","ResGetCustomApplicationSetting.Kind"},
            {"AppResExtGetCustomApplicationSetting.ApplicationGroupingSettingList","ResGetCustomApplicationSetting.ApplicationGroupingSettingList"}
            };

            SdkIF.ResGetCustomApplicationSettingNS.ResGetCustomApplicationSetting output
                = new SdkIF.ResGetCustomApplicationSettingNS.ResGetCustomApplicationSetting();

            CopyValue copyValue = new CopyValue();
            // The flag is false because the message response is the input and the SDK type is the
            // output.
            copyValue.CopyTo(false, ParameterTable, input, output);
            return output;
        }
    }
}
