/*
 * Converts the browser-certificate request from the SDK into the 4.10 message, and the matching
 * result message back into the SDK response type. Both directions use CopyValue with a path table.
 * The request side also assigns its members directly after the copy, so those assignments decide
 * the final values.
 */
using System;
using System.Collections.Generic;

using KM = DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppReqExtSetBrowserCertificateNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_10.Convert
{
    internal class SetBrowserCertificateParameter
    {
        private SetBrowserCertificateParameter()
        {
        }

        public static KM.AppReqExtSetBrowserCertificate ToReqMessage(IF.ReqSetBrowserCertificateNS.ReqSetBrowserCertificate input)
        {
            string[,] item_param;
            KM.AppReqExtSetBrowserCertificate output;

            // The same four members listed here are assigned again directly after CopyTo.
            item_param = new string[4, 2]{
            { "AppReqExtSetBrowserCertificate.CertificateType"	     , "ReqSetBrowserCertificate.CertificateType"   },
            { "AppReqExtSetBrowserCertificate.Password"	             , "ReqSetBrowserCertificate.Password"   },
            { "AppReqExtSetBrowserCertificate.FileName"	             , "ReqSetBrowserCertificate.FileName"   },
            { "AppReqExtSetBrowserCertificate.theSignedForm"	     , "ReqSetBrowserCertificate.theSignedForm"   }
        };
            output = new KM.AppReqExtSetBrowserCertificate();

            CopyValue theCopyValue = new CopyValue();
            theCopyValue.CopyTo(true, item_param, input, output);
            // These four assignments run after CopyTo, so whatever CopyTo wrote for them is
            // overwritten with the input values.
            output.CertificateType = input.CertificateType;
            output.Password = input.Password;
            output.FileName = input.FileName;
            output.theSignedForm = input.theSignedForm;
            // FileStream has no table row and is set only here.
            output.FileStream = input.FileStream;
            return output;
        }

        public static IF.ResSetBrowserCertificateNS.ResSetBrowserCertificate ToResSdkIF(DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppResExtSetBrowserCertificateNS.AppResExtSetBrowserCertificate input)
        {
            string[,] item_param;
            IF.ResSetBrowserCertificateNS.ResSetBrowserCertificate output;

            // Three rows cover CertificateID, FunctionVersion and Result. CopyTo gets false, as in
            // every message-to-SDK conversion in these files.
            item_param = new string[3, 2]{
          { "AppResExtSetBrowserCertificate.CertificateID"	        , "ResSetBrowserCertificate.CertificateID"  },
          { "AppResExtSetBrowserCertificate.FunctionVersion"	    , "ResSetBrowserCertificate.FunctionVersion"  },
          { "AppResExtSetBrowserCertificate.Result"	                , "ResSetBrowserCertificate.Result"  }
        };
            output = new IF.ResSetBrowserCertificateNS.ResSetBrowserCertificate();

            CopyValue theCopyValue = new CopyValue();
            theCopyValue.CopyTo(false, item_param, input, output);

            return output;
        }
    }
}
