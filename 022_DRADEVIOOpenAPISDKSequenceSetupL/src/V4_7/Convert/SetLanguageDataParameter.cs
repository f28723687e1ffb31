using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtDeleteLanguageDataNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtSetLanguageDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_7.Convert
{
    /// <summary>
    /// Conversion of a parameter input of OpenAPI to the parameter of the Web API
    /// </summary>
    internal class SetLanguageDataParameter
    {
        /// <summary>
        /// Constructor
        /// </summary>
        private SetLanguageDataParameter()
        {
        }

        /// <summary>
        /// Conversion of a parameter of OpenAPI request into XDM
        /// </summary>
        /// <param name="input">Request parameter of OpenAPI</param>
        /// <returns>Request parameter of XDM</returns>
        public static AppReqExtSetLanguageData ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ReqSetLanguageData input)
        {
            // Four top-level fields are copied by path; the destination path comes first and the
            // source path second in each row.
            string[,] info1 =
                {
                    { "AppReqExtSetLanguageData.SpecifiedLanguage", "ReqSetLanguageData.SpecifiedLanguage" },
                    { "AppReqExtSetLanguageData.ControlList", "ReqSetLanguageData.ControlList" },
                    { "AppReqExtSetLanguageData.Screen", "ReqSetLanguageData.Screen" },
                    { "AppReqExtSetLanguageData.ScreenList", "ReqSetLanguageData.ScreenList" }
                };

            // A fresh message is built on every call, so nothing is carried over between requests.
            AppReqExtSetLanguageData output = new AppReqExtSetLanguageData();

            // reflection library use
            CopyValue cpValue = new CopyValue();
            // The true flag marks a request-direction copy, the same as the other request mappers
            // use.
            cpValue.CopyTo(true, info1, input, output);

            return output;
        }
    }
}
