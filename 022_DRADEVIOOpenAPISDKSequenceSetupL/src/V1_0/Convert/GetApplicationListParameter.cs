/*
 * Converts the version 1.0 get-application-list response into the SDK response type. There is no
 * request conversion here, so the class keeps only a response table. The constructor fills that
 * table with one row naming ApplicationRegistrationList on both sides. ToResSdkIF passes the table
 * to a new CopyValue with the flag false and returns a newly created SDK object.
 */
using System;
using System.Collections.Generic;

using TALRITIX= DRADEVIO.OpenAPISDK;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_0.Convert
{
    /// <summary>
    /// This class convert Parameter Class in to V1.0 form 
    /// </summary>
    internal class GetApplicationListParameter
    {
        private String[,] ResParameterTable;
        public GetApplicationListParameter()
        {
            ResParameterTable = 
            new String[,] { { "AppResExtGetApplicationList.ApplicationRegistrationList" ,"ResGetApplicationList.ApplicationRegistrationList"}
             
            };
        }

        public TALRITIX.SequenceSetupLibrary.IF.ResGetApplicationListNS.ResGetApplicationList ToResSdkIF(TALRITIX.MessageSetup1_0Library.IF.AppResExtGetApplicationListNS.AppResExtGetApplicationList input)
        {
            
            TALRITIX.SequenceSetupLibrary.IF.ResGetApplicationListNS.ResGetApplicationList   output = new TALRITIX.SequenceSetupLibrary.IF.ResGetApplicationListNS.ResGetApplicationList();
            (new CopyValue()).CopyTo(false, ResParameterTable, input, output);
            return output;
        }



    }

}
