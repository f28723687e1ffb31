/*
 * Converts the 1.3 get-language-data exchange in both directions. ToReqMessage copies
 * SpecifiedLanguage from the SDK ReqGetLanguageData into an AppReqExtGetLanguageData. ToResSdkIF
 * copies SpecifiedLanguage, ControlList and Screen from the AppResExtGetLanguageData reply into a
 * ResGetLanguageData. Each method builds a new output and a new CopyValue and passes its own
 * table, with true for the request and false for the response.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF;
using DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.AppReqExtGetLanguageDataNS;
using DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.AppResExtGetLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_3.Convert
{
    internal class GetLanguageDataParameter
    {
        private string[,] ReqParameterTable;
        private string[,] ResParameterTable;

        public GetLanguageDataParameter()
        {
            // The request carries a single row, so only the language choice is sent.
            ReqParameterTable = new string[1, 2]
            {
                {"AppReqExtGetLanguageData.SpecifiedLanguage","ReqGetLanguageData.SpecifiedLanguage"}
            };
            // These three rows name the same members that the SetLanguageData converters send in
            // their requests.
            ResParameterTable = new string[3, 2]
            {
                {"AppResExtGetLanguageData.SpecifiedLanguage","ResGetLanguageData.SpecifiedLanguage"},
                {"AppResExtGetLanguageData.ControlList","ResGetLanguageData.ControlList"},
                {"AppResExtGetLanguageData.Screen","ResGetLanguageData.Screen"}
            };
        }

        public AppReqExtGetLanguageData ToReqMessage(ReqGetLanguageData input)
        {
            AppReqExtGetLanguageData output = new AppReqExtGetLanguageData();
            CopyValue copyValue = new CopyValue();

            copyValue.CopyTo(true, ReqParameterTable, input, output);

            return output;
        }
        public ResGetLanguageData ToResSdkIF(AppResExtGetLanguageData input)
        {
            ResGetLanguageData output = new ResGetLanguageData();
            CopyValue copyValue = new CopyValue();

            copyValue.CopyTo(false, ResParameterTable, input, output);

            return output;
        }
    }
}
