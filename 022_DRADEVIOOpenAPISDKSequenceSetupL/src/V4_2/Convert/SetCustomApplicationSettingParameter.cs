/*
 * Builds the MessageSetup4_2Library custom application setting request from the SDK request. It
 * lists the app button, kind and grouping setting as message/SDK name pairs for CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.AppReqExtSetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetCustomApplicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_2.Convert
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
			// The rows match those of the V4_10 conversion of the same name; only the target
			// message library differs.
			string[,] paramMap = {
								 {"AppReqExtSetCustomApplicationSetting.AppButton","ReqSetCustomApplicationSetting.AppButton"},
								 {"AppReqExtSetCustomApplicationSetting.Kind","ReqSetCustomApplicationSetting.Kind"},
								 {"AppReqExtSetCustomApplicationSetting.ApplicationGroupingSetting","ReqSetCustomApplicationSetting.ApplicationGroupingSetting"}
			};

            AppReqExtSetCustomApplicationSetting retValue = new AppReqExtSetCustomApplicationSetting();
            CopyValue copy = new CopyValue();
            copy.CopyTo(true, paramMap, input, retValue);
            return retValue;
        }

    }
}
