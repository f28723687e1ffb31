/*
 * Builds a 4.8 delete-language-data request whose only mapped field is the specified language.
 * CopyValue copies it from the SDK request with the request-direction flag set.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_8.Convert
{
    internal class DeleteLanguageDataParameter
    {

        /// <summary>
        /// Private constructor keeps the class static-only.
        /// </summary>
        private DeleteLanguageDataParameter()
        { }

        public static DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.AppReqExtDeleteLanguageDataNS.AppReqExtDeleteLanguageData ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteLanguageDataNS.ReqDeleteLanguageData input)
        {
            string[,] ParameterTable = new string[,] {
                {"AppReqExtDeleteLanguageData.SpecifiedLanguage","ReqDeleteLanguageData.SpecifiedLanguage"}
            };
            // A new message is created per call, so no state is shared between requests.
            DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.AppReqExtDeleteLanguageDataNS.AppReqExtDeleteLanguageData output = new DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.AppReqExtDeleteLanguageDataNS.AppReqExtDeleteLanguageData();

            CopyValue clConvert = new CopyValue();
            clConvert.CopyTo(true, ParameterTable, input, output);

            return output;
        }
    }
}
