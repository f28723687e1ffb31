/*
 * Converts an SDK set-language-data request into the 4.12 AppReqExtSetLanguageData message. It
 * copies the four members named in a pair table through CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;
using System.Reflection.Emit;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF;

using req_sdk_if = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS;

using req_App = DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtSetLanguageDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_12.Convert
{
    /// <summary>
    /// Builds the version 4.12 set-language-data request; the class is static-only.
    /// </summary>
    class SetLanguageDataParameter
    {
        /// <summary>
        /// Private so the class cannot be instantiated; ToReqMessage is static.
        /// </summary>
        private SetLanguageDataParameter()
        {
        }

        /// <summary>
        /// Only SpecifiedLanguage, ControlList, Screen and ScreenList are named in reqParamTable,
        /// so these four are the members CopyTo is asked to carry from the SDK request onto the new
        /// message.
        /// </summary>
        public static req_App.AppReqExtSetLanguageData ToReqMessage(req_sdk_if.ReqSetLanguageData input)
        {
            // Conversion 
            string[,] reqParamTable = 
	        {
	        	{"AppReqExtSetLanguageData.SpecifiedLanguage", "ReqSetLanguageData.SpecifiedLanguage"},
	        	{"AppReqExtSetLanguageData.ControlList", "ReqSetLanguageData.ControlList"},
	        	{"AppReqExtSetLanguageData.Screen", "ReqSetLanguageData.Screen"},
	        	{"AppReqExtSetLanguageData.ScreenList", "ReqSetLanguageData.ScreenList"},
	        };
            req_App.AppReqExtSetLanguageData output = new req_App.AppReqExtSetLanguageData();
            CopyValue copyvalue = new CopyValue();
            copyvalue.CopyTo(true, reqParamTable, input, output);
            return (output);
        }
    }
}
