/*
 * Converts GetIcon calls between the SDK request and response types and the 1.3 message types.
 * Each direction creates a new target object and passes it to CopyValue.CopyTo, along with a
 * field-name table and a direction flag, then returns it. The response direction also sets
 * FileStream by hand. The two tables are instance fields, so callers need a GetIconParameter
 * instance.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.AppReqExtGetIconNS;
using DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.AppResExtGetIconNS;
using MsgAppReqExtGetIconNS = DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.AppReqExtGetIconNS;
using MsgAppResExtGetIconNS = DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.AppResExtGetIconNS;
using ReqGetIconSdkIF = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetIconNS;
using ResGetIconSdkIF = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetIconNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_3.Convert
{
    /// <summary>
    /// Class to convert the object of an application to the object of the message process mechanism.
    /// </summary>
    class GetIconParameter
    {
        /// <summary>
        /// Variable definition
        /// </summary>
        private string[,] ReqParameterTable = { { "AppReqExtGetIcon.ApplicationRegistration", "ReqGetIcon.ApplicationRegistration" }, 
                                                { "AppReqExtGetIcon.IconType", "ReqGetIcon.IconType" }, 
                                                { "AppReqExtGetIcon.Icon", "ReqGetIcon.Icon" }};
        /// <summary>
        /// Four response fields are mapped by name. FileStream is not in this table and is set
        /// separately in ToResSdkIF.
        /// </summary>
        private string[,] ResParameterTable = { { "AppResExtGetIcon.Icon", "ResGetIcon.Icon" }, 
                                                { "AppResExtGetIcon.Result", "ResGetIcon.Result" }, 
                                                { "AppResExtGetIcon.FileName", "ResGetIcon.FileName" }, 
                                                { "AppResExtGetIcon.theSignedForm", "ResGetIcon.theSignedForm" }};

        /// <summary>
        /// Convert SDK object to MsgAppReqExtGetIconNS.AppReqExtGetIcon object.
        /// </summary>
        /// <param name="input">input</param>
        /// <returns>result</returns>
        public MsgAppReqExtGetIconNS.AppReqExtGetIcon ToReqMessage(ReqGetIconSdkIF.ReqGetIcon input)
        {

            MsgAppReqExtGetIconNS.AppReqExtGetIcon output;
            output = new MsgAppReqExtGetIconNS.AppReqExtGetIcon();

            CopyValue val = new CopyValue();
            // The flag true selects the request direction. ToResSdkIF passes false together with
            // the response table.
            val.CopyTo(true, ReqParameterTable, input, output);

            return output;

        }

        /// <summary>
        /// Convert MsgAppResExtGetIconNS.AppResExtGetIcon object to ResGetIconSdkIF.ResGetIcon object.
        /// </summary>
        /// <param name="input">input</param>
        /// <returns>result</returns>
        public ResGetIconSdkIF.ResGetIcon ToResSdkIF(MsgAppResExtGetIconNS.AppResExtGetIcon input)
        {

            ResGetIconSdkIF.ResGetIcon output;
            output = new ResGetIconSdkIF.ResGetIcon();
            CopyValue val = new CopyValue();
            val.CopyTo(false, ResParameterTable, input, output);

            // FileStream has no row in ResParameterTable, so without this line the SDK response
            // would not receive it. It is assigned straight from the message object after the
            // table copy.
            output.FileStream = input.FileStream;
            return output;
        }
    }
}
