using System;
using System.Collections.Generic;
using IFREQ = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteLanguageDataNS;
using APPIFREQ = DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.AppReqExtDeleteLanguageDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_7.Convert
{
    /// <summary>
    /// The parameter conversion class of Delete language data
    /// </summary>
    internal class DeleteLanguageDataParameter
    {
        /// <summary>
        /// Private constructor: the class only exposes a static conversion.
        /// </summary>
        private DeleteLanguageDataParameter()
        {
        }

        /// <summary>
        /// Convert the request message
        /// </summary>
        /// <param name="input">Request to SDK I/F</param>
        /// <returns>Request to application I/F</returns>
        public static APPIFREQ.AppReqExtDeleteLanguageData ToReqMessage(IFREQ.ReqDeleteLanguageData input)
        {

            // The language to delete is the only value the request carries.
            string[,] keyArray = {
                {"AppReqExtDeleteLanguageData.SpecifiedLanguage","ReqDeleteLanguageData.SpecifiedLanguage"}
            };

            APPIFREQ.AppReqExtDeleteLanguageData output = new APPIFREQ.AppReqExtDeleteLanguageData();

            CopyValue cv = new CopyValue();
            // True selects the request direction of the copy.
            cv.CopyTo(true, keyArray, input, output);

            return output;
        }

    }
}
