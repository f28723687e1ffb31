/*
 * Converts an SDK ReqSetLanguageData into the 1.1 AppReqExtSetLanguageData message. It uses the
 * same three-row path table as the 1.0 converter but targets the 1.1 message library's type.
 * CopyValue fills a new message object, and no response conversion exists here.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup1_1Library.IF;
using DRADEVIO.OpenAPISDK.MessageSetup1_1Library.IF.AppReqExtSetLanguageDataNS;
using DRADEVIO.OpenAPISDK.MessageSetup1_1Library.IF.AppResExtSetLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_1.Convert
{
    internal class SetLanguageDataParameter
    {
        private string[,] ReqParameterTable;

        public SetLanguageDataParameter()
        {
            // The path strings match the 1.0 table exactly, so only the namespaces imported above
            // decide which message type is produced.
            ReqParameterTable = new string[3, 2]{
                {"AppReqExtSetLanguageData.SpecifiedLanguage", 
                    "ReqSetLanguageData.SpecifiedLanguage"},
                {"AppReqExtSetLanguageData.ControlList","ReqSetLanguageData.ControlList"},  
                {"AppReqExtSetLanguageData.Screen","ReqSetLanguageData.Screen"}
            };
        }
        public AppReqExtSetLanguageData ToReqMessage(ReqSetLanguageData input)
        {
            AppReqExtSetLanguageData output = new AppReqExtSetLanguageData();
            CopyValue copyValue = new CopyValue();

            copyValue.CopyTo(true, ReqParameterTable, input, output);

            return output;
        }

       
    }
}
