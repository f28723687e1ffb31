/*
 * Builds the app-side browser application certificate request from the SDK request.
 * CopyValue.CopyTo copies the four named properties, and the stream is then set separately.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.AppReqExtSetBrowserApplicationCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetBrowserApplicationCertificateNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.Convert
{
	class SetBrowserApplicationCertificateParameter
    {
		private SetBrowserApplicationCertificateParameter()
        {
        }


        public static AppReqExtSetBrowserApplicationCertificate ToReqMessage(
            ReqSetBrowserApplicationCertificate input
            )
        {
			string[,] paramMap = {
								 {"AppReqExtSetBrowserApplicationCertificate.ApplicationRegistration","ReqSetBrowserApplicationCertificate.ApplicationRegistration"},
								 {"AppReqExtSetBrowserApplicationCertificate.Password","ReqSetBrowserApplicationCertificate.Password"},
								 {"AppReqExtSetBrowserApplicationCertificate.FileName","ReqSetBrowserApplicationCertificate.FileName"},
								 {"AppReqExtSetBrowserApplicationCertificate.theSignedForm","ReqSetBrowserApplicationCertificate.theSignedForm"}
			};

            AppReqExtSetBrowserApplicationCertificate retValue = new AppReqExtSetBrowserApplicationCertificate();
            CopyValue copy = new CopyValue();
            copy.CopyTo(true, paramMap, input, retValue);
            // FileStream is not in the mapping table, so it is set by a plain assignment. This
            // dereferences input, so input must not be null.
            retValue.FileStream = input.FileStream;
            return retValue;
        }

    }
}
