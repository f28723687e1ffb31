/*
 * Converts a get-icon exchange between the SDK interface types and the 4.7 message-library types.
 * Both directions carry the application grouping setting. The request also carries registration,
 * icon type and icon, and the response also carries icon type, icon, result, file name and signed
 * form. Each method copies through a CopyValue name table into a new object. The response also
 * hands over FileStream by direct assignment, because it has no table row.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetIconNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtGetIconNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppResExtGetIconNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_7.Convert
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
            // Rows pair the message-library name (first) with the SDK name (second). CopyTo is
            // called with true for the request direction, and a fresh CopyValue per call keeps
            // conversions independent.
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
                                           }, 
                                           {
                                               "AppReqExtGetIcon.ApplicationGroupingSetting", 
                                               "ReqGetIcon.ApplicationGroupingSetting"
                                           }
                                       };
            AppReqExtGetIcon output = new AppReqExtGetIcon();
            CopyValue Copy = new CopyValue();
            Copy.CopyTo(true, ParameterTable, input, output);
            return output;
        }

        public static ResGetIcon ToResSdkIF(AppResExtGetIcon input)
        {
            // The column order is the same here, but CopyTo gets false, so values flow from the
            // message-library response into the SDK response. Fields without a row keep the values
            // ResGetIcon is constructed with.
            string[,] ParameterTable = new string[,]
                                       {
                                           {
                                               "AppResExtGetIcon.IconType", 
                                               "ResGetIcon.IconType"
                                           }, 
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
                                           }, 
                                           {
                                               "AppResExtGetIcon.ApplicationGroupingSetting", 
                                               "ResGetIcon.ApplicationGroupingSetting"
                                           }
                                       };
            ResGetIcon output = new ResGetIcon();
            CopyValue Copy = new CopyValue();
            Copy.CopyTo(false, ParameterTable, input, output);
            // This runs after CopyTo, so the table copy cannot overwrite it. Without this line the
            // SDK response's FileStream stays at its constructed value.
            output.FileStream = input.FileStream;
            return output;
        }
    }
}
