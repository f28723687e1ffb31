/*
 * Builds the 4.2 set-language-data message from the SDK request with a single CopyValue table
 * mapping. The mapping covers the language, control list, screen and screen list.
 */
using System;
using System.Collections.Generic;

using KM = DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.AppReqExtSetLanguageDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_2.Convert
{
    internal class SetLanguageDataParameter
    {
        private SetLanguageDataParameter()
        {
        }

        public static KM.AppReqExtSetLanguageData ToReqMessage(IF.ReqSetLanguageDataNS.ReqSetLanguageData input)
        {
            string[,] item_param;
            KM.AppReqExtSetLanguageData output;

            // Four rows, each pairing a message member with the SDK member of the same name.
            item_param = new string[4, 2]{
          { "AppReqExtSetLanguageData.SpecifiedLanguage"	    , "ReqSetLanguageData.SpecifiedLanguage"  },
          { "AppReqExtSetLanguageData.ControlList"	            , "ReqSetLanguageData.ControlList"        },
          { "AppReqExtSetLanguageData.Screen"	                , "ReqSetLanguageData.Screen"        },
          { "AppReqExtSetLanguageData.ScreenList"	            , "ReqSetLanguageData.ScreenList"        }
        };
            output = new KM.AppReqExtSetLanguageData();
            CopyValue theCopyValue = new CopyValue();
            theCopyValue.CopyTo(true, item_param, input, output);

            return output;
        }
    }
}
