/*
 * Converts a language data request from the SDK type to the version 2.1 message, and the 2.1
 * response back to the SDK type. Each direction goes through CopyValue.CopyTo with a table built
 * per call. The request sends only SpecifiedLanguage, while the response brings it back with
 * ControlList, Screen and ScreenList. The class offers only static methods.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_1.Convert
{
    /// <summary>
    /// Request Parameter
    /// </summary>
    internal class GetLanguageDataParameter
    {

        /// <summary>
        /// Constructor
        /// </summary>
        private GetLanguageDataParameter() { }

        /// <summary>
        /// ReqGetLanguageData → Message2.1.AppReqExtGetLanguageData変換。
        /// </summary>
        /// <param name="input">ReqGetLanguageData</param>
        /// <returns>AppReqExtGetLanguageData</returns>
        public static DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppReqExtGetLanguageDataNS.AppReqExtGetLanguageData ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetLanguageDataNS.ReqGetLanguageData input)
        {
            // This single row makes the requested language the only value mapped, with the message
            // path on the left and the SDK path on the right.
            string[,] table = 
            { 
                //Req    //App
                {"AppReqExtGetLanguageData.SpecifiedLanguage", "ReqGetLanguageData.SpecifiedLanguage"}
            };

            DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppReqExtGetLanguageDataNS.AppReqExtGetLanguageData output = new DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppReqExtGetLanguageDataNS.AppReqExtGetLanguageData();
            CopyValue cls = new CopyValue();
            // true selects the SDK-to-message direction, filling the new message object.
            cls.CopyTo(true, table, input, output);
            return output;
        }

        /// <summary>
        /// Message2.1.AppResGetLanguageData変換 → ResGetLanguageData。
        /// </summary>
        /// <param name="input">AppResGetLanguageData</param>
        /// <returns>ResGetLanguageData</returns>
        public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.ResGetLanguageData ToResSdkIF(DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppResExtGetLanguageDataNS.AppResExtGetLanguageData input)
        {
            // Four rows, one per returned member, with the message response path on the left and
            // the SDK response path on the right.
            string[,] table = 
            { 
                //Res    //Req    //SDKのREQ例
                {"AppResExtGetLanguageData.SpecifiedLanguage", "ResGetLanguageData.SpecifiedLanguage"},
                {"AppResExtGetLanguageData.ControlList", "ResGetLanguageData.ControlList"},
                {"AppResExtGetLanguageData.Screen", "ResGetLanguageData.Screen"},
                {"AppResExtGetLanguageData.ScreenList", "ResGetLanguageData.ScreenList"}
            };

            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.ResGetLanguageData output = new SequenceSetupLibrary.IF.ResGetLanguageDataNS.ResGetLanguageData();
            CopyValue cls = new CopyValue();
            // false selects the message-to-SDK direction, filling the new SDK response.
            cls.CopyTo(false, table, input, output);
            return output;
        }


    }

}
