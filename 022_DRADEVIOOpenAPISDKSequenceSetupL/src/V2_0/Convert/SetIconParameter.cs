/*
 * Turns the SDK set-icon request into the message request for this message set, through a
 * converter that cannot be instantiated and is used statically. ToReqMessage builds a six-row name
 * table, creates an empty message and runs CopyTo with the request flag true. It then sets
 * FileStream separately by assignment.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetIconNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppReqExtSetIconNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_0.Convert
{
    class SetIconParameter    
    {
        /// <summary>
        /// prevent default constructor generation
        /// </summary>
        private SetIconParameter()
        { }

        /// <summary>
        /// convert to AppReqExtSetIcon
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static AppReqExtSetIcon ToReqMessage(ReqSetIcon input)
        {
            // FileStream has no row among these six, so CopyTo is not asked to move it.
            string[,] ParameterTable = new string[,]
            {
                {"AppReqExtSetIcon.ApplicationRegistration","ReqSetIcon.ApplicationRegistration"},
                {"AppReqExtSetIcon.IconType","ReqSetIcon.IconType"},
                {"AppReqExtSetIcon.ApplicationLogoIcon","ReqSetIcon.ApplicationLogoIcon"},
                {"AppReqExtSetIcon.CommonIcon","ReqSetIcon.CommonIcon"},
                {"AppReqExtSetIcon.FileName","ReqSetIcon.FileName"},
                {"AppReqExtSetIcon.theSignedForm","ReqSetIcon.theSignedForm"}
            };
            AppReqExtSetIcon output = new AppReqExtSetIcon();
            new CopyValue().CopyTo(true, ParameterTable, input, output);

            // This is done after CopyTo, so this assignment alone decides the message's
            // FileStream.
            output.FileStream = input.FileStream;

            return output;
        }
        
    }
}
