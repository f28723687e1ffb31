/*
 * Builds the message-side delete-language-data request from the SDK-side request. The constructor
 * stores a name table with one row, and ToReqMessage creates an empty message. It then passes
 * true, that table, the input and the message to a new CopyValue.CopyTo, and returns the message.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteLanguageDataNS;
using DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppReqExtDeleteLanguageDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_2.Convert 
{
    class DeleteLanguageDataParameter    
    {
        /// <summary>
        /// convert table req
        /// </summary>
        private string[,] ReqParameterTable;

        /// <summary>
        /// constructor
        /// </summary>
        public DeleteLanguageDataParameter()
	    {
            // With a single row, SpecifiedLanguage is the only property named for copying.
            this.ReqParameterTable = new string[,] 
            {
                {"AppReqExtDeleteLanguageData.SpecifiedLanguage","ReqDeleteLanguageData.SpecifiedLanguage"}
                };
	    }

        /// <summary>
        /// convert
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public AppReqExtDeleteLanguageData ToReqMessage(ReqDeleteLanguageData input)
        {
            AppReqExtDeleteLanguageData output = new AppReqExtDeleteLanguageData();
            new CopyValue().CopyTo(true , this.ReqParameterTable , input , output );
            return output;
        }

    }
}
