/*
 * Turns the SDK request for deleting a browser certificate into a MessageSetup4_1Library request.
 * It hands CopyValue a table that pairs each message member with its SDK member, and here the
 * certificate ID is the only pair.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF.AppReqExtDeleteBrowserCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteBrowserCertificateNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_1.Convert
{
    class DeleteBrowserCertificateParameter
    {
		/// <summary>
		/// The class has only a private constructor, so nothing outside it can create an instance,
		/// and its method is called statically.
		/// </summary>
		private DeleteBrowserCertificateParameter()
        {
        }


        public static AppReqExtDeleteBrowserCertificate ToReqMessage(
            ReqDeleteBrowserCertificate input
            )
        {
			// Each row reads {message-side name, SDK-side name}, both as Type.Member. The message
			// name comes first even though data flows from the SDK object into the message.
			string[,] paramMap = {
								 {"AppReqExtDeleteBrowserCertificate.CertificateID","ReqDeleteBrowserCertificate.CertificateID"}
			};

            AppReqExtDeleteBrowserCertificate retValue = new AppReqExtDeleteBrowserCertificate();
            CopyValue copy = new CopyValue();
            copy.CopyTo(true, paramMap, input, retValue);
            return retValue;
        }


	}
}
