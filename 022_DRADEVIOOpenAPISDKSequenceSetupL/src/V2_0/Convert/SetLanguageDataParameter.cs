/*
 * Builds the 2.0 set-language-data message from the SDK request. A new message object is filled by
 * CopyValue.CopyTo from a four-row name table with the request flag set, then returned. There is
 * no response converter here.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppReqExtSetLanguageDataNS;
using MsgAppReqExtSetLanguageDataNS = DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppReqExtSetLanguageDataNS;
using ReqSetLanguageDataSdkIF = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_0.Convert
{
    /// <summary>
    /// Class to convert the object of an application to the object of the message process mechanism.
    /// </summary>
    class SetLanguageDataParameter
    {
        private SetLanguageDataParameter() { }

        /// <summary>
        /// Convert SDK object to MsgAppReqExtSetLanguageDataNS.AppReqExtSetLanguageData object.
        /// </summary>
        /// <param name="input">input</param>
        /// <returns>result</returns>
        public static MsgAppReqExtSetLanguageDataNS.AppReqExtSetLanguageData ToReqMessage(ReqSetLanguageDataSdkIF.ReqSetLanguageData input)
        {
            // Four fields are mapped: SpecifiedLanguage, ControlList, Screen and ScreenList. A
            // field not listed here is not copied into the message.
            string[,] ParameterTable = { { "AppReqExtSetLanguageData.SpecifiedLanguage", "ReqSetLanguageData.SpecifiedLanguage" }, 
                                         { "AppReqExtSetLanguageData.ControlList", "ReqSetLanguageData.ControlList" }, 
                                         { "AppReqExtSetLanguageData.Screen", "ReqSetLanguageData.Screen" }, 
                                         { "AppReqExtSetLanguageData.ScreenList", "ReqSetLanguageData.ScreenList" }};

            MsgAppReqExtSetLanguageDataNS.AppReqExtSetLanguageData output;
            output = new MsgAppReqExtSetLanguageDataNS.AppReqExtSetLanguageData();

            CopyValue val = new CopyValue();
            // The flag true selects the request direction, as in the other request converters
            // here.
            val.CopyTo(true, ParameterTable, input, output);

            return output;

        }
    }
}
