/*
 * Converts the custom application setting read between the SDK types and the
 * MessageSetup4_6Library types. ToReqMessage sends only the kind, and ToResSdkIF brings back the
 * result, app button, kind and grouping setting list. Both build a new object and fill it through
 * CopyValue.CopyTo from a table of message and SDK member names, passing true for the request and
 * false for the response. They keep no state between calls.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppReqExtGetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppResExtGetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_6.Convert
{
    class GetCustomApplicationSettingParameter
    {
        private GetCustomApplicationSettingParameter()
        {
        }


        public static AppReqExtGetCustomApplicationSetting ToReqMessage(
                ReqGetCustomApplicationSetting input
                )
        {
            // The request table has one row, so the kind is the only member named.
            string[,] paramMap = {
									{"AppReqExtGetCustomApplicationSetting.Kind","ReqGetCustomApplicationSetting.Kind"}
								 };

            AppReqExtGetCustomApplicationSetting retValue = new AppReqExtGetCustomApplicationSetting();
            CopyValue copy = new CopyValue();
            copy.CopyTo(true, paramMap, input, retValue);
            return retValue;
        }


        public static ResGetCustomApplicationSetting ToResSdkIF(
                AppResExtGetCustomApplicationSetting input
                )
        {
            // The response carries a grouping setting list, whereas the set conversions send a
            // single grouping setting.
            string[,] paramMap = {
									{"AppResExtGetCustomApplicationSetting.Result","ResGetCustomApplicationSetting.Result"},
									{"AppResExtGetCustomApplicationSetting.AppButton","ResGetCustomApplicationSetting.AppButton"},
									{"AppResExtGetCustomApplicationSetting.Kind","ResGetCustomApplicationSetting.Kind"},
									{"AppResExtGetCustomApplicationSetting.ApplicationGroupingSettingList","ResGetCustomApplicationSetting.ApplicationGroupingSettingList"}
								};

            ResGetCustomApplicationSetting retValue = new ResGetCustomApplicationSetting();
            CopyValue copy = new CopyValue();
            copy.CopyTo(false, paramMap, input, retValue);
            return retValue;
        }

    }
}
