/*
 * Converts icon-fetch requests from the SDK shape to the message shape, and icon-fetch responses
 * back the other way. The name tables are built once per instance in the constructor. Each
 * conversion creates a new target and a new CopyValue, then calls CopyTo with true for the request
 * or false for the response, along with the table, the source and the target. The response
 * conversion also carries FileStream across by hand, because no table row names it.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetIconNS;
using DRADEVIO.OpenAPISDK.MessageSetup1_1Library.IF.AppReqExtGetIconNS;
using DRADEVIO.OpenAPISDK.MessageSetup1_1Library.IF.AppResExtGetIconNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_1.Convert
{
    class GetIconParameter    
    {
        /// <summary>
        /// convert table req
        /// </summary>
        private string[,] ReqParameterTable;

        /// <summary>
        /// convert table res
        /// </summary>
        private string[,] ResParameterTable;

        /// <summary>
        /// constructor
        /// </summary>
        public GetIconParameter()
	    {	
            // There are three request rows, with the message path first. A property added to both
            // types needs a row here, or CopyTo is not told about it.
            ReqParameterTable = new string[,] 
            {
                {"AppReqExtGetIcon.ApplicationRegistration","ReqGetIcon.ApplicationRegistration"},
                {"AppReqExtGetIcon.IconType","ReqGetIcon.IconType"},
                {"AppReqExtGetIcon.Icon","ReqGetIcon.Icon"}
                };
            // There are four response rows. FileStream has no row and is handled in ToResSdkIF
            // instead.
            ResParameterTable = new string[,]
            {
                {"AppResExtGetIcon.Icon","ResGetIcon.Icon"},
                {"AppResExtGetIcon.Result","ResGetIcon.Result"},
                {"AppResExtGetIcon.FileName","ResGetIcon.FileName"},
                {"AppResExtGetIcon.theSignedForm","ResGetIcon.theSignedForm"}
            };
	    }
	

        /// <summary>
        /// convert ToReqMessage
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public AppReqExtGetIcon ToReqMessage(ReqGetIcon input)
        {
            AppReqExtGetIcon output = new AppReqExtGetIcon();
            new CopyValue().CopyTo(true , ReqParameterTable , input , output  );
            return output;
        }

        /// <summary>
        /// convert ToResSdkIF
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public ResGetIcon ToResSdkIF(AppResExtGetIcon input)
        {
            ResGetIcon output = new ResGetIcon();
            new CopyValue().CopyTo(false, ResParameterTable, input, output);
            // FileStream is set after CopyTo by plain assignment, outside the table, so it reaches
            // the output whatever CopyTo does with the listed rows.
            output.FileStream = input.FileStream;
            return output;
        }
    }
}
