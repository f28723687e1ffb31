/*
 * Builds the MessageSetup4_10Library request for setting the custom application setting from the
 * SDK request. It passes the app button, the kind and the grouping setting to CopyValue.CopyTo as
 * Type.Member name pairs.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppReqExtSetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetCustomApplicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_10.Convert
{
    class SetCustomApplicationSettingParameter
    {
		private SetCustomApplicationSettingParameter()
        {
        }


        public static AppReqExtSetCustomApplicationSetting ToReqMessage(
            ReqSetCustomApplicationSetting input
            )
        {
			string[,] paramMap = {
								 {"AppReqExtSetCustomApplicationSetting.AppButton","ReqSetCustomApplicationSetting.AppButton"},
								 {"AppReqExtSetCustomApplicationSetting.Kind","ReqSetCustomApplicationSetting.Kind"},
								 {"AppReqExtSetCustomApplicationSetting.ApplicationGroupingSetting","ReqSetCustomApplicationSetting.ApplicationGroupingSetting"}
			};

            AppReqExtSetCustomApplicationSetting retValue = new AppReqExtSetCustomApplicationSetting();
            CopyValue copy = new CopyValue();
            // The true flag is what every request conversion in this document passes, where the
            // message object is the target.
            copy.CopyTo(true, paramMap, input, retValue);
            return retValue;
        }

    }
}
