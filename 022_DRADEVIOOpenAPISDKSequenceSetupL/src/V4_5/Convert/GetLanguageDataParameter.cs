/*
 * Converts language-data requests and responses between SDK objects and the 4.5 message-layer
 * types. ToReqMessage sends only the requested language. ToResSdkIF copies back that language plus
 * the control list, screen and screen list. Each method uses its own CopyValue, so the two are
 * independent.
 */
using System;
using System.Collections.Generic;

using KM = DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.AppReqExtGetLanguageDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_5.Convert
{
    internal class GetLanguageDataParameter
    {
        private GetLanguageDataParameter()
        {
        }

        public static KM.AppReqExtGetLanguageData ToReqMessage(IF.ReqGetLanguageDataNS.ReqGetLanguageData input)
        {
            string[,] item_param;
            KM.AppReqExtGetLanguageData output;

            // The request carries only SpecifiedLanguage.
            item_param = new string[1, 2]{
          { "AppReqExtGetLanguageData.SpecifiedLanguage"	 , "ReqGetLanguageData.SpecifiedLanguage"   }
        };
            output = new KM.AppReqExtGetLanguageData();

            CopyValue theCopyValue = new CopyValue();
            theCopyValue.CopyTo(true, item_param, input, output);

            return output;
        }

        public static IF.ResGetLanguageDataNS.ResGetLanguageData ToResSdkIF(DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.AppResExtGetLanguageDataNS.AppResExtGetLanguageData input)
        {
            string[,] item_param;
            IF.ResGetLanguageDataNS.ResGetLanguageData output;

            // The response repeats SpecifiedLanguage and adds the three language-data members.
            // CopyTo gets false for this direction.
            item_param = new string[4, 2]{
          { "AppResExtGetLanguageData.SpecifiedLanguage"	    , "ResGetLanguageData.SpecifiedLanguage"  },
          { "AppResExtGetLanguageData.ControlList"	            , "ResGetLanguageData.ControlList"        },
          { "AppResExtGetLanguageData.Screen"	                , "ResGetLanguageData.Screen"        },
          { "AppResExtGetLanguageData.ScreenList"	            , "ResGetLanguageData.ScreenList"        }
        };
            output = new IF.ResGetLanguageDataNS.ResGetLanguageData();

            CopyValue theCopyValue = new CopyValue();
            theCopyValue.CopyTo(false, item_param, input, output);

            return output;
        }
    }
}
