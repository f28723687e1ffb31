/*
 * Converts an SDK ReqSetLanguageData into the 1.0 AppReqExtSetLanguageData message.
 * SpecifiedLanguage, ControlList and Screen are named in a path table, and CopyValue copies them
 * into a new message object. No response conversion is defined here.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF;
using DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.AppReqExtSetLanguageDataNS;
using DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.AppResExtSetLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_0.Convert
{
    internal class SetLanguageDataParameter
    {
        private string[,] ReqParameterTable;

        public SetLanguageDataParameter()
        {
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

            // The true flag matches the other request conversions, and members outside the three
            // table rows keep whatever value the new AppReqExtSetLanguageData gives them.
            copyValue.CopyTo(true, ReqParameterTable, input, output);

            return output;
        }

       
    }
}
