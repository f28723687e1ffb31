/*
 * Builds the outgoing delete-language-data message from the SDK request by creating an empty
 * message and letting CopyValue.CopyTo fill it from a one-row name table. It passes true, the flag
 * every request conversion in these files uses.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup1_1Library.IF.AppReqExtDeleteLanguageDataNS;
using REQSDKIF = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteLanguageDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_1.Convert
{
    class DeleteLanguageDataParameter
    {
        /// <summary>
        /// This is an instance field, not static, so callers must construct the class before they
        /// can convert.
        /// </summary>
        private string[,] ReqParameterTable = {
            { "AppReqExtDeleteLanguageData.SpecifiedLanguage"    , "ReqDeleteLanguageData.SpecifiedLanguage"    }
        };

        public DeleteLanguageDataParameter()
        {
        }

        public AppReqExtDeleteLanguageData ToReqMessage(REQSDKIF.ReqDeleteLanguageData input)
        {
            AppReqExtDeleteLanguageData result = new AppReqExtDeleteLanguageData();
            new CopyValue().CopyTo(true, ReqParameterTable, input, result);
            return result;
        }
    }
}
