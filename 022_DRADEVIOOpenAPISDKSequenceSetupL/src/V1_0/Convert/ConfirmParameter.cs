/*
 * Converts between the SDK confirm request and response types and the version 1.0 message types.
 * The constructor builds two name tables once per instance, and each row pairs a message-side
 * member path with an SDK-side member path. ToReqMessage and ToResSdkIF each create a fresh output
 * object. They hand the matching table to a new CopyValue, passing true when the message object is
 * the output and false when the SDK object is the output.
 */
using System;
using System.Collections.Generic;

using TALRITIX= DRADEVIO.OpenAPISDK;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_0.Convert
{
    /// <summary>
    /// This class convert Parameter Class in to V1.0 form 
    /// </summary>
    internal class ConfirmParameter
    {
        private String[,] ReqParameterTable;
        private String[,] ResParameterTable;
        public ConfirmParameter()
        {
            // There are three rows, so Session, ApplicationRegistration and Item are the only
            // request members named for the copy.
            ReqParameterTable = 
            new String[,] { { "AppReqExtConfirm.Session" ,"ReqConfirm.Session"}
             ,{ "AppReqExtConfirm.ApplicationRegistration" ,"ReqConfirm.ApplicationRegistration"}
             ,{ "AppReqExtConfirm.Item" ,"ReqConfirm.Item"}
            };

            ResParameterTable = 
             new String[,] { { "AppResExtConfirm.Result" ,"ResConfirm.Result"} 
             ,{ "AppResExtConfirm.Item" ,"ResConfirm.Item"}  

            };

        }

        public TALRITIX.SequenceSetupLibrary.IF.ResConfirmNS.ResConfirm ToResSdkIF(TALRITIX.MessageSetup1_0Library.IF.AppResExtConfirmNS.AppResExtConfirm input)
        {
            
            TALRITIX.SequenceSetupLibrary.IF.ResConfirmNS.ResConfirm   output = new TALRITIX.SequenceSetupLibrary.IF.ResConfirmNS.ResConfirm();
            (new CopyValue()).CopyTo(false, ResParameterTable, input, output);
            return output;
        }


        public TALRITIX.MessageSetup1_0Library.IF.AppReqExtConfirmNS.AppReqExtConfirm ToReqMessage(TALRITIX.SequenceSetupLibrary.IF.ReqConfirmNS.ReqConfirm input)
        {
            TALRITIX.MessageSetup1_0Library.IF.AppReqExtConfirmNS.AppReqExtConfirm   output = new TALRITIX.MessageSetup1_0Library.IF.AppReqExtConfirmNS.AppReqExtConfirm();
            (new CopyValue()).CopyTo(true, ReqParameterTable, input, output);
            return output;
        }
    }

}
