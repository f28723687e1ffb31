/*
 * Builds the 4.6 set-icon request from the SDK request. Seven fields go through a CopyValue name
 * table: registration, icon type, the logo, common and group icons, file name and signed form.
 * FileStream has no row and is assigned directly after the copy.
 */
using DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppReqExtSetIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetIconNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_6.Convert
{
    internal class SetIconParameter
    {
        /// <summary>
        /// The private constructor keeps the class from being instantiated, since its one member is
        /// static.
        /// </summary>
        private SetIconParameter()
        {
        }

        public static AppReqExtSetIcon ToReqMessage(ReqSetIcon input)
        {
            // Rows pair the message-library name (first) with the SDK name (second), and CopyTo
            // gets true for this request direction. Carrying a further field into the request
            // takes a new row holding both names.
            string[,] ParameterTable = new string[,]
                                       {
                                           {
                                               "AppReqExtSetIcon.ApplicationRegistration", 
                                               "ReqSetIcon.ApplicationRegistration"
                                           }, 
                                           {
                                               "AppReqExtSetIcon.IconType", 
                                               "ReqSetIcon.IconType"
                                           }, 
                                           {
                                               "AppReqExtSetIcon.ApplicationLogoIcon", 
                                               "ReqSetIcon.ApplicationLogoIcon"
                                           }, 
                                           {
                                               "AppReqExtSetIcon.CommonIcon", 
                                               "ReqSetIcon.CommonIcon"
                                           }, 
                                           {
                                               "AppReqExtSetIcon.FileName", 
                                               "ReqSetIcon.FileName"
                                           }, 
                                           {
                                               "AppReqExtSetIcon.theSignedForm", 
                                               "ReqSetIcon.theSignedForm"
                                           }, 
                                           {
                                               "AppReqExtSetIcon.GroupIcon", 
                                               "ReqSetIcon.GroupIcon"
                                           }
                                       };
            AppReqExtSetIcon output = new AppReqExtSetIcon();
            CopyValue Copy = new CopyValue();
            Copy.CopyTo(true, ParameterTable, input, output);
            // This runs after CopyTo, so the table copy cannot overwrite it. Without this line the
            // message's FileStream stays at its constructed value.
            output.FileStream = input.FileStream;
            return output;
        }
    }
}
