/*
 * Converts a get-language-data exchange between the SDK interface types and the
 * MessageSetup4_2Library types. Outgoing, only the specified language is copied. Incoming, the
 * specified language, control list, screen and screen list are copied into a new SDK response.
 * Each call creates its own CopyValue and output object, so nothing carries over from one
 * conversion to the next.
 */
using DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.AppReqExtGetLanguageDataNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.AppResExtGetLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_2.Convert
{
    internal class GetLanguageDataParameter
    {
        /// <summary>
        /// The private constructor keeps the class from being instantiated, since both members are
        /// static.
        /// </summary>
        private GetLanguageDataParameter()
        {
        }

        public static AppReqExtGetLanguageData ToReqMessage(ReqGetLanguageData input)
        {
            // The message-library name is in the first column and the SDK name in the second.
            // CopyTo gets true here for the request direction.
            string[,] ParameterTable = new string[,]
                                       {
                                           {
                                               "AppReqExtGetLanguageData.SpecifiedLanguage", 
                                               "ReqGetLanguageData.SpecifiedLanguage"
                                           }
                                       };
            AppReqExtGetLanguageData output = new AppReqExtGetLanguageData();
            CopyValue Copy = new CopyValue();
            Copy.CopyTo(true, ParameterTable, input, output);
            return output;
        }

        public static ResGetLanguageData ToResSdkIF(AppResExtGetLanguageData input)
        {
            // The same column layout is used for the response, with CopyTo given false so data
            // moves from the message-library object into the SDK object. Any SDK field without a
            // row keeps its constructed value.
            string[,] ParameterTable = new string[,]
                                       {
                                           {
                                               "AppResExtGetLanguageData.SpecifiedLanguage", 
                                               "ResGetLanguageData.SpecifiedLanguage"
                                           }, 
                                           {
                                               "AppResExtGetLanguageData.ControlList", 
                                               "ResGetLanguageData.ControlList"
                                           }, 
                                           {
                                               "AppResExtGetLanguageData.Screen", 
                                               "ResGetLanguageData.Screen"
                                           }, 
                                           {
                                               "AppResExtGetLanguageData.ScreenList", 
                                               "ResGetLanguageData.ScreenList"
                                           }
                                       };
            ResGetLanguageData output = new ResGetLanguageData();
            CopyValue Copy = new CopyValue();
            Copy.CopyTo(false, ParameterTable, input, output);
            return output;
        }
    }
}
