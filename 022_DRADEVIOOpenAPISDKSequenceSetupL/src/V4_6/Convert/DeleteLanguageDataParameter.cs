/*
 * Builds the version 4.6 delete-language-data message request from the SDK request. A single
 * SpecifiedLanguage pairing is copied by a new CopyValue into a fresh message object.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK;

using SdkIF = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;
using ConvertSDK = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_6;
using MessageIF = DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF;
using MessageParams = DRADEVIO.OpenAPISDK.MessageSetup4_6Library;
using ConvertMessage = DRADEVIO.OpenAPISDK.MessageSetup4_6Library;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_6.Convert
{
    class DeleteLanguageDataParameter
    {
        private DeleteLanguageDataParameter() { }

        /// <summary>
        /// MessageIF.AppReqExtDeleteLanguageDataNS names the same namespace that other files reach
        /// through MessageParams.IF, since both aliases point at MessageSetup4_6Library.
        /// </summary>
        public static MessageIF.AppReqExtDeleteLanguageDataNS.AppReqExtDeleteLanguageData ToReqMessage(SdkIF.ReqDeleteLanguageDataNS.ReqDeleteLanguageData input)
        {
            string[,] ParameterTable = new string[,]{
            {"AppReqExtDeleteLanguageData.SpecifiedLanguage","ReqDeleteLanguageData.SpecifiedLanguage"}
            };

            MessageIF.AppReqExtDeleteLanguageDataNS.AppReqExtDeleteLanguageData output
                = new MessageIF.AppReqExtDeleteLanguageDataNS.AppReqExtDeleteLanguageData();

            CopyValue copyValue = new CopyValue();
            // The flag is true for SDK to message, as in the other request converters.
            copyValue.CopyTo(true, ParameterTable, input, output);

            return output;
        }
    }
}
