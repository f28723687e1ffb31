/*
 * Maps an SDK set-custom-application-setting request onto the device request message, copying the
 * app button, kind and application grouping setting by name through CopyValue. Only the request
 * direction is converted here.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.AppReqExtSetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.AppResExtSetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetCustomApplicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.Convert
{
    internal class SetCustomApplicationSettingParameter
    {
        private SetCustomApplicationSettingParameter()
        {
        }
        public static AppReqExtSetCustomApplicationSetting ToReqMessage(ReqSetCustomApplicationSetting input)
        { 
			// Column one names the device message member and column two the SDK member. The flag
			// true is passed for this request direction, as in the other request conversions.
			string[,] DefinitionValue = new string[,]{
					{"AppReqExtSetCustomApplicationSetting.AppButton", "ReqSetCustomApplicationSetting.AppButton"},
					{"AppReqExtSetCustomApplicationSetting.Kind", "ReqSetCustomApplicationSetting.Kind"},
					{"AppReqExtSetCustomApplicationSetting.ApplicationGroupingSetting", "ReqSetCustomApplicationSetting.ApplicationGroupingSetting"}
					};

            AppReqExtSetCustomApplicationSetting output = new AppReqExtSetCustomApplicationSetting();
			// 共通項目の詰替え処理
			new CopyValue().CopyTo(true, DefinitionValue, input, output);
            return output;
        }
    }
}
