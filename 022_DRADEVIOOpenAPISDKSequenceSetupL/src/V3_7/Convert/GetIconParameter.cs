/*
 * Converts a get-icon exchange between the SDK interface types and the 3.7 message-library types
 * through CopyValue name tables. The request carries the application registration, the icon type
 * and the icon. The response brings back its table fields and also hands over FileStream by direct
 * assignment, because FileStream has no row in the table.
 */
using DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.AppReqExtGetIconNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.AppResExtGetIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetIconNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_7.Convert
{
    internal class GetIconParameter
    {
        /// <summary>
        /// The private constructor keeps the class from being instantiated, since both members are
        /// static.
        /// </summary>
        private GetIconParameter()
        {
        }

        public static AppReqExtGetIcon ToReqMessage(ReqGetIcon input)
        {
            // The first column names the message-library field and the second names the SDK field.
            // CopyTo gets true for this request direction.
            string[,] ParameterTable = new string[,]
                                       {
                                           {
                                               "AppReqExtGetIcon.ApplicationRegistration", 
                                               "ReqGetIcon.ApplicationRegistration"
                                           }, 
                                           {
                                               "AppReqExtGetIcon.IconType", 
                                               "ReqGetIcon.IconType"
                                           }, 
                                           {
                                               "AppReqExtGetIcon.Icon", 
                                               "ReqGetIcon.Icon"
                                           }
                                       };
            AppReqExtGetIcon output = new AppReqExtGetIcon();
            CopyValue Copy = new CopyValue();
            // Each call makes its own CopyValue, so nothing is shared with other conversions.
            Copy.CopyTo(true, ParameterTable, input, output);
            return output;
        }

        public static ResGetIcon ToResSdkIF(AppResExtGetIcon input)
        {
            // Only the result, the icon, the file name and the signed form are mapped back. Any
            // other response fields keep their defaults.
            string[,] ParameterTable = new string[,]
                                       {
                                           {
                                               "AppResExtGetIcon.Icon", 
                                               "ResGetIcon.Icon"
                                           }, 
                                           {
                                               "AppResExtGetIcon.Result", 
                                               "ResGetIcon.Result"
                                           }, 
                                           {
                                               "AppResExtGetIcon.FileName", 
                                               "ResGetIcon.FileName"
                                           }, 
                                           {
                                               "AppResExtGetIcon.theSignedForm", 
                                               "ResGetIcon.theSignedForm"
                                           }
                                       };
            ResGetIcon output = new ResGetIcon();
            CopyValue Copy = new CopyValue();
            // CopyTo gets false here, so values flow from the message-library response into the
            // SDK response.
            Copy.CopyTo(false, ParameterTable, input, output);
            // Only this line carries FileStream over; without it the output's FileStream keeps the
            // value ResGetIcon is constructed with. It runs after CopyTo, so the table copy cannot
            // overwrite it.
            output.FileStream = input.FileStream;
            return output;
        }
    }
}
