/*
 * Builds the message-library request for deleting language data from the SDK interface request. A
 * one-row name mapping is handed to CopyValue, which copies the mapped member into a new output
 * object.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResDeleteLanguageDataNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtDeleteLanguageDataNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtDeleteLanguageDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_12.Convert
{
    static class DeleteLanguageDataParameter
    {
        //from SDKIF to SDKMessage
        /// <summary>
        /// SequenceSetupLibrary parameter to MessageSetup parameter.
        /// </summary>
        /// <param name="input">SequenceSetupLibrary parameter.</param>
        /// <returns>MessageSetup parameter.</returns>
        public static DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtDeleteLanguageDataNS.AppReqExtDeleteLanguageData ToReqMessage(
            SequenceSetupLibrary.IF.ReqDeleteLanguageDataNS.ReqDeleteLanguageData input)
        {
            // Each row pairs a message-side member path with the SDK-side member path. The
            // specified language is the only member mapped.
            string[,] mapping = { 
                                    {"AppReqExtDeleteLanguageData.SpecifiedLanguage", "ReqDeleteLanguageData.SpecifiedLanguage"}
							};

            MessageSetup4_12Library.IF.AppReqExtDeleteLanguageDataNS.AppReqExtDeleteLanguageData output = 
                new MessageSetup4_12Library.IF.AppReqExtDeleteLanguageDataNS.AppReqExtDeleteLanguageData();

            CopyValue copier = new CopyValue();
            // Passes true in the request direction. The output is freshly created, so unmapped
            // members keep their constructor defaults.
            copier.CopyTo(true, mapping, input, output);

            return output;
        }

    }
}
