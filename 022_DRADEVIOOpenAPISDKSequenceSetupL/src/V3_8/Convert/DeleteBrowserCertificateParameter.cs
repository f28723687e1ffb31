/*
 * Converts an SDK delete-browser-certificate request into the matching request message.
 * CopyValue.CopyTo uses a one-row table that maps CertificateID.
 */
using System;
using System.Collections.Generic;
using System.Reflection.Emit;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF;

using req_sdk_if = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteBrowserCertificateNS;

using req_App = DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtDeleteBrowserCertificateNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_8.Convert
{
    class DeleteBrowserCertificateParameter
    {
        /// <summary>
        /// The private constructor blocks instances, so the static ToReqMessage is the only entry
        /// point.
        /// </summary>
        private DeleteBrowserCertificateParameter()
        {
        }

        /// <summary>
        /// The table is rebuilt on each call, and a new output message is returned each time.
        /// </summary>
        public static req_App.AppReqExtDeleteBrowserCertificate ToReqMessage(req_sdk_if.ReqDeleteBrowserCertificate input){
            // Conversion 
            string[,] reqParamTable = 
	        {
	        	{"AppReqExtDeleteBrowserCertificate.CertificateID", "ReqDeleteBrowserCertificate.CertificateID"},
	        };
            req_App.AppReqExtDeleteBrowserCertificate output = new req_App.AppReqExtDeleteBrowserCertificate();
            CopyValue copyvalue = new CopyValue();
            copyvalue.CopyTo(true, reqParamTable, input, output);
            return(output);
        }
    }
}
