/*
 * Converts the SDK get-icon request into the version 1.0 message, and converts the 1.0 get-icon
 * response back into the SDK type. The constructor builds a three-row request table and a four-row
 * response table once per instance, and the two methods reuse them on every call. Each method
 * creates a new output and passes its table to a new CopyValue, with true for the request and
 * false for the response.
 */
using System;
using System.Collections.Generic;

using TALRITIX= DRADEVIO.OpenAPISDK;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_0.Convert
{
    /// <summary>
    /// This class convert Parameter Class in to V1.0 form 
    /// </summary>
    internal class GetIconParameter
    {
        private String[,] ReqParameterTable;
        private String[,] ResParameterTable;
        public GetIconParameter()
        {
            ReqParameterTable = 
            new String[,] { { "AppReqExtGetIcon.ApplicationRegistration" ,"ReqGetIcon.ApplicationRegistration"}
             ,{ "AppReqExtGetIcon.IconType" ,"ReqGetIcon.IconType"}
             ,{ "AppReqExtGetIcon.Icon" ,"ReqGetIcon.Icon"}
            };
            
            // These are the same four response pairs as the other versions. The stream is handled
            // separately below.
            ResParameterTable = 
            new String[,] { { "AppResExtGetIcon.Icon" ,"ResGetIcon.Icon"} 
             ,{ "AppResExtGetIcon.Result" ,"ResGetIcon.Result"}  
             ,{ "AppResExtGetIcon.FileName" ,"ResGetIcon.FileName"}  
             ,{ "AppResExtGetIcon.theSignedForm" ,"ResGetIcon.theSignedForm"}
            };
        }

        public TALRITIX.MessageSetup1_0Library.IF.AppReqExtGetIconNS.AppReqExtGetIcon ToReqMessage(TALRITIX.SequenceSetupLibrary.IF.ReqGetIconNS.ReqGetIcon input)
        {
            TALRITIX.MessageSetup1_0Library.IF.AppReqExtGetIconNS.AppReqExtGetIcon   output = new TALRITIX.MessageSetup1_0Library.IF.AppReqExtGetIconNS.AppReqExtGetIcon();
            (new CopyValue()).CopyTo(true, ReqParameterTable, input, output);
            return output;
        }

        public TALRITIX.SequenceSetupLibrary.IF.ResGetIconNS.ResGetIcon ToResSdkIF(TALRITIX.MessageSetup1_0Library.IF.AppResExtGetIconNS.AppResExtGetIcon input)
        {
            
            TALRITIX.SequenceSetupLibrary.IF.ResGetIconNS.ResGetIcon  output = new TALRITIX.SequenceSetupLibrary.IF.ResGetIconNS.ResGetIcon();
            (new CopyValue()).CopyTo(false, ResParameterTable, input, output);
            // This assignment runs after the table copy because FileStream has no row in
            // ResParameterTable. Without it, the output keeps whatever FileStream the new object
            // was constructed with.
            output.FileStream = input.FileStream;
            return output;
        }

    }

}
