/*
 * Converts get-language-data requests and responses between the SDK classes and their
 * MessageSetup4_0 message classes. Each direction builds its own path table per call and passes it
 * to a CopyValue instance from this version's namespace. The request side uses true and maps only
 * SpecifiedLanguage. The response side uses false and maps four members.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert {
    internal class GetLanguageDataParameter {

        private GetLanguageDataParameter() {
                    }


        /// <summary>
        /// Only SpecifiedLanguage is carried into the message.
        /// </summary>
        public static DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtGetLanguageDataNS.AppReqExtGetLanguageData ToReqMessage(
                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetLanguageDataNS.ReqGetLanguageData input) {
            string[,] ReqParameterTable = {
                                              {
                                                  "AppReqExtGetLanguageData.SpecifiedLanguage",
                                                  "ReqGetLanguageData.SpecifiedLanguage"
                                              }
                                          };

            DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtGetLanguageDataNS.AppReqExtGetLanguageData ret =
                new DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtGetLanguageDataNS.AppReqExtGetLanguageData();

            // The declared type names V4_0.Convert.CopyValue, so this version's CopyValue does the
            // copying.
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert.CopyValue cp =
                new CopyValue();
            cp.CopyTo(true, ReqParameterTable, input, ret);

            return ret;

        }


        /// <summary>
        /// The response table covers SpecifiedLanguage, ControlList, Screen and ScreenList. Any
        /// other member of the SDK response stays at its constructor default.
        /// </summary>
        public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.ResGetLanguageData ToResSdkIF(
                DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppResExtGetLanguageDataNS.AppResExtGetLanguageData input) {
            string[,] ResParameterTable = {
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

            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.ResGetLanguageData ret =
                new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.ResGetLanguageData();

            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert.CopyValue cp =
                new CopyValue();
            // Uses the same CopyValue type as the request side, with false instead of true.
            cp.CopyTo(false, ResParameterTable, input, ret);


            return ret;

        }


    }
}
