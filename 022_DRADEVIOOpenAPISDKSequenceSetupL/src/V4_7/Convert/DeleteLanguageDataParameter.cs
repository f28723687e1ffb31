using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtDeleteLanguageDataNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtSetLanguageDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_7.Convert
{
    /// <summary>
    /// Conversion of a parameter input of OpenAPI to the parameter of the Web API
    /// </summary>
    internal class DeleteLanguageDataParameter
    {
        /// <summary>
        /// Constructor
        /// </summary>
        private DeleteLanguageDataParameter()
        {
        }

        /// <summary>
        /// Conversion of a parameter of OpenAPI request into XDM
        /// </summary>
        /// <param name="input">Request parameter of OpenAPI</param>
        /// <returns>Request parameter of XDM</returns>
        public static AppReqExtDeleteLanguageData ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteLanguageDataNS.ReqDeleteLanguageData input)
        {
            // Only the specified language is sent, as a single destination and source path pair.
            string[,] info1 =
                {
                    { "AppReqExtDeleteLanguageData.SpecifiedLanguage", "ReqDeleteLanguageData.SpecifiedLanguage" }
                };

            // Each call returns a new message object that the caller owns.
            AppReqExtDeleteLanguageData output = new AppReqExtDeleteLanguageData();

            // reflection library use
            CopyValue cpValue = new CopyValue();
            // The same request-direction flag as the set-language mapper is passed here.
            cpValue.CopyTo(true, info1, input, output);

            return output;
        }
    }
}
