/*
 * Converts a sequence-layer delete-language request into a version 1.3 message object by handing a
 * path table, the input and a new output to CopyValue.CopyTo.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_3.Convert
{
    using System;
    using System.Collections.Generic;
    using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteLanguageDataNS;
    using DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.AppReqExtDeleteLanguageDataNS;
    /// <summary>
    /// DeleteLanguageDataParameter
    /// </summary>
    internal class DeleteLanguageDataParameter
    {
        /// <summary>ReqParameterTable</summary>
        private String[,] ReqParameterTable = new String[,]{
                    {
                        "AppReqExtDeleteLanguageData.SpecifiedLanguage",
                        "ReqDeleteLanguageData.SpecifiedLanguage"
                    }
                };

        /// <summary>
        /// ToReqMessage
        /// </summary>
        /// <param name="input">input</param>
        /// <returns>output</returns>
        public AppReqExtDeleteLanguageData ToReqMessage(ReqDeleteLanguageData input)
        {
            AppReqExtDeleteLanguageData output = new AppReqExtDeleteLanguageData();

            // The table's single row names the output's SpecifiedLanguage first and the input's
            // second. A new CopyValue is created on each call, so no copier object is shared
            // between conversions.
            new CopyValue().CopyTo(
                true, ReqParameterTable, input, output);

            return output;
        }
    }
}
