/*
 * Converts get-language-data calls between the SDK types and this message set's types. The
 * constructor fills a request table and a response table, and each row holds a message-side path
 * followed by an SDK-side path. ToReqMessage and ToResSdkIF each create an empty target and run a
 * fresh CopyValue.CopyTo over the matching table, passing true for the request or false for the
 * response, then return the target.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS;
using DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppReqExtGetLanguageDataNS;
using DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppResExtGetLanguageDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_2.Convert
{
    class GetLanguageDataParameter    
    {
        /// <summary>
        /// convert table req
        /// </summary>
        private string[,] ReqParameterTable;

        /// <summary>
        /// convert table reses
        /// </summary>
        private string[,] ResParameterTable;

        /// <summary>
        /// constructor
        /// </summary>
        public GetLanguageDataParameter()
	    {	
            // The request table has one row, so only SpecifiedLanguage is sent.
            ReqParameterTable = new string[,] 
            {
                {"AppReqExtGetLanguageData.SpecifiedLanguage","ReqGetLanguageData.SpecifiedLanguage"}
                };
            // The response table has three rows: SpecifiedLanguage, ControlList and Screen. The
            // request table has only the first of these.
            ResParameterTable = new string[,] 
            {
                {"AppResExtGetLanguageData.SpecifiedLanguage" , "ResGetLanguageData.SpecifiedLanguage"},
                {"AppResExtGetLanguageData.ControlList" , "ResGetLanguageData.ControlList"},
                {"AppResExtGetLanguageData.Screen" , "ResGetLanguageData.Screen"}
            };
	    }
	

        /// <summary>
        /// convert ToReqMessage
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public AppReqExtGetLanguageData ToReqMessage(ReqGetLanguageData input)
        {
            AppReqExtGetLanguageData output = new AppReqExtGetLanguageData();
            new CopyValue().CopyTo(true , ReqParameterTable , input , output  );
            return output;
        }

        /// <summary>
        /// convert ToResSdkIF
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public ResGetLanguageData ToResSdkIF(AppResExtGetLanguageData input)
        {
            ResGetLanguageData output = new ResGetLanguageData();
            // Every response-to-SDK conversion in these converters passes false here, and every
            // request conversion passes true.
            new CopyValue().CopyTo(false, ResParameterTable, input, output);
            return output;
        }
    }
}
