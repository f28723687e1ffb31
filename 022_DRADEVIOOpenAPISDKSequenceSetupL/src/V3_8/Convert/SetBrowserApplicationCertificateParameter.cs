/*
 * Converts an SDK browser application certificate request into the version 3.8 message request
 * object. A two-column table of dotted property paths drives the generic CopyValue.CopyTo, and the
 * file stream is then set by hand. The constructor is private, so callers use only the static
 * method.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_8.Convert
{/// <summary>
/// SetBrowserApplicationCertificateParameterClass
/// </summary>
    internal class SetBrowserApplicationCertificateParameter
    {
        /// <summary>
        /// constructor
        /// </summary>
        private SetBrowserApplicationCertificateParameter()
        {
        }
        /// <summary>
        ///ToReqMessage
        /// </summary>
        public static MessageSetup3_8Library.IF.AppReqExtSetBrowserApplicationCertificateNS.AppReqExtSetBrowserApplicationCertificate ToReqMessage(SequenceSetupLibrary.IF.ReqSetBrowserApplicationCertificateNS.ReqSetBrowserApplicationCertificate input)
        {
            string[,] ParameterTable;
            MessageSetup3_8Library.IF.AppReqExtSetBrowserApplicationCertificateNS.AppReqExtSetBrowserApplicationCertificate obj;

            // Each row pairs a path on the message type (first column) with the same-named path on
            // the SDK request type (second column). The table is rebuilt on every call.
            ParameterTable = new string[,]
            {
                // Setting 
                { "AppReqExtSetBrowserApplicationCertificate.ApplicationRegistration", "ReqSetBrowserApplicationCertificate.ApplicationRegistration"}
            ,
                { "AppReqExtSetBrowserApplicationCertificate.Password", "ReqSetBrowserApplicationCertificate.Password"}
            ,
                { "AppReqExtSetBrowserApplicationCertificate.FileName", "ReqSetBrowserApplicationCertificate.FileName"}
            ,
                { "AppReqExtSetBrowserApplicationCertificate.theSignedForm", "ReqSetBrowserApplicationCertificate.theSignedForm"}
            };

            // A new, empty message object receives the copied values, so nothing from an earlier
            // call is carried over.
            obj = new MessageSetup3_8Library.IF.AppReqExtSetBrowserApplicationCertificateNS.AppReqExtSetBrowserApplicationCertificate();

           
            (new CopyValue()).CopyTo(true, ParameterTable, input, obj);
            // FileStream has no row in the table, so it reaches the message only through this
            // direct assignment.
            obj.FileStream = input.FileStream;


            return obj;
        }
    }
}
