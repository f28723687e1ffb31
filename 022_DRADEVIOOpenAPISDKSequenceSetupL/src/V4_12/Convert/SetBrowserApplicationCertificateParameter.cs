using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_12.Convert
{
    /// <summary>
    /// Class to convert the request message parameter
    /// </summary>
    internal class SetBrowserApplicationCertificateParameter
    {
        /// <summary>
        /// Constructor
        /// </summary>
        private SetBrowserApplicationCertificateParameter()
        {
        }

        /// <summary>
        /// Converts the request message parameter (own tool type)
        /// </summary>
        /// <param name="input">Request message parameter (message object group type)</param>
        /// <returns>Request message parameter (own tool type)</returns>
        public static MessageSetup4_12Library.IF.AppReqExtSetBrowserApplicationCertificateNS.AppReqExtSetBrowserApplicationCertificate ToReqMessage(
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetBrowserApplicationCertificateNS.ReqSetBrowserApplicationCertificate input)
        {
            // Transferred destination member type          In-out classification   Transferred source member type
            // AppReqExtSetBrowserApplicationCertificate
            //      .ApplicationRegistration                <3>      <--            ReqSetBrowserApplicationCertificate
            //                                                                          .ApplicationRegistration
            //      .Password                               <3>      <--            ReqSetBrowserApplicationCertificate
            //                                                                          .Password
            //      .FileName                               <3>      <--            ReqSetBrowserApplicationCertificate
            //                                                                          .FileName
            //      .theSignedForm                          <3>      <--            ReqSetBrowserApplicationCertificate
            //                                                                          .theSignedForm
            string[,] memberPatrnArray = new string[,]
                        {
                            {"AppReqExtSetBrowserApplicationCertificate.ApplicationRegistration", "ReqSetBrowserApplicationCertificate.ApplicationRegistration"}, 
                            {"AppReqExtSetBrowserApplicationCertificate.Password", "ReqSetBrowserApplicationCertificate.Password"}, 
                            {"AppReqExtSetBrowserApplicationCertificate.FileName", "ReqSetBrowserApplicationCertificate.FileName"}, 
                            {"AppReqExtSetBrowserApplicationCertificate.theSignedForm", "ReqSetBrowserApplicationCertificate.theSignedForm"}, 
                        };

            // The pattern table pairs each destination member with its source member, and CopyTo
            // copies them by those names, so renaming a member on either side also requires
            // updating the table.
            MessageSetup4_12Library.IF.AppReqExtSetBrowserApplicationCertificateNS.AppReqExtSetBrowserApplicationCertificate res = new MessageSetup4_12Library.IF.AppReqExtSetBrowserApplicationCertificateNS.AppReqExtSetBrowserApplicationCertificate();
            CopyValue converter = new CopyValue();
            converter.CopyTo(
                true,
                memberPatrnArray,
                input,
                res);

            // The stream is assigned by reference outside the pattern table; the same stream
            // instance is shared with the input, so it is not reopened or copied.
            res.FileStream = input.FileStream;
            return res;
        }
    }

}
