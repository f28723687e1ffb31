/*
 * Builds the message set-language-data request from the SDK request. The private constructor
 * leaves only the static ToReqMessage. That method builds a four-row table on each call, creates
 * an empty message and lets a new CopyValue copy into it with the request flag true.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppReqExtSetLanguageDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_1.Convert
{
    class SetLanguageDataParameter    
    {
        /// <summary>
        /// prevent default constructor generation
        /// </summary>
        private SetLanguageDataParameter()
        { }

        /// <summary>
        /// convert
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static AppReqExtSetLanguageData ToReqMessage(ReqSetLanguageData input)
        {
            // ScreenList is listed alongside Screen. The get-language-data response table lists
            // Screen but not ScreenList.
            string[,] ParameterTable = new string[,] 
            {
                {"AppReqExtSetLanguageData.SpecifiedLanguage","ReqSetLanguageData.SpecifiedLanguage"},
                {"AppReqExtSetLanguageData.ControlList","ReqSetLanguageData.ControlList"},
                {"AppReqExtSetLanguageData.Screen","ReqSetLanguageData.Screen"},
                {"AppReqExtSetLanguageData.ScreenList","ReqSetLanguageData.ScreenList"}
            };

            AppReqExtSetLanguageData output = new AppReqExtSetLanguageData();
            new CopyValue().CopyTo(true , ParameterTable , input , output );
            
            return output;
        }
        
    }
}
