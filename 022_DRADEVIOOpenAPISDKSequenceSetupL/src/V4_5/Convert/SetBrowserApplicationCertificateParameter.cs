/*
 * Builds the V4.5 browser application certificate request from the sequence-side request. It makes
 * one table-driven CopyValue.CopyTo call on a new output object, then assigns the file stream
 * directly, since the table has no row for it.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.IO;

#region For Sequence
using SequenceSetupType = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetBrowserApplicationCertificateNS;

#endregion // For Sequence

#region For Message
using MessageSetupType = DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.AppReqExtSetBrowserApplicationCertificateNS;

#endregion // For Message


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_5.Convert
{
    /// <summary>
    /// Sequence-side data received in parameter1, Convert to Message-side data, and output.
    /// </summary>
    class SetBrowserApplicationCertificateParameter
    {
        /// <summary>
        /// The private constructor stops instances, so only the static converter is used.
        /// </summary>
        private SetBrowserApplicationCertificateParameter() { 
        }

        /// <summary> Cross-reference method </summary>
        public static MessageSetupType.AppReqExtSetBrowserApplicationCertificate ToReqMessage(SequenceSetupType.ReqSetBrowserApplicationCertificate input)
        {

            // The rows map the registration, password, file name and theSignedForm by identical
            // member names, message side first; true below marks the sequence object as the
            // source.
            string[,] ParameterTable = {
                {"AppReqExtSetBrowserApplicationCertificate.ApplicationRegistration","ReqSetBrowserApplicationCertificate.ApplicationRegistration"},
                {"AppReqExtSetBrowserApplicationCertificate.Password","ReqSetBrowserApplicationCertificate.Password"},
                {"AppReqExtSetBrowserApplicationCertificate.FileName","ReqSetBrowserApplicationCertificate.FileName"},
                {"AppReqExtSetBrowserApplicationCertificate.theSignedForm","ReqSetBrowserApplicationCertificate.theSignedForm"},
            };

            // A new request object is made for each call, so results are never shared between
            // calls.
            MessageSetupType.AppReqExtSetBrowserApplicationCertificate output = new MessageSetupType.AppReqExtSetBrowserApplicationCertificate();

            // Consolidate parameter values that should be processed between values
            new CopyValue().CopyTo(true, ParameterTable, input, output);

            // Input FileStream
            output.FileStream = input.FileStream;

            // The output holds the table-copied fields plus the input's FileStream; no other
            // member is set here.
            return output;
        }

    }


}
