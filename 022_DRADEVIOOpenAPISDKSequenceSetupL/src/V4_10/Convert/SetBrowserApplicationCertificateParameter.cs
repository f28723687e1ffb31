/*
 * Builds the 4.10 message for setting a browser application certificate from the SDK request in
 * one call. Four named members go through CopyValue's table mapping, and the file stream is set
 * afterward.
 */
using System;
using System.Collections.Generic;

using KM = DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppReqExtSetBrowserApplicationCertificateNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_10.Convert
{
    internal class SetBrowserApplicationCertificateParameter
    {
        private SetBrowserApplicationCertificateParameter()
        {
        }

        public static KM.AppReqExtSetBrowserApplicationCertificate ToReqMessage(IF.ReqSetBrowserApplicationCertificateNS.ReqSetBrowserApplicationCertificate input)
        {
            string[,] item_param;
            KM.AppReqExtSetBrowserApplicationCertificate output;

            // Four rows; the signed-form member is named theSignedForm on both sides.
            item_param = new string[4, 2]{
            { "AppReqExtSetBrowserApplicationCertificate.ApplicationRegistration"	 , "ReqSetBrowserApplicationCertificate.ApplicationRegistration"   },
            { "AppReqExtSetBrowserApplicationCertificate.Password"	                 , "ReqSetBrowserApplicationCertificate.Password"   },
            { "AppReqExtSetBrowserApplicationCertificate.FileName"	                 , "ReqSetBrowserApplicationCertificate.FileName"   },
            { "AppReqExtSetBrowserApplicationCertificate.theSignedForm"	             , "ReqSetBrowserApplicationCertificate.theSignedForm"   }
        };
            output = new KM.AppReqExtSetBrowserApplicationCertificate();


            CopyValue theCopyValue = new CopyValue();
            theCopyValue.CopyTo(true, item_param, input, output);
            // FileStream has no row in the table, so it is set by direct assignment once the copy
            // is done.
            output.FileStream = input.FileStream;
            return output;
        }
    }
}
