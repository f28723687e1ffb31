/*
 * Converts a confirm call between the SDK request and response types and the message types, using
 * name tables. The constructor builds two two-column tables of dotted property paths. ToReqMessage
 * and ToResSdkIF each create an empty target, then pass a flag, the matching table, the source and
 * the target to a new CopyValue, whose CopyTo does the copying. Request conversion passes true and
 * response conversion passes false.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.MessageSetup1_1Library.IF.AppResExtConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResConfirmNS;
using DRADEVIO.OpenAPISDK.MessageSetup1_1Library.IF.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqConfirmNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_1.Convert
{
    class ConfirmParameter    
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
        public ConfirmParameter()
	    {	
            // Each row holds the message-side path first and the SDK-side path second. A property
            // that has no row here is never named to CopyTo.
            ReqParameterTable = new string[,] 
            {
                {"AppReqExtConfirm.Session","ReqConfirm.Session" },
                {"AppReqExtConfirm.ApplicationRegistration","ReqConfirm.ApplicationRegistration"},
                {"AppReqExtConfirm.Item","ReqConfirm.Item"}
             };
            // The response table has two rows, Result and Item. Session and
            // ApplicationRegistration appear only in the request table.
            ResParameterTable = new string[,]
            {
                {"AppResExtConfirm.Result" , "ResConfirm.Result" },
                {"AppResExtConfirm.Item","ResConfirm.Item"}
            };
	    }
	
	    /// <summary>
        /// convert ResSdkIF
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public ResConfirm ToResSdkIF(AppResExtConfirm input)
        {
            ResConfirm output = new ResConfirm();
            new CopyValue().CopyTo(false, ResParameterTable, input, output);
            return output;
        }

        /// <summary>
        /// convert ReqMessage
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public AppReqExtConfirm ToReqMessage(ReqConfirm input)
        {

            AppReqExtConfirm output = new AppReqExtConfirm();
            // The first column is still the message side even though the message is the output
            // here. The order of the columns stays the same in both directions, and the flag is
            // what differs.
            new CopyValue().CopyTo(true, ReqParameterTable, input, output);   
            return output;
        }
    }
}
