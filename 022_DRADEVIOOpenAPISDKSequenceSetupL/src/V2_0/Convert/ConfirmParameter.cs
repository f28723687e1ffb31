/*
 * Converts the SDK confirm request and response to and from the version 2.0 message types. The
 * constructor is private and both conversions are static, so the class is never instantiated. Each
 * method builds its name table locally on every call instead of holding it in a field. Rows list
 * the message-side path first and the SDK-side path second, and CopyValue.CopyTo gets true for the
 * request and false for the response.
 */
using System;
using System.Collections.Generic;
using TALRITIX= DRADEVIO.OpenAPISDK;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_0.Convert
{
    internal class ConfirmParameter
    {
        private ConfirmParameter()
        {
        }

        public static TALRITIX.SequenceSetupLibrary.IF.ResConfirmNS.ResConfirm ToResSdkIF(TALRITIX.MessageSetup2_0Library.IF.AppResExtConfirmNS.AppResExtConfirm input)
        {
            String[,] ParameterTable = new String[,] 
            { { "AppResExtConfirm.Result" ,"ResConfirm.Result"} 
             ,{ "AppResExtConfirm.Item" ,"ResConfirm.Item"}  
            };

            TALRITIX.SequenceSetupLibrary.IF.ResConfirmNS.ResConfirm output = new TALRITIX.SequenceSetupLibrary.IF.ResConfirmNS.ResConfirm();
            (new CopyValue()).CopyTo(false, ParameterTable, input, output);
            return output;
        }

        public static TALRITIX.MessageSetup2_0Library.IF.AppReqExtConfirmNS.AppReqExtConfirm ToReqMessage(TALRITIX.SequenceSetupLibrary.IF.ReqConfirmNS.ReqConfirm input)
        {
            String[,] ParameterTable = new String[,] 
            { { "AppReqExtConfirm.Session" ,"ReqConfirm.Session"}
             ,{ "AppReqExtConfirm.ApplicationRegistration" ,"ReqConfirm.ApplicationRegistration"}
             ,{ "AppReqExtConfirm.Item" ,"ReqConfirmNS.Item"}
            };

            TALRITIX.MessageSetup2_0Library.IF.AppReqExtConfirmNS.AppReqExtConfirm output = new TALRITIX.MessageSetup2_0Library.IF.AppReqExtConfirmNS.AppReqExtConfirm();
            (new CopyValue()).CopyTo(true, ParameterTable, input, output);
            return output;
        }
    }
}
