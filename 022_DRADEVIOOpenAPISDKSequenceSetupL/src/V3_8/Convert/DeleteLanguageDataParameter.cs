/*
 * Builds this message set's delete-language-data request from the SDK request. The static
 * ToReqMessage builds a one-row table that names SpecifiedLanguage, creates an empty message and
 * has a new CopyValue copy into it with the request flag true. The private constructor blocks
 * outside instantiation.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteLanguageDataNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtDeleteLanguageDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_8.Convert
{
    class DeleteLanguageDataParameter    
    {
        /// <summary>
        /// prevent default constructor generation
        /// </summary>
        private DeleteLanguageDataParameter()
        { }

        /// <summary>
        /// convert
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static AppReqExtDeleteLanguageData ToReqMessage(ReqDeleteLanguageData input)
        {
            // The single row makes SpecifiedLanguage the only property named for copying.
            string[,] ParameterTable = new string[,] 
            {
                {"AppReqExtDeleteLanguageData.SpecifiedLanguage","ReqDeleteLanguageData.SpecifiedLanguage"}
                };

            AppReqExtDeleteLanguageData output = new AppReqExtDeleteLanguageData();
            new CopyValue().CopyTo(true , ParameterTable , input , output );
            return output;
        }

    }
}
