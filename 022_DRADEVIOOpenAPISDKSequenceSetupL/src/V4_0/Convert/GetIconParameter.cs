/*
 * Converts the SDK get-icon request into the version 4.0 message, and the 4.0 response back into
 * the SDK type. Both static methods build a local name table per call and create a new output.
 * They pass the table to a new CopyValue, with true for the request and false for the response.
 * The request table names ApplicationRegistration, IconType and Icon.
 */
using System;
using TALRITIX = DRADEVIO.OpenAPISDK;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert
{
    internal class GetIconParameter
    {
        private GetIconParameter()
        {
        }

        public static TALRITIX.MessageSetup4_0Library.IF.AppReqExtGetIconNS.AppReqExtGetIcon ToReqMessage(TALRITIX.SequenceSetupLibrary.IF.ReqGetIconNS.ReqGetIcon input)
        {
            String[,] ParameterTable = new String[,] 
            { { "AppReqExtGetIcon.ApplicationRegistration" ,"ReqGetIcon.ApplicationRegistration"}
             ,{ "AppReqExtGetIcon.IconType" ,"ReqGetIcon.IconType"}
             ,{ "AppReqExtGetIcon.Icon" ,"ReqGetIcon.Icon"}
            };

            TALRITIX.MessageSetup4_0Library.IF.AppReqExtGetIconNS.AppReqExtGetIcon output = new TALRITIX.MessageSetup4_0Library.IF.AppReqExtGetIconNS.AppReqExtGetIcon();
            (new CopyValue()).CopyTo(true, ParameterTable, input, output);
            return output;
        }

        public static TALRITIX.SequenceSetupLibrary.IF.ResGetIconNS.ResGetIcon ToResSdkIF(TALRITIX.MessageSetup4_0Library.IF.AppResExtGetIconNS.AppResExtGetIcon input)
        {
            String[,] ParameterTable = new String[,] 
            { { "AppResExtGetIcon.Icon" ,"ResGetIcon.Icon"} 
             ,{ "AppResExtGetIcon.Result" ,"ResGetIcon.Result"}  
             ,{ "AppResExtGetIcon.FileName" ,"ResGetIcon.FileName"}  
             ,{ "AppResExtGetIcon.theSignedForm" ,"ResGetIcon.theSignedForm"}
            };

            TALRITIX.SequenceSetupLibrary.IF.ResGetIconNS.ResGetIcon output = new TALRITIX.SequenceSetupLibrary.IF.ResGetIconNS.ResGetIcon();
            (new CopyValue()).CopyTo(false, ParameterTable, input, output);
            // FileStream is not a table row, so it is set here after the copy. Otherwise the
            // response keeps the value the new object was constructed with.
            output.FileStream = input.FileStream;
            return output;
        }
    }
}
