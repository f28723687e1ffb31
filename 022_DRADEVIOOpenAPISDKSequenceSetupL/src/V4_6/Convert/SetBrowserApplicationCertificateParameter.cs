/*
 * Builds the 4.6 set-browser-application-certificate request from the SDK request. The
 * registration, password, file name and signed form go through the CopyValue name table.
 * FileStream has no row, so it is assigned directly afterward.
 */
using DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppReqExtSetBrowserApplicationCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetBrowserApplicationCertificateNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_6.Convert
{
    internal class SetBrowserApplicationCertificateParameter
    {
        /// <summary>
        /// The private constructor keeps the class from being instantiated, since its one member is
        /// static.
        /// </summary>
        private SetBrowserApplicationCertificateParameter()
        {
        }

        public static AppReqExtSetBrowserApplicationCertificate ToReqMessage(ReqSetBrowserApplicationCertificate input)
        {
            // Each row pairs the message-library name (first column) with the SDK name (second). A
            // field left out of this table is not carried into the request.
            string[,] ParameterTable = new string[,]
                                       {
                                           {
                                               "AppReqExtSetBrowserApplicationCertificate.ApplicationRegistration", 
                                               "ReqSetBrowserApplicationCertificate.ApplicationRegistration"
                                           }, 
                                           {
                                               "AppReqExtSetBrowserApplicationCertificate.Password", 
                                               "ReqSetBrowserApplicationCertificate.Password"
                                           }, 
                                           {
                                               "AppReqExtSetBrowserApplicationCertificate.FileName", 
                                               "ReqSetBrowserApplicationCertificate.FileName"
                                           }, 
                                           {
                                               "AppReqExtSetBrowserApplicationCertificate.theSignedForm", 
                                               "ReqSetBrowserApplicationCertificate.theSignedForm"
                                           }
                                       };
            AppReqExtSetBrowserApplicationCertificate output = new AppReqExtSetBrowserApplicationCertificate();
            CopyValue Copy = new CopyValue();
            Copy.CopyTo(true, ParameterTable, input, output);
            // Without this line the request's FileStream keeps its constructed value. Because it
            // comes after CopyTo, the table copy cannot overwrite it.
            output.FileStream = input.FileStream;
            return output;
        }
    }
}
