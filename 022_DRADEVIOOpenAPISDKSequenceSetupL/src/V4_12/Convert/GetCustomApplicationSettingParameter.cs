/*
 * Converts the get-custom-application-setting request from the SDK interface form to the message
 * form, and its response back the other way. Each direction lists member-path pairs and lets
 * CopyValue move the values into a newly created target object. Requests pass true to CopyTo and
 * responses pass false.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_12.Convert
{
    static class GetCustomApplicationSettingParameter
    {
        //from SDKIF to SDKMessage
        /// <summary>
        /// SequenceSetupLibrary parameter to MessageSetup parameter.
        /// </summary>
        /// <param name="input">SequenceSetupLibrary parameter.</param>
        /// <returns>MessageSetup parameter.</returns>
        public static MessageSetup4_12Library.IF.AppReqExtGetCustomApplicationSettingNS.AppReqExtGetCustomApplicationSetting ToReqMessage(
            SequenceSetupLibrary.IF.ReqGetCustomApplicationSettingNS.ReqGetCustomApplicationSetting input)
        {
            // The request carries only the setting kind.
            string[,] mapping = { 
                                    {"AppReqExtGetCustomApplicationSetting.Kind",          "ReqGetCustomApplicationSetting.Kind"}
							};

            MessageSetup4_12Library.IF.AppReqExtGetCustomApplicationSettingNS.AppReqExtGetCustomApplicationSetting output = 
                new MessageSetup4_12Library.IF.AppReqExtGetCustomApplicationSettingNS.AppReqExtGetCustomApplicationSetting();

            // A new CopyValue is created on each call, so no copier state is shared between
            // conversions.
            CopyValue copier = new CopyValue();
            copier.CopyTo(true, mapping, input, output);

            return output;
        }

        //from SDKMessage to SDKIF
        /// <summary>
        /// MessageSetup parameter to SequenceSetupLibrary parameter.
        /// </summary>
        /// <param name="input">MessageSetup parameter.</param>
        /// <returns>SequenceSetupLibrary parameter.</returns>
        public static SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS.ResGetCustomApplicationSetting ToResSdkIF(
            MessageSetup4_12Library.IF.AppResExtGetCustomApplicationSettingNS.AppResExtGetCustomApplicationSetting input)
        {
            // The result, the app button, the kind and the application grouping list are the only
            // response members that are copied.
            string[,] mapping = { 
									{"AppResExtGetCustomApplicationSetting.Result",                        "ResGetCustomApplicationSetting.Result"},
									{"AppResExtGetCustomApplicationSetting.AppButton",                     "ResGetCustomApplicationSetting.AppButton"},
								    {"AppResExtGetCustomApplicationSetting.Kind",                          "ResGetCustomApplicationSetting.Kind"},
                                    {"AppResExtGetCustomApplicationSetting.ApplicationGroupingSettingList","ResGetCustomApplicationSetting.ApplicationGroupingSettingList"}
							};

            // The output starts new, so response members missing from the mapping keep the
            // defaults of a fresh object.
            SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS.ResGetCustomApplicationSetting output =
                new SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS.ResGetCustomApplicationSetting();

            CopyValue copier = new CopyValue();
            // The same left-to-right pairing is used as in the request, with the message type in
            // the first column. Only the boolean flag differs between the two directions.
            copier.CopyTo(false, mapping, input, output);

            return output;
        }
    }
}
