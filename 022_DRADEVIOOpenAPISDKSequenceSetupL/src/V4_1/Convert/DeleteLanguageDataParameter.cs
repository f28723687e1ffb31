/*
 * Builds the version 4.1 delete-language-data request from the SDK's ReqDeleteLanguageData. It
 * carries over SpecifiedLanguage through CopyValue.CopyTo using a one-row table, and it handles
 * only the request direction.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteLanguageDataNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF.AppReqExtDeleteLanguageDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_1.Convert
{
    class DeleteLanguageDataParameter
    {
        /// <summary>
        /// Private; the class is used only through its static method.
        /// </summary>
        private DeleteLanguageDataParameter()
        {
        }

        public static AppReqExtDeleteLanguageData ToReqMessage(ReqDeleteLanguageData input)
        {
            string[,] ParameterTable = new string[1, 2]
            {
                {
                    "AppReqExtDeleteLanguageData.SpecifiedLanguage",
                    "ReqDeleteLanguageData.SpecifiedLanguage"
                }
            };

            AppReqExtDeleteLanguageData result = new AppReqExtDeleteLanguageData();
            new CopyValue().CopyTo(true, ParameterTable, input, result);
            return result;
        }

    }
}
