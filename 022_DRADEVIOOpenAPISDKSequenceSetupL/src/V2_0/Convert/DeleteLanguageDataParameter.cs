/*
 * Builds a version 2.0 delete-language-data request message from the SDK request. The static
 * method creates a one-row table naming SpecifiedLanguage on both sides, plus a new message
 * object. It then passes both, with the input, to a new CopyValue with the flag true; the private
 * constructor keeps callers from creating instances.
 */
using System;
using System.Collections.Generic;
using TALRITIX = DRADEVIO.OpenAPISDK;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_0.Convert
{
    internal class DeleteLanguageDataParameter
    {
        private DeleteLanguageDataParameter()
        {
        }

        public static TALRITIX.MessageSetup2_0Library.IF.AppReqExtDeleteLanguageDataNS.AppReqExtDeleteLanguageData ToReqMessage(TALRITIX.SequenceSetupLibrary.IF.ReqDeleteLanguageDataNS.ReqDeleteLanguageData input)
        {
            String[,] ParameterTable = new String[,] 
            { { "AppReqExtDeleteLanguageData.SpecifiedLanguage" ,"ReqDeleteLanguageData.SpecifiedLanguage"}
            };

            TALRITIX.MessageSetup2_0Library.IF.AppReqExtDeleteLanguageDataNS.AppReqExtDeleteLanguageData output = new TALRITIX.MessageSetup2_0Library.IF.AppReqExtDeleteLanguageDataNS.AppReqExtDeleteLanguageData();
            (new CopyValue()).CopyTo(true, ParameterTable, input, output);
            return output;
        }
    }
}
