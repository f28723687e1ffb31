/*
 * Converts a get-icon request from the sequence side into the V4.5 message type, and converts the
 * V4.5 response back. Each direction makes one table-driven CopyValue.CopyTo call on a new output
 * object. The flag is true when the sequence object is the source and false when the message
 * object is. The response path also assigns the file stream directly.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.IO;


#region For Sequence
using SequenceSetupType = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetIconNS;
using ResSdkIFType = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetIconNS;
#endregion // For Sequence

#region For Message
using MessageSetupType = DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.AppReqExtGetIconNS;
using ResMessageType = DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.AppResExtGetIconNS;
#endregion // For Message


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_5.Convert
{
    /// <summary>
    /// Sequence-side data received in parameter1, Convert to Message-side data, and output.
    /// </summary>
    class GetIconParameter
    {
        /// <summary>
        /// The private constructor stops instances; both converters are static.
        /// </summary>
        private GetIconParameter()
        {
        }


        /// <summary> Cross-reference method</summary>
        public static MessageSetupType.AppReqExtGetIcon ToReqMessage(SequenceSetupType.ReqGetIcon input)
        {

            // The four request rows cover registration, icon type, icon and grouping setting, with
            // the message-side path first.
            string[,] ParameterTable = {
                {"AppReqExtGetIcon.ApplicationRegistration","ReqGetIcon.ApplicationRegistration"},
                {"AppReqExtGetIcon.IconType","ReqGetIcon.IconType"},
                {"AppReqExtGetIcon.Icon","ReqGetIcon.Icon"},
                {"AppReqExtGetIcon.ApplicationGroupingSetting","ReqGetIcon.ApplicationGroupingSetting"},
            };

            // A new request object is made for each call and filled only by the table copy.
            MessageSetupType.AppReqExtGetIcon output = new MessageSetupType.AppReqExtGetIcon();

            // Consolidate parameter values that should be processed between values
            new CopyValue().CopyTo(true, ParameterTable, input, output);


            return output;
        }

        /// <summary> Cross-reference method </summary>
        public static ResSdkIFType.ResGetIcon ToResSdkIF(ResMessageType.AppResExtGetIcon input)
        {
            // The response rows add result, file name and theSignedForm to the icon fields. The
            // first column is the message response, which is the source here.
            string[,] ParameterTable = {
                {"AppResExtGetIcon.IconType","ResGetIcon.IconType"},
                {"AppResExtGetIcon.Icon","ResGetIcon.Icon"},
                {"AppResExtGetIcon.Result","ResGetIcon.Result"},
                {"AppResExtGetIcon.FileName","ResGetIcon.FileName"},
                {"AppResExtGetIcon.theSignedForm","ResGetIcon.theSignedForm"},
                {"AppResExtGetIcon.ApplicationGroupingSetting","ResGetIcon.ApplicationGroupingSetting"},
            };

            // A new response object is made for each call and passed with false, the
            // message-to-sequence flag.
            ResSdkIFType.ResGetIcon output = new ResSdkIFType.ResGetIcon();

            // Consolidate parameter values that should be processed between values
            new CopyValue().CopyTo(false, ParameterTable, input, output);

            // Output the input file stream acquired by the operation
            output.FileStream = input.FileStream;

            // The returned response also carries the input's FileStream through the direct
            // assignment above, because the table has no row for it.
            return output;
        }
    }

}
