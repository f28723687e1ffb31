/*
 * Converts the device-setting query between SDK objects and the 4.1 message-layer types by passing
 * a table of member-path pairs to CopyValue. ToReqMessage builds the outgoing message from the SDK
 * request, and ToResSdkIF builds the SDK response from the received message. The two methods share
 * no state and can be called in either order.
 */
using System;
using System.Collections.Generic;

using KM = DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF.AppReqExtGetDeviceSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_1.Convert
{
    internal class GetDeviceSettingParameter
    {
        /// <summary>
        /// Private constructor so the class cannot be instantiated; callers use only the static
        /// methods.
        /// </summary>
        private GetDeviceSettingParameter()
        {
        }

        public static KM.AppReqExtGetDeviceSetting ToReqMessage(IF.ReqGetDeviceSettingNS.ReqGetDeviceSetting input)
        {
            string[,] item_param;
            KM.AppReqExtGetDeviceSetting output;

            // In every table here, the first column is the message-layer member path and the
            // second is the SDK-side path. This single row carries SettingType.
            item_param = new string[1, 2]{
          { "AppReqExtGetDeviceSetting.SettingType"	 , "ReqGetDeviceSetting.SettingType"   }
        };
            output = new KM.AppReqExtGetDeviceSetting();

            CopyValue theCopyValue = new CopyValue();
            // A fresh CopyValue is made on each call, so no copier state carries over between
            // conversions. Request conversions pass true as the first argument.
            theCopyValue.CopyTo(true, item_param, input, output);

            return output;
        }

        public static IF.ResGetDeviceSettingNS.ResGetDeviceSetting ToResSdkIF(DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF.AppResExtGetDeviceSettingNS.AppResExtGetDeviceSetting input)
        {
            string[,] item_param;
            IF.ResGetDeviceSettingNS.ResGetDeviceSetting output;

            // Eleven rows, one for each response field from Result through FunctionLimitation. A
            // field added to either type needs its own row here to be part of the mapping.
            item_param = new string[11, 2]{
          { "AppResExtGetDeviceSetting.Result"	                    , "ResGetDeviceSetting.Result"  },
          { "AppResExtGetDeviceSetting.SettingType"	                , "ResGetDeviceSetting.SettingType"  },
          { "AppResExtGetDeviceSetting.LogoutSetting"	            , "ResGetDeviceSetting.LogoutSetting"  },
          { "AppResExtGetDeviceSetting.ScreenSaverSetting"	        , "ResGetDeviceSetting.ScreenSaverSetting"  },
          { "AppResExtGetDeviceSetting.DefaultPanelSetting"	        , "ResGetDeviceSetting.DefaultPanelSetting"  },
          { "AppResExtGetDeviceSetting.BrowserSetting"	            , "ResGetDeviceSetting.BrowserSetting"  },
          { "AppResExtGetDeviceSetting.JobLog"	                    , "ResGetDeviceSetting.JobLog"  },
          { "AppResExtGetDeviceSetting.FaxSetting"	                , "ResGetDeviceSetting.FaxSetting"  },
          { "AppResExtGetDeviceSetting.PreviewSetting"	            , "ResGetDeviceSetting.PreviewSetting"  },
          { "AppResExtGetDeviceSetting.PrintWithoutAuthSetting"	    , "ResGetDeviceSetting.PrintWithoutAuthSetting"  },
          { "AppResExtGetDeviceSetting.FunctionLimitation"	        , "ResGetDeviceSetting.FunctionLimitation"  }
        };
            output = new IF.ResGetDeviceSettingNS.ResGetDeviceSetting();

            CopyValue theCopyValue = new CopyValue();
            // Response conversions pass false, so the flag separates this direction from the
            // request one even though the same table layout is used.
            theCopyValue.CopyTo(false, item_param, input, output);

            return output;
        }
    }
}
