/*
 * Maps the SDK delete-application request and response to and from the version 1.0 message types,
 * using one-row name tables built in the constructor. Each row holds the message-side path first
 * and the SDK-side path second, and that column order is the same in both directions. Only the
 * flag given to CopyValue.CopyTo changes: true in ToReqMessage and false in ToResSdkIF.
 */
using System;
using System.Collections.Generic;

using TALRITIX= DRADEVIO.OpenAPISDK;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_0.Convert
{
    /// <summary>
    /// This class convert Parameter Class in to V1.0 form 
    /// </summary>
    internal class DeleteApplicationParameter
    {
        private String[,] ReqParameterTable;
        private String[,] ResParameterTable;
        public DeleteApplicationParameter()
        {
            // There is a single row, so ApplicationRegistration is the only member named for the
            // request copy.
            ReqParameterTable = 
            new String[,] { { "AppReqExtDeleteApplication.ApplicationRegistration" ,"ReqDeleteApplication.ApplicationRegistration"}
             
            };

            ResParameterTable = 
            new String[,] { { "AppResExtDeleteApplication.ApplicationRegistration" ,"ResDeleteApplication.ApplicationRegistration"}
             
            };
        }

        public TALRITIX.MessageSetup1_0Library.IF.AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication ToReqMessage(TALRITIX.SequenceSetupLibrary.IF.ReqDeleteApplicationNS.ReqDeleteApplication input)
        {
            TALRITIX.MessageSetup1_0Library.IF.AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication   output = new TALRITIX.MessageSetup1_0Library.IF.AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication();
            (new CopyValue()).CopyTo(true, ReqParameterTable, input, output);
            return output;
        }

        /// <summary>
        /// A new response object is built on each call, so separate calls never return the same
        /// instance.
        /// </summary>
        public TALRITIX.SequenceSetupLibrary.IF.ResDeleteApplicationNS.ResDeleteApplication ToResSdkIF(TALRITIX.MessageSetup1_0Library.IF.AppResExtDeleteApplicationNS.AppResExtDeleteApplication input)
        {
            
            TALRITIX.SequenceSetupLibrary.IF.ResDeleteApplicationNS.ResDeleteApplication   output = new TALRITIX.SequenceSetupLibrary.IF.ResDeleteApplicationNS.ResDeleteApplication();
            (new CopyValue()).CopyTo(false, ResParameterTable, input, output);
            return output;
        }



    }

}
